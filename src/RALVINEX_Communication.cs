/*
 * Talks to a device over one serial port using brace-framed text commands, and streams a binary
 * image to it in numbered blocks with two check bytes each. A shared WinForms timer, started by
 * OpenPort, copies incoming bytes into the ring buffer rBuf232 and counts ticks in WaitRun.
 * PortRead cuts "{...}" frames out of that buffer into CommandS, while ReadPort hands out raw
 * bytes. Wait loops reset WaitRun and pump Application.DoEvents, because the timer only ticks
 * while the UI thread handles messages. rLinkS finds a port and line setting that answers, the
 * command methods read and write settings through OrdersHandle, and Ymodem_UpdateBin sends the
 * image.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using CommonBase.myHandle;

namespace RALVINEX
{
    /// <summary>
    /// Keeps one SerialPort instance for its whole life, and OpenPort reconfigures and reopens it,
    /// so one object talks to one port at a time. Most command methods set the read indexes and
    /// counters below to 0 before they write, so leftover bytes from an earlier exchange are not
    /// matched against the next reply.
    /// </summary>
    public class RALVINEX_Communication
    {
        //*******************************************************
        //
        // 變數區
        //
        // objRS232		RS232 消息佇列
        // objThread	執行緒
        // rBuf232[]	232 buffer
        //
        //*******************************************************

        private SerialPort objRS232 = new SerialPort();
        /// <summary>
        /// Ring buffer filled only by the timer tick. The write index rCount232 wraps to 0 after
        /// slot 2046, so slot 2047 is never written.
        /// </summary>
        private byte[] rBuf232 = new Byte[2048];
        /// <summary>
        /// Holds the frame being assembled by PortRead. After a complete frame of length n,
        /// CommandS[0] to CommandS[n-1] hold the frame and CommandS[n] is 0x00. Bytes past that are
        /// left over from earlier, longer frames.
        /// </summary>
        private byte[] CommandS = new Byte[200];

        //RS232接收區分析
        private bool r232Received;
        /// <summary>
        /// Set only by Ymodem_UpdateBin after too many refused blocks, and cleared by OpenPort.
        /// While it is set, the tick handler and every read and wait method discard pending input
        /// and return nothing. The r232Received flag above tells the tick handler that bytes are
        /// waiting to be copied, and the readers clear it once they have consumed everything.
        /// </summary>
        private bool RS232Error;
        /// <summary>
        /// Write index into rBuf232, advanced only by the tick handler. ReadBegin reads it too,
        /// treating any nonzero value as a sign that something arrived.
        /// </summary>
        private int rCount232;
        /// <summary>
        /// Read index into rBuf232, advanced by PortRead and ReadPort. When it catches up with
        /// rCount232, both go back to 0.
        /// </summary>
        private int r232Index;
        /// <summary>
        /// Position in CommandS where PortRead writes the next byte, with 0 meaning no frame is
        /// open. The value survives between calls, so a frame split across two reads continues
        /// where it stopped.
        /// </summary>
        private int rTotalNum;
        /// <summary>
        /// Counts ticks since bytes were first noticed, and the copy happens once it passes 10. It
        /// is briefly reused to hold the byte count of that copy and then set back to 0.
        /// </summary>
        private int iReadCount;
        /// <summary>
        /// Port names rLinkS has already tried, checked by CheckPortRun. The array is sized here
        /// from the ports present at construction and sized again at the start of each rLinkS.
        /// </summary>
        private string[] RunNamePort = new string[PortNames().Length];

        /// <summary>
        /// Advanced once per timer tick. Wait loops set it to 0 and compare it with their limit, so
        /// their timeouts are counted in ticks of the 10 ms timer, not in clock time.
        /// </summary>
        private int WaitRun;

        //RALVINEX 使用的CRC16
        private Byte[] CRC16Data_Hi = new Byte[]
        {
        0x00,0x10,0x20,0x30,0x40,0x50,0x60,0x70,0x81,0x91,0xA1,0xB1,0xC1,0xD1,0xE1,0xF1,
        0x12,0x02,0x32,0x22,0x52,0x42,0x72,0x62,0x93,0x83,0xB3,0xA3,0xD3,0xC3,0xF3,0xE3,
        0x24,0x34,0x04,0x14,0x64,0x74,0x44,0x54,0xA5,0xB5,0x85,0x95,0xE5,0xF5,0xC5,0xD5,
        0x36,0x26,0x16,0x06,0x76,0x66,0x56,0x46,0xB7,0xA7,0x97,0x87,0xF7,0xE7,0xD7,0xC7,
        0x48,0x58,0x68,0x78,0x08,0x18,0x28,0x38,0xC9,0xD9,0xE9,0xF9,0x89,0x99,0xA9,0xB9,
        0x5A,0x4A,0x7A,0x6A,0x1A,0x0A,0x3A,0x2A,0xDB,0xCB,0xFB,0xEB,0x9B,0x8B,0xBB,0xAB,
        0x6C,0x7C,0x4C,0x5C,0x2C,0x3C,0x0C,0x1C,0xED,0xFD,0xCD,0xDD,0xAD,0xBD,0x8D,0x9D,
        0x7E,0x6E,0x5E,0x4E,0x3E,0x2E,0x1E,0x0E,0xFF,0xEF,0xDF,0xCF,0xBF,0xAF,0x9F,0x8F,
        0x91,0x81,0xB1,0xA1,0xD1,0xC1,0xF1,0xE1,0x10,0x00,0x30,0x20,0x50,0x40,0x70,0x60,
        0x83,0x93,0xA3,0xB3,0xC3,0xD3,0xE3,0xF3,0x02,0x12,0x22,0x32,0x42,0x52,0x62,0x72,
        0xB5,0xA5,0x95,0x85,0xF5,0xE5,0xD5,0xC5,0x34,0x24,0x14,0x04,0x74,0x64,0x54,0x44,
        0xA7,0xB7,0x87,0x97,0xE7,0xF7,0xC7,0xD7,0x26,0x36,0x06,0x16,0x66,0x76,0x46,0x56,
        0xD9,0xC9,0xF9,0xE9,0x99,0x89,0xB9,0xA9,0x58,0x48,0x78,0x68,0x18,0x08,0x38,0x28,
        0xCB,0xDB,0xEB,0xFB,0x8B,0x9B,0xAB,0xBB,0x4A,0x5A,0x6A,0x7A,0x0A,0x1A,0x2A,0x3A,
        0xFD,0xED,0xDD,0xCD,0xBD,0xAD,0x9D,0x8D,0x7C,0x6C,0x5C,0x4C,0x3C,0x2C,0x1C,0x0C,
        0xEF,0xFF,0xCF,0xDF,0xAF,0xBF,0x8F,0x9F,0x6E,0x7E,0x4E,0x5E,0x2E,0x3E,0x0E,0x1E
        };
        /// <summary>
        /// Second half of the lookup pair used by OutCRC16. Both tables are indexed by the same
        /// value: the running high byte XORed with the next data byte.
        /// </summary>
        private Byte[] CRC16Data_Lo = new Byte[]
        {
        0x00,0x21,0x42,0x63,0x84,0xA5,0xC6,0xE7,0x08,0x29,0x4A,0x6B,0x8C,0xAD,0xCE,0xEF,
        0x31,0x10,0x73,0x52,0xB5,0x94,0xF7,0xD6,0x39,0x18,0x7B,0x5A,0xBD,0x9C,0xFF,0xDE,
        0x62,0x43,0x20,0x01,0xE6,0xC7,0xA4,0x85,0x6A,0x4B,0x28,0x09,0xEE,0xCF,0xAC,0x8D,
        0x53,0x72,0x11,0x30,0xD7,0xF6,0x95,0xB4,0x5B,0x7A,0x19,0x38,0xDF,0xFE,0x9D,0xBC,
        0xC4,0xE5,0x86,0xA7,0x40,0x61,0x02,0x23,0xCC,0xED,0x8E,0xAF,0x48,0x69,0x0A,0x2B,
        0xF5,0xD4,0xB7,0x96,0x71,0x50,0x33,0x12,0xFD,0xDC,0xBF,0x9E,0x79,0x58,0x3B,0x1A,
        0xA6,0x87,0xE4,0xC5,0x22,0x03,0x60,0x41,0xAE,0x8F,0xEC,0xCD,0x2A,0x0B,0x68,0x49,
        0x97,0xB6,0xD5,0xF4,0x13,0x32,0x51,0x70,0x9F,0xBE,0xDD,0xFC,0x1B,0x3A,0x59,0x78,
        0x88,0xA9,0xCA,0xEB,0x0C,0x2D,0x4E,0x6F,0x80,0xA1,0xC2,0xE3,0x04,0x25,0x46,0x67,
        0xB9,0x98,0xFB,0xDA,0x3D,0x1C,0x7F,0x5E,0xB1,0x90,0xF3,0xD2,0x35,0x14,0x77,0x56,
        0xEA,0xCB,0xA8,0x89,0x6E,0x4F,0x2C,0x0D,0xE2,0xC3,0xA0,0x81,0x66,0x47,0x24,0x05,
        0xDB,0xFA,0x99,0xB8,0x5F,0x7E,0x1D,0x3C,0xD3,0xF2,0x91,0xB0,0x57,0x76,0x15,0x34,
        0x4C,0x6D,0x0E,0x2F,0xC8,0xE9,0x8A,0xAB,0x44,0x65,0x06,0x27,0xC0,0xE1,0x82,0xA3,
        0x7D,0x5C,0x3F,0x1E,0xF9,0xD8,0xBB,0x9A,0x75,0x54,0x37,0x16,0xF1,0xD0,0xB3,0x92,
        0x2E,0x0F,0x6C,0x4D,0xAA,0x8B,0xE8,0xC9,0x26,0x07,0x64,0x45,0xA2,0x83,0xE0,0xC1,
        0x1F,0x3E,0x5D,0x7C,0x9B,0xBA,0xD9,0xF8,0x17,0x36,0x55,0x74,0x93,0xB2,0xD1,0xF0
        };

        public RALVINEX_Communication()
        {
        }

        /// <summary>
        /// The system's serial ports. Off Windows, where the system lists only /dev devices, the
        /// links named COM and digits in the current folder are added (a pseudo-terminal pair).
        /// </summary>
        public static string[] PortNames()
        {
            // On Windows the system list is returned unchanged.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) return SerialPort.GetPortNames();
            System.Collections.Generic.List<string> lPort = new System.Collections.Generic.List<string>(SerialPort.GetPortNames());
            foreach (string sFile in Directory.GetFiles(".", "COM*"))
            {
                string sName = Path.GetFileName(sFile);
                // The part after "COM" must be all digits: "COM12" is added, while "COM1a" and a
                // bare "COM" are not.
                if (sName.Length > 3 && sName.Substring(3).Trim("0123456789".ToCharArray()).Length == 0) lPort.Add(sName);
            }
            return lPort.ToArray();
        }
        //******************************************************************
        //
        // 開啟 PORT
        //
        //******************************************************************

        /// <summary>
        /// Even:偶校驗 / Odd:奇校驗 / Space:空白校驗 / Mark:標記校驗 / None:不做校驗
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private Parity rParityState(string Mode)
        {
            // The comparison is exact and case-sensitive, so any other text, "even" or an empty
            // string included, gives Parity.None.
            if (Mode == "Even") return System.IO.Ports.Parity.Even;
            else if (Mode == "Odd") return System.IO.Ports.Parity.Odd;
            else if (Mode == "Space") return System.IO.Ports.Parity.Space;
            else if (Mode == "Mark") return System.IO.Ports.Parity.Mark;
            else return System.IO.Ports.Parity.None;
        }
        /// <summary>
        /// One:使用一個停止位 / Two:使用兩個停止位
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private StopBits rStopBits(int Mode)
        {
            // Only 1 maps to one stop bit; every other value, 0 included, gives two.
            if (Mode == 1) return StopBits.One;
            else return StopBits.Two;
        }
        //---------------------------------------------------------------

        private bool Check_OnePort(string nPortName)
        {
            // Names are normalized before comparing: each is cut at the first character after
            // "COM" that is not a digit, so "COM3x" counts as "COM3". The test looks at the first
            // Encoding.Default byte of that character, where 0x30 to 0x39 are the ASCII digits '0'
            // to '9'.
            foreach (string sPort in PortNames())
            {
                if (sPort.Substring(0, 3) == "COM")
                {
                    string sTmpName = sPort;
                    for (int i = 3; i < sPort.Length; i++)
                    {
                        Byte[] chPort = System.Text.Encoding.Default.GetBytes(sPort.Substring(i, 1));
                        if (chPort[0] > 0x39 || chPort[0] < 0x30)
                        {
                            sTmpName = sPort.Substring(0, i);
                            break;
                        }
                    }
                    if (sTmpName == nPortName) return true;
                }
            }
            return false;
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 開啟指定序列埠
        /// </summary>
        /// <param name="nPortName">序列埠名</param>
        /// <param name="WaitTime">檢查次數</param>
        /// <returns>true 序列埠開啟成功、false 序列埠開啟失敗</returns>
        public bool Check_Port(string nPortName, UInt16 WaitTime)
        {
            // Polls until nPortName appears among the normalized port names. After a first
            // one-second sleep it makes WaitTime passes of 500 ms each and only checks from the
            // second pass on. With WaitTime 4 it blocks for up to 3 s and looks three times.
            // WaitTime 0 or 1 never checks and returns false.
            UInt16 i = 0;
            System.Threading.Thread.Sleep(1000);
            while (WaitTime > i)
            {
                System.Threading.Thread.Sleep(500);
                if (i > 0)
                {
                    foreach (string sPort in PortNames())
                    {
                        // Same name normalization as Check_OnePort.
                        if (sPort.Substring(0, 3) == "COM")
                        {
                            string sTmpName = sPort;
                            for (int j = 3; j < sPort.Length; j++)
                            {
                                Byte[] chPort = System.Text.Encoding.Default.GetBytes(sPort.Substring(j, 1));
                                if (chPort[0] > 0x39 || chPort[0] < 0x30)
                                {
                                    sTmpName = sPort.Substring(0, j);
                                    break;
                                }
                            }
                            if (sTmpName == nPortName) return true;
                        }
                    }
                }
                i++;
                // Lets queued UI messages run between passes; the sleeps themselves still block
                // the UI thread.
                System.Windows.Forms.Application.DoEvents();
            }
            return false;
        }
        //---------------------------------------------------------------

        private void objRS232_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a worker thread, so the handler only sets the flag.
            // The bytes are copied later by the timer tick on the UI thread.
            if (objRS232.BytesToRead > 0) r232Received = true;
        }
        //---------------------------------------------------------------

        private void objRS232_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 開啟指定序列埠
        /// </summary>
        /// <param name="nPortName">序列埠名</param>
        /// <param name="nBaudrate">傳輸速率</param>
        /// <param name="nParity">指定同位檢查通訊協定</param>
        /// <param name="nDataBit">設定資料位元數</param>
        /// <param name="nStopBit">設定停止位元數</param>
        /// <returns>true 序列埠開啟成功、false 序列埠開啟失敗</returns>
        public bool OpenPort(string nPortName, int nBaudrate, string nParity, int nDataBit, int nStopBit)
        {
            // Returns false when that same port is already open, or when the name is not among the
            // normalized port names. The line settings are applied before Open and DTR and RTS are
            // raised after it. Only then are the handlers hooked and the shared timer started at
            // 10 ms.
            try
            {
                if (objRS232.PortName == nPortName && objRS232.IsOpen)
                {
                    return false;
                }

                if (!Check_OnePort(nPortName))
                {
                    return false;
                }

                objRS232.PortName = nPortName;
                objRS232.BaudRate = nBaudrate;
                objRS232.Parity = rParityState(nParity);
                objRS232.DataBits = nDataBit;
                objRS232.StopBits = rStopBits(nStopBit);
                // A write that cannot finish within 3000 ms throws a TimeoutException, which the
                // catch-all handlers in callers such as rLinkS receive.
                objRS232.WriteTimeout = 3000;
                objRS232.Open();
                // DTR and RTS are set only once the port is open; StatusRTS can change RTS later.
                objRS232.DtrEnable = true;
                objRS232.RtsEnable = true;

                objRS232.DataReceived += new SerialDataReceivedEventHandler(objRS232_DataReceived);
                objRS232.ErrorReceived += new SerialErrorReceivedEventHandler(objRS232_ErrorReceived);

                // Clearing the flags here also ends the RS232Error state left by a failed upload.
                r232Received = false;
                RS232Error = false;
                // objThread is static, so every instance shares one timer. The handler is added
                // here and removed in ClosePort.
                objThread.Tick += new EventHandler(objThread_Tick);
                objThread.Interval = 10;
                objThread.Enabled = true;
                return true;

            }
            catch (UnauthorizedAccessException)
            {
                // Access denied on open shows a localized message in the status line, and any
                // other failure shows the exception text. Both return false.
                MyParameter.PathStateMsg.Text = MyParameter.LanguageCollectStr[260];
            }
            catch (Exception ex)
            {
                MyParameter.PathStateMsg.Text = ex.Message;
            }
            return false;
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 開啟指定序列埠
        /// </summary>
        /// <param name="oPortComm">序列埠屬性</param>
        /// <returns>true 序列埠開啟成功、false 序列埠開啟失敗</returns>
        public bool OpenPort(CommProgress oPortComm)
        {
            // Passes the CommProgress fields through unchanged, so nDataBit and nStopBit must
            // already be real counts such as 8 and 1, not the stored offsets.
            return OpenPort(oPortComm.nPortName, oPortComm.nBaudrate, oPortComm.nParity, oPortComm.nDataBit, oPortComm.nStopBit);
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 關閉目前開啟的序列埠
        /// </summary>
        /// <returns>true 序列埠關閉成功、false 序列埠關閉失敗</returns>
        public bool ClosePort()
        {
            try
            {
                // Does nothing and returns false when the port is not open. The timer is stopped
                // and the handlers removed before Close, so no tick runs against the closing port.
                if (objRS232 != null && objRS232.IsOpen)
                {
                    objThread.Enabled = false;
                    objThread.Tick -= new System.EventHandler(objThread_Tick);
                    objRS232.DataReceived -= new SerialDataReceivedEventHandler(objRS232_DataReceived);
                    objRS232.ErrorReceived -= new SerialErrorReceivedEventHandler(objRS232_ErrorReceived);
                    objRS232.Close();
                    return true;
                }
            }
            catch (UnauthorizedAccessException)
            {
                MyParameter.PathStateMsg.Text = MyParameter.LanguageCollectStr[262];
            }
            return false;
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 從開啟的序列埠讀取資料
        /// </summary>
        /// <returns>開啟和正在進行的序列埠通訊中包含負值，則讀取的位元組數為 >= 0</returns>
        public int PortRead()
        {
            // Returns the length of a complete frame, both braces included, with CommandS holding
            // the frame followed by a 0x00, or 0 when no frame finished. For the bytes "{ABCD,1}",
            // rTotalNum is 7 when '}' is stored at index 7, so iCount becomes 7. Placing the
            // terminator makes it 8, which is returned.
            if (objRS232 != null && objRS232.IsOpen)
            {
                if (RS232Error)
                {
                    if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                    return 0;
                }
                // iCount is the frame length to return, and iRow counts wall-clock second changes
                // for the time limit inside the loop.
                int iCount = 0, iRow = 0;
                int iEcho = DateTime.Now.Second;

                // Assembles one "{...}" frame into CommandS. Any '{' restarts the frame at index
                // 1, and bytes outside a frame keep overwriting CommandS[0]. A frame that would
                // outgrow CommandS is dropped.
                while (rCount232 > r232Index)
                {
                    // The byte is stored before it is classified, so a '{' that opens a frame from
                    // rest lands at index 0.
                    CommandS[rTotalNum] = rBuf232[r232Index++];
                    if (CommandS[rTotalNum] == '{')
                    {
                        rTotalNum = 1;
                    }
                    else if (CommandS[rTotalNum] == '}')
                    {
                        iCount = rTotalNum;
                        rTotalNum = 0;
                        // A closing brace at an index below 6 (fewer than five bytes between the
                        // braces) returns 0 at once, and so does a '}' with no frame open. The
                        // bytes still buffered stay for the next call.
                        if (iCount < 6)
                        {
                            return 0;
                        }
                        break;
                    }
                    else if (rTotalNum > 0) rTotalNum = (rTotalNum < CommandS.Length - 2) ? rTotalNum + 1 : 0;

                    // Keeps a long buffer from freezing the UI: each time the wall-clock second
                    // changes, messages are pumped, and after the third change the loop stops with
                    // the frame still open. rTotalNum keeps its place, so the next call resumes
                    // the frame.
                    if (iEcho != DateTime.Now.Second)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        iRow++;
                        if (iRow > 2)
                        {
                            break;
                        }
                        iEcho = DateTime.Now.Second;
                    }
                }
                // The read index can only be ahead of the write index after the tick handler
                // wrapped rCount232 to 0, and reading then restarts at slot 0.
                if (rCount232 < r232Index)
                {
                    r232Index = 0;
                }
                else if (rCount232 == r232Index && rCount232 != 0)
                {
                    r232Received = false;
                    rCount232 = 0;
                    r232Index = 0;
                }
                // A frame counts only if it closed during this call, which leaves rTotalNum at 0.
                // A half-read frame stopped by the time limit returns 0.
                if (rTotalNum == 0 && iCount > 0) CommandS[++iCount] = 0x00;
                else iCount = 0;
                return iCount;
            }
            return 0;
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 從開啟的序列埠讀取資料到 Buffer
        /// </summary>
        /// <param name="oBuf">接收 Buffer</param>
        /// <returns>接收 Buffer 長度</returns>
        public int ReadPort(byte[] oBuf)
        {
            // Copies raw buffered bytes into oBuf without framing and stops when oBuf is full; the
            // remaining bytes stay for the next call. With a 3-byte oBuf and five bytes waiting,
            // the first call returns 3 and the next returns 2.
            if (objRS232 != null && objRS232.IsOpen)
            {
                if (RS232Error)
                {
                    if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                    return 0;
                }
                int iCount = 0;
                while (rCount232 > r232Index)
                {
                    oBuf[iCount++] = rBuf232[r232Index++];
                    if (iCount >= oBuf.Length)
                    {
                        return iCount;
                    }
                }
                // A reader ahead of the writer means the writer wrapped, so copying continues from
                // slot 0 up to the write index.
                if (rCount232 < r232Index)
                {
                    r232Index = 0;

                    while (rCount232 > r232Index)
                    {
                        oBuf[iCount++] = rBuf232[r232Index++];
                        if (iCount >= oBuf.Length)
                        {
                            return iCount;
                        }
                    }
                }
                if (rCount232 == r232Index && rCount232 != 0)
                {
                    r232Received = false;
                    rCount232 = 0;
                    r232Index = 0;
                }
                return iCount;
            }
            return 0;
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 將指定的位元組陣列寫入端埠
        /// </summary>
        /// <param name="wBuf">來源資料的 Buffer</param>
        /// <param name="sLen">寫入長度</param>
        /// <returns>true 序列埠寫入成功、false 序列埠寫入失敗</returns>
        public bool PortWrite(byte[] wBuf, int sLen)
        {
            if (objRS232 != null && objRS232.IsOpen)
            {
                try
                {
                    // Writes the first sLen bytes of wBuf. Only UnauthorizedAccessException
                    // becomes false; any other exception from Write reaches the caller.
                    objRS232.Write(wBuf, 0, sLen);
                    return true;
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            return false;
        }
        //------------------------------------------------------

        /// <summary>
        /// 取得設定 Request To Send 控制緩衝工作區啟用標示，來判斷主機通知資料機該內容可否執行。
        /// </summary>
        /// <param name="Mode">1 開啟控制緩衝、2 關閉控制緩衝</param>
        /// <returns></returns>
        public bool StatusRTS(byte Mode)
        {
            // Mode 1 raises RTS, mode 2 drops it, and any other value leaves it as it is. The
            // current state is returned in every case.
            if (Mode == 1) objRS232.RtsEnable = true;
            else if (Mode == 2) objRS232.RtsEnable = false;
            return objRS232.RtsEnable;
        }
        //------------------------------------------------------ 

        //******************************************************************
        //
        // 計時器產生執行緒
        //
        //******************************************************************
        private static System.Windows.Forms.Timer objThread = new System.Windows.Forms.Timer();

        /// <summary>
        /// Runs on the UI thread on each tick of the shared 10 ms timer. Once bytes are flagged, it
        /// waits ten more ticks for the reply to arrive, then copies everything the driver holds
        /// into rBuf232 and starts counting again. r232Received stays set until a reader drains the
        /// buffer. WaitRun counts every tick for the wait loops, and a loop that sets it to 0 also
        /// makes the next tick restart iReadCount.
        /// </summary>
        private void objThread_Tick(object sender, EventArgs e)
        {
            if (WaitRun == 0) iReadCount = 0;
            WaitRun++;
            System.Windows.Forms.Application.DoEvents();
            if (objRS232 != null && objRS232.IsOpen)
            {
                if (r232Received)
                {
                    // After a failed upload, incoming data is thrown away and the buffer state is
                    // cleared on every tick that sees the flag.
                    if (RS232Error)
                    {
                        if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                        r232Received = false;
                        rCount232 = 0;
                        iReadCount = 0;
                        r232Index = 0;
                        return;
                    }
                    // Gives a reply ten ticks to arrive before it is copied, so the readers rarely
                    // see half of a short answer.
                    if (++iReadCount > 10)
                    {
                        if (objRS232.BytesToRead > 0)
                        {
                            iReadCount = objRS232.BytesToRead;
                            byte[] rReadBuf = new Byte[iReadCount];
                            iReadCount = objRS232.Read(rReadBuf, 0, iReadCount);

                            for (int i = 0; i < iReadCount; i++)
                            {
                                rBuf232[rCount232] = rReadBuf[i];
                                // The write index wraps to 0 after slot 2046, wherever the read
                                // index is.
                                if (++rCount232 > 2046) rCount232 = 0;
                            }
                        }
                        iReadCount = 0;
                    }
                }
                else if (objRS232.BytesToRead > 0)
                {
                    if (RS232Error)
                    {
                        objRS232.DiscardInBuffer();
                    }
                    else r232Received = true;
                }
            }
        }
        //---------------------------------------------------------------

        //******************************************************************
        //
        // CheckMC07 和 CheckReceive 函式
        //
        //  CheckMC07
        //      主要檢查是否有回覆{MC07,
        //
        //  CheckReceive
        //      開始檢查發生的命令指示碼
        //
        //******************************************************************
        private bool CheckMC07(int Wait)
        {
            // Waits for one frame and judges only the first that arrives. It must be 14 bytes
            // long, begin with "{MC07," and get result 0 from OrdersHandle.CheckOrders. Any other
            // frame ends the wait with false at once, so a wrong reply fails early instead of
            // timing out.
            int iCount = 0;
            System.Text.Encoding oCoding = System.Text.Encoding.Default;
            string rOrder = "";
            WaitRun = 0;
            // The Tick handler copies a reply only on its eleventh tick after the first byte, so
            // those ten ticks are added to Wait.
            while (Wait + 10 > WaitRun)
            {
                System.Windows.Forms.Application.DoEvents();
                if (RS232Error)
                {
                    if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                    break;
                }

                iCount = PortRead();
                if (iCount > 0)
                {
                    if (iCount != 14) break;
                    // CommandS is decoded whole, and Trim removes only leading and trailing '\0'.
                    // Stale bytes after the terminator can therefore remain, and the Substring
                    // cuts the string back to the frame. The length check covers a decoded string
                    // that is shorter than the byte count.
                    string sCheck = oCoding.GetString(CommandS);
                    rOrder = sCheck.Trim(new char[] { '\0' });
                    if (rOrder.Length < iCount) break;
                    rOrder = rOrder.Substring(0, iCount);
                    if (rOrder.Substring(0, 6) != "{MC07,") break;

                    OrdersHandle oOrdersHandle = new OrdersHandle();
                    if (oOrdersHandle.CheckOrders(rOrder) != 0) break;
                    return true;
                }
            }
            return false;
        }
        //---------------------------------------------------------------

        private bool CheckPortRun(string RunPortName, int Scope)
        {
            // Looks only at the first Scope entries, the ones rLinkS has filled so far.
            for (int i = 0; i < Scope; i++)
            {
                if (RunNamePort[i] == RunPortName) return true;
            }
            return false;
        }
        //---------------------------------------------------------------

        /// <summary>
        /// 啟動通訊th連接
        /// </summary>
        /// <returns>true 通訊成功、false 通訊故障</returns>
        public bool rLinkS()
        {
            // Searches for a device that answers "{MC07RR}" with a valid "{MC07," frame. The saved
            // port and settings are tried first. With auto-detection on, the same port is then
            // swept through every line setting, and after it each other port in turn. On success
            // only the port name is saved. A log of every tried setting goes to Communication.txt
            // on each exit made after the progress bar opens.
            int oProgress = 0;
            int SC_i = 0;
            int SC_ii = 0;
            int SC_iii = 0;
            Boolean FirstLinkR = true;
            Boolean LinkOK = false;
            Boolean bCancel = false;
            CommProgress oPortComm = new CommProgress();
            // One slot more than there are ports, so the search finds null right after the last
            // name and stops there.
            string[] CommPort = new string[PortNames().Length + 1];
            // The saved port and each port tried after it, sized for the ports there are now.
            RunNamePort = new string[PortNames().Length + 1];
            // An off-screen TextBox used only as a growing text log; setting SelectedText inserts
            // at the caret, which moves past each insert.
            TextBox sSendTB = new TextBox();

            MyParameter.bMatchLink = false;

            foreach (string sPort in PortNames())
            {
                if (sPort.Substring(0, 3) == "COM")
                {
                    string sTmpName = sPort;
                    for (int i = 3; i < sPort.Length; i++)
                    {
                        Byte[] chPort = System.Text.Encoding.Default.GetBytes(sPort.Substring(i, 1));
                        if (chPort[0] > 0x39 || chPort[0] < 0x30)
                        {
                            sTmpName = sPort.Substring(0, i);
                            break;
                        }
                    }
                    // Only names starting with "COM" are kept, normalized as in Check_OnePort, and
                    // SC_ii ends as their count.
                    CommPort[SC_ii++] = sTmpName;
                }
            }

            if (SC_ii < 1) return false;
            // Each port gets 140 steps, 4 data/stop pairs times 7 baud rates times 5 parities,
            // plus one step for the saved settings tried first. With 3 ports the loop can run 421
            // times.
            int SC_Total = SC_ii * 140 + 1;
            CommonBase.myProgress.CreateObj(SC_Total, MyParameter.LanguageCollectStr[251]);
            oPortComm.nPortName = RALVINEX.Properties.Settings.Default.Sys_rCommPort;
            oPortComm.nBaudrate = RALVINEX.Properties.Settings.Default.Sys_rBaudrate;
            oPortComm.nParity = RALVINEX.Properties.Settings.Default.Sys_rParity;
            // Settings store offsets: a saved data-bit value of 1 becomes 8 bits, and a saved
            // stop-bit value of 0 becomes 1 stop bit.
            oPortComm.nDataBit = RALVINEX.Properties.Settings.Default.Sys_rDataBit + 7;
            oPortComm.nStopBit = RALVINEX.Properties.Settings.Default.Sys_rStopBit + 1;
            // 儲存第一組 Port Name
            RunNamePort[SC_iii++] = oPortComm.nPortName;

            oProgress = SC_i = 0;

            for (; oProgress < SC_Total; oProgress++)
            {
                // Cancel is only remembered here. The current attempt still runs, the loop stops
                // after it, and a link found in that same pass is not kept.
                if (!CommonBase.myProgress.ShowProgress(oProgress)) bCancel = true;

                // A setting is tried only when the current name starts with "COM" and the port
                // exists now. Otherwise the else branch moves the search on to another port.
                if ((oPortComm.nPortName.Length > 0) && (oPortComm.nPortName.Substring(0, 3) == "COM") && (Check_OnePort(oPortComm.nPortName)))
                {
                    MyParameter.LineMessage.Text = oPortComm.nPortName + "," + oPortComm.nBaudrate + "," + oPortComm.nParity + "," + oPortComm.nDataBit + "," + oPortComm.nStopBit;
                    sSendTB.SelectedText = MyParameter.LineMessage.Text + "\r\n";

                    if (OpenPort(oPortComm))
                    {
                        // Clears the buffer indexes so the reply is matched from a clean start.
                        rCount232 = 0;
                        iReadCount = 0;
                        r232Index = 0;
                        // Sends the query at most twice per setting, and a matching reply ends the
                        // loop with LinkOK true.
                        for (byte j = 0; j < 2; j++)
                        {
                            bool bWritten = false;
                            try
                            {
                                if (objRS232 != null && objRS232.IsOpen)
                                {
                                    // Write(string) encodes the text with the port's Encoding.
                                    objRS232.Write("{MC07RR}");
                                }
                                else
                                {
                                    break;
                                }
                                bWritten = true;
                                // LinkOK takes the result of each try, so it is false unless the
                                // last try matched.
                                if (LinkOK = CheckMC07(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232)) break;
                            }
                            catch (Exception)
                            {
                                // When the write throws at the default 9600, None, 8, 1 setting,
                                // the whole port is given up. The 139 steps plus the loop's own
                                // increment skip its 140-step sweep, and FirstLinkR moves the
                                // search to the next port. At other settings the exception only
                                // ends this attempt.
                                if (bWritten == false)
                                {
                                    if ((oPortComm.nBaudrate == 9600) & (oPortComm.nParity == "None") & (oPortComm.nDataBit == 8) & (oPortComm.nStopBit == 1))
                                    {
                                        FirstLinkR = true;//link runstart searchport
                                        oProgress += 139;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    // The port is closed after every attempt, even a successful one, so the next
                    // OpenPort can apply new settings.
                    ClosePort();
                    if (LinkOK && !bCancel)
                    {
                        CommonBase.myProgress.CloseProgress();
                        // Only the port name is written back; the baud rate, parity and bit counts
                        // that answered are not stored.
                        RALVINEX.Properties.Settings.Default.Sys_rCommPort = oPortComm.nPortName;
                        System.IO.File.WriteAllText(MyParameter.ProgramPlace + "\\Communication.txt", sSendTB.Text, System.Text.Encoding.Default);
                        MyParameter.bMatchLink = true;
                        return true;
                    }
                    else
                    {
                        // The saved settings have failed. FirstLinkR restarts the full sweep on
                        // the same port, because the port-switching block below is skipped while
                        // oProgress and SC_i are both 0.
                        if (oProgress == 0) FirstLinkR = true;
                    }
                }
                else
                {
                    // The current name is missing or is not a COM port. If the next listed port
                    // has already been tried, it is skipped together with its 140 steps. In both
                    // cases FirstLinkR makes the block below choose a port.
                    if (SC_i < SC_ii)
                    {
                        if (CheckPortRun(CommPort[SC_i], SC_iii))
                        {
                            SC_i++;
                            oProgress += 140;
                        }
                        FirstLinkR = true;
                    }
                }
                #region <修正無限回圈的問題，當中斷檢查時，停止無限回圈>
                // With auto-detection off, only the saved settings are tried, once.
                if (RALVINEX.Properties.Settings.Default.Sys_AutoDetection == false)
                {
                    break;
                }
                #endregion

                #region <尋找其他可用名稱的 PORT>
                if (bCancel) break;
                if (FirstLinkR)
                {
                    // Skipped only after the first failure, so the saved port is swept before any
                    // other port is chosen.
                    if ((oProgress != 0) || (SC_i != 0))
                    {
                        // Skips a port already in RunNamePort, and skips any name not starting
                        // with "COM" at a cost of 140 steps. Stops at the first usable name or at
                        // the null slot after the last one.
                        while (SC_i < SC_ii)
                        {
                            if (CheckPortRun(CommPort[SC_i], SC_iii)) SC_i++;
                            if (CommPort[SC_i] != null)
                            {
                                if (CommPort[SC_i].Substring(0, 3) != "COM")
                                {
                                    oProgress += 140;
                                    SC_i++;
                                }
                                else
                                {
                                    break;
                                }

                            }
                            else break;
                        }
                        // The null slot after the last name means every port has been tried.
                        if (CommPort[SC_i] == null)
                        {
                            CommonBase.myProgress.CloseProgress();
                            sSendTB.SelectedText = "Run " + SC_i + "\t\t" + SC_ii + "\r\n";
                            System.IO.File.WriteAllText(MyParameter.ProgramPlace + "\\Communication.txt", sSendTB.Text, System.Text.Encoding.Default);
                            return false;//link runstart searchport over
                        }
                        // Moving to another port needs at least two ports, so with one port the
                        // search ends after its sweep. Each new port is recorded in RunNamePort so
                        // CheckPortRun skips it later.
                        if ((SC_i <= SC_ii) && (SC_ii > 1))
                        {
                            oPortComm.nPortName = CommPort[SC_i++];
                            RunNamePort[SC_iii++] = oPortComm.nPortName;
                        }
                        else
                        {
                            CommonBase.myProgress.CloseProgress();
                            sSendTB.SelectedText = "Run " + SC_i + "\t\t" + SC_ii + "\r\n";
                            System.IO.File.WriteAllText(MyParameter.ProgramPlace + "\\Communication.txt", sSendTB.Text, System.Text.Encoding.Default);
                            return false;//link runstart searchport over2
                        }
                    }
                    if (SC_i > SC_ii)
                    {
                        CommonBase.myProgress.CloseProgress();
                        sSendTB.SelectedText = "Run " + SC_i + "\t\t" + SC_ii + "\r\n";
                        System.IO.File.WriteAllText(MyParameter.ProgramPlace + "\\Communication.txt", sSendTB.Text, System.Text.Encoding.Default);
                        return false;//link runstart searchport over3
                    }

                    // Every newly chosen port starts its sweep at 9600 baud, no parity, 8 data
                    // bits and 1 stop bit.
                    FirstLinkR = false;
                    oPortComm.nBaudrate = 9600;
                    oPortComm.nParity = "None";
                    oPortComm.nDataBit = 8;
                    oPortComm.nStopBit = 1;
                }
                else if (oPortComm.nParity == "None")
                {
                    oPortComm.nParity = "Even";
                }
                else if (oPortComm.nParity == "Even")
                {
                    oPortComm.nParity = "Odd";
                }
                else if (oPortComm.nParity == "Odd")
                {
                    oPortComm.nParity = "Space";
                }
                else if (oPortComm.nParity == "Space")
                {
                    oPortComm.nParity = "Mark";
                    // Reaching Space at 600 baud with 7 data bits and 2 stop bits means the last
                    // pair is nearly done. FirstLinkR makes the pass after the Mark attempt move
                    // to the next port.
                    if ((oPortComm.nBaudrate == 600) && (oPortComm.nDataBit == 7) && (oPortComm.nStopBit == 2)) FirstLinkR = true;
                }
                else if (oPortComm.nParity == "Mark")
                {
                    // After Mark, the baud rate steps through 9600, 38400, 19200, 4800, 2400, 1200
                    // and 600, and parity returns to None. After 600 the data/stop pair advances
                    // from 8/1 to 7/1 to 8/2 to 7/2, each time back at 9600.
                    if (oPortComm.nBaudrate == 9600) oPortComm.nBaudrate = 38400;
                    else if (oPortComm.nBaudrate == 38400) oPortComm.nBaudrate = 19200;
                    else if (oPortComm.nBaudrate == 19200) oPortComm.nBaudrate = 4800;
                    else if (oPortComm.nBaudrate == 4800) oPortComm.nBaudrate = 2400;
                    else if (oPortComm.nBaudrate == 2400) oPortComm.nBaudrate = 1200;
                    else if (oPortComm.nBaudrate == 1200) oPortComm.nBaudrate = 600;
                    else if (oPortComm.nBaudrate == 600)
                    {
                        if (oPortComm.nDataBit == 8)
                        {
                            oPortComm.nDataBit = 7;
                            oPortComm.nBaudrate = 9600;
                        }
                        else if ((oPortComm.nDataBit == 7) && (oPortComm.nStopBit == 1))
                        {
                            oPortComm.nStopBit = 2;
                            oPortComm.nDataBit = 8;
                            oPortComm.nBaudrate = 9600;
                        }
                        else break;
                    }
                    oPortComm.nParity = "None";
                }
                #endregion

                System.Windows.Forms.Application.DoEvents();
            }

            CommonBase.myProgress.CloseProgress();
            sSendTB.SelectedText = "Run " + SC_i + "\t\t" + SC_ii + "\r\n";
            System.IO.File.WriteAllText(MyParameter.ProgramPlace + "\\Communication.txt", sSendTB.Text, System.Text.Encoding.Default);
            return false;
        }
        //---------------------------------------------------------------

        private bool CheckReceive(int Wait, bool sRecord)
        {
            // Hands the first frame within the wait to OrdersHandle.CheckOrders, where results 0
            // and 1 mean success. With sRecord, result 2 stores the frame in OrdersItem and result
            // 3 stores it in ErrorItem, and both count as success. Any other result returns false
            // at once without waiting for another frame, and so do results 2 and 3 without
            // sRecord.
            int iCount = 0;
            System.Text.Encoding oCoding = System.Text.Encoding.Default;
            string rOrder = "";
            WaitRun = 0;
            // Wait is scaled by 10 into timer ticks, while CheckMC07 adds ten ticks to Wait.
            while (Wait * 10 > WaitRun)
            {
                System.Windows.Forms.Application.DoEvents();
                if (RS232Error)
                {
                    if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                    break;
                }
                iCount = PortRead();
                if (iCount > 0)
                {
                    OrdersHandle oOrdersHandle = new OrdersHandle();
                    string sCheck = oCoding.GetString(CommandS);
                    rOrder = sCheck.Trim(new char[] { '\0' });
                    rOrder = rOrder.Substring(0, iCount);
                    byte iRet = oOrdersHandle.CheckOrders(rOrder);
                    if (iRet == 0 || iRet == 1) return true;
                    else if (sRecord && iRet < 4)
                    {
                        // RunOtherTotal and RunErrorTotal grow with each stored frame, and only
                        // ReadAll sets them back to 0 when it records.
                        if (iRet == 2) MyParameter.OrdersItem[MyParameter.RunOtherTotal++] = rOrder;
                        else if (iRet == 3) MyParameter.ErrorItem[MyParameter.RunErrorTotal++] = rOrder;
                        return true;
                    }
                    break;
                }
            }
            return false;
        }
        //---------------------------------------------------------------

        //******************************************************************
        //
        // 開啟RS232C界面 && 取得儷器版本 && 更新軟體
        //
        //******************************************************************
        /// <summary>
        /// 開啟通訊界面
        /// </summary>
        /// <param name="Mode">1 使用結構的屬性開啟通訊、其他 使用系統設定開啟通訊</param>
        /// <returns>true 開啟結構的屬性通訊成功、false 開啟結構的屬性通訊故障</returns>
        public bool RunOpenComm(byte Mode)
        {
            // Mode 1 keeps the current port name and builds the rest from the view object's
            // display strings. The baud text loses its last four characters before it is parsed,
            // and only the first character of the data-length text is parsed. Any other mode uses
            // the saved settings, with the offsets added as in rLinkS.
            CommonBase.myHandle.CommProgress oPortComm = new CommProgress();
            if (Mode == 1)
            {
                T_L_ViewObj nViewObj = new T_L_ViewObj();
                string iValue = nViewObj.Show02BaudRate();
                oPortComm.nPortName = objRS232.PortName;
                oPortComm.nBaudrate = int.Parse(iValue.Substring(0, iValue.Length - 4));
                oPortComm.nParity = nViewObj.Show02Parity();
                iValue = nViewObj.Show02DataLength();
                oPortComm.nDataBit = int.Parse(iValue.Substring(0, 1));
                // The stored stop-bit value is an offset, and adding 1 gives the count rStopBits
                // expects.
                oPortComm.nStopBit = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 24] + 1;
            }
            else
            {
                oPortComm.nPortName = RALVINEX.Properties.Settings.Default.Sys_rCommPort;
                oPortComm.nBaudrate = RALVINEX.Properties.Settings.Default.Sys_rBaudrate;
                oPortComm.nParity = RALVINEX.Properties.Settings.Default.Sys_rParity;
                oPortComm.nDataBit = RALVINEX.Properties.Settings.Default.Sys_rDataBit + 7;
                oPortComm.nStopBit = RALVINEX.Properties.Settings.Default.Sys_rStopBit + 1;
            }
            // OpenPort refuses a port that is already open under the same name, so this returns
            // false while the port is open.
            return OpenPort(oPortComm);
        }
        //---------------------------------------------------------------
 
        /// <summary>
        /// 顯示通訊中的版本
        /// </summary>
        /// <returns>true 通訊顯示版本號、false 通訊顯示故障號</returns>
        public bool rVersion()
        {
            // Opens the port with the saved settings and sends the query up to twice, returning
            // true on the first reply CheckReceive accepts. Once opened, the port is left open in
            // both outcomes.
            if (RunOpenComm(0))
            {
                rCount232 = 0;
                iReadCount = 0;
                r232Index = 0;
                for (byte i = 0; i < 2; i++)
                {
                    objRS232.Write("{MVERRR}");
                    if (CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false)) return true;
                }
            }
            return false;
        }
        //-------------------------------------------------------------

        /// <summary>
        /// 讀取機器所有設定
        /// </summary>
        /// <param name="sRecord">true 記錄回覆內容、false 不記錄</param>
        /// <returns>true 讀取成功、false 讀取失敗</returns>
        public bool ReadAll(bool sRecord)
        {
            // Expects an open port. Sends "{MALLRR}" up to twice and stops at the first accepted
            // reply, then reads RunCommandTotal more frames with one CheckReceive each, ignoring
            // their results. RunCommandTotal is set to 0 first, so the method returns false unless
            // it is above zero once the query has been handled.
            rCount232 = 0;
            iReadCount = 0;
            r232Index = 0;
            MyParameter.RunCommandTotal = 0;
            for (byte i = 0; i < 2; i++)
            {
                objRS232.Write("{MALLRR}");
                if (CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false)) break;
            }
            if (MyParameter.RunCommandTotal > 0)
            {
                CommonBase.myProgress.CreateObj(MyParameter.RunCommandTotal, MyParameter.LanguageCollectStr[27] + MyParameter.LanguageCollectStr[252]);
                if (sRecord)
                {
                    // Recording starts from a clean slate: all 55 RunItem flags and both
                    // stored-frame counters are cleared.
                    for (byte i = 0; i < 55; i++) MyParameter.RunItem[i] = false;
                    MyParameter.RunOtherTotal = 0;
                    MyParameter.RunErrorTotal = 0;
                }
                for (int i = 0; i < MyParameter.RunCommandTotal; i++)
                {
                    CommonBase.myProgress.ShowProgress(i);
                    // Each frame gets its own full wait, so a missing frame costs one timeout and
                    // the loop goes on.
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, sRecord);
                }
                CommonBase.myProgress.CloseProgress();
                return true;
            }
            else return false;
        }//-------------------------------------------------------------

        /// <summary>
        /// 檢查指定配號是否允許當修改儲值
        /// </summary>
        /// <returns>true 可以設定、false 不可以設定</returns>
        public bool rASK()
        {
            if (RunOpenComm(0))
            {
                rCount232 = 0;
                iReadCount = 0;
                r232Index = 0;
                for (byte i = 0; i < 2; i++)
                {
                    objRS232.Write("{MASKRR}");
                    if (CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false)) return true;
                }
            }
            return false;
        }
        //-------------------------------------------------------------

        /// <summary>
        /// 是否鎖定的檢查
        /// </summary>
        /// <param name="Mode">true 鎖定、false 解鎖</param>
        /// <returns>true 設定成功、false 設定失敗</returns>
        public bool SendMCMD(bool Mode)
        {
            // Older machines skip this command and report success. The port must already be open,
            // and the buffer indexes are not reset here.
            if (!MyParameter.IsNewMachine) return true;
            if (Mode)
            {
                objRS232.Write("{MCMDWT1}");
            }
            else
            {
                objRS232.Write("{MCMDWT0}");
            }
            // A missing reply fails only when the Read row's P_ASK byte is 1 and more than 37
            // commands are known. Otherwise it counts as success.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] == 1 && !CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false))
            {
                if (MyParameter.RunCommandTotal > 37) return false;
            }
            return true;
        }
        //-------------------------------------------------------------

        /// <summary>
        /// 設定開始、結束
        /// </summary>
        /// <returns>true 設定成功、false 中斷建立客制</returns>
        public bool UpdateAll()
        {
            // Writes the flagged settings to an open port in a fixed order: items 54 down to 1
            // except 7, then the stored extra frames turned into writes, then item 0, and item 7
            // last. When the Read row's P_ASK byte is 1, each write waits for an accepted reply;
            // otherwise it waits a fixed 300 ms.
            rCount232 = 0;
            iReadCount = 0;
            r232Index = 0;
            // A count of 0 falls back to 32 progress steps, and a negative count fails.
            if (MyParameter.RunCommandTotal == 0) MyParameter.RunCommandTotal = 32;
            if (MyParameter.RunCommandTotal < 1) return false;
            int iMax = MyParameter.RunCommandTotal + MyParameter.RunOtherTotal;
            CommonBase.myProgress.CreateObj(iMax, MyParameter.LanguageCollectStr[26] + MyParameter.LanguageCollectStr[252]);
            int ix = 0;
            OrdersHandle oOrdersHandle = new OrdersHandle();

            // Counts down from 54, so higher items are written first. Item 0 lies outside this
            // range and item 7 is held back; both are sent afterwards.
            for (byte i = 54; i > 0; i--)
            {
                if (MyParameter.RunItem[i] == true && i != 7)
                {
                    // Items are built by OrdersHandle.SendOrders with second argument 1 here,
                    // while the reading methods pass 0.
                    objRS232.Write(oOrdersHandle.SendOrders(i, 1));
                    CommonBase.myProgress.ShowProgress(ix++);
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] == 1)
                    {
                        if (!CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false))
                        {
                            CommonBase.myProgress.CloseProgress();
                            return false;
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(300);
                    }
                }
            }

            #region <修正通訊格式同樣做修改>
            if (MyParameter.RunOtherTotal > 0)
            {
                for (int i = 0; i < MyParameter.RunOtherTotal; i++)
                {
                    // Each stored frame becomes a write by replacing the character at index 5 with
                    // "WT", so "{AB12,5}" becomes "{AB12WT5}".
                    int iValue = MyParameter.OrdersItem[i].Length;
                    string sValue = MyParameter.OrdersItem[i].Substring(0, 5) + "WT" + MyParameter.OrdersItem[i].Substring(6, iValue - 6);
                    objRS232.Write(sValue);
                    CommonBase.myProgress.ShowProgress(ix++);
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] == 1)
                    {
                        if (!CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false))
                        {
                            CommonBase.myProgress.CloseProgress();
                            return false;
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(300);
                    }
                }
            }
            #endregion


            objRS232.Write(oOrdersHandle.SendOrders(0, 1));

            CommonBase.myProgress.ShowProgress(ix++);

            // Item 0 gets special treatment. Without a reply it fails only when the
            // CheckTablePurpose row's P_ASK is also 1. Otherwise the Read row's P_ASK is set to 0,
            // so item 7 and later sends no longer wait for a reply.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] == 1)
            {
                if (!CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false))
                {
                    #region <根據機台的參數型態使用不同驗證處理>
                    if (MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_ASK] == 1)
                    {
                        CommonBase.myProgress.CloseProgress();
                        return false;
                    }
                    else
                    {
                        MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] = 0;
                    }
                    #endregion
                }
            }
            else
            {
                System.Threading.Thread.Sleep(300);
            }
            objRS232.Write(oOrdersHandle.SendOrders(7, 1));
            CommonBase.myProgress.ShowProgress(ix++);
            // Item 7 fails only when no accepted reply arrives and the CheckTablePurpose row
            // requires one.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] == 1)
            {
                if (!CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false)
                && MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_ASK] == 1)
                {
                    CommonBase.myProgress.CloseProgress();
                    return false;
                }
            }

            CommonBase.myProgress.CloseProgress();
            System.Threading.Thread.Sleep(300);
            // New machines finish by sending the lock command, and its result becomes the result
            // here.
            if (MyParameter.IsNewMachine)
            {
                MyParameter.IsRunCancel = false;
                return SendMCMD(true);//transfer to new communication protocol
            }
            return true;
        }
        //-------------------------------------------------------------

        /// <summary>
        /// 恢復所有機器預設的設定值
        /// </summary>
        /// <returns>true 設定成功、false 中斷還原</returns>
        public bool wDefault()
        {
            // Sends the restore command and closes the port at once without reading a reply. The
            // result is that of ClosePort.
            if (RunOpenComm(0))
            {
                rCount232 = 0;
                iReadCount = 0;
                r232Index = 0;
                objRS232.Write("{MDEFWT}");
                return ClosePort();
            }
            return false;
        }
        //-------------------------------------------------------------

        public bool SendPage(int iStart, int iEnd, bool ModeRun)
        {
            // Writes one page of settings to an already open port. When TreeItemNumber is 21 and
            // ModeRun is false, the stored extra frames are resent as writes. Otherwise items
            // iStart to iEnd − 1 are sent: all of them with ModeRun, or only those flagged in
            // RunItem. Waiting follows the Read row's P_ASK as in UpdateAll.
            rCount232 = 0;
            iReadCount = 0;
            r232Index = 0;

            if (MyParameter.TreeItemNumber == 21 && !ModeRun)
            {
                for (int i = 0; i < MyParameter.RunOtherTotal; i++)
                {
                    int iValue = MyParameter.OrdersItem[i].Length;
                    // Same rewrite as in UpdateAll: the character at index 5 becomes "WT".
                    string sValue = MyParameter.OrdersItem[i].Substring(0, 5) + "WT" + MyParameter.OrdersItem[i].Substring(6, iValue - 6);
                    objRS232.Write(sValue);

                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] == 1)
                    {
                        if (!CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(300);
                    }
                }
            }
            else
            {
                OrdersHandle oOrdersHandle = new OrdersHandle();
                // iStart is cast to byte, and the loop counter is a byte as well.
                for (byte i = (byte)iStart; i < iEnd; i++)
                {
                    if (MyParameter.RunItem[i] || ModeRun)
                    {
                        string oFunckey = oOrdersHandle.SendOrders(i, 1);
                        objRS232.Write(oFunckey);

                        if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] == 1)
                        {
                            if (!CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false))
                            {
                                #region <根據機台的參數型態使用不同驗證處理>
                                // A missing reply to item 0 is tolerated when the
                                // CheckTablePurpose row's P_ASK is 0. The Read row's P_ASK is then
                                // cleared, and the rest of the page uses the fixed delay.
                                if (i == 0 && MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_ASK] == 0)
                                {
                                    MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK] = 0;
                                }
                                else
                                {
                                    return false;
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                        }
                    }
                }
            }
            return true;
        }

        //-------------------------------------------------------------

        /// <summary>
        /// 將設備目前的設定內容抓到使用者的電腦裡進行操作
        /// </summary>
        /// <param name="iStart">起始項目</param>
        /// <param name="iEnd">結束項目</param>
        /// <returns>true 客制接收內容成功、 false 中斷接收內容</returns>
        public bool GetPage(int iStart, int iEnd)
        {
            // Opens the port with the saved settings, sends read commands for the page's settings
            // and records the replies through CheckReceive. The results of the single waits are
            // ignored. The method returns true once the port has opened, and the port stays open.
            if (RunOpenComm(0))
            {
                rCount232 = 0;
                iReadCount = 0;
                r232Index = 0;
                // For TreeItemNumber 21, each stored extra frame is read back and the method
                // returns without touching the item range.
                if (MyParameter.TreeItemNumber == 21)
                {
                    for (int i = 0; i < MyParameter.RunOtherTotal; i++)
                    {
                        // Builds a read request from the first five characters of a stored frame,
                        // so "{AB12,5}" becomes "{AB12RR}".
                        objRS232.Write(MyParameter.OrdersItem[i].Substring(0, 5) + "RR}");
                        CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, false);
                    }
                    return true;
                }
                OrdersHandle oOrdersHandle = new OrdersHandle();
                // Except for TreeItemNumber 4, the range iStart to iEnd − 1 is read first, and
                // some pages then add fixed items below.
                if (MyParameter.TreeItemNumber != 4)
                {
                    for (byte i = (byte)iStart; i < iEnd; i++)
                    {
                        objRS232.Write(oOrdersHandle.SendOrders(i, 0));
                        CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                    }
                }
                // Some pages read extra fixed items after the range. With TreeItemNumber 4 the
                // range is skipped and only these items are read.
                if (MyParameter.TreeItemNumber == 1)
                {
                    objRS232.Write(oOrdersHandle.SendOrders(1, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);

                    objRS232.Write(oOrdersHandle.SendOrders(14, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);

                    if (MyParameter.Set_Tab_Type == 3)
                    {
                        objRS232.Write(oOrdersHandle.SendOrders(19, 0));
                        CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                    }
                }
                else if (MyParameter.TreeItemNumber == 4)
                {
                    objRS232.Write(oOrdersHandle.SendOrders(0, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);

                    objRS232.Write(oOrdersHandle.SendOrders(13, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);

                    objRS232.Write(oOrdersHandle.SendOrders(17, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                    // CheckRun_TAB_Type chooses between two sets of extra items for TreeItemNumber
                    // 4.
                    if (MyParameter.CheckRun_TAB_Type("011100"))
                    {
                        // Items 49 to 53 are read only when RunCommandTotal is at least 41.
                        if (MyParameter.RunCommandTotal >= 41)
                        {
                            for (byte i = 49; i < 54; i++)
                            {
                                objRS232.Write(oOrdersHandle.SendOrders(i, 0));
                                CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                            }
                        }
                    }
                    else
                    {
                        objRS232.Write(oOrdersHandle.SendOrders(11, 0));
                        CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);

                        objRS232.Write(oOrdersHandle.SendOrders(16, 0));
                        CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);

                        objRS232.Write(oOrdersHandle.SendOrders(15, 0));
                        CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                    }
                }
                else if (MyParameter.TreeItemNumber == 7 && MyParameter.CheckRun_TAB_Type("010100"))
                {
                    objRS232.Write(oOrdersHandle.SendOrders(47, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                }
                else if (MyParameter.TreeItemNumber == 14 && MyParameter.CheckRun_TAB_Type("010100"))
                {
                    objRS232.Write(oOrdersHandle.SendOrders(48, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                }
                else if (MyParameter.TreeItemNumber == 20 && MyParameter.RunItem[54])
                {
                    objRS232.Write(oOrdersHandle.SendOrders(54, 0));
                    CheckReceive(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232, true);
                }

                return true;
            }
            return false;
        }
        //-------------------------------------------------------------

        //******************************************************************
        //
        // 程式下載資料 函式
        //
        //******************************************************************

        private void OutCRC16(Byte[] cData, int sLen)
        {
            // Computes a 16-bit check over the first sLen bytes with the two lookup tables,
            // starting from zero. Each data byte is XORed with the running high byte to pick a
            // table index. The new high byte is the old low byte XORed with the high-table entry,
            // and the new low byte is the low-table entry. The high byte is sent first, then the
            // low byte, each as its own one-byte write.
            Byte[] wBuf = new Byte[1];
            int oHighCRC = 0, oLosCRC = 0, oTemp = 0;
            for (int i = 0; i < sLen; i++)
            {
                oTemp = oHighCRC ^ cData[i];
                oHighCRC = oLosCRC ^ CRC16Data_Hi[oTemp];
                oLosCRC = CRC16Data_Lo[oTemp];
            }
            wBuf[0] = (byte)oHighCRC;
            PortWrite(wBuf, 1);
            wBuf[0] = (byte)oLosCRC;
            PortWrite(wBuf, 1);
        }
        //-------------------------------------------------------------

        private bool ReadBegin(int Wait)
        {
            // Waits up to Wait × 10 ticks for any incoming byte, under a progress bar the user can
            // cancel, and returns true if anything arrived. Ymodem_UpdateBin passes the delay
            // setting × 500, so a delay of 1 allows 5000 ticks.
            bool Run_status = false;
            int WaitAll = Wait * 10;
            CommonBase.myProgress.CreateObj(WaitAll, MyParameter.LanguageCollectStr[251]);
            WaitRun = 0;
            while (WaitRun < WaitAll)
            {
                // Cancelling the progress bar ends the wait with whatever has been seen so far.
                if (!CommonBase.myProgress.ShowProgress(WaitRun)) break;
                System.Windows.Forms.Application.DoEvents();
                if (RS232Error)
                {
                    if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                    break;
                }
                // rCount232 is advanced only by the timer tick, so data shows up here once the
                // tick has copied it, ten ticks after it was noticed.
                if (rCount232 > 0)
                {
                    // After the first data the wait is cut to its last 20 ticks. Bytes arriving in
                    // that time reset rCount232 again but not WaitRun, so the rest of the burst is
                    // swallowed here before the caller sends anything.
                    WaitRun = WaitAll - 20;
                    rCount232 = 0;
                    Run_status = true;
                }
            }
            CommonBase.myProgress.CloseProgress();
            return Run_status;
        }
        //-------------------------------------------------------------

        private bool CheckReply(int Wait, byte Mode, bool Show)
        {
            // Judges the reply chunk by chunk until Wait × 10 ticks pass. A first byte of 0x15
            // fails in any mode. Mode 1 succeeds on a first byte of 0x06, mode 2 on 0x43, and mode
            // 3 on a chunk that is exactly 0x06 or 0x06 followed by 0x43. Any other chunk is
            // ignored, and the wait goes on.
            Byte[] wBuf = new Byte[3];
            int WaitAll = Wait * 10;
            WaitRun = 0;
            // Clearing both indexes drops whatever was buffered before, so only bytes that arrive
            // from now on are judged.
            rCount232 = 0;
            r232Index = 0;
            // A progress bar is created only for modes 2 and 3 with Show, and mode 2 closes it
            // when it succeeds.
            if (Show && Mode == 2) CommonBase.myProgress.CreateObj(WaitAll, MyParameter.LanguageCollectStr[263] + MyParameter.LanguageCollectStr[252]);
            else if (Show && Mode == 3) CommonBase.myProgress.CreateObj(WaitAll, MyParameter.LanguageCollectStr[264] + MyParameter.LanguageCollectStr[252]);
            while (WaitRun < WaitAll)
            {
                // With Show, cancelling the progress bar ends the wait with false.
                if (Show && !CommonBase.myProgress.ShowProgress(WaitRun)) break;
                // ReadPort fills at most three bytes, so a longer answer is judged in chunks.
                int iCount = ReadPort(wBuf);
                System.Windows.Forms.Application.DoEvents();
                if (RS232Error) break;
                if (iCount > 0)
                {
                    if (wBuf[0] == 0x15)
                    {
                        return false;
                    }
                    else if (Mode == 1 && wBuf[0] == 0x06) return true;
                    else if (Mode == 2 && wBuf[0] == 0x43)
                    {
                        if (Show) CommonBase.myProgress.CloseProgress();
                        return true;
                    }
                    else if (Mode == 3 && iCount == 1 && wBuf[0] == 0x06) return true;
                    else if (Mode == 3 && iCount == 2 && wBuf[0] == 0x06 && wBuf[1] == 0x43) return true;
                }
                else if (Mode == 2 && WaitRun == 150)
                {
                    wBuf[0] = 0x31;
                    PortWrite(wBuf, 1);
                }
            }
            if (Show) CommonBase.myProgress.CloseProgress();
            return false;
        }
        //-------------------------------------------------------------

        private bool UpdateStart(string oFileName, string MaxSize)
        {
            // Builds the first block from the file name, a 0x00 and the size in decimal digits,
            // padded with zeros to 128 bytes. The 0x00 replaces the space, which sits at index
            // oFileName.Length only when each character of the name is one byte in
            // Encoding.Default. For "a.bin" and size 2048, the body starts with a . b i n, then
            // 0x00, then 2 0 4 8.
            Byte[] wBuf = new Byte[128];
            Byte[] Data_File = System.Text.Encoding.Default.GetBytes(oFileName + " " + MaxSize);
            Data_File[oFileName.Length] = 0x00;
            //位元組陣列

            if (!CheckReply(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232 * 10, 2, true)) return false;
            // The wait just above takes the delay setting × 10, so it allows delay × 100 ticks for
            // 0x43. The block is then sent up to three times as 0x01, 0x00, 0xFF, the 128 bytes
            // and their two check bytes, each time waiting delay × 1000 ticks in mode 3.
            // RS232Error stops the retries.
            for (int i = 0; i < 3; i++)
            {
                wBuf[0] = 0x01;
                PortWrite(wBuf, 1);
                wBuf[0] = 0x00;
                PortWrite(wBuf, 1);
                wBuf[0] = 0xFF;
                PortWrite(wBuf, 1);
                for (int j = 0; j < 128; j++)
                {
                    // A name plus size longer than 128 bytes is cut to the first 128.
                    if (j < Data_File.Length) wBuf[j] = Data_File[j];
                    else wBuf[j] = 0x00;
                }
                PortWrite(wBuf, 128);
                OutCRC16(wBuf, 128);
                if (CheckReply(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232 * 100, 3, true)) return true;
                else if (RS232Error) break;
            }
            return false;
        }
        //-------------------------------------------------------------

        public bool Ymodem_UpdateBin(string oFileName, Byte[] DataS)
        {
            Byte[] wBuf = new Byte[1];
            byte NumberError = 1;

            // Images shorter than 1024 bytes are refused before the port is touched.
            if (DataS.Length < 1024)
            {
                MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]) + " : " + MyParameter.LanguageCollectStr[265];
                MessageBox.Show(MyParameter.LanguageCollectStr[265], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]));
                return false;
            }

            // The upload always uses the saved port at 115200 baud, no parity, 8 data bits and 1
            // stop bit, whatever the saved line settings are. OpenPort fails if that port is
            // already open.
            if (!OpenPort(RALVINEX.Properties.Settings.Default.Sys_rCommPort, 115200, "None", 8, 1)) return false;
            // ReadBegin waits for the device to send anything at all.
            if (!ReadBegin(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232 * 500))
            {
                MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]) + " : " + MyParameter.LanguageCollectStr[259];
                MessageBox.Show(MyParameter.LanguageCollectStr[259], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]));
                return false;
            }
            // After the device's first output, a single 0x31 is sent. Mode 2 then waits delay ×
            // 1500 ticks for 0x43 and repeats 0x31 at tick 150.
            wBuf[0] = 0x31;
            if (!PortWrite(wBuf, 1))
            {
                MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]) + " : " + MyParameter.LanguageCollectStr[266];
                MessageBox.Show(MyParameter.LanguageCollectStr[266], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]));
                return false;
            }
            if (!CheckReply(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232 * 150, 2, true))
            {
                MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]) + " : " + MyParameter.LanguageCollectStr[266];
                MessageBox.Show(MyParameter.LanguageCollectStr[266], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]));
                return false;
            }
            // The user is asked only after the device has answered. Choosing No returns false and,
            // like the other failure exits, leaves the port open.
            if (MessageBox.Show(MyParameter.LanguageCollectStr[267] + "\n" + MyParameter.LanguageCollectStr[268] + "\n" + MyParameter.LanguageCollectStr[269] + "\n" + MyParameter.LanguageCollectStr[248], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                if (!UpdateStart(oFileName, DataS.Length.ToString()))
                {
                    MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]) + " : " + MyParameter.LanguageCollectStr[266];
                    MessageBox.Show(MyParameter.LanguageCollectStr[266], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]));
                    return false;
                }
                // Data goes in blocks of 1024 bytes: 0x02, the block number, 0xFF minus the
                // number, the bytes and two check bytes. The last block is padded with 0x00, so a
                // 2500-byte image goes as three blocks, the third holding 452 data bytes and 572
                // zeros.
                int iCount = DataS.Length, iWrite = 0;
                CommonBase.myProgress.CreateObj(iCount, MyParameter.LanguageCollectStr[270] + MyParameter.LanguageCollectStr[252]);
                int iValue = 1;
                // fBuf keeps the current block so its check bytes can be computed after all 1024
                // bytes have been sent.
                Byte[] fBuf = new Byte[1024];
                while (iWrite < iCount)
                {
                    int iBlockStart = iWrite;
                    wBuf[0] = 0x02;
                    PortWrite(wBuf, 1);
                    wBuf[0] = (byte)iValue;
                    PortWrite(wBuf, 1);
                    wBuf[0] = (byte)(0xFF - iValue);
                    PortWrite(wBuf, 1);
                    // Each byte goes out as its own one-byte write, and the progress bar is
                    // updated once per byte.
                    for (int i = 0; i < 1024; i++)
                    {
                        CommonBase.myProgress.ShowProgress(iWrite);
                        if (iWrite >= iCount) fBuf[i] = 0x00;
                        else fBuf[i] = DataS[iWrite++];
                        wBuf[0] = fBuf[i];
                        PortWrite(wBuf, 1);
                    }
                    // The check covers all 1024 bytes, padding included.
                    OutCRC16(fBuf, 1024);
                    System.Windows.Forms.Application.DoEvents();
                    // Each block waits for 0x06 in mode 1 without a progress bar. A refused or
                    // unanswered block is sent again from iBlockStart with the same number.
                    if (!CheckReply(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232 * 150, 1, false))
                    {
                        iWrite = iBlockStart;
                        // NumberError starts at 1 and goes back to 0 after each accepted block.
                        // The first block therefore fails for good on its fifth refusal, and later
                        // blocks on their sixth.
                        if (++NumberError > 5) RS232Error = true;
                    }
                    else
                    {
                        // Block numbers run from 1 to 255, then 0, 1 and so on. Block 1, for
                        // example, starts with 0x02 0x01 0xFE.
                        if (++iValue > 255) iValue = 0;
                        NumberError = 0;
                    }
                    // RS232Error stays set after this return until the next OpenPort, so every
                    // read path discards input until then.
                    if (RS232Error)
                    {
                        CommonBase.myProgress.CloseProgress();
                        if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                        MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]) + " : " + MyParameter.LanguageCollectStr[266];
                        MessageBox.Show(MyParameter.LanguageCollectStr[266], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]));
                        return false;
                    }
                }
                // Sends 0x04 again until mode 3 gets 0x06 or 0x06 0x43. Like a data block, it
                // gives up with RS232Error after five unanswered tries.
                do
                {
                    wBuf[0] = 0x04;
                    PortWrite(wBuf, 1);
                    // NumberError is 0 after the last accepted block, so the sixth 0x04 fails
                    // before its reply is checked.
                    if (++NumberError > 5) RS232Error = true;
                    if (RS232Error)
                    {
                        CommonBase.myProgress.CloseProgress();
                        if (objRS232.BytesToRead > 0) objRS232.DiscardInBuffer();
                        MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]) + " : " + MyParameter.LanguageCollectStr[271];
                        MessageBox.Show(MyParameter.LanguageCollectStr[271], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[18]));
                        return false;
                    }
                } while (!CheckReply(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232 * 100, 3, false));
                // A closing block follows: 0x01, 0x00, 0xFF, then 130 zero bytes, two more than
                // the 128-byte body of the first block. It is sent once, with no retry.
                wBuf[0] = 0x01;
                PortWrite(wBuf, 1);
                wBuf[0] = 0x00;
                PortWrite(wBuf, 1);
                wBuf[0] = 0xFF;
                PortWrite(wBuf, 1);
                wBuf[0] = 0x00;
                for (int i = 0; i < 130; i++) PortWrite(wBuf, 1);
                NumberError = 0;
                CommonBase.myProgress.CloseProgress();
                // The mode 2 result is not checked. 0x32 is sent in any case, the method reports
                // success, and the port stays open at 115200 baud.
                CheckReply(RALVINEX.Properties.Settings.Default.Sys_rDelayRS232 * 10, 2, true);
                wBuf[0] = 0x32;
                PortWrite(wBuf, 1);
            }
            else return false;
            return true;
        }
        //-------------------------------------------------------------
    }
}
