/*
 * Lets the user pick the serial port, baud rate and device model. Load fills the boxes from
 * DemoPublic. OK writes the choice back, records how many ports exist now and starts the port
 * watch.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using RFID.Public;

namespace RFID
{
    /// <summary>
    /// Communication settings: port, baud rate and device model. OK stores them in DemoPublic,
    /// starts the port watch (timer1) and hides the window, which shows the stored choice when
    /// opened again.
    /// </summary>
    public class FmSetCom : Form
    {
        public ComboBox ComboxVersion;
        private ComboBox CbCom;
        private ComboBox CbBaud;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button BtOK;

        public FmSetCom()
        {
            InitializeComponent();
        }

        private void FmSetCom_Load(object sender, EventArgs e)
        {
            // Form.Load runs only before the window is first shown, so ports plugged in later are
            // not listed when the hidden window is shown again.
            CbCom.Items.AddRange(SerialPort.GetPortNames());
            CbCom.Text = DemoPublic.sPort;
            CbBaud.Text = DemoPublic.Baud.ToString();
            ComboxVersion.Text = DemoPublic.Rlm_version;
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // A rate that is not chosen is stored as 0, which CheckBaud refuses.
            DemoPublic.sPort = CbCom.Text;
            int.TryParse(CbBaud.Text, out DemoPublic.Baud);
            DemoPublic.Rlm_version = ComboxVersion.Text;
            // The count is taken here, when the port is confirmed, so later drops in the port
            // count can be measured against it.
            DemoPublic.comNum = PublicFunction.GetComNum();
            DemoPublic.PublicDM.timer1.Start();
            Hide();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.CbCom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CbBaud = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ComboxVersion = new System.Windows.Forms.ComboBox();
            this.BtOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "COM：";
            // 
            // CbCom
            // 
            this.CbCom.Location = new System.Drawing.Point(100, 15);
            this.CbCom.Name = "CbCom";
            this.CbCom.Size = new System.Drawing.Size(120, 20);
            this.CbCom.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Baud Rating：";
            // 
            // CbBaud
            // 
            this.CbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CbBaud.Location = new System.Drawing.Point(100, 45);
            this.CbBaud.Name = "CbBaud";
            this.CbBaud.Size = new System.Drawing.Size(120, 20);
            this.CbBaud.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Text = "Device：";
            // 
            // ComboxVersion
            // 
            this.ComboxVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboxVersion.Items.AddRange(new object[] {
            "RLM100",
            "RLM200",
            "RT407"});
            this.ComboxVersion.Location = new System.Drawing.Point(100, 75);
            this.ComboxVersion.Name = "ComboxVersion";
            this.ComboxVersion.Size = new System.Drawing.Size(120, 20);
            this.ComboxVersion.TabIndex = 2;
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(145, 110);
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(75, 23);
            this.BtOK.TabIndex = 3;
            this.BtOK.Text = "OK";
            this.BtOK.UseVisualStyleBackColor = true;
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // FmSetCom
            // 
            this.AcceptButton = this.BtOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(236, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CbCom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CbBaud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ComboxVersion);
            this.Controls.Add(this.BtOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSetCom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CommunicationSetting";
            this.Load += new System.EventHandler(this.FmSetCom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
