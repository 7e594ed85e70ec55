namespace RFID
{
    partial class FmTabPowerFre
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CbPower = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.BtSetPower = new System.Windows.Forms.Button();
            this.BtReadPower = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TbEndFre = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TbFreRang = new System.Windows.Forms.TextBox();
            this.CbFreHop = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TbChannSpc = new System.Windows.Forms.TextBox();
            this.CbChannSpc = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TbChannNum = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TrbBaseFre = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.TbBaseFre = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TbFreBase = new System.Windows.Forms.TextBox();
            this.CbFreBase = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.BtSetFre = new System.Windows.Forms.Button();
            this.CbFreMode = new System.Windows.Forms.ComboBox();
            this.BtReadFre = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TrbBaseFre)).BeginInit();
            this.SuspendLayout();
            // 
            // CbPower
            // 
            this.CbPower.BackColor = System.Drawing.Color.White;
            this.CbPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbPower.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbPower.FormattingEnabled = true;
            this.CbPower.Items.AddRange(new object[] {
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.CbPower.Location = new System.Drawing.Point(65, 28);
            this.CbPower.Name = "CbPower";
            this.CbPower.Size = new System.Drawing.Size(124, 20);
            this.CbPower.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(195, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "dBm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(6, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "Output：";
            // 
            // BtSetPower
            // 
            this.BtSetPower.BackColor = System.Drawing.SystemColors.Control;
            this.BtSetPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtSetPower.Location = new System.Drawing.Point(238, 28);
            this.BtSetPower.Name = "BtSetPower";
            this.BtSetPower.Size = new System.Drawing.Size(75, 23);
            this.BtSetPower.TabIndex = 14;
            this.BtSetPower.Text = "Set";
            this.BtSetPower.UseVisualStyleBackColor = true;
            this.BtSetPower.Click += new System.EventHandler(this.BtSetPower_Click);
            // 
            // BtReadPower
            // 
            this.BtReadPower.BackColor = System.Drawing.SystemColors.Control;
            this.BtReadPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtReadPower.Location = new System.Drawing.Point(238, 66);
            this.BtReadPower.Name = "BtReadPower";
            this.BtReadPower.Size = new System.Drawing.Size(75, 23);
            this.BtReadPower.TabIndex = 11;
            this.BtReadPower.Text = "Read";
            this.BtReadPower.UseVisualStyleBackColor = true;
            this.BtReadPower.Click += new System.EventHandler(this.BtReadPower_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label19.Location = new System.Drawing.Point(3, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 52;
            this.label19.Text = "Output Power";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label20.Location = new System.Drawing.Point(3, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 12);
            this.label20.TabIndex = 53;
            this.label20.Text = "RF Frequency";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(268, 315);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 12);
            this.label17.TabIndex = 79;
            this.label17.Text = "MHz";
            // 
            // TbEndFre
            // 
            this.TbEndFre.BackColor = System.Drawing.Color.White;
            this.TbEndFre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbEndFre.Location = new System.Drawing.Point(138, 310);
            this.TbEndFre.Name = "TbEndFre";
            this.TbEndFre.ReadOnly = true;
            this.TbEndFre.Size = new System.Drawing.Size(124, 21);
            this.TbEndFre.TabIndex = 77;
            this.TbEndFre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(6, 313);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 78;
            this.label18.Text = "Stop Freq.：";
            // 
            // TbFreRang
            // 
            this.TbFreRang.BackColor = System.Drawing.Color.White;
            this.TbFreRang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbFreRang.Location = new System.Drawing.Point(79, 156);
            this.TbFreRang.Name = "TbFreRang";
            this.TbFreRang.ReadOnly = true;
            this.TbFreRang.Size = new System.Drawing.Size(124, 21);
            this.TbFreRang.TabIndex = 64;
            this.TbFreRang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CbFreHop
            // 
            this.CbFreHop.BackColor = System.Drawing.Color.White;
            this.CbFreHop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbFreHop.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbFreHop.FormattingEnabled = true;
            this.CbFreHop.Items.AddRange(new object[] {
            "Random Freq. Jump",
            "High to Low Freq. Jump",
            "Low to High Freq. Jump"});
            this.CbFreHop.Location = new System.Drawing.Point(138, 420);
            this.CbFreHop.Name = "CbFreHop";
            this.CbFreHop.Size = new System.Drawing.Size(148, 20);
            this.CbFreHop.TabIndex = 63;
            this.CbFreHop.SelectedIndexChanged += new System.EventHandler(this.CbFreHop_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(6, 423);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 76;
            this.label13.Text = "Freq. Jump：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(268, 389);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 12);
            this.label12.TabIndex = 75;
            this.label12.Text = "KHz";
            // 
            // TbChannSpc
            // 
            this.TbChannSpc.BackColor = System.Drawing.Color.White;
            this.TbChannSpc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbChannSpc.Location = new System.Drawing.Point(201, 384);
            this.TbChannSpc.Name = "TbChannSpc";
            this.TbChannSpc.ReadOnly = true;
            this.TbChannSpc.Size = new System.Drawing.Size(61, 21);
            this.TbChannSpc.TabIndex = 69;
            this.TbChannSpc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CbChannSpc
            // 
            this.CbChannSpc.BackColor = System.Drawing.Color.White;
            this.CbChannSpc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbChannSpc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbChannSpc.FormattingEnabled = true;
            this.CbChannSpc.Location = new System.Drawing.Point(138, 384);
            this.CbChannSpc.Name = "CbChannSpc";
            this.CbChannSpc.Size = new System.Drawing.Size(53, 20);
            this.CbChannSpc.TabIndex = 61;
            this.CbChannSpc.SelectedIndexChanged += new System.EventHandler(this.CbChannSpc_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(6, 387);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 74;
            this.label11.Text = "Channel Band：";
            // 
            // TbChannNum
            // 
            this.TbChannNum.BackColor = System.Drawing.Color.White;
            this.TbChannNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbChannNum.Location = new System.Drawing.Point(138, 346);
            this.TbChannNum.Name = "TbChannNum";
            this.TbChannNum.Size = new System.Drawing.Size(124, 21);
            this.TbChannNum.TabIndex = 60;
            this.TbChannNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbChannNum.Leave += new System.EventHandler(this.TbChannNum_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(6, 349);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 12);
            this.label10.TabIndex = 73;
            this.label10.Text = "Channel Num：";
            // 
            // TrbBaseFre
            // 
            this.TrbBaseFre.Location = new System.Drawing.Point(74, 257);
            this.TrbBaseFre.Name = "TrbBaseFre";
            this.TrbBaseFre.Size = new System.Drawing.Size(153, 45);
            this.TrbBaseFre.TabIndex = 59;
            this.TrbBaseFre.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrbBaseFre.Scroll += new System.EventHandler(this.TrbBaseFre_Scroll);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(209, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 72;
            this.label9.Text = "MHz";
            // 
            // TbBaseFre
            // 
            this.TbBaseFre.BackColor = System.Drawing.Color.White;
            this.TbBaseFre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbBaseFre.Location = new System.Drawing.Point(79, 230);
            this.TbBaseFre.Name = "TbBaseFre";
            this.TbBaseFre.ReadOnly = true;
            this.TbBaseFre.Size = new System.Drawing.Size(124, 21);
            this.TbBaseFre.TabIndex = 68;
            this.TbBaseFre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(6, 235);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 71;
            this.label8.Text = "Start Freq.：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(209, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 70;
            this.label1.Text = "KHz";
            // 
            // TbFreBase
            // 
            this.TbFreBase.BackColor = System.Drawing.Color.White;
            this.TbFreBase.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbFreBase.Location = new System.Drawing.Point(138, 192);
            this.TbFreBase.Name = "TbFreBase";
            this.TbFreBase.ReadOnly = true;
            this.TbFreBase.Size = new System.Drawing.Size(65, 21);
            this.TbFreBase.TabIndex = 65;
            this.TbFreBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CbFreBase
            // 
            this.CbFreBase.BackColor = System.Drawing.Color.White;
            this.CbFreBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbFreBase.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbFreBase.FormattingEnabled = true;
            this.CbFreBase.Items.AddRange(new object[] {
            "0",
            "1"});
            this.CbFreBase.Location = new System.Drawing.Point(79, 192);
            this.CbFreBase.Name = "CbFreBase";
            this.CbFreBase.Size = new System.Drawing.Size(53, 20);
            this.CbFreBase.TabIndex = 58;
            this.CbFreBase.SelectedIndexChanged += new System.EventHandler(this.CbFreBase_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(6, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 67;
            this.label6.Text = "Base Freq.：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(3, 159);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 12);
            this.label14.TabIndex = 66;
            this.label14.Text = "Freq. Range：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(209, 161);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 12);
            this.label15.TabIndex = 62;
            this.label15.Text = "MHz";
            // 
            // BtSetFre
            // 
            this.BtSetFre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtSetFre.Location = new System.Drawing.Point(238, 120);
            this.BtSetFre.Name = "BtSetFre";
            this.BtSetFre.Size = new System.Drawing.Size(75, 23);
            this.BtSetFre.TabIndex = 57;
            this.BtSetFre.Text = "Set Freq.";
            this.BtSetFre.UseVisualStyleBackColor = true;
            this.BtSetFre.Click += new System.EventHandler(this.BtSetFre_Click);
            // 
            // CbFreMode
            // 
            this.CbFreMode.BackColor = System.Drawing.Color.White;
            this.CbFreMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbFreMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbFreMode.FormattingEnabled = true;
            this.CbFreMode.Items.AddRange(new object[] {
            "China Standard(920－925MHz)",
            "China Standard(840－845MHz)",
            "ETSI  Standard",
            "Fixed frequency mode",
            "User  defined"});
            this.CbFreMode.Location = new System.Drawing.Point(41, 122);
            this.CbFreMode.Name = "CbFreMode";
            this.CbFreMode.Size = new System.Drawing.Size(191, 20);
            this.CbFreMode.TabIndex = 54;
            this.CbFreMode.SelectedIndexChanged += new System.EventHandler(this.CbFreMode_SelectedIndexChanged);
            // 
            // BtReadFre
            // 
            this.BtReadFre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtReadFre.Location = new System.Drawing.Point(238, 156);
            this.BtReadFre.Name = "BtReadFre";
            this.BtReadFre.Size = new System.Drawing.Size(75, 23);
            this.BtReadFre.TabIndex = 56;
            this.BtReadFre.Text = "Read Freq.";
            this.BtReadFre.UseVisualStyleBackColor = true;
            this.BtReadFre.Click += new System.EventHandler(this.BtReadFre_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(6, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 55;
            this.label16.Text = "Mode：";
            // 
            // FmTabPowerFre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(325, 461);
            this.ControlBox = false;
            this.Controls.Add(this.label17);
            this.Controls.Add(this.TbEndFre);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.TbFreRang);
            this.Controls.Add(this.CbFreHop);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TbChannSpc);
            this.Controls.Add(this.CbChannSpc);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TbChannNum);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TrbBaseFre);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TbBaseFre);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TbFreBase);
            this.Controls.Add(this.CbFreBase);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.BtSetFre);
            this.Controls.Add(this.CbFreMode);
            this.Controls.Add(this.BtReadFre);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.CbPower);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BtSetPower);
            this.Controls.Add(this.BtReadPower);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmTabPowerFre";
            this.Text = "Freq./Pow.Setting";
            this.Load += new System.EventHandler(this.FmTabPowerFre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TrbBaseFre)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.ComboBox CbPower;
        public System.Windows.Forms.Button BtSetPower;
        public System.Windows.Forms.Button BtReadPower;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox TbEndFre;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox TbFreRang;
        public System.Windows.Forms.ComboBox CbFreHop;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TbChannSpc;
        public System.Windows.Forms.ComboBox CbChannSpc;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox TbChannNum;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TrackBar TrbBaseFre;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TbBaseFre;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbFreBase;
        public System.Windows.Forms.ComboBox CbFreBase;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Button BtSetFre;
        public System.Windows.Forms.ComboBox CbFreMode;
        public System.Windows.Forms.Button BtReadFre;
        private System.Windows.Forms.Label label16;
    }
}
