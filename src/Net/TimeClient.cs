/*
 * Reads an RFC 868 reply through SocketClient.Fetch, which calls OnReply with the client times
 * around the exchange. OnReply stores those times with the server time and turns on CanSet.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace UTime.Net {
    // Time Protocol client (RFC 868) on port 37.
    public class TimeClient : SocketClient {
        public TimeClient(ProtocolType protocol) : base(protocol, 37) {
        }

        public DateTime ServerTransmitTimestamp { get; private set; }
        public DateTime ClientTransmitTimestamp { get; private set; }
        public DateTime ClientReceiveTimestamp { get; private set; }
        public bool CanSet { get; private set; }

        // the server's time less the midpoint of the client times, in milliseconds
        public double LocalClockOffset {
            // Example: the server time is 1000 ms past the client transmit and the round trip is
            // 40 ms, so the offset is 1000 - 20 = 980 ms.
            get { return (ServerTransmitTimestamp - ClientTransmitTimestamp).TotalMilliseconds - RoundTripDelay / 2; }
        }

        public double RoundTripDelay {
            get { return (ClientReceiveTimestamp - ClientTransmitTimestamp).TotalMilliseconds; }
        }

        public void Set() {
            Clock.Set(LocalClockOffset);
        }

        // The reply is the seconds since 1900, 32 bits big-endian.
        protected override void OnReply(byte[] reply, DateTime transmit, DateTime receive) {
            // An empty datagram or a connection closed early lands here, and the earlier values
            // and CanSet stay as they were.
            if (reply.Length < 4) {
                throw new ProtocolViolationException("Short Reply");
            }
            ClientTransmitTimestamp = transmit;
            ClientReceiveTimestamp = receive;
            // The uint cast keeps words above 0x7FFFFFFF positive.
            ServerTransmitTimestamp = Clock.Epoch.AddSeconds((uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(reply, 0)));
            CanSet = true;
        }
    }
}
