using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DnsClient
{
   internal partial class DnsResolver
   {
      /// <summary>
      /// The name servers of the network interfaces that are up, on the standard port; with
      /// ipv4Only, IPv6 servers are left out.
      /// </summary>
      private static IPEndPoint[] GetDnsServers(bool ipv4Only)
      {
         List<IPEndPoint> endPoints = new List<IPEndPoint>();
         foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
         {
            if (adapter.OperationalStatus != OperationalStatus.Up)
               continue;
            foreach (IPAddress address in adapter.GetIPProperties().DnsAddresses)
            {
               if (!ipv4Only || address.AddressFamily == AddressFamily.InterNetwork)
                  endPoints.Add(new IPEndPoint(address, DefaultPort));
            }
         }
         return endPoints.ToArray();
      }
   }
}
