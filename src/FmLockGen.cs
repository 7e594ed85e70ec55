/*
 * Builds a three-byte lock code from check boxes and 0/1 drop-downs, and stores it in the shared
 * DemoPublic.LockCode array. There are five areas (kill password, access password, UII, TID,
 * USER), each with two rows. Checking a row's Mask box sets its mask bit and lets the row's
 * drop-down index set its matching action bit. Load selects index 0 everywhere. Apply computes the
 * bytes and returns OK. Cancel returns Cancel without touching the array.
 */
namespace RFID
{
    using RFID.Public;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FmLockGen : Form
    {
        private Button button1;
        private Button button2;
        private CheckBox CKaccess1;
        private CheckBox CKaccess2;
        private CheckBox CKkill1;
        private CheckBox CKkill2;
        private CheckBox CKtid1;
        private CheckBox CKtid2;
        private CheckBox CKuii1;
        private CheckBox CKuii2;
        private CheckBox CKuser1;
        private CheckBox CKuser2;
        private ComboBox CBaccess1;
        private ComboBox CBaccess2;
        private ComboBox CBkill1;
        private ComboBox CBkill2;
        private ComboBox CBtid1;
        private ComboBox CBtid2;
        private ComboBox CBuii1;
        private ComboBox CBuii2;
        private ComboBox CBuser1;
        private ComboBox CBuser2;
        private IContainer components;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label8;
        private Label label9;

        public FmLockGen()
        {
            base.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
        }

        /// <summary>
        /// LockCode[0] holds the kill and access mask bits (bits 3 to 0). LockCode[1] holds the six
        /// memory mask bits (bits 7 to 2) and the two kill action bits (bits 1 and 0). LockCode[2]
        /// holds the other eight action bits, from access row 1 down to USER row 2. Read as one
        /// 24-bit value, this gives four zero bits, then ten mask bits, then ten action bits in the
        /// same row order.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // LockCode is shared and keeps the last result, so it is zeroed first. Otherwise the
            // OR steps would carry bits over from an earlier Apply.
            DemoPublic.LockCode[0] = 0;
            DemoPublic.LockCode[1] = 0;
            DemoPublic.LockCode[2] = 0;
            if (this.CKkill1.Checked)
            {
                DemoPublic.LockCode[0] = (byte)(DemoPublic.LockCode[0] | 8);
                // An action bit is written only for a checked row, so an unchecked row leaves both
                // its bits at 0. Each index is 0 or 1, so the shift sets at most one bit.
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | (this.CBkill1.SelectedIndex << 1));
            }
            if (this.CKkill2.Checked)
            {
                DemoPublic.LockCode[0] = (byte)(DemoPublic.LockCode[0] | 4);
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | this.CBkill2.SelectedIndex);
            }
            if (this.CKaccess1.Checked)
            {
                DemoPublic.LockCode[0] = (byte)(DemoPublic.LockCode[0] | 2);
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | (this.CBaccess1.SelectedIndex << 7));
            }
            if (this.CKaccess2.Checked)
            {
                DemoPublic.LockCode[0] = (byte)(DemoPublic.LockCode[0] | 1);
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | (this.CBaccess2.SelectedIndex << 6));
            }
            if (this.CKuii1.Checked)
            {
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | 0x80);
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | (this.CBuii1.SelectedIndex << 5));
            }
            if (this.CKuii2.Checked)
            {
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | 0x40);
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | (this.CBuii2.SelectedIndex << 4));
            }
            if (this.CKtid1.Checked)
            {
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | 0x20);
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | (this.CBtid1.SelectedIndex << 3));
            }
            if (this.CKtid2.Checked)
            {
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | 0x10);
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | (this.CBtid2.SelectedIndex << 2));
            }
            if (this.CKuser1.Checked)
            {
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | 8);
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | (this.CBuser1.SelectedIndex << 1));
            }
            if (this.CKuser2.Checked)
            {
                DemoPublic.LockCode[1] = (byte)(DemoPublic.LockCode[1] | 4);
                // Example: only kill row 1 and USER row 2 are checked, both with 1 selected. Then
                // byte 0 = 0x08, byte 1 = 0x02 | 0x04 = 0x06, and byte 2 = 0x01.
                DemoPublic.LockCode[2] = (byte)(DemoPublic.LockCode[2] | this.CBuser2.SelectedIndex);
            }
            // For a form shown with ShowDialog, this closes it and reports OK, which tells the
            // caller to read LockCode.
            base.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void FmLockGen_Load(object sender, EventArgs e)
        {
            base.Show();
            // Every drop-down is a DropDownList holding "0" and "1". Selecting index 0 means Apply
            // never reads an unset index.
            this.CBkill1.SelectedIndex = 0;
            this.CBkill2.SelectedIndex = 0;
            this.CBaccess1.SelectedIndex = 0;
            this.CBaccess2.SelectedIndex = 0;
            this.CBuii1.SelectedIndex = 0;
            this.CBuii2.SelectedIndex = 0;
            this.CBtid1.SelectedIndex = 0;
            this.CBtid2.SelectedIndex = 0;
            this.CBuser1.SelectedIndex = 0;
            this.CBuser2.SelectedIndex = 0;
        }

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
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.CBkill1 = new ComboBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.CKkill1 = new CheckBox();
            this.CKkill2 = new CheckBox();
            this.label8 = new Label();
            this.CBkill2 = new ComboBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.CBaccess2 = new ComboBox();
            this.label11 = new Label();
            this.CKaccess2 = new CheckBox();
            this.CKaccess1 = new CheckBox();
            this.CBaccess1 = new ComboBox();
            this.label12 = new Label();
            this.CBuii2 = new ComboBox();
            this.label13 = new Label();
            this.CKuii2 = new CheckBox();
            this.CKuii1 = new CheckBox();
            this.CBuii1 = new ComboBox();
            this.label14 = new Label();
            this.CBtid2 = new ComboBox();
            this.label15 = new Label();
            this.CKtid2 = new CheckBox();
            this.CKtid1 = new CheckBox();
            this.CBtid1 = new ComboBox();
            this.label16 = new Label();
            this.CBuser2 = new ComboBox();
            this.label17 = new Label();
            this.CKuser2 = new CheckBox();
            this.CKuser1 = new CheckBox();
            this.CBuser1 = new ComboBox();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(0x1b, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x5f, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kill password：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(0xf6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x6b, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Access password：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(0x1b, 0x5f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4d, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "UII memory：";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(0xf6, 0x5f);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4d, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "TID memory：";
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(0x1b, 170);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "USER memory：";
            this.CBkill1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBkill1.FormattingEnabled = true;
            this.CBkill1.Items.AddRange(new object[] { "0", "1" });
            this.CBkill1.Location = new Point(0xc2, 0x24);
            this.CBkill1.Name = "CBkill1";
            this.CBkill1.Size = new Size(0x25, 20);
            this.CBkill1.TabIndex = 1;
            this.button1.Location = new Point(0x12b, 0xc3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4e, 0x17);
            this.button1.TabIndex = 12;
            this.button1.Text = "Apply";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(0x12b, 0xdf);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4e, 0x17);
            this.button2.TabIndex = 13;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.CKkill1.AutoSize = true;
            this.CKkill1.BackColor = Color.Transparent;
            this.CKkill1.ForeColor = SystemColors.ControlText;
            this.CKkill1.Location = new Point(140, 40);
            this.CKkill1.Name = "CKkill1";
            this.CKkill1.Size = new Size(0x30, 0x10);
            this.CKkill1.TabIndex = 14;
            this.CKkill1.Text = "Mask";
            this.CKkill1.UseVisualStyleBackColor = false;
            this.CKkill2.AutoSize = true;
            this.CKkill2.BackColor = Color.Transparent;
            this.CKkill2.ForeColor = SystemColors.ControlText;
            this.CKkill2.Location = new Point(140, 0x43);
            this.CKkill2.Name = "CKkill2";
            this.CKkill2.Size = new Size(0x30, 0x10);
            this.CKkill2.TabIndex = 14;
            this.CKkill2.Text = "Mask";
            this.CKkill2.UseVisualStyleBackColor = false;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = SystemColors.ControlText;
            this.label8.Location = new Point(0x25, 0x27);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x5f, 12);
            this.label8.TabIndex = 0x17;
            this.label8.Text = "Pwd-read/write:";
            this.CBkill2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBkill2.FormattingEnabled = true;
            this.CBkill2.Items.AddRange(new object[] { "0", "1" });
            this.CBkill2.Location = new Point(0xc2, 0x3f);
            this.CBkill2.Name = "CBkill2";
            this.CBkill2.Size = new Size(0x25, 20);
            this.CBkill2.TabIndex = 0x18;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = SystemColors.ControlText;
            this.label9.Location = new Point(0x25, 0x42);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x41, 12);
            this.label9.TabIndex = 0x19;
            this.label9.Text = "Permalock:";
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.ForeColor = SystemColors.ControlText;
            this.label10.Location = new Point(0x102, 0x45);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x41, 12);
            this.label10.TabIndex = 0x1f;
            this.label10.Text = "Permalock:";
            this.CBaccess2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBaccess2.FormattingEnabled = true;
            this.CBaccess2.Items.AddRange(new object[] { "0", "1" });
            this.CBaccess2.Location = new Point(0x1a3, 0x3f);
            this.CBaccess2.Name = "CBaccess2";
            this.CBaccess2.Size = new Size(0x25, 20);
            this.CBaccess2.TabIndex = 30;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.ForeColor = SystemColors.ControlText;
            this.label11.Location = new Point(0x102, 0x2c);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x5f, 12);
            this.label11.TabIndex = 0x1d;
            this.label11.Text = "Pwd-read/write:";
            this.CKaccess2.AutoSize = true;
            this.CKaccess2.BackColor = Color.Transparent;
            this.CKaccess2.ForeColor = SystemColors.ControlText;
            this.CKaccess2.Location = new Point(0x16d, 0x44);
            this.CKaccess2.Name = "CKaccess2";
            this.CKaccess2.Size = new Size(0x30, 0x10);
            this.CKaccess2.TabIndex = 0x1b;
            this.CKaccess2.Text = "Mask";
            this.CKaccess2.UseVisualStyleBackColor = false;
            this.CKaccess1.AutoSize = true;
            this.CKaccess1.BackColor = Color.Transparent;
            this.CKaccess1.ForeColor = SystemColors.ControlText;
            this.CKaccess1.Location = new Point(0x16d, 40);
            this.CKaccess1.Name = "CKaccess1";
            this.CKaccess1.Size = new Size(0x30, 0x10);
            this.CKaccess1.TabIndex = 0x1c;
            this.CKaccess1.Text = "Mask";
            this.CKaccess1.UseVisualStyleBackColor = false;
            this.CBaccess1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBaccess1.FormattingEnabled = true;
            this.CBaccess1.Items.AddRange(new object[] { "0", "1" });
            this.CBaccess1.Location = new Point(0x1a3, 0x24);
            this.CBaccess1.Name = "CBaccess1";
            this.CBaccess1.Size = new Size(0x25, 20);
            this.CBaccess1.TabIndex = 0x1a;
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.ForeColor = SystemColors.ControlText;
            this.label12.Location = new Point(0x25, 0x8f);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x41, 12);
            this.label12.TabIndex = 0x25;
            this.label12.Text = "Permalock:";
            this.CBuii2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBuii2.FormattingEnabled = true;
            this.CBuii2.Items.AddRange(new object[] { "0", "1" });
            this.CBuii2.Location = new Point(0xc2, 0x8d);
            this.CBuii2.Name = "CBuii2";
            this.CBuii2.Size = new Size(0x25, 20);
            this.CBuii2.TabIndex = 0x24;
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.ForeColor = SystemColors.ControlText;
            this.label13.Location = new Point(0x25, 0x77);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x41, 12);
            this.label13.TabIndex = 0x23;
            this.label13.Text = "Pwd-write:";
            this.CKuii2.AutoSize = true;
            this.CKuii2.BackColor = Color.Transparent;
            this.CKuii2.ForeColor = SystemColors.ControlText;
            this.CKuii2.Location = new Point(140, 0x8f);
            this.CKuii2.Name = "CKuii2";
            this.CKuii2.Size = new Size(0x30, 0x10);
            this.CKuii2.TabIndex = 0x21;
            this.CKuii2.Text = "Mask";
            this.CKuii2.UseVisualStyleBackColor = false;
            this.CKuii1.AutoSize = true;
            this.CKuii1.BackColor = Color.Transparent;
            this.CKuii1.ForeColor = SystemColors.ControlText;
            this.CKuii1.Location = new Point(140, 0x77);
            this.CKuii1.Name = "CKuii1";
            this.CKuii1.Size = new Size(0x30, 0x10);
            this.CKuii1.TabIndex = 0x22;
            this.CKuii1.Text = "Mask";
            this.CKuii1.UseVisualStyleBackColor = false;
            this.CBuii1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBuii1.FormattingEnabled = true;
            this.CBuii1.Items.AddRange(new object[] { "0", "1" });
            this.CBuii1.Location = new Point(0xc2, 0x71);
            this.CBuii1.Name = "CBuii1";
            this.CBuii1.Size = new Size(0x25, 20);
            this.CBuii1.TabIndex = 0x20;
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.ForeColor = SystemColors.ControlText;
            this.label14.Location = new Point(0x102, 0x8f);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x41, 12);
            this.label14.TabIndex = 0x2b;
            this.label14.Text = "Permalock:";
            this.CBtid2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBtid2.FormattingEnabled = true;
            this.CBtid2.Items.AddRange(new object[] { "0", "1" });
            this.CBtid2.Location = new Point(0x1a3, 0x8d);
            this.CBtid2.Name = "CBtid2";
            this.CBtid2.Size = new Size(0x25, 20);
            this.CBtid2.TabIndex = 0x2a;
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.ForeColor = SystemColors.ControlText;
            this.label15.Location = new Point(0x102, 0x77);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x41, 12);
            this.label15.TabIndex = 0x29;
            this.label15.Text = "Pwd-write:";
            this.CKtid2.AutoSize = true;
            this.CKtid2.BackColor = Color.Transparent;
            this.CKtid2.ForeColor = SystemColors.ControlText;
            this.CKtid2.Location = new Point(0x16d, 0x8f);
            this.CKtid2.Name = "CKtid2";
            this.CKtid2.Size = new Size(0x30, 0x10);
            this.CKtid2.TabIndex = 0x27;
            this.CKtid2.Text = "Mask";
            this.CKtid2.UseVisualStyleBackColor = false;
            this.CKtid1.AutoSize = true;
            this.CKtid1.BackColor = Color.Transparent;
            this.CKtid1.ForeColor = SystemColors.ControlText;
            this.CKtid1.Location = new Point(0x16d, 0x77);
            this.CKtid1.Name = "CKtid1";
            this.CKtid1.Size = new Size(0x30, 0x10);
            this.CKtid1.TabIndex = 40;
            this.CKtid1.Text = "Mask";
            this.CKtid1.UseVisualStyleBackColor = false;
            this.CBtid1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBtid1.FormattingEnabled = true;
            this.CBtid1.Items.AddRange(new object[] { "0", "1" });
            this.CBtid1.Location = new Point(0x1a3, 0x71);
            this.CBtid1.Name = "CBtid1";
            this.CBtid1.Size = new Size(0x25, 20);
            this.CBtid1.TabIndex = 0x26;
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.ForeColor = SystemColors.ControlText;
            this.label16.Location = new Point(0x25, 0xdf);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x41, 12);
            this.label16.TabIndex = 0x31;
            this.label16.Text = "Permalock:";
            this.CBuser2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBuser2.FormattingEnabled = true;
            this.CBuser2.Items.AddRange(new object[] { "0", "1" });
            this.CBuser2.Location = new Point(0xc2, 0xdf);
            this.CBuser2.Name = "CBuser2";
            this.CBuser2.Size = new Size(0x25, 20);
            this.CBuser2.TabIndex = 0x30;
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.ForeColor = SystemColors.ControlText;
            this.label17.Location = new Point(0x25, 199);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x41, 12);
            this.label17.TabIndex = 0x2f;
            this.label17.Text = "Pwd-write:";
            this.CKuser2.AutoSize = true;
            this.CKuser2.BackColor = Color.Transparent;
            this.CKuser2.ForeColor = SystemColors.ControlText;
            this.CKuser2.Location = new Point(140, 0xdf);
            this.CKuser2.Name = "CKuser2";
            this.CKuser2.Size = new Size(0x30, 0x10);
            this.CKuser2.TabIndex = 0x2d;
            this.CKuser2.Text = "Mask";
            this.CKuser2.UseVisualStyleBackColor = false;
            this.CKuser1.AutoSize = true;
            this.CKuser1.BackColor = Color.Transparent;
            this.CKuser1.ForeColor = SystemColors.ControlText;
            this.CKuser1.Location = new Point(140, 0xc7);
            this.CKuser1.Name = "CKuser1";
            this.CKuser1.Size = new Size(0x30, 0x10);
            this.CKuser1.TabIndex = 0x2e;
            this.CKuser1.Text = "Mask";
            this.CKuser1.UseVisualStyleBackColor = false;
            this.CBuser1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBuser1.FormattingEnabled = true;
            this.CBuser1.Items.AddRange(new object[] { "0", "1" });
            this.CBuser1.Location = new Point(0xc2, 0xc5);
            this.CBuser1.Name = "CBuser1";
            this.CBuser1.Size = new Size(0x25, 20);
            this.CBuser1.TabIndex = 0x2c;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d7, 0x110);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.CBuser2);
            base.Controls.Add(this.label17);
            base.Controls.Add(this.CKuser2);
            base.Controls.Add(this.CKuser1);
            base.Controls.Add(this.CBuser1);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.CBtid2);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.CKtid2);
            base.Controls.Add(this.CKtid1);
            base.Controls.Add(this.CBtid1);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.CBuii2);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.CKuii2);
            base.Controls.Add(this.CKuii1);
            base.Controls.Add(this.CBuii1);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.CBaccess2);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.CKaccess2);
            base.Controls.Add(this.CKaccess1);
            base.Controls.Add(this.CBaccess1);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.CBkill2);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.CKkill2);
            base.Controls.Add(this.CKkill1);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.CBkill1);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FmLockGen";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lock Operation";
            base.Load += new EventHandler(this.FmLockGen_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
