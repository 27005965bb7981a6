using System;
using System.Net.Sockets;
using System.Text;

namespace UTime.Net {
    // Daytime Protocol client (RFC 867) on port 13.
    public class DaytimeClient : SocketClient {
        public DaytimeClient(ProtocolType protocol) : base(protocol, 13) {
        }

        public String Message { get; private set; }

        // MainForm adds its own line end.
        protected override void OnReply(byte[] reply, DateTime transmit, DateTime receive) {
            Message = Encoding.ASCII.GetString(reply).TrimEnd('\r', '\n');
        }
    }
}
