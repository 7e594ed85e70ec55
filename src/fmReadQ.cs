/*
 * Edits the second read area kept in DemoPublic's static fields. Load copies OptionFlg, bBank2,
 * sAddress2 and sCnt2 into the controls, OK checks the texts and copies all four back, and Cancel
 * only sets the dialog result.
 */
using System;
using System.Windows.Forms;
using RFID.Public;

namespace RFID
{
    /// <summary>
    /// The optional second area of an anti-collision read: bank, word address and word count.
    /// OK stores it with OptionFlg; Cancel leaves them as they were.
    /// </summary>
    public class fmReadQ : Form
    {
        public CheckBox CkOption;
        public ComboBox CbBank2;
        public TextBox TbAddress2;
        public TextBox TbLen2;
        private Label label1;
        private Label label2;
        private Label label3;
        public Button BtOK;
        public Button BtCancel;

        public fmReadQ()
        {
            InitializeComponent();
        }

        private void fmReadQ_Load(object sender, EventArgs e)
        {
            CkOption.Checked = DemoPublic.OptionFlg;
            // The bank byte is used directly as the list index, so it must lie in 0..3. The four
            // entries are in bank order, so index 2 is TID; a larger value makes SelectedIndex
            // throw ArgumentOutOfRangeException.
            CbBank2.SelectedIndex = DemoPublic.bBank2;
            TbAddress2.Text = DemoPublic.sAddress2;
            TbLen2.Text = DemoPublic.sCnt2;
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // Address and length are checked only when the second area is switched on; otherwise
            // the texts are stored as typed.
            if (CkOption.Checked)
            {
                if ((TbAddress2.Text == "") || !DemoPublic.CheckDecimal(TbAddress2.Text))
                {
                    MessageBox.Show("Address must be in Dec");
                    // Returning before DialogResult is set keeps the dialog open and leaves every
                    // DemoPublic field unchanged.
                    return;
                }
                if ((TbLen2.Text == "") || !DemoPublic.CheckDecimal(TbLen2.Text))
                {
                    MessageBox.Show("Len must be in Dec");
                    return;
                }
            }
            DemoPublic.OptionFlg = CkOption.Checked;
            DemoPublic.bBank2 = (byte)CbBank2.SelectedIndex;
            DemoPublic.sAddress2 = TbAddress2.Text;
            DemoPublic.sCnt2 = TbLen2.Text;
            // Setting DialogResult closes the form when it was shown modally.
            DialogResult = DialogResult.OK;
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.CkOption = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CbBank2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbAddress2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TbLen2 = new System.Windows.Forms.TextBox();
            this.BtOK = new System.Windows.Forms.Button();
            this.BtCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CkOption
            // 
            this.CkOption.AutoSize = true;
            this.CkOption.Location = new System.Drawing.Point(12, 12);
            this.CkOption.Name = "CkOption";
            this.CkOption.TabIndex = 0;
            this.CkOption.Text = "Also read";
            this.CkOption.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Memory：";
            // 
            // CbBank2
            // 
            this.CbBank2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBank2.Items.AddRange(new object[] {
            "00:Reserved",
            "01:UII",
            "10:TID",
            "11:User"});
            this.CbBank2.Location = new System.Drawing.Point(90, 40);
            this.CbBank2.Name = "CbBank2";
            this.CbBank2.Size = new System.Drawing.Size(93, 20);
            this.CbBank2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Text = "Adr：";
            // 
            // TbAddress2
            // 
            this.TbAddress2.Location = new System.Drawing.Point(90, 69);
            this.TbAddress2.Name = "TbAddress2";
            this.TbAddress2.Size = new System.Drawing.Size(40, 21);
            this.TbAddress2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 101);
            this.label3.Name = "label3";
            this.label3.Text = "Len(Word)：";
            // 
            // TbLen2
            // 
            this.TbLen2.Location = new System.Drawing.Point(90, 98);
            this.TbLen2.Name = "TbLen2";
            this.TbLen2.Size = new System.Drawing.Size(40, 21);
            this.TbLen2.TabIndex = 3;
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(12, 132);
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(75, 23);
            this.BtOK.TabIndex = 4;
            this.BtOK.Text = "OK";
            this.BtOK.UseVisualStyleBackColor = true;
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(108, 132);
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(75, 23);
            this.BtCancel.TabIndex = 5;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.UseVisualStyleBackColor = true;
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // fmReadQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 168);
            this.Controls.Add(this.CkOption);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CbBank2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TbAddress2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TbLen2);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.BtCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmReadQ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anti-collision Read Data";
            this.Load += new System.EventHandler(this.fmReadQ_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
