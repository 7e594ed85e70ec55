/*
 * Wraps the driver calls for the forms. Every call passes DemoPublic's hCom and flag, so
 * ConnectRLM must have filled hCom first, and the Get methods copy the reader's answers into
 * DemoPublic's fields. The thread functions run on a worker thread, convert their string arguments
 * once and send each result through ShowResult to ShowLv, which moves the row onto the UI thread.
 * The erase, lock, kill and EPC-write wrappers turn each answer into a verdict and keep the error
 * byte in sError. The Select read-back and the firmware update pair a start call with repeated
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using static RFID.Public.DemoPublic;

namespace RFID.Public
{
    /// <summary>
    /// The reader operations behind every page. Each bool is the reader's verdict. The thread
    /// functions take their arguments from the DemoPublic fields that the forms fill before
    /// starting them, and run until their loop flag clears.
    /// </summary>
    public static class PublicFunction
    {
        /// <summary>
        /// The buzzer register (1 on, 0 off) and the timer registers (high byte first).
        /// </summary>
        private const int BeepReg = 0x010;
        private const int TimerReg = 0x011;

        #region 连接
        public static bool ConnectRLM()
        {
            // hCom is passed by reference so that the driver stores the new handle in the shared
            // field.
            return UhfReaderConnect(ref hCom, sPort, Baud, flag);
        }

        public static int GetComNum()
        {
            // Counts the serial port names the system reports at the moment of the call.
            return SerialPort.GetPortNames().Length;
        }
        #endregion

        #region 功率频率
        public static bool GetPower()
        {
            byte[] pPower = new byte[1];
            // Power is assigned only on success, so a failed read leaves the previous value.
            if (!UhfGetPower(hCom, pPower, flag))
            {
                return false;
            }
            Power = pPower[0];
            return true;
        }

        public static bool SetPower(byte uPower)
        {
            return UhfSetPower(hCom, uPower, flag);
        }

        /// <summary>
        /// The end frequency is the start plus (channels - 1) spacings, the spacing being the
        /// factor times 50 or 125 kHz.
        /// </summary>
        public static bool GetFrequency()
        {
            byte[] pFreq = new byte[9];
            if (!UhfGetFrequency(hCom, pFreq, flag))
            {
                return false;
            }
            FreMode = pFreq[0];
            FreBase = pFreq[1];
            // Each pair is big-endian: bytes 0x03 and 0x98 give 920.
            sFreI = (pFreq[2] << 8) + pFreq[3];
            sFreD = (pFreq[4] << 8) + pFreq[5];
            FreChannel = pFreq[6];
            FreSpc = pFreq[7];
            FreHop = pFreq[8];
            // With a start of 920.125 MHz (sFreD 125), 16 channels, a factor of 2 and base 0, end
            // = 125 + 15 * 2 * 50 = 1625. That gives eFreI = sFreI + 1 and eFreD = 625, so 921.625
            // MHz.
            int end = sFreD + (FreChannel - 1) * FreSpc * ((FreBase == 0) ? 50 : 125);
            eFreI = sFreI + end / 1000;
            eFreD = end % 1000;
            return true;
        }

        public static bool SetFrequency(byte uMode, byte uBase, int nStartMHz, int nStartkHz, byte uChannels, byte uSpc, byte uHop)
        {
            return UhfSetFrequency(hCom, uMode, uBase, nStartMHz, nStartkHz, uChannels, uSpc, uHop, flag);
        }

        // Modes 0 to 3 are plans that the reader fills in itself.
        public static bool SetFrequencyChineseStandard920()
        {
            return SetFrequency(0, 0, 0, 0, 0, 0, 0);
        }

        public static bool SetFrequencyChineseStandard840()
        {
            return SetFrequency(1, 0, 0, 0, 0, 0, 0);
        }

        public static bool SetFrequencyETSI()
        {
            return SetFrequency(2, 0, 0, 0, 0, 0, 0);
        }

        public static bool SetFixedFrequency915()
        {
            return SetFrequency(3, 0, 0, 0, 0, 0, 0);
        }
        #endregion

        #region 读写器信息与寄存器
        public static bool GetVersion()
        {
            // The driver fills the shared three-byte array in place; FmProductInfo later reads it
            // from there.
            return UhfGetVersion(hCom, DemoPublic.Version, flag);
        }

        public static bool ReadUID()
        {
            return UhfGetReaderUID(hCom, UID, flag);
        }

        public static bool ReadReg(int nAddr, int nLen)
        {
            // Reads into a fresh buffer and copies it into Register at the same offset only on
            // success: address 0x10 with length 2 updates Register[0x10] and Register[0x11].
            byte[] pData = new byte[nLen];
            if (!UhfReadRegister(hCom, nAddr, nLen, pData, flag))
            {
                return false;
            }
            Array.Copy(pData, 0, Register, nAddr, nLen);
            return true;
        }

        /// <summary>
        /// BtSet1_Click disconnects before writing, so a closed port is opened again first.
        /// </summary>
        public static bool WriteReg(int nAddr, int nLen, byte[] pData)
        {
            // ConnectRLM runs only when there is no handle, and a failed connect ends the write
            // before any command is sent.
            if ((hCom == IntPtr.Zero) && !ConnectRLM())
            {
                return false;
            }
            return UhfWriteRegister(hCom, nAddr, nLen, pData, flag);
        }

        public static bool SaveReg()
        {
            return UhfSaveRegister(hCom, flag);
        }

        public static bool ResetReg()
        {
            return UhfResetRegister(hCom, flag);
        }

        public static bool SetBeep(bool on)
        {
            return WriteReg(BeepReg, 1, new byte[] { (byte)(on ? 1 : 0) });
        }

        public static bool SetTimer(byte[] dReg)
        {
            // dReg must hold at least the two bytes, high byte first, that the length of 2 asks
            // for.
            return WriteReg(TimerReg, 2, dReg);
        }
        #endregion

        #region 识别标签
        public static bool InventorySingle(byte[] pUiiLen, byte[] pUii)
        {
            return UhfInventorySingleTag(hCom, pUiiLen, pUii, flag);
        }

        /// <summary>
        /// uAnti 0 starts a plain inventory, 1 an anti-collision one with the initial Q.
        /// </summary>
        public static bool Inventory(byte uAnti, byte uQ)
        {
            return UhfStartInventory(hCom, uAnti, uQ, flag);
        }

        public static bool Stop()
        {
            // Ends a running inventory or read on the reader. The worker loops need their flags
            // cleared as well, since they poll until then.
            return UhfStopOperation(hCom, flag);
        }

        public static void GetUiiThread()
        {
            // Each UII becomes an Inventory row with a count of 1 and its byte length; ShowLv
            // moves it onto the UI thread.
            ReadUiis(delegate (string sUii) { ShowLv(0, "Inventory", sUii, "1", "0x01", "0x10", (sUii.Length / 2).ToString(), "", ""); });
        }

        /// <summary>
        /// Anti-collision inventory only buffers what it reads; timer2 shows it through ShowUii.
        /// </summary>
        public static void GetUiiThread_Timer()
        {
            // This lock pairs with the one in ShowUii, so an enqueue never overlaps a dequeue.
            ReadUiis(delegate (string sUii) { lock (uiiBuffer) { uiiBuffer.Enqueue(sUii); } });
        }

        /// <summary>
        /// While LoopEnable, hands each UII the started inventory reads to show, with a short
        /// pause between polls.
        /// </summary>
        private static void ReadUiis(Action<string> show)
        {
            // The buffers are reused for every poll. Only the first pUiiLen[0] bytes are
            // converted, so a shorter UII carries no bytes over from a longer one.
            byte[] pUiiLen = new byte[1];
            byte[] pUii = new byte[255];
            while (LoopEnable)
            {
                // A false answer is skipped silently and polling goes on.
                if (UhfReadInventory(hCom, pUiiLen, pUii, flag))
                {
                    show(CharToCString(pUii, pUiiLen[0]));
                }
                // The 50 ms pause keeps the loop from spinning and bounds how long the thread
                // takes to notice that LoopEnable has cleared.
                Thread.Sleep(50);
            }
        }
        #endregion

        #region 读写数据
        /// <summary>
        /// Reads by UII (sTag), from the one tag that answers (NoUiiFlag), or from many tags with
        /// the optional second area (ReadQFlg); once, or again and again while LoopRead.
        /// </summary>
        public static void ReadDataThreadFunction()
        {
            byte[] pPwd = new byte[4];
            // Arguments are converted once, before any command: a non-numeric or out-of-range
            // sAddress or sCnt throws here on the worker thread.
            byte[] pAddr = WordAddress(sAddress);
            byte uCnt = Convert.ToByte(sCnt);
            byte[] pUiiLen = new byte[1];
            byte[] pUii = new byte[255];
            byte[] pData = new byte[512];
            byte[] Error = new byte[1];
            // Display columns: bank 1 gives "0x01", word address 16 gives "0x10", and the length
            // is in bytes, two per word.
            string memory = "0x0" + bBank;
            string address = "0x" + Convert.ToUInt16(sAddress).ToString("x2");
            string length = Convert.ToString(uCnt * 2);
            CStringToChar(sPwd, pPwd);
            if (ReadQFlg)
            {
                byte[] pData2 = new byte[512];
                // Without the option, a zero address and count are sent for the second area.
                byte[] pAddr2 = OptionFlg ? WordAddress(sAddress2) : new byte[2];
                byte uCnt2 = OptionFlg ? Convert.ToByte(sCnt2) : (byte)0;
                if (!UhfStartReadDataFromMultiTag(hCom, pPwd, bBank, pAddr, uCnt, OptionQ, (byte)(OptionFlg ? 1 : 0), bBank2, pAddr2, uCnt2, flag))
                {
                    ShowInfo(PublicDM, "Start Anti-collision read error");
                    return;
                }
                // Unlike the do-while below, this loop fetches nothing if LoopRead is already
                // false, and the stop command follows at once.
                while (LoopRead)
                {
                    bool ok = UhfGetDataFromMultiTag(hCom, pUiiLen, pUii, pData, pData2, Error, flag);
                    // Converts pData even when the fetch failed; ShowResult then drops either the
                    // data or the whole row.
                    string data = CharToCString(pData, uCnt * 2);
                    if (OptionFlg)
                    {
                        // Both areas share one data cell, separated by a space.
                        data += " " + CharToCString(pData2, uCnt2 * 2);
                    }
                    ShowResult(ok, Error, "Read", CharToCString(pUii, pUiiLen[0]), memory, address, length, data);
                    Thread.Sleep(50);
                }
                // Stops the reader's anti-collision read once the loop ends; its answer is not
                // checked.
                UhfStopOperation(hCom, flag);
                return;
            }
            // Runs at least once, so with LoopRead false this is a one-shot read.
            do
            {
                bool ok;
                string uii = sTag;
                if (NoUiiFlag)
                {
                    ok = UhfReadDataFromSingleTag(hCom, pPwd, bBank, pAddr, uCnt, pUiiLen, pUii, pData, Error, flag);
                    // The row shows the UII of the tag that answered, not sTag.
                    uii = CharToCString(pUii, pUiiLen[0]);
                }
                else
                {
                    CStringToChar(sTag, pUii);
                    ok = UhfReadDataByEPC(hCom, pPwd, bBank, pAddr, uCnt, pUii, pData, Error, flag);
                }
                ShowResult(ok, Error, "Read", uii, memory, address, length, CharToCString(pData, uCnt * 2));
                Thread.Sleep(100);
            }
            while (LoopRead);
        }

        /// <summary>
        /// Writes sData, one word or a block (MultiWriteFlg), by UII or to the one tag that
        /// answers; once, or again and again while LoopWrite.
        /// </summary>
        public static void WriteDataThreadFunction()
        {
            byte[] pPwd = new byte[4];
            byte[] pAddr = WordAddress(sAddress);
            byte uCnt = Convert.ToByte(sCnt);
            // The length column shows pData.Length, the data's byte count: "11223344" gives 4.
            byte[] pData = new byte[sData.Length / 2];
            byte[] pUiiLen = new byte[1];
            byte[] pUii = new byte[255];
            byte[] Error = new byte[1];
            string memory = "0x0" + bBank;
            string address = "0x" + Convert.ToUInt16(sAddress).ToString("x2");
            CStringToChar(sPwd, pPwd);
            CStringToChar(sData, pData);
            do
            {
                bool ok;
                string uii = sTag;
                if (NoUiiFlag)
                {
                    // Block writes take uCnt words of pData; single-word writes send pData without
                    // uCnt.
                    ok = MultiWriteFlg ? UhfBlockWriteDataToSingleTag(hCom, pPwd, bBank, pAddr, uCnt, pData, pUiiLen, pUii, Error, flag)
                                       : UhfWriteDataToSingleTag(hCom, pPwd, bBank, pAddr, pData, pUiiLen, pUii, Error, flag);
                    uii = CharToCString(pUii, pUiiLen[0]);
                }
                else
                {
                    CStringToChar(sTag, pUii);
                    ok = MultiWriteFlg ? UhfBlockWriteDataByEPC(hCom, pPwd, bBank, pAddr, uCnt, pData, pUii, Error, flag)
                                       : UhfWriteDataByEPC(hCom, pPwd, bBank, pAddr, pData, pUii, Error, flag);
                }
                ShowResult(ok, Error, "Write", uii, memory, address, Convert.ToString(pData.Length), sData);
                Thread.Sleep(100);
            }
            while (LoopWrite);
        }

        /// <summary>
        /// A word address above 127 takes two bytes: the high bits with bit 7 set, then the low 7
        /// bits.
        /// </summary>
        private static byte[] WordAddress(string sAddr)
        {
            // Worked example for 300: 300 >> 7 = 2, which with bit 7 set is 0x82, and 300 & 0x7F =
            // 44 (0x2C). An address of 100 gives 100, 0.
            int addr = Convert.ToUInt16(sAddr, 10);
            if (addr > 127)
            {
                return new byte[] { (byte)((addr >> 7) | 0x80), (byte)(addr & 0x7F) };
            }
            // A short address still returns two bytes, the second being 0.
            return new byte[] { (byte)addr, 0 };
        }

        /// <summary>
        /// A tag error row carries the error byte. No row when no tag answered (0xFF).
        /// </summary>
        private static void ShowResult(bool ok, byte[] Error, string status, string uii, string memory, string address, string length, string data)
        {
            if (Verdict(ok, Error))
            {
                ShowLv(0, status, uii, "1", memory, address, length, data, "");
            }
            else if (Error[0] != 0xFF)
            {
                ShowLv(0, status, uii, "1", memory, address, length, "", sError);
            }
        }

        /// <summary>
        /// Records the error byte as two hex digits only on failure; a success leaves the previous
        /// sError in place.
        /// </summary>
        private static bool Verdict(bool ok, byte[] Error)
        {
            if (!ok)
            {
                sError = HexSingleByteToString(Error[0]);
            }
            return ok;
        }

        /// <summary>
        /// The single-tag commands leave the UII of the tag that answered in sTag.
        /// </summary>
        private static bool Verdict(bool ok, byte[] Error, byte[] pUiiLen, byte[] pUii)
        {
            if (ok)
            {
                // Assigned only on success, so a failed command leaves sTag as it was.
                sTag = CharToCString(pUii, pUiiLen[0]);
            }
            return Verdict(ok, Error);
        }
        #endregion

        #region 擦除 锁定 销毁 写EPC
        public static bool EraseData(byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pUii, byte[] Error)
        {
            // pAddr takes the two-byte form that WordAddress builds. Error needs at least one
            // byte, because Verdict reads Error[0] on failure.
            return Verdict(UhfEraseDataByEPC(hCom, pPwd, uBank, pAddr, uCnt, pUii, Error, flag), Error);
        }

        public static bool EraseDataSingle(byte[] pPwd, byte uBank, byte[] pAddr, byte uCnt, byte[] pUii, byte[] Error)
        {
            byte[] pUiiLen = new byte[1];
            // pUiiLen is local, so the caller learns which tag answered through pUii and sTag.
            return Verdict(UhfEraseDataFromSingleTag(hCom, pPwd, uBank, pAddr, uCnt, pUiiLen, pUii, Error, flag), Error, pUiiLen, pUii);
        }

        public static bool LockMem(byte[] pPwd, byte[] pLockData, byte[] pUii, byte[] Error)
        {
            return Verdict(UhfLockMemByEPC(hCom, pPwd, pLockData, pUii, Error, flag), Error);
        }

        public static bool LockMemSingle(byte[] pPwd, byte[] pLockData, byte[] pUii, byte[] Error)
        {
            byte[] pUiiLen = new byte[1];
            return Verdict(UhfLockMemFromSingleTag(hCom, pPwd, pLockData, pUiiLen, pUii, Error, flag), Error, pUiiLen, pUii);
        }

        public static bool KillTag(byte[] pPwd, byte[] pUii, byte[] Error)
        {
            return Verdict(UhfKillTagByEPC(hCom, pPwd, pUii, Error, flag), Error);
        }

        public static bool KillTagSingle(byte[] pPwd, byte[] pUii, byte[] Error)
        {
            byte[] pUiiLen = new byte[1];
            return Verdict(UhfKillTagFromSingleTag(hCom, pPwd, pUiiLen, pUii, Error, flag), Error, pUiiLen, pUii);
        }

        /// <summary>
        /// pStatus is the reader's status byte and pUiiBack the tag's UII after the write.
        /// </summary>
        public static bool WriteEPC(byte[] pPwd, byte uLen, byte[] pUii, byte[] Error, byte[] pEPC, byte[] pWLen, byte[] pStatus, byte[] pUiiBack)
        {
            return Verdict(UhfWriteEPCByEPC(hCom, pPwd, uLen, pUii, Error, pEPC, pWLen, pStatus, pUiiBack, flag), Error);
        }

        public static bool WriteEPCSingle(byte[] pPwd, byte uLen, byte[] pUii, byte[] pUiiLen, byte[] Error, byte[] pEPC, byte[] pWLen, byte[] pStatus)
        {
            // Unlike the other single-tag wrappers, this one leaves sTag alone; the caller
            // supplies pUiiLen and reads the UII itself.
            return Verdict(UhfWriteEPCToSingleTag(hCom, pPwd, uLen, pUiiLen, pUii, Error, pEPC, pWLen, pStatus, flag), Error);
        }
        #endregion

        #region Select
        /// <summary>
        /// Sends r[0] as its Slen bytes: Sindex, Slen, Target, Action, bank, Ptr (one or two
        /// bytes), Len, the mask bytes that Len covers, Truncate.
        /// </summary>
        public static bool AddSelect(SRECORD[] r)
        {
            // Only r[0] is sent. With Ptr 0x82, 0x2C and a Len of 12, the record is 6 fixed bytes,
            // the second pointer byte, Len, 2 mask bytes and Truncate: 11 bytes.
            List<byte> pSelect = new List<byte> { r[0].Sindex, r[0].Slen, r[0].Target, r[0].Action, r[0].bank, r[0].Ptr[0] };
            if ((r[0].Ptr[0] & 0x80) != 0)
            {
                pSelect.Add(r[0].Ptr[1]);
            }
            pSelect.Add(r[0].Len);
            for (int i = 0; i < (r[0].Len + 7) / 8; i++)
            {
                pSelect.Add(r[0].Mask[i]);
            }
            pSelect.Add(r[0].Truncate);
            // The length sent is r[0].Slen, so Slen must equal the number of bytes built above.
            return UhfAddSelect(hCom, pSelect.ToArray(), r[0].Slen, flag);
        }

        public static bool DeleteSelect(byte uIndex)
        {
            return UhfDeleteSelect(hCom, uIndex, flag);
        }

        public static bool ChooseSelect(byte uIndex, byte uNum)
        {
            return UhfChooseSelect(hCom, uIndex, uNum, flag);
        }

        /// <summary>
        /// Reads the stored records from GetIndex for GetNum slots into SRecord and lists each in
        /// FmSelect's LvSelect.
        /// </summary>
        public static void GetSelectReceivedThread()
        {
            byte[] pLen = new byte[1];
            byte[] pSelect = new byte[64];
            // GetIndex and GetNum are cast to bytes, so values above 255 wrap.
            if (!UhfStartGetSelect(hCom, (byte)GetIndex, (byte)GetNum, flag))
            {
                ShowInfo(PublicDM, "Read Select Error");
                return;
            }
            // One record per call, until the driver answers false.
            while (UhfGetSelect(hCom, pLen, pSelect, flag))
            {
                SRECORD r = new SRECORD();
                r.Sindex = pSelect[0];
                r.Slen = pSelect[1];
                r.Target = pSelect[2];
                r.Action = pSelect[3];
                r.bank = pSelect[4];
                r.Ptr = new byte[2];
                r.Ptr[0] = pSelect[5];
                int k = 6;
                // Decodes the pointer the way WordAddress encodes it: 0x82 and 0x2C give (2 << 7)
                // + 44 = 300.
                int ptr = r.Ptr[0];
                if ((r.Ptr[0] & 0x80) != 0)
                {
                    r.Ptr[1] = pSelect[k++];
                    ptr = ((r.Ptr[0] & 0x7F) << 7) + r.Ptr[1];
                }
                r.Len = pSelect[k++];
                // Mask is allocated at 32 bytes, enough for a Len of 255 bits; only (Len + 7) / 8
                // of them are copied.
                r.Mask = new byte[32];
                Array.Copy(pSelect, k, r.Mask, 0, (r.Len + 7) / 8);
                r.Truncate = pSelect[k + (r.Len + 7) / 8];
                // The record is stored at its own Sindex, so an index of 16 or more throws.
                SRecord[r.Sindex] = r;
                // Columns: index, Target and Action as 3 bits, bank as 2 bits, the decoded pointer
                // in decimal, Len, mask hex and Truncate. A Target of 2 shows "010".
                ListViewItem item = new ListViewItem(new string[] { r.Sindex.ToString(), Convert.ToString(r.Target, 2).PadLeft(3, '0'),
                    Convert.ToString(r.Action, 2).PadLeft(3, '0'), Convert.ToString(r.bank, 2).PadLeft(2, '0'), ptr.ToString(),
                    r.Len.ToString(), CharToCString(r.Mask, (r.Len + 7) / 8), r.Truncate.ToString() });
                // The item is built on the worker thread; only the Add is queued onto FmSelect's
                // UI thread.
                PublicSL.BeginInvoke(new Action(delegate { PublicSL.LvSelect.Items.Add(item); }));
            }
            // Reported after the loop ends, even if no record came back.
            ShowInfo(PublicDM, "Read Select Success");
        }
        #endregion

        #region 固件升级
        /// <summary>
        /// Opens the port in update mode; the reader's challenge comes back in pRN.
        /// </summary>
        public static bool StartUpdate(byte[] pRN)
        {
            // Like ConnectRLM, it overwrites hCom by reference.
            return UhfUpdateInit(ref hCom, sPort, Baud, pRN, flag);
        }

        public static bool SendRN(byte[] pRN)
        {
            return UhfUpdateSendRN(hCom, pRN, flag);
        }

        public static bool StartTrans(byte[] pSize)
        {
            return UhfUpdateSendSize(hCom, pSize, flag);
        }

        public static bool TranPackage(byte uIndex, byte uLast, int nLen, byte[] pData)
        {
            // nLen is the number of pData bytes in this package, and uIndex is its number.
            return UhfUpdateSendPackage(hCom, uIndex, uLast, nLen, pData, flag);
        }

        public static bool EndUpdate()
        {
            return UhfUpdateCommit(hCom, flag);
        }
        #endregion

        #region 转换
        /// <summary>
        /// Hex pairs into bytes: "E200" gives 0xE2, 0x00.
        /// </summary>
        public static void CStringToChar(string sHex, byte[] pData)
        {
            // Only whole pairs are read, so a trailing odd digit is dropped and "ABC" gives the
            // single byte 0xAB. pData must hold sHex.Length / 2 bytes, and a non-hex pair throws.
            for (int i = 0; i < sHex.Length / 2; i++)
            {
                pData[i] = Convert.ToByte(sHex.Substring(i * 2, 2), 16);
            }
        }

        /// <summary>
        /// The first n bytes as upper-case hex.
        /// </summary>
        public static string CharToCString(byte[] pData, int n)
        {
            // Bytes 0x0A and 0xFF give "0AFF". An n of 0 gives an empty string, and an n past the
            // array's end throws.
            return BitConverter.ToString(pData, 0, n).Replace("-", "");
        }
        #endregion
    }
}
