/*
 * Queries an SNTP server with one UDP datagram. Fetch stamps T1 into the request and records T4
 * when the reply arrives. The offset, the delay and GetDetails decode the kept reply later, so
 * they need a completed Fetch first. Timestamps are big-endian 32.32 fixed point seconds from
 * Clock.Epoch.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace UTime.Net {
    // SNTP client (RFC 4330) on UDP port 123.
    public class SntpClient : UdpClient {
        private byte[] reply;

        // T1: client transmit, T4: client receive (destination), both UTC
        private DateTime t1, t4;

        public bool CanSet { get; private set; }

        // ((T2 - T1) + (T3 - T4)) / 2 in milliseconds
        public double LocalClockOffset {
            // Example: T1 = 0, T2 = T3 = 3600020 ms and T4 = 40 ms give (3600020 + 3599980) / 2 =
            // 3600000, the hour by which the server is ahead.
            get { return ((ReceiveTimestamp - t1) + (TransmitTimestamp - t4)).TotalMilliseconds / 2; }
        }

        // (T4 - T1) - (T3 - T2) in milliseconds
        public double RoundTripDelay {
            // With the same times this is 40 - 0 = 40 ms, because the server held the request for
            // no time.
            get { return ((t4 - t1) - (TransmitTimestamp - ReceiveTimestamp)).TotalMilliseconds; }
        }

        private DateTime ReceiveTimestamp {
            get { return GetTimestamp(32); }
        }
        private DateTime TransmitTimestamp {
            get { return GetTimestamp(40); }
        }

        public void Fetch(String host) {
            Connect(host, 123);

            // LI 0, version 4, mode 3 (client); the transmit timestamp is T1
            byte[] request = new byte[48];
            request[0] = 0x23;
            this.t1 = DateTime.UtcNow;
            long ticks = (this.t1 - Clock.Epoch).Ticks;
            SetUInt32(request, 40, (uint)(ticks / TimeSpan.TicksPerSecond));
            // The tick remainder, 0 to 9999999, is scaled to a 32-bit fraction. Shifting before
            // dividing keeps the precision and still fits in a long. Half a second, 5000000 ticks,
            // becomes 0x80000000.
            SetUInt32(request, 44, (uint)(((ticks % TimeSpan.TicksPerSecond) << 32) / TimeSpan.TicksPerSecond));
            Send(request, request.Length);

            IPEndPoint remote = null;
            this.reply = Receive(ref remote);
            this.t4 = DateTime.UtcNow;
            CanSet = true;
        }

        public void Set() {
            Clock.Set(LocalClockOffset);
        }

        public String GetDetails() {
            StringBuilder sb = new StringBuilder();
            // The first byte packs LI in bits 7-6, the version in bits 5-3 and the mode in bits
            // 2-0, so 0x24 reads as LI 0, version 4, mode 4.
            sb.AppendFormat("Leap Indicator: {0}\n", this.reply[0] >> 6);
            sb.AppendFormat("Version: {0}\n", (this.reply[0] >> 3) & 7);
            sb.AppendFormat("Mode: {0}\n", this.reply[0] & 7);
            sb.AppendFormat("Stratum: {0}\n", this.reply[1]);
            // Poll and precision are signed powers of two, so the byte is cast to sbyte and 0xFA
            // shows as -6.
            sb.AppendFormat("Poll: {0}\n", (sbyte)this.reply[2]);
            sb.AppendFormat("Precision: {0}\n", (sbyte)this.reply[3]);
            // root delay and root dispersion are seconds in 16.16 fixed point
            sb.AppendFormat("Root Delay (ms): {0}\n", (int)GetUInt32(4) * 1000.0 / 65536);
            // The root delay above goes through an int cast and so reads as signed, but the
            // dispersion stays unsigned; 0x00008000 gives 500 ms.
            sb.AppendFormat("Root Dispersion (ms): {0}\n", GetUInt32(8) * 1000.0 / 65536);
            // stratum 0 and 1 carry four ASCII characters, higher strata an IPv4 address
            if (this.reply[1] <= 1) {
                sb.AppendFormat("Reference Identifier: {0}\n", Encoding.ASCII.GetString(this.reply, 12, 4).TrimEnd('\0'));
            } else {
                sb.AppendFormat("Reference Identifier: {0}.{1}.{2}.{3}\n", this.reply[12], this.reply[13], this.reply[14], this.reply[15]);
            }
            sb.AppendFormat("Reference Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\n", GetTimestamp(16));
            sb.AppendFormat("Originate Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\n", GetTimestamp(24));
            sb.AppendFormat("Receive Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\n", ReceiveTimestamp);
            sb.AppendFormat("Transmit Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\n", TransmitTimestamp);
            sb.AppendFormat("Destination Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\n", this.t4);
            sb.AppendFormat("Local Clock Offset (ms): {0}\n", LocalClockOffset);
            sb.AppendFormat("Round Trip Delay (ms): {0}\n", RoundTripDelay);
            return sb.ToString();
        }

        // big-endian 32-bit word of the reply
        private uint GetUInt32(int offset) {
            // BitConverter reads in host order, and NetworkToHostOrder swaps the bytes on
            // little-endian hosts, so bytes 00 01 00 00 give 65536.
            return (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(this.reply, offset));
        }

        private static void SetUInt32(byte[] data, int offset, uint value) {
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)value)), 0, data, offset, 4);
        }

        // NTP timestamp: seconds since 1900 in 32.32 fixed point
        private DateTime GetTimestamp(int offset) {
            // This is the inverse of the encoding in Fetch: a fraction of 0x80000000 gives 5000000
            // ticks, half a second.
            long fraction = ((long)GetUInt32(offset + 4) * TimeSpan.TicksPerSecond) >> 32;
            return Clock.Epoch.AddTicks(GetUInt32(offset) * TimeSpan.TicksPerSecond + fraction);
        }
    }
}
