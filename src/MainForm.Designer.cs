namespace UTime {
	partial class MainForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.tab = new System.Windows.Forms.TabControl();
            this.tp_sntp = new System.Windows.Forms.TabPage();
            this.tp_sntp_b_remove = new System.Windows.Forms.Button();
            this.tp_sntp_tb_m = new System.Windows.Forms.TextBox();
            this.tp_sntp_b_clear = new System.Windows.Forms.Button();
            this.tp_sntp_b_abort = new System.Windows.Forms.Button();
            this.tp_sntp_b_set = new System.Windows.Forms.Button();
            this.tp_sntp_b_fetch = new System.Windows.Forms.Button();
            this.tp_sntp_b_sync = new System.Windows.Forms.Button();
            this.tp_sntp_cb_s = new System.Windows.Forms.ComboBox();
            this.tp_sntp_l_s = new System.Windows.Forms.Label();
            this.tp_time = new System.Windows.Forms.TabPage();
            this.tp_time_b_remove = new System.Windows.Forms.Button();
            this.tp_time_tb_m = new System.Windows.Forms.TextBox();
            this.tp_time_b_clear = new System.Windows.Forms.Button();
            this.tp_time_b_abort = new System.Windows.Forms.Button();
            this.tp_time_b_set = new System.Windows.Forms.Button();
            this.tp_time_b_fetch = new System.Windows.Forms.Button();
            this.tp_time_b_sync = new System.Windows.Forms.Button();
            this.tp_time_rb_tcp = new System.Windows.Forms.RadioButton();
            this.tp_time_rb_udp = new System.Windows.Forms.RadioButton();
            this.tp_time_cb_s = new System.Windows.Forms.ComboBox();
            this.tp_time_l_s = new System.Windows.Forms.Label();
            this.tp_dt = new System.Windows.Forms.TabPage();
            this.tp_dt_b_remove = new System.Windows.Forms.Button();
            this.tp_dt_tb_m = new System.Windows.Forms.TextBox();
            this.tp_dt_b_clear = new System.Windows.Forms.Button();
            this.tp_dt_b_abort = new System.Windows.Forms.Button();
            this.tp_dt_b_fetch = new System.Windows.Forms.Button();
            this.tp_dt_rb_tcp = new System.Windows.Forms.RadioButton();
            this.tp_dt_rb_udp = new System.Windows.Forms.RadioButton();
            this.tp_dt_cb_s = new System.Windows.Forms.ComboBox();
            this.tp_dt_l_s = new System.Windows.Forms.Label();
            this.tp_htp = new System.Windows.Forms.TabPage();
            this.tp_htp_b_remove = new System.Windows.Forms.Button();
            this.tp_htp_tb_m = new System.Windows.Forms.TextBox();
            this.tp_htp_b_clear = new System.Windows.Forms.Button();
            this.tp_htp_b_abort = new System.Windows.Forms.Button();
            this.tp_htp_b_set = new System.Windows.Forms.Button();
            this.tp_htp_b_fetch = new System.Windows.Forms.Button();
            this.tp_htp_b_sync = new System.Windows.Forms.Button();
            this.tp_htp_cb_s = new System.Windows.Forms.ComboBox();
            this.tp_htp_l_s = new System.Windows.Forms.Label();
            this.tp_about = new System.Windows.Forms.TabPage();
            this.tb_info = new System.Windows.Forms.TextBox();
            this.tb_version = new System.Windows.Forms.TextBox();
            this.pb_about = new System.Windows.Forms.PictureBox();
            this.panel = new System.Windows.Forms.Panel();
            this.tb_now = new System.Windows.Forms.TextBox();
            this.pb_working = new System.Windows.Forms.ProgressBar();
            this.cb_v = new System.Windows.Forms.CheckBox();
            this.nud_t = new System.Windows.Forms.NumericUpDown();
            this.l_t = new System.Windows.Forms.Label();
            this.tab.SuspendLayout();
            this.tp_sntp.SuspendLayout();
            this.tp_time.SuspendLayout();
            this.tp_dt.SuspendLayout();
            this.tp_htp.SuspendLayout();
            this.tp_about.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_about)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_t)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 200;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tp_sntp);
            this.tab.Controls.Add(this.tp_time);
            this.tab.Controls.Add(this.tp_dt);
            this.tab.Controls.Add(this.tp_htp);
            this.tab.Controls.Add(this.tp_about);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(574, 298);
            this.tab.TabIndex = 1;
            // 
            // tp_sntp
            // 
            this.tp_sntp.Controls.Add(this.tp_sntp_b_remove);
            this.tp_sntp.Controls.Add(this.tp_sntp_tb_m);
            this.tp_sntp.Controls.Add(this.tp_sntp_b_clear);
            this.tp_sntp.Controls.Add(this.tp_sntp_b_abort);
            this.tp_sntp.Controls.Add(this.tp_sntp_b_set);
            this.tp_sntp.Controls.Add(this.tp_sntp_b_fetch);
            this.tp_sntp.Controls.Add(this.tp_sntp_b_sync);
            this.tp_sntp.Controls.Add(this.tp_sntp_cb_s);
            this.tp_sntp.Controls.Add(this.tp_sntp_l_s);
            this.tp_sntp.Location = new System.Drawing.Point(4, 24);
            this.tp_sntp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp.Name = "tp_sntp";
            this.tp_sntp.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp.Size = new System.Drawing.Size(566, 270);
            this.tp_sntp.TabIndex = 0;
            this.tp_sntp.Text = "SNTP";
            this.tp_sntp.UseVisualStyleBackColor = true;
            // 
            // tp_sntp_b_remove
            // 
            this.tp_sntp_b_remove.Location = new System.Drawing.Point(473, 20);
            this.tp_sntp_b_remove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_b_remove.Name = "tp_sntp_b_remove";
            this.tp_sntp_b_remove.Size = new System.Drawing.Size(85, 25);
            this.tp_sntp_b_remove.TabIndex = 2;
            this.tp_sntp_b_remove.Text = "Remove";
            this.tp_sntp_b_remove.UseVisualStyleBackColor = true;
            this.tp_sntp_b_remove.Click += new System.EventHandler(this.tp_sntp_b_remove_Click);
            // 
            // tp_sntp_tb_m
            // 
            this.tp_sntp_tb_m.BackColor = System.Drawing.SystemColors.Window;
            this.tp_sntp_tb_m.Location = new System.Drawing.Point(7, 110);
            this.tp_sntp_tb_m.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_tb_m.Multiline = true;
            this.tp_sntp_tb_m.Name = "tp_sntp_tb_m";
            this.tp_sntp_tb_m.ReadOnly = true;
            this.tp_sntp_tb_m.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tp_sntp_tb_m.Size = new System.Drawing.Size(550, 150);
            this.tp_sntp_tb_m.TabIndex = 8;
            // 
            // tp_sntp_b_clear
            // 
            this.tp_sntp_b_clear.Location = new System.Drawing.Point(473, 71);
            this.tp_sntp_b_clear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_b_clear.Name = "tp_sntp_b_clear";
            this.tp_sntp_b_clear.Size = new System.Drawing.Size(85, 28);
            this.tp_sntp_b_clear.TabIndex = 7;
            this.tp_sntp_b_clear.Text = "Clear";
            this.tp_sntp_b_clear.UseVisualStyleBackColor = true;
            this.tp_sntp_b_clear.Click += new System.EventHandler(this.tp_sntp_b_clear_Click);
            // 
            // tp_sntp_b_abort
            // 
            this.tp_sntp_b_abort.Enabled = false;
            this.tp_sntp_b_abort.Location = new System.Drawing.Point(312, 71);
            this.tp_sntp_b_abort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_b_abort.Name = "tp_sntp_b_abort";
            this.tp_sntp_b_abort.Size = new System.Drawing.Size(85, 28);
            this.tp_sntp_b_abort.TabIndex = 6;
            this.tp_sntp_b_abort.Text = "Abort";
            this.tp_sntp_b_abort.UseVisualStyleBackColor = true;
            this.tp_sntp_b_abort.Click += new System.EventHandler(this.tp_sntp_b_abort_Click);
            // 
            // tp_sntp_b_set
            // 
            this.tp_sntp_b_set.Location = new System.Drawing.Point(207, 71);
            this.tp_sntp_b_set.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_b_set.Name = "tp_sntp_b_set";
            this.tp_sntp_b_set.Size = new System.Drawing.Size(85, 28);
            this.tp_sntp_b_set.TabIndex = 5;
            this.tp_sntp_b_set.Text = "Set";
            this.tp_sntp_b_set.UseVisualStyleBackColor = true;
            this.tp_sntp_b_set.Click += new System.EventHandler(this.tp_sntp_b_set_Click);
            // 
            // tp_sntp_b_fetch
            // 
            this.tp_sntp_b_fetch.Location = new System.Drawing.Point(112, 71);
            this.tp_sntp_b_fetch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_b_fetch.Name = "tp_sntp_b_fetch";
            this.tp_sntp_b_fetch.Size = new System.Drawing.Size(85, 28);
            this.tp_sntp_b_fetch.TabIndex = 4;
            this.tp_sntp_b_fetch.Text = "Fetch";
            this.tp_sntp_b_fetch.UseVisualStyleBackColor = true;
            this.tp_sntp_b_fetch.Click += new System.EventHandler(this.tp_sntp_b_fetch_Click);
            // 
            // tp_sntp_b_sync
            // 
            this.tp_sntp_b_sync.Location = new System.Drawing.Point(7, 71);
            this.tp_sntp_b_sync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_b_sync.Name = "tp_sntp_b_sync";
            this.tp_sntp_b_sync.Size = new System.Drawing.Size(85, 28);
            this.tp_sntp_b_sync.TabIndex = 3;
            this.tp_sntp_b_sync.Text = "Sync";
            this.tp_sntp_b_sync.UseVisualStyleBackColor = true;
            this.tp_sntp_b_sync.Click += new System.EventHandler(this.tp_sntp_b_sync_Click);
            // 
            // tp_sntp_cb_s
            // 
            this.tp_sntp_cb_s.FormattingEnabled = true;
            this.tp_sntp_cb_s.Location = new System.Drawing.Point(82, 21);
            this.tp_sntp_cb_s.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_sntp_cb_s.Name = "tp_sntp_cb_s";
            this.tp_sntp_cb_s.Size = new System.Drawing.Size(370, 23);
            this.tp_sntp_cb_s.TabIndex = 1;
            // 
            // tp_sntp_l_s
            // 
            this.tp_sntp_l_s.Location = new System.Drawing.Point(7, 25);
            this.tp_sntp_l_s.Name = "tp_sntp_l_s";
            this.tp_sntp_l_s.Size = new System.Drawing.Size(70, 25);
            this.tp_sntp_l_s.TabIndex = 0;
            this.tp_sntp_l_s.Text = "Server:";
            // 
            // tp_time
            // 
            this.tp_time.Controls.Add(this.tp_time_b_remove);
            this.tp_time.Controls.Add(this.tp_time_tb_m);
            this.tp_time.Controls.Add(this.tp_time_b_clear);
            this.tp_time.Controls.Add(this.tp_time_b_abort);
            this.tp_time.Controls.Add(this.tp_time_b_set);
            this.tp_time.Controls.Add(this.tp_time_b_fetch);
            this.tp_time.Controls.Add(this.tp_time_b_sync);
            this.tp_time.Controls.Add(this.tp_time_rb_tcp);
            this.tp_time.Controls.Add(this.tp_time_rb_udp);
            this.tp_time.Controls.Add(this.tp_time_cb_s);
            this.tp_time.Controls.Add(this.tp_time_l_s);
            this.tp_time.Location = new System.Drawing.Point(4, 24);
            this.tp_time.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time.Name = "tp_time";
            this.tp_time.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time.Size = new System.Drawing.Size(566, 270);
            this.tp_time.TabIndex = 1;
            this.tp_time.Text = "Time";
            this.tp_time.UseVisualStyleBackColor = true;
            // 
            // tp_time_b_remove
            // 
            this.tp_time_b_remove.Location = new System.Drawing.Point(473, 20);
            this.tp_time_b_remove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_b_remove.Name = "tp_time_b_remove";
            this.tp_time_b_remove.Size = new System.Drawing.Size(85, 25);
            this.tp_time_b_remove.TabIndex = 4;
            this.tp_time_b_remove.Text = "Remove";
            this.tp_time_b_remove.UseVisualStyleBackColor = true;
            this.tp_time_b_remove.Click += new System.EventHandler(this.tp_time_b_remove_Click);
            // 
            // tp_time_tb_m
            // 
            this.tp_time_tb_m.BackColor = System.Drawing.SystemColors.Window;
            this.tp_time_tb_m.Location = new System.Drawing.Point(7, 110);
            this.tp_time_tb_m.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_tb_m.Multiline = true;
            this.tp_time_tb_m.Name = "tp_time_tb_m";
            this.tp_time_tb_m.ReadOnly = true;
            this.tp_time_tb_m.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tp_time_tb_m.Size = new System.Drawing.Size(550, 150);
            this.tp_time_tb_m.TabIndex = 10;
            // 
            // tp_time_b_clear
            // 
            this.tp_time_b_clear.Location = new System.Drawing.Point(473, 71);
            this.tp_time_b_clear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_b_clear.Name = "tp_time_b_clear";
            this.tp_time_b_clear.Size = new System.Drawing.Size(85, 28);
            this.tp_time_b_clear.TabIndex = 9;
            this.tp_time_b_clear.Text = "Clear";
            this.tp_time_b_clear.UseVisualStyleBackColor = true;
            this.tp_time_b_clear.Click += new System.EventHandler(this.tp_time_b_clear_Click);
            // 
            // tp_time_b_abort
            // 
            this.tp_time_b_abort.Enabled = false;
            this.tp_time_b_abort.Location = new System.Drawing.Point(312, 71);
            this.tp_time_b_abort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_b_abort.Name = "tp_time_b_abort";
            this.tp_time_b_abort.Size = new System.Drawing.Size(85, 28);
            this.tp_time_b_abort.TabIndex = 8;
            this.tp_time_b_abort.Text = "Abort";
            this.tp_time_b_abort.UseVisualStyleBackColor = true;
            this.tp_time_b_abort.Click += new System.EventHandler(this.tp_time_b_abort_Click);
            // 
            // tp_time_b_set
            // 
            this.tp_time_b_set.Location = new System.Drawing.Point(207, 71);
            this.tp_time_b_set.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_b_set.Name = "tp_time_b_set";
            this.tp_time_b_set.Size = new System.Drawing.Size(85, 28);
            this.tp_time_b_set.TabIndex = 7;
            this.tp_time_b_set.Text = "Set";
            this.tp_time_b_set.UseVisualStyleBackColor = true;
            this.tp_time_b_set.Click += new System.EventHandler(this.tp_time_b_set_Click);
            // 
            // tp_time_b_fetch
            // 
            this.tp_time_b_fetch.Location = new System.Drawing.Point(112, 71);
            this.tp_time_b_fetch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_b_fetch.Name = "tp_time_b_fetch";
            this.tp_time_b_fetch.Size = new System.Drawing.Size(85, 28);
            this.tp_time_b_fetch.TabIndex = 6;
            this.tp_time_b_fetch.Text = "Fetch";
            this.tp_time_b_fetch.UseVisualStyleBackColor = true;
            this.tp_time_b_fetch.Click += new System.EventHandler(this.tp_time_b_fetch_Click);
            // 
            // tp_time_b_sync
            // 
            this.tp_time_b_sync.Location = new System.Drawing.Point(7, 71);
            this.tp_time_b_sync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_b_sync.Name = "tp_time_b_sync";
            this.tp_time_b_sync.Size = new System.Drawing.Size(85, 28);
            this.tp_time_b_sync.TabIndex = 5;
            this.tp_time_b_sync.Text = "Sync";
            this.tp_time_b_sync.UseVisualStyleBackColor = true;
            this.tp_time_b_sync.Click += new System.EventHandler(this.tp_time_b_sync_Click);
            // 
            // tp_time_rb_tcp
            // 
            this.tp_time_rb_tcp.Location = new System.Drawing.Point(402, 18);
            this.tp_time_rb_tcp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_rb_tcp.Name = "tp_time_rb_tcp";
            this.tp_time_rb_tcp.Size = new System.Drawing.Size(52, 30);
            this.tp_time_rb_tcp.TabIndex = 3;
            this.tp_time_rb_tcp.Text = "TCP";
            this.tp_time_rb_tcp.UseVisualStyleBackColor = true;
            // 
            // tp_time_rb_udp
            // 
            this.tp_time_rb_udp.Checked = true;
            this.tp_time_rb_udp.Location = new System.Drawing.Point(332, 18);
            this.tp_time_rb_udp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_rb_udp.Name = "tp_time_rb_udp";
            this.tp_time_rb_udp.Size = new System.Drawing.Size(52, 30);
            this.tp_time_rb_udp.TabIndex = 2;
            this.tp_time_rb_udp.TabStop = true;
            this.tp_time_rb_udp.Text = "UDP";
            this.tp_time_rb_udp.UseVisualStyleBackColor = true;
            // 
            // tp_time_cb_s
            // 
            this.tp_time_cb_s.FormattingEnabled = true;
            this.tp_time_cb_s.Location = new System.Drawing.Point(82, 21);
            this.tp_time_cb_s.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_time_cb_s.Name = "tp_time_cb_s";
            this.tp_time_cb_s.Size = new System.Drawing.Size(235, 23);
            this.tp_time_cb_s.TabIndex = 1;
            // 
            // tp_time_l_s
            // 
            this.tp_time_l_s.Location = new System.Drawing.Point(7, 25);
            this.tp_time_l_s.Name = "tp_time_l_s";
            this.tp_time_l_s.Size = new System.Drawing.Size(70, 29);
            this.tp_time_l_s.TabIndex = 0;
            this.tp_time_l_s.Text = "Server:";
            // 
            // tp_dt
            // 
            this.tp_dt.Controls.Add(this.tp_dt_b_remove);
            this.tp_dt.Controls.Add(this.tp_dt_tb_m);
            this.tp_dt.Controls.Add(this.tp_dt_b_clear);
            this.tp_dt.Controls.Add(this.tp_dt_b_abort);
            this.tp_dt.Controls.Add(this.tp_dt_b_fetch);
            this.tp_dt.Controls.Add(this.tp_dt_rb_tcp);
            this.tp_dt.Controls.Add(this.tp_dt_rb_udp);
            this.tp_dt.Controls.Add(this.tp_dt_cb_s);
            this.tp_dt.Controls.Add(this.tp_dt_l_s);
            this.tp_dt.Location = new System.Drawing.Point(4, 24);
            this.tp_dt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt.Name = "tp_dt";
            this.tp_dt.Size = new System.Drawing.Size(566, 270);
            this.tp_dt.TabIndex = 2;
            this.tp_dt.Text = "Daytime";
            this.tp_dt.UseVisualStyleBackColor = true;
            // 
            // tp_dt_b_remove
            // 
            this.tp_dt_b_remove.Location = new System.Drawing.Point(473, 20);
            this.tp_dt_b_remove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_b_remove.Name = "tp_dt_b_remove";
            this.tp_dt_b_remove.Size = new System.Drawing.Size(85, 25);
            this.tp_dt_b_remove.TabIndex = 4;
            this.tp_dt_b_remove.Text = "Remove";
            this.tp_dt_b_remove.UseVisualStyleBackColor = true;
            this.tp_dt_b_remove.Click += new System.EventHandler(this.tp_dt_b_remove_Click);
            // 
            // tp_dt_tb_m
            // 
            this.tp_dt_tb_m.BackColor = System.Drawing.SystemColors.Window;
            this.tp_dt_tb_m.Location = new System.Drawing.Point(7, 110);
            this.tp_dt_tb_m.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_tb_m.Multiline = true;
            this.tp_dt_tb_m.Name = "tp_dt_tb_m";
            this.tp_dt_tb_m.ReadOnly = true;
            this.tp_dt_tb_m.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tp_dt_tb_m.Size = new System.Drawing.Size(550, 150);
            this.tp_dt_tb_m.TabIndex = 8;
            // 
            // tp_dt_b_clear
            // 
            this.tp_dt_b_clear.Location = new System.Drawing.Point(473, 71);
            this.tp_dt_b_clear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_b_clear.Name = "tp_dt_b_clear";
            this.tp_dt_b_clear.Size = new System.Drawing.Size(85, 28);
            this.tp_dt_b_clear.TabIndex = 7;
            this.tp_dt_b_clear.Text = "Clear";
            this.tp_dt_b_clear.UseVisualStyleBackColor = true;
            this.tp_dt_b_clear.Click += new System.EventHandler(this.tp_dt_b_clear_Click);
            // 
            // tp_dt_b_abort
            // 
            this.tp_dt_b_abort.Enabled = false;
            this.tp_dt_b_abort.Location = new System.Drawing.Point(112, 71);
            this.tp_dt_b_abort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_b_abort.Name = "tp_dt_b_abort";
            this.tp_dt_b_abort.Size = new System.Drawing.Size(85, 28);
            this.tp_dt_b_abort.TabIndex = 6;
            this.tp_dt_b_abort.Text = "Abort";
            this.tp_dt_b_abort.UseVisualStyleBackColor = true;
            this.tp_dt_b_abort.Click += new System.EventHandler(this.tp_dt_b_abort_Click);
            // 
            // tp_dt_b_fetch
            // 
            this.tp_dt_b_fetch.Location = new System.Drawing.Point(7, 71);
            this.tp_dt_b_fetch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_b_fetch.Name = "tp_dt_b_fetch";
            this.tp_dt_b_fetch.Size = new System.Drawing.Size(85, 28);
            this.tp_dt_b_fetch.TabIndex = 5;
            this.tp_dt_b_fetch.Text = "Fetch";
            this.tp_dt_b_fetch.UseVisualStyleBackColor = true;
            this.tp_dt_b_fetch.Click += new System.EventHandler(this.tp_dt_b_fetch_Click);
            // 
            // tp_dt_rb_tcp
            // 
            this.tp_dt_rb_tcp.Location = new System.Drawing.Point(402, 18);
            this.tp_dt_rb_tcp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_rb_tcp.Name = "tp_dt_rb_tcp";
            this.tp_dt_rb_tcp.Size = new System.Drawing.Size(52, 30);
            this.tp_dt_rb_tcp.TabIndex = 3;
            this.tp_dt_rb_tcp.Text = "TCP";
            this.tp_dt_rb_tcp.UseVisualStyleBackColor = true;
            // 
            // tp_dt_rb_udp
            // 
            this.tp_dt_rb_udp.Checked = true;
            this.tp_dt_rb_udp.Location = new System.Drawing.Point(332, 18);
            this.tp_dt_rb_udp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_rb_udp.Name = "tp_dt_rb_udp";
            this.tp_dt_rb_udp.Size = new System.Drawing.Size(52, 30);
            this.tp_dt_rb_udp.TabIndex = 2;
            this.tp_dt_rb_udp.TabStop = true;
            this.tp_dt_rb_udp.Text = "UDP";
            this.tp_dt_rb_udp.UseVisualStyleBackColor = true;
            // 
            // tp_dt_cb_s
            // 
            this.tp_dt_cb_s.FormattingEnabled = true;
            this.tp_dt_cb_s.Location = new System.Drawing.Point(82, 21);
            this.tp_dt_cb_s.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_dt_cb_s.Name = "tp_dt_cb_s";
            this.tp_dt_cb_s.Size = new System.Drawing.Size(235, 23);
            this.tp_dt_cb_s.TabIndex = 1;
            // 
            // tp_dt_l_s
            // 
            this.tp_dt_l_s.Location = new System.Drawing.Point(7, 25);
            this.tp_dt_l_s.Name = "tp_dt_l_s";
            this.tp_dt_l_s.Size = new System.Drawing.Size(70, 29);
            this.tp_dt_l_s.TabIndex = 0;
            this.tp_dt_l_s.Text = "Server:";
            // 
            // tp_htp
            // 
            this.tp_htp.Controls.Add(this.tp_htp_b_remove);
            this.tp_htp.Controls.Add(this.tp_htp_tb_m);
            this.tp_htp.Controls.Add(this.tp_htp_b_clear);
            this.tp_htp.Controls.Add(this.tp_htp_b_abort);
            this.tp_htp.Controls.Add(this.tp_htp_b_set);
            this.tp_htp.Controls.Add(this.tp_htp_b_fetch);
            this.tp_htp.Controls.Add(this.tp_htp_b_sync);
            this.tp_htp.Controls.Add(this.tp_htp_cb_s);
            this.tp_htp.Controls.Add(this.tp_htp_l_s);
            this.tp_htp.Location = new System.Drawing.Point(4, 24);
            this.tp_htp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp.Name = "tp_htp";
            this.tp_htp.Size = new System.Drawing.Size(566, 270);
            this.tp_htp.TabIndex = 3;
            this.tp_htp.Text = "HTP";
            this.tp_htp.UseVisualStyleBackColor = true;
            // 
            // tp_htp_b_remove
            // 
            this.tp_htp_b_remove.Location = new System.Drawing.Point(473, 20);
            this.tp_htp_b_remove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_b_remove.Name = "tp_htp_b_remove";
            this.tp_htp_b_remove.Size = new System.Drawing.Size(85, 25);
            this.tp_htp_b_remove.TabIndex = 2;
            this.tp_htp_b_remove.Text = "Remove";
            this.tp_htp_b_remove.UseVisualStyleBackColor = true;
            this.tp_htp_b_remove.Click += new System.EventHandler(this.tp_htp_b_remove_Click);
            // 
            // tp_htp_tb_m
            // 
            this.tp_htp_tb_m.BackColor = System.Drawing.SystemColors.Window;
            this.tp_htp_tb_m.Location = new System.Drawing.Point(7, 110);
            this.tp_htp_tb_m.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_tb_m.Multiline = true;
            this.tp_htp_tb_m.Name = "tp_htp_tb_m";
            this.tp_htp_tb_m.ReadOnly = true;
            this.tp_htp_tb_m.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tp_htp_tb_m.Size = new System.Drawing.Size(550, 150);
            this.tp_htp_tb_m.TabIndex = 8;
            // 
            // tp_htp_b_clear
            // 
            this.tp_htp_b_clear.Location = new System.Drawing.Point(473, 71);
            this.tp_htp_b_clear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_b_clear.Name = "tp_htp_b_clear";
            this.tp_htp_b_clear.Size = new System.Drawing.Size(85, 28);
            this.tp_htp_b_clear.TabIndex = 7;
            this.tp_htp_b_clear.Text = "Clear";
            this.tp_htp_b_clear.UseVisualStyleBackColor = true;
            this.tp_htp_b_clear.Click += new System.EventHandler(this.tp_htp_b_clear_Click);
            // 
            // tp_htp_b_abort
            // 
            this.tp_htp_b_abort.Enabled = false;
            this.tp_htp_b_abort.Location = new System.Drawing.Point(312, 71);
            this.tp_htp_b_abort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_b_abort.Name = "tp_htp_b_abort";
            this.tp_htp_b_abort.Size = new System.Drawing.Size(85, 28);
            this.tp_htp_b_abort.TabIndex = 6;
            this.tp_htp_b_abort.Text = "Abort";
            this.tp_htp_b_abort.UseVisualStyleBackColor = true;
            this.tp_htp_b_abort.Click += new System.EventHandler(this.tp_htp_b_abort_Click);
            // 
            // tp_htp_b_set
            // 
            this.tp_htp_b_set.Location = new System.Drawing.Point(207, 71);
            this.tp_htp_b_set.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_b_set.Name = "tp_htp_b_set";
            this.tp_htp_b_set.Size = new System.Drawing.Size(85, 28);
            this.tp_htp_b_set.TabIndex = 5;
            this.tp_htp_b_set.Text = "Set";
            this.tp_htp_b_set.UseVisualStyleBackColor = true;
            this.tp_htp_b_set.Click += new System.EventHandler(this.tp_htp_b_set_Click);
            // 
            // tp_htp_b_fetch
            // 
            this.tp_htp_b_fetch.Location = new System.Drawing.Point(112, 71);
            this.tp_htp_b_fetch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_b_fetch.Name = "tp_htp_b_fetch";
            this.tp_htp_b_fetch.Size = new System.Drawing.Size(85, 28);
            this.tp_htp_b_fetch.TabIndex = 4;
            this.tp_htp_b_fetch.Text = "Fetch";
            this.tp_htp_b_fetch.UseVisualStyleBackColor = true;
            this.tp_htp_b_fetch.Click += new System.EventHandler(this.tp_htp_b_fetch_Click);
            // 
            // tp_htp_b_sync
            // 
            this.tp_htp_b_sync.Location = new System.Drawing.Point(7, 71);
            this.tp_htp_b_sync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_b_sync.Name = "tp_htp_b_sync";
            this.tp_htp_b_sync.Size = new System.Drawing.Size(85, 28);
            this.tp_htp_b_sync.TabIndex = 3;
            this.tp_htp_b_sync.Text = "Sync";
            this.tp_htp_b_sync.UseVisualStyleBackColor = true;
            this.tp_htp_b_sync.Click += new System.EventHandler(this.tp_htp_b_sync_Click);
            // 
            // tp_htp_cb_s
            // 
            this.tp_htp_cb_s.FormattingEnabled = true;
            this.tp_htp_cb_s.Location = new System.Drawing.Point(82, 21);
            this.tp_htp_cb_s.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_htp_cb_s.Name = "tp_htp_cb_s";
            this.tp_htp_cb_s.Size = new System.Drawing.Size(370, 23);
            this.tp_htp_cb_s.TabIndex = 1;
            // 
            // tp_htp_l_s
            // 
            this.tp_htp_l_s.Location = new System.Drawing.Point(7, 25);
            this.tp_htp_l_s.Name = "tp_htp_l_s";
            this.tp_htp_l_s.Size = new System.Drawing.Size(70, 29);
            this.tp_htp_l_s.TabIndex = 0;
            this.tp_htp_l_s.Text = "Server:";
            // 
            // tp_about
            // 
            this.tp_about.Controls.Add(this.tb_info);
            this.tp_about.Controls.Add(this.tb_version);
            this.tp_about.Controls.Add(this.pb_about);
            this.tp_about.Location = new System.Drawing.Point(4, 24);
            this.tp_about.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_about.Name = "tp_about";
            this.tp_about.Size = new System.Drawing.Size(566, 270);
            this.tp_about.TabIndex = 4;
            this.tp_about.Text = "About";
            this.tp_about.UseVisualStyleBackColor = true;
            // 
            // tb_info
            // 
            this.tb_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tb_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_info.Cursor = System.Windows.Forms.Cursors.Default;
            this.tb_info.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_info.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.tb_info.Location = new System.Drawing.Point(0, 245);
            this.tb_info.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_info.Name = "tb_info";
            this.tb_info.ReadOnly = true;
            this.tb_info.Size = new System.Drawing.Size(565, 15);
            this.tb_info.TabIndex = 2;
            this.tb_info.Text = "dev <dev@mail.example>";
            this.tb_info.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_version
            // 
            this.tb_version.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_version.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tb_version.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_version.Cursor = System.Windows.Forms.Cursors.Default;
            this.tb_version.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_version.ForeColor = System.Drawing.Color.Peru;
            this.tb_version.Location = new System.Drawing.Point(227, 188);
            this.tb_version.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_version.Name = "tb_version";
            this.tb_version.Size = new System.Drawing.Size(117, 15);
            this.tb_version.TabIndex = 1;
            this.tb_version.Text = "1.0.0";
            this.tb_version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pb_about
            // 
            this.pb_about.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_about.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pb_about.Image = ((System.Drawing.Image)(resources.GetObject("pb_about.Image")));
            this.pb_about.Location = new System.Drawing.Point(0, 25);
            this.pb_about.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pb_about.Name = "pb_about";
            this.pb_about.Size = new System.Drawing.Size(565, 212);
            this.pb_about.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_about.TabIndex = 0;
            this.pb_about.TabStop = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.tb_now);
            this.panel.Controls.Add(this.pb_working);
            this.panel.Controls.Add(this.cb_v);
            this.panel.Controls.Add(this.nud_t);
            this.panel.Controls.Add(this.l_t);
            this.panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel.Location = new System.Drawing.Point(0, 298);
            this.panel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(574, 34);
            this.panel.TabIndex = 3;
            // 
            // tb_now
            // 
            this.tb_now.BackColor = System.Drawing.SystemColors.Window;
            this.tb_now.Cursor = System.Windows.Forms.Cursors.Default;
            this.tb_now.Location = new System.Drawing.Point(416, 4);
            this.tb_now.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_now.Name = "tb_now";
            this.tb_now.ReadOnly = true;
            this.tb_now.Size = new System.Drawing.Size(145, 23);
            this.tb_now.TabIndex = 4;
            this.tb_now.Text = "Local Clock";
            this.tb_now.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pb_working
            // 
            this.pb_working.Location = new System.Drawing.Point(253, 4);
            this.pb_working.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pb_working.Name = "pb_working";
            this.pb_working.Size = new System.Drawing.Size(145, 23);
            this.pb_working.TabIndex = 3;
            // 
            // cb_v
            // 
            this.cb_v.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_v.Location = new System.Drawing.Point(146, 2);
            this.cb_v.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_v.Name = "cb_v";
            this.cb_v.Size = new System.Drawing.Size(87, 25);
            this.cb_v.TabIndex = 2;
            this.cb_v.Text = "Verbose:";
            this.cb_v.UseVisualStyleBackColor = true;
            // 
            // nud_t
            // 
            this.nud_t.Location = new System.Drawing.Point(80, 4);
            this.nud_t.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nud_t.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nud_t.Name = "nud_t";
            this.nud_t.Size = new System.Drawing.Size(52, 23);
            this.nud_t.TabIndex = 1;
            this.nud_t.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_t.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // l_t
            // 
            this.l_t.Location = new System.Drawing.Point(9, 6);
            this.l_t.Name = "l_t";
            this.l_t.Size = new System.Drawing.Size(65, 22);
            this.l_t.TabIndex = 0;
            this.l_t.Text = "Timeout:";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 332);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.panel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "U.Time";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.this_FormClosing);
            this.tab.ResumeLayout(false);
            this.tp_sntp.ResumeLayout(false);
            this.tp_sntp.PerformLayout();
            this.tp_time.ResumeLayout(false);
            this.tp_time.PerformLayout();
            this.tp_dt.ResumeLayout(false);
            this.tp_dt.PerformLayout();
            this.tp_htp.ResumeLayout(false);
            this.tp_htp.PerformLayout();
            this.tp_about.ResumeLayout(false);
            this.tp_about.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_about)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_t)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Button tp_htp_b_remove;
        private System.Windows.Forms.Button tp_dt_b_remove;
        private System.Windows.Forms.Button tp_time_b_remove;
        private System.Windows.Forms.Button tp_sntp_b_remove;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.NumericUpDown nud_t;
        private System.Windows.Forms.CheckBox cb_v;
        private System.Windows.Forms.Label l_t;
        private System.Windows.Forms.TextBox tb_info;
        private System.Windows.Forms.TabPage tp_dt;
        private System.Windows.Forms.Button tp_htp_b_clear;
        private System.Windows.Forms.Button tp_dt_b_clear;
        private System.Windows.Forms.Button tp_time_b_clear;
        private System.Windows.Forms.Button tp_sntp_b_clear;
        private System.Windows.Forms.TextBox tp_time_tb_m;
        private System.Windows.Forms.Button tp_time_b_sync;
        private System.Windows.Forms.Button tp_time_b_fetch;
        private System.Windows.Forms.Button tp_time_b_set;
        private System.Windows.Forms.Button tp_time_b_abort;
        private System.Windows.Forms.ComboBox tp_time_cb_s;
        private System.Windows.Forms.Label tp_htp_l_s;
        private System.Windows.Forms.Label tp_time_l_s;
        private System.Windows.Forms.TextBox tp_dt_tb_m;
        private System.Windows.Forms.Button tp_dt_b_abort;
        private System.Windows.Forms.Button tp_dt_b_fetch;
        private System.Windows.Forms.ComboBox tp_dt_cb_s;
        private System.Windows.Forms.Label tp_dt_l_s;
        private System.Windows.Forms.TextBox tp_htp_tb_m;
        private System.Windows.Forms.Button tp_htp_b_abort;
        private System.Windows.Forms.Button tp_htp_b_set;
        private System.Windows.Forms.Button tp_htp_b_fetch;
        private System.Windows.Forms.Button tp_htp_b_sync;
        private System.Windows.Forms.ComboBox tp_htp_cb_s;
        private System.Windows.Forms.RadioButton tp_time_rb_tcp;
        private System.Windows.Forms.RadioButton tp_time_rb_udp;
        private System.Windows.Forms.RadioButton tp_dt_rb_tcp;
        private System.Windows.Forms.RadioButton tp_dt_rb_udp;
        private System.Windows.Forms.ProgressBar pb_working;
        private System.Windows.Forms.TextBox tp_sntp_tb_m;
        private System.Windows.Forms.Button tp_sntp_b_abort;
        private System.Windows.Forms.Button tp_sntp_b_set;
        private System.Windows.Forms.Button tp_sntp_b_fetch;
        private System.Windows.Forms.Button tp_sntp_b_sync;
        private System.Windows.Forms.ComboBox tp_sntp_cb_s;
        private System.Windows.Forms.Label tp_sntp_l_s;
        private System.Windows.Forms.TextBox tb_version;
        private System.Windows.Forms.PictureBox pb_about;
        private System.Windows.Forms.TabPage tp_about;
        private System.Windows.Forms.TabPage tp_htp;
        private System.Windows.Forms.TabPage tp_time;
        private System.Windows.Forms.TabPage tp_sntp;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TextBox tb_now;
		private System.Windows.Forms.Timer timer;
    }
}
