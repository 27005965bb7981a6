/*
 * Checks MainForm itself: the About tab and the clock at start, loading config.xml and saving it
 * on close, removing a server from a list, clearing messages, and a fetch with no server.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UTime.Tests {
    public class MainFormTests {
        [Fact]
        public void StartsWithVersionImageAndTickingClock() {
            using (FormDriver d = new FormDriver()) {
                Assert.True(d.Form.Visible);
                Assert.Equal(typeof(MainForm).Assembly.GetName().Version.ToString(), d.Get<TextBox>("tb_version").Text);
                Assert.NotNull(d.Get<PictureBox>("pb_about").Image);
                TextBox now = d.Get<TextBox>("tb_now");
                // Waits for the box to leave its initial text, Local Clock, before parsing it.
                d.Pump(() => now.Text != "Local Clock");
                DateTime shown = DateTime.ParseExact(now.Text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                // The box shows local time in whole seconds, so the window runs from -1 to 2.
                Assert.InRange((DateTime.Now - shown).TotalSeconds, -1, 2);
            }
        }

        [Fact]
        public void SettingsLoadAndSaveWithMostRecentServerFirst() {
            // The daytime list already holds localhost in second place, so a fetch from it can
            // reorder the list.
            string xml = "<Config><Timeout>7</Timeout>"
                + "<SntpServerList><string>s1</string></SntpServerList>"
                + "<TimeServerList><string>t1</string><string>t2</string></TimeServerList>"
                + "<DaytimeServerList><string>d1</string><string>localhost</string></DaytimeServerList>"
                + "<HtpServerList><string>h1</string></HtpServerList><Verbose>true</Verbose></Config>";
            using (FormDriver d = new FormDriver(xml)) {
                Assert.Equal(7, d.Get<NumericUpDown>("nud_t").Value);
                Assert.True(d.Get<CheckBox>("cb_v").Checked);
                Assert.Equal(new object[] { "s1" }, d.Get<ComboBox>("tp_sntp_cb_s").Items.Cast<object>());
                Assert.Equal(new object[] { "t1", "t2" }, d.Get<ComboBox>("tp_time_cb_s").Items.Cast<object>());
                Assert.Equal("h1", d.Get<ComboBox>("tp_htp_cb_s").Text);

                // A successful daytime fetch from localhost moves it to the front of that list.
                Assert.Contains("Server Response", d.Run("tp_dt", "localhost", "_b_fetch", "Server Response"));
                d.Get<NumericUpDown>("nud_t").Value = 9;
                // Closing the form writes config.xml into the working directory, and Config.Load
                // reads it back after the using block.
                d.Form.Close();
            }
            Config saved = Config.Load("config.xml");
            Assert.Equal(9, saved.Timeout);
            Assert.True(saved.Verbose);
            // localhost is now first and d1 comes after it, while the unused time list keeps its
            // order.
            Assert.Equal(new[] { "localhost", "d1" }, saved.DaytimeServerList);
            Assert.Equal(new[] { "t1", "t2" }, saved.TimeServerList);
        }

        [Fact]
        public void RemoveTakesTheTypedServerOut() {
            using (FormDriver d = new FormDriver("<Config><SntpServerList><string>a</string><string>b</string></SntpServerList></Config>")) {
                ComboBox servers = d.Get<ComboBox>("tp_sntp_cb_s");
                // Removal goes by the typed text, not by a selected item.
                servers.Text = "b";
                d.Click("tp_sntp_b_remove");
                Assert.Equal(new object[] { "a" }, servers.Items.Cast<object>());
                Assert.Equal("", servers.Text);
            }
        }

        [Fact]
        public void ClearEmptiesTheMessages() {
            using (FormDriver d = new FormDriver()) {
                // An empty server makes the fetch fail, which gives Clear something to empty.
                Assert.Contains("[Error]", d.Run("tp_htp", "", "_b_fetch", "[Error]"));
                d.Click("tp_htp_b_clear");
                Assert.Equal("", d.Get<TextBox>("tp_htp_tb_m").Text);
            }
        }

        [Fact]
        public void FetchWithoutServerSaysSo() {
            using (FormDriver d = new FormDriver()) {
                Assert.Contains("[Error] No Server Specified", d.Run("tp_sntp", "", "_b_fetch", "[Error]"));
            }
        }
    }
}
