/*
 * Drives the Time and Daytime tabs over UDP and TCP. It fetches from the xinetd stubs, checks the
 * verbose timestamps and runs Sync then Set. It also answers with a two-byte reply from a fake
 * server, aborts on a silent TCP listener and tries hosts with no server.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace UTime.Tests {
    // Against xinetd's time and daytime services that stubs/servers starts on 127.0.0.1.
    public class TimeDaytimeTests {
        [Theory]
        [InlineData("_rb_udp")]
        [InlineData("_rb_tcp")]
        public void TimeFetchShowsOffsetWithinASecond(string protocol) {
            using (FormDriver d = new FormDriver()) {
                // The radio button picks the socket type that SocketClient creates for the fetch.
                d.Get<RadioButton>("tp_time" + protocol).Checked = true;
                string m = d.Run("tp_time", "localhost", "_b_fetch", "Round Trip Delay");
                // the server counts whole seconds
                Assert.InRange(FormDriver.Number(m, "Local Clock Offset (ms): "), -1100, 100);
                Assert.InRange(FormDriver.Number(m, "Round Trip Delay (ms): "), 0, 100);
                // Timestamp lines appear only in verbose mode.
                Assert.DoesNotContain("Timestamp", m);
            }
        }

        [Fact]
        public void VerboseTimeFetchShowsTheTimestamps() {
            using (FormDriver d = new FormDriver()) {
                d.Get<CheckBox>("cb_v").Checked = true;
                string m = d.Run("tp_time", "localhost", "_b_fetch", "Round Trip Delay");
                // Each of the three client and server times must fall within the last five
                // seconds.
                FormDriver.AssertRecent(m, "Server Timestamp (UTC): ", "Client Transmit Timestamp (UTC): ", "Client Receive Timestamp (UTC): ");
            }
        }

        [Fact]
        public void SyncAndSetAfterFetchSetTheClock() {
            using (FormDriver d = new FormDriver()) {
                Assert.Equal("[Info] Set Local Clock\r\n", d.SyncThenSet("tp_time", "localhost"));
            }
        }

        [Fact]
        public void TimeReplyShorterThanFourBytesIsAnError() {
            // A fake UDP time server on another loopback address answers the fetch.
            using (UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 37)))
            using (FormDriver d = new FormDriver()) {
                d.Get<ComboBox>("tp_time_cb_s").Text = "127.0.0.2";
                d.Click("tp_time_b_fetch");
                IPEndPoint from = null;
                // Takes the client's empty request datagram and its address.
                server.Receive(ref from);
                // Sends two bytes, fewer than the four that OnReply needs.
                server.Send(new byte[] { 1, 2 }, 2, from);
                TextBox messages = d.Get<TextBox>("tp_time_tb_m");
                d.Pump(() => messages.Text.Contains("[Error]"));
                // Equal rather than Contains, because the short reply must leave no offset lines
                // behind.
                Assert.Equal("[Error] Short Reply\r\n", messages.Text);
            }
        }

        [Fact]
        public void AbortEndsATcpFetchThatGetsNoReply() {
            TcpListener silent = new TcpListener(IPAddress.Parse("127.0.0.2"), 37);
            silent.Start();
            try {
                using (FormDriver d = new FormDriver()) {
                    d.Get<RadioButton>("tp_time_rb_tcp").Checked = true;
                    // Blocks until the TCP connection is accepted, so the Abort click follows a
                    // connection that has been made.
                    Assert.Contains("[Error] ", d.FetchThenAbort("tp_time", "127.0.0.2", () => silent.AcceptSocket().Dispose()));
                }
            } finally {
                silent.Stop();
            }
        }

        [Fact]
        public void TimeFetchWhereNothingListensIsAnError() {
            using (FormDriver d = new FormDriver()) {
                // Over TCP the failure comes at Connect.
                d.Get<RadioButton>("tp_time_rb_tcp").Checked = true;
                Assert.Contains("[Error] ", d.Run("tp_time", "127.0.0.3", "_b_fetch", "[Error]"));
            }
        }

        [Theory]
        [InlineData("_rb_udp")]
        [InlineData("_rb_tcp")]
        public void DaytimeFetchShowsTheServersDate(string protocol) {
            using (FormDriver d = new FormDriver()) {
                d.Get<RadioButton>("tp_dt" + protocol).Checked = true;
                string m = d.Run("tp_dt", "localhost", "_b_fetch", "Server Response");
                // DaytimeClient strips the server's line end, so the reply sits on one line that
                // ends in the form's CR LF.
                Assert.Matches(@"^Local Clock: .*\r\nServer Response: \d\d [A-Z]{3} \d{4} \d\d:\d\d:\d\d UTC\r\n$", m);
            }
        }

        [Fact]
        public void DaytimeFetchWhereNothingListensIsAnError() {
            using (FormDriver d = new FormDriver()) {
                // Run's 15-second wait bounds how long the error may take.
                Assert.Contains("[Error] ", d.Run("tp_dt", "127.0.0.3", "_b_fetch", "[Error]"));
            }
        }
    }
}
