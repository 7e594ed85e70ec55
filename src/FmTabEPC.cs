/*
 * Gathers and checks user input for tag inventory, memory read, write, erase, lock, kill and EPC
 * write, then passes each operation to PublicFunction calls and reports results through
 * DemoPublic.ShowLv and ShowInfo. State shared with the rest of the program lives in static
 * DemoPublic fields. Flags such as NoUiiFlag, AccessFlg, LoopRead and LoopWrite follow the
 * checkboxes, and inputs such as sTag, sAddress, sCnt, sData and sPwd are filled just before a
 * worker thread starts. Button captions double as run state: a start handler compares the caption,
 * switches it to a stop text while a loop runs, and the same button then takes the stop path. When
 * a validation check fails, the handler shows a message and returns before any device call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using RFID.Public;

namespace RFID
{
    /// <summary>
    /// Tab page for tag operations. Every button handler first needs a connection (Enable_flg) and
    /// refuses to start while the shared DemoPublic.EPCThread is alive. Inventory, read and write
    /// run on that thread. Erase, lock, kill and EPC write run synchronously on the UI thread.
    /// </summary>
    public class FmTabEPC : Form
    {
        public  TextBox TbTag;
        /// <summary>
        /// The handlers compare the BtInventory, BtRead and BtWrite captions as literal strings, so
        /// a caption changed here or in InitializeComponent must also change in the handler that
        /// tests it.
        /// </summary>
        public  Button BtRead;
        public  Button BtInventory;
        public  Button BtWrite;
        public  CheckBox CkLoopWrite;
        public  CheckBox CkLoopRead;
        public  CheckBox CkInventoryLoop;
        /// <summary>
        /// The inventory mode chosen by the three mode checkboxes: 0 single, 1 continuous, 2
        /// anti-collision. BtInventory_Click branches on it, and it also decides whether the tag
        /// list is kept between runs.
        /// </summary>
        private int InventoryFlg;
        /// <summary>
        /// Set at the end of the first Load. Under Mono, Load runs again each time Demo_main puts
        /// the form on a new page; its work is done once per form.
        /// </summary>
        private bool Loaded;

        public FmTabEPC()
        {
            InitializeComponent();
        }

        private void FmTabEPC_Load(object sender, EventArgs e)
        {
            if (Loaded)
            {
                return;
            }
            // On an RLM100 reader the anti-collision read and multi-write boxes are hidden, so
            // they cannot be toggled from this page. Any other version string shows them.
            if (DemoPublic.Rlm_version == "RLM100")
            {
                CKReadQ.Visible = false;
                CKMultiWrite.Visible = false;
            }
            else
            {
                CKReadQ.Visible = true;
                CKMultiWrite.Visible = true;
            }

            InventoryFlg = 0;
            // Setting this box fires CkInventoryLoop_CheckedChanged, which moves InventoryFlg from
            // the 0 assigned just above to 1 and unchecks the other two modes, so continuous
            // inventory is the starting mode.
            CkInventoryLoop.Checked = true;
            DemoPublic.NoUiiFlag = false;
            // The designer already checks CycleRead and CycleWrite, so setting them to true below
            // fires no CheckedChanged. The direct assignments here keep the DemoPublic loop flags
            // in step with the boxes.
            DemoPublic.LoopRead = true;
            DemoPublic.LoopWrite = true;
            CkLoopRead.Checked = true;
            CkLoopWrite.Checked = true;
            // Selecting index 0 fires CbBank_SelectedIndexChanged, which sets bBank to 0.
            CbBank.SelectedIndex = 0;
            Loaded = true;
        }

        /// <summary>
        /// The three mode checkboxes act as radio buttons. Checking one sets InventoryFlg and
        /// unchecks the other two, and only anti-collision enables CbQ. Unchecking does nothing
        /// here; the Click handlers further down keep one mode checked.
        /// </summary>
        private void CkInventorySingle_CheckedChanged(object sender, EventArgs e)
        {
            if (CkInventorySingle.Checked)//单次识别
            {
                InventoryFlg = 0;

                CkInventoryLoop.Checked = false;
                CkInventoryQ.Checked = false;
                CbQ.Enabled = false;
            }
        }

        private void CkInventoryLoop_CheckedChanged(object sender, EventArgs e)
        {
            if (CkInventoryLoop.Checked)//多次识别
            {
                InventoryFlg = 1;

                CkInventorySingle.Checked = false;
                CkInventoryQ.Checked = false;
                CbQ.Enabled = false;
            }
        }

        private void CkInventoryQ_CheckedChanged(object sender, EventArgs e)
        {
            if (CkInventoryQ.Checked)//防冲突识别
            {
                InventoryFlg = 2;
                // CbQ holds the strings "0" to "15", so index 3 selects Q = 3. This happens every
                // time anti-collision is chosen and overwrites an earlier pick.
                CbQ.SelectedIndex = 3;

                CkInventorySingle.Checked = false;
                CkInventoryLoop.Checked = false;
                CbQ.Enabled = true;
            }
            else
            {
                // Reached when the user or another mode handler unchecks anti-collision, and it
                // disables the Q choice again.
                CbQ.Enabled = false;
            }
        }

        /// <summary>
        /// Read, write, erase, lock, kill and EPC write all test NoUiiFlag. It decides whether they
        /// use the TID in TbTag or the call that names no tag.
        /// </summary>
        private void CkNoUii_CheckedChanged(object sender, EventArgs e)
        {
            if (CkNoUii.Checked)
            {
                DemoPublic.NoUiiFlag = true;
            }
            else
            {
                DemoPublic.NoUiiFlag = false;
            }
        }

        /// <summary>
        /// Unchecking CycleRead also puts BtRead's caption back to "Read", even while a read thread
        /// runs. The next click then takes the start path, where the IsAlive guard returns quietly.
        /// </summary>
        private void CkLoopRead_CheckedChanged(object sender, EventArgs e)
        {
            if (CkLoopRead.Checked)
            {
                DemoPublic.LoopRead = true;
            }
            else
            {
                DemoPublic.LoopRead = false;
                BtRead.Text = "Read";
            }
        }

        /// <summary>
        /// Works like CycleRead: unchecking clears LoopWrite and resets BtWrite's caption to
        /// "Write" while the thread keeps going.
        /// </summary>
        private void CkLoopWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (CkLoopWrite.Checked)
            {
                DemoPublic.LoopWrite = true;
            }
            else
            {
                DemoPublic.LoopWrite = false;
                BtWrite.Text = "Write";
            }
        }

        /// <summary>
        /// BtLock_Click and BtKill_Click check this box for the length of their call, so AccessFlg
        /// changes through this handler there too.
        /// </summary>
        private void CkAccess_CheckedChanged(object sender, EventArgs e)
        {
            if (CkAccess.Checked)
            {
                DemoPublic.AccessFlg = true;
            }
            else
            {
                DemoPublic.AccessFlg = false;
            }
        }

        private void CbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // bBank takes the index 0 to 3 of the four CbBank items. Read, write and erase also
            // set it again from SelectedIndex right before use.
            DemoPublic.bBank = (byte)CbBank.SelectedIndex;
        }

        /// <summary>
        /// A caption of "Tag Inventory" means start, and any other caption means stop. An EPCThread
        /// that is still alive, whether from inventory, read or write, makes the start path return
        /// without a message.
        /// </summary>
        private void BtInventory_Click(object sender, EventArgs e)
        {
            if (!(DemoPublic.Enable_flg))
            {
                MessageBox.Show("Please Connect first");
                return;
            }
            if (BtInventory.Text == "Tag Inventory")
            {
                if ((DemoPublic.EPCThread != null)
                    && (DemoPublic.EPCThread.IsAlive))
                {
                    return;
                }

                #region  清空标签数量
                // Continuous and anti-collision runs always start from an empty list and clear
                // OldInventoryFlg. A single run clears the list, uiiList and the counters only
                // when the previous run was not single. The single branch below sets
                // OldInventoryFlg, so repeated single inventories keep adding rows.
                if (InventoryFlg != 0)
                {
                    DemoPublic.TagNum = 0;
                    DemoPublic.OldInventoryFlg = false;
                    DemoPublic.PublicDM.LvControl.Items.Clear();
                }
                else
                {
                    if (DemoPublic.OldInventoryFlg == false)
                    {
                        DemoPublic.TagNum = 0;
                        DemoPublic.PublicDM.LvControl.Items.Clear();
                        DemoPublic.uiiList.Clear();
                        DemoPublic.CntToZero();
                    }
                }
                #endregion

                // The caption changes before the device call. Single mode sets it back as soon as
                // its synchronous call returns, and each failed start restores it too, so the
                // button does not stay in the stop state.
                BtInventory.Text = "Stop Inventory";

                #region 识别标签
                if (InventoryFlg == 0)//单次识别
                {
                    DemoPublic.OldInventoryFlg = true;

                    // pUiiLen[0] receives the byte count of the UII written into pUii, and
                    // CharToCString renders that many bytes. For example, a returned length of 12
                    // renders 12 bytes and puts "12" in the length column.
                    byte[] pUiiLen = new byte[1];
                    byte[] pUii = new byte[255];
                    string sUii = "";

                    if (PublicFunction.InventorySingle(pUiiLen, pUii))
                    {
                        sUii = PublicFunction.CharToCString(pUii, pUiiLen[0]);
                        DemoPublic.ShowLv(0, "Inventory", sUii, "1", "0x01", "0x10", pUiiLen[0].ToString(), "", "");
                    }
                    else
                    {
                        // A failed single inventory adds no row, only a status line.
                        DemoPublic.ShowInfo(DemoPublic.PublicDM, "Single Inventory error");
                    }
                    BtInventory.Text = "Tag Inventory";
                }
                else if (InventoryFlg == 1)//多次识别
                {
                    // The reader must accept the start command before the worker thread is
                    // created. LoopEnable is set to true before Start so the thread sees it on its
                    // first pass, and IsBackground means the thread does not keep the process
                    // alive at exit.
                    if (PublicFunction.Inventory(0, 0))
                    {
                        DemoPublic.LoopEnable = true;
                        DemoPublic.EPCThread = new Thread(PublicFunction.GetUiiThread);//启动一个线程
                        DemoPublic.EPCThread.IsBackground = true;
                        DemoPublic.EPCThread.Start();
                        DemoPublic.ShowInfo(DemoPublic.PublicDM, "Start single Tag Inventory success");
                    }
                    else
                    {
                        DemoPublic.ShowInfo(DemoPublic.PublicDM, "Start single Tag Inventory error");
                        BtInventory.Text = "Tag Inventory";
                    }
                }
                else//防冲突识别
                {
                    // timer2 runs only in anti-collision mode. The stop path, or a failed start,
                    // turns it off.
                    DemoPublic.PublicDM.timer2.Enabled = true;

                    // CbQ is a drop-down list holding only "0" to "15", and checking this mode
                    // selects an item, so Convert.ToByte gets one of those strings.
                    byte q = Convert.ToByte(CbQ.Text);
                    if (PublicFunction.Inventory(1, q))
                    {
                        DemoPublic.LoopEnable = true;
                        DemoPublic.EPCThread = new Thread(PublicFunction.GetUiiThread_Timer);//启动一个线程
                        DemoPublic.EPCThread.IsBackground = true;
                        DemoPublic.EPCThread.Start();
                        DemoPublic.ShowInfo(DemoPublic.PublicDM, "Start Anti-collision inventory success");
                    }
                    else
                    {
                        DemoPublic.ShowInfo(DemoPublic.PublicDM, "Start Anti-collision inventory error");
                        DemoPublic.PublicDM.timer2.Enabled = false;
                        BtInventory.Text = "Tag Inventory";
                    }
                }
                #endregion
            }
            else
            {
                // The stop steps run in this order: timer off, LoopEnable false, caption back,
                // reader Stop, then Abort on the worker if one exists. The timer is switched off
                // even after a continuous run, where this handler never turned it on.
                DemoPublic.PublicDM.timer2.Enabled = false;

                DemoPublic.LoopEnable = false;
                BtInventory.Text = "Tag Inventory";
                PublicFunction.Stop();
                if (DemoPublic.EPCThread != null)
                {
                    DemoPublic.EPCThread.Abort();
                }
            }
        }

        /// <summary>
        /// Validates the inputs, copies them into DemoPublic and starts ReadDataThreadFunction. The
        /// caption becomes "Stop Reading" only when LoopRead or ReadQFlg is set, so a one-off read
        /// leaves it at "Read".
        /// </summary>
        private void BtRead_Click(object sender, EventArgs e)
        {
            if (!(DemoPublic.Enable_flg))
            {
                MessageBox.Show("Please Connect first");
                return;
            }
            if (BtRead.Text == "Read")
            {
                if ((DemoPublic.EPCThread != null)
                    && (DemoPublic.EPCThread.IsAlive))
                {
                    return;
                }

                #region
                // The TID is checked only when a tag is named and anti-collision read is off. It
                // must be non-empty, pass CheckDigit and have an even length, two hex characters
                // per byte, so 8 characters make 4 bytes.
                if (!DemoPublic.NoUiiFlag)
                {
                    if (DemoPublic.ReadQFlg == false)
                    {
                        if (TbTag.Text == "")
                        {
                            MessageBox.Show("TID can not be void");
                            return;
                        }
                        else if (!DemoPublic.CheckDigit(TbTag.Text))
                        {
                            MessageBox.Show("TID must be in Hex");
                            return;
                        }
                        else if ((TbTag.Text.Length % 2) != 0)
                        {
                            MessageBox.Show("TID length must be mutiple of 2");
                            return;
                        }
                    }
                }
                // Address and Len pass only characters that Char.IsNumber accepts. No upper bound
                // is checked here, and Convert.ToUInt16 further down throws on an address above
                // 65535.
                if (TbAddress.Text == "")
                {
                    MessageBox.Show("Address can not be void");
                    return;
                }
                else
                {
                    int i = 0;
                    while (i < TbAddress.Text.Length)
                    {
                        if (!(Char.IsNumber(TbAddress.Text, i)))
                        {
                            MessageBox.Show("Address must be in Dec");
                            return;
                        }
                        i++;
                    }
                }
                if (TbLen.Text == "")
                {
                    MessageBox.Show("Len can not be void");
                    return;
                }
                else
                {
                    int i = 0;
                    while (i < TbLen.Text.Length)
                    {
                        if (!(Char.IsNumber(TbLen.Text, i)))
                        {
                            MessageBox.Show("Len must be in Dec");
                            return;
                        }
                        i++;
                    }
                }
                #endregion

                #region 密码
                // In security mode the access password must be exactly 8 characters that pass
                // CheckDigit, that is 4 bytes. The same rule appears in write, erase and EPC
                // write.
                if (DemoPublic.AccessFlg)
                {
                    if (TbAccessPwd.Text.Length != 8)
                    {
                        MessageBox.Show("Access Password must be in 4 bytes of Hex");
                        return;
                    }
                    if (!DemoPublic.CheckDigit(TbAccessPwd.Text))
                    {
                        MessageBox.Show("Access Password must be in 4 bytes of Hex");
                        return;
                    }
                    DemoPublic.sPwd = TbAccessPwd.Text;
                }
                else
                {
                    DemoPublic.sPwd = "00000000";
                }
                #endregion

                #region
                // Start is called with no argument, so these fields, together with sPwd and the
                // flags, are set before the thread starts. Unlike write, read keeps TbTag.Text in
                // sTag even when no tag is named.
                DemoPublic.sTag = TbTag.Text;
                DemoPublic.sAddress = TbAddress.Text;
                DemoPublic.sCnt = TbLen.Text;
                DemoPublic.bBank = (byte)CbBank.SelectedIndex;

                byte Len = (byte)(DemoPublic.sTag.Length / 2);

                byte[] addr = new byte[2];
                if (Convert.ToUInt16(DemoPublic.sAddress, 10) > 127)
                {
                    addr[0] = (byte)((Convert.ToUInt16(DemoPublic.sAddress, 10) >> 7) | 0x80);
                    addr[1] = (byte)((Convert.ToUInt16(DemoPublic.sAddress, 10) >> 7) & 0x7f);
                    Len++;
                }
                else
                {
                    addr[0] = (byte)(Convert.ToUInt16(DemoPublic.sAddress, 10) >> 7);
                }

                // Anti-collision read takes Q from CbQ and forces LoopRead on without checking
                // CycleRead. The caption therefore becomes "Stop Reading" even when CycleRead is
                // unchecked.
                if (DemoPublic.ReadQFlg)
                {
                    DemoPublic.OptionQ = Convert.ToByte(CbQ.Text);
                    DemoPublic.LoopRead = true;
                }

                if (DemoPublic.LoopRead || DemoPublic.ReadQFlg)
                {
                    BtRead.Text = "Stop Reading";
                }

                DemoPublic.EPCThread = new Thread(PublicFunction.ReadDataThreadFunction);//启动一个线程
                DemoPublic.EPCThread.IsBackground = true;
                DemoPublic.EPCThread.Start();
                #endregion
            }
            else
            {
                // This stop path only clears LoopRead and does not abort the thread. The caption
                // goes back to "Read", which the start path compares.
                BtRead.Text = "Read";
                DemoPublic.LoopRead = false;
                CkLoopRead.Checked = false;
            }
        }

        /// <summary>
        /// Follows the same caption scheme as read, with "Stop Writting" as the running caption.
        /// Unlike read, its stop path also aborts the worker.
        /// </summary>
        private void BtWrite_Click(object sender, EventArgs e)
        {
            if (!(DemoPublic.Enable_flg))
            {
                MessageBox.Show("Please Connect first");
                return;
            }
            if (BtWrite.Text == "Write")
            {
                if ((DemoPublic.EPCThread != null)
                    && (DemoPublic.EPCThread.IsAlive))
                {
                    return;
                }

                #region
                if (!DemoPublic.NoUiiFlag)
                {
                    if (TbTag.Text == "")
                    {
                        MessageBox.Show("TID can not be void");
                        return;
                    }
                    else if (!DemoPublic.CheckDigit(TbTag.Text))
                    {
                        MessageBox.Show("TID must be in Hex");
                        return;
                    }
                    else if ((TbTag.Text.Length % 2) != 0)
                    {
                        MessageBox.Show("TID length must be mutiple of 2");
                        return;
                    }
                }

                if (TbAddress.Text == "")
                {
                    MessageBox.Show("Address can not be void");
                    return;
                }
                else
                {
                    int i = 0;
                    while (i < TbAddress.Text.Length)
                    {
                        if (!(Char.IsNumber(TbAddress.Text, i)))
                        {
                            MessageBox.Show("Address must be in Dec");
                            return;
                        }
                        i++;
                    }
                }
                if (TbLen.Text == "")
                {
                    MessageBox.Show("Len can not be void");
                    return;
                }
                else
                {
                    int i = 0;
                    while (i < TbLen.Text.Length)
                    {
                        if (!(Char.IsNumber(TbLen.Text, i)))
                        {
                            MessageBox.Show("Len must be in Dec");
                            return;
                        }
                        i++;
                    }
                }
                // Without multi-write, Len must be 1 word. With multi-write, Len sets how many
                // words TbData must hold.
                if (Convert.ToUInt16(TbLen.Text, 10) != 1 && DemoPublic.MultiWriteFlg == false)
                {
                    MessageBox.Show("Non multi byte write operation, the length must be 1 (Word), please set the length to 1");
                    return;
                }

                if (TbData.Text == "")
                {
                    MessageBox.Show("“Write Data”can not be void");
                    return;
                }
                // An odd data length is rejected first with its own message. The exact checks
                // follow: multi-write needs 4 hex characters per word, so Len 3 needs 12
                // characters, and a single write needs exactly 4.
                if ((TbData.Text.Length % 2) != 0)
                {
                    MessageBox.Show("“Write Data length error，Write Data length must be mutiple of 2");
                    return;
                }

                if (DemoPublic.MultiWriteFlg == true)
                {
                    if (Convert.ToUInt16(TbLen.Text, 10) * 4 != TbData.Text.Length)
                    {
                        MessageBox.Show("Write Data length do not match Len，please input again");
                        return;
                    }
                }
                else
                {
                    if (TbData.Text.Length != 4)
                    {
                        MessageBox.Show("Write Data length error，Write Data length must be mutiple of 2");
                        return;
                    }
                }

                // The hex check comes after the length checks, so a non-hex entry of the wrong
                // length gets the length message.
                if (!DemoPublic.CheckDigit(TbData.Text))
                {
                    MessageBox.Show("Write Data must be in Hex");
                    return;
                }
                #endregion

                #region
                if (DemoPublic.AccessFlg)
                {
                    if (TbAccessPwd.Text.Length != 8)
                    {
                        MessageBox.Show("Access Password must be in four bytes of Hex");
                        return;
                    }
                    if (!DemoPublic.CheckDigit(TbAccessPwd.Text))
                    {
                        MessageBox.Show("Access Password must be in four bytes of Hex");
                        return;
                    }
                    DemoPublic.sPwd = TbAccessPwd.Text;
                }
                else
                {
                    DemoPublic.sPwd = "00000000";
                }
                #endregion

                #region
                // With no tag named, sTag is emptied, so the worker does not get whatever TbTag
                // still holds.
                if (DemoPublic.NoUiiFlag)
                {
                    DemoPublic.sTag = "";
                }
                else
                {
                    DemoPublic.sTag = TbTag.Text;
                }

                DemoPublic.sAddress = TbAddress.Text;
                DemoPublic.sCnt = TbLen.Text;
                DemoPublic.sData = TbData.Text;
                DemoPublic.bBank = (byte)CbBank.SelectedIndex;

                byte Len = (byte)(DemoPublic.sTag.Length / 2);
                byte[] addr = new byte[2];
                if (Convert.ToUInt16(DemoPublic.sAddress, 10) > 127)
                {
                    addr[0] = (byte)((Convert.ToUInt16(DemoPublic.sAddress, 10) >> 7) | 0x80);
                    addr[1] = (byte)((Convert.ToUInt16(DemoPublic.sAddress, 10) >> 7) & 0x7f);
                    Len++;
                }
                else
                {
                    addr[0] = (byte)(Convert.ToUInt16(DemoPublic.sAddress, 10) >> 7);
                }
                Len += (byte)(DemoPublic.sData.Length / 2 + 9);

                // With CycleWrite off the caption stays "Write". A second click during that run
                // meets the IsAlive guard and returns.
                if (DemoPublic.LoopWrite == true)
                {
                    BtWrite.Text = "Stop Writting";

                }

                DemoPublic.EPCThread = new Thread(PublicFunction.WriteDataThreadFunction);//启动一个线程

                DemoPublic.EPCThread.IsBackground = true;
                DemoPublic.EPCThread.Start();
                #endregion
            }
            else
            {
                // Unchecking CycleWrite fires its handler, which repeats the caption and flag
                // steps. The worker is then aborted if one has ever been created.
                BtWrite.Text = "Write";
                DemoPublic.LoopWrite = false;
                CkLoopWrite.Checked = false;
                if (DemoPublic.EPCThread != null)
                {
                    DemoPublic.EPCThread.Abort();
                }
            }
        }

        private void BtErase_Click(object sender, EventArgs e)
        {
            if (!(DemoPublic.Enable_flg))
            {
                MessageBox.Show("Please Connect first");
                return;
            }
            if ((DemoPublic.EPCThread != null)
                && (DemoPublic.EPCThread.IsAlive))
            {
                return;
            }

            #region
            // RLM200 and RT407 readers may erase without a named tag. Every other version refuses
            // the no-tag option. In both cases a named TID must be non-empty, even-length hex.
            if ((DemoPublic.Rlm_version == "RLM200") || (DemoPublic.Rlm_version == "RT407"))
            {
                if (!DemoPublic.NoUiiFlag)
                {
                    if (TbTag.Text == "")
                    {
                        MessageBox.Show("TID can not be void");
                        return;
                    }
                    else if (!DemoPublic.CheckDigit(TbTag.Text))
                    {
                        MessageBox.Show("TID must be in Hex");
                        return;
                    }
                    else if ((TbTag.Text.Length % 2) != 0)
                    {
                        MessageBox.Show("TID length must be mutiple of 2");
                        return;
                    }
                }
            }
            else
            {
                if (!DemoPublic.NoUiiFlag)
                {
                    if (TbTag.Text == "")
                    {
                        MessageBox.Show("TID can not be void");
                        return;
                    }
                    else if (!DemoPublic.CheckDigit(TbTag.Text))
                    {
                        MessageBox.Show("TID must be in Hex");
                        return;
                    }
                    else if ((TbTag.Text.Length % 2) != 0)
                    {
                        MessageBox.Show("TID length must be mutiple of 2");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(" must indicate TID ，and  can not select non-indicated Tag option");
                    return;
                }
            }
            #endregion

            #region
            if (TbAddress.Text == "")
            {
                MessageBox.Show("Address can not be void");
                return;
            }
            else
            {
                int i = 0;
                while (i < TbAddress.Text.Length)
                {
                    if (!(Char.IsNumber(TbAddress.Text, i)))
                    {
                        MessageBox.Show("Address must be in Dec");
                        return;
                    }
                    i++;
                }
            }
            if (TbLen.Text == "")
            {
                MessageBox.Show("Len can not be void");
                return;
            }
            else
            {
                int i = 0;
                while (i < TbLen.Text.Length)
                {
                    if (!(Char.IsNumber(TbLen.Text, i)))
                    {
                        MessageBox.Show("Len must be in Dec");
                        return;
                    }
                    i++;
                }
            }
            #endregion

            #region
            if (DemoPublic.AccessFlg)
            {
                if (TbAccessPwd.Text.Length != 8)
                {
                    MessageBox.Show("Access Password must be in four bytes of Hex");
                    return;
                }
                if (!DemoPublic.CheckDigit(TbAccessPwd.Text))
                {
                    MessageBox.Show("Access Password must be in four bytes of Hex");
                    return;
                }
                DemoPublic.sPwd = TbAccessPwd.Text;
            }
            else
            {
                DemoPublic.sPwd = "00000000";
            }
            #endregion  


            #region
            // The buffers hold 4 password bytes and 255 TID bytes; Bank and Error each hold one
            // byte for the call's bank input and error output.
            byte[] pPwd = new byte[4];
            byte[] Bank = new byte[1];
            byte[] Addr = new byte[2];
            byte Len;
            byte[] pUii = new byte[255];
            byte[] Error = new byte[1];

            //TID
            DemoPublic.sTag = TbTag.Text;
            DemoPublic.sAddress = TbAddress.Text;
            DemoPublic.sCnt = TbLen.Text;
            DemoPublic.bBank = (byte)CbBank.SelectedIndex;

            #region
            // The TID is copied into pUii even when no tag is specified.
            PublicFunction.CStringToChar(TbTag.Text, pUii);
            if (DemoPublic.AccessFlg == true)
            {
                PublicFunction.CStringToChar(TbAccessPwd.Text, pPwd);
            }
            #endregion

            #region
            // Up to 127 the address is the single byte Addr[0]. Above that, Addr[0] carries the
            // high part with bit 7 set, Addr[1] the low 7 bits.
            int step = Convert.ToUInt16(TbAddress.Text);
            // Worked example for address 200: 200 >> 7 is 1, and setting bit 7 gives Addr[0] =
            // 0x81, while 200 & 0x7f = 72 gives Addr[1] = 0x48. For address 37, Addr[0] = 0x25 and
            // Addr[1] stays 0.
            if (step > 127)
            {
                Addr[0] = (byte)((step >> 7) | 0x80);
                Addr[1] = (byte)(step & 0x7f);
            }
            else
            {
                Addr[0] = (byte)(step);
            }
            #endregion

            #region
            // Len is the word count from TbLen. Convert.ToByte throws for values above 255, and
            // the digit check above does not limit the size.
            Len = Convert.ToByte(TbLen.Text);
            string show1 = "0x";
            string show2 = "0x";

            Bank[0] = (byte)CbBank.SelectedIndex;
            show1 += PublicFunction.CharToCString(Bank, 1);
            // Bit 7 of Addr[0] marks the two-byte form. The display then builds four hex digits
            // from the address.
            if ((Addr[0] & 0x80) == 0x80)
            {
                // Address 200 is 0xC8 and gives the digits 0, 0, c, 8, so show2 becomes "0x00c8";
                // Convert.ToString with base 16 writes lowercase. The short form prints Addr[0] as
                // two digits, so address 37 gives "0x25".
                show2 += Convert.ToString(step >> 12, 16);
                show2 += Convert.ToString((step >> 8) & 0x0f, 16);
                show2 += Convert.ToString((step >> 4) & 0x0f, 16);
                show2 += Convert.ToString(step & 0x0f, 16);
            }
            else
            {
                show2 += Convert.ToString(Addr[0] >> 4, 16);
                show2 += Convert.ToString(Addr[0] & 0x0f, 16);
            }
            #endregion

            // With a named tag, EraseData gets the TID in pUii; with no tag, EraseDataSingle runs.
            // On failure a row carrying DemoPublic.sError is added only when Error[0] is not 0xff.
            // The length column shows Len * 2, so 4 words shows "8".
            if (!DemoPublic.NoUiiFlag)
            {
                if ((PublicFunction.EraseData(pPwd, Bank[0], Addr, Len, pUii, Error)) == true)
                {
                    DemoPublic.ShowLv(0, "Erase", TbTag.Text, "1", show1, show2, Convert.ToString(Len * 2, 10), "", "");
                }
                else
                {
                    if (Error[0] != 0xff)
                    {
                        DemoPublic.ShowLv(0, "Erase", TbTag.Text, "1", show1, show2, Convert.ToString(Len * 2, 10), "", DemoPublic.sError);
                    }
                }
            }
            else
            {
                if ((PublicFunction.EraseDataSingle(pPwd, Bank[0], Addr, Len, pUii, Error)) == true)
                {
                    // sTag was set to TbTag.Text earlier in this handler, so the no-tag success
                    // row shows that text.
                    DemoPublic.ShowLv(0, "Erase", DemoPublic.sTag, "1", show1, show2, Convert.ToString(Len * 2, 10), "", "");
                }
                else
                {
                    if (Error[0] != 0xff)
                    {
                        DemoPublic.ShowLv(0, "Erase", "", "1", show1, show2, Convert.ToString(Len * 2, 10), "", DemoPublic.sError);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// FmLockGen is shown modally. Only on OK is the 3-byte DemoPublic.LockCode rendered into
        /// the read-only TbLockData. A form shown with ShowDialog is not disposed when it closes,
        /// so Dispose is called here.
        /// </summary>
        private void BtLockMem_Click(object sender, EventArgs e)
        {
            FmLockGen fm = new FmLockGen();
            fm.ShowDialog();
            if (fm.DialogResult == DialogResult.OK)
            {
                TbLockData.Text = PublicFunction.CharToCString(DemoPublic.LockCode, 3);
            }
            fm.Dispose();
        }

        private void BtLock_Click(object sender, EventArgs e)
        {
            if (!(DemoPublic.Enable_flg))
            {
                MessageBox.Show("Please Connect first");
                return;
            }
            //锁机制和销毁必须指定标签
            if ((DemoPublic.EPCThread != null)
                && (DemoPublic.EPCThread.IsAlive))
            {
                return;
            }

            #region
            if ((DemoPublic.Rlm_version == "RLM200") || (DemoPublic.Rlm_version == "RT407"))
            {
                if (!DemoPublic.NoUiiFlag)
                {
                    if (TbTag.Text == "")
                    {
                        MessageBox.Show("TID can not be void");
                        return;
                    }
                    else if (!DemoPublic.CheckDigit(TbTag.Text))
                    {
                        MessageBox.Show("TID must be in Hex");
                        return;
                    }
                    else if ((TbTag.Text.Length % 2) != 0)
                    {
                        MessageBox.Show("TID length must be mutiple of 2");
                        return;
                    }
                }
            }
            else
            {
                if (!DemoPublic.NoUiiFlag)
                {
                    if (TbTag.Text == "")
                    {
                        MessageBox.Show("TID can not be void");
                        return;
                    }
                    else if (!DemoPublic.CheckDigit(TbTag.Text))
                    {
                        MessageBox.Show("TID must be in Hex");
                        return;
                    }
                    else if ((TbTag.Text.Length % 2) != 0)
                    {
                        MessageBox.Show("TID length must be mutiple of 2");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(" must indicate TID ，and  can not select non-indicated Tag option");
                    return;
                }
            }
            #endregion

            #region
            // The lock call sends DemoPublic.LockCode itself. TbLockData only has to be non-empty,
            // which shows the lock dialog has been confirmed at least once.
            if (TbLockData.Text == "")
            {
                MessageBox.Show("Please use Lock Option to generate Lock Code");
                return;
            }
            // Lock always needs an access password, whatever CkAccess says. The 8-character hex
            // rule is checked just below.
            if (TbAccessPwd.Text == "")
            {
                MessageBox.Show("Please input Access Password，operation must use Access Password");
                return;
            }
            #endregion

            #region
            if (TbAccessPwd.Text.Length != 8)
            {
                MessageBox.Show("Access Password must be in four bytes of Hex");
                return;
            }
            if (!DemoPublic.CheckDigit(TbAccessPwd.Text))
            {
                MessageBox.Show("Access Password must be in four bytes of Hex");
                return;
            }
            #endregion

            // Checking CkAccess sets AccessFlg to true through its handler for the length of the
            // call. The saved state is restored at the end, and every early return comes before
            // this point.
            bool access = CkAccess.Checked;
            CkAccess.Checked = true;

            #region
            byte[] pPwd = new byte[4];
            byte[] pUii = new byte[255];
            byte[] Error = new byte[1];

            PublicFunction.CStringToChar(TbTag.Text, pUii);
            PublicFunction.CStringToChar(TbAccessPwd.Text, pPwd);
            #endregion

            #region
            // A named tag sets sTag to TbTag.Text and LockMem gets the TID. With no tag,
            // LockMemSingle runs and its success row shows sTag as an earlier operation left it.
            // Failure rows follow the same Error[0] != 0xff rule as erase, and a status line is
            // shown either way.
            if (!DemoPublic.NoUiiFlag)
            {
                DemoPublic.sTag = TbTag.Text;
                if ((PublicFunction.LockMem(pPwd, DemoPublic.LockCode, pUii, Error)) == true)
                {
                    DemoPublic.ShowLv(0, "Lock", TbTag.Text, "1", "", "", "", "", "");
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Lock success");
                }
                else
                {
                    if (Error[0] != 0xff)
                    {
                        DemoPublic.ShowLv(0, "Lock", TbTag.Text, "1", "", "", "", "", DemoPublic.sError);
                    }
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Lock error");
                }
            }
            else
            {
                if ((PublicFunction.LockMemSingle(pPwd, DemoPublic.LockCode, pUii, Error)) == true)
                {
                    DemoPublic.ShowLv(0, "Lock", DemoPublic.sTag, "1", "", "", "", "", "");
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Lock success");
                }
                else
                {
                    if (Error[0] != 0xff)
                    {
                        DemoPublic.ShowLv(0, "Lock", "", "1", "", "", "", "", DemoPublic.sError);
                    }
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Lock error");
                }
            }
            #endregion

            CkAccess.Checked = access;
        }

        /// <summary>
        /// Kill uses TbKillPwd as the password in pPwd. Security mode is turned on and then back to
        /// the user's choice, exactly as in BtLock_Click.
        /// </summary>
        private void BtKill_Click(object sender, EventArgs e)
        {
            if (!(DemoPublic.Enable_flg))
            {
                MessageBox.Show("Please Connect first");
                return;
            }
            //锁机制和销毁必须指定标签
            if ((DemoPublic.EPCThread != null)
                && (DemoPublic.EPCThread.IsAlive))
            {
                return;
            }

            #region
            if ((DemoPublic.Rlm_version == "RLM200") || (DemoPublic.Rlm_version == "RT407"))
            {
                if (!DemoPublic.NoUiiFlag)
                {
                    if (TbTag.Text == "")
                    {
                        MessageBox.Show("TID can not be void");
                        return;
                    }
                    else if (!DemoPublic.CheckDigit(TbTag.Text))
                    {
                        MessageBox.Show("TID must be in Hex");
                        return;
                    }
                    else if ((TbTag.Text.Length % 2) != 0)
                    {
                        MessageBox.Show("TID length must be mutiple of 2");
                        return;
                    }
                }
            }
            else
            {
                if (!DemoPublic.NoUiiFlag)
                {
                    if (TbTag.Text == "")
                    {
                        MessageBox.Show("TID can not be void");
                        return;
                    }
                    else if (!DemoPublic.CheckDigit(TbTag.Text))
                    {
                        MessageBox.Show("TID must be in Hex");
                        return;
                    }
                    else if ((TbTag.Text.Length % 2) != 0)
                    {
                        MessageBox.Show("TID length must be mutiple of 2");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(" must indicate TID ，and  can not select non-indicated Tag option");
                    return;
                }
            }
            #endregion

            #region
            // Kill requires the kill password from TbKillPwd, checked with the same 8-character
            // hex rule as the access password.
            if (TbKillPwd.Text == "")
            {
                MessageBox.Show("Please input Kill Password，operation must use Access Password");
                return;
            }
            #endregion

            #region
            if (TbKillPwd.Text.Length != 8)
            {
                MessageBox.Show("Kill Password must be in 4 bytes of Hex");
                return;
            }
            if (!DemoPublic.CheckDigit(TbKillPwd.Text))
            {
                MessageBox.Show("Kill Password must be in 4 bytes of Hex");
                return;
            }
            #endregion

            bool access = CkAccess.Checked;
            CkAccess.Checked = true;

            #region
            byte[] pPwd = new byte[4];
            byte[] pUii = new byte[255];
            byte[] Error = new byte[1];

            PublicFunction.CStringToChar(TbTag.Text, pUii);
            PublicFunction.CStringToChar(TbKillPwd.Text, pPwd);
            #endregion

            #region
            // Branches as lock does: KillTag for a named TID, KillTagSingle otherwise. A failure
            // row is added only when Error[0] is not 0xff.
            if (!DemoPublic.NoUiiFlag)
            {
                DemoPublic.sTag = TbTag.Text;
                if ((PublicFunction.KillTag(pPwd, pUii, Error)) == true)
                {
                    DemoPublic.ShowLv(0, "Destroy", TbTag.Text, "1", "", "", "", "", "");
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Destroy ");
                }
                else
                {
                    if (Error[0] != 0xff)
                    {
                        DemoPublic.ShowLv(0, "Destroy", TbTag.Text, "1", "", "", "", "", DemoPublic.sError);
                    }
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Destroy error");
                }
            }
            else
            {
                if ((PublicFunction.KillTagSingle(pPwd, pUii, Error)) == true)
                {
                    DemoPublic.ShowLv(0, "Destroy", DemoPublic.sTag, "1", "", "", "", "", "");
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Destroy success");
                }
                else
                {
                    if (Error[0] != 0xff)
                    {
                        DemoPublic.ShowLv(0, "Destroy", "", "1", "", "", "", "", DemoPublic.sError);
                    }
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Destroy error");
                }
            }
            #endregion

            CkAccess.Checked = access;
        }

        /// <summary>
        /// Turning anti-collision read on resets Q to 3 and sets ReadQFlg before fmReadQ opens
        /// modally, so the flag is already set while the dialog is open. Turning it off clears both
        /// ReadQFlg and OptionFlg.
        /// </summary>
        private void CKReadQ_CheckedChanged(object sender, EventArgs e)
        {
            if (CKReadQ.Checked)
            {
                CbQ.SelectedIndex = 3;
                DemoPublic.ReadQFlg = true;

                fmReadQ fm = new fmReadQ();
                fm.ShowDialog();
                fm.Dispose();
            }
            else
            {
                DemoPublic.ReadQFlg = false;
                DemoPublic.OptionFlg = false;
            }
        }

        /// <summary>
        /// Multi-write widens TbData from 93 to 208 pixels for longer hex entries. MultiWriteFlg
        /// also switches the Len and data-length checks in BtWrite_Click.
        /// </summary>
        private void CKMultiWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (CKMultiWrite.Checked)
            {
                DemoPublic.MultiWriteFlg = true;
                TbData.Width = 208;
            }
            else
            {
                DemoPublic.MultiWriteFlg = false;
                TbData.Width = 93;
            }
        }

        /// <summary>
        /// Click fires after the checkbox has toggled itself, so an unchecked box here means the
        /// user cleared the active mode. Checking it again runs CheckedChanged once more, which
        /// keeps one mode selected and reapplies that mode's settings.
        /// </summary>
        private void CkInventorySingle_Click(object sender, EventArgs e)
        {
            if (!CkInventorySingle.Checked)
            {
                MessageBox.Show("Tag Inventory must select a recognition mode");
                CkInventorySingle.Checked = true;
            }
        }

        private void CkInventoryLoop_Click(object sender, EventArgs e)
        {
            if (!CkInventoryLoop.Checked)
            {
                MessageBox.Show("Tag Inventory must select a recognition mode");
                CkInventoryLoop.Checked = true;
            }
        }

        /// <summary>
        /// Checking anti-collision again also resets CbQ to Q = 3 through
        /// CkInventoryQ_CheckedChanged.
        /// </summary>
        private void CkInventoryQ_Click(object sender, EventArgs e)
        {
            if (!CkInventoryQ.Checked)
            {
                MessageBox.Show("Tag Inventory must select a recognition mode");
                CkInventoryQ.Checked = true;
            }
        }

        /// <summary>
        /// EPC write runs on the UI thread. It checks the TID, word count and data, converts them
        /// to bytes, calls WriteEPCSingle or WriteEPC, and adds one row on success or a status line
        /// on failure. pUii holds 64 bytes here, not the 255 used by erase, lock and kill.
        /// </summary>
        private void BtWriteEPC_Click(object sender, EventArgs e)
        {
            byte[] pPwd = new byte[4];
            byte[] pEPC = new byte[255];
            byte[] pUii = new byte[64];
            byte[] pUiiLen = new byte[1];
            byte[] pWLen = new byte[1];
            byte[] Error = new byte[1];
            byte[] pStatus = new byte[1];
            byte[] pUiiBack = new byte[64];

            #region  条件判断
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
                return;
            }

            if ((DemoPublic.EPCThread != null) && (DemoPublic.EPCThread.IsAlive))
            {
                return;
            }

            if (!DemoPublic.NoUiiFlag)
            {
                if (TbTag.Text == "")
                {
                    MessageBox.Show("TID can not be void");
                    return;
                }
                else if (!DemoPublic.CheckDigit(TbTag.Text))
                {
                    MessageBox.Show("TID must be in Hex");
                    return;
                }
                else if ((TbTag.Text.Length % 2) != 0)
                {
                    MessageBox.Show("Length of TID must be mutiple of 2");
                    return;
                }
            }
            if (TbEPCLen.Text == "")
            {
                MessageBox.Show("EPC Len cannot be void");
                return;
            }
            else
            {
                // TbEPCLen must be decimal digits. Its value counts 16-bit words, and the data
                // check below uses it.
                for (int row = 0; row < TbEPCLen.Text.Length; row++)
                {
                    if (!(Char.IsNumber(TbEPCLen.Text, row)))
                    {
                        MessageBox.Show("EPC Len  must be in Hex");
                        return;
                    }
                }
            }
            if (TbEPCData.Text == "")
            {
                MessageBox.Show("EPC Data cannot be void");
                return;
            }
            // Data must be whole words of 4 hex characters and exactly Len words long. Len 6 needs
            // 24 characters, which is 12 bytes.
            if ((TbEPCData.Text.Length % 4) != 0)
            {
                MessageBox.Show("EPC Data length error，must be mutiple of 4 ");
                return;
            }
            if ((Convert.ToUInt16(TbEPCLen.Text, 10) * 4) != TbEPCData.Text.Length)
            {
                MessageBox.Show("EPC Data length do not match Len，Please input again");
                return;
            }
            if (!DemoPublic.CheckDigit(TbEPCData.Text))
            {
                MessageBox.Show("EPC Data must be in Hex");
                return;
            }
            // pPwd is filled only in security mode, and pUii only when a tag is named.
            if (DemoPublic.AccessFlg)
            {
                if (TbAccessPwd.Text.Length != 8)
                {
                    MessageBox.Show("Access Password must be in four bytes of Hex");
                    return;
                }
                if (!DemoPublic.CheckDigit(TbAccessPwd.Text))
                {
                    MessageBox.Show("Access Password must be in four bytes of Hex");
                    return;
                }
                DemoPublic.sPwd = TbAccessPwd.Text;
                PublicFunction.CStringToChar(DemoPublic.sPwd, pPwd);
            }
            if (!DemoPublic.NoUiiFlag)
            {
                DemoPublic.sTag = TbTag.Text;
                PublicFunction.CStringToChar(DemoPublic.sTag, pUii);
            }
            #endregion

            #region  
            // Convert.ToByte throws for a word count above 255. The check above ties the count to
            // the data length, not to a maximum.
            byte Len = Convert.ToByte(TbEPCLen.Text);
            PublicFunction.CStringToChar(TbEPCData.Text, pEPC);

            if (DemoPublic.NoUiiFlag)
            {
                // With no tag named, WriteEPCSingle returns the tag's UII in pUii with its length
                // in pUiiLen[0], and the row shows that UII. The data column shows 2 * Len bytes
                // of pEPC, so Len 6 shows 12 bytes.
                if (PublicFunction.WriteEPCSingle(pPwd, Len, pUii, pUiiLen, Error, pEPC, pWLen, pStatus) == true)
                {
                    string sUii = PublicFunction.CharToCString(pUii, pUiiLen[0]);
                    string ShowData = PublicFunction.CharToCString(pEPC, 2 * Len);
                    DemoPublic.ShowLv(0, "Write", sUii, "1", "0x01", "0x10", Convert.ToString(2 * Len, 10), ShowData, "");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Non-indicted UII write EPC error");
                }
            }
            else
            {
                string strShowData;
                // With a named tag the row shows sTag. pUiiBack receives output that this handler
                // does not display.
                if (PublicFunction.WriteEPC(pPwd, Len, pUii, Error, pEPC, pWLen, pStatus, pUiiBack) == true)
                {
                    strShowData = PublicFunction.CharToCString(pEPC, 2 * Len);
                    DemoPublic.ShowLv(0, "Write", DemoPublic.sTag, "1", "0x01", "0x10", Convert.ToString(2 * Len, 10), strShowData, "");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Indicted UII write EPC error");
                }
            }
            #endregion
        }
        #region 代码将被编译系统， 构造器GUI 的Panel 使用的资源设计这段代码

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private ComboBox CbQ;
        private Label label8;
        private CheckBox CkInventoryQ;
        private CheckBox CkInventorySingle;
        private Label label6;
        private Button BtErase;
        private TextBox TbLen;
        private Label label30;
        private Button BtKill;
        private TextBox TbKillPwd;
        private Label label16;
        private Button BtLock;
        private Button BtLockMem;
        private TextBox TbLockData;
        private TextBox TbAccessPwd;
        private Label label15;
        private TextBox TbData;
        private Label label14;
        private TextBox TbAddress;

        private Label label13;
        private CheckBox CkAccess;
        private ComboBox CbBank;
        private Label label12;
        private CheckBox CkNoUii;

        private Label label11;
        private Label label10;
        private Label label1;
        private CheckBox CKReadQ;
        private CheckBox CKMultiWrite;
        private Label label2;
        private Label label3;
        private TextBox TbEPCLen;
        private TextBox TbEPCData;
        private Button BtWriteEPC;

        /// <summary>
        /// Creates and places the controls, wires the event handlers and sets starting values the
        /// handlers rely on. CycleRead and CycleWrite start checked, CbQ lists Q values 0 to 15,
        /// and CbBank lists four banks whose index becomes bBank. TbLockData is read-only, and the
        /// three start/stop buttons start with the captions their handlers compare. The form has no
        /// border and no control box.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtInventory = new System.Windows.Forms.Button();
            this.CbQ = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CkInventoryQ = new System.Windows.Forms.CheckBox();
            this.CkInventoryLoop = new System.Windows.Forms.CheckBox();
            this.CkInventorySingle = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BtErase = new System.Windows.Forms.Button();
            this.TbLen = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.BtKill = new System.Windows.Forms.Button();
            this.TbKillPwd = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.BtLock = new System.Windows.Forms.Button();
            this.BtLockMem = new System.Windows.Forms.Button();
            this.TbLockData = new System.Windows.Forms.TextBox();
            this.TbAccessPwd = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.BtWrite = new System.Windows.Forms.Button();
            this.CkLoopWrite = new System.Windows.Forms.CheckBox();
            this.TbData = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.BtRead = new System.Windows.Forms.Button();
            this.CkLoopRead = new System.Windows.Forms.CheckBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CkAccess = new System.Windows.Forms.CheckBox();
            this.CbBank = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CkNoUii = new System.Windows.Forms.CheckBox();
            this.TbTag = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CKReadQ = new System.Windows.Forms.CheckBox();
            this.CKMultiWrite = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TbEPCLen = new System.Windows.Forms.TextBox();
            this.TbEPCData = new System.Windows.Forms.TextBox();
            this.BtWriteEPC = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BtInventory
            // 
            this.BtInventory.BackColor = System.Drawing.SystemColors.Control;
            this.BtInventory.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtInventory.Location = new System.Drawing.Point(219, 59);
            this.BtInventory.Name = "BtInventory";
            this.BtInventory.Size = new System.Drawing.Size(94, 23);
            this.BtInventory.TabIndex = 28;
            this.BtInventory.Text = "Tag Inventory";
            this.BtInventory.UseVisualStyleBackColor = true;
            this.BtInventory.Click += new System.EventHandler(this.BtInventory_Click);
            // 
            // CbQ
            // 
            this.CbQ.BackColor = System.Drawing.SystemColors.Window;
            this.CbQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbQ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbQ.FormattingEnabled = true;
            this.CbQ.Items.AddRange(new object[] {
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
            this.CbQ.Location = new System.Drawing.Point(28, 57);
            this.CbQ.Name = "CbQ";
            this.CbQ.Size = new System.Drawing.Size(40, 20);
            this.CbQ.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(3, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "Q:";
            // 
            // CkInventoryQ
            // 
            this.CkInventoryQ.AutoSize = true;
            this.CkInventoryQ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CkInventoryQ.Location = new System.Drawing.Point(105, 63);
            this.CkInventoryQ.Name = "CkInventoryQ";
            this.CkInventoryQ.Size = new System.Drawing.Size(108, 16);
            this.CkInventoryQ.TabIndex = 22;
            this.CkInventoryQ.Text = "Anti-collision";
            this.CkInventoryQ.UseVisualStyleBackColor = true;
            this.CkInventoryQ.CheckedChanged += new System.EventHandler(this.CkInventoryQ_CheckedChanged);
            this.CkInventoryQ.Click += new System.EventHandler(this.CkInventoryQ_Click);
            // 
            // CkInventoryLoop
            // 
            this.CkInventoryLoop.AutoSize = true;
            this.CkInventoryLoop.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CkInventoryLoop.Location = new System.Drawing.Point(132, 35);
            this.CkInventoryLoop.Name = "CkInventoryLoop";
            this.CkInventoryLoop.Size = new System.Drawing.Size(144, 16);
            this.CkInventoryLoop.TabIndex = 20;
            this.CkInventoryLoop.Text = "Continuous Inventory";
            this.CkInventoryLoop.UseVisualStyleBackColor = true;
            this.CkInventoryLoop.CheckedChanged += new System.EventHandler(this.CkInventoryLoop_CheckedChanged);
            this.CkInventoryLoop.Click += new System.EventHandler(this.CkInventoryLoop_Click);
            // 
            // CkInventorySingle
            // 
            this.CkInventorySingle.AutoSize = true;
            this.CkInventorySingle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CkInventorySingle.Location = new System.Drawing.Point(6, 35);
            this.CkInventorySingle.Name = "CkInventorySingle";
            this.CkInventorySingle.Size = new System.Drawing.Size(120, 16);
            this.CkInventorySingle.TabIndex = 19;
            this.CkInventorySingle.Text = "Single Inventory";
            this.CkInventorySingle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CkInventorySingle.UseVisualStyleBackColor = true;
            this.CkInventorySingle.CheckedChanged += new System.EventHandler(this.CkInventorySingle_CheckedChanged);
            this.CkInventorySingle.Click += new System.EventHandler(this.CkInventorySingle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(3, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "Inventory";
            // 
            // BtErase
            // 
            this.BtErase.BackColor = System.Drawing.SystemColors.Control;
            this.BtErase.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtErase.Location = new System.Drawing.Point(229, 306);
            this.BtErase.Name = "BtErase";
            this.BtErase.Size = new System.Drawing.Size(75, 23);
            this.BtErase.TabIndex = 60;
            this.BtErase.Text = "Clear";
            this.BtErase.UseVisualStyleBackColor = true;
            this.BtErase.Click += new System.EventHandler(this.BtErase_Click);
            // 
            // TbLen
            // 
            this.TbLen.BackColor = System.Drawing.SystemColors.Window;
            this.TbLen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbLen.Location = new System.Drawing.Point(289, 138);
            this.TbLen.Name = "TbLen";
            this.TbLen.Size = new System.Drawing.Size(32, 21);
            this.TbLen.TabIndex = 59;
            this.TbLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label30.Location = new System.Drawing.Point(218, 143);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 70;
            this.label30.Text = "Len(Word)：";
            // 
            // BtKill
            // 
            this.BtKill.BackColor = System.Drawing.SystemColors.Control;
            this.BtKill.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtKill.Location = new System.Drawing.Point(238, 417);
            this.BtKill.Name = "BtKill";
            this.BtKill.Size = new System.Drawing.Size(75, 23);
            this.BtKill.TabIndex = 67;
            this.BtKill.Text = "Kill";
            this.BtKill.UseVisualStyleBackColor = true;
            this.BtKill.Click += new System.EventHandler(this.BtKill_Click);
            // 
            // TbKillPwd
            // 
            this.TbKillPwd.BackColor = System.Drawing.SystemColors.Window;
            this.TbKillPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbKillPwd.Location = new System.Drawing.Point(122, 417);
            this.TbKillPwd.Name = "TbKillPwd";
            this.TbKillPwd.Size = new System.Drawing.Size(93, 21);
            this.TbKillPwd.TabIndex = 66;
            this.TbKillPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(3, 424);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 12);
            this.label16.TabIndex = 69;
            this.label16.Text = "Kill Password(Hex)：";
            // 
            // BtLock
            // 
            this.BtLock.BackColor = System.Drawing.SystemColors.Control;
            this.BtLock.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtLock.Location = new System.Drawing.Point(274, 383);
            this.BtLock.Name = "BtLock";
            this.BtLock.Size = new System.Drawing.Size(50, 23);
            this.BtLock.TabIndex = 64;
            this.BtLock.Text = "Lock";
            this.BtLock.UseVisualStyleBackColor = true;
            this.BtLock.Click += new System.EventHandler(this.BtLock_Click);
            // 
            // BtLockMem
            // 
            this.BtLockMem.BackColor = System.Drawing.SystemColors.Control;
            this.BtLockMem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtLockMem.Location = new System.Drawing.Point(183, 383);
            this.BtLockMem.Name = "BtLockMem";
            this.BtLockMem.Size = new System.Drawing.Size(85, 23);
            this.BtLockMem.TabIndex = 63;
            this.BtLockMem.Text = "Lock Option";
            this.BtLockMem.UseVisualStyleBackColor = true;
            this.BtLockMem.Click += new System.EventHandler(this.BtLockMem_Click);
            // 
            // TbLockData
            // 
            this.TbLockData.BackColor = System.Drawing.SystemColors.Window;
            this.TbLockData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbLockData.Location = new System.Drawing.Point(105, 383);
            this.TbLockData.Name = "TbLockData";
            this.TbLockData.ReadOnly = true;
            this.TbLockData.Size = new System.Drawing.Size(76, 21);
            this.TbLockData.TabIndex = 68;
            this.TbLockData.TabStop = false;
            this.TbLockData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TbAccessPwd
            // 
            this.TbAccessPwd.BackColor = System.Drawing.SystemColors.Window;
            this.TbAccessPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbAccessPwd.Location = new System.Drawing.Point(134, 188);
            this.TbAccessPwd.Name = "TbAccessPwd";
            this.TbAccessPwd.Size = new System.Drawing.Size(93, 21);
            this.TbAccessPwd.TabIndex = 61;
            this.TbAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(5, 194);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(131, 12);
            this.label15.TabIndex = 65;
            this.label15.Text = "AccessPassword(Hex)：";
            // 
            // BtWrite
            // 
            this.BtWrite.BackColor = System.Drawing.SystemColors.Control;
            this.BtWrite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtWrite.Location = new System.Drawing.Point(126, 306);
            this.BtWrite.Name = "BtWrite";
            this.BtWrite.Size = new System.Drawing.Size(75, 23);
            this.BtWrite.TabIndex = 58;
            this.BtWrite.Text = "Write";
            this.BtWrite.UseVisualStyleBackColor = true;
            this.BtWrite.Click += new System.EventHandler(this.BtWrite_Click);
            // 
            // CkLoopWrite
            // 
            this.CkLoopWrite.AutoSize = true;
            this.CkLoopWrite.Checked = true;
            this.CkLoopWrite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkLoopWrite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CkLoopWrite.Location = new System.Drawing.Point(183, 262);
            this.CkLoopWrite.Name = "CkLoopWrite";
            this.CkLoopWrite.Size = new System.Drawing.Size(84, 16);
            this.CkLoopWrite.TabIndex = 56;
            this.CkLoopWrite.Text = "CycleWrite";
            this.CkLoopWrite.UseVisualStyleBackColor = false;
            this.CkLoopWrite.CheckedChanged += new System.EventHandler(this.CkLoopWrite_CheckedChanged);
            // 
            // TbData
            // 
            this.TbData.BackColor = System.Drawing.SystemColors.Window;
            this.TbData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbData.Location = new System.Drawing.Point(134, 218);
            this.TbData.Multiline = true;
            this.TbData.Name = "TbData";
            this.TbData.Size = new System.Drawing.Size(93, 21);
            this.TbData.TabIndex = 54;
            this.TbData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(5, 221);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 12);
            this.label14.TabIndex = 62;
            this.label14.Text = "Write Data(Hex)：";
            // 
            // BtRead
            // 
            this.BtRead.BackColor = System.Drawing.SystemColors.Control;
            this.BtRead.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtRead.Location = new System.Drawing.Point(24, 306);
            this.BtRead.Name = "BtRead";
            this.BtRead.Size = new System.Drawing.Size(75, 23);
            this.BtRead.TabIndex = 52;
            this.BtRead.Text = "Read";
            this.BtRead.UseVisualStyleBackColor = true;
            this.BtRead.Click += new System.EventHandler(this.BtRead_Click);
            // 
            // CkLoopRead
            // 
            this.CkLoopRead.AutoSize = true;
            this.CkLoopRead.Checked = true;
            this.CkLoopRead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkLoopRead.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CkLoopRead.Location = new System.Drawing.Point(6, 262);
            this.CkLoopRead.Name = "CkLoopRead";
            this.CkLoopRead.Size = new System.Drawing.Size(78, 16);
            this.CkLoopRead.TabIndex = 51;
            this.CkLoopRead.Text = "CycleRead";
            this.CkLoopRead.UseVisualStyleBackColor = false;
            this.CkLoopRead.CheckedChanged += new System.EventHandler(this.CkLoopRead_CheckedChanged);
            // 
            // TbAddress
            // 
            this.TbAddress.BackColor = System.Drawing.SystemColors.Window;
            this.TbAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbAddress.Location = new System.Drawing.Point(183, 139);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.Size = new System.Drawing.Size(32, 21);
            this.TbAddress.TabIndex = 50;
            this.TbAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(146, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 57;
            this.label13.Text = "Adr：";
            // 
            // CkAccess
            // 
            this.CkAccess.AutoSize = true;
            this.CkAccess.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CkAccess.Location = new System.Drawing.Point(233, 190);
            this.CkAccess.Name = "CkAccess";
            this.CkAccess.Size = new System.Drawing.Size(96, 16);
            this.CkAccess.TabIndex = 49;
            this.CkAccess.Text = "SecurityMode";
            this.CkAccess.UseVisualStyleBackColor = true;
            this.CkAccess.CheckedChanged += new System.EventHandler(this.CkAccess_CheckedChanged);
            // 
            // CbBank
            // 
            this.CbBank.BackColor = System.Drawing.SystemColors.Window;
            this.CbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CbBank.FormattingEnabled = true;
            this.CbBank.Items.AddRange(new object[] {
            "00:Reserved",
            "01:UII",
            "10:TID",
            "11:User"});
            this.CbBank.Location = new System.Drawing.Point(52, 139);
            this.CbBank.Name = "CbBank";
            this.CbBank.Size = new System.Drawing.Size(93, 20);
            this.CbBank.TabIndex = 48;
            this.CbBank.SelectedIndexChanged += new System.EventHandler(this.CbBank_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(4, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 55;
            this.label12.Text = "Memory：";
            // 
            // CkNoUii
            // 
            this.CkNoUii.AutoSize = true;
            this.CkNoUii.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.CkNoUii.Location = new System.Drawing.Point(148, 117);
            this.CkNoUii.Name = "CkNoUii";
            this.CkNoUii.Size = new System.Drawing.Size(138, 16);
            this.CkNoUii.TabIndex = 47;
            this.CkNoUii.Text = "Not specified label";
            this.CkNoUii.UseVisualStyleBackColor = true;
            this.CkNoUii.CheckedChanged += new System.EventHandler(this.CkNoUii_CheckedChanged);
            // 
            // TbTag
            // 
            this.TbTag.BackColor = System.Drawing.SystemColors.Window;
            this.TbTag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TbTag.Location = new System.Drawing.Point(53, 112);
            this.TbTag.Name = "TbTag";
            this.TbTag.Size = new System.Drawing.Size(93, 21);
            this.TbTag.TabIndex = 46;
            this.TbTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(5, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 45;
            this.label11.Text = "TID：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(4, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 53;
            this.label10.Text = "Access";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(3, 390);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 71;
            this.label1.Text = "Lock Code(Hex)：";
            // 
            // CKReadQ
            // 
            this.CKReadQ.AutoSize = true;
            this.CKReadQ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CKReadQ.Location = new System.Drawing.Point(6, 284);
            this.CKReadQ.Name = "CKReadQ";
            this.CKReadQ.Size = new System.Drawing.Size(168, 16);
            this.CKReadQ.TabIndex = 76;
            this.CKReadQ.Text = "Anti-collision Read Data";
            this.CKReadQ.UseVisualStyleBackColor = true;
            this.CKReadQ.CheckedChanged += new System.EventHandler(this.CKReadQ_CheckedChanged);
            // 
            // CKMultiWrite
            // 
            this.CKMultiWrite.AutoSize = true;
            this.CKMultiWrite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CKMultiWrite.Location = new System.Drawing.Point(183, 284);
            this.CKMultiWrite.Name = "CKMultiWrite";
            this.CKMultiWrite.Size = new System.Drawing.Size(114, 16);
            this.CKMultiWrite.TabIndex = 78;
            this.CKMultiWrite.Text = "MultiWrite Data";
            this.CKMultiWrite.UseVisualStyleBackColor = true;
            this.CKMultiWrite.CheckedChanged += new System.EventHandler(this.CKMultiWrite_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 349);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 80;
            this.label2.Text = "Len：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(84, 349);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 81;
            this.label3.Text = "Write Data：";
            // 
            // TbEPCLen
            // 
            this.TbEPCLen.Location = new System.Drawing.Point(39, 344);
            this.TbEPCLen.Name = "TbEPCLen";
            this.TbEPCLen.Size = new System.Drawing.Size(41, 21);
            this.TbEPCLen.TabIndex = 82;
            this.TbEPCLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TbEPCData
            // 
            this.TbEPCData.Location = new System.Drawing.Point(158, 344);
            this.TbEPCData.Name = "TbEPCData";
            this.TbEPCData.Size = new System.Drawing.Size(98, 21);
            this.TbEPCData.TabIndex = 83;
            this.TbEPCData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BtWriteEPC
            // 
            this.BtWriteEPC.Location = new System.Drawing.Point(262, 342);
            this.BtWriteEPC.Name = "BtWriteEPC";
            this.BtWriteEPC.Size = new System.Drawing.Size(62, 23);
            this.BtWriteEPC.TabIndex = 84;
            this.BtWriteEPC.Text = "WriteEPC";
            this.BtWriteEPC.UseVisualStyleBackColor = true;
            this.BtWriteEPC.Click += new System.EventHandler(this.BtWriteEPC_Click);
            // 
            // FmTabEPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(325, 461);
            this.ControlBox = false;
            this.Controls.Add(this.BtWriteEPC);
            this.Controls.Add(this.TbEPCData);
            this.Controls.Add(this.TbEPCLen);
            this.Controls.Add(this.CKMultiWrite);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CKReadQ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TbLen);
            this.Controls.Add(this.BtErase);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.BtKill);
            this.Controls.Add(this.TbKillPwd);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.BtLock);
            this.Controls.Add(this.BtLockMem);
            this.Controls.Add(this.TbLockData);
            this.Controls.Add(this.TbAccessPwd);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.BtWrite);
            this.Controls.Add(this.CkLoopWrite);
            this.Controls.Add(this.TbData);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.BtRead);
            this.Controls.Add(this.CkLoopRead);
            this.Controls.Add(this.TbAddress);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.CkAccess);
            this.Controls.Add(this.CbBank);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.CkNoUii);
            this.Controls.Add(this.TbTag);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.BtInventory);
            this.Controls.Add(this.CbQ);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CkInventoryQ);
            this.Controls.Add(this.CkInventoryLoop);
            this.Controls.Add(this.CkInventorySingle);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmTabEPC";
            this.Text = "EPC操作";
            this.Load += new System.EventHandler(this.FmTabEPC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
