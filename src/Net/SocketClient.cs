using System;
using System.IO;
using System.Net.Sockets;

namespace UTime.Net {
    // The socket code shared by TimeClient and DaytimeClient: one request to the server's port,
    // over UDP or TCP.
    public abstract class SocketClient {
        private readonly int port;

        public Socket Client { get; private set; }

        protected SocketClient(ProtocolType protocol, int port) {
            this.port = port;
            SocketType type = protocol == ProtocolType.Udp ? SocketType.Dgram : SocketType.Stream;
            Client = new Socket(AddressFamily.InterNetwork, type, protocol);
        }

        // Also ends a receive that blocks on another thread.
        public void Close() {
            Client.Close();
        }

        public void Fetch(String host) {
            DateTime transmit = DateTime.UtcNow;
            Client.Connect(host, this.port);
            // Over UDP an empty datagram asks for the one datagram of the reply (SendTo, because
            // Mono's Send sends nothing for no bytes); over TCP the server writes its reply on
            // connect and then closes.
            if (Client.SocketType == SocketType.Dgram) {
                Client.SendTo(new byte[0], Client.RemoteEndPoint);
            }
            MemoryStream reply = new MemoryStream();
            byte[] buffer = new byte[1024];
            int n;
            do {
                n = Client.Receive(buffer);
                reply.Write(buffer, 0, n);
            } while (n > 0 && Client.SocketType == SocketType.Stream);
            OnReply(reply.ToArray(), transmit, DateTime.UtcNow);
        }

        // Takes the reply, with the UTC times before the request and after the reply.
        protected abstract void OnReply(byte[] reply, DateTime transmit, DateTime receive);
    }
}
