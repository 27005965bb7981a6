using System;
using System.Globalization;
using System.Net;

namespace UTime.Net {
    // HTTP Time Protocol client: the Date header of the response to a HEAD request.
    public class HtpClient {
        private volatile HttpWebRequest request;

        // milliseconds; 0 means no timeout, as for a socket
        public int Timeout { get; set; }

        public DateTime ServerTransmitTimestamp { get; private set; }
        public DateTime ClientTransmitTimestamp { get; private set; }
        public DateTime ClientReceiveTimestamp { get; private set; }
        public bool CanSet { get; private set; }

        // the server's time less the midpoint of the client times, in milliseconds
        public double LocalClockOffset {
            get { return (ServerTransmitTimestamp - ClientTransmitTimestamp).TotalMilliseconds - RoundTripDelay / 2; }
        }

        public double RoundTripDelay {
            get { return (ClientReceiveTimestamp - ClientTransmitTimestamp).TotalMilliseconds; }
        }

        public void Fetch(String host) {
            this.request = (HttpWebRequest)WebRequest.Create("http://" + host + "/");
            this.request.Method = "HEAD";
            this.request.Timeout = Timeout == 0 ? System.Threading.Timeout.Infinite : Timeout;
            ClientTransmitTimestamp = DateTime.UtcNow;
            using (WebResponse response = this.request.GetResponse()) {
                ClientReceiveTimestamp = DateTime.UtcNow;
                String date = response.Headers["Date"];
                if (date == null) {
                    throw new ProtocolViolationException("No Date Header");
                }
                ServerTransmitTimestamp = DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            }
            CanSet = true;
        }

        // Ends the request in flight: its Fetch throws.
        public void Abort() {
            this.request.Abort();
        }

        public void Set() {
            Clock.Set(LocalClockOffset);
        }
    }
}
