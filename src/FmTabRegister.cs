/*
 * Provides a register and maintenance tab for the reader. It reads and writes single registers by
 * hex address, dumps all 0x200 registers to a text file and writes back the upper half from such a
 * file. It also sends buzzer, timer, save, restore-default and sleep commands, and uploads
 * firmware. Each handler checks the shared DemoPublic connection state, and most of them do
 * nothing while DemoPublic.EPCThread is alive; they then call a PublicFunction or DemoPublic
 * routine and report through a message box or DemoPublic.ShowInfo. Register reads land in the
 * shared DemoPublic.Register array, which the read handlers index by register address.
 */
namespace RFID
{
    using RFID.Public;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// A borderless form with no control box. InitializeComponent builds its controls and wires the
    /// Click handlers, and Dispose releases components.
    /// </summary>
    public class FmTabRegister : Form
    {
        private IContainer components;
        private Label label6;
        private Label label12;
        private TextBox TbAdd;
        private Label label13;
        /// <summary>
        /// Read-only and fixed at "1", matching the single-register length that BtSet2_Click and
        /// BtRead2_Click always use.
        /// </summary>
        private TextBox TbLen;
        private TextBox TbData;
        private Label label14;
        private Button BtSet2;
        private Button BtRead2;
        private Button BtSave;
        private Label label15;
        private TextBox TbTxt;
        private Button BtSet1;
        private Button BtSleep;
        private Button BtUpdate;
        /// <summary>
        /// Driven by BtUpdate_Click, which resets its Maximum on each upload to the file size plus
        /// 0x200.
        /// </summary>
        private ProgressBar PB;
        private Label label5;
        private Button BtFindBin;
        private TextBox TbBin;
        private Label label4;
        private Label label3;
        private Button BtTimer;
        private Button BtBeep;
        private TextBox TbTimer;
        private Label label2;
        private ComboBox CbBeep;
        private Label label7;
        private Label label8;
        private Button BtFind;
        /// <summary>
        /// OFD1 picks the .bin firmware for TbBin and OFD2 picks the .txt register file for TbTxt.
        /// </summary>
        private OpenFileDialog OFD1;
        private OpenFileDialog OFD2;
        private Button BtRead1;

