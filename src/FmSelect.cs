/*
 * Lets the user add, delete, choose and read select records on a connected reader, each as one
 * PublicFunction call behind the same two gates: DemoPublic.Enable_flg must be set and
 * DemoPublic.EPCThread must not be running. Load sets up the list columns, the combo defaults and
 * the 16 DemoPublic.SRecord entries. The add handler checks Ptr, Len and Mask, then packs them
 * into one SRECORD with an encoded pointer and a computed Slen. The read handler passes its range
 * through DemoPublic.GetIndex and GetNum and starts a background thread. Results are reported
 * through DemoPublic.ShowInfo on PublicDM.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using RFID.Public;

namespace RFID
{
    public partial class FmSelect : Form
    {
        /// <summary>
        /// Set at the end of the first Load. Under Mono, Load runs again each time Demo_main puts
        /// the form on a new page; its work is done once per form.
        /// </summary>
        private bool Loaded;

        public FmSelect()
        {
            InitializeComponent();
        }

        //初始化select对象下拉框
        private void FmSelect_Load(object sender, EventArgs e)
        {
            if (Loaded)
            {
                return;
            }
            // Publishes this instance through DemoPublic.PublicSL, so code outside the class can
            // reach the form and its public LvSelect.
            DemoPublic.PublicSL = this;

            // Running this a second time would add a duplicate set of headers, which is why the
            // Loaded guard returns early.
            LvSelect.Columns.Add("Id", 40, System.Windows.Forms.HorizontalAlignment.Center);
            LvSelect.Columns.Add("Traget", 50, System.Windows.Forms.HorizontalAlignment.Left);
            LvSelect.Columns.Add("Action", 50, System.Windows.Forms.HorizontalAlignment.Center);
            LvSelect.Columns.Add("Bank", 40, System.Windows.Forms.HorizontalAlignment.Center);
            LvSelect.Columns.Add("Ptr", 40, System.Windows.Forms.HorizontalAlignment.Center);
            LvSelect.Columns.Add("Len", 40, System.Windows.Forms.HorizontalAlignment.Center);
            LvSelect.Columns.Add("Mask", 80, System.Windows.Forms.HorizontalAlignment.Center);
            LvSelect.Columns.Add("Truncate", 65, System.Windows.Forms.HorizontalAlignment.Center);
            
            // CbIndex1 and CbIndex2 list 1–15, while CbIndex3 and CbIndex4 list 0–15. So position
            // 0 means index 1 for add and delete, but index 0 for choose and read.
            CbIndex1.SelectedIndex = 0; 
            CbIndex2.SelectedIndex = 0; 
            CbIndex3.SelectedIndex = 0; 
            CbIndex4.SelectedIndex = 0; 
            CbTarget.SelectedIndex = 0; 
            CbAction.SelectedIndex = 0; 
            CbBank.SelectedIndex = 0; 
            CbTruncate.SelectedIndex = 0;

            //初始化Select集合
            for (int i = 0; i < 16; i++)
            {
                // Each of the 16 records gets buffers the same size as those built in the add
                // handler (2-byte Ptr, 32-byte Mask), and its Sindex equals its array position.
                DemoPublic.SRecord[i].Ptr = new byte[2];
                DemoPublic.SRecord[i].Mask = new byte[32];
                DemoPublic.SRecord[i].Sindex= (byte)i;
            }
            Loaded = true;
        }

        //添加Select
        private void BtAddSelect_Click(object sender, EventArgs e)
        {
            // Every handler repeats these two gates. It needs a connection, and it returns
            // silently while EPCThread is alive, so no command runs during a read.
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
                return;
            }

            if (DemoPublic.EPCThread != null)
            {
                if (DemoPublic.EPCThread.IsAlive)//读取数据线程正在运行
                {
                    return;
                }
            }

            // A one-element array, because AddSelect takes an array of records.
            DemoPublic.SRECORD[] SRecordtemp = new DemoPublic.SRECORD[1];
            int ptr;
            int i;

            //判断是否为空
            if (TbPtr.Text.Length == 0)
            {
                MessageBox.Show(" Ptr Void invalid ");
                return;
            }

            //判断是否为dec
            for (i = 0; i < TbPtr.Text.Length; i++)
            {
                // Char.IsNumber also accepts non-ASCII numeric characters. Convert.ToUInt16 then
                // rejects them, and the catch below reports it.
                if (!Char.IsNumber(TbPtr.Text, i))
                {
                    MessageBox.Show("Ptr must be in Dec");
                    return;
                }
            }

            // Convert.ToUInt16 throws for values past 65535, which is reported here instead of
            // crashing the handler. Two EBV bytes hold at most 14 bits, so 16383.
            try
            {
                if (Convert.ToUInt16(TbPtr.Text, 10) > 16383)
                {
                    MessageBox.Show("Ptr overwritten,range of Ptr is 0～16383");
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Invalid Information" + ex.Message);
                return;
            }
            
            
            if (TbLen.Text.Length == 0)
            {
                MessageBox.Show("Len Void invalid");
                return;
            }

            for (i = 0; i < TbLen.Text.Length; i++)
            {
                if (!Char.IsNumber(TbLen.Text, i))
                {
                    MessageBox.Show("Len must be in Dec");
                    return;
                }
            }

            //Len判断
            try
            {
                // The cap at 255 keeps Len within the byte field it is cast into when the record
                // is built.
                if (Convert.ToUInt16(TbLen.Text, 10) > 255)
                {
                    MessageBox.Show("Len Overwritten,Range of Len is 0～256");
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Invalid Information" + ex.Message);
                return;
            }

            //当Len不为0时 Mask不能为空 否则匹配结果始终为0
            if (Convert.ToUInt16(TbLen.Text, 10) != 0)
            {
                //Mask不能为空且Mask长度必须为偶数
                if ((TbMask.Text.Length == 0) || (TbMask.Text.Length % 2 != 0))
                {
                    MessageBox.Show("Mask cannot be void，and length must be multiple of 2");
                    return;
                }

                //判断Mask是否为hex
                if (!DemoPublic.CheckDigit(TbMask.Text))
                {
                    MessageBox.Show("Mask must be in Hex");
                    return;
                }


                //判断Mask长度是否与Len匹配
                if (Convert.ToUInt16(TbLen.Text, 10) % 8 != 0)
                {
                    // Mask must hold Len/8 bytes, rounded up. Len 12 needs 12/8+1 = 2 bytes (4 hex
                    // chars), and Len 16 needs exactly 2. Len 255 needs 32 bytes (64 chars), which
                    // matches the 32-byte Mask buffer.
                    if (TbMask.Text.Length / 2 != ((Convert.ToUInt16(TbLen.Text, 10)) / 8 + 1))
                    {
                        MessageBox.Show("Length of Mask can not match Len");
                        return;
                    }
                }
                else
                {
                    if (TbMask.Text.Length / 2 != (Convert.ToUInt16(TbLen.Text, 10)) / 8)
                    {
                        MessageBox.Show("Length of Mask can not match Len");
                        return;
                    }
                }
            }
            

            // Sindex is the combo position plus one. Target, Action, Bank and Truncate are the raw
            // combo positions, and the item text shows them in binary; for example, Action "101"
            // is position 5.
            SRecordtemp[0].Sindex = (byte)(CbIndex1.SelectedIndex+1);
            SRecordtemp[0].Target = (byte)(CbTarget.SelectedIndex);
            SRecordtemp[0].Action = (byte)(CbAction.SelectedIndex);
            SRecordtemp[0].bank = (byte)(CbBank.SelectedIndex);
            SRecordtemp[0].Truncate = (byte)(CbTruncate.SelectedIndex);
            SRecordtemp[0].Ptr = new byte[2];
            SRecordtemp[0].Len = (Byte)Convert.ToUInt16(TbLen.Text, 10);
            SRecordtemp[0].Mask = new byte[32];

            // Ptr is encoded in one or two bytes. Up to 127 it is a single byte. Above that, byte
            // 0 holds the high bits with bit 7 set, and byte 1 holds the low 7 bits. Example: 200
            // gives (200>>7)|128 = 0x81, then 200&127 = 0x48. 16383 gives 0xFF, 0x7F.
            ptr = Convert.ToUInt16(TbPtr.Text, 10);
            // Slencount starts at 8 and grows by one for a second Ptr byte, plus one per mask
            // byte. Example: Ptr 200 with Len 12 and a 4-char mask gives 8+1+2 = 11. The largest
            // case, 8+1+32 = 41, fits the byte Slen.
            int Slencount = 8;//能操作起始字的数量
            if (ptr > 127)
            {
                SRecordtemp[0].Ptr[0] = (byte)((ptr >> 7) | 128);
                SRecordtemp[0].Ptr[1] = (byte)((ptr & 127));
                Slencount++;
            }
            else
            {
                SRecordtemp[0].Ptr[0] = (byte)(ptr);
            }

            // With Len 0, the mask text is ignored and not counted, and Mask stays all zeros.
            if (SRecordtemp[0].Len != 0)
            {
                PublicFunction.CStringToChar(TbMask.Text, SRecordtemp[0].Mask);
                Slencount += TbMask.Text.Length / 2;
            }

            //设置下一个参数项开始偏移
            SRecordtemp[0].Slen = (byte)Slencount;

            //添加Select至BRM
            if (PublicFunction.AddSelect(SRecordtemp))
            {
                // Both outcomes go to the info area through ShowInfo rather than a message box.
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Add Select Success");
            }
            else
            {
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Add Select Error");
            }
        }

        //删除Select
        private void BtDeleteSelect_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
                return;
            }

            if (DemoPublic.EPCThread != null)
            {
                if (DemoPublic.EPCThread.IsAlive)//读取数据线程正在运行
                {
                    return;
                }
            }

            byte SelectIndex;

            // Uses the same 1–15 numbering as the add handler, so the combo position is shifted by
            // one.
            SelectIndex = (byte)(CbIndex2.SelectedIndex + 1);

            //删除Select至BRM
            if (PublicFunction.DeleteSelect(SelectIndex))
            {
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Delete Select Success");
            }
            else
            {
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Delete Select Error");
            }

        }

        //选择select参数列表
        private void BtChooseSelect_Click(object sender, EventArgs e)
        {
            int i;
            byte SIndex, SNum;

            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
                return;
            }

            if (DemoPublic.EPCThread != null)
            {
                if (DemoPublic.EPCThread.IsAlive)//读取数据线程正在运行
                {
                    return;
                }
            }

            // 判断snum是否为空
            if (TbSnum1.Text.Length == 0)
            {
                MessageBox.Show(" Snum can not be void");
                return;
            }

            //判断SNum是否为NUM
            for (i = 0; i < TbSnum1.Text.Length; i++)
            {
                if (!Char.IsNumber(TbSnum1.Text, i))
                {
                    MessageBox.Show("Snum must be in Dec");
                    return;
                }
            }

            try
            {
                // Here SIndex is the combo position, 0–15, used directly. The sum is capped at 16
                // to keep the range within the 16 slots; for example, SIndex 10 allows Snum up to
                // 6. A value too big for UInt16 throws and is reported by the catch.
                if (Convert.ToUInt16(TbSnum1.Text, 10) + CbIndex3.SelectedIndex > 16)
                {
                    MessageBox.Show("Snum overwritten, Sum of Snum and SIndex cannot be larger than 16");
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Invalid Information" + ex.Message);
                return;
            }

            SIndex = (byte)CbIndex3.SelectedIndex;
            // The cast to byte cannot lose data, because the check above keeps SNum at 16 or less.
            SNum = (byte)Convert.ToUInt16(TbSnum1.Text, 10);

            if (PublicFunction.ChooseSelect(SIndex, SNum))
            {
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Choose Select Success");
            }
            else
            {
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Choose Select Error");
            }
        }

        //读取select参数
        private void BtReadSelect_Click(object sender, EventArgs e)
        {
            if (!DemoPublic.Enable_flg)
            {
                MessageBox.Show("Please Connect first");
                return;
            }

            if (DemoPublic.EPCThread != null)
            {
                if (DemoPublic.EPCThread.IsAlive)//读取数据线程正在运行
                {
                    return;
                }
            }

            if (TbSnum2.Text.Length == 0)
            {
                MessageBox.Show("Snum connot be void");
                return;
            }

            int i;

            //判断SNum是否为NUM
            for (i = 0; i < TbSnum2.Text.Length; i++)
            {
                if (!Char.IsNumber(TbSnum2.Text, i))
                {
                    MessageBox.Show("Snum must be in Dec");
                    return;
                }
            }

            try
            {
                // The same range rule as choose: SIndex plus Snum may not exceed 16.
                if (Convert.ToUInt16(TbSnum2.Text, 10) + CbIndex4.SelectedIndex > 16)
                {
                    MessageBox.Show("Snum overwritten, Sum of Snum and SIndex cannot be larger than 16");
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Invalid Information" + ex.Message);
                return;
            }

            // The list is emptied before the thread starts, so an earlier read does not mix with
            // the new one.
            LvSelect.Items.Clear();

            // ThreadStart takes no arguments, so the range reaches GetSelectReceivedThread through
            // these shared DemoPublic fields. They must be set before Start.
            DemoPublic.GetIndex = CbIndex4.SelectedIndex;
                       
            DemoPublic.GetNum = Convert.ToUInt16(TbSnum2.Text, 10);

            // Storing the thread in EPCThread makes it the busy flag: while it is alive, all four
            // handlers return early. IsBackground keeps it from holding the process open on exit.
            DemoPublic.EPCThread = new Thread(new ThreadStart(PublicFunction.GetSelectReceivedThread));
            DemoPublic.EPCThread.IsBackground = true;
            DemoPublic.EPCThread.Start();
        }
    }
}
