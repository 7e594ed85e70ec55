namespace RFID
{
    partial class Demo_main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Demo_main));
            this.MS = new System.Windows.Forms.MenuStrip();
            this.TSM1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM2 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM3 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM4 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM5 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PL_CommonOpt = new System.Windows.Forms.Panel();
            this.CkCRC = new System.Windows.Forms.CheckBox();
            this.BtConnect = new System.Windows.Forms.Button();
            this.BtReadRLM = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BtExit = new System.Windows.Forms.Button();
            this.BtClearRecord = new System.Windows.Forms.Button();
            this.BtSaveRecord = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.Menu_tx = new System.Windows.Forms.TextBox();
            this.Tab1 = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.Tb_Main_Info = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.TbTagNum = new System.Windows.Forms.Label();
            this.lab = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.LvControl = new System.Windows.Forms.ListView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.sLbVersion = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.sLbFre = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.sLbPower = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.sLbStatus = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.sLbBaud = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.sLbCom = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.MS.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.PL_CommonOpt.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // MS
            // 
            this.MS.BackColor = System.Drawing.Color.Transparent;
            this.MS.Dock = System.Windows.Forms.DockStyle.None;
            this.MS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSM1,
            this.TSM2,
            this.TSM3,
            this.TSM4,
            this.TSM5,
            this.TSM6});
            this.MS.Location = new System.Drawing.Point(8, 10);
            this.MS.Name = "MS";
            this.MS.Size = new System.Drawing.Size(523, 25);
            this.MS.TabIndex = 40;
            this.MS.TabStop = true;
            // 
            // TSM1
            // 
            this.TSM1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSM1.Name = "TSM1";
            this.TSM1.Size = new System.Drawing.Size(150, 21);
            this.TSM1.Text = "CommunicationSetting";
            this.TSM1.Click += new System.EventHandler(this.TSM1_Click);
            this.TSM1.MouseLeave += new System.EventHandler(this.TSM1_MouseLeave);
            this.TSM1.MouseHover += new System.EventHandler(this.TSM1_MouseHover);
            // 
            // TSM2
            // 
            this.TSM2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSM2.Name = "TSM2";
            this.TSM2.Size = new System.Drawing.Size(98, 21);
            this.TSM2.Text = "DeviceSetting";
            this.TSM2.Click += new System.EventHandler(this.TSM2_Click);
            this.TSM2.MouseLeave += new System.EventHandler(this.TSM2_MouseLeave);
            this.TSM2.MouseHover += new System.EventHandler(this.TSM2_MouseHover);
            // 
            // TSM3
            // 
            this.TSM3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSM3.Name = "TSM3";
            this.TSM3.Size = new System.Drawing.Size(105, 21);
            this.TSM3.Text = "EPC Operation";
            this.TSM3.Click += new System.EventHandler(this.TSM3_Click);
            this.TSM3.MouseLeave += new System.EventHandler(this.TSM3_MouseLeave);
            this.TSM3.MouseHover += new System.EventHandler(this.TSM3_MouseHover);
            // 
            // TSM4
            // 
            this.TSM4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSM4.Name = "TSM4";
            this.TSM4.Size = new System.Drawing.Size(54, 21);
            this.TSM4.Text = "Select";
            this.TSM4.Click += new System.EventHandler(this.TSM4_Click);
            this.TSM4.MouseLeave += new System.EventHandler(this.TSM4_MouseLeave);
            this.TSM4.MouseHover += new System.EventHandler(this.TSM4_MouseHover);
            // 
            // TSM5
            // 
            this.TSM5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSM5.Name = "TSM5";
            this.TSM5.Size = new System.Drawing.Size(53, 21);
            this.TSM5.Text = "Other";
            this.TSM5.Click += new System.EventHandler(this.TSM5_Click);
            this.TSM5.MouseLeave += new System.EventHandler(this.TSM5_MouseLeave);
            this.TSM5.MouseHover += new System.EventHandler(this.TSM5_MouseHover);
            // 
            // TSM6
            // 
            this.TSM6.BackColor = System.Drawing.Color.Transparent;
            this.TSM6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSM6.Name = "TSM6";
            this.TSM6.Size = new System.Drawing.Size(55, 21);
            this.TSM6.Text = "About";
            this.TSM6.Click += new System.EventHandler(this.TSM6_Click);
            this.TSM6.MouseLeave += new System.EventHandler(this.TSM6_MouseLeave);
            this.TSM6.MouseHover += new System.EventHandler(this.TSM6_MouseHover);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.PL_CommonOpt, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(550, 45);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.48689F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.51311F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(336, 605);
            this.tableLayoutPanel2.TabIndex = 41;
            // 
            // PL_CommonOpt
            // 
            this.PL_CommonOpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PL_CommonOpt.AutoScroll = true;
            this.PL_CommonOpt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PL_CommonOpt.Controls.Add(this.CkCRC);
            this.PL_CommonOpt.Controls.Add(this.BtConnect);
            this.PL_CommonOpt.Controls.Add(this.BtReadRLM);
            this.PL_CommonOpt.Controls.Add(this.label1);
            this.PL_CommonOpt.ForeColor = System.Drawing.Color.Black;
            this.PL_CommonOpt.Location = new System.Drawing.Point(4, 4);
            this.PL_CommonOpt.Name = "PL_CommonOpt";
            this.PL_CommonOpt.Size = new System.Drawing.Size(328, 49);
            this.PL_CommonOpt.TabIndex = 1;
            // 
            // CkCRC
            // 
            this.CkCRC.AutoSize = true;
            this.CkCRC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CkCRC.Location = new System.Drawing.Point(225, 24);
            this.CkCRC.Name = "CkCRC";
            this.CkCRC.Size = new System.Drawing.Size(42, 16);
            this.CkCRC.TabIndex = 3;
            this.CkCRC.Text = "CRC";
            this.CkCRC.UseVisualStyleBackColor = true;
            this.CkCRC.CheckedChanged += new System.EventHandler(this.CkCRC_CheckedChanged);
            // 
            // BtConnect
            // 
            this.BtConnect.BackColor = System.Drawing.SystemColors.Control;
            this.BtConnect.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.BtConnect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtConnect.Location = new System.Drawing.Point(20, 20);
            this.BtConnect.Name = "BtConnect";
            this.BtConnect.Size = new System.Drawing.Size(75, 23);
            this.BtConnect.TabIndex = 1;
            this.BtConnect.Text = "Connect";
            this.BtConnect.UseVisualStyleBackColor = true;
            this.BtConnect.Click += new System.EventHandler(this.BtConnect_Click);
            // 
            // BtReadRLM
            // 
            this.BtReadRLM.BackColor = System.Drawing.SystemColors.Control;
            this.BtReadRLM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtReadRLM.Location = new System.Drawing.Point(113, 20);
            this.BtReadRLM.Name = "BtReadRLM";
            this.BtReadRLM.Size = new System.Drawing.Size(93, 23);
            this.BtReadRLM.TabIndex = 2;
            this.BtReadRLM.Text = "RLM Info";
            this.BtReadRLM.UseVisualStyleBackColor = true;
            this.BtReadRLM.Click += new System.EventHandler(this.BtReadRLM_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(-1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Basic Operation";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.BtExit);
            this.panel3.Controls.Add(this.BtClearRecord);
            this.panel3.Controls.Add(this.BtSaveRecord);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Location = new System.Drawing.Point(4, 538);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(328, 63);
            this.panel3.TabIndex = 4;
            // 
            // BtExit
            // 
            this.BtExit.BackColor = System.Drawing.SystemColors.Control;
            this.BtExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtExit.Location = new System.Drawing.Point(231, 28);
            this.BtExit.Name = "BtExit";
            this.BtExit.Size = new System.Drawing.Size(75, 23);
            this.BtExit.TabIndex = 36;
            this.BtExit.Text = "Quit";
            this.BtExit.UseVisualStyleBackColor = true;
            this.BtExit.Click += new System.EventHandler(this.BtExit_Click);
            // 
            // BtClearRecord
            // 
            this.BtClearRecord.BackColor = System.Drawing.SystemColors.Control;
            this.BtClearRecord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtClearRecord.Location = new System.Drawing.Point(128, 28);
            this.BtClearRecord.Name = "BtClearRecord";
            this.BtClearRecord.Size = new System.Drawing.Size(75, 23);
            this.BtClearRecord.TabIndex = 35;
            this.BtClearRecord.Text = "Clear";
            this.BtClearRecord.UseVisualStyleBackColor = true;
            this.BtClearRecord.Click += new System.EventHandler(this.BtClearRecord_Click);
            // 
            // BtSaveRecord
            // 
            this.BtSaveRecord.BackColor = System.Drawing.SystemColors.Control;
            this.BtSaveRecord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtSaveRecord.Location = new System.Drawing.Point(19, 28);
            this.BtSaveRecord.Name = "BtSaveRecord";
            this.BtSaveRecord.Size = new System.Drawing.Size(75, 23);
            this.BtSaveRecord.TabIndex = 34;
            this.BtSaveRecord.Text = "Save";
            this.BtSaveRecord.UseVisualStyleBackColor = true;
            this.BtSaveRecord.Click += new System.EventHandler(this.BtSaveRecord_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(1, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0, 12);
            this.label17.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.Menu_tx);
            this.panel1.Controls.Add(this.Tab1);
            this.panel1.Location = new System.Drawing.Point(4, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(328, 471);
            this.panel1.TabIndex = 5;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(-1, 17);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(10, 455);
            this.textBox1.TabIndex = 40;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.ForeColor = System.Drawing.Color.Red;
            this.textBox2.Location = new System.Drawing.Point(-3, 463);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(335, 14);
            this.textBox2.TabIndex = 39;
            // 
            // Menu_tx
            // 
            this.Menu_tx.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_tx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Menu_tx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Menu_tx.Location = new System.Drawing.Point(-3, 3);
            this.Menu_tx.Name = "Menu_tx";
            this.Menu_tx.ReadOnly = true;
            this.Menu_tx.Size = new System.Drawing.Size(335, 14);
            this.Menu_tx.TabIndex = 0;
            this.Menu_tx.Text = " XX";
            // 
            // Tab1
            // 
            this.Tab1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tab1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.Tab1.ItemSize = new System.Drawing.Size(1, 1);
            this.Tab1.Location = new System.Drawing.Point(0, 11);
            this.Tab1.Margin = new System.Windows.Forms.Padding(0);
            this.Tab1.Name = "Tab1";
            this.Tab1.Padding = new System.Drawing.Point(0, 0);
            this.Tab1.SelectedIndex = 0;
            this.Tab1.Size = new System.Drawing.Size(335, 461);
            this.Tab1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(14, 45);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(530, 605);
            this.tableLayoutPanel3.TabIndex = 42;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.AutoScroll = true;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label28);
            this.panel6.Controls.Add(this.Tb_Main_Info);
            this.panel6.Location = new System.Drawing.Point(4, 492);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(522, 109);
            this.panel6.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(-3, 1);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 21;
            this.label28.Text = "Status";
            // 
            // Tb_Main_Info
            // 
            this.Tb_Main_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tb_Main_Info.BackColor = System.Drawing.SystemColors.Control;
            this.Tb_Main_Info.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tb_Main_Info.Location = new System.Drawing.Point(3, 16);
            this.Tb_Main_Info.Multiline = true;
            this.Tb_Main_Info.Name = "Tb_Main_Info";
            this.Tb_Main_Info.ReadOnly = true;
            this.Tb_Main_Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Tb_Main_Info.Size = new System.Drawing.Size(522, 88);
            this.Tb_Main_Info.TabIndex = 39;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.AutoScroll = true;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.TbTagNum);
            this.panel7.Controls.Add(this.lab);
            this.panel7.Controls.Add(this.label29);
            this.panel7.Controls.Add(this.LvControl);
            this.panel7.Location = new System.Drawing.Point(4, 85);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(522, 400);
            this.panel7.TabIndex = 4;
            // 
            // TbTagNum
            // 
            this.TbTagNum.AutoSize = true;
            this.TbTagNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TbTagNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbTagNum.Location = new System.Drawing.Point(80, 382);
            this.TbTagNum.Name = "TbTagNum";
            this.TbTagNum.Size = new System.Drawing.Size(16, 16);
            this.TbTagNum.TabIndex = 40;
            this.TbTagNum.Text = "0";
            // 
            // lab
            // 
            this.lab.AutoSize = true;
            this.lab.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab.Location = new System.Drawing.Point(-3, 382);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(64, 16);
            this.lab.TabIndex = 39;
            this.lab.Text = "Tag Num";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(-3, 1);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 12);
            this.label29.TabIndex = 21;
            this.label29.Text = "Imformation";
            // 
            // LvControl
            // 
            this.LvControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LvControl.BackColor = System.Drawing.Color.White;
            this.LvControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LvControl.ForeColor = System.Drawing.Color.Black;
            this.LvControl.FullRowSelect = true;
            this.LvControl.GridLines = true;
            this.LvControl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvControl.Location = new System.Drawing.Point(3, 16);
            this.LvControl.MultiSelect = false;
            this.LvControl.Name = "LvControl";
            this.LvControl.Size = new System.Drawing.Size(531, 361);
            this.LvControl.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.LvControl.TabIndex = 38;
            this.LvControl.UseCompatibleStateImageBehavior = false;
            this.LvControl.View = System.Windows.Forms.View.Details;
            this.LvControl.SelectedIndexChanged += new System.EventHandler(this.LvControl_SelectedIndexChanged_1);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.sLbVersion);
            this.panel4.Controls.Add(this.label26);
            this.panel4.Controls.Add(this.sLbFre);
            this.panel4.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.sLbPower);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.sLbStatus);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.sLbBaud);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.sLbCom);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Location = new System.Drawing.Point(4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(522, 74);
            this.panel4.TabIndex = 0;
            // 
            // sLbVersion
            // 
            this.sLbVersion.BackColor = System.Drawing.SystemColors.Window;
            this.sLbVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sLbVersion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sLbVersion.Location = new System.Drawing.Point(82, 17);
            this.sLbVersion.Name = "sLbVersion";
            this.sLbVersion.Size = new System.Drawing.Size(127, 18);
            this.sLbVersion.TabIndex = 18;
            this.sLbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(13, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 17;
            this.label26.Text = "Device：";
            // 
            // sLbFre
            // 
            this.sLbFre.BackColor = System.Drawing.SystemColors.Window;
            this.sLbFre.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sLbFre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sLbFre.Location = new System.Drawing.Point(82, 43);
            this.sLbFre.Name = "sLbFre";
            this.sLbFre.Size = new System.Drawing.Size(127, 18);
            this.sLbFre.TabIndex = 36;
            this.sLbFre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(13, 46);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 35;
            this.label33.Text = "RF Freq.：";
            // 
            // sLbPower
            // 
            this.sLbPower.BackColor = System.Drawing.SystemColors.Window;
            this.sLbPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sLbPower.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sLbPower.Location = new System.Drawing.Point(295, 43);
            this.sLbPower.Name = "sLbPower";
            this.sLbPower.Size = new System.Drawing.Size(54, 18);
            this.sLbPower.TabIndex = 33;
            this.sLbPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label35.Location = new System.Drawing.Point(228, 46);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(83, 12);
            this.label35.TabIndex = 34;
            this.label35.Text = "Output Pow.：";
            // 
            // sLbStatus
            // 
            this.sLbStatus.BackColor = System.Drawing.SystemColors.Window;
            this.sLbStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sLbStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sLbStatus.Location = new System.Drawing.Point(440, 43);
            this.sLbStatus.Name = "sLbStatus";
            this.sLbStatus.Size = new System.Drawing.Size(72, 18);
            this.sLbStatus.TabIndex = 30;
            this.sLbStatus.Text = "Disconnected";
            this.sLbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sLbStatus.Click += new System.EventHandler(this.sLbStatus_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(366, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 29;
            this.label24.Text = "Status：";
            // 
            // sLbBaud
            // 
            this.sLbBaud.BackColor = System.Drawing.SystemColors.Window;
            this.sLbBaud.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sLbBaud.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sLbBaud.Location = new System.Drawing.Point(440, 17);
            this.sLbBaud.Name = "sLbBaud";
            this.sLbBaud.Size = new System.Drawing.Size(72, 18);
            this.sLbBaud.TabIndex = 28;
            this.sLbBaud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(366, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 12);
            this.label22.TabIndex = 27;
            this.label22.Text = "Baud Rating：";
            // 
            // sLbCom
            // 
            this.sLbCom.BackColor = System.Drawing.SystemColors.Window;
            this.sLbCom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sLbCom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sLbCom.Location = new System.Drawing.Point(295, 17);
            this.sLbCom.Name = "sLbCom";
            this.sLbCom.Size = new System.Drawing.Size(54, 18);
            this.sLbCom.TabIndex = 25;
            this.sLbCom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(228, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 26;
            this.label19.Text = "COM：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(-3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "Status";
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Demo_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(900, 677);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.MS);
            this.Controls.Add(this.tableLayoutPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Demo_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MS.ResumeLayout(false);
            this.MS.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.PL_CommonOpt.ResumeLayout(false);
            this.PL_CommonOpt.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.ToolStripMenuItem TSM4;
        public System.Windows.Forms.ToolStripMenuItem TSM5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel PL_CommonOpt;
        private System.Windows.Forms.CheckBox CkCRC;
        public System.Windows.Forms.Button BtConnect;
        public System.Windows.Forms.Button BtReadRLM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Button BtExit;
        public System.Windows.Forms.Button BtClearRecord;
        public System.Windows.Forms.Button BtSaveRecord;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox Menu_tx;
        private System.Windows.Forms.TabControl Tab1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label TbTagNum;
        private System.Windows.Forms.Label lab;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.ListView LvControl;
        public System.Windows.Forms.Label sLbFre;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.Label sLbPower;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.Label sLbStatus;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label sLbBaud;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label sLbCom;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox Tb_Main_Info;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label sLbVersion;
        public System.Windows.Forms.ToolStripMenuItem TSM1;
        public System.Windows.Forms.ToolStripMenuItem TSM2;
        public System.Windows.Forms.ToolStripMenuItem TSM3;
        public System.Windows.Forms.ToolStripMenuItem TSM6;
        public System.Windows.Forms.MenuStrip MS;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Timer timer2;
    }
}
