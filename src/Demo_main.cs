/*
 * Main window of the RFID reader demo. It keeps one instance of each child form and shows one of
 * them at a time inside the tab control when a menu item is clicked. Form1_Load seeds the shared
 * DemoPublic state and registers this form as DemoPublic.PublicDM, so timer2 and other code can
 * post work to it. The Connect button runs a connect, then power, frequency and device-info reads
 * through PublicFunction, with short sleeps between them. The button's own text records whether
 * the next click connects or disconnects. timer1 drops the connection when the COM port count
 * falls, and timer2 posts DemoPublic.ShowUii to this form.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RFID.Public;
using System.IO;

namespace RFID
{
    public partial class Demo_main : Form
    {
        /// <summary>
        /// Child forms are created with the main form and reused. Each menu handler replaces its
        /// form with a new instance only if the field is null or the form has been disposed, for
        /// example after the user closed a floating window.
        /// </summary>
        FmSetCom childfm_setcom = new FmSetCom();
        FmProductInfo childfm_productinfo = new FmProductInfo();
        FmTabPowerFre childfm_powerfre = new FmTabPowerFre();
        FmTabEPC childfm_epc = new FmTabEPC();
        FmSelect childfm_select = new FmSelect();
        FmTabRegister childfm_register = new FmTabRegister();
        FmAboutAndHelp childfm_AboutAndHelp = new FmAboutAndHelp();
        /// <summary>
        /// The paint styles are set before InitializeComponent so that every control built
        /// afterwards draws on a double-buffered form that repaints on resize, which limits
        /// flicker.
        /// </summary>
        public Demo_main()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);             
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);           
            InitializeComponent();          
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Column order matters: LvControl_SelectedIndexChanged_1 reads SubItems[1] as the EPC,
            // and BtSaveRecord_Click writes cells in this order.
            LvControl.Columns.Add("Staus", 40, HorizontalAlignment.Center);
            LvControl.Columns.Add("EPC", 120, HorizontalAlignment.Left);
            LvControl.Columns.Add("Operation Times", 65, HorizontalAlignment.Center);
            LvControl.Columns.Add("Memory", 55, HorizontalAlignment.Center);
            LvControl.Columns.Add("Address", 40, HorizontalAlignment.Center);
            LvControl.Columns.Add("Length", 40, HorizontalAlignment.Center);
            LvControl.Columns.Add("Data", 80, HorizontalAlignment.Center);
            LvControl.Columns.Add("Error Code", 65, HorizontalAlignment.Center);
            LvControl.Visible = true;            
            // Resets the shared reader state each time the main form loads. Port null and baud 0
            // mean nothing is chosen yet.
            DemoPublic.Start_Path = Application.StartupPath;
            DemoPublic.sPort = null;
            DemoPublic.Baud = 0;
            DemoPublic.flag = 0;
            DemoPublic.Version[0] = 1;
            DemoPublic.Enable_flg = false;
            DemoPublic.FreMode = 0;
            // Default frequency range is split into integer and fractional parts. The sLbFre
            // format in BtConnect_Click would show it as "920.375-924.625MHz" because sFreD and
            // eFreD are padded to three digits.
            DemoPublic.FreBase = 1;
            DemoPublic.FreChannel = 16;
            DemoPublic.FreHop = 0;
            DemoPublic.FreSpc = 2;
            DemoPublic.sFreI = 920;
            DemoPublic.sFreD = 375;
            DemoPublic.eFreD = 625;
            DemoPublic.eFreI = 924;
            // Must be set before timer2 fires, since timer2_Tick calls BeginInvoke on
            // DemoPublic.PublicDM.
            DemoPublic.PublicDM = this;
            sLbCom.Text = "";
            sLbBaud.Text = "";
            sLbFre.Text = "";
            sLbPower.Text = "";
            sLbStatus.Text = "Disconnected";
            // Tab1 has OwnerDrawFixed mode and a 1x1 item size, so its tab strip is effectively
            // hidden. Each view is a single page holding one embedded child form.
            Tab1.TabPages.Clear();
            Menu_tx.Text = " Freq./Pow. Setting";
            TabPage page = new TabPage();
            page.BackColor = Color.Black;
            page.BorderStyle = BorderStyle.None;
            if ((childfm_powerfre == null) || (childfm_powerfre.IsDisposed))
            {
                childfm_powerfre = new FmTabPowerFre();
            }
            // TopLevel must be false before the form is added to a page's Controls, because
            // WinForms rejects adding a top-level form as a child control.
            childfm_powerfre.TopLevel = false;
            childfm_powerfre.Dock = DockStyle.Fill;
            page.Controls.Add(childfm_powerfre);
            Tab1.TabPages.Add(page);           
            this.ResumeLayout(false);
            this.PerformLayout();           
            // The main form is shown before the communication-settings window, and that window is
            // made TopMost so it stays above the main form after load.
            this.Show();
            childfm_powerfre.Show();
            BtConnect.Focus();
            childfm_setcom.Show();           
            childfm_setcom.TopMost = true;       
        }
        /// <summary>
        /// Write-only property that replaces the whole status text box. Pair it with GetInfoText to
        /// append.
        /// </summary>
        public string SetInfoText
        {
            set { Tb_Main_Info.Text = value; }
        }
        public string GetInfoText
        {
            get { return Tb_Main_Info.Text; }
        }
        public string SetTagNumText
        {
            set { TbTagNum.Text = value; }
        }
        /// <summary>
        /// Each menu item turns red while hovered and black on leave. All six items follow the same
        /// pattern.
        /// </summary>
        private void TSM1_MouseHover(object sender, EventArgs e)
        {
            TSM1.ForeColor = Color.Red;
        }
        private void TSM1_MouseLeave(object sender, EventArgs e)
        {
            TSM1.ForeColor = Color.Black;
        }
        private void TSM2_MouseHover(object sender, EventArgs e)
        {
            TSM2.ForeColor = Color.Red;
        }
        private void TSM2_MouseLeave(object sender, EventArgs e)
        {
            TSM2.ForeColor = Color.Black;
        }
        private void TSM3_MouseHover(object sender, EventArgs e)
        {
            TSM3.ForeColor = Color.Red;
        }
        private void TSM3_MouseLeave(object sender, EventArgs e)
        {
            TSM3.ForeColor = Color.Black;
        }
        private void TSM4_MouseHover(object sender, EventArgs e)
        {
            TSM4.ForeColor = Color.Red;
        }
        private void TSM4_MouseLeave(object sender, EventArgs e)
        {
            TSM4.ForeColor = Color.Black;
        }
        private void TSM5_MouseHover(object sender, EventArgs e)
        {
            TSM5.ForeColor = Color.Red;
        }
        private void TSM5_MouseLeave(object sender, EventArgs e)
        {
            TSM5.ForeColor = Color.Black;
        }
        private void TSM6_MouseHover(object sender, EventArgs e)
        {
            TSM6.ForeColor = Color.Red;
        }
        private void TSM6_MouseLeave(object sender, EventArgs e)
        {
            TSM6.ForeColor = Color.Black;
        }
        /// <summary>
        /// Draws the tab text centred in blue over a transparent rectangle that spans the tab row.
        /// It then paints a solid black block, a gradient from black to black, starting 15 pixels
        /// inside the control's bottom-right corner. Alignment is forced to Top just before the
        /// switch, so only the Top case is ever taken.
        /// </summary>
        private void Tab1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle paddingRect = this.Tab1.GetTabRect(this.Tab1.TabPages.Count - 1);
            Rectangle bgRect = new Rectangle(new Point(this.Tab1.GetTabRect(0).X - 5, paddingRect.Y - 5), new Size(this.Tab1.Width + 5, paddingRect.Height + 5));
            Rectangle bgFillRect = Rectangle.Empty;
            Tab1.Alignment = TabAlignment.Top;
            switch (this.Tab1.Alignment)
            {
                case TabAlignment.Top:
                    bgFillRect = new Rectangle(new Point(this.Tab1.Width -15, this.Tab1.Height -15), new Size(this.Tab1.Width + 15, this.Tab1.Height + 15));
                    break;
                case TabAlignment.Bottom:
                    bgFillRect = new Rectangle(new Point(this.Tab1.GetTabRect(0).X -5, paddingRect.Y - 5), new Size(this.Tab1.Width + 5, paddingRect.Height + 5));
                    break;
                case TabAlignment.Left:
                    bgFillRect = new Rectangle(new Point(paddingRect.X, paddingRect.Y + paddingRect.Height), new Size(paddingRect.Width, this.Height - paddingRect.Y - paddingRect.Height));
                    break;
                case TabAlignment.Right:
                    bgFillRect = new Rectangle(new Point(paddingRect.X, paddingRect.Y + paddingRect.Height), new Size(paddingRect.Width, this.Height - paddingRect.Y - paddingRect.Height));
                    break;
            }
            // Brushes, font and StringFormat are created on each draw and disposed at the end, so
            // no GDI objects carry over between paints.
            Brush bgbBrush = new SolidBrush(Color.Transparent);
            Font tabFont = new Font("Tahoma", 9);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            Color foreColor = Color.Blue;
            this.Tab1.TabPages[0].BorderStyle = BorderStyle.None;
            Brush fontBrush = new SolidBrush(foreColor);
            g.FillRectangle(bgbBrush, bgRect);
            g.DrawString(this.Tab1.TabPages[e.Index].Text, tabFont, fontBrush, bgRect, sf);

            if (bgFillRect != Rectangle.Empty)
            {
                Brush bgfBb = new System.Drawing.Drawing2D.LinearGradientBrush(bgFillRect, Color.Black, Color.Black, 45f);
                g.FillRectangle(bgfBb, bgFillRect);
                bgfBb.Dispose();
            }
            bgbBrush.Dispose();
            tabFont.Dispose();
            sf.Dispose();
            fontBrush.Dispose();

        }
        /// <summary>
        /// Highlights the clicked item and clears the others. Communication settings open as a
        /// separate window rather than inside Tab1, so the current tab page is left untouched.
        /// </summary>
        private void TSM1_Click(object sender, EventArgs e)
        {
            TSM1.BackColor = Color.BurlyWood;
            TSM2.BackColor = Color.Transparent;
            TSM3.BackColor = Color.Transparent;
            TSM4.BackColor = Color.Transparent;
            TSM5.BackColor = Color.Transparent;
            TSM5.BackColor = Color.Transparent;
            TSM6.BackColor = Color.Transparent;
            if ((childfm_setcom == null) || (childfm_setcom.IsDisposed))
            {
                childfm_setcom = new FmSetCom();
            }
            childfm_setcom.Show();
            childfm_setcom.Focus();
        }
        private void TSM2_Click(object sender, EventArgs e)
        {
            TSM1.BackColor = Color.Transparent;
            TSM2.BackColor = Color.BurlyWood;
            TSM3.BackColor = Color.Transparent;
            TSM4.BackColor = Color.Transparent;
            TSM5.BackColor = Color.Transparent;
            TSM5.BackColor = Color.Transparent;
            TSM6.BackColor = Color.Transparent;
            // Clearing TabPages detaches the previous child form without disposing it, so the same
            // instance can be embedded again when its menu item is chosen later.
            Tab1.TabPages.Clear();
            Menu_tx.Text = " Freq./Pow. Setting";
            TabPage page = new TabPage();
            page.BackColor = Color.Black;
            page.BorderStyle = BorderStyle.None;
            if ((childfm_powerfre == null) || (childfm_powerfre.IsDisposed))
            {
                childfm_powerfre = new FmTabPowerFre();
            }
            childfm_powerfre.TopLevel = false;
            childfm_powerfre.Dock = DockStyle.Fill;
            page.Controls.Add(childfm_powerfre);
            Tab1.TabPages.Add(page);
            childfm_powerfre.Show();
        }
        /// <summary>
        /// Same swap pattern as TSM2_Click, using the EPC operation form. The same instance is
        /// reused so its checkbox and button state survives menu switches, and BtConnect_Click and
        /// LvControl rely on it.
        /// </summary>
        private void TSM3_Click(object sender, EventArgs e)
        {
            TSM1.BackColor = Color.Transparent;
            TSM2.BackColor = Color.Transparent;
            TSM3.BackColor = Color.BurlyWood;
            TSM4.BackColor = Color.Transparent;           
            TSM5.BackColor = Color.Transparent;
            TSM5.BackColor = Color.Transparent;
            TSM6.BackColor = Color.Transparent;
            Tab1.TabPages.Clear();
            Menu_tx.Text = " EPC Protocol Operation";
            TabPage page = new TabPage();
            page.BackColor = Color.Black;
            page.BorderStyle = BorderStyle.None;
            if ((childfm_epc == null) || (childfm_epc.IsDisposed))
            {
                childfm_epc = new FmTabEPC();
            }
            childfm_epc.TopLevel = false;
            childfm_epc.Dock = DockStyle.Fill;
            page.Controls.Add(childfm_epc);
            Tab1.TabPages.Add(page);
            childfm_epc.Show();
        }
        /// <summary>
        /// Same swap pattern, embedding the Select form in a fresh tab page.
        /// </summary>
        private void TSM4_Click(object sender, EventArgs e)
        {
            TSM1.BackColor = Color.Transparent;
            TSM2.BackColor = Color.Transparent;
            TSM3.BackColor = Color.Transparent;
            TSM4.BackColor = Color.BurlyWood;         
            TSM5.BackColor = Color.Transparent;
            TSM5.BackColor = Color.Transparent;
            TSM6.BackColor = Color.Transparent;
            Tab1.TabPages.Clear();
            Menu_tx.Text = " Select Operation";
            TabPage page = new TabPage();
            page.BackColor = Color.Black;
            page.BorderStyle = BorderStyle.None;
            if ((childfm_select == null) || (childfm_select.IsDisposed))
            {
                childfm_select = new FmSelect();
            }
            childfm_select.TopLevel = false;
            childfm_select.Dock = DockStyle.Fill;
            page.Controls.Add(childfm_select);
            Tab1.TabPages.Add(page);
            childfm_select.Show();
        }
        /// <summary>
        /// Same swap pattern, embedding the register form.
        /// </summary>
        private void TSM5_Click(object sender, EventArgs e)
        {
            TSM1.BackColor = Color.Transparent;
            TSM2.BackColor = Color.Transparent;
            TSM3.BackColor = Color.Transparent;
            TSM4.BackColor = Color.Transparent;
            TSM5.BackColor = Color.BurlyWood;
            TSM6.BackColor = Color.Transparent;
            Tab1.TabPages.Clear();
            Menu_tx.Text = " Register Operation";
            TabPage page = new TabPage();
            page.BackColor = Color.Black;
            page.BorderStyle = BorderStyle.None;
            if ((childfm_register == null) || (childfm_register.IsDisposed))
            {
                childfm_register = new FmTabRegister();
            }
            childfm_register.TopLevel = false;
            childfm_register.Dock = DockStyle.Fill;
            page.Controls.Add(childfm_register);
            Tab1.TabPages.Add(page);
            childfm_register.Show();
        }
        /// <summary>
        /// About/help opens as a floating window like the communication settings. Focus brings an
        /// already open instance to the front.
        /// </summary>
        private void TSM6_Click(object sender, EventArgs e)
        {
            TSM1.BackColor = Color.Transparent;
            TSM2.BackColor = Color.Transparent;
            TSM3.BackColor = Color.Transparent;
            TSM4.BackColor = Color.Transparent;
            TSM5.BackColor = Color.Transparent;
            TSM6.BackColor = Color.BurlyWood;
            if ((childfm_AboutAndHelp == null) || (childfm_AboutAndHelp.IsDisposed))
            {
                childfm_AboutAndHelp = new FmAboutAndHelp();
            }
            childfm_AboutAndHelp.Show();
            childfm_AboutAndHelp.Focus();
        }
        /// <summary>
        /// The CRC option is bit 0 of DemoPublic.flag. Setting uses OR 1, and clearing uses AND 254
        /// (0xFE), so other bits survive. For example, flag 3 becomes 2 when unchecked.
        /// </summary>
        private void CkCRC_CheckedChanged(object sender, EventArgs e)
        {
            if(CkCRC.Checked)
            {
                DemoPublic.flag |= 1;
            }
            else
            {
                DemoPublic.flag &= 254;
            }
        }
        private void BtConnect_Click(object sender, EventArgs e)
        {
            // Each DemoPublic.Check* call returns true when a setting is missing or invalid, and
            // the click then stops without touching the connection.
            if(DemoPublic.CheckVersion())
            {
                return;
            }
            // Assumes a version is selected in FmSetCom. A null SelectedItem would throw here.
            sLbVersion.Text = childfm_setcom.ComboxVersion.SelectedItem.ToString();
            if (DemoPublic.CheckCOM())
            {
                return;
            }
            if (DemoPublic.CheckBaud())
            {
                return;
            }
            // Any existing reader handle is released first, whichever way the button is toggling.
            DemoPublic.UhfReaderDisconnect(ref DemoPublic.hCom, 0);
            // The button text is the connection state. Any text other than "Connect", including
            // the "DisConnected" set below, takes the disconnect branch.
            if (BtConnect.Text == "Connect")
            {
                bool FreModeRead = true; 
                sLbCom.Text = DemoPublic.sPort;
                sLbBaud.Text = DemoPublic.Baud.ToString();
                if (PublicFunction.ConnectRLM())
                {                  
                    // Checks both loop options in the EPC form as soon as the link opens. What
                    // that triggers depends on FmTabEPC's handlers.
                    childfm_epc.CkLoopRead.Checked = true;
                    childfm_epc.CkLoopWrite.Checked = true;                  
                    sLbStatus.Text = "Connected";
                    BtConnect.Text = "DisConnected";
                    DemoPublic.ShowInfo(this, "Connected！");
                    Thread.Sleep(100);
                    if (PublicFunction.GetPower())
                    {
                        // Only the low 7 bits of the reported power are shown as dBm. For example,
                        // 0x9A (154) gives 154 & 0x7F = 26, so "26dBm".
                        sLbPower.Text = ((DemoPublic.Power & 0x7F)).ToString() + "dBm";
                        childfm_powerfre.CbPower.Text = ((DemoPublic.Power & 0x7F)).ToString();
                        DemoPublic.ShowInfo(this, "Read Output Power Success！");
                    }
                    else
                    {
                        DemoPublic.ShowInfo(this, "Read Output Power Error！");
                    }
                    Thread.Sleep(100);
                    if (PublicFunction.GetFrequency())
                    {
                        sLbFre.Text = DemoPublic.sFreI.ToString() + "." + DemoPublic.sFreD.ToString("000") + "-" + DemoPublic.eFreI.ToString() + "." + DemoPublic.eFreD.ToString("000") + "MHz";
                        DemoPublic.ShowInfo(this, "Read Working Frequency Success！");
                        // The frequency form is refreshed from the values just read before
                        // DemoPublic.selected is cleared.
                        childfm_powerfre.ChangeFreMode(FreModeRead);
                        DemoPublic.selected = false;
                    }
                    else
                    {                       
                        DemoPublic.ShowInfo(this, "Read Working Frequency Error！");
                    }
                    Thread.Sleep(100);
                    // Version, UID and register reads run only for the RLM200 and RT407
                    // selections. Other models stop after power and frequency.
                    if((childfm_setcom.ComboxVersion.SelectedItem.ToString() == "RLM200")||(childfm_setcom.ComboxVersion.SelectedItem.ToString() == "RT407"))
                    {
                        if (PublicFunction.GetVersion())
                        {
                            DemoPublic.ShowInfo(this, "Read RLM Info Success！");
                        }
                        else
                        {
                            DemoPublic.ShowInfo(this, "Read RLM Info Error！");
                        }
                        Thread.Sleep(100);
                        if (PublicFunction.ReadUID())
                        {
                            DemoPublic.ShowInfo(this, "Read UID Info Success！");
                        }
                        else
                        {
                            DemoPublic.ShowInfo(this, "Read UID Info Error！");
                        }
                        Thread.Sleep(100);                    
                        if (PublicFunction.ReadReg(0, 512))
                        {
                            DemoPublic.ShowInfo(this, "Read Register Success！");
                        }
                        else
                        {                            
                            DemoPublic.ShowInfo(this, "Read Register Error！");
                        }
                    }
                    // Set whenever the connect call succeeds, even if some of the follow-up reads
                    // failed. BtReadRLM_Click uses it as its "connected" test.
                    DemoPublic.Enable_flg = true;
                }
                else
                {
                    DemoPublic.ShowInfo(this, "Connect Fail！");
                }
            }
            else
            {
                // Shutdown order: stop inventory looping and send Stop, then uncheck loop read and
                // write, then abort the EPC worker thread, and only then close the port.
                if (DemoPublic.LoopEnable)
                {
                    DemoPublic.LoopEnable = false;
                    Thread.Sleep(10);
                    PublicFunction.Stop();
                    Thread.Sleep(100);
                    childfm_epc.BtInventory.Text = "Tag Inventory";
                }
                if (DemoPublic.LoopRead)
                {
                    childfm_epc.CkLoopRead.Checked = false;                   
                    Thread.Sleep(100);                  
                    childfm_epc.BtRead.Text = "Read";
                }
                if (DemoPublic.LoopWrite)
                {
                    childfm_epc.CkLoopWrite.Checked = false;
                    Thread.Sleep(100);                   
                    childfm_epc.BtWrite.Text = "Write";
                }
                if (DemoPublic.EPCThread != null)
                {
                    DemoPublic.EPCThread.Abort();
                }
                // Enable_flg and the button text revert only when the disconnect call succeeds. On
                // failure the form keeps showing "Connected".
                if (DemoPublic.UhfReaderDisconnect(ref DemoPublic.hCom, 0))
                {
                    DemoPublic.Enable_flg = false;
                    BtConnect.Text = "Connect";
                    sLbStatus.Text = "Disconnected";
                    DemoPublic.ShowInfo(this, "Disconnect Success！");
                }
                else
                {
                    DemoPublic.ShowInfo(this, "Disconnect Fail！");
                }
            }
        }
        /// <summary>
        /// Refuses to run until a successful connect has set Enable_flg. Unlike the connect
        /// sequence, it attempts ReadUID for every version string except "RLM100", and the UID
        /// result is not checked.
        /// </summary>
        private void BtReadRLM_Click(object sender, EventArgs e)
        {          
            if (DemoPublic.Enable_flg == false)
            {
                MessageBox.Show("Please Connect First");
                return;
            }
            if (PublicFunction.GetVersion())
            {
                Thread.Sleep(100);
                if(DemoPublic.Rlm_version != "RLM100")
                {
                    PublicFunction.ReadUID();
                }
                if ((childfm_productinfo == null) || (childfm_productinfo.IsDisposed))
                {
                    childfm_productinfo = new FmProductInfo();
                }
                childfm_productinfo.Show();
                childfm_productinfo.Focus();
                DemoPublic.ShowInfo(this, "Read RLM Info Success！");
            }
            else
            {
                DemoPublic.ShowInfo(this, "Read RLM Info Error！");
            }
        }
        private void BtSaveRecord_Click(object sender, EventArgs e)
        {
            // The file name has a per-second timestamp next to the executable, for example
            // "Record-2024-01-31-14-05-09.txt". Two saves in the same second reuse the name, and
            // StreamWriter(path) then overwrites the file.
            string path = Application.StartupPath.Trim() + "\\Record" + "-" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".txt";
            StreamWriter file;
            string content = "";
            if (System.IO.File.Exists(path))
            {
                file = new StreamWriter(path);
            }
            else
            {
                file = System.IO.File.CreateText(path);
            }
            int x = 0, y = 0;
            string cell = "";
            for (x = 0; x < LvControl.Items.Count; x++)
            {
                for (y = 0; y < LvControl.Items[x].SubItems.Count; y++)
                {
                    cell = LvControl.Items[x].SubItems[y].Text;
                    // Each cell is followed by a '\0' character, not a visible delimiter. A row
                    // with cells "a" and "b" is written as "a\0b\0" plus a newline.
                    content = content + cell + '\0';
                }
                file.WriteLine(content);
                content = "";
            }
            file.Flush();
            file.Close();
            // The finished file is opened in Notepad after it has been flushed and closed.
            System.Diagnostics.Process.Start("notepad.exe", path);
        }
        /// <summary>
        /// Resets both the visible list and the shared counters. uiiList and the counters in
        /// DemoPublic must be cleared with the list, or later inventory results would be counted
        /// against stale entries.
        /// </summary>
        private void BtClearRecord_Click(object sender, EventArgs e)
        {
            TbTagNum.Text = "0";
            LvControl.Items.Clear();
            Tb_Main_Info.Text = "";
            DemoPublic.TagNum = 0;
            DemoPublic.uiiList.Clear();
            DemoPublic.CntToZero();
        }
        /// <summary>
        /// Clears the loop flag and waits 10 ms before sending Stop and exiting. Main_FormClosed
        /// repeats the same sequence.
        /// </summary>
        private void BtExit_Click(object sender, EventArgs e)
        {
            DemoPublic.LoopEnable = false;
            Thread.Sleep(10);
            PublicFunction.Stop();
            Application.Exit();
        }
        private void LvControl_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one index is present. Index 0 is the selected row.
            if ((LvControl.SelectedIndices != null) && (LvControl.SelectedIndices.Count > 0))
            {
                // SubItems[1] is the EPC column added second in Form1_Load. The value is shared
                // through DemoPublic.sTag and copied into the EPC form's tag box.
                DemoPublic.sTag = LvControl.Items[LvControl.SelectedIndices[0]].SubItems[1].Text;
                childfm_epc.TbTag.Text = DemoPublic.sTag;
            }
        }
        /// <summary>
        /// Runs every 5000 ms, per the designer interval. A port count below DemoPublic.comNum is
        /// treated as the reader's port disappearing. The handle is closed, the UI is reset to
        /// disconnected, and all three loop flags are cleared without sending Stop.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int CurCom = PublicFunction.GetComNum();
            if (CurCom < DemoPublic.comNum)
            {
                DemoPublic.UhfReaderDisconnect(ref DemoPublic.hCom, 0);
                this.BtConnect.Text = "Connect";
                this.sLbStatus.Text = "Disconnected";
                DemoPublic.Enable_flg = false;
                DemoPublic.LoopEnable = DemoPublic.LoopRead = DemoPublic.LoopWrite = false;
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            DemoPublic.LoopEnable = false;
            Thread.Sleep(10);
            PublicFunction.Stop();
            Application.Exit();       
        }

        /// <summary>
        /// Queues DemoPublic.ShowUii on the message loop of DemoPublic.PublicDM with BeginInvoke,
        /// so the tick returns without waiting for the display update.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            DemoPublic.UiiThread myUiiThread;
            myUiiThread = new DemoPublic.UiiThread(DemoPublic.ShowUii);
            DemoPublic.PublicDM.BeginInvoke(myUiiThread, null);
        }

        private void sLbStatus_Click(object sender, EventArgs e)
        {

        }
    }
}
