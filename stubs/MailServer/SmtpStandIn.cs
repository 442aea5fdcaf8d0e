// Plain stand-in for a mail (SMTP) server: it listens on this machine (the mail settings' host and
// port point at it), answers every command with success and keeps the messages it receives; run as
// a program it prints them. It sends nothing on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MailServer
{
    public sealed class SmtpStandIn : IDisposable
    {
        private readonly TcpListener listener;

        /// <summary>The messages received, headers and body as sent.</summary>
        public readonly List<string> Messages = new List<string>();

        public event Action<string> Received;

        /// <summary>Listens on the port (0: any free one) of this machine.</summary>
        public SmtpStandIn(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        private void Serve()
        {
            try
            {
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                        Answer(client.GetStream());
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Answer(Stream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            writer.WriteLine("220 stand-in");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string command = line.Length < 4 ? line : line.Substring(0, 4).ToUpperInvariant();
                if (command == "QUIT")
                {
                    writer.WriteLine("221 bye");
                    return;
                }
                if (command != "DATA")
                {
                    writer.WriteLine("250 ok");
                    continue;
                }
                writer.WriteLine("354 end with .");
                StringBuilder message = new StringBuilder();
                while ((line = reader.ReadLine()) != null && line != ".")
                    message.AppendLine(line);
                lock (Messages) Messages.Add(message.ToString());
                Received?.Invoke(message.ToString());
                writer.WriteLine("250 kept");
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        /// <summary>MailServer [port]: serves until Enter is pressed (port 2525 by default).</summary>
        private static void Main(string[] args)
        {
            using (SmtpStandIn server = new SmtpStandIn(args.Length > 0 ? int.Parse(args[0]) : 2525))
            {
                server.Received += Console.WriteLine;
                Console.WriteLine("SMTP stand-in on localhost:" + server.Port);
                Console.ReadLine();
            }
        }
    }
}
