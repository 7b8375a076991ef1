/*
 * Runs a line-based text protocol with a device over one serial port, keeping all state in static
 * fields shared by every caller. SendCommandBySerialPort records the command, clears the reply
 * buffer, writes the command and restarts a timeout timer. SerialPortDataReceived, or a polling
 * thread under Mono, collects reply text until a CRLF ends it, checks whether the reply
 * acknowledges the current command, and then sets a received flag, resends, or sends the next
 * command of a list. SentCommand waits on that flag for a single command. UnlockBalance starts a
 * chained list run whose results reach MainFrame through Invoke. FirstInitializeComponent must run
 * before any send, because it creates the timer that every send enables.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Timers;
using AlneBex.Files;
using R71Mate.Files;
using R71Mate.UserMessages;

namespace R71Mate.Entities
{
    /// <summary>
    /// Every member is static, so the process has one port, one timer and one set of send and reply
    /// buffers. Two exchanges running at the same time would overwrite each other's m_strSendData
    /// and m_strReceiveData.
    /// </summary>
    public class Balance
    {
        /// <summary>
        /// Retry throws once its counter goes above this value. A command is therefore sent at most
        /// 11 times: the first send plus 10 resends. The 11th unaccepted reply raises the error.
        /// </summary>
        private static readonly int c_iMaxRetryNumber = 10;
        /// <summary>
        /// Interval in milliseconds given to m_TimeoutTimer by FirstInitializeComponent. Each send
        /// restarts the countdown, so the limit applies to each command, not to a whole list run.
        /// </summary>
        private static readonly int c_iTimeoutInterval = 10000;//10 second

        /// <summary>
        /// One instance is reused by InitializeSerialPort, OpenSerialPort and CloseSerialPort. Its
        /// settings stay as they were until InitializeSerialPort applies them again.
        /// </summary>
        private static SerialPort m_SerialPort = new SerialPort();
        /// <summary>
        /// Stays null until FirstInitializeComponent runs. SendCommandBySerialPort and the waiting
        /// loops use it without a null check; only DisableTimeoutTimer checks for null.
        /// </summary>
        private static System.Timers.Timer m_TimeoutTimer = null;

        /// <summary>
        /// Used from port, timer and worker threads, so every UI call made with it goes through
        /// Invoke.
        /// </summary>
        private static MainFrame m_Frame;

        /// <summary>
        /// The last command sent, without its CRLF. The receive handler chooses every branch by
        /// looking at its prefix, and Retry resends exactly this text.
        /// </summary>
        private static String m_strSendData = String.Empty;
        public static String SendData
        {
            get { return m_strSendData; }
        }

        /// <summary>
        /// Reply text joined across DataReceived events and emptied on each send. After a complete
        /// reply is handled it holds only the last line. List mode then clears it, while
        /// single-command mode leaves it for RxCmd and RxData.
        /// </summary>
        private static String m_strReceiveData = String.Empty;
        public static String ReceiveData
        {
            get { return m_strReceiveData; }
        }

        private static List<String> m_lstReceiveDataList = new List<String>();
        public static List<String> ReceiveDataList
        {
            get { return m_lstReceiveDataList; }
        }

        private static String m_strRxCmd = String.Empty;
        public static String RxCmd
        {
            get
            {
                // Returns the text before the first space, so "XP0000 A" gives "XP0000". When the
                // reply contains no space, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                m_strRxCmd = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));
                return m_strRxCmd;
            }

        }

        private static String m_strRxData = String.Empty;
        public static String RxData
        {
            get
            {
                // Removes the first two space-separated words, then removes quotes and trims. For
                // example, RDMID 1 "250" becomes 1 "250", then "250", then 250. When a space is
                // missing, IndexOf returns -1, the +1 makes it 0, and that step leaves the text
                // unchanged.
                m_strRxData = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);
                m_strRxData = m_strRxData.Substring(m_strRxData.IndexOf(' ') + 1);
                m_strRxData = m_strRxData.Replace("\"", "").Trim();
                return m_strRxData;
            }

        }

        /// <summary>
        /// Counts unaccepted replies in a row for the current command. Every place that accepts a
        /// reply resets it to 0.
        /// </summary>
        private static int m_iRetryCounter = 0;
        /// <summary>
        /// Set by the receive handler and polled by the waiting loops. SendCommandBySerialPort does
        /// not clear it, so callers reset it before each wait: SentCommand through
        /// InitializeComponent, and the template loops directly.
        /// </summary>
        private static bool m_bIsDataReceived = false;
        /// <summary>
        /// Set when the timer fires while m_iUnlockCount is below 2, or when Retry passes its
        /// limit. Only InitializeComponent clears it, so a timeout stays set until the next
        /// SentCommand.
        /// </summary>
        private static bool m_bIsTimeout = false;

        /// <summary>
        /// True selects the looser acceptance rules used for single commands and template reads.
        /// UnlockBalance sets it to false, which selects the list-run rules.
        /// </summary>
        private static bool m_bIsSampleCommand = false;
        /// <summary>
        /// Counts reply chunks containing "ID:" during an RD read, for the progress bar. Each RD
        /// send resets it to 0.
        /// </summary>
        private static int m_iProgressCount = 0;

        /// <summary>
        /// When true, an RD send does not show the reading display, and a LIB_P7 read ends by
        /// opening a LoginFrame instead of filling the page.
        /// </summary>
        private static bool m_bAdminCheck = false;

        public static MainFrame Frame
        {
            set { m_Frame = value; }
        }

        /// <summary>
        /// Commands sent one by one by SendReadCommandList or SendWriteCommandList, which use
        /// m_iCommandListIndex. InitializeComponent replaces this list and resets the index. Assign
        /// CommandList after Initialize and before UnlockBalance, or the assignment is lost.
        /// </summary>
        private static List<String> m_lstCommandList = new List<String>();
        public static List<String> CommandList
        {
            set { m_lstCommandList = value; }
        }

        private static int m_iCommandListIndex = 0;
        /// <summary>
        /// Mode that the handler and the timer read. 0 means idle, and incoming bytes are
        /// discarded. 1 is a SentCommand wait. 2 is a list run from UnlockBalance, in which replies
        /// send the next list command and a timeout shows an error dialog instead of setting
        /// m_bIsTimeout.
        /// </summary>
        private static int m_iUnlockCount = 0;
        /// <summary>
        /// Thread that runs the template read after a print-page list read. TimeoutTimerElapsed
        /// aborts it and joins it when a list-mode timeout occurs.
        /// </summary>
        private static Thread m_TemplateThread = null;
        /// <summary>
        /// Under Mono, SerialPort never raises DataReceived; this thread calls the handler instead.
        /// </summary>
        private static Thread m_MonoReceiveThread = null;

        /// <summary>
        /// Compared with R71MenuUtil.COMMAND_LIST_TYPE READ and WRITE to decide which list handler
        /// a list-mode reply is passed to.
        /// </summary>
        private static int m_iCommandListType = 0;
        public static int CommandListType
        {
            get { return m_iCommandListType; }
            set { m_iCommandListType = value; }
        }

        /// <summary>
        /// Read results keyed by a name taken from the sent command. Dictionary.Add throws on a
        /// repeated key, and that exception ends in the receive handler's error dialog.
        /// </summary>
        private static Dictionary<String, String> m_dicCommandResult = new Dictionary<string, string>();
        private static R71MenuVO m_R71Menu = new R71MenuVO();
        public static R71MenuVO R71Menu
        {
            get { return m_R71Menu; }
            set { m_R71Menu = value; }
        }

        private static MenuPrintVO m_R71MenuPrint = new MenuPrintVO();
        public static MenuPrintVO R71MenuPrint
        {
            get { return m_R71MenuPrint; }
            set { m_R71MenuPrint = value; }
        }


        private static List<LibraryVO> m_R71LibraryList = new List<LibraryVO>();
        public static List<LibraryVO> R71LibraryList
        {
            get { return m_R71LibraryList; }
            set { m_R71LibraryList = value; }
        }

        /// <summary>
        /// Chooses what SendReadCommandList does with the results at the end of a read. 0 fills the
        /// main menu, READ1 to READ3 fill print pages, and LIB_P1 to LIB_P7 fill library pages.
        /// </summary>
        private static int m_iReadType = 0;
        public static int ReadType
        {
            get { return m_iReadType; }
            set { m_iReadType = value; }
        }

        /// <summary>
        /// Only passed to LoginFrame when an admin-checked LIB_P7 read finishes.
        /// </summary>
        private static int m_iWriteType = 0;

        /// <summary>
        /// Passed to SetResultList2R71MenuVO when a read with ReadType 0 finishes.
        /// </summary>
        private static int m_iOptionState = 0;
        public static int OptionState
        {
            get { return m_iOptionState; }
            set { m_iOptionState = value; }
        }

        public static int UnlockCount
        {
            get { return m_iUnlockCount; }
            set { m_iUnlockCount = value; }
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

        //serial port
        public static void InitializeSerialPort()
        {
            try
            {
                // The port is closed first because SerialPort does not allow PortName to change
                // while it is open. After this call the IsOpen check below is normally false.
                Balance.CloseSerialPort();

                if (!m_SerialPort.IsOpen)
                {
                    LogFile.Write("Config Serial Port.", LogFile.LOG_SHOW);

                    // ConnectType 1 takes its settings from ComPort and 2 from UsbPort. Any other
                    // value keeps the settings from the previous call and only sets the encoding
                    // and the handler.
                    switch (Connection.ConnectType)
                    {
                        case 1:
                            m_SerialPort.PortName = ComPort.PortValue;
                            m_SerialPort.BaudRate = Convert.ToInt32(ComPort.BaudRateValue);
                            // Enum.Parse needs the returned text to match a Parity name. Any other
                            // text throws ArgumentException, which the catch below logs and
                            // rethrows.
                            m_SerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), ComPort.GetParityValue(ComPort.ParityValue));
                            m_SerialPort.DataBits = Convert.ToInt32(ComPort.DataBitsValue);
                            // Only "1" and "2" map to StopBits.One and StopBits.Two. Any other
                            // value gives StopBits.None.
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
                    }
                    // The same encoding is used to encode Write and to decode ReadExisting.
                    m_SerialPort.Encoding = Encoding.UTF8;
                    // Mono's setter throws NotImplementedException; its default is already 1.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        m_SerialPort.ReceivedBytesThreshold = 1;
                    }
                    // The handler is removed before it is added, so repeated calls keep a single
                    // subscription.
                    m_SerialPort.DataReceived -= new SerialDataReceivedEventHandler(SerialPortDataReceived);
                    m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPortDataReceived);
                }
            }
            catch (Exception x)
            {
                Language.ChangeUILanguage();
                // The error is logged here and also rethrown, so the caller still decides what
                // happens next.
                LogFile.Write("Message: " + x.Message, LogFile.LOG_SHOW);
                throw x;
            }
        }

        public static void OpenSerialPort()
        {
            // Does nothing when the port is already open, which also stops a second Mono polling
            // thread from starting.
            if (!m_SerialPort.IsOpen)
            {
                m_SerialPort.Open();
                LogFile.Write("Open Serial Port.", LogFile.LOG_SHOW);

                // Mono never raises DataReceived, so while the port is open a background thread
                // calls the handler when bytes are waiting.
                if (Type.GetType("Mono.Runtime") != null && m_MonoReceiveThread == null)
                {
                    // Starts only once, because the field is never cleared. The loop never exits:
                    // it keeps polling every 10 ms after CloseSerialPort and resumes handling data
                    // when the port opens again. As a background thread it does not keep the
                    // process alive.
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
                            Thread.Sleep(10);
                        }
                    });
                    m_MonoReceiveThread.IsBackground = true;
                    m_MonoReceiveThread.Start();
                }
            }
        }

        public static void CloseSerialPort()
        {
            // Does nothing when the port is already closed, so InitializeSerialPort can always
            // call it first.
            if (m_SerialPort.IsOpen)
            {
                m_SerialPort.Close();
                LogFile.Write("Close Serial Port.", LogFile.LOG_SHOW);
            }
        }

        private static void SendCommandBySerialPort(String command)
        {
            try
            {
                // The command is recorded and the reply buffer emptied before writing, so a quick
                // reply is matched against this command and not mixed with earlier text.
                m_strSendData = command;
                m_strReceiveData = String.Empty;
                if (!m_strSendData.StartsWith("WR "))
                {
                    LogFile.Write("Send: " + command, LogFile.LOG_HIDE);
                }
                else
                {
                    LogFile.Write("Send: " + command, LogFile.LOG_HIDE);
                }
                // The device takes CRLF-terminated lines, and m_strSendData keeps the command
                // without the terminator.
                m_SerialPort.Write(m_strSendData + "\r\n");

                // Disabling and then enabling restarts the 10 s countdown from zero for this
                // command. If FirstInitializeComponent has not run, the enable step throws
                // NullReferenceException.
                Balance.DisableTimeoutTimer();

                m_TimeoutTimer.Enabled = true;

                // SA and DE commands run with no timeout, so a missing reply to them is never
                // reported by the timer.
                if (command.StartsWith("SA ") || command.StartsWith("DE "))
                {
                    Balance.DisableTimeoutTimer();
                }

                // An RD read starts a fresh progress count and shows the reading display, unless
                // the admin check is on.
                if (command.StartsWith("RD ") && !m_bAdminCheck)
                {
                    m_iProgressCount = 0;
                    m_Frame.DisplayReading();
                }
            }
            catch (Exception x)
            {
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + x.Message, LogFile.LOG_SHOW);
                throw x;
            }
        }

        private static void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            String strTempCommand = String.Empty;
            String strCurrReceivedData = String.Empty;

            try
            {
                // With no exchange in progress (mode 0), incoming bytes are thrown away so they
                // cannot become the start of the next reply.
                if (m_iUnlockCount == 0)
                {
                    m_SerialPort.DiscardInBuffer();
                    return;
                }

                // ReadExisting can return only part of a reply. The text is added to
                // m_strReceiveData and handled once a terminator arrives in this event or a later
                // one.
                strCurrReceivedData = m_SerialPort.ReadExisting();
                if (String.IsNullOrEmpty(strCurrReceivedData))
                {
                    return;
                }

                m_strReceiveData += strCurrReceivedData;

                // An RD reply is a block: a count, then START, then ID lines, then END. For
                // "3\r\nSTART\r\nID:…" the total is 3. Before START arrives the parse fails, and
                // the bar gets (-1, -1). The count rises once for each received chunk that
                // contains "ID:", not once for each ID line.
                if (m_strSendData.StartsWith("RD "))
                {
                    Balance.DisableTimeoutTimer();
                    try
                    {
                        int iTotalItem = Convert.ToInt32(m_strReceiveData.Substring(0, m_strReceiveData.IndexOf("\r\nSTART")));
                        m_Frame.UpdateReadProgressBar(-1, iTotalItem);
                        if (strCurrReceivedData.IndexOf("ID:") != -1)
                        {
                            m_Frame.UpdateReadProgressBar(m_iProgressCount = m_iProgressCount + 1, -1);
                        }

                    }
                    catch (Exception)
                    {
                        m_Frame.UpdateReadProgressBar(-1, -1);
                    }

                    // Nothing in an RD block is handled until the buffer ends with END and CRLF.
                    if (!m_strReceiveData.EndsWith("END" + "\r\n"))
                    {
                        return;
                    }
                }

                // Only complete lines are handled. Text without a final CRLF waits for the next
                // event.
                if (m_strReceiveData.EndsWith("\r\n"))
                {
                    Balance.DisableTimeoutTimer();

                    // Runs of CR and LF collapse to one CRLF, and leading and trailing ones are
                    // removed. For example, "\r\nOK!\r\n\r\n" becomes "OK!".
                    m_strReceiveData = Regex.Replace(m_strReceiveData, "[\r\n]{2,}", "\r\n").Trim(new Char[]{'\r', '\n'});

                    if (!String.IsNullOrEmpty(m_strReceiveData))
                    {
                        // Each line is logged, and m_strReceiveData is set to it. After the loop
                        // it holds the last line, which is the line the acceptance checks below
                        // look at.
                        string[] dataArray = m_strReceiveData.Split(new String[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string data in dataArray)
                        {
                            LogFile.Write("Receive: " + data, LogFile.LOG_HIDE);

                            // Write-type commands move the waiting bar one step for each reply
                            // line.
                            if (m_strSendData.StartsWith("SA ") || m_strSendData.StartsWith("WR ") ||
                                m_strSendData.StartsWith("DE ") || m_strSendData.StartsWith("WRMID ") || m_strSendData.StartsWith("WRSTRING"))
                            {
                                // 改為下多少筆收到再前進進度條
                                m_Frame.IncreaseWaitingBar("");
                            }

                            // RD lines are passed to UpdateReadCommandData one at a time. An ID
                            // line is added to the library list, and the END line can already send
                            // the next list command before this loop ends.
                            if (m_strSendData.StartsWith("RD "))
                            {
                                m_strReceiveData = data;
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                                UpdateReadCommandData();
                            }
                            else
                            {
                                m_strReceiveData = data;
                            }
                        }
                    }

                    else
                    {
                        LogFile.Write("Receive: " + m_strReceiveData, LogFile.LOG_HIDE);
                    }

                    // Takes the first word of the sent command, for example "RDMID" from "RDMID
                    // 17". It is matched against echo replies such as "RDMID A".
                    if (m_strSendData.Contains(" "))
                    {
                        strTempCommand = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                    }
                    else
                    {
                        strTempCommand = m_strSendData;
                    }

                    // Single-command mode: a reply is either accepted or triggers Retry. "OK" also
                    // matches "OK!". Any command whose first word contains "RD", including RDMENU,
                    // RDMID, RDSTRING and RD, is accepted whatever the reply. Retry throws after
                    // the limit, and the general catch below shows the error.
                    if (m_bIsSampleCommand)
                    {
                        if (m_strReceiveData.Contains(strTempCommand + " A") ||
                            m_strReceiveData.Contains("OK!") ||
                             m_strReceiveData.Contains("OK") ||
                            strTempCommand.Contains("RDMENU") ||
                            strTempCommand.Contains("RDMID") ||
                            strTempCommand.Contains("WRMID") ||
                            strTempCommand.Contains("RD") ||
                            strTempCommand.Contains("LS") ||
                            m_strReceiveData.Contains("EMPTY!") ||
                            m_strReceiveData.Contains("NO LIBRARY!") ||
                            m_strReceiveData.Contains("Library Formatted!") ||
                            m_strSendData.Equals("H 1") ||
                            m_strSendData.Equals("H 2") ||
                            m_strSendData.Equals("H 3") ||
                            m_strSendData.Equals("H 4") ||
                            m_strSendData.Equals("H 5") ||
                            m_strSendData.Equals("F 1") ||
                            m_strSendData.Equals("F 2") ||
                            m_strSendData.Equals("OPSTATE")
                            )
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }
                        else if (m_strSendData.Equals("HP0000 4712") &&
                            m_strReceiveData.Equals("XP0000 A"))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }
                        else if (m_strSendData.Equals("PV") && m_strReceiveData.StartsWith("T: "))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }
                        else
                        {
                            Retry();
                        }
                    }
                    else
                    {
                        if (m_strReceiveData.Contains(strTempCommand + " A"))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }

                        if (m_strSendData.Equals("HP0000 4712") && m_strReceiveData.Equals("XP0000 A"))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }

                        if (m_strSendData.Equals("PV") && m_strReceiveData.StartsWith("T: "))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }

                        if (m_strReceiveData.Contains("OK!") ||
                            m_strReceiveData.Contains("OK") ||
                            m_strReceiveData.Contains("Library Formatted!") ||
                            m_strReceiveData.Contains("Restore Point Created!"))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }

                        if ("RMN".Equals(m_strSendData) ||
                            "N".Equals(m_strSendData) ||
                            "Y".Equals(m_strSendData) ||
                            "E".Equals(m_strSendData))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }

                        if (m_strSendData.StartsWith("RDMID") ||
                           m_strSendData.StartsWith("RDSTRING") ||
                           m_strSendData.StartsWith("RDMENU") ||
                           m_strSendData.StartsWith("C1FACTOR") ||
                           m_strSendData.StartsWith("DATETIME"))
                        {
                            // For these reads an "ES" reply is not accepted. Every other reply
                            // text is.
                            if (!m_strReceiveData.Equals("ES"))
                            {
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                            }
                        }

                        if (m_strSendData.StartsWith("H ") || m_strSendData.StartsWith("F "))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }

                        // An RD line counts only when it is an ID line, START or END, and not
                        // "ES".
                        if (m_strSendData.StartsWith("RD "))
                        {
                            if (!m_strReceiveData.Equals("ES"))
                            {
                                if (m_strReceiveData.StartsWith("ID:") ||
                                    m_strReceiveData.Equals("START") ||
                                    m_strReceiveData.Equals("END"))
                                {
                                    m_bIsDataReceived = true;
                                    m_iRetryCounter = 0;
                                }
                            }
                        }

                        // An ON command ends with the completion dialog when the reply is OK! or
                        // ES. It never passes the reply on to a list handler.
                        if ("ON".Equals(m_strSendData))
                        {
                            if (m_strReceiveData.Equals("OK!") ||
                                m_strReceiveData.Equals("ES"))
                            {
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;

                                Language.ChangeUILanguage();
                                m_Frame.Invoke((MethodInvoker)(() =>
                                {
                                    if (MessageBox.Show(UserMessage.H02009,
                                                    UserMessage.H00003,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information) == DialogResult.OK)
                                    {
                                        m_Frame.Unlock();
                                    }
                                }));
                            }
                        }
                        else if (m_iUnlockCount > 1)
                        {
                            switch (m_iCommandListType)
                            {
                                case (int)R71MenuUtil.COMMAND_LIST_TYPE.READ:
                                    UpdateReadCommandData();
                                    break;
                                case (int)R71MenuUtil.COMMAND_LIST_TYPE.WRITE:
                                    UpdateWriteCommandData();
                                    break;
                            }
                        }

                        // List mode clears the buffer here so the next event starts fresh.
                        // Single-command mode skips this step, which is why ReceiveData and RxData
                        // still hold the reply after a wait.
                        m_strReceiveData = String.Empty;

                    }
                }
            }
            catch (InvalidOperationException x)
            {
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + x.Message, LogFile.LOG_SHOW);
                if (m_Frame != null)
                {
                    m_Frame.Invoke((MethodInvoker)(() =>
                    {
                        m_Frame.Unlock();
                        m_Frame.UndisplayReading();
                        m_Frame.ResetWaitingBar(-1);
                    }));
                }
            }
            catch (Exception x)
            {
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + x.Message, LogFile.LOG_SHOW);
                if (m_Frame != null)
                {
                    m_Frame.Invoke((MethodInvoker)(() =>
                    {
                        if (MessageBox.Show(x.Message,
                                            UserMessage.H00002,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop) == DialogResult.OK)
                        {
                            m_Frame.Unlock();
                            m_Frame.UndisplayReading();
                            m_Frame.ResetWaitingBar(-1);
                        }
                    }));
                }
            }
        }

        private static void Retry()
        {
            // Sleep blocks the calling thread (the handler's thread) for 500 ms before resending.
            // The resend goes through SendCommandBySerialPort, so it also clears the buffer and
            // restarts the timer.
            m_iRetryCounter = m_iRetryCounter + 1;
            LogFile.Write("Retry Counter: " + m_iRetryCounter, LogFile.LOG_SHOW);
            if (m_iRetryCounter > c_iMaxRetryNumber)
            {
                m_iRetryCounter = 0;
                Balance.DisableTimeoutTimer();
                // Setting m_bIsTimeout as well lets a waiting SentCommand or template loop stop,
                // besides the exception that reaches the handler.
                m_bIsTimeout = true;
                Language.ChangeUILanguage();
                throw new UserException("H03003");
            }
            else
            {
                Thread.Sleep(500);
                SendCommandBySerialPort(m_strSendData);
            }
        }

        public static void SentCommand(String command)
        {
            // InitializeComponent wipes all run state, including the command list, the results and
            // the menu objects. A single command therefore cancels whatever list run was set up.
            InitializeComponent();
            m_bIsSampleCommand = true;
            // Mode 1 lets the handler process the reply and makes a timeout set m_bIsTimeout
            // instead of showing a dialog.
            m_iUnlockCount = 1;
            SendCommandBySerialPort(command);
            // Busy-waits until the handler accepts a reply or a timeout is flagged. MemoryBarrier
            // makes each pass read the flags again, since they are written on other threads. Each
            // resend restarts the 10 s timer, so the worst-case wait grows with the number of
            // retries.
            while (!m_bIsDataReceived)
            {
                Thread.MemoryBarrier();
                if (m_bIsTimeout)
                {
                    m_TimeoutTimer.Stop();
                    Language.ChangeUILanguage();
                    m_iUnlockCount = 0;
                    throw new UserException("H03002");
                }
            }
            m_TimeoutTimer.Stop();
            // Back to mode 0, so later unrequested input is discarded. The reply stays in
            // ReceiveData for the caller.
            m_iUnlockCount = 0;
        }

        public static bool IsConnect()
        {
            try
            {
                // Any exception, whether a timeout, the retry limit or a failed write, counts as
                // not connected.
                Balance.SentCommand("HP0000 4712");
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static void UnlockBalance()
        {
            // List mode for the acceptance rules. The command list, its index and the result
            // dictionary are not reset here and come from the earlier Initialize and CommandList
            // calls.
            m_bIsSampleCommand = false;

            if (m_R71Menu == null)
            {
                m_R71Menu = new R71MenuVO();
            }

            if (m_R71MenuPrint == null)
            {
                m_R71MenuPrint = new MenuPrintVO();
            }
            m_R71LibraryList = new List<LibraryVO>();

            // Mode 2 makes the "XP0000 A" reply start the list in UpdateReadCommandData or
            // UpdateWriteCommandData. This method returns at once, and the rest of the run happens
            // on the handler's thread.
            m_iUnlockCount = 2;
            SendCommandBySerialPort("HP0000 4712");
        }

        private static void UpdateWriteCommandData()
        {
            String strTempCommand = String.Empty;
            String strTempMenu = String.Empty;

            // Splits a reply into its first word and the first character of the rest. For example,
            // "WR A" gives "WR" and "A", and "XP0000 A" gives "XP0000" and "A".
            if (m_strReceiveData.Contains(" "))
            {
                strTempCommand = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));
                strTempMenu = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);
                if (strTempMenu.Contains(" "))
                {
                    String strTempValue = strTempMenu.Substring(strTempMenu.IndexOf(' ') + 1).Replace("\"", "");
                }
                if (strTempMenu.Length > 1)
                {
                    strTempMenu = strTempMenu.Substring(0, 1);
                }
            }
            else
            {
                strTempCommand = m_strReceiveData;
            }

            switch (strTempCommand)
            {
                case "XP0000":

                    // The acknowledgement of the opening command sends the first list command, but
                    // only in list mode.
                    if ("A".Equals(strTempMenu) && m_iUnlockCount == 2)
                    {
                        SendWriteCommandList();
                    }
                    break;
                case "OK":
                case "OK!":
                    SendWriteCommandList();
                    break;
                // An echo of the form "<command> A" or a "Library Formatted!" reply sends the next
                // command. Any other reply resends the current one.
                default:
                    if ("A".Equals(strTempMenu))
                    {
                        SendWriteCommandList();
                    }
                    else if (m_strReceiveData.Contains("Library Formatted!"))
                    {
                        SendWriteCommandList();
                    }
                    else
                    {
                        Retry();
                    }

                    break;
            }
        }

        private static void SendWriteCommandList()
        {
            // The index moves forward only after a send, so each accepted reply sends exactly the
            // next entry.
            if (m_iCommandListIndex < m_lstCommandList.Count)
            {
                SendCommandBySerialPort(m_lstCommandList[m_iCommandListIndex]);
                m_iCommandListIndex = m_iCommandListIndex + 1;
            }
            else
            {
                // send XP0400
                SendCommandBySerialPort("XP0400");
                // XP0400 goes out last with no timeout, and its reply is not waited for. The 3 s
                // pause runs before the completion dialog is shown.
                Balance.DisableTimeoutTimer();

                Thread.Sleep(3000);

                Language.ChangeUILanguage();
                m_Frame.Invoke((MethodInvoker)(() =>
                {
                    m_Frame.IncreaseWaitingBar("End");
                    if (MessageBox.Show(UserMessage.H02009,
                                        UserMessage.H00003,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        m_Frame.Unlock();
                        m_Frame.ResetWaitingBar(0);
                    }
                }));
            }
        }

        private static void UpdateReadCommandData()
        {
            String strTempCommand = String.Empty;
            String strTempMenu = String.Empty;
            String strTempValue = String.Empty;

            // An RDSTRING reply is taken whole, so its dispatch word comes from the sent command
            // instead of the reply.
            if (m_strSendData.StartsWith("RDSTRING"))
            {
                strTempCommand = m_strSendData;
            }
            else if (m_strReceiveData.Contains(" "))
            {
                strTempCommand = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));
                strTempMenu = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);
                if (strTempMenu.Contains(" "))
                {
                    strTempValue = strTempMenu.Substring(strTempMenu.IndexOf(' ') + 1).Replace("\"", "");
                }
                if (strTempMenu.Length > 1)
                {
                    strTempMenu = strTempMenu.Substring(0, 1);
                }
            }
            else
            {
                strTempCommand = m_strReceiveData;
            }

            String strMID = String.Empty;
            String strTempValue2 = String.Empty;
            // Builds the result key from the sent command. "H 3" gives "H3". "RD 4" gives "4",
            // keeping only the first character, so "RD 12" gives "1". "RDMID 17" gives "RDMID"
            // plus the argument "17". A command with no space is used whole.
            if (m_strSendData.Contains(" "))
            {
                if (m_strSendData.StartsWith("H ") || m_strSendData.StartsWith("F "))
                {
                    strMID = m_strSendData.Replace(" ", "");
                }
                else if (m_strSendData.StartsWith("RD "))
                {
                    strMID = m_strSendData.Substring(m_strSendData.IndexOf("RD ") + 3);
                    strMID = strMID.Substring(0, 1);
                }
                else
                {
                    strMID = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                    strTempValue2 = m_strSendData.Substring(m_strSendData.IndexOf(' ') + 1);
                }
            }
            else
            {
                strMID = m_strSendData;
            }

            switch (strTempCommand)
            {
                // The opening acknowledgement starts the read list only in mode 2.
                case "XP0000":

                    if ("A".Equals(strTempMenu) && m_iUnlockCount == 2)
                    {
                        SendReadCommandList();
                    }
                    break;
                case "OK":
                case "OK!":
                    SendReadCommandList();
                    break;
                default:

                    if (m_strSendData.StartsWith("RDMID") ||
                        m_strSendData.StartsWith("RDSTRING"))
                    {
                        if (!m_strReceiveData.Trim().Equals("ES"))
                        {
                            // The argument of the sent command is converted to a number, and
                            // GetMIDName turns it into the key. Text that is not numeric throws
                            // FormatException, which ends in the handler's error dialog.
                            m_dicCommandResult.Add(R71MenuUtil.GetMIDName(Convert.ToUInt32(strTempValue2)), m_strReceiveData.Replace("\"", ""));
                            SendReadCommandList();
                        }
                        else
                        {
                            Retry();
                        }
                    }
                    else if (m_strSendData.StartsWith("H ") || m_strSendData.StartsWith("F "))
                    {
                        // Stored under keys such as "H3" or "F1", built from the sent command.
                        m_dicCommandResult.Add(strMID, m_strReceiveData.Replace("\"", ""));
                        SendReadCommandList();
                    }
                    else if (m_strSendData.StartsWith("C1FACTOR") ||
                             m_strSendData.StartsWith("DATETIME"))
                    {
                        m_dicCommandResult.Add(strMID, m_strReceiveData.Replace("\"", ""));
                        SendReadCommandList();
                    }
                    else if (m_strSendData.StartsWith("RDMENU"))
                    {
                        if (!m_strReceiveData.Trim().Equals("ES"))
                        {
                            // RDMENU results are keyed by the argument text itself, for example
                            // "5" from "RDMENU 5".
                            m_dicCommandResult.Add(strTempValue2, m_strReceiveData.Replace("\"", ""));
                            SendReadCommandList();
                        }
                        else
                        {
                            Retry();
                        }
                    }
                    else if (m_strSendData.StartsWith("RD "))
                    {
                        // In an RD block each ID line becomes a LibraryVO for the page number in
                        // strMID. START is only logged, and END moves on to the next command.
                        if (!m_strReceiveData.Trim().Equals("ES"))
                        {
                            if (m_strReceiveData.StartsWith("ID:"))
                            {
                                m_R71LibraryList.Add(new LibraryVO(Convert.ToInt32(strMID), m_strReceiveData));
                            }
                            else if (m_strReceiveData.Equals("START"))
                            {
                                LogFile.Write("Note: Read Start.", LogFile.LOG_HIDE);
                            }
                            else if (m_strReceiveData.Equals("END"))
                            {
                                SendReadCommandList();
                            }
                        }
                        else
                        {
                            Retry();
                        }
                    }
                    break;
            }
        }

        private static void SendOtherTemplateCommandList()
        {

            // Reads every template index except the current one, walking in a circle: it starts
            // just after the current index and stops when it comes back to it. With 6 enum names
            // and current template 2, it reads 3, 4, 5, 0 and 1.
            UInt32 uiMIDTotalTemplateCount = m_R71Menu.Print1VO.PrintTemplate;
            UInt32 uiTempTemplate = (uiMIDTotalTemplateCount + 1) % (UInt32)(Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length);

            while (uiMIDTotalTemplateCount != uiTempTemplate)
            {

                List<String> commandList = R71MenuUtil.GetReadOtherPrintTemplateList(Convert.ToUInt32(1), uiTempTemplate, uiMIDTotalTemplateCount);
                List<UInt32> tempTableValueResultList = new List<UInt32>();
                // Each command waits like SentCommand, but in the sample-mode rules and without
                // resetting the other state. A timeout shows an error dialog and ends the whole
                // template read.
                foreach (String command in commandList)
                {
                    m_bIsDataReceived = false;
                    m_bIsSampleCommand = true;
                    SendCommandBySerialPort(command);
                    while (!m_bIsDataReceived)
                    {
                        Thread.MemoryBarrier();
                        if (m_bIsTimeout)
                        {
                            m_TimeoutTimer.Stop();
                            Language.ChangeUILanguage();
                            m_Frame.Invoke((MethodInvoker)(() =>
                            {
                                if (MessageBox.Show(UserMessage.H02034,
                                                    UserMessage.H00002,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop) == DialogResult.OK)
                                {
                                    m_Frame.Unlock();
                                    m_Frame.UndisplayReading();
                                }
                            }));
                            return;
                        }
                    }
                    m_TimeoutTimer.Stop();
                    // Sample mode keeps the reply, so RxData holds its value. "ES" ends the read,
                    // "OK" is accepted without storing a value, and anything else must be a number
                    // from 0 to 1000.
                    String receiveTemp = Balance.RxData;
                    if (!receiveTemp.Equals("ES"))
                    {
                        if (!receiveTemp.Equals("OK"))
                        {
                            // Values above 1000, or values that are not a number, abort the
                            // whole template read with an error dialog.
                            UInt32 uiValue;
                            if (!UInt32.TryParse(Balance.RxData, out uiValue) || uiValue > 1000)
                            {
                                m_Frame.Invoke((MethodInvoker)(() =>
                                {
                                    if (MessageBox.Show(UserMessage.H02034,
                                                        UserMessage.H00002,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop) == DialogResult.OK)
                                    {
                                        m_Frame.Unlock();
                                        m_Frame.UndisplayReading();
                                    }
                                }));

                                return;
                            }
                            else
                            {
                                // Values are stored in command order, and
                                // SetResultList2R71PrintOtherTemplate receives them in that order.
                                tempTableValueResultList.Add(Convert.ToUInt32(Balance.RxData));
                            }
                        }
                    }
                    else
                    {
                        m_Frame.Invoke((MethodInvoker)(() =>
                        {
                            if (MessageBox.Show(UserMessage.H02034,
                                                UserMessage.H00002,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop) == DialogResult.OK)
                            {
                                m_Frame.Unlock();
                                m_Frame.UndisplayReading();
                            }
                        }));
                        return;
                    }
                }

                R71MenuUtil.SetResultList2R71PrintOtherTemplate(m_R71Menu.Print1VO, uiTempTemplate, tempTableValueResultList);

                uiTempTemplate = (uiTempTemplate + 1) % (UInt32)(Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length);
            }

            // Print2VO and Print3VO receive the template values read into Print1VO, so all three
            // print pages use the same templates.
            m_R71Menu.Print2VO.TemplateVO_Simple = m_R71Menu.Print1VO.TemplateVO_Simple;
            m_R71Menu.Print2VO.TemplateVO_Custom1 = m_R71Menu.Print1VO.TemplateVO_Custom1;
            m_R71Menu.Print2VO.TemplateVO_Custom2 = m_R71Menu.Print1VO.TemplateVO_Custom2;
            m_R71Menu.Print2VO.TemplateVO_Custom3 = m_R71Menu.Print1VO.TemplateVO_Custom3;
            m_R71Menu.Print2VO.TemplateVO_Custom4 = m_R71Menu.Print1VO.TemplateVO_Custom4;
            m_R71Menu.Print2VO.TemplateVO_Custom5 = m_R71Menu.Print1VO.TemplateVO_Custom5;

            m_R71Menu.Print3VO.TemplateVO_Simple = m_R71Menu.Print1VO.TemplateVO_Simple;
            m_R71Menu.Print3VO.TemplateVO_Custom1 = m_R71Menu.Print1VO.TemplateVO_Custom1;
            m_R71Menu.Print3VO.TemplateVO_Custom2 = m_R71Menu.Print1VO.TemplateVO_Custom2;
            m_R71Menu.Print3VO.TemplateVO_Custom3 = m_R71Menu.Print1VO.TemplateVO_Custom3;
            m_R71Menu.Print3VO.TemplateVO_Custom4 = m_R71Menu.Print1VO.TemplateVO_Custom4;
            m_R71Menu.Print3VO.TemplateVO_Custom5 = m_R71Menu.Print1VO.TemplateVO_Custom5;

            // The screen update and the completion dialog run on the frame's thread.
            m_Frame.Invoke((MethodInvoker)(() =>
            {
                m_Frame.VO2Screen(m_R71Menu);

                m_Frame.AfterRead();

                if (MessageBox.Show(UserMessage.H02008,
                                    UserMessage.H00003,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information) == DialogResult.OK)
                {
                    m_Frame.Unlock();
                }
            }));
        }

        /// <summary>
        /// Same circular template read as above, for the print page chosen by m_iReadType. It runs
        /// on thread m_TemplateThread, so a timeout can abort it.
        /// </summary>
        private static void SendOtherTemplatePrintCommandList()
        {
            UInt32 uiMIDTotalTemplateCount = m_R71MenuPrint.PrintTemplate;
            UInt32 uiTempTemplate = (uiMIDTotalTemplateCount + 1) % (UInt32)(Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length);

            while (uiMIDTotalTemplateCount != uiTempTemplate)
            {
                // The print page number passed here is the current ReadType, READ1 to READ3.
                List<String> commandList = R71MenuUtil.GetReadOtherPrintTemplateList(Convert.ToUInt32(m_iReadType), uiTempTemplate, uiMIDTotalTemplateCount);
                List<UInt32> tempTableValueResultList = new List<UInt32>();

                foreach (String command in commandList)
                {
                    m_bIsDataReceived = false;
                    m_bIsSampleCommand = true;
                    SendCommandBySerialPort(command);
                    while (!m_bIsDataReceived)
                    {
                        Thread.MemoryBarrier();
                        if (m_bIsTimeout)
                        {
                            m_TimeoutTimer.Stop();
                            Language.ChangeUILanguage();
                            m_Frame.Invoke((MethodInvoker)(() =>
                            {
                                if (MessageBox.Show(UserMessage.H02034,
                                                    UserMessage.H00002,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop) == DialogResult.OK)
                                {
                                    m_Frame.Unlock();
                                    m_Frame.UndisplayReading();
                                }
                            }));
                            return;
                        }
                    }
                    m_TimeoutTimer.Stop();
                    String receiveTemp = Balance.RxData;
                    if (!receiveTemp.Equals("ES"))
                    {
                        if (!receiveTemp.Equals("OK"))
                        {
                            UInt32 uiValue;
                            if (!UInt32.TryParse(Balance.RxData, out uiValue) || uiValue > 1000)
                            {
                                m_Frame.Invoke((MethodInvoker)(() =>
                                {
                                    if (MessageBox.Show(UserMessage.H02034,
                                                        UserMessage.H00002,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop) == DialogResult.OK)
                                    {
                                        m_Frame.Unlock();
                                        m_Frame.UndisplayReading();
                                    }
                                }));
                                return;
                            }
                            else
                            {
                                tempTableValueResultList.Add(Convert.ToUInt32(Balance.RxData));
                            }
                        }
                    }
                    else
                    {
                        m_Frame.Invoke((MethodInvoker)(() =>
                        {
                            if (MessageBox.Show(UserMessage.H02034,
                                                UserMessage.H00002,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop) == DialogResult.OK)
                            {
                                m_Frame.Unlock();
                                m_Frame.UndisplayReading();
                            }
                        }));
                        return;
                    }
                }

                R71MenuUtil.SetResultList2R71PrintOtherTemplate(m_R71MenuPrint, uiTempTemplate, tempTableValueResultList);

                uiTempTemplate = (uiTempTemplate + 1) % (UInt32)(Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length);
            }

            // Only READ1 pushes the results to a screen. READ2 and READ3 only show the completion
            // dialog.
            m_Frame.Invoke((MethodInvoker)(() =>
            {
                if (m_iReadType == (int)R71MenuUtil.COMMAND_LIST_PRINT_TYPE.READ1)
                {
                    m_Frame.PrintVO2P1Screen(m_R71MenuPrint);
                    m_Frame.P1AfterRead();
                }

                if (MessageBox.Show(UserMessage.H02008,
                                    UserMessage.H00003,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information) == DialogResult.OK)
                {
                    m_Frame.Unlock();
                }
            }));

        }

        private static void SendReadCommandList()
        {
            // Same pattern as SendWriteCommandList: each accepted reply sends the next entry until
            // the list runs out.
            if (m_iCommandListIndex < m_lstCommandList.Count)
            {
                SendCommandBySerialPort(m_lstCommandList[m_iCommandListIndex]);
                m_iCommandListIndex = m_iCommandListIndex + 1;
            }
            else
            {
                // After the last reply the timer is stopped and the buffer emptied. The collected
                // results are then applied on the frame's thread.
                DisableTimeoutTimer();
                LogFile.Write("Note: Read End.", LogFile.LOG_HIDE);
                m_strReceiveData = String.Empty;

                m_Frame.Invoke((MethodInvoker)(() =>
                {
                    switch (m_iReadType)
                    {
                        case 0:
                            R71MenuUtil.SetResultList2R71MenuVO(m_dicCommandResult, m_R71Menu, m_iOptionState);
                            m_Frame.VO2Screen(m_R71Menu);

                            m_Frame.AfterRead();
                            break;
                        case (int)R71MenuUtil.COMMAND_LIST_PRINT_TYPE.READ1:
                            R71MenuUtil.SetResultList2R71MenuPrintVO(m_dicCommandResult, m_R71MenuPrint, m_iReadType);
                            break;
                        case (int)R71MenuUtil.COMMAND_LIST_PRINT_TYPE.READ2:
                            R71MenuUtil.SetResultList2R71MenuPrintVO(m_dicCommandResult, m_R71MenuPrint, m_iReadType);
                            break;
                        case (int)R71MenuUtil.COMMAND_LIST_PRINT_TYPE.READ3:
                            R71MenuUtil.SetResultList2R71MenuPrintVO(m_dicCommandResult, m_R71MenuPrint, m_iReadType);
                            break;
                        // Library pages convert the collected ID lines for their page number, 1 to
                        // 7, and then display them.
                        case (int)OtherButton.PageType.LIB_P1:
                            R71MenuUtil.ConvertR71LibraryList(1, ref m_R71LibraryList);
                            m_Frame.LibraryList2P1Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(1);
                            break;
                        case (int)OtherButton.PageType.LIB_P2:
                            R71MenuUtil.ConvertR71LibraryList(2, ref m_R71LibraryList);
                            m_Frame.LibraryList2P2Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(2);
                            break;
                        case (int)OtherButton.PageType.LIB_P3:
                            R71MenuUtil.ConvertR71LibraryList(3, ref m_R71LibraryList);
                            m_Frame.LibraryList2P3Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(3);
                            break;
                        case (int)OtherButton.PageType.LIB_P4:
                            R71MenuUtil.ConvertR71LibraryList(4, ref m_R71LibraryList);
                            m_Frame.LibraryList2P4Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(4);
                            break;
                        case (int)OtherButton.PageType.LIB_P5:
                            R71MenuUtil.ConvertR71LibraryList(5, ref m_R71LibraryList);
                            m_Frame.LibraryList2P5Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(5);
                            break;
                        case (int)OtherButton.PageType.LIB_P6:
                            R71MenuUtil.ConvertR71LibraryList(6, ref m_R71LibraryList);
                            m_Frame.LibraryList2P6Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(6);
                            break;
                        case (int)OtherButton.PageType.LIB_P7:
                            // With the admin check on, the LIB_P7 list goes to a LoginFrame that
                            // is shown only when the list has entries. The return skips the page
                            // fill and the completion dialog.
                            if (m_bAdminCheck)
                            {
                                LoginFrame loginFrame = new LoginFrame(m_Frame, m_iWriteType, m_R71LibraryList);
                                if (m_R71LibraryList.Count > 0)
                                {
                                    loginFrame.Show();
                                }
                                return;
                            }
                            R71MenuUtil.ConvertR71LibraryList(7, ref m_R71LibraryList);
                            m_Frame.LibraryList2P7Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(7);
                            break;
                    }
                    // Print-page reads continue on m_TemplateThread to read the remaining
                    // templates, and that thread shows its own completion dialog. Starting it from
                    // inside Invoke keeps its busy-wait off the UI thread.
                    if (m_iReadType == (int)R71MenuUtil.COMMAND_LIST_PRINT_TYPE.READ1)
                    {
                        m_TemplateThread = new Thread(SendOtherTemplatePrintCommandList);
                        m_TemplateThread.Start();
                    }
                    else if (m_iReadType == (int)R71MenuUtil.COMMAND_LIST_PRINT_TYPE.READ2)
                    {
                        m_TemplateThread = new Thread(SendOtherTemplatePrintCommandList);
                        m_TemplateThread.Start();
                    }
                    else if (m_iReadType == (int)R71MenuUtil.COMMAND_LIST_PRINT_TYPE.READ3)
                    {
                        m_TemplateThread = new Thread(SendOtherTemplatePrintCommandList);
                        m_TemplateThread.Start();
                    }
                    else
                    {
                        if (MessageBox.Show(UserMessage.H02008,
                                            UserMessage.H00003,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            m_Frame.Unlock();
                        }
                    }

                }));
            }
        }

        /// <summary>
        /// Creates the per-command timeout timer and must run before any send. AutoReset would make
        /// it fire every 10 s, but every elapse path disables it. A repeat call disables the old
        /// timer before replacing it.
        /// </summary>
        public static void FirstInitializeComponent()
        {
            Balance.DisableTimeoutTimer();

            // timeout timer
            m_TimeoutTimer = new System.Timers.Timer();
            m_TimeoutTimer.Interval = c_iTimeoutInterval;
            m_TimeoutTimer.Elapsed += TimeoutTimerElapsed;
            m_TimeoutTimer.AutoReset = true;
            m_TimeoutTimer.Enabled = false;
        }

        /// <summary>
        /// Resets all per-run state and sets the mode to 0, so input is discarded until the next
        /// send. The port, timer, frame, admin check, option state, write type and template thread
        /// are left as they are.
        /// </summary>
        public static void InitializeComponent()
        {
            m_strSendData = String.Empty;
            m_strReceiveData = String.Empty;
            m_lstReceiveDataList = new List<String>();
            m_strRxCmd = String.Empty;
            m_strRxData = String.Empty;
            m_iRetryCounter = 0;
            m_bIsDataReceived = false;
            m_bIsTimeout = false;
            m_bIsSampleCommand = false;
            m_lstCommandList = new List<String>();
            m_iCommandListIndex = 0;
            m_iUnlockCount = 0;
            m_iCommandListType = 0;
            m_dicCommandResult = new Dictionary<string, string>();
            m_R71Menu = new R71MenuVO();
            m_R71MenuPrint = new MenuPrintVO();
            m_R71LibraryList = new List<LibraryVO>();
            m_iReadType = 0;
        }

        public static void Initialize(MainFrame mainFrame)
        {
            // The reset happens before the frame is assigned, so the frame is never left pointing
            // at stale run state.
            InitializeComponent();
            m_Frame = mainFrame;
        }

        // timeout
        private static void DisableTimeoutTimer()
        {
            // The null check lets sends and handlers call this before FirstInitializeComponent has
            // created the timer.
            if (m_TimeoutTimer != null && m_TimeoutTimer.Enabled)
            {
                m_TimeoutTimer.Enabled = false;
                m_TimeoutTimer.Stop();
            }
        }

        private static void TimeoutTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a timer thread. Below mode 2 it only sets m_bIsTimeout for the waiting loop.
            // In list mode it ends any template thread and shows the timeout error itself.
            if (m_iUnlockCount < 2)
            {
                m_bIsTimeout = true;
                Balance.DisableTimeoutTimer();
            }
            else
            {
                try
                {
                    Balance.DisableTimeoutTimer();
                    Language.ChangeUILanguage();
                    // Abort followed by Join stops the template read before the dialog, so that
                    // thread cannot show a second dialog.
                    if (m_TemplateThread != null)
                    {
                        m_TemplateThread.Abort();
                        m_TemplateThread.Join();
                        m_TemplateThread = null;
                    }
                    // Thrown and caught at once, so the timeout message goes through the same
                    // logging and dialog path as other errors.
                    throw new UserException("H03002");
                }
                catch (Exception x)
                {
                    Language.ChangeUILanguage();
                    LogFile.Write("Message: " + x.Message, LogFile.LOG_SHOW);

                    // The frame is reset only after the user closes the error dialog.
                    m_Frame.Invoke((MethodInvoker)(() =>
                    {
                        if (MessageBox.Show(x.Message,
                                            UserMessage.H00002,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop) == DialogResult.OK)
                        {
                            m_Frame.Unlock();
                            m_Frame.UndisplayReading();
                            m_Frame.ResetWaitingBar(-1);

                        }
                    }));
                }
            }
        }
    }
}
