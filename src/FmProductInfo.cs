/*
 * Shows the reader's model, version and UID in a fixed, centred window. The Load handler copies
 * them from DemoPublic, so they must be read from the reader before the window first opens.
 */
using System;
using System.Windows.Forms;
using RFID.Public;

namespace RFID
{
    /// <summary>
    /// The device model, the version bytes and the UID that RLM Info read.
    /// </summary>
    public class FmProductInfo : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        public Label LbDevice;
        public Label LbVersion;
        public Label LbUID;

        public FmProductInfo()
        {
            InitializeComponent();
        }

        private void FmProductInfo_Load(object sender, EventArgs e)
        {
            LbDevice.Text = DemoPublic.Rlm_version;
            // Each version byte prints in decimal, so bytes 1, 2 and 3 give "1.2.3".
            LbVersion.Text = DemoPublic.Version[0] + "." + DemoPublic.Version[1] + "." + DemoPublic.Version[2];
            LbUID.Text = PublicFunction.CharToCString(DemoPublic.UID, DemoPublic.UID.Length);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LbDevice = new System.Windows.Forms.Label();
            this.LbVersion = new System.Windows.Forms.Label();
            this.LbUID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Device：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Version：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Text = "UID：";
            // 
            // LbDevice
            // 
            this.LbDevice.AutoSize = true;
            this.LbDevice.Location = new System.Drawing.Point(80, 15);
            this.LbDevice.Name = "LbDevice";
            // 
            // LbVersion
            // 
            this.LbVersion.AutoSize = true;
            this.LbVersion.Location = new System.Drawing.Point(80, 40);
            this.LbVersion.Name = "LbVersion";
            // 
            // LbUID
            // 
            this.LbUID.AutoSize = true;
            this.LbUID.Location = new System.Drawing.Point(80, 65);
            this.LbUID.Name = "LbUID";
            // 
            // FmProductInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 95);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LbDevice);
            this.Controls.Add(this.LbVersion);
            this.Controls.Add(this.LbUID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmProductInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RLM Info";
            this.Load += new System.EventHandler(this.FmProductInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
