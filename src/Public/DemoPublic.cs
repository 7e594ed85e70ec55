/*
 * Keeps the program-wide state in static fields that forms and worker threads read and write
 * directly; only uiiBuffer is locked. The settings window fills sPort, Baud and Rlm_version,
 * ConnectRLM fills hCom, and the reader's answers land in the parameter fields and arrays. A tag
 * operation is set up by filling the tag-operation fields and then running a worker thread. Its
 * results pass through ShowLv, which runs on the UI thread and keeps uiiList, uiiCnt and TagNum in
 * step with LvControl's rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace RFID.Public
{
    /// <summary>
    /// State shared by all forms: the connection, the settings read from the reader, the
    /// operation in progress and the window references. It also declares the reader's driver
    /// library and holds the display and input check helpers.
    /// </summary>
    public static class DemoPublic
    {
        #region 通讯设置
        public static string Start_Path;
        public static string sPort;
        public static int Baud;
        public static string Rlm_version;
        /// <summary>
        /// Number of serial ports when the settings were confirmed. timer1_Tick treats fewer
        /// ports as the reader going away.
        /// </summary>
        public static int comNum;
        /// <summary>
        /// Bit 0 asks the driver for CRC on every command.
        /// </summary>
        public static byte flag;
        /// <summary>
        /// Handle of the open connection, where zero means none; WriteReg reconnects when it finds
        /// zero. The connect and update-init calls overwrite it by reference.
        /// </summary>
        public static IntPtr hCom = IntPtr.Zero;
        public static bool Enable_flg;
        #endregion

        #region 读写器参数
        public static byte Power;
        public static byte FreMode;
        public static byte FreBase;
        public static byte FreChannel;
        public static byte FreSpc;
        public static byte FreHop;
        /// <summary>
        /// Start and end frequency, each split into an MHz part and a kHz part. GetFrequency
        /// derives the end pair from the start pair, the channel count and the spacing.
        /// </summary>
        public static int sFreI;
        public static int sFreD;
        public static int eFreI;
        public static int eFreD;
        /// <summary>
        /// Filled in place by GetVersion and ReadUID and shown by FmProductInfo, which prints all
        /// 12 UID bytes as 24 hex digits.
        /// </summary>
        public static byte[] Version = new byte[3];
        public static byte[] UID = new byte[12];
        /// <summary>
        /// Mirror of the reader's registers: ReadReg copies each block to the same offset, so nAddr
        /// plus nLen must stay within 512 or the copy throws.
        /// </summary>
        public static byte[] Register = new byte[512];
        #endregion

        #region 标签操作
        public static Thread EPCThread;
        /// <summary>
        /// Loop flags polled by the worker threads between commands: LoopEnable for inventory,
        /// LoopRead for reading and LoopWrite for writing. Clearing one lets its thread finish
        /// after the current pass.
        /// </summary>
        public static bool LoopEnable;
        public static bool LoopRead;
        public static bool LoopWrite;
        public static bool selected;
        /// <summary>
        /// NoUiiFlag picks the commands that act on whichever single tag answers instead of those
        /// addressed by sTag. ReadQFlg picks the anti-collision read, and MultiWriteFlg picks block
        /// writes over single-word ones.
        /// </summary>
        public static bool NoUiiFlag;
        public static bool AccessFlg;
        public static bool ReadQFlg;
        public static bool MultiWriteFlg;
        public static bool OldInventoryFlg;
        /// <summary>
        /// The second area of an anti-collision read, chosen in fmReadQ.
        /// </summary>
        public static bool OptionFlg;
        /// <summary>
        /// Bank, decimal word address and word count of that second area, used only when OptionFlg
        /// is set. OptionQ is the Q value sent with the start command.
        /// </summary>
        public static byte bBank2;
        public static string sAddress2;
        public static string sCnt2;
        public static byte OptionQ;
        /// <summary>
        /// Operation arguments as typed in the forms: sTag, sPwd and sData in hex, and sAddress and
        /// sCnt as decimal word numbers. sTag also receives the UII of the tag that answered a
        /// successful single-tag erase, lock or kill.
        /// </summary>
        public static string sTag;
        public static string sAddress;
        public static string sCnt;
        public static string sPwd;
        public static string sData;
        /// <summary>
        /// Two hex digits of the error byte of the last failed command, set by Verdict.
        /// </summary>
        public static string sError;
        public static byte bBank;
        public static byte[] LockCode = new byte[3];
        /// <summary>
        /// Number of rows ShowLv has added, shown through SetTagNumText.
        /// </summary>
        public static int TagNum;
        /// <summary>
        /// The tags seen and, at the same index, how often each was operated on.
        /// </summary>
        public static List<string> uiiList = new List<string>();
        public static List<int> uiiCnt = new List<int>();
        /// <summary>
        /// UIIs that GetUiiThread_Timer read and ShowUii has not shown yet.
        /// </summary>
        public static Queue<string> uiiBuffer = new Queue<string>();
        #endregion

        #region Select
        /// <summary>
        /// One Select record as the reader stores it. Ptr holds the word pointer in the one- or
        /// two-byte form that WordAddress builds. Len is the mask length in bits, so Mask needs
        /// (Len + 7) / 8 bytes; Len 12 needs 2.
        /// </summary>
        public struct SRECORD
        {
            public byte Sindex;
            public byte Slen;
            public byte Target;
            public byte Action;
            public byte bank;
            public byte[] Ptr;
            public byte Len;
            public byte[] Mask;
            public byte Truncate;
        }
        /// <summary>
        /// Indexed by Sindex: GetSelectReceivedThread stores each record it reads back at its own
        /// index, so indexes must stay below 16.
        /// </summary>
        public static SRECORD[] SRecord = new SRECORD[16];
        /// <summary>
        /// First slot and number of slots that GetSelectReceivedThread asks the reader to return.
        /// </summary>
        public static int GetIndex;
        public static int GetNum;
        #endregion

        /// <summary>
        /// Let static code reach the windows' controls and UI threads; each must be set before a
        /// helper that uses it runs.
        /// </summary>
        public static Demo_main PublicDM;
        public static FmSelect PublicSL;
        public static FmTabPowerFre PublicPowerFre;

        public delegate void UiiThread();

        #region 读写器驱动
        // Every command takes the handle first and the CRC flag last, and returns the reader's
        // verdict. What the reader sends back is written into the byte arrays.
        [DllImport("UhfReader.dll")]
        public static extern bool UhfReaderConnect(ref IntPtr hCom, string pPort, int nBaud, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfReaderDisconnect(ref IntPtr hCom, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfEnterSleepMode(IntPtr hCom, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfGetPower(IntPtr hCom, byte[] pPower, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfSetPower(IntPtr hCom, byte uPower, byte flag);
        /// <summary>
        /// pFreq: mode, base, start MHz (high, low), start kHz (high, low), channels, spacing
        /// factor, hop.
        /// </summary>
        [DllImport("UhfReader.dll")]
        public static extern bool UhfGetFrequency(IntPtr hCom, byte[] pFreq, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfSetFrequency(IntPtr hCom, byte uMode, byte uBase, int nStartMHz, int nStartkHz, byte uChannels, byte uSpc, byte uHop, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfGetVersion(IntPtr hCom, byte[] pVersion, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfGetReaderUID(IntPtr hCom, byte[] pUid, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfReadRegister(IntPtr hCom, int nAddr, int nLen, byte[] pData, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfWriteRegister(IntPtr hCom, int nAddr, int nLen, byte[] pData, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfSaveRegister(IntPtr hCom, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfResetRegister(IntPtr hCom, byte flag);
        /// <summary>
        /// The single-tag inventory returns one UII. The start and read pair below instead starts a
        /// running inventory, after which each read call fetches one UII until UhfStopOperation.
        /// </summary>
        [DllImport("UhfReader.dll")]
        public static extern bool UhfInventorySingleTag(IntPtr hCom, byte[] pUiiLen, byte[] pUii, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfStartInventory(IntPtr hCom, byte uAnti, byte uQ, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfReadInventory(IntPtr hCom, byte[] pUiiLen, byte[] pUii, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfStopOperation(IntPtr hCom, byte flag);
        /// <summary>
        /// ByEPC commands address the tag whose UII is passed in pUii. FromSingleTag commands act
        /// on whichever tag answers and return its UII in pUiiLen and pUii.
        /// </summary>
        [DllImport("UhfReader.dll")]
        public static extern bool UhfReadDataByEPC(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pUii, byte[] pData, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfReadDataFromSingleTag(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pUiiLen, byte[] pUii, byte[] pData, byte[] pError, byte flag);
        /// <summary>
        /// Starts the anti-collision read. Each UhfGetDataFromMultiTag call then returns one tag's
        /// UII together with its data from both areas.
        /// </summary>
        [DllImport("UhfReader.dll")]
        public static extern bool UhfStartReadDataFromMultiTag(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte uQ, byte uOption, byte uBank2, byte[] pAddr2, byte uCnt2, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfGetDataFromMultiTag(IntPtr hCom, byte[] pUiiLen, byte[] pUii, byte[] pData, byte[] pData2, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfWriteDataByEPC(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte[] pData, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfWriteDataToSingleTag(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte[] pData, byte[] pUiiLen, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfBlockWriteDataByEPC(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pData, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfBlockWriteDataToSingleTag(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pData, byte[] pUiiLen, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfEraseDataByEPC(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfEraseDataFromSingleTag(IntPtr hCom, byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pUiiLen, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfLockMemByEPC(IntPtr hCom, byte[] pPwd, byte[] pLockData, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfLockMemFromSingleTag(IntPtr hCom, byte[] pPwd, byte[] pLockData, byte[] pUiiLen, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfKillTagByEPC(IntPtr hCom, byte[] pPwd, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfKillTagFromSingleTag(IntPtr hCom, byte[] pPwd, byte[] pUiiLen, byte[] pUii, byte[] pError, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfWriteEPCByEPC(IntPtr hCom, byte[] pPwd, byte uLen, byte[] pUii, byte[] pError, byte[] pEPC, byte[] pWLen, byte[] pStatus, byte[] pUiiBack, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfWriteEPCToSingleTag(IntPtr hCom, byte[] pPwd, byte uLen, byte[] pUiiLen, byte[] pUii, byte[] pError, byte[] pEPC, byte[] pWLen, byte[] pStatus, byte flag);
        /// <summary>
        /// Add and delete work on a record index. UhfStartGetSelect starts a read-back from an
        /// index for a number of slots, and each UhfGetSelect call returns one record.
        /// </summary>
        [DllImport("UhfReader.dll")]
        public static extern bool UhfAddSelect(IntPtr hCom, byte[] pSelect, byte uLen, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfDeleteSelect(IntPtr hCom, byte uIndex, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfChooseSelect(IntPtr hCom, byte uIndex, byte uNum, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfStartGetSelect(IntPtr hCom, byte uIndex, byte uNum, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfGetSelect(IntPtr hCom, byte[] pLen, byte[] pSelect, byte flag);
        /// <summary>
        /// Firmware update calls, wrapped by StartUpdate, SendRN, StartTrans, TranPackage and
        /// EndUpdate. The init call opens the port itself and overwrites hCom by reference.
        /// </summary>
        [DllImport("UhfReader.dll")]
        public static extern bool UhfUpdateInit(ref IntPtr hCom, string pPort, int nBaud, byte[] pRN, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfUpdateSendRN(IntPtr hCom, byte[] pRN, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfUpdateSendSize(IntPtr hCom, byte[] pSize, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfUpdateSendPackage(IntPtr hCom, byte uIndex, byte uLast, int nLen, byte[] pData, byte flag);
        [DllImport("UhfReader.dll")]
        public static extern bool UhfUpdateCommit(IntPtr hCom, byte flag);
        #endregion

        #region 显示
        /// <summary>
        /// Adds the message as a new line of the status box. Other threads hand it to the UI
        /// thread.
        /// </summary>
        public static void ShowInfo(Demo_main dm, string info)
        {
            // BeginInvoke queues the same call on the UI thread and returns at once, so a worker
            // never waits for the text to be added.
            if (dm.InvokeRequired)
            {
                dm.BeginInvoke(new Action<Demo_main, string>(ShowInfo), dm, info);
                return;
            }
            dm.Tb_Main_Info.AppendText(info + "\r\n");
        }

        /// <summary>
        /// Shows one result in LvControl, one row per tag (the EPC column). A tag without a row
        /// gets one and raises Tag Num; a tag with a row has it updated and its Operation Times
        /// raised by times. Other threads hand the row to the UI thread.
        /// </summary>
        public static void ShowLv(int index, string status, string epc, string times, string memory, string address, string length, string data, string error)
        {
            if (PublicDM.InvokeRequired)
            {
                // The closure captures every argument, so the queued call repeats this one on the
                // UI thread, where the check passes.
                PublicDM.BeginInvoke(new Action(delegate { ShowLv(index, status, epc, times, memory, address, length, data, error); }));
                return;
            }
            ListViewItem row = null;
            // Scans every row and keeps the last whose column 1, the EPC column, matches.
            foreach (ListViewItem item in PublicDM.LvControl.Items)
            {
                if (item.SubItems[1].Text == epc)
                {
                    row = item;
                }
            }
            // uiiList and uiiCnt grow together: a new tag gets a count of 0 at the same index, so
            // the two lists keep equal length.
            int i = uiiList.IndexOf(epc);
            if (i < 0)
            {
                uiiList.Add(epc);
                uiiCnt.Add(0);
                i = uiiList.Count - 1;
            }
            // A clear of the list alone leaves the tag in uiiList, so its count starts again with
            // its new row.
            if (row == null)
            {
                uiiCnt[i] = 0;
                // The row starts with eight empty subitems, so the loop below can set all eight
                // columns by index.
                row = PublicDM.LvControl.Items.Add(new ListViewItem(new string[8]));
                TagNum++;
                PublicDM.SetTagNumText = TagNum.ToString();
            }
            // times is a decimal string; each "1" sent by the inventory and result paths adds one,
            // and a non-number throws here.
            uiiCnt[i] += Convert.ToInt32(times);
            string[] text = { status, epc, uiiCnt[i].ToString(), memory, address, length, data, error };
            for (int j = 0; j < text.Length; j++)
            {
                row.SubItems[j].Text = text[j];
            }
        }

        /// <summary>
        /// Run by timer2 on the UI thread: shows the UIIs that the anti-collision inventory
        /// buffered.
        /// </summary>
        public static void ShowUii()
        {
            // Uses the same lock as the inventory thread's enqueue, so dequeuing never overlaps an
            // add. ShowLv is called directly because timer2 already runs on the UI thread.
            lock (uiiBuffer)
            {
                while (uiiBuffer.Count > 0)
                {
                    string sUii = uiiBuffer.Dequeue();
                    // The length column is the byte count: a UII of 24 hex digits gives 12.
                    ShowLv(0, "Inventory", sUii, "1", "0x01", "0x10", (sUii.Length / 2).ToString(), "", "");
                }
            }
        }

        /// <summary>
        /// Zeroes every count but keeps the tags and the list length, so an existing row counts up
        /// from 0 at its next result.
        /// </summary>
        public static void CntToZero()
        {
            for (int i = 0; i < uiiCnt.Count; i++)
            {
                uiiCnt[i] = 0;
            }
        }
        #endregion

        #region 检查
        /// <summary>
        /// Each check returns true, after saying what is missing, when the setting chosen in the
        /// communication settings window cannot be used.
        /// </summary>
        public static bool CheckVersion()
        {
            if (string.IsNullOrEmpty(Rlm_version))
            {
                MessageBox.Show("Please choose the device in CommunicationSetting");
                return true;
            }
            return false;
        }

        public static bool CheckCOM()
        {
            if (string.IsNullOrEmpty(sPort))
            {
                MessageBox.Show("Please choose the COM port in CommunicationSetting");
                return true;
            }
            return false;
        }

        public static bool CheckBaud()
        {
            // Only the five rates that FmSetCom offers pass. The 0 stored when no rate was chosen
            // fails.
            if (Array.IndexOf(new int[] { 9600, 19200, 38400, 57600, 115200 }, Baud) < 0)
            {
                MessageBox.Show("Please choose the baud rate in CommunicationSetting");
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when every character is a hex digit of either case; an empty string or one of odd
        /// length also passes.
        /// </summary>
        public static bool CheckDigit(string s)
        {
            foreach (char c in s)
            {
                if (!Uri.IsHexDigit(c))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// ASCII digits only, with no sign and no range check, so "300" passes here yet overflows
        /// Convert.ToByte.
        /// </summary>
        public static bool CheckDecimal(string s)
        {
            foreach (char c in s)
            {
                if ((c < '0') || (c > '9'))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Two upper-case hex digits: 10 gives "0A".
        /// </summary>
        public static string HexSingleByteToString(byte b)
        {
            return b.ToString("X2");
        }

        /// <summary>
        /// Parses one or two hex digits: "0A" and "a" both give 10. A value above FF or a non-hex
        /// character throws.
        /// </summary>
        public static byte StringToSingleHexByte(string s)
        {
            return Convert.ToByte(s, 16);
        }
        #endregion
    }
}
