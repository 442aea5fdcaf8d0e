using App.Localization;
using gt;
using Orientations;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DnsClient
{
   /// <summary>
   /// Класс, работающий с DNS-сервером
   /// </summary>
   internal partial class DnsResolver
   {
      /// <summary>
      /// Standard name-server port; the string constructor without a port and each entry of
      /// DefaultServers use the same value, written out again as 53.
      /// </summary>
      public const int DefaultPort = 53;
      /// <summary>
      /// Определяет объект IPEndPoint серверов DNS по умолчанию
      /// </summary>
      public static readonly IPEndPoint[] DefaultServers = new IPEndPoint[] { new IPEndPoint(IPAddress.Parse((string)StringTable.DecodeStringAt21602Len28()), 53), new IPEndPoint(IPAddress.Parse((string)StringTable.DecodeStringAt21370Len28()), 53) };
      /// <summary>
      /// Seeded from two random bytes in the constructor, so separate resolver instances start from
      /// unrelated IDs.
      /// </summary>
      ushort requestId; //Идентификатор
      bool recursionDesired; //Рекурсия
      bool useCache;
      /// <summary>
      /// Set to 3 by the constructor.
      /// </summary>
      int retries; //Количество повторных попыток
      /// <summary>
      /// Set to 1 second by the constructor.
      /// </summary>
      int timeoutSeconds; //Тайм-аут
      OrientationKind orientation;

      /// <summary>
      /// Список адресов серверов DNS
      /// </summary>
      List<IPEndPoint> servers;
      /// <summary>
      /// Словарь кэшированных данных
      /// </summary>
      Dictionary<string, CachedResponse> cache;
      StatusHandler statusHandler;

      /// <summary>Задает адрес сервера по endpoint </summary>
      public DnsResolver(IPEndPoint[] endPoints)
      {
         // Cache and server list are created before anything else, so every constructor overload
         // ends with both non-null.
         cache = new Dictionary<string, CachedResponse>();
         servers = new List<IPEndPoint>();
         // AddRange throws on a null array, so every overload needs a non-null endpoint set.
         servers.AddRange(endPoints);
         byte[] idBytes = new byte[2];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
         {
            rng.GetBytes(idBytes);
         }
         // Two random bytes give the full ushort range 0 to 65535; the byte order used is the
         // platform's, which does not matter for a random value.
         requestId = BitConverter.ToUInt16(idBytes, 0);
         retries = 3;
         timeoutSeconds = 1;
         useCache = true;
         recursionDesired = true;
         // default(OrientationKind) is the enum member whose value is zero.
         orientation = default(OrientationKind);
      }
      /// <summary>Задает адрес сервера по endpoint </summary>
      public DnsResolver(IPEndPoint endPoint) : this(new IPEndPoint[] { endPoint }) { }
      /// <summary>Задает адрес сервера по IP и порту </summary>
      public DnsResolver(IPAddress address, int port) : this(new IPEndPoint(address, port)) { }
      /// <summary>Задает адрес сервера по IP и порту </summary>
      public DnsResolver(string address, int port) : this(IPAddress.Parse(address), port) { }
      /// <summary>Задает адрес сервера по IP и порту по умолчанию 53 </summary>
      public DnsResolver(string address) : this(IPAddress.Parse(address), 53) { }
      /// <summary>Задает адреса сервера в настройках конфигурации сети</summary>
      public DnsResolver() : this(GetDnsServers(true)) { }

      #region EventArgs
      internal class MessageEventArgs : EventArgs
      {
         public string Message;

         public MessageEventArgs(string message)
         {
            Message = message;
         }
      }

      internal class StatusEventArgs : EventArgs
      {
         public string Status;

         public StatusEventArgs(string status)
         {
            Status = status;
         }
      }


      /// <summary>
      /// Signature matches the statusHandler field, which receives StatusEventArgs rather than
      /// MessageEventArgs.
      /// </summary>
      public delegate void StatusHandler(object sender, DnsResolver.StatusEventArgs e);
      #endregion

      private delegate IPAddress[] ResolveAddressesHandler(string hostNameOrAddress);
      private delegate IPHostEntry ResolveHostHandler(string hostName);
      private delegate IPHostEntry ResolveHostNameHandler(string hostName);
      private delegate IPHostEntry ReverseLookupHandler(IPAddress ip);
      private delegate IPHostEntry ResolveHostOrAddressHandler(string hostNameOrAddress);

      /// <summary>
      /// Values follow the numeric reply codes 0 to 5 of the standard name-server protocol, so
      /// casts from the wire value map straight onto these names.
      /// </summary>
      private enum ResponseCode : int
      {
         NoError = 0,
         FormatError = 1,
         ServerFailure = 2,
         NameError = 3,
         NotImplemented = 4,
         Refused = 5
      }
   }
}