        public FmTabRegister()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sends the buzzer choice from CbBeep. It shows a message when not connected but returns
        /// silently while EPCThread is alive, so no command goes out during that thread's run.
        /// </summary>
        private void BtBeep_Click(object sender, EventArgs e)
        {
            bool on;
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if ((DemoPublic.EPCThread != null) && DemoPublic.EPCThread.IsAlive)
            {
                return;
            }
            else
            {
                // Index 0 means on and any other index means off. FmTabRegister_Load selects index
                // 0, so the buzzer choice starts at on.
                if (this.CbBeep.SelectedIndex == 0)
                {
                    on = true;
                }
                else
                {
                    on = false;
                }
                if (PublicFunction.SetBeep(on))
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Buzzer setting success！");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Buzzer setting error！");
                }
            }
        }

        /// <summary>
        /// Only fills TbTxt with a chosen path; BtSet1_Click is what reads the file.
        /// </summary>
        private void BtFind_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if (this.OFD2.ShowDialog() == DialogResult.OK)
            {
                this.TbTxt.Text = this.OFD2.FileName;
            }
        }

        /// <summary>
        /// There is no connection check here, because BtUpdate_Click does its own port checks
        /// before uploading.
        /// </summary>
        private void BtFindBin_Click(object sender, EventArgs e)
        {
            if (this.OFD1.ShowDialog() == DialogResult.OK)
            {
                this.TbBin.Text = this.OFD1.FileName;
            }
        }

        /// <summary>
        /// Asks the reader through ResetReg to restore default register values, behind the same
        /// connection and EPCThread guard as the other setting handlers.
        /// </summary>
        private void BtReset_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if ((DemoPublic.EPCThread != null) && DemoPublic.EPCThread.IsAlive)
            {
                return;
            }
            else
            {
                if (PublicFunction.ResetReg())
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Restore default success");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Restore default error");
                }
            }
        }

        /// <summary>
        /// Asks the reader through SaveReg to keep the present settings; the result goes to the
        /// shared info display.
        /// </summary>
        private void BtSave_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if ((DemoPublic.EPCThread != null) && DemoPublic.EPCThread.IsAlive)
            {
                return;
            }
            else
            {
                if (PublicFunction.SaveReg())
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Save present profit setting success");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Save present profit setting error");
                }
            }
        }

        /// <summary>
        /// Writes registers 0x100 to 0x1FF from a text file in the layout that BtRead1_Click
        /// produces. If CheckCOM or CheckBaud returns true, the handler stops before it even looks
        /// at the connection flag.
        /// </summary>
        private void BtSet1_Click(object sender, EventArgs e)
        {
            if (DemoPublic.CheckCOM() || DemoPublic.CheckBaud())
            {
                return;
            }
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if ((DemoPublic.EPCThread != null) && DemoPublic.EPCThread.IsAlive)
            {
                return;
            }
            else
            {
                // The disconnect runs before the path checks, so it happens even when the path is
                // empty or the file is missing.
                DemoPublic.UhfReaderDisconnect(ref DemoPublic.hCom, 0);
                if (this.TbTxt.Text.Length == 0)
                {
                    MessageBox.Show("Please input Txt file path first");
                }
                else if (!File.Exists(this.TbTxt.Text))
                {
                    MessageBox.Show("File does not exist");
                }
                else
                {
                    byte[] data = new byte[0x100];
                    // Removing the line breaks joins the dump's 32 lines into one string, so only
                    // the NUL separators remain to split on.
                    string text = File.ReadAllText(this.TbTxt.Text, Encoding.ASCII).Replace("\r", "").Replace("\n", "").Trim();
                    // The file holds one NUL-separated field per register from 0x000, as the dump
                    // writes it. Fields 0x100 to 0x1FF go to registers 0x100 to 0x1FF.
                    string[] fields = text.Split('\0');
                    for (int i = 0; i < 0x100; i++)
                    {
                        // This needs at least 0x200 fields; a shorter file makes this index throw,
                        // and the handler does not catch that.
                        data[i] = DemoPublic.StringToSingleHexByte(fields[0x100 + i]);
                    }
                    if (PublicFunction.WriteReg(0x100, 0x100, data))
                    {
                        DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set register success！");
                    }
                    else
                    {
                        DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set register error！");
                    }
                }
            }
        }

        /// <summary>
        /// Writes one byte to one register. The address must be exactly three hex characters and
        /// the data an even count of hex characters; the checks run in order and only the first
        /// failure is shown.
        /// </summary>
        private void BtSet2_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if ((DemoPublic.EPCThread != null) && DemoPublic.EPCThread.IsAlive)
            {
                return;
            }
            else if (this.TbAdd.Text.Length == 0)
            {
                MessageBox.Show("Please input Address");
            }
            else if (this.TbAdd.Text.Length != 3)
            {
                MessageBox.Show("Length of Addree must be 3 bytes");
            }
            else if (!DemoPublic.CheckDigit(this.TbAdd.Text))
            {
                MessageBox.Show("Address must be in Hex");
            }
            else if (this.TbData.Text.Length == 0)
            {
                MessageBox.Show("Please input Data");
            }
            else if ((this.TbData.Text.Length % 2) != 0)
            {
                MessageBox.Show("Data must be 1 byte of Hex");
            }
            else if (!DemoPublic.CheckDigit(this.TbData.Text))
            {
                MessageBox.Show("Data must be  in Hex");
            }
            else
            {
                // The leading "0" pads the three-character address to four characters to fill the
                // two-byte regAdd buffer.
                string s = "0" + this.TbAdd.Text;
                byte[] regAdd = new byte[2];
                byte[] dReg = new byte[1];
                PublicFunction.CStringToChar(s, regAdd);
                dReg[0] = DemoPublic.StringToSingleHexByte(this.TbData.Text);
                // The two bytes combine high byte first, so 0x01 and 0xA3 give 0x1A3. Three hex
                // digits reach 0xFFF, so the next check rejects anything above 0x1FF, the last
                // register the dump covers.
                int regAddr = (regAdd[0] << 8) + regAdd[1];
                if (regAddr > 0x1ff)
                {
                    MessageBox.Show("Address range must be 0x000～0x1FF ");
                }
                else if (PublicFunction.WriteReg(regAddr, 1, dReg))
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set register success");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set register error");
                }
            }
        }

        /// <summary>
        /// There is no connection or EPCThread check here; it sends the sleep command with the
        /// shared hCom handle and flag and reports in a message box.
        /// </summary>
        private void BtSleep_Click(object sender, EventArgs e)
        {
            if (DemoPublic.UhfEnterSleepMode(DemoPublic.hCom, DemoPublic.flag))
            {
                MessageBox.Show("Enter Sleep Mode success");
            }
            else
            {
                MessageBox.Show("Enter Sleep Mode error");
            }
        }

        /// <summary>
        /// Validates the decimal timer text and sends it to SetTimer as two bytes.
        /// </summary>
        private void BtTimer_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if ((DemoPublic.EPCThread != null) && DemoPublic.EPCThread.IsAlive)
            {
                return;
            }
            else if (this.TbTimer.Text.Length == 0)
            {
                MessageBox.Show("“Timer”can not be void");
            }
            else
            {
                // Every character must be a number before conversion, so signs and spaces are
                // rejected here rather than by Convert.
                for (int i = 0; i < this.TbTimer.Text.Length; i++)
                {
                    if (!char.IsNumber(this.TbTimer.Text, i))
                    {
                        MessageBox.Show("Timer must be in Dec");
                        return;
                    }
                }
                try
                {
                    // Convert.ToUInt16 throws OverflowException above 65535, so such values land
                    // in the catch, while the comparison rejects values below 600. For example,
                    // "70000" reaches the catch and "599" shows the range message.
                    if ((Convert.ToUInt16(this.TbTimer.Text, 10) > 0xffff) || (Convert.ToUInt16(this.TbTimer.Text, 10) < 600))
                    {
                        MessageBox.Show("Timer overwritten ,Timer must be of 600～65535");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error infromation：" + ex.Message);
                    return;
                }
                byte[] dReg = new byte[2];
                // The value is sent high byte first: 600 is 0x0258, so dReg becomes 02 58.
                int timer = Convert.ToUInt16(this.TbTimer.Text, 10);
                dReg[0] = (byte)(timer >> 8);
                dReg[1] = (byte)timer;
                if (PublicFunction.SetTimer(dReg))
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set Timer success！");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set Time error！");
                }
            }
        }

        /// <summary>
        /// Uploads a firmware .bin. It proceeds only when CheckCOM and CheckBaud both return false
        /// and EPCThread is not running; otherwise it returns with no message. It does not look at
        /// Enable_flg.
        /// </summary>
        private void BtUpdate_Click(object sender, EventArgs e)
        {
            if ((!DemoPublic.CheckCOM() && !DemoPublic.CheckBaud()) && ((DemoPublic.EPCThread == null) || !DemoPublic.EPCThread.IsAlive))
            {
                DemoPublic.UhfReaderDisconnect(ref DemoPublic.hCom, 0);
                if (this.TbBin.Text.Length == 0)
                {
                    MessageBox.Show("Please input Bin file path first");
                }
                else if (!File.Exists(this.TbBin.Text))
                {
                    MessageBox.Show("File does not exist");
                }
                else
                {
                    int index = 0;
                    long size = new FileInfo(this.TbBin.Text).Length;
                    // Packages are 0x400 bytes unless Rlm_version is "RLM100", which takes the
                    // 0x80-byte path below. Both paths run the same handshake and package
                    // sequence.
                    if (DemoPublic.Rlm_version != "RLM100")
                    {
                        byte[] package = new byte[0x400];
                        long packages = size / 0x400L;
                        long rest = size % 0x400L;
                        // Trace for a 70000-byte file: the handshake takes the bar to 0x1FF (511),
                        // 68 full packages add 69632, the 368 leftover bytes add 368, and the last
                        // increment adds 1. That gives 70512, exactly size + 0x200.
                        this.PB.Maximum = (int)size + 0x200;
                        this.PB.Value = 0;
                        byte[] rn = new byte[4];
                        // StartUpdate fills rn with four bytes, which SendRN sends back. Each step
                        // must succeed before the next one runs, and any failure ends the upload
                        // with no message.
                        if (PublicFunction.StartUpdate(rn))
                        {
                            this.PB.Value = 50;
                            if (PublicFunction.SendRN(rn))
                            {
                                this.PB.Value = 200;
                                byte[] sizeBytes = new byte[4];
                                // The file size goes to StartTrans as four bytes, high byte first.
                                // For example, 70000 (0x00011170) becomes 00 01 11 70.
                                sizeBytes[0] = (byte)(size >> 24);
                                sizeBytes[1] = (byte)(size >> 16);
                                sizeBytes[2] = (byte)(size >> 8);
                                sizeBytes[3] = (byte)size;
                                Thread.Sleep(50);
                                if (PublicFunction.StartTrans(sizeBytes))
                                {
                                    // The first 0x1FF steps of the bar cover the handshake, so the
                                    // bar sits at 50 after StartUpdate, at 200 after SendRN and at
                                    // 0x1FF once StartTrans succeeds.
                                    this.PB.Value = 0x1ff;
                                    FileStream input = new FileStream(this.TbBin.Text, FileMode.Open);
                                    BinaryReader reader = new BinaryReader(input);
                                    // Full packages go out with flag 0 and the index cast to a
                                    // byte, so the index wraps to 0 after 255. If TranPackage
                                    // fails, both streams close and the upload stops silently.
                                    for (index = 0; index < packages; index++)
                                    {
                                        reader.Read(package, 0, 0x400);
                                        this.PB.Value += 0x400;
                                        this.PB.Refresh();
                                        if (!PublicFunction.TranPackage((byte)index, 0, 0x400, package))
                                        {
                                            reader.Close();
                                            input.Close();
                                            return;
                                        }
                                    }
                                    // The leftover bytes overwrite the start of the shared buffer,
                                    // so bytes past rest keep values from the last full package.
                                    // When the size is an exact multiple of the package size, rest
                                    // is 0 and the final flag-1 package has length 0.
                                    for (int i = 0; i < rest; i++)
                                    {
                                        package[i] = reader.ReadByte();
                                        this.PB.Value++;
                                    }
                                    // After the loop, index equals the number of full packages, so
                                    // the final package takes the next index.
                                    if (!PublicFunction.TranPackage((byte)index, 1, (int)rest, package))
                                    {
                                        reader.Close();
                                        input.Close();
                                    }
                                    else
                                    {
                                        this.PB.Value++;
                                        // The success message appears only when EndUpdate
                                        // succeeds; the streams are closed either way.
                                        if (PublicFunction.EndUpdate())
                                        {
                                            MessageBox.Show("Upgrade");
                                        }
                                        reader.Close();
                                        input.Close();
                                    }
                                }
                            }
                        }
                        // Returning here keeps the RLM100 path below from also running.
                        return;
                    }
                    // The RLM100 path mirrors the one above with 0x80-byte packages. A 70000-byte
                    // file gives 546 full packages and 112 leftover bytes, so the byte index wraps
                    // twice.
                    byte[] package2 = new byte[0x80];
                    long packages2 = size / 0x80L;
                    long rest2 = size % 0x80L;
                    this.PB.Maximum = (int)size + 0x200;
                    this.PB.Value = 0;
                    byte[] rn2 = new byte[4];
                    if (PublicFunction.StartUpdate(rn2))
                    {
                        this.PB.Value = 50;
                        if (PublicFunction.SendRN(rn2))
                        {
                            this.PB.Value = 200;
                            byte[] sizeBytes2 = new byte[4];
                            sizeBytes2[0] = (byte)(size >> 24);
                            sizeBytes2[1] = (byte)(size >> 16);
                            sizeBytes2[2] = (byte)(size >> 8);
                            sizeBytes2[3] = (byte)size;
                            Thread.Sleep(50);
                            if (PublicFunction.StartTrans(sizeBytes2))
                            {
                                this.PB.Value = 0x1ff;
                                FileStream input2 = new FileStream(this.TbBin.Text, FileMode.Open);
                                BinaryReader reader2 = new BinaryReader(input2);
                                for (index = 0; index < packages2; index++)
                                {
                                    reader2.Read(package2, 0, 0x80);
                                    this.PB.Value += 0x80;
                                    this.PB.Refresh();
                                    if (!PublicFunction.TranPackage((byte)index, 0, 0x80, package2))
                                    {
                                        reader2.Close();
                                        input2.Close();
                                        return;
                                    }
                                }
                                for (int j = 0; j < rest2; j++)
                                {
                                    package2[j] = reader2.ReadByte();
                                    this.PB.Value++;
                                }
                                if (!PublicFunction.TranPackage((byte)index, 1, (int)rest2, package2))
                                {
                                    reader2.Close();
                                    input2.Close();
                                }
                                else
                                {
                                    this.PB.Value++;
                                    if (PublicFunction.EndUpdate())
                                    {
                                        MessageBox.Show("Upgrade");
                                    }
                                    reader2.Close();
                                    input2.Close();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selecting the first item guarantees that BtBeep_Click always sees a valid index.
        /// </summary>
        private void FmTabRegister_Load(object sender, EventArgs e)
        {
            this.CbBeep.SelectedIndex = 0;
        }

        /// <summary>
        /// Releases the component container if one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control. The Restore Default button is a local variable
        /// rather than a field, reachable only through Controls and its BtReset_Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new Label();
            this.label12 = new Label();
            this.TbAdd = new TextBox();
            this.label13 = new Label();
            this.TbLen = new TextBox();
            this.TbData = new TextBox();
            this.label14 = new Label();
            this.BtSet2 = new Button();
            this.BtRead2 = new Button();
            this.BtSave = new Button();
            this.label15 = new Label();
            this.TbTxt = new TextBox();
            this.BtSet1 = new Button();
            this.BtSleep = new Button();
            this.BtUpdate = new Button();
            this.PB = new ProgressBar();
            this.label5 = new Label();
            this.BtFindBin = new Button();
            this.TbBin = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.BtTimer = new Button();
            this.BtBeep = new Button();
            this.TbTimer = new TextBox();
            this.label2 = new Label();
            this.CbBeep = new ComboBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.BtFind = new Button();
            this.OFD1 = new OpenFileDialog();
            this.OFD2 = new OpenFileDialog();
            this.BtRead1 = new Button();
            Button button = new Button();
            base.SuspendLayout();
            button.BackColor = SystemColors.Control;
            button.ForeColor = SystemColors.WindowText;
            button.Location = new Point(170, 0x90);
            button.Name = "BtReset";
            button.Size = new Size(0x8f, 0x17);
            button.TabIndex = 0x26;
            button.Text = "Restore Default";
            button.UseVisualStyleBackColor = true;
            button.Click += new EventHandler(this.BtReset_Click);
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.WindowText;
            this.label6.Location = new Point(3, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x6b, 12);
            this.label6.TabIndex = 0x19;
            this.label6.Text = "Read/Set Register";
            this.label12.AutoSize = true;
            this.label12.ForeColor = SystemColors.WindowText;
            this.label12.Location = new Point(3, 0x20);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x3b, 12);
            this.label12.TabIndex = 0x66;
            this.label12.Text = "Adr(Hex):";
            this.TbAdd.BackColor = SystemColors.Window;
            this.TbAdd.ForeColor = SystemColors.WindowText;
            this.TbAdd.Location = new Point(0x44, 0x1d);
            this.TbAdd.Name = "TbAdd";
            this.TbAdd.Size = new Size(0x1b, 0x15);
            this.TbAdd.TabIndex = 0x20;
            this.TbAdd.TextAlign = HorizontalAlignment.Center;
            this.label13.AutoSize = true;
            this.label13.ForeColor = SystemColors.WindowText;
            this.label13.Location = new Point(0x65, 0x23);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x1d, 12);
            this.label13.TabIndex = 0x68;
            this.label13.Text = "Len:";
            this.TbLen.BackColor = SystemColors.Window;
            this.TbLen.ForeColor = SystemColors.WindowText;
            this.TbLen.Location = new Point(0x89, 0x1d);
            this.TbLen.Name = "TbLen";
            this.TbLen.ReadOnly = true;
            this.TbLen.Size = new Size(0x1b, 0x15);
            this.TbLen.TabIndex = 0x21;
            this.TbLen.Text = "1";
            this.TbLen.TextAlign = HorizontalAlignment.Center;
            this.TbData.BackColor = SystemColors.Window;
            this.TbData.ForeColor = SystemColors.WindowText;
            this.TbData.Location = new Point(0x44, 0x37);
            this.TbData.Name = "TbData";
            this.TbData.Size = new Size(0xa1, 0x15);
            this.TbData.TabIndex = 0x22;
            this.TbData.TextAlign = HorizontalAlignment.Center;
            this.label14.AutoSize = true;
            this.label14.ForeColor = SystemColors.WindowText;
            this.label14.Location = new Point(5, 0x3a);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x41, 12);
            this.label14.TabIndex = 0x6b;
            this.label14.Text = "Data(Hex):";
            this.BtSet2.BackColor = SystemColors.Control;
            this.BtSet2.ForeColor = SystemColors.WindowText;
            this.BtSet2.Location = new Point(0x116, 0x35);
            this.BtSet2.Name = "BtSet2";
            this.BtSet2.Size = new Size(0x25, 0x17);
            this.BtSet2.TabIndex = 0x24;
            this.BtSet2.Text = "Set";
            this.BtSet2.UseVisualStyleBackColor = true;
            this.BtSet2.Click += new EventHandler(this.BtSet2_Click);
            this.BtRead2.BackColor = SystemColors.Control;
            this.BtRead2.ForeColor = SystemColors.WindowText;
            this.BtRead2.Location = new Point(0xed, 0x35);
            this.BtRead2.Name = "BtRead2";
            this.BtRead2.Size = new Size(0x25, 0x17);
            this.BtRead2.TabIndex = 0x23;
            this.BtRead2.Text = "Read";
            this.BtRead2.UseCompatibleTextRendering = true;
            this.BtRead2.UseVisualStyleBackColor = true;
            this.BtRead2.Click += new EventHandler(this.BtRead2_Click);
            this.BtSave.BackColor = SystemColors.Control;
            this.BtSave.ForeColor = SystemColors.WindowText;
            this.BtSave.Location = new Point(0x19, 0x90);
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new Size(0x84, 0x17);
            this.BtSave.TabIndex = 0x25;
            this.BtSave.Text = "Save Present Profit";
            this.BtSave.UseVisualStyleBackColor = true;
            this.BtSave.Click += new EventHandler(this.BtSave_Click);
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.WindowText;
            this.label15.Location = new Point(3, 0x7a);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x95, 12);
            this.label15.TabIndex = 0x71;
            this.label15.Text = "Other Register Operation";
            this.TbTxt.Location = new Point(0x44, 0x57);
            this.TbTxt.Name = "TbTxt";
            this.TbTxt.Size = new Size(0xa1, 0x15);
            this.TbTxt.TabIndex = 0x73;
            this.BtSet1.ForeColor = SystemColors.WindowText;
            this.BtSet1.Location = new Point(0x116, 0x57);
            this.BtSet1.Name = "BtSet1";
            this.BtSet1.Size = new Size(0x25, 0x17);
            this.BtSet1.TabIndex = 0x74;
            this.BtSet1.Text = "Set";
            this.BtSet1.UseVisualStyleBackColor = true;
            this.BtSet1.Click += new EventHandler(this.BtSet1_Click);
            this.BtSleep.ForeColor = SystemColors.WindowText;
            this.BtSleep.Location = new Point(0x44, 0x125);
            this.BtSleep.Name = "BtSleep";
            this.BtSleep.Size = new Size(0xa1, 0x19);
            this.BtSleep.TabIndex = 0x83;
            this.BtSleep.Text = "Enter Sleep Mode";
            this.BtSleep.UseVisualStyleBackColor = true;
            this.BtSleep.Click += new EventHandler(this.BtSleep_Click);
            this.BtUpdate.ForeColor = SystemColors.WindowText;
            this.BtUpdate.Location = new Point(0xed, 0x18a);
            this.BtUpdate.Name = "BtUpdate";
            this.BtUpdate.Size = new Size(0x3b, 0x17);
            this.BtUpdate.TabIndex = 0x7b;
            this.BtUpdate.Text = "Updata";
            this.BtUpdate.UseVisualStyleBackColor = true;
            this.BtUpdate.Click += new EventHandler(this.BtUpdate_Click);
            this.PB.Location = new Point(0x44, 0x18a);
            this.PB.Name = "PB";
            this.PB.Size = new Size(0xa1, 0x17);
            this.PB.TabIndex = 130;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = SystemColors.WindowText;
            this.label5.Location = new Point(12, 0x195);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3b, 12);
            this.label5.TabIndex = 0x81;
            this.label5.Text = "Progress:";
            this.BtFindBin.ForeColor = SystemColors.WindowText;
            this.BtFindBin.Location = new Point(0xed, 0x164);
            this.BtFindBin.Name = "BtFindBin";
            this.BtFindBin.Size = new Size(0x3b, 0x17);
            this.BtFindBin.TabIndex = 0x7a;
            this.BtFindBin.Text = "...";
            this.BtFindBin.UseVisualStyleBackColor = true;
            this.BtFindBin.Click += new EventHandler(this.BtFindBin_Click);
            this.TbBin.Location = new Point(0x44, 0x166);
            this.TbBin.Name = "TbBin";
            this.TbBin.Size = new Size(0xa1, 0x15);
            this.TbBin.TabIndex = 0x79;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = SystemColors.WindowText;
            this.label4.Location = new Point(12, 0x16f);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3b, 12);
            this.label4.TabIndex = 0x80;
            this.label4.Text = "Bin file:";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = SystemColors.WindowText;
            this.label3.Location = new Point(5, 0x14b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x59, 12);
            this.label3.TabIndex = 0x7f;
            this.label3.Text = "Firware Updata";
            this.BtTimer.ForeColor = SystemColors.WindowText;
            this.BtTimer.Location = new Point(0xed, 0xfe);
            this.BtTimer.Name = "BtTimer";
            this.BtTimer.Size = new Size(0x25, 0x17);
            this.BtTimer.TabIndex = 120;
            this.BtTimer.Text = "Set";
            this.BtTimer.UseVisualStyleBackColor = true;
            this.BtTimer.Click += new EventHandler(this.BtTimer_Click);
            this.BtBeep.ForeColor = SystemColors.WindowText;
            this.BtBeep.Location = new Point(0xed, 0xdb);
            this.BtBeep.Name = "BtBeep";
            this.BtBeep.Size = new Size(0x25, 0x17);
            this.BtBeep.TabIndex = 0x76;
            this.BtBeep.Text = "Set";
            this.BtBeep.UseVisualStyleBackColor = true;
            this.BtBeep.Click += new EventHandler(this.BtBeep_Click);
            this.TbTimer.Location = new Point(0x44, 0xfe);
            this.TbTimer.Name = "TbTimer";
            this.TbTimer.Size = new Size(0xa1, 0x15);
            this.TbTimer.TabIndex = 0x77;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = SystemColors.WindowText;
            this.label2.Location = new Point(12, 0x101);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x29, 12);
            this.label2.TabIndex = 0x7e;
            this.label2.Text = "Timer:";
            this.CbBeep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBeep.FormattingEnabled = true;
            this.CbBeep.Items.AddRange(new object[] { "打开", "关闭" });
            this.CbBeep.Location = new Point(0x44, 220);
            this.CbBeep.Name = "CbBeep";
            this.CbBeep.Size = new Size(0xa1, 20);
            this.CbBeep.TabIndex = 0x75;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = SystemColors.WindowText;
            this.label7.Location = new Point(12, 0xdd);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2f, 12);
            this.label7.TabIndex = 0x7d;
            this.label7.Text = "Buzzer:";
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = SystemColors.WindowText;
            this.label8.Location = new Point(3, 0xbb);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x23, 12);
            this.label8.TabIndex = 0x7c;
            this.label8.Text = "Other";
            this.BtFind.ForeColor = SystemColors.WindowText;
            this.BtFind.Location = new Point(0xed, 0x57);
            this.BtFind.Name = "BtFind";
            this.BtFind.Size = new Size(0x25, 0x17);
            this.BtFind.TabIndex = 0x84;
            this.BtFind.Text = "...";
            this.BtFind.UseVisualStyleBackColor = true;
            this.BtFind.Click += new EventHandler(this.BtFind_Click);
            this.OFD1.DefaultExt = "bin";
            this.OFD1.FileName = ".bin";
            this.OFD1.Filter = "bin文件 (*.bin)|*.bin";
            this.OFD2.DefaultExt = "txt";
            this.OFD2.FileName = ".txt";
            this.OFD2.Filter = "txt文件 (*.txt)|*.txt";
            this.BtRead1.ForeColor = SystemColors.WindowText;
            this.BtRead1.Location = new Point(0x19, 0x57);
            this.BtRead1.Name = "BtRead1";
            this.BtRead1.Size = new Size(0x25, 0x17);
            this.BtRead1.TabIndex = 0x85;
            this.BtRead1.Text = "Read";
            this.BtRead1.UseVisualStyleBackColor = true;
            this.BtRead1.Click += new EventHandler(this.BtRead1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x145, 0x1cd);
            base.ControlBox = false;
            base.Controls.Add(this.BtRead1);
            base.Controls.Add(this.BtFind);
            base.Controls.Add(this.BtSleep);
            base.Controls.Add(this.BtUpdate);
            base.Controls.Add(this.PB);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.BtFindBin);
            base.Controls.Add(this.TbBin);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.BtTimer);
            base.Controls.Add(this.BtBeep);
            base.Controls.Add(this.TbTimer);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.CbBeep);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.BtSet1);
            base.Controls.Add(this.TbTxt);
            base.Controls.Add(this.label15);
            base.Controls.Add(button);
            base.Controls.Add(this.BtSave);
            base.Controls.Add(this.BtSet2);
            base.Controls.Add(this.BtRead2);
            base.Controls.Add(this.TbData);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.TbLen);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.TbAdd);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.label6);
            this.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FmTabRegister";
            this.Text = "寄存器操作";
            base.Load += new EventHandler(this.FmTabRegister_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Dumps all 0x200 registers to a timestamped text file in the startup folder and opens it
        /// in Notepad. It checks Enable_flg but not EPCThread.
        /// </summary>
        private void BtRead1_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else
            {
                // The "HH" in the file name is a 24-hour clock.
                string path = Application.StartupPath.Trim() + @"\Register-" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".txt";
                StreamWriter writer;
                string line = "";
                // StreamWriter(path) overwrites an existing file, so both branches start from an
                // empty file.
                if (File.Exists(path))
                {
                    writer = new StreamWriter(path);
                }
                else
                {
                    writer = File.CreateText(path);
                }
                // ReadReg fills DemoPublic.Register. The 32 lines of 16 values cover indexes 0 to
                // 0x1FF, and each value is followed by a NUL, which BtSet1_Click splits on.
                if (PublicFunction.ReadReg(0, 0x200))
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read register success！");
                    for (int i = 0; i < 0x20; i++)
                    {
                        for (int j = 0; j < 0x10; j++)
                        {
                            // Row i, column j holds register i*16+j, so row 0x10, column 0 is
                            // register 0x100, the first one BtSet1_Click writes back.
                            string hex = DemoPublic.HexSingleByteToString(DemoPublic.Register[(i * 0x10) + j]);
                            line = line + hex + '\0';
                        }
                        writer.WriteLine(line);
                        line = "";
                    }
                }
                else
                {
                    // On failure the file is left empty and is not opened.
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read register error！");
                    writer.Close();
                    return;
                }
                writer.Flush();
                writer.Close();
                Process.Start("notepad.exe", path);
            }
        }

        /// <summary>
        /// Reads one register under the same address rules as BtSet2_Click and shows its value in
        /// TbData, where BtSet2_Click can then write a changed value.
        /// </summary>
        private void BtRead2_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
            }
            else if ((DemoPublic.EPCThread != null) && DemoPublic.EPCThread.IsAlive)
            {
                return;
            }
            else if (this.TbAdd.Text.Length == 0)
            {
                MessageBox.Show("Please input Address");
            }
            else if (this.TbAdd.Text.Length != 3)
            {
                MessageBox.Show("Length of Addree must be 3 bytes");
            }
            else if (!DemoPublic.CheckDigit(this.TbAdd.Text))
            {
                MessageBox.Show("Address must be in Hex");
            }
            else
            {
                string s = "0" + this.TbAdd.Text;
                byte[] regAdd = new byte[2];
                PublicFunction.CStringToChar(s, regAdd);
                // Same high-byte-first combination and 0x1FF limit as in BtSet2_Click.
                int regAddr = (regAdd[0] << 8) + regAdd[1];
                if (regAddr > 0x1ff)
                {
                    MessageBox.Show("Address range must be 0x000～0x1FF ");
                }
                else if (PublicFunction.ReadReg(regAddr, 1))
                {
                    // Register is indexed by register address. The dump in BtRead1_Click reads it
                    // the same way.
                    this.TbData.Text = DemoPublic.HexSingleByteToString(DemoPublic.Register[regAddr]);
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read register success");
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read register error");
                }
            }
        }
    }
}
