/*
 * Runs the main window of a clock checker with four protocol tabs (SNTP, RFC 868 time, RFC 867
 * daytime, HTP), each of which queries the server typed or picked in its combo box; all but
 * daytime can also set the local clock from the answer. A Fetch or Sync click goes to the tab's
 * Fetch method. That method puts a new client object into one of the four shared volatile fields,
 * moves the host to the head of the list, locks the other tabs and runs the query on a background
 * thread. The thread hands the result back to the window thread through InvokeUnlessClosed, which
 * writes the report and unlocks the tabs. The timeout, the verbose flag and the server lists are
 * read from config.xml in the constructor and written back when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using UTime.Net;

namespace UTime {
    public partial class MainForm : Form {
        /// <summary>
        /// Settings object read in the constructor; this_FormClosing overwrites its fields and
        /// saves it back to the same file.
        /// </summary>
        private Config config;

        // sntp connection status
        private volatile SntpClient sc;

        // rfc 868 connection status
        private volatile TimeClient tc;

        // rfc 867 connection status
        private volatile DaytimeClient dc;

        // htp connection status
        private volatile HtpClient hc;

        /// <summary>
        /// Replaces the designer defaults (timeout 30, verbose off, empty lists) with the stored
        /// settings. Each non-empty list gets its first entry selected, which is the host fetched
        /// most recently when the list was saved.
        /// </summary>
        public MainForm() {
            // Must run before the lines below, since it creates every control they touch.
            InitializeComponent();

            // version & config
            tb_version.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Loads the values that this_FormClosing saved to the same file.
            config = Config.TryLoad("config.xml");
            // The box accepts only 0 to 300: Minimum keeps its default of 0 and Maximum is set in
            // the designer. A stored timeout outside that range makes this assignment throw
            // ArgumentOutOfRangeException.
            nud_t.Value = config.Timeout;
            cb_v.Checked = config.Verbose;
            foreach (string s in config.SntpServerList) {
                this.tp_sntp_cb_s.Items.Add(s);
            }
            // Selecting index 0 puts the head of the saved list into the box text, which the Fetch
            // method reads as the host. With an empty list the text stays empty and a fetch only
            // logs "No Server Specified".
            if (this.tp_sntp_cb_s.Items.Count > 0) {
                this.tp_sntp_cb_s.SelectedIndex = 0;
            }
            foreach (string s in config.TimeServerList) {
                this.tp_time_cb_s.Items.Add(s);
            }
            if (this.tp_time_cb_s.Items.Count > 0) {
                this.tp_time_cb_s.SelectedIndex = 0;
            }
            foreach (string s in config.DaytimeServerList) {
                this.tp_dt_cb_s.Items.Add(s);
            }
            if (this.tp_dt_cb_s.Items.Count > 0) {
                this.tp_dt_cb_s.SelectedIndex = 0;
            }
            foreach (string s in config.HtpServerList) {
                this.tp_htp_cb_s.Items.Add(s);
            }
            if (this.tp_htp_cb_s.Items.Count > 0) {
                this.tp_htp_cb_s.SelectedIndex = 0;
            }

            // timer start
            this.timer.Start();
        }
        /// <summary>
        /// Fires every 200 ms (the designer interval), so the shown second trails the clock by at
        /// most about one interval. The format carries no zone, so the box shows local wall time.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            // Refresh local time
            this.tb_now.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        private void this_FormClosing(object sender, FormClosingEventArgs e) {
            // put config into config
            config.Timeout = (int)nud_t.Value;
            config.Verbose = cb_v.Checked;
            // Each list is rebuilt from the combo box items in their current order. The host
            // fetched last sits at index 0, so it comes back first and selected at the next start.
            // The cast holds because only strings are ever added to these items.
            config.SntpServerList = new List<string>();
            foreach (object o in this.tp_sntp_cb_s.Items) {
                config.SntpServerList.Add((string)o);
            }
            config.TimeServerList = new List<string>();
            foreach (object o in this.tp_time_cb_s.Items) {
                config.TimeServerList.Add((string)o);
            }
            config.DaytimeServerList = new List<string>();
            foreach (object o in this.tp_dt_cb_s.Items) {
                config.DaytimeServerList.Add((string)o);
            }
            config.HtpServerList = new List<string>();
            foreach (object o in this.tp_htp_cb_s.Items) {
                config.HtpServerList.Add((string)o);
            }

            // save config to file
            Config.Save(config, "config.xml");
        }

        // common
        private int GetTimeout() {
            // The box holds whole seconds and the result is in milliseconds: the designer default
            // 30 gives 30000. The value is read when a client is created, so changing the box
            // during a fetch does not affect that fetch.
            return 1000 * (int)this.nud_t.Value;
        }
        /// <summary>
        /// Called on the window thread inside the result callbacks, so it reflects the checkbox
        /// when the result is shown, not when the fetch started.
        /// </summary>
        private bool GetVerbose() {
            return this.cb_v.Checked;
        }
        // Runs the update on the window's thread, unless the window was closed while the request
        // was pending: then Invoke throws, as the window handle is gone, and nothing is left to
        // update.
        private void InvokeUnlessClosed(MethodInvoker update) {
            // Invoke blocks the worker thread until the update has run on the window thread, so
            // the worker ends only after the report is written.
            try {
                this.Invoke(update);
            } catch (InvalidOperationException) {
                // closed
            }
        }

        // sntp event handlers
        #region SNTP_Event_Handler
        private void tp_sntp_b_fetch_Click(object sender, EventArgs e) {
            // Fetch leaves the clock alone; the Sync handler below passes true to set it after a
            // successful fetch.
            tp_sntp_Fetch(false);
        }
        private void tp_sntp_b_set_Click(object sender, EventArgs e) {
            // Either nothing has been fetched yet or the last client was aborted and cleared, so
            // there is nothing to set from.
            if (this.sc == null) {
                return;
            }

            // The click is ignored without any line in the log.
            if (!this.sc.CanSet) {
                // error
                return;
            }

            // Runs on the window thread, so it writes the log directly. Any exception from Set
            // becomes an error line instead of leaving the click handler.
            try {
                this.sc.Set();
                tp_sntp_tb_m.AppendText("[Info] Set Local Clock\r\n");
            } catch (Exception ex) {
                tp_sntp_tb_m.AppendText(String.Format("[Error] {0}\r\n", ex.Message));
            }
        }
        private void tp_sntp_b_sync_Click(object sender, EventArgs e) {
            tp_sntp_Fetch(true);
        }
        /// <summary>
        /// The button is enabled only while a fetch runs; the designer starts it disabled and the
        /// Fetch method toggles it.
        /// </summary>
        private void tp_sntp_b_abort_Click(object sender, EventArgs e) {
            if (this.sc == null) {
                return;
            }

            // Clearing the field also makes a later Set click do nothing until a new fetch.
            this.sc.Close();
            this.sc = null;
        }

        // sntp
        private void tp_sntp_Fetch(bool sync) {
            // close active socket
            if (this.sc != null) {
                // Any client left from an earlier fetch is closed before the field gets a new one.
                this.sc.Close();
                this.sc = null;
            }

            // set timeout option
            this.sc = new SntpClient();
            this.sc.Client.ReceiveTimeout = GetTimeout();

            // invoke fetch
            String host = this.tp_sntp_cb_s.Text;

            // Checked before any UI change, so an empty box only logs an error and leaves the
            // buttons and tabs as they were; no thread is started.
            if (String.IsNullOrEmpty(host)) {
                tp_sntp_tb_m.AppendText("[Error] No Server Specified\r\n");
                return;
            }

            // Keeps the list ordered by last use, with no duplicates. With items [a, b, c], host c
            // gives [c, a, b] with c selected, a new host d gives [d, a, b, c], and host a,
            // already first, leaves the list unchanged. Contains compares strings exactly, so
            // names that differ only in case count as different hosts.
            if (this.tp_sntp_cb_s.Items.Contains(host)) {
                // exists
                if ((string)this.tp_sntp_cb_s.Items[0] != host) {
                    // move to the head
                    this.tp_sntp_cb_s.Items.Remove(host);
                    this.tp_sntp_cb_s.Items.Insert(0, host);
                    // Reselects the moved entry so the box shows it at its new position.
                    this.tp_sntp_cb_s.SelectedIndex = 0;
                }
            } else {
                // add a new one
                this.tp_sntp_cb_s.Items.Insert(0, host);
            }

            // ui
            this.tp_sntp_b_fetch.Enabled = false;
            // While a fetch runs, this tab's Fetch and Sync buttons and the other three protocol
            // tabs are disabled, so only one query runs at a time in the window. Set, Remove and
            // Clear on this tab stay usable.
            this.tp_sntp_b_sync.Enabled = false;
            this.tp_sntp_b_abort.Enabled = true;
            this.tp_time.Enabled = false;
            this.tp_dt.Enabled = false;
            this.tp_htp.Enabled = false;
            // The shared footer bar shows a marquee while any tab is fetching and goes back to
            // blocks when the result is shown.
            this.pb_working.Style = ProgressBarStyle.Marquee;

            // The query runs off the window thread so the window keeps responding while it waits
            // up to the timeout. The delegate captures host and sync.
            Thread thread = new Thread(delegate() {
                // execution
                String msg = null;
                // msg stays null on success; on failure it holds the exception text, which the
                // window-thread callback turns into an error line.
                try {
                    // The worker reads the field here, not a local copy. The field is volatile, so
                    // the read sees the latest value written by the window thread.
                    this.sc.Fetch(host);
                } catch (Exception e) {
                    msg = e.Message;
                }

                // ui
                this.InvokeUnlessClosed(delegate() {
                    // The whole report, including the optional clock set, runs on the window
                    // thread, because WinForms controls may only be changed from the thread that
                    // created them.
                    if (msg == null) {
                        if (GetVerbose()) {
                            // The multiline TextBox breaks lines only on "\r\n", so the bare "\n"
                            // breaks in the details text are widened first.
                            tp_sntp_tb_m.AppendText(this.sc.GetDetails().Replace("\n", "\r\n"));
                        } else {
                            tp_sntp_tb_m.AppendText(String.Format("Local Clock Offset (ms): {0}\r\n", this.sc.LocalClockOffset));
                            tp_sntp_tb_m.AppendText(String.Format("Round Trip Delay (ms): {0}\r\n", this.sc.RoundTripDelay));
                        }
                        // Sync sets the clock from the same client right after a successful fetch;
                        // a failed fetch skips this.
                        if (sync) {
                            try {
                                this.sc.Set();
                                tp_sntp_tb_m.AppendText("[Info] Set Local Clock\r\n");
                                // Stopping and starting restarts the 200 ms countdown, so the next
                                // refresh of the clock box comes one interval after the clock was
                                // set.
                                timer.Stop();
                                timer.Start();
                            } catch (Exception we) {
                                tp_sntp_tb_m.AppendText(String.Format("[Error] {0}\r\n", we.Message));
                            }
                        }
                    } else {
                        tp_sntp_tb_m.AppendText(String.Format("[Error] {0}\r\n", msg));
                    }

                    // Restores the state from before the fetch whether it succeeded or failed;
                    // this runs only if the window still exists.
                    this.tp_sntp_b_fetch.Enabled = true;
                    this.tp_sntp_b_sync.Enabled = true;
                    this.tp_sntp_b_abort.Enabled = false;
                    this.tp_time.Enabled = true;
                    this.tp_dt.Enabled = true;
                    this.tp_htp.Enabled = true;
                    this.pb_working.Style = ProgressBarStyle.Blocks;
                });
            });

            // A background thread ends with the program, so a fetch still waiting when the window
            // closes does not keep the process running.
            thread.IsBackground = true;
            thread.Start();
        }
        private void tp_sntp_b_clear_Click(object sender, EventArgs e) {
            // Clears only the log; the last client and its result stay available to Set.
            tp_sntp_tb_m.Text = "";
        }
        private void tp_sntp_b_remove_Click(object sender, EventArgs e) {
            // The typed or selected text is removed only if it matches an item exactly. The box is
            // emptied either way, so a Fetch without new input logs "No Server Specified".
            String text = this.tp_sntp_cb_s.Text;
            if (this.tp_sntp_cb_s.Items.Contains(text)) {
                this.tp_sntp_cb_s.Items.Remove(text);
            }
            this.tp_sntp_cb_s.Text = "";
        }
        #endregion

        // rfc 868 event handlers
        #region RFC868_Event_Handler
        private void tp_time_b_fetch_Click(object sender, EventArgs e) {
            tp_time_Fetch(false);
        }
        /// <summary>
        /// Follows the same rules as the SNTP Set click, using the last RFC 868 client.
        /// </summary>
        private void tp_time_b_set_Click(object sender, EventArgs e) {
            if (this.tc == null) {
                return;
            }

            if (!this.tc.CanSet) {
                // error
                return;
            }

            try {
                this.tc.Set();
                tp_time_tb_m.AppendText("[Info] Set Local Clock\r\n");
            } catch (Exception ex) {
                tp_time_tb_m.AppendText(String.Format("[Error] {0}\r\n", ex.Message));
            }
        }
        private void tp_time_b_sync_Click(object sender, EventArgs e) {
            tp_time_Fetch(true);
        }
        private void tp_time_b_abort_Click(object sender, EventArgs e) {
            if (this.tc == null) {
                return;
            }

            this.tc.Close();
            this.tc = null;
        }

        // rfc868 time
        private void tp_time_Fetch(bool sync) {
            // close active socket
            if (this.tc != null) {
                this.tc.Close();
                this.tc = null;
            }

            // set timeout option
            if (this.tp_time_rb_udp.Checked) {
                // The radio buttons pick the transport, UDP by default per the designer. The
                // choice is fixed when the client is created, so switching it during a fetch takes
                // effect only on the next fetch.
                this.tc = new TimeClient(ProtocolType.Udp);
            } else {
                this.tc = new TimeClient(ProtocolType.Tcp);
            }
            this.tc.Client.ReceiveTimeout = GetTimeout();

            // invoke fetch
            String host = this.tp_time_cb_s.Text;

            if (String.IsNullOrEmpty(host)) {
                tp_time_tb_m.AppendText("[Error] No Server Specified\r\n");
                return;
            }

            if (this.tp_time_cb_s.Items.Contains(host)) {
                // exists
                if ((string)this.tp_time_cb_s.Items[0] != host) {
                    // move to the head
                    this.tp_time_cb_s.Items.Remove(host);
                    this.tp_time_cb_s.Items.Insert(0, host);
                    this.tp_time_cb_s.SelectedIndex = 0;
                }
            } else {
                // add a new one
                this.tp_time_cb_s.Items.Insert(0, host);
            }

            // ui
            this.tp_time_b_fetch.Enabled = false;
            this.tp_time_b_sync.Enabled = false;
            this.tp_time_b_abort.Enabled = true;
            this.tp_sntp.Enabled = false;
            this.tp_dt.Enabled = false;
            this.tp_htp.Enabled = false;
            this.pb_working.Style = ProgressBarStyle.Marquee;

            Thread thread = new Thread(delegate() {
                // execution
                String msg = null;
                try {
                    this.tc.Fetch(host);
                } catch (Exception e) {
                    msg = e.Message;
                }

                // ui
                this.InvokeUnlessClosed(delegate() {
                    if (msg == null) {
                        // Verbose mode adds the three timestamps, to the millisecond, ahead of the
                        // offset and delay lines, which are written in both modes.
                        if (GetVerbose()) {
                            tp_time_tb_m.AppendText(String.Format("Server Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\r\n", tc.ServerTransmitTimestamp));
                            tp_time_tb_m.AppendText(String.Format("Client Transmit Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\r\n", tc.ClientTransmitTimestamp));
                            tp_time_tb_m.AppendText(String.Format("Client Receive Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\r\n", tc.ClientReceiveTimestamp));
                        }
                        tp_time_tb_m.AppendText(String.Format("Local Clock Offset (ms): {0}\r\n", this.tc.LocalClockOffset));
                        tp_time_tb_m.AppendText(String.Format("Round Trip Delay (ms): {0}\r\n", this.tc.RoundTripDelay));
                        if (sync) {
                            try {
                                this.tc.Set();
                                tp_time_tb_m.AppendText("[Info] Set Local Clock\r\n");
                                timer.Stop();
                                timer.Start();
                            } catch (Exception we) {
                                tp_time_tb_m.AppendText(String.Format("[Error] {0}\r\n", we.Message));
                            }
                        }
                    } else {
                        tp_time_tb_m.AppendText(String.Format("[Error] {0}\r\n", msg));
                    }
                    this.tp_time_b_fetch.Enabled = true;
                    this.tp_time_b_sync.Enabled = true;
                    this.tp_time_b_abort.Enabled = false;
                    this.tp_sntp.Enabled = true;
                    this.tp_dt.Enabled = true;
                    this.tp_htp.Enabled = true;
                    this.pb_working.Style = ProgressBarStyle.Blocks;
                });
            });

            thread.IsBackground = true;
            thread.Start();
        }
        private void tp_time_b_clear_Click(object sender, EventArgs e) {
            tp_time_tb_m.Text = "";
        }
        private void tp_time_b_remove_Click(object sender, EventArgs e) {
            String text = this.tp_time_cb_s.Text;
            if (this.tp_time_cb_s.Items.Contains(text)) {
                this.tp_time_cb_s.Items.Remove(text);
            }
            this.tp_time_cb_s.Text = "";
        }
        #endregion

        // rfc867 event handlers
        #region RFC867_Event_Handler
        private void tp_dt_b_fetch_Click(object sender, EventArgs e) {
            // This tab has no Set or Sync: the reply is shown as text next to the local time and
            // is never used to change the clock.
            tp_dt_Fetch();
        }
        private void tp_dt_b_abort_Click(object sender, EventArgs e) {
            if (this.dc == null) {
                return;
            }

            this.dc.Close();
            this.dc = null;
        }

        // rfc867 daytime
        private void tp_dt_Fetch() {
            // close active socket
            if (this.dc != null) {
                this.dc.Close();
                this.dc = null;
            }

            // set timeout option
            if (this.tp_dt_rb_udp.Checked) {
                this.dc = new DaytimeClient(ProtocolType.Udp);
            } else {
                this.dc = new DaytimeClient(ProtocolType.Tcp);
            }
            this.dc.Client.ReceiveTimeout = GetTimeout();

            // invoke fetch
            String host = this.tp_dt_cb_s.Text;

            if (String.IsNullOrEmpty(host)) {
                tp_dt_tb_m.AppendText("[Error] No Server Specified\r\n");
                return;
            }

            if (this.tp_dt_cb_s.Items.Contains(host)) {
                // exists
                if ((string)this.tp_dt_cb_s.Items[0] != host) {
                    // move to the head
                    this.tp_dt_cb_s.Items.Remove(host);
                    this.tp_dt_cb_s.Items.Insert(0, host);
                    this.tp_dt_cb_s.SelectedIndex = 0;
                }
            } else {
                // add a new one
                this.tp_dt_cb_s.Items.Insert(0, host);
            }

            // ui
            this.tp_dt_b_fetch.Enabled = false;
            // Only Fetch is disabled here, since this tab has no Sync button.
            this.tp_dt_b_abort.Enabled = true;
            this.tp_sntp.Enabled = false;
            this.tp_time.Enabled = false;
            this.tp_htp.Enabled = false;
            this.pb_working.Style = ProgressBarStyle.Marquee;

            Thread thread = new Thread(delegate() {
                // execution
                String msg = null;
                try {
                    this.dc.Fetch(host);
                } catch (Exception e) {
                    msg = e.Message;
                }

                // ui
                this.InvokeUnlessClosed(delegate() {
                    if (msg == null) {
                        // The "zz" specifier gives the local UTC offset in signed hours, e.g.
                        // "+08" for UTC+8, so the local time can be compared with the server text
                        // by eye.
                        tp_dt_tb_m.AppendText(String.Format("Local Clock: {0:yyyy-MM-dd HH:mm:ss zz}\r\n", DateTime.Now));
                        // The reply text is written as is; no date is parsed from it here.
                        tp_dt_tb_m.AppendText(String.Format("Server Response: {0}\r\n", dc.Message));
                    } else {
                        tp_dt_tb_m.AppendText(String.Format("[Error] {0}\r\n", msg));
                    }
                    this.tp_dt_b_fetch.Enabled = true;
                    this.tp_dt_b_abort.Enabled = false;
                    this.tp_sntp.Enabled = true;
                    this.tp_time.Enabled = true;
                    this.tp_htp.Enabled = true;
                    this.pb_working.Style = ProgressBarStyle.Blocks;
                });
            });

            thread.IsBackground = true;
            thread.Start();
        }
        private void tp_dt_b_clear_Click(object sender, EventArgs e) {
            tp_dt_tb_m.Text = "";
        }
        private void tp_dt_b_remove_Click(object sender, EventArgs e) {
            String text = this.tp_dt_cb_s.Text;
            if (this.tp_dt_cb_s.Items.Contains(text)) {
                this.tp_dt_cb_s.Items.Remove(text);
            }
            this.tp_dt_cb_s.Text = "";
        }
        #endregion

        // htp event handlers
        #region HTP_Event_Handler
        private void tp_htp_b_fetch_Click(object sender, EventArgs e) {
            tp_htp_Fetch(false);
        }
        private void tp_htp_b_set_Click(object sender, EventArgs e) {
            if (this.hc == null) {
                return;
            }

            if (!this.hc.CanSet) {
                // error
                return;
            }

            try {
                this.hc.Set();
                tp_htp_tb_m.AppendText("[Info] Set Local Clock\r\n");
            } catch (Exception ex) {
                tp_htp_tb_m.AppendText(String.Format("[Error] {0}\r\n", ex.Message));
            }
        }
        private void tp_htp_b_sync_Click(object sender, EventArgs e) {
            tp_htp_Fetch(true);
        }
        private void tp_htp_b_abort_Click(object sender, EventArgs e) {
            // Unlike the other tabs, abort calls Abort and keeps the field, so Set still sees this
            // client afterwards. The button is enabled only while a fetch runs, after hc has been
            // assigned.
            this.hc.Abort();
        }

        // htp
        private void tp_htp_Fetch(bool sync) {
            // set timeout option
            this.hc = new HtpClient();
            // The timeout goes to the client's own Timeout property rather than to a receive
            // timeout on its Client, and a new client replaces the field on every call.
            this.hc.Timeout = GetTimeout();

            // invoke fetch
            String host = this.tp_htp_cb_s.Text;

            if (String.IsNullOrEmpty(host)) {
                tp_htp_tb_m.AppendText("[Error] No Server Specified\r\n");
                return;
            }

            if (this.tp_htp_cb_s.Items.Contains(host)) {
                // exists
                if ((string)this.tp_htp_cb_s.Items[0] != host) {
                    // move to the head
                    this.tp_htp_cb_s.Items.Remove(host);
                    this.tp_htp_cb_s.Items.Insert(0, host);
                    this.tp_htp_cb_s.SelectedIndex = 0;
                }
            } else {
                // add a new one
                this.tp_htp_cb_s.Items.Insert(0, host);
            }

            // ui
            this.tp_htp_b_fetch.Enabled = false;
            this.tp_htp_b_sync.Enabled = false;
            this.tp_htp_b_abort.Enabled = true;
            this.tp_sntp.Enabled = false;
            this.tp_time.Enabled = false;
            this.tp_dt.Enabled = false;
            this.pb_working.Style = ProgressBarStyle.Marquee;

            Thread thread = new Thread(delegate() {
                // execution
                String msg = null;
                try {
                    this.hc.Fetch(host);
                } catch (Exception e) {
                    msg = e.Message;
                }

                // ui
                this.InvokeUnlessClosed(delegate() {
                    if (msg == null) {
                        // Same report layout as the RFC 868 tab: the timestamps appear only in
                        // verbose mode, and the offset and delay appear in both modes.
                        if (GetVerbose()) {
                            tp_htp_tb_m.AppendText(String.Format("Server Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\r\n", hc.ServerTransmitTimestamp));
                            tp_htp_tb_m.AppendText(String.Format("Client Transmit Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\r\n", hc.ClientTransmitTimestamp));
                            tp_htp_tb_m.AppendText(String.Format("Client Receive Timestamp (UTC): {0:yyyy-MM-dd HH:mm:ss.fff}\r\n", hc.ClientReceiveTimestamp));
                        }
                        tp_htp_tb_m.AppendText(String.Format("Local Clock Offset (ms): {0}\r\n", this.hc.LocalClockOffset));
                        tp_htp_tb_m.AppendText(String.Format("Round Trip Delay (ms): {0}\r\n", this.hc.RoundTripDelay));
                        if (sync) {
                            try {
                                this.hc.Set();
                                tp_htp_tb_m.AppendText("[Info] Set Local Clock\r\n");
                                timer.Stop();
                                timer.Start();
                            } catch (Exception we) {
                                tp_htp_tb_m.AppendText(String.Format("[Error] {0}\r\n", we.Message));
                            }
                        }
                    } else {
                        tp_htp_tb_m.AppendText(String.Format("[Error] {0}\r\n", msg));
                    }

                    this.tp_htp_b_fetch.Enabled = true;
                    this.tp_htp_b_sync.Enabled = true;
                    this.tp_htp_b_abort.Enabled = false;
                    this.tp_sntp.Enabled = true;
                    this.tp_time.Enabled = true;
                    this.tp_dt.Enabled = true;
                    this.pb_working.Style = ProgressBarStyle.Blocks;
                });
            });

            thread.IsBackground = true;
            thread.Start();
        }
        private void tp_htp_b_clear_Click(object sender, EventArgs e) {
            tp_htp_tb_m.Text = "";
        }
        private void tp_htp_b_remove_Click(object sender, EventArgs e) {
            String text = this.tp_htp_cb_s.Text;
            if (this.tp_htp_cb_s.Items.Contains(text)) {
                this.tp_htp_cb_s.Items.Remove(text);
            }
            // Emptying the box means the next Fetch without typing logs "No Server Specified"
            // instead of reusing the removed host.
            this.tp_htp_cb_s.Text = "";
        }
        #endregion
    }
}
