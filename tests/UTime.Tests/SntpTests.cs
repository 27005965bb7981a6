/*
 * Drives the SNTP tab. It fetches from the stubbed chronyd with and without verbose, builds a fake
 * server an hour ahead from the client's own request, and runs Sync then Set. It also tries Abort
 * and a window close while a silent socket holds the request, and a host with no server.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UTime.Tests {
    // Against the chronyd that stubs/servers starts on 127.0.0.1.
    public class SntpTests {
        [Fact]
        public void FetchShowsOffsetAndDelay() {
            using (FormDriver d = new FormDriver()) {
                string m = d.Run("tp_sntp", "localhost", "_b_fetch", "Round Trip Delay");
                // Both ends read the same host clock, so the offset stays near zero.
                Assert.InRange(FormDriver.Number(m, "Local Clock Offset (ms): "), -100, 100);
                Assert.InRange(FormDriver.Number(m, "Round Trip Delay (ms): "), 0, 100);
                // The reply details appear only in verbose mode.
                Assert.DoesNotContain("Stratum", m);
            }
        }

        [Fact]
        public void VerboseFetchShowsTheDetails() {
            using (FormDriver d = new FormDriver()) {
                d.Get<CheckBox>("cb_v").Checked = true;
                string m = d.Run("tp_sntp", "localhost", "_b_fetch", "Round Trip Delay");
                // These are the values the stub answers with, and the form shows each \n of
                // GetDetails as \r\n.
                Assert.Contains("Leap Indicator: 0\r\nVersion: 4\r\nMode: 4\r\nStratum: 8\r\n", m);
                // Stratum 8 is above 1, so GetDetails prints the identifier as four dotted bytes.
                Assert.Contains("Reference Identifier: 127.127.1.1\r\n", m);
                FormDriver.AssertRecent(m, "Originate Timestamp (UTC): ", "Receive Timestamp (UTC): ", "Transmit Timestamp (UTC): ", "Destination Timestamp (UTC): ");
                Assert.Matches("Destination Timestamp .*\r\nLocal Clock Offset \\(ms\\): .*\r\nRound Trip Delay \\(ms\\): .*\r\n$", m);
            }
        }

        [Fact]
        public void OffsetAndDelayFollowTheServersTimestamps() {
            using (UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 123)))
            using (FormDriver d = new FormDriver()) {
                d.Get<ComboBox>("tp_sntp_cb_s").Text = "127.0.0.2";
                d.Click("tp_sntp_b_fetch");
                IPEndPoint from = null;
                // Blocks until the form's request arrives, which also gives the address to reply
                // to.
                byte[] packet = server.Receive(ref from);
                // version 4, mode 3 (client)
                Assert.Equal(0x23, packet[0]);
                // a server an hour ahead: receive and transmit timestamps now + 1 h, in whole seconds
                packet[0] = 0x24;
                // Zeroes the receive and transmit timestamps, fractions included, before the whole
                // seconds go into bytes 32 and 40.
                Array.Clear(packet, 32, 16);
                // Truncating to whole seconds puts the server up to a second behind now + 1 h. For
                // example, T1 = T4 = 10.7 s and T2 = T3 = 3610 s give 3599300 ms, inside the range
                // below.
                uint seconds = (uint)(DateTime.UtcNow.AddHours(1) - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                byte[] time = BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)seconds));
                Array.Copy(time, 0, packet, 32, 4);
                Array.Copy(time, 0, packet, 40, 4);
                server.Send(packet, packet.Length, from);
                TextBox messages = d.Get<TextBox>("tp_sntp_tb_m");
                d.Pump(() => messages.Text.Contains("Round Trip Delay"));
                Assert.InRange(FormDriver.Number(messages.Text, "Local Clock Offset (ms): "), 3599000, 3600100);
                Assert.InRange(FormDriver.Number(messages.Text, "Round Trip Delay (ms): "), 0, 100);
            }
        }

        [Fact]
        public void SyncAndSetAfterFetchSetTheClock() {
            using (FormDriver d = new FormDriver()) {
                Assert.Equal("[Info] Set Local Clock\r\n", d.SyncThenSet("tp_sntp", "localhost"));
            }
        }

        [Fact]
        public void AbortEndsAFetchThatGetsNoReply() {
            using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 123)))
            using (FormDriver d = new FormDriver()) {
                IPEndPoint from = null;
                // Receive returns once the request reaches the silent socket, so Abort comes while
                // the fetch is waiting.
                Assert.Contains("[Error] ", d.FetchThenAbort("tp_sntp", "127.0.0.2", () => silent.Receive(ref from)));
                // Abort re-enables the other tabs, not only this one.
                Assert.True(d.Get<TabPage>("tp_htp").Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowDuringAFetchEndsQuietly() {
            Exception unhandled = null;
            UnhandledExceptionEventHandler record = (s, e) => unhandled = (Exception)e.ExceptionObject;
            // Exceptions on the fetch worker would surface here rather than on the test thread.
            AppDomain.CurrentDomain.UnhandledException += record;
            using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 123)))
            using (FormDriver d = new FormDriver()) {
                // A one-second timeout lets the worker's receive end while the test is still
                // running.
                d.Get<NumericUpDown>("nud_t").Value = 1;
                d.Get<ComboBox>("tp_sntp_cb_s").Text = "127.0.0.2";
                d.Click("tp_sntp_b_fetch");
                IPEndPoint from = null;
                // The form closes only once the request is out, so the fetch is blocked in
                // Receive.
                silent.Receive(ref from);
                d.Form.Close();
                // the receive times out after a second, and the worker then ends
                Thread.Sleep(2000);
            }
            AppDomain.CurrentDomain.UnhandledException -= record;
            Assert.Null(unhandled);
        }

        [Fact]
        public void FetchWhereNothingListensIsAnError() {
            using (FormDriver d = new FormDriver()) {
                // Run gives up after 15 seconds, so the error must show before then.
                Assert.Contains("[Error] ", d.Run("tp_sntp", "127.0.0.3", "_b_fetch", "[Error]"));
            }
        }
    }
}
