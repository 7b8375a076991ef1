/*
 * Runs a request-and-reply conversation with a device over a serial port. All state is static and
 * shared by every method: the port, the last command sent, the reply bytes gathered so far, the
 * retry count and the flags. FirstInitializeComponent must run before any send, because it creates
 * the timeout timer that each send restarts. InitializeSerialPort and OpenSerialPort set up the
 * port and hook SerialPortDataReceived. SentCommand sends one command and spins until the reply
 * handler or the timer sets a flag. UnlockBalance starts a command block in which each accepted
 * reply makes SendReadCommandList send the next command, collecting LibraryVO entries and
 * reporting progress and results to the MainFrame on its UI thread.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using AlneBex.Files;
using AlneBex.UserMessages;
using System.IO.Ports;
using System.Text;
using System.Timers;
using System.Threading;
using System.Linq;
using System.Windows.Forms;

#endregion

#pragma warning disable 693

namespace AlneBex.Entities
{
    /// <summary>
    /// Every member is static, so the whole program shares one port, one buffer and one pending
    /// command at a time.
    /// </summary>
    public class Balance
    {
        /// <summary>
        /// Retry gives up when its counter passes this value, so a command is sent at most 11
        /// times: the first send plus 10 resends.
        /// </summary>
        private static readonly int c_iMaxRetryNumber = 10;
        /// <summary>
        /// Milliseconds. With AutoReset the timer fires every 10 seconds until it is disabled, and
        /// each send restarts the countdown.
        /// </summary>
        private static readonly int c_iTimeoutInterval = 10000;

        private static SerialPort m_SerialPort = new SerialPort();
        private static System.Timers.Timer m_TimeoutTimer = null;

        /// <summary>
        /// Text of the last command sent; the reply handler takes the command name and the
        /// read-progress cases from it.
        /// </summary>
        static string m_strSendData = string.Empty;
        /// <summary>
        /// Bytes of the last command, kept so that Retry can resend exactly what was sent.
        /// </summary>
        static byte[] m_SendData = null;
        /// <summary>
        /// Reply bytes gathered across several DataReceived calls. Each send replaces it with an
        /// empty list, and SendReadCommandList sets it to null when a read list ends.
        /// </summary>
        static List<byte> m_receiveData = null;
        static byte[] m_rxByte = null;
        static int m_iRetryCounter = 0;
        /// <summary>
        /// Set by the reply handler when a single command gets its accepted reply; SentCommand
        /// polls it.
        /// </summary>
        static bool m_bIsDataReceived = false;
        /// <summary>
        /// Set by the timer or by Retry when a command gets no accepted reply; SentCommand polls it
        /// and throws.
        /// </summary>
        static bool m_bIsTimeout = false;
        /// <summary>
        /// True only while SentCommand runs. It chooses the single-reply checks in the handler and
        /// keeps Retry from throwing.
        /// </summary>
        static bool m_bIsSampleCommand = false;
        static bool m_bCancelOperation = false;
        static bool m_bAdminCheck = false;

        static List<string> m_lstReadCommandList = new List<string>();
        static List<byte[]> m_lstWriteCommandList = new List<byte[]>();
        /// <summary>
        /// Index of the next read command to send, advanced by SendReadCommandList after each send.
        /// </summary>
        static int m_iCommandListIndex = 0;
        /// <summary>
        /// 0 makes the handler discard incoming bytes, 1 marks a single command and 2 a command
        /// block. Below 2 a timeout only sets m_bIsTimeout; at 2 it shows an error to the user.
        /// </summary>
        static int m_iUnlockCount = 0;
        static Thread m_TemplateThread = null;
        /// <summary>
        /// Under Mono, SerialPort never raises DataReceived; this thread calls the handler instead.
        /// </summary>
        static Thread m_MonoReceiveThread = null;

        /// <summary>
        /// Outside single commands, the handler acts on replies only when this is 1; with any other
        /// value, accepted lines are ignored.
        /// </summary>
        static int m_iCommandListType = 0;
        static Dictionary<string, string> m_dicCommandResult = new Dictionary<string, string>();

        static MainFrame m_Frame;

        static List<LibraryVO> m_T52LibraryList = new List<LibraryVO>();

        /// <summary>
        /// Chooses which B data lines are kept and which MainFrame screen receives the collected
        /// list.
        /// </summary>
        static int m_iReadType = 0;
        static int m_iWriteType = 0;

        static byte[] m_iOptionState = new byte[2];

        public static string SendData
        {
            get { return m_strSendData; }
        }

        public static byte[] RxByte
        {
            get
            {
                // Copies the bytes received since the last send; each read gives a new array.
                m_rxByte = m_receiveData.ToArray<byte>();
                return m_rxByte;
            }
        }

        /// <summary>
        /// To get the first part of the data away from command. It's only for I.
        /// </summary>
        public static string RxData
        {
            get
            {
                // Example: the reply text `X Y "v 1"\r\n` loses everything up to the first space,
                // giving `Y "v 1"\r\n`. Dropping everything up to the next space gives `"v
                // 1"\r\n`, and removing quotes and trimming gives `v 1`. With no space, IndexOf
                // gives -1, so the +1 keeps the whole string.
                string strReceivedFirstData = System.Text.Encoding.UTF8.GetString(m_receiveData.ToArray<byte>());
                string strReceivedSecondData = strReceivedFirstData.Substring(strReceivedFirstData.IndexOf(' ') + 1);
                return strReceivedSecondData.Substring(strReceivedSecondData.IndexOf(' ') + 1).Replace("\"", "").Trim();
            }
        }

        public static MainFrame Frame
        {
            set { m_Frame = value; }
        }

        /// <summary>
        /// To set the command list.
        /// </summary>
        public static List<string> ReadCommandList
        {
            set { m_lstReadCommandList = value; }
        }

        public static List<byte[]> WriteCommandList
        {
            set { m_lstWriteCommandList = value; }
        }

        /// <summary>
        /// To set the command type.
        /// </summary>
        public static int CommandListType
        {
            get { return m_iCommandListType; }
            set { m_iCommandListType = value; }
        }

        public static List<LibraryVO> T52LibraryList
        {
            get { return m_T52LibraryList; }
            set { m_T52LibraryList = value; }
        }

        public static int ReadType
        {
            get { return m_iReadType; }
            set { m_iReadType = value; }
        }

        public static byte[] OptionState
        {
            get { return m_iOptionState; }
            set { m_iOptionState = value; }
        }

        public static int UnlockCount
        {
            set { m_iUnlockCount = value; }
            get { return m_iUnlockCount; }
        }

        public static bool CancelOperation
        {
            get { return m_bCancelOperation; }
            set { m_bCancelOperation = value; }
        }

        public static bool AdminCheck
        {
            get { return m_bAdminCheck; }
            set { m_bAdminCheck = value; }
        }

        public static int WriteType
        {
            get { return m_iWriteType; }
            set { m_iWriteType = value; }
        }

        /// <summary>
        /// 初始化该COM端口的参数.
        /// </summary>
        public static void InitializeSerialPort()
        {
            try
            {
                #region 1.检查端口是否连接,并关闭端口

                // The port is closed first because a SerialPort's PortName cannot be changed while
                // it is open, so the IsOpen check that follows normally passes.
                CloseSerialPort();

                #endregion

                if (!m_SerialPort.IsOpen)
                {
                    #region 2.初始化端口参数

                    LogFile.Write("Config Serial Port.", 1);

                    // ConnectType 1 takes the settings from ComPort and 2 from UsbPort; 3 or any
                    // other value leaves the port's earlier settings unchanged.
                    switch (Entities.Connection.ConnectType)
                    {
                        case 1:
                            m_SerialPort.PortName = ComPort.PortValue;
                            m_SerialPort.BaudRate = Convert.ToInt32(ComPort.BaudRateValue);
                            // Parity is held as a display name. GetParityValue turns it back into
                            // a Parity member name for Enum.Parse, and an unknown name gives an
                            // empty string that Enum.Parse rejects, which the catch logs and
                            // rethrows.
                            m_SerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), ComPort.GetParityValue(ComPort.ParityValue));
                            m_SerialPort.DataBits = Convert.ToInt32(ComPort.DataBitsValue);

                            // The text "1" maps to One and "2" to Two; any other text maps to
                            // None.
                            if ("1".Equals(ComPort.StopBitsValue))
                            {
                                m_SerialPort.StopBits = StopBits.One;
                            }
                            else if ("2".Equals(ComPort.StopBitsValue))
                            {
                                m_SerialPort.StopBits = StopBits.Two;
                            }
                            else
                            {
                                m_SerialPort.StopBits = StopBits.None;
                            }
                            m_SerialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), ComPort.GetFlowControlValue(ComPort.FlowControlValue));
                            break;

                        case 2:
                            m_SerialPort.PortName = UsbPort.PortValue;
                            m_SerialPort.BaudRate = Convert.ToInt32(UsbPort.BaudRateValue);
                            m_SerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), UsbPort.GetParityValue(UsbPort.ParityValue));
                            m_SerialPort.DataBits = Convert.ToInt32(UsbPort.DataBitsValue);

                            if ("1".Equals(UsbPort.StopBitsValue))
                            {
                                m_SerialPort.StopBits = StopBits.One;
                            }
                            else if ("2".Equals(UsbPort.StopBitsValue))
                            {
                                m_SerialPort.StopBits = StopBits.Two;
                            }
                            else
                            {
                                m_SerialPort.StopBits = StopBits.None;
                            }
                            m_SerialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), UsbPort.GetFlowControlValue(UsbPort.FlowControlValue));
                            break;

                        case 3:
                            break;
                    }

                    // Raises DataReceived for every byte, so the handler itself must wait until a
                    // full CRLF-terminated reply has arrived.
                    // Mono's setter throws NotImplementedException; its default is already 1.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        m_SerialPort.ReceivedBytesThreshold = 1;
                    }
                    //对象必须是 DataReceived事件处理程序
                    m_SerialPort.DataReceived -= new SerialDataReceivedEventHandler(SerialPortDataReceived);
                    m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPortDataReceived);

                    #endregion
                }
            }
            catch (Exception e)
            {
                Language.ChangeUILanguage();

                LogFile.Write("Message: " + e.Message, 1);

                throw e;
            }
        }

        /// <summary>
        /// 打开端口.
        /// </summary>
        public static void OpenSerialPort()
        {
            // An already open port is left as it is. The polling thread starts at most once per
            // process and keeps running after a close, calling the handler again once the port
            // reopens.
            if (!m_SerialPort.IsOpen)
            {
                m_SerialPort.Open();
                LogFile.Write("Open Serial Port.", 1);

                // Mono never raises DataReceived, so while the port is open a background thread
                // calls the handler when bytes are waiting.
                if (Type.GetType("Mono.Runtime") != null && m_MonoReceiveThread == null)
                {
                    m_MonoReceiveThread = new Thread(delegate ()
                    {
                        while (true)
                        {
                            try
                            {
                                if (m_SerialPort.IsOpen && m_SerialPort.BytesToRead > 0)
                                {
                                    // The thread outlives a language change: the handler, and what it hands to the
                                    // frame, take the language chosen now.
                                    Language.ChangeUILanguage();
                                    SerialPortDataReceived(m_SerialPort, null);
                                }
                            }
                            catch (Exception)
                            {
                                // The port was closed between the check and the read.
                            }
                            // The port is polled every 10 ms.
                            Thread.Sleep(10);
                        }
                    });
                    m_MonoReceiveThread.IsBackground = true;
                    m_MonoReceiveThread.Start();
                }
            }
        }

        /// <summary>
        /// Reopens the port at a new baud rate and keeps its other settings; unlike the overload
        /// above, it does not start the polling thread.
        /// </summary>
        public static void OpenSerialPort(int baudRate)
        {
            if (m_SerialPort.IsOpen)
            {
                m_SerialPort.Close();
            }
            m_SerialPort.BaudRate = baudRate;

            m_SerialPort.Open();
            LogFile.Write("Open Serial Port.", 1);
        }

        public static void CloseSerialPort()
        {
            if (m_SerialPort.IsOpen)
            {
                m_SerialPort.Close();
                LogFile.Write("Close Serial Port.", 1);
            }
        }

        /// <summary>
        /// Send command.
        /// </summary>
        ///<param name="command"> The command is need to send.</param>
        private static void SendCommandBySerialPort(string command)
        {
            try
            {
                // The command text, its bytes and a fresh receive buffer are recorded before
                // writing, so reply bytes for this command are never mixed with an earlier reply.
                m_strSendData = command;
                m_SendData = Encoding.UTF8.GetBytes(command);
                m_receiveData = new List<byte>();

                LogFile.Write("Send: " + command, 2);

                // The device expects each command to end in CR LF.
                m_SerialPort.Write(m_strSendData + "\r\n");
                // Disabling and then enabling the timer restarts the 10-second countdown from this
                // send. The timer must already exist (see FirstInitializeComponent).
                DisableTimeoutTimer();
                m_TimeoutTimer.Enabled = true;

                // Replies to commands starting "DE ", "SA" or "R01" are not timed: the timer is
                // stopped right after sending, so a SentCommand wait for them ends only when a
                // reply is accepted.
                if (command.StartsWith("DE ") || command.StartsWith("SA") || command.StartsWith("R01"))
                {
                    DisableTimeoutTimer();
                }
            }
            catch (Exception ex)
            {
                Language.ChangeUILanguage();

                LogFile.Write("Message: " + ex.Message, 1);
                throw ex;
            }
        }

        /// <summary>
        /// Send command with bytes.
        /// This method is used to send serial command and command list in ByteArray format.
        /// </summary>
        /// <param name="command">The serial command in ByteArray format.</param>
        private static void SendCommandBySerialPort(byte[] command)
        {
            try
            {
                // The text form is decoded as UTF-8 only for the prefix checks, the log and the
                // reply handler. The bytes are copied so that Retry resends them even if the
                // caller later changes its array.
                m_strSendData = Encoding.UTF8.GetString(command);
                m_SendData = new byte[command.Length];
                command.CopyTo(m_SendData, 0);
                m_receiveData = new List<byte>();

                // The log line includes the list index, which shows how far a command block has
                // got.
                LogFile.Write("Send: " + m_iCommandListIndex + " " + Encoding.UTF8.GetString(command), 2);

                m_SerialPort.Write(command, 0, command.Length);
                m_SerialPort.Write("\r\n");

                DisableTimeoutTimer();
                m_TimeoutTimer.Enabled = true;

                // Same untimed prefixes as the string overload, plus "ON".
                if (m_strSendData.StartsWith("DE ") || m_strSendData.StartsWith("SA") || m_strSendData.StartsWith("R01") || m_strSendData.StartsWith("ON"))
                {
                    DisableTimeoutTimer();
                }
            }
            catch (Exception ex)
            {
                Language.ChangeUILanguage();

                LogFile.Write("Message: " + ex.Message, 1);

                throw ex;
            }
        }

        /// <summary>
        /// Runs on the port's event thread, or on the Mono polling thread. It appends whatever
        /// bytes are waiting to m_receiveData and, once the buffer ends in CR LF, checks each line
        /// against the command last sent.
        /// </summary>
        private static void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // With no command pending, incoming bytes are discarded.
                if (m_iUnlockCount == 0)
                {
                    m_SerialPort.DiscardInBuffer();
                    return;
                }

                string commandName = string.Empty;
                List<byte> lstReceivedData = new List<byte>();

                // Reads only the bytes available now; one reply can arrive across several calls.
                while (m_SerialPort.BytesToRead > 0)
                {
                    lstReceivedData.Add(Convert.ToByte(m_SerialPort.ReadByte()));
                }

                LogFile.Write("----------------------------SPReceive: " + System.Text.Encoding.UTF8.GetString(lstReceivedData.ToArray<byte>()), 2);

                if (lstReceivedData.Count > 0)
                {
                    m_receiveData.AddRange(lstReceivedData);
                }

                //如果是讀取識別庫則特殊處理，用來顯示讀取進度
                if (m_strSendData.StartsWith("RDIDX 0") || m_strSendData.StartsWith("RDIDX 1") ||
                    m_strSendData.StartsWith("RD0 ") || m_strSendData.StartsWith("RD1 ") ||
                    m_strSendData.StartsWith("RD2 ") || m_strSendData.StartsWith("RD3 "))
                {
                    try
                    {
                        string strReceivedData = System.Text.Encoding.UTF8.GetString(m_receiveData.ToArray<byte>());
                        //如果不是讀取識別庫命令結束則會循環繼續讀取資料
                        if (!strReceivedData.EndsWith("RDIDX 0 A\r\n")
                            && !strReceivedData.EndsWith("RDIDX 1 A\r\n")
                            && !strReceivedData.EndsWith("RD0 A\r\n")
                            && !strReceivedData.EndsWith("RD1 A\r\n")
                            && !strReceivedData.EndsWith("RD2 A\r\n")
                            && !strReceivedData.EndsWith("RD3 A\r\n")
                            && !strReceivedData.EndsWith("EL\r\n")
                            && !strReceivedData.EndsWith("ES\r\n")

                            && !strReceivedData.EndsWith("RDIDX 0 I\r\n")
                            && !strReceivedData.EndsWith("RDIDX 1 I\r\n")
                            && !strReceivedData.EndsWith("RD0 I\r\n")
                            && !strReceivedData.EndsWith("RD1 I\r\n")
                            && !strReceivedData.EndsWith("RD2 I\r\n")
                            && !strReceivedData.EndsWith("RD3 I\r\n"))
                        {
                            // Example: if the buffer holds "RD3 B 7 ...", the text after "RD3 B "
                            // is "7 ...", its first space is at 1, the number is 7 and the bar is
                            // raised to 8. Only RD3 B lines move the bar.
                            int iDIndex = strReceivedData.LastIndexOf("RD3 B ");
                            if (iDIndex != -1)
                            {
                                int iTIndex = strReceivedData.Substring(iDIndex + 6).IndexOf(' ');
                                if (iTIndex != -1)
                                {
                                    int iRDNumber = Convert.ToInt32(strReceivedData.Substring(iDIndex + 6, iTIndex));
 
                                    //增加当前讀取庫的筆數
                                    m_Frame.IncreaseWaittingBar(iRDNumber + 1);
                                    // Each progress line restarts the timeout, so a long read does
                                    // not time out while data is still arriving.
                                    DisableTimeoutTimer();
                                    m_TimeoutTimer.Enabled = true;
                                }
                            }
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a parse error the exception is shown and control falls through to
                        // the line parsing below instead of returning.
                        MessageBox.Show(ex.ToString());
                    }
                }

                // The command name is the text before the first space: "RD3 5" gives "RD3". A
                // command with no space is used whole.
                if (m_strSendData.Contains(' '))
                {
                    commandName = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                }
                else
                {
                    commandName = m_strSendData;
                }

                // Lines are parsed only once the buffer ends in CR LF (13, 10); otherwise the
                // bytes stay buffered for the next call.
                if (m_receiveData.Count >= 2 && m_receiveData[m_receiveData.Count - 2] == 13 && m_receiveData[m_receiveData.Count - 1] == 10)
                {
                    DisableTimeoutTimer();
                    string strTxData = Encoding.UTF8.GetString(m_receiveData.ToArray<byte>());

                    int iCurrentIndex = 0;
                    int iNewIndex = -1;
                    int iOffset = 0;
                    // iCurrentIndex marks the start of the current line; each pass takes the text
                    // up to the next CR LF as one reply line.
                    while ((iNewIndex = strTxData.IndexOf("\r\n", iCurrentIndex + iOffset)) != -1)
                    {
                        string strCommandValue = strTxData.Substring(iCurrentIndex, iNewIndex - iCurrentIndex);

                        iOffset = 0;
                        if (m_bIsSampleCommand)
                        {
                            if (strCommandValue.Trim().StartsWith(commandName + " A")
                                || strCommandValue.Contains("RDIDX 0 A")
                                || strCommandValue.Contains("RDIDX 0 I")
                                || strCommandValue.Contains("RDIDX 1 A")
                                || strCommandValue.Contains("RDIDX 1 I")
                                || strCommandValue.Contains("RDIDX 2 A")
                                || strCommandValue.Contains("RDIDX 2 I")
                                || strCommandValue.Contains("RDIDX 3 A")
                                || strCommandValue.Contains("RDIDX 3 I"))
                            {
                                m_receiveData.RemoveRange(m_receiveData.Count - 2, 2);
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                            }
                            else
                            {
                                // "RDIDX 0 B " and "RDIDX 1 B " lines are data lines of those
                                // reads, so they are skipped. Any other line counts as a bad reply
                                // and is resent through Retry.
                                if (m_strSendData.Equals("RDIDX 0") && strCommandValue.StartsWith("RDIDX 0 B ")
                                    || m_strSendData.Equals("RDIDX 1") && strCommandValue.StartsWith("RDIDX 1 B "))
                                {
                                    iCurrentIndex = iNewIndex + 2;
                                    continue;
                                }
                                Retry();
                            }
                        }
                        else
                        {
                            // Only list type 1 is handled. An A line ends the current command and
                            // sends the next one, B lines carry data, and anything else is
                            // retried.
                            switch (m_iCommandListType)
                            {
                                case 1:
                                    if (strCommandValue.Trim().StartsWith(commandName + " A"))
                                    {
                                        // RD3_HEAD adds one step of progress and an entry typed
                                        // m_iReadType + 1; RD3_END adds an entry typed m_iReadType
                                        // + 2.
                                        if (commandName.Equals("RD3_HEAD"))
                                        {
                                            m_Frame.IncreaseWaittingBar(1);
                                            m_T52LibraryList.Add(new LibraryVO(m_iReadType + 1, strCommandValue));
                                        }
                                        else if (commandName.Equals("RD3_END"))
                                        {
                                            m_T52LibraryList.Add(new LibraryVO(m_iReadType + 2, strCommandValue));
                                        }

                                        // For commands outside the RD3 family, the bar is given
                                        // the list index, which already counts the commands sent.
                                        if (!commandName.Equals("RD3")
                                            && !commandName.Equals("RD3_HEAD")
                                            && !commandName.Equals("RD3_END"))
                                        {
                                            m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        }
                                        SendReadCommandList();
                                    }
                                    else if (strCommandValue.Trim().StartsWith(commandName + " B"))
                                    {
                                        // Read types 1, 2 and 5 keep every B line; types 3 and 4
                                        // keep only matching lines; any other type keeps none.
                                        switch (m_iReadType)
                                        {
                                            case 1:
                                                {
                                                    m_T52LibraryList.Add(new LibraryVO(m_iReadType, strCommandValue));
                                                }
                                                break;
                                            case 2:
                                                {
                                                    m_T52LibraryList.Add(new LibraryVO(m_iReadType, strCommandValue));
                                                }
                                                break;
                                            case 3:
                                                {
                                                    //设置页面只采集pH项
                                                    if (strCommandValue.Contains("Type:pH"))
                                                    {
                                                        m_T52LibraryList.Add(new LibraryVO(m_iReadType, strCommandValue));
                                                    }
                                                }
                                                break;
                                            case 4:
                                                {
                                                    //设置页面只采集COND项
                                                    if (strCommandValue.Contains("Type:COND"))
                                                    {
                                                        m_T52LibraryList.Add(new LibraryVO(m_iReadType, strCommandValue));
                                                    }
                                                }
                                                break;
                                            case 5:
                                                {
                                                    m_T52LibraryList.Add(new LibraryVO(m_iReadType, strCommandValue));
                                                }
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Past the retry limit, Retry throws UserException H03003,
                                        // which the general catch below shows to the user.
                                        Retry();
                                    }
                                    break;
                            }
                        }

                        // Moves past the CR LF to the start of the next line.
                        iCurrentIndex = iNewIndex + 2;
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                Language.ChangeUILanguage();

                LogFile.Write("Message: " + ex.Message, 1);

                // On an InvalidOperationException, which SerialPort raises when the port is closed
                // during a read, the frame is unlocked without a message.
                if (m_Frame != null)
                {
                    m_Frame.UndisplayWaittingBar();
                    m_Frame.Invoke(new MethodInvoker(delegate
                    {
                        m_Frame.Unlock();
                    }));
                }
            }
            catch (Exception ex)
            {
                Language.ChangeUILanguage();

                LogFile.Write("Message: " + ex.Message, 1);

                if (m_Frame != null)
                {
                    // Any other error, including H03003 from Retry, is shown on the UI thread, and
                    // the frame is unlocked once the user presses OK.
                    m_Frame.Invoke(new MethodInvoker(delegate
                    {
                        m_Frame.UndisplayWaittingBar();
                        if (MessageBox.Show(ex.Message, UserMessage.H00002,
                            MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            m_Frame.Unlock();
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// 如果没受到设备反馈的数据则继续反送
        /// </summary>
        private static void Retry()
        {
            // Runs on the reply-handler thread for each bad reply line; a line starting with the
            // command name plus " A", and a single command's RDIDX A/I lines, set the counter back
            // to 0.
            m_iRetryCounter++;

            LogFile.Write("Retry Counter: " + m_iRetryCounter, 1);

            if (m_iRetryCounter > c_iMaxRetryNumber)
            {
                m_iRetryCounter = 0;
                DisableTimeoutTimer();
                m_bIsTimeout = true;
                Language.ChangeUILanguage();

                // For a single command nothing is thrown here; the timeout flag instead makes
                // SentCommand throw H03002.
                if (!m_bIsSampleCommand)
                {
                    throw new UserException("H03003");
                }
            }
            else
            {
                // Waits half a second on the handler thread, then resends the stored bytes.
                Thread.Sleep(500);
                SendCommandBySerialPort(m_SendData);
            }
        }

        /// <summary>
        /// Send command.
        /// </summary>
        ///<param name="command"> The command is need to send.</param>
        public static void SentCommand(string command)
        {
            // InitializeComponent clears all shared state first, including any command list or
            // read type set earlier.
            InitializeComponent();
            m_bIsSampleCommand = true;
            m_iUnlockCount = 1;//非命令块
            SendCommandBySerialPort(command);
            // Spins until the handler accepts a reply or a timeout is flagged. MemoryBarrier makes
            // the flags written by other threads visible on each pass.
            do
            {
                Thread.MemoryBarrier();
                if (m_bIsTimeout)
                {
                    m_TimeoutTimer.Stop();
                    Language.ChangeUILanguage();
                    m_iUnlockCount = 0;

                    throw new UserException("H03002");
                }
            } while (!m_bIsDataReceived);

            m_TimeoutTimer.Stop();

            // Going back to 0 makes the handler discard any later bytes until the next command.
            m_iUnlockCount = 0;//命令快指示标记
        }

        /// <summary>
        /// Checks whether the device answers.
        /// </summary>
        public static bool IsConnect()
        {
            try
            {
                // Any failure to get an accepted reply makes this return false, as does reply text
                // (as extracted by RxData) that starts with EL.
                SentCommand("I11");
                if (RxData.StartsWith("EL"))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 解鎖設備，和初始化設備
        /// </summary>
        public static void UnlockBalance()
        {
            // InitializeComponent is not called, so the command list, list type and read type must
            // be set before this call; they drive the block that the I11 reply starts.
            m_bIsSampleCommand = false;
            m_bCancelOperation = false;
            m_T52LibraryList = new List<LibraryVO>();
            // A count of 2 makes a timeout in the block show an error instead of only setting a
            // flag.
            m_iUnlockCount = 2;//命令块
            // When the "I11 A" reply arrives with list type 1, the handler calls
            // SendReadCommandList, which sends the first list command.
            SendCommandBySerialPort("I11");
        }

        /// <summary>
        /// Send command list.
        /// When one command was sent successfully, it will send another command of list.
        /// If unsuccessfully, it'll stop send command of list.
        /// </summary>
        private static void SendReadCommandList()
        {
            // Cancellation is checked only here, between commands; a command already sent still
            // gets its reply handled.
            if (!m_bCancelOperation && m_iCommandListIndex < m_lstReadCommandList.Count)
            {
                SendCommandBySerialPort(m_lstReadCommandList[m_iCommandListIndex]);
                m_iCommandListIndex += 1;
            }
            else
            {
                DisableTimeoutTimer();
                LogFile.Write("Note: Read End.", 2);
                // The buffer is dropped, so reading RxByte or RxData fails until the next send
                // creates a new one.
                m_receiveData = null;

                // Screen updates and the message box run on the frame's UI thread. When cancelled,
                // the collected list is not shown, but LibraryAfterRead and Unlock still run.
                m_Frame.Invoke(new MethodInvoker(delegate
                {
                    #region 更新页面表格

                    switch (m_iReadType)
                    {
                        case 1:
                            if (!m_bCancelOperation)
                            {
                                m_Frame.LibraryList2P1Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead(1);
                            break;
                        case 2:
                            if (!m_bCancelOperation)
                            {
                                m_Frame.LibraryList2P2Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead(2);
                            break;
                        case 3:
                            if (!m_bCancelOperation)
                            {
                                m_Frame.LibraryList2P3Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead(3);
                            break;
                        case 4:
                            if (!m_bCancelOperation)
                            {
                                m_Frame.LibraryList2P4Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead(4);
                            break;
                        case 5:
                            if (!m_bCancelOperation)
                            {
                                m_Frame.LibraryList2P5Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead(5);
                            break;
                    }

                    #endregion

                    if (!m_bCancelOperation)
                    {
                        MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    m_Frame.Unlock();
                }
                ));
            }
        }

        /// <summary>
        /// First initialize component.
        /// </summary>
        public static void FirstInitializeComponent()
        {
            //Setup TimeoutTimer.
            DisableTimeoutTimer();

            m_TimeoutTimer = new System.Timers.Timer();
            m_TimeoutTimer.Interval = c_iTimeoutInterval;
            m_TimeoutTimer.Elapsed += new ElapsedEventHandler(TimeoutTimerElapsed);
            m_TimeoutTimer.AutoReset = true;
            m_TimeoutTimer.Enabled = false;
        }

        /// <summary>
        /// Initialize component.
        /// </summary>
        public static void InitializeComponent()
        {
            //Setup global variable.
            m_strSendData = string.Empty;
            m_SendData = null;
            m_iRetryCounter = 0;
            m_bIsDataReceived = false;
            m_bIsTimeout = false;
            m_bIsSampleCommand = false;
            m_bCancelOperation = false;

            m_lstReadCommandList = new List<string>();
            m_lstWriteCommandList = new List<byte[]>();
            m_iCommandListIndex = 0;
            m_iUnlockCount = 0;
            m_iCommandListType = 0;

            m_dicCommandResult = new Dictionary<string, string>();

            m_T52LibraryList = new List<LibraryVO>();

            m_iReadType = 0;
        }

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <param name="mainFrame"></param>
        public static void Initialize(MainFrame mainFrame)
        {
            // Resets all shared state, then sets the frame that receives progress and results; the
            // timeout timer is left as it is.
            InitializeComponent();
            m_Frame = mainFrame;
        }

        /// <summary>
        /// Disable timeout timer.
        /// </summary>
        private static void DisableTimeoutTimer()
        {
            // Does nothing before FirstInitializeComponent has created the timer, or when the
            // timer is already off.
            if (m_TimeoutTimer != null && m_TimeoutTimer.Enabled)
            {
                m_TimeoutTimer.Enabled = false;
                m_TimeoutTimer.Stop();
            }
        }

        /// <summary>
        /// 每次发送命令时，锁超时计时开始启动
        /// 如果启动的时间内没有收到命令反馈，则锁超时代码开始执行
        /// </summary>
        /// <param name="sender">Event generator.</param>
        /// <param name="e">Event argument.</param>
        private static void TimeoutTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // For a single command (count 1), or with nothing pending (0), a timeout only sets the
            // flag SentCommand polls; only a block started by UnlockBalance reaches the error path
            // below.
            if (m_iUnlockCount < 2)//命令块锁超时则简单锁住
            {
                m_bIsTimeout = true;
                DisableTimeoutTimer();
                return;
            }
            try
            {
                DisableTimeoutTimer();
                Language.ChangeUILanguage();

                if (m_TemplateThread != null)
                {
                    m_TemplateThread.Abort();
                    m_TemplateThread.Join();
                    m_TemplateThread = null;
                }
                // The exception is thrown only to reach the catch below, which logs it, shows its
                // message on the UI thread and unlocks the frame once the user presses OK.
                throw new UserException("H03002");
            }
            catch (Exception ex)
            {
                Language.ChangeUILanguage();

                LogFile.Write("Message: " + ex.Message, 1);

                m_Frame.Invoke(new MethodInvoker(delegate
                {
                    m_Frame.UndisplayWaittingBar();
                    if (MessageBox.Show(ex.Message, UserMessage.H00002,
                        MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        m_Frame.Unlock();
                    }
                }));
            }
        }
    }
}
