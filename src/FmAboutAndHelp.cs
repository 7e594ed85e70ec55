/*
 * Shows a fixed-size About window, centered on screen, with two labels: a caption and a version
 * string.
 */
namespace RFID
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class FmAboutAndHelp : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;

        public FmAboutAndHelp()
        {
            // Turns on redraw on resize and double-buffered painting to cut flicker, before
            // InitializeComponent creates the controls.
            base.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
        }

        private void FmAboutAndHelp_Load(object sender, EventArgs e)
        {
            base.Show();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// The cleanup inside the if runs only when disposing is true and components is not null;
        /// InitializeComponent never creates components, so the base cleanup is the work that runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(0x20, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "About：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(0x2c, 0x2f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4d, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "Version：1.7";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xf4, 0x8e);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FmAboutAndHelp";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
            base.Load += new EventHandler(this.FmAboutAndHelp_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
