namespace RFID
{
    partial class FmSelect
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

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.CbIndex1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CbTarget = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CbAction = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CbBank = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TbPtr = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TbLen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TbMask = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CbTruncate = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BtAddSelect = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.CbIndex2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.BtDeleteSelect = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.CbIndex3 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TbSnum1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.BtChooseSelect = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.BtReadSelect = new System.Windows.Forms.Button();
            this.TbSnum2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CbIndex4 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.LvSelect = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(3, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "Add Select";
            // 
            // CbIndex1
            // 
            this.CbIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.CbIndex1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbIndex1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbIndex1.FormattingEnabled = true;
            this.CbIndex1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.CbIndex1.Location = new System.Drawing.Point(52, 27);
            this.CbIndex1.Name = "CbIndex1";
            this.CbIndex1.Size = new System.Drawing.Size(48, 20);
            this.CbIndex1.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(6, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 28;
            this.label8.Text = "SIndex:";
            // 
            // CbTarget
            // 
            this.CbTarget.BackColor = System.Drawing.SystemColors.Window;
            this.CbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTarget.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbTarget.FormattingEnabled = true;
            this.CbTarget.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.CbTarget.Location = new System.Drawing.Point(160, 27);
            this.CbTarget.Name = "CbTarget";
            this.CbTarget.Size = new System.Drawing.Size(48, 20);
            this.CbTarget.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(111, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "Target:";
            // 
            // CbAction
            // 
            this.CbAction.BackColor = System.Drawing.SystemColors.Window;
            this.CbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAction.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbAction.FormattingEnabled = true;
            this.CbAction.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.CbAction.Location = new System.Drawing.Point(267, 27);
            this.CbAction.Name = "CbAction";
            this.CbAction.Size = new System.Drawing.Size(48, 20);
            this.CbAction.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(217, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "Action:";
            // 
            // CbBank
            // 
            this.CbBank.BackColor = System.Drawing.SystemColors.Window;
            this.CbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbBank.FormattingEnabled = true;
            this.CbBank.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.CbBank.Location = new System.Drawing.Point(52, 54);
            this.CbBank.Name = "CbBank";
            this.CbBank.Size = new System.Drawing.Size(48, 20);
            this.CbBank.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 34;
            this.label3.Text = "Bank:";
            // 
            // TbPtr
            // 
            this.TbPtr.BackColor = System.Drawing.SystemColors.Window;
            this.TbPtr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbPtr.Location = new System.Drawing.Point(160, 55);
            this.TbPtr.Name = "TbPtr";
            this.TbPtr.Size = new System.Drawing.Size(48, 21);
            this.TbPtr.TabIndex = 5;
            this.TbPtr.Text = "16";
            this.TbPtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(111, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 47;
            this.label11.Text = "Ptr:";
            // 
            // TbLen
            // 
            this.TbLen.BackColor = System.Drawing.SystemColors.Window;
            this.TbLen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbLen.Location = new System.Drawing.Point(267, 54);
            this.TbLen.Name = "TbLen";
            this.TbLen.Size = new System.Drawing.Size(48, 21);
            this.TbLen.TabIndex = 6;
            this.TbLen.Text = "0";
            this.TbLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(217, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 49;
            this.label4.Text = "Len:";
            // 
            // TbMask
            // 
            this.TbMask.BackColor = System.Drawing.SystemColors.Window;
            this.TbMask.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbMask.Location = new System.Drawing.Point(70, 81);
            this.TbMask.Name = "TbMask";
            this.TbMask.Size = new System.Drawing.Size(63, 21);
            this.TbMask.TabIndex = 7;
            this.TbMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(5, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "Mask(Hex):";
            // 
            // CbTruncate
            // 
            this.CbTruncate.BackColor = System.Drawing.SystemColors.Window;
            this.CbTruncate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTruncate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbTruncate.FormattingEnabled = true;
            this.CbTruncate.Items.AddRange(new object[] {
            "0",
            "1"});
            this.CbTruncate.Location = new System.Drawing.Point(194, 81);
            this.CbTruncate.Name = "CbTruncate";
            this.CbTruncate.Size = new System.Drawing.Size(40, 20);
            this.CbTruncate.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(137, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 54;
            this.label7.Text = "Truncate:";
            // 
            // BtAddSelect
            // 
            this.BtAddSelect.BackColor = System.Drawing.SystemColors.Control;
            this.BtAddSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtAddSelect.Location = new System.Drawing.Point(240, 79);
            this.BtAddSelect.Name = "BtAddSelect";
            this.BtAddSelect.Size = new System.Drawing.Size(75, 23);
            this.BtAddSelect.TabIndex = 9;
            this.BtAddSelect.Text = "Add Select";
            this.BtAddSelect.UseVisualStyleBackColor = true;
            this.BtAddSelect.Click += new System.EventHandler(this.BtAddSelect_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(3, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 56;
            this.label9.Text = "Delete Select";
            // 
            // CbIndex2
            // 
            this.CbIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.CbIndex2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbIndex2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbIndex2.FormattingEnabled = true;
            this.CbIndex2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.CbIndex2.Location = new System.Drawing.Point(175, 122);
            this.CbIndex2.Name = "CbIndex2";
            this.CbIndex2.Size = new System.Drawing.Size(48, 20);
            this.CbIndex2.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(125, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 58;
            this.label10.Text = "SIndex:";
            // 
            // BtDeleteSelect
            // 
            this.BtDeleteSelect.BackColor = System.Drawing.SystemColors.Control;
            this.BtDeleteSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtDeleteSelect.Location = new System.Drawing.Point(240, 120);
            this.BtDeleteSelect.Name = "BtDeleteSelect";
            this.BtDeleteSelect.Size = new System.Drawing.Size(75, 23);
            this.BtDeleteSelect.TabIndex = 11;
            this.BtDeleteSelect.Text = "Del Select";
            this.BtDeleteSelect.UseVisualStyleBackColor = true;
            this.BtDeleteSelect.Click += new System.EventHandler(this.BtDeleteSelect_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(3, 145);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 60;
            this.label12.Text = "Choose Select";
            // 
            // CbIndex3
            // 
            this.CbIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.CbIndex3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbIndex3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbIndex3.FormattingEnabled = true;
            this.CbIndex3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.CbIndex3.Location = new System.Drawing.Point(52, 164);
            this.CbIndex3.Name = "CbIndex3";
            this.CbIndex3.Size = new System.Drawing.Size(53, 20);
            this.CbIndex3.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(3, 167);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 62;
            this.label13.Text = "SIndex:";
            // 
            // TbSnum1
            // 
            this.TbSnum1.BackColor = System.Drawing.SystemColors.Window;
            this.TbSnum1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbSnum1.Location = new System.Drawing.Point(175, 164);
            this.TbSnum1.Name = "TbSnum1";
            this.TbSnum1.Size = new System.Drawing.Size(48, 21);
            this.TbSnum1.TabIndex = 13;
            this.TbSnum1.Text = "0";
            this.TbSnum1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(125, 167);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 63;
            this.label14.Text = "Snum:";
            // 
            // BtChooseSelect
            // 
            this.BtChooseSelect.BackColor = System.Drawing.SystemColors.Control;
            this.BtChooseSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtChooseSelect.Location = new System.Drawing.Point(240, 162);
            this.BtChooseSelect.Name = "BtChooseSelect";
            this.BtChooseSelect.Size = new System.Drawing.Size(75, 23);
            this.BtChooseSelect.TabIndex = 14;
            this.BtChooseSelect.Text = "Choose Select";
            this.BtChooseSelect.UseVisualStyleBackColor = true;
            this.BtChooseSelect.Click += new System.EventHandler(this.BtChooseSelect_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(3, 190);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 66;
            this.label15.Text = "Read Select";
            // 
            // BtReadSelect
            // 
            this.BtReadSelect.BackColor = System.Drawing.SystemColors.Control;
            this.BtReadSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtReadSelect.Location = new System.Drawing.Point(240, 207);
            this.BtReadSelect.Name = "BtReadSelect";
            this.BtReadSelect.Size = new System.Drawing.Size(75, 23);
            this.BtReadSelect.TabIndex = 17;
            this.BtReadSelect.Text = "ReadSelect";
            this.BtReadSelect.UseVisualStyleBackColor = true;
            this.BtReadSelect.Click += new System.EventHandler(this.BtReadSelect_Click);
            // 
            // TbSnum2
            // 
            this.TbSnum2.BackColor = System.Drawing.SystemColors.Window;
            this.TbSnum2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbSnum2.Location = new System.Drawing.Point(175, 209);
            this.TbSnum2.Name = "TbSnum2";
            this.TbSnum2.Size = new System.Drawing.Size(48, 21);
            this.TbSnum2.TabIndex = 16;
            this.TbSnum2.Text = "0";
            this.TbSnum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(125, 212);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 69;
            this.label16.Text = "Snum:";
            // 
            // CbIndex4
            // 
            this.CbIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.CbIndex4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbIndex4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbIndex4.FormattingEnabled = true;
            this.CbIndex4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.CbIndex4.Location = new System.Drawing.Point(52, 209);
            this.CbIndex4.Name = "CbIndex4";
            this.CbIndex4.Size = new System.Drawing.Size(53, 20);
            this.CbIndex4.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(3, 212);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 68;
            this.label17.Text = "SIndex:";
            // 
            // LvSelect
            // 
            this.LvSelect.BackColor = System.Drawing.Color.White;
            this.LvSelect.GridLines = true;
            this.LvSelect.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvSelect.Location = new System.Drawing.Point(5, 236);
            this.LvSelect.MultiSelect = false;
            this.LvSelect.Name = "LvSelect";
            this.LvSelect.Size = new System.Drawing.Size(310, 213);
            this.LvSelect.TabIndex = 72;
            this.LvSelect.UseCompatibleStateImageBehavior = false;
            this.LvSelect.View = System.Windows.Forms.View.Details;
            // 
            // FmSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(325, 461);
            this.ControlBox = false;
            this.Controls.Add(this.LvSelect);
            this.Controls.Add(this.BtReadSelect);
            this.Controls.Add(this.TbSnum2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.CbIndex4);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.BtChooseSelect);
            this.Controls.Add(this.TbSnum1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.CbIndex3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.BtDeleteSelect);
            this.Controls.Add(this.CbIndex2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.BtAddSelect);
            this.Controls.Add(this.CbTruncate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TbMask);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TbLen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TbPtr);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.CbBank);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CbAction);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CbTarget);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CbIndex1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSelect";
            this.Text = "Select操作";
            this.Load += new System.EventHandler(this.FmSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CbIndex1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CbTarget;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CbAction;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CbBank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbPtr;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TbLen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbMask;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CbTruncate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BtAddSelect;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CbIndex2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button BtDeleteSelect;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox CbIndex3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TbSnum1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button BtChooseSelect;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button BtReadSelect;
        private System.Windows.Forms.TextBox TbSnum2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox CbIndex4;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.ListView LvSelect;
    }
}
