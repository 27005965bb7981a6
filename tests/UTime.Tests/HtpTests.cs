/*
 * Drives the HTP tab through FormDriver. It fetches from the stub, runs Sync then Set, aborts
 * against a listener that never answers, gets a response with no Date header, and tries a host
 * where nothing listens. Tests with their own listener bind another loopback address, apart from
 * the stub.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UTime.Tests {
    // Against the HTTP server that stubs/servers starts on 127.0.0.1 port 80.
    public class HtpTests {
        [Fact]
        public void FetchShowsOffsetWithinASecond() {
            using (FormDriver d = new FormDriver()) {
                string m = d.Run("tp_htp", "localhost", "_b_fetch", "Round Trip Delay");
                // the Date header counts whole seconds
                Assert.InRange(FormDriver.Number(m, "Local Clock Offset (ms): "), -1100, 100);
                Assert.InRange(FormDriver.Number(m, "Round Trip Delay (ms): "), 0, 1000);
                // Without verbose, the form prints no timestamp lines.
                Assert.DoesNotContain("Timestamp", m);
            }
        }

        [Fact]
        public void TimeoutOfZeroWaitsForTheReply() {
            using (FormDriver d = new FormDriver()) {
                // HtpClient turns a timeout of zero into Timeout.Infinite.
                d.Get<NumericUpDown>("nud_t").Value = 0;
                Assert.Contains("Local Clock Offset (ms): ", d.Run("tp_htp", "localhost", "_b_fetch", "\n"));
            }
        }

        [Fact]
        public void VerboseFetchShowsTheTimestamps() {
            using (FormDriver d = new FormDriver()) {
                d.Get<CheckBox>("cb_v").Checked = true;
                string m = d.Run("tp_htp", "localhost", "_b_fetch", "Round Trip Delay");
                FormDriver.AssertRecent(m, "Server Timestamp (UTC): ", "Client Transmit Timestamp (UTC): ", "Client Receive Timestamp (UTC): ");
            }
        }

        [Fact]
        public void SyncAndSetAfterFetchSetTheClock() {
            using (FormDriver d = new FormDriver()) {
                Assert.Equal("[Info] Set Local Clock\r\n", d.SyncThenSet("tp_htp", "localhost"));
            }
        }

        [Fact]
        public void AbortEndsAFetchThatGetsNoReply() {
            TcpListener silent = new TcpListener(IPAddress.Parse("127.0.0.2"), 80);
            silent.Start();
            try {
                using (FormDriver d = new FormDriver()) {
                    // AcceptSocket blocks until the form's request connects, so the Abort click
                    // comes while the fetch is under way.
                    Assert.Contains("[Error] ", d.FetchThenAbort("tp_htp", "127.0.0.2", () => silent.AcceptSocket().Dispose()));
                }
            } finally {
                silent.Stop();
            }
        }

        [Fact]
        public void ResponseWithoutDateIsAnError() {
            TcpListener server = new TcpListener(IPAddress.Parse("127.0.0.2"), 80);
            server.Start();
            Thread answer = new Thread(delegate() {
                using (Socket s = server.AcceptSocket()) {
                    // The thread reads the request, then answers with a bare 200 that has no Date
                    // header.
                    s.Receive(new byte[4096]);
                    s.Send(Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 0\r\n\r\n"));
                }
            });
            answer.Start();
            try {
                using (FormDriver d = new FormDriver()) {
                    Assert.Contains("[Error] No Date Header\r\n", d.Run("tp_htp", "127.0.0.2", "_b_fetch", "[Error]"));
                }
            } finally {
                // Join comes first, so the listener stops only after the answering thread is done
                // with it.
                answer.Join();
                server.Stop();
            }
        }

        [Fact]
        public void FetchWhereNothingListensIsAnError() {
            using (FormDriver d = new FormDriver()) {
                // Run waits at most 15 seconds, so the failure must show by then.
                Assert.Contains("[Error] ", d.Run("tp_htp", "127.0.0.3", "_b_fetch", "[Error]"));
            }
        }
    }
}
