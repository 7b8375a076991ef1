/*
 * Runs a serial link to a balance: it configures and opens the port, sends text or byte commands
 * ending in CR LF, collects the reply bytes, and decides from each reply row whether to accept it,
 * resend the command or give up. Two modes share the static state. SentCommand sends one command
 * and spins until the receive handler sets a flag or the 10-second timer fires. UnlockBalance
 * starts a session in which each acknowledging reply makes the handler send the next entry from
 * the read or write command list. Decoded results reach the MainFrame through Invoke, since
 * receipt, timer and template reading run off the UI thread.
 */
namespace T52Mate.Entities
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using T52Mate.Files;
    using T52Mate.UserMessages;
    using T52Mate.Utils;
    using AlneBex.Entities;
    using AlneBex.Files;
    using Timer = System.Timers.Timer;
    using UserMessage = T52Mate.UserMessages.UserMessage;

    public class Balance
    {
        /// <summary>
        /// Number of resends Retry allows for one command. The counter is tested after it is
        /// incremented, so with 10 the command is resent 10 times, and the 11th rejected reply
        /// gives up.
        /// </summary>
        private static readonly int c_iMaxRetryNumber = 10;
        /// <summary>
        /// Timer interval in milliseconds, so each sent command gets 10 seconds for a complete
        /// reply before TimeoutTimerElapsed runs. AutoReset makes the timer repeat every 10 s until
        /// it is disabled.
        /// </summary>
        private static readonly int c_iTimeoutInterval = 10000;

        /// <summary>
        /// One port shared by every static member. InitializeSerialPort reconfigures it, and both
        /// Open overloads reuse that configuration.
        /// </summary>
        private static SerialPort m_SerialPort = new SerialPort();
        private static Timer m_TimeoutTimer = null;

        /// <summary>
        /// Text of the last command sent. Reply rows are matched against its first space-separated
        /// token, its prefix picks the reply handling, and ExtractMenuFromData and the list logic
        /// parse its later tokens.
        /// </summary>
        private static string m_strSendData = string.Empty;
        /// <summary>
        /// Byte copy of the last command, which Retry resends unchanged through the byte overload.
        /// </summary>
        private static byte[] m_SendData = null;
        /// <summary>
        /// Reply bytes collected for the current command. Every send replaces it with an empty
        /// list, and the receive handler appends to it until it ends with CR LF.
        /// SendReadCommandList sets it to null when a read list ends.
        /// </summary>
        private static List<byte> m_receiveData = null;
        private static byte[] m_rxByte = null;

        /// <summary>
        /// Counts resends of the current command. It is reset to 0 when a single command's reply is
        /// accepted or when Retry gives up.
        /// </summary>
        private static int m_iRetryCounter = 0;
        /// <summary>
        /// Set by the receive handler when a single command's reply is accepted. SentCommand and
        /// the template reader spin on it.
        /// </summary>
        private static bool m_bIsDataReceived = false;
        /// <summary>
        /// Set when the timer fires during a single command (unlock count below 2) or when Retry
        /// gives up. The spinning callers turn it into an error.
        /// </summary>
        private static bool m_bIsTimeout = false;
        /// <summary>
        /// True while a single command is awaited synchronously. The receive handler then judges
        /// each row against that command's own acknowledgement instead of running the command-list
        /// logic.
        /// </summary>
        private static bool m_bIsSampleCommand = false;
        private static bool m_bCancelOperation = false;
        private static bool m_bAdminCheck = false;

        private static List<string> m_lstReadCommandList = new List<string>();
        private static List<byte[]> m_lstWriteCommandList = new List<byte[]>();
        /// <summary>
        /// Index of the next list entry to send. Each send from a list increments it, and it is
        /// also the value the progress bar receives.
        /// </summary>
        private static int m_iCommandListIndex = 0;
        /// <summary>
        /// Gate for incoming data: 0 makes the handler discard the input buffer, SentCommand sets 1
        /// for a single command, and UnlockBalance sets 2 for a list session. The timer handler
        /// also reads it: below 2 it only flags a timeout, and at 2 it reports an error to the
        /// frame.
        /// </summary>
        private static int m_iUnlockCount = 0;
        /// <summary>
        /// Thread running SendOtherTemplatePrintCommandList after a read of type 7. The timer
        /// handler aborts and joins it when a list session times out.
        /// </summary>
        private static Thread m_TemplateThread = null;

        /// <summary>
        /// Under Mono, SerialPort never raises DataReceived; this thread calls the handler instead.
        /// </summary>
        private static Thread m_MonoReceiveThread = null;

        /// <summary>
        /// 1 routes reply rows through the read-list logic and 2 through the write-list logic. With
        /// any other value, replies outside single-command mode do nothing.
        /// </summary>
        private static int m_iCommandListType = 0;
        /// <summary>
        /// Results of RDMID, RDSTRING and RDVALUE replies, keyed by GetMIDName of the numeric
        /// parameter, and of DATETIME replies, keyed by the parameter text. Add throws on a
        /// repeated key.
        /// </summary>
        private static Dictionary<string, string> m_dicCommandResult = new Dictionary<string, string>();
        private static T52MenuVO m_T52Menu = new T52MenuVO();
        private static T52MenuStruct m_T52MenuStruct = new T52MenuStruct();
        private static MenuPrintVO m_T52MenuPrint = new MenuPrintVO();
        /// <summary>
        /// Library entries built from RDLib B and RDAD rows, numbered from 1 in arrival order.
        /// </summary>
        private static List<LibraryVO> m_T52LibraryList = new List<LibraryVO>();
        /// <summary>
        /// Entries built from RDMemIdx B rows, handed to the EditableFrame at the end of a type 8
        /// read.
        /// </summary>
        private static List<EditVO> m_T52Edit1List = new List<EditVO>();
        /// <summary>
        /// Payload bytes of RDMem replies, appended in arrival order and shown for read type 9.
        /// </summary>
        private static List<byte> m_T52Edit2List = new List<byte>();

        /// <summary>
        /// Chooses both the library struct size for RDLib B rows (values 1 to 4) and what
        /// SendReadCommandList does with the results when a read list ends (values 1 to 9).
        /// </summary>
        private static int m_iReadType = 0;
        private static int m_iWriteType = 0;
        /// <summary>
        /// Two bytes passed, together with the menu struct and the result map, to
        /// SetResultList2T52MenuVO at the end of a type 6 read.
        /// </summary>
        private static byte[] m_iOptionState = new byte[2];

        private static MainFrame m_Frame;

        #region 取資料
        public static string SendData
        {
            get
            {
                return m_strSendData;
            }
        }

        /// <summary>
        /// Each get copies the current reply buffer into a new array, so later receipts do not
        /// change an array already handed out.
        /// </summary>
        public static byte[] RxByte
        {
            get
            {
                m_rxByte = m_receiveData.ToArray();
                return m_rxByte;
            }
        }

        /// <summary>
        /// Decodes the reply as UTF-8 and drops the text up to the first space, then up to the next
        /// space, then removes quotes and trims. If no space is found, IndexOf gives -1 and nothing
        /// is dropped. For example, "X A \"12\"\r\n" gives 12 and "ES\r\n" gives ES.
        /// </summary>
        public static string RxData
        {
            get
            {
                String rxString = System.Text.Encoding.UTF8.GetString(m_receiveData.ToArray());
                String command = rxString.Substring(rxString.IndexOf(' ') + 1);

                return command.Substring(command.IndexOf(' ') + 1).Replace("\"", "").Trim();
            }
        }
        #endregion

        #region 設定
        /// <summary>
        /// List sessions, their ends and the timeout path call the frame directly. Only the receive
        /// handler's catch blocks test it for null, so it must be set before a session starts.
        /// </summary>
        public static MainFrame Frame
        {
            set
            {
                m_Frame = value;
            }
        }

        public static List<string> ReadCommandList
        {
            set
            {
                m_lstReadCommandList = value;
            }
        }

        public static List<byte[]> WriteCommandList
        {
            set
            {
                m_lstWriteCommandList = value;
            }
        }

        public static int CommandListType
        {
            get
            {
                return m_iCommandListType;
            }
            set
            {
                m_iCommandListType = value;
            }
        }

        public static T52MenuVO T52Menu
        {
            get
            {
                return m_T52Menu;
            }
            set
            {
                m_T52Menu = value;
            }
        }

        public static MenuPrintVO T52MenuPrint
        {
            get
            {
                return m_T52MenuPrint;
            }
            set
            {
                m_T52MenuPrint = value;
            }
        }

        public static List<LibraryVO> T52LibraryList
        {
            get
            {
                return m_T52LibraryList;
            }
            set
            {
                m_T52LibraryList = value;
            }
        }

        public static int ReadType
        {
            get
            {
                return m_iReadType;
            }
            set
            {
                m_iReadType = value;
            }
        }

        public static byte[] OptionState
        {
            get
            {
                return m_iOptionState;
            }
            set
            {
                m_iOptionState = value;
            }
        }

        /// <summary>
        /// Setting it from outside changes whether incoming bytes are kept (0 discards them) and
        /// which timeout path runs.
        /// </summary>
        public static int UnlockCount
        {
            get
            {
                return m_iUnlockCount;
            }
            set
            {
                m_iUnlockCount = value;
            }
        }

        /// <summary>
        /// Checked before each list entry is sent. Once it is set, the next acknowledgement ends
        /// the list and the results are not shown. UnlockBalance and InitializeComponent clear it.
        /// </summary>
        public static bool CancelOperation
        {
            get
            {
                return m_bCancelOperation;
            }
            set
            {
                m_bCancelOperation = value;
            }
        }

        /// <summary>
        /// For read type 4, makes the end of the read open a LoginFrame with the entries instead of
        /// showing them on the P4 screen.
        /// </summary>
        public static bool AdminCheck
        {
            get
            {
                return m_bAdminCheck;
            }
            set
            {
                m_bAdminCheck = value;
            }
        }
            
        /// <summary>
        /// Passed only to the LoginFrame opened at the end of a type 4 read with AdminCheck set.
        /// </summary>
        public static int WriteType
        {
            get
            {
                return m_iWriteType;
            }
            set
            {
                m_iWriteType = value;
            }
        }
        #endregion

        /// <summary>
        /// 連線
        /// </summary>
        public static void InitializeSerialPort()
        {
            try
            {
                // The port is closed first so that the settings below are applied to a closed
                // port.
                CloseSerialPort();

                if (!m_SerialPort.IsOpen)
                {
                    LogFile.Write("Config Serial Port.", 1);
                    // ConnectType 1 takes the settings from ComPort and 2 from UsbPort. Type 3 and
                    // any other value keep the port's previous settings, and only the encoding,
                    // threshold and handler are set.
                    switch (Connection.ConnectType)
                    {
                        case 1:
                            m_SerialPort.PortName = ComPort.PortValue;
                            m_SerialPort.BaudRate = Convert.ToInt32(ComPort.BaudRateValue);
                            m_SerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), ComPort.GetParityValue(ComPort.ParityValue));
                            m_SerialPort.DataBits = Convert.ToInt32(ComPort.DataBitsValue);
                            if (("1").Equals(ComPort.StopBitsValue))
                            {
                                m_SerialPort.StopBits = StopBits.One;
                            }
                            else if (("2").Equals(ComPort.StopBitsValue))
                            {
                                m_SerialPort.StopBits = StopBits.Two;
                            }
                            else
                            {
                                m_SerialPort.StopBits = StopBits.None;
                            }
                            // Parity and Handshake are parsed by enum member name from the
                            // helper's text. A name that matches no member makes Enum.Parse throw,
                            // which the catch logs and rethrows.
                            m_SerialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), ComPort.GetFlowControlValue(ComPort.FlowControlValue));
                            break;
                        case 2:
                            m_SerialPort.PortName = UsbPort.PortValue;
                            m_SerialPort.BaudRate = Convert.ToInt32(UsbPort.BaudRateValue);
                            m_SerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), UsbPort.GetParityValue(UsbPort.ParityValue));
                            m_SerialPort.DataBits = Convert.ToInt32(UsbPort.DataBitsValue);
                            if (("1").Equals(UsbPort.StopBitsValue))
                            {
                                m_SerialPort.StopBits = StopBits.One;
                            }
                            else if (("2").Equals(UsbPort.StopBitsValue))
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
                            //暫不處理
                            break;
                        default:
                            break;
                    }
                    m_SerialPort.Encoding = Encoding.UTF8;
                    // Mono's setter throws NotImplementedException; its default is already 1.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        m_SerialPort.ReceivedBytesThreshold = 1;
                    }
                    // Removing the handler before adding it keeps exactly one subscription however
                    // often this method runs.
                    m_SerialPort.DataReceived -= SerialPortDataReceived;
                    m_SerialPort.DataReceived += SerialPortDataReceived;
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
        /// Does nothing if the port is already open. The receive thread is requested only on a
        /// fresh open, and StartMonoReceiveThread itself starts at most one thread.
        /// </summary>
        public static void OpenSerialPort()
        {
            if (!m_SerialPort.IsOpen)
            {
                m_SerialPort.Open();
                LogFile.Write("Open Serial Port.", 1);
                StartMonoReceiveThread();
            }
        }

        /// <summary>
        /// Reopens the port at the given baud rate. The name, parity and other settings made by
        /// InitializeSerialPort are kept, and an open port is closed first.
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
            StartMonoReceiveThread();
        }

        /// <summary>
        /// Mono never raises DataReceived, so while the port is open a background thread calls the
        /// handler when bytes are waiting.
        /// </summary>
        private static void StartMonoReceiveThread()
        {
            // The thread is created once per process because the field is never cleared. Closing
            // and reopening the port reuses it, and it keeps polling IsOpen every 10 ms while the
            // port is closed. The handler does not read the null event args.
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
                        Thread.Sleep(10);
                    }
                });
                m_MonoReceiveThread.IsBackground = true;
                m_MonoReceiveThread.Start();
            }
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
        /// Every text send resets the per-command state: it records the text and its bytes for
        /// Retry, starts an empty reply buffer, appends CR LF on the wire and restarts the timeout.
        /// The timer must already exist, so FirstInitializeComponent has to run before the first
        /// send.
        /// </summary>
        private static void SendCommandBySerialPort(string command)
        {
            try
            {
                m_strSendData = command;
                m_SendData = Encoding.UTF8.GetBytes(command);
                m_receiveData = new List<byte>();
                LogFile.Write("Send: " + command, 2);
                m_SerialPort.Write(m_strSendData + "\r\n");
                // Disabling and then re-enabling the timer restarts the 10-second countdown from
                // this send rather than from an earlier one.
                DisableTimeoutTimer();
                m_TimeoutTimer.Enabled = true;
                // Commands beginning with DE , SA or R01 get no timeout: the timer just started is
                // stopped again.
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
        /// Sends raw bytes, then CR LF as a separate write. m_strSendData receives their UTF-8
        /// decoding so that the prefix checks elsewhere still work. This overload also adds ON to
        /// the prefixes that run without a timeout.
        /// </summary>
        private static void SendCommandBySerialPort(byte[] command)
        {
            try
            {
                m_strSendData = Encoding.UTF8.GetString(command);
                m_SendData = new byte[command.Length];
                command.CopyTo(m_SendData, 0);
                m_receiveData = new List<byte>();
                LogFile.Write("Send: " + m_iCommandListIndex + " " + Encoding.UTF8.GetString(command), 2);
                m_SerialPort.Write(command, 0, command.Length);
                m_SerialPort.Write("\r\n");
                DisableTimeoutTimer();
                m_TimeoutTimer.Enabled = true;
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
        /// Fills one member of m_T52MenuStruct from an RDMenu A row. The menu number is the second
        /// token of the sent command; for "RDMenu 3" it is 3, the weighing parameters. The payload
        /// starts 9 bytes after the row start. The method returns false when the row length differs
        /// from the struct size plus 9, which makes the caller extend the row to the next CR LF.
        /// Numbers without a case (0, 23, above 25) store nothing and return true.
        /// </summary>
        private static bool ExtractMenuFromData(int start, int end)
        {
            bool flag = true;
            // Throws if the sent command has no second token or that token is not a number. The
            // receive handler's catch then reports the error.
            UInt32 idx = Convert.ToUInt32(m_strSendData.Split(' ')[1]);

            int length = 0;
            switch (idx)
            {
                case 1:
                    length = Marshal.SizeOf(typeof(MENU_SETUP_tParams));
                    // Worked example: if Marshal.SizeOf reports 60 bytes for the struct, the row
                    // must span exactly 69 bytes between its start and its CR LF. Buffer indices
                    // equal string indices because the caller decoded the buffer as ISO-8859-1.
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Setup = (MENU_SETUP_tParams)Calculate.BytesToStruct(buffer, typeof(MENU_SETUP_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 2:
                    length = Marshal.SizeOf(typeof(MENU_READOUT_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Readout = (MENU_READOUT_tParams)Calculate.BytesToStruct(buffer, typeof(MENU_READOUT_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 3:
                    length = Marshal.SizeOf(typeof(Menu_Weighing_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];
                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Weighing = (Menu_Weighing_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Weighing_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 4:
                    length = Marshal.SizeOf(typeof(Menu_Counting_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];
                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Counting = (Menu_Counting_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Counting_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 5:
                    length = Marshal.SizeOf(typeof(Menu_Check_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Check = (Menu_Check_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Check_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 6:
                    length = Marshal.SizeOf(typeof(Menu_Percent_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Percent = (Menu_Percent_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Percent_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 7:
                    length = Marshal.SizeOf(typeof(Menu_Dynamic_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Dynamic = (Menu_Dynamic_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Dynamic_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 8:
                    length = Marshal.SizeOf(typeof(Menu_Units_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Units = (Menu_Units_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Units_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 9:
                    length = Marshal.SizeOf(typeof(Menu_GMP_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.GMP = (Menu_GMP_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_GMP_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 10:
                    length = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.RS232MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 11:
                    // Menus 10 to 15 share the RS232 layout and menus 16 to 21 the printing
                    // layout; only the target member differs.
                    length = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.OptionRS232MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 12:
                    length = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.USBMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 13:
                    length = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.RS485MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 14:
                    length = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.EthernetMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 15:
                    length = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.WIFIMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 16:
                    length = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.RS232PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 17:
                    length = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.OptionRS232PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 18:
                    length = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.USBPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 19:
                    length = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.RS485PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 20:
                    length = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.EthernetPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 21:
                    length = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.WIFIPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 22:
                    length = Marshal.SizeOf(typeof(Menu_Analog_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Analog = (Menu_Analog_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_Analog_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 24:
                    length = Marshal.SizeOf(typeof(Menu_SDCARD_tParams));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.SDCard = (Menu_SDCARD_tParams)Calculate.BytesToStruct(buffer, typeof(Menu_SDCARD_tParams));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
                case 25:
                    length = Marshal.SizeOf(typeof(PrintTemplate));
                    if (length == end - start - 9)
                    {
                        byte[] buffer = new byte[length];

                        Array.Copy(m_receiveData.ToArray(), start + 9, buffer, 0, length);
                        m_T52MenuStruct.Print = (PrintTemplate)Calculate.BytesToStruct(buffer, typeof(PrintTemplate));
                    }
                    else
                    {
                        flag = false;
                    }
                    break;
            }

            return flag;
        }

        /// <summary>
        /// Runs for every receipt, whether from the port event or the Mono polling thread. It
        /// appends all waiting bytes to the reply buffer and returns until the buffer ends with CR
        /// LF. It then splits the buffer into rows and, for each row, accepts the single command's
        /// reply, or in a list session stores data and sends the next entry, or calls Retry.
        /// InvalidOperationException only unlocks the frame; any other exception is shown in a
        /// message box before unlocking.
        /// </summary>
        private static void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // With the unlock count at 0 no command is awaited, so unread bytes are thrown
                // away instead of being added to a reply.
                if (m_iUnlockCount == 0)
                {
                    m_SerialPort.DiscardInBuffer();
                    return;
                }
                string command = string.Empty;
                List<byte> bytes = new List<byte>();

                // Reads byte by byte until the driver reports nothing waiting. Bytes that arrive
                // later are picked up by the next receipt.
                while (m_SerialPort.BytesToRead > 0)
                {
                    bytes.Add(Convert.ToByte(m_SerialPort.ReadByte()));
                }
                LogFile.Write("----------------------------SPReceive: " + Encoding.UTF8.GetString(bytes.ToArray()), 2);
                if (bytes.Count > 0)
                {
                    m_receiveData.AddRange(bytes);
                }

                if (m_strSendData.StartsWith("RDLib ") || m_strSendData.StartsWith("RDMemIdx"))
                {
                    try
                    {
                        String rxString = Encoding.UTF8.GetString(m_receiveData.ToArray());
                        if (!rxString.EndsWith("RDLib A\r\n") && !rxString.EndsWith("RDMemIdx A\r\n") && !rxString.EndsWith("RDLib I\r\n") && !rxString.EndsWith("RDMemIdx I\r\n"))
                        {
                            if (m_strSendData.StartsWith("RDLib "))
                            {
                                int index = rxString.LastIndexOf("RDLib B ");

                                if (index != -1)
                                {
                                    // The count is read from the two bytes right after the last
                                    // "RDLib B " marker (8 characters), using BitConverter in
                                    // machine byte order. The buffer must reach more than 12 bytes
                                    // past the marker's start before it is read.
                                    if (m_receiveData.Count > index + 12)
                                    {
                                        UInt16 count = BitConverter.ToUInt16(m_receiveData.ToArray(), index + 8);
                                        m_Frame.IncreaseWaittingBar(count);
                                    }
                                }
                            }
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }

                // The first token of the sent command, for example WRLib from "WRLib 3", is what
                // single-command replies are matched against.
                if (m_strSendData.Contains(" "))
                {
                    command = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                }
                else
                {
                    command = m_strSendData;
                }

                // Only a buffer ending in CR LF (bytes 13, 10) is parsed. A partial reply waits
                // for the next receipt.
                if (m_receiveData.Count >= 2 && m_receiveData[m_receiveData.Count - 2] == 13 && m_receiveData[m_receiveData.Count - 1] == 10)
                {
                    DisableTimeoutTimer();
                    // ISO-8859-1 maps each byte to exactly one character, so character positions
                    // in rxString are byte positions in m_receiveData. The binary copies below
                    // rely on this.
                    String rxString = Encoding.GetEncoding("ISO-8859-1").GetString(m_receiveData.ToArray());
                    int start = 0;
                    int end = -1;
                    int increment = 0;
                    // start marks the current row, and increment moves the CR LF search forward
                    // without moving start. When a binary row's length check fails, increment is
                    // set past the CR LF just found, so the next search finds a later CR LF and
                    // the row grows to include it. Example: a payload with 0D 0A at its 10th byte
                    // first yields a short row that fails the check; the next pass gives the whole
                    // row.
                    while ((end = rxString.IndexOf("\r\n", start + increment)) != -1)
                    {
                        String row = rxString.Substring(start, end - start);
                        increment = 0;

                        // In single-command mode each row is checked against the expected
                        // acknowledgement. A matching row sets the received flag for the waiting
                        // caller, EL ends parsing at once, and anything else is resent by Retry.
                        if (m_bIsSampleCommand)
                        {
                            m_receiveData.RemoveRange(m_receiveData.Count - 2, 2);
                            if (row.Contains(command + " A"))
                            {
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                            }
                            else if ((m_strSendData.Equals("PV") && row.StartsWith("Sr ")) 
                                || (m_strSendData.Equals("ON") && row.StartsWith("OK!")) 
                                || (m_strSendData.StartsWith("RDMID") && !(row.Equals("ES"))) 
                                || (m_strSendData.StartsWith("RDSTRING") && !(row.Equals("ES"))) 
                                || (m_strSendData.StartsWith("WRMID") && row.Trim().StartsWith("OK")) 
                                || (m_strSendData.StartsWith("WRSTRING") && row.Trim().StartsWith("OK")))
                            {
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                            }
                            else if (row.Equals("EL"))
                            {
                                // EL also sets the received flag, and IsConnect then sees it
                                // through RxData. The return skips any rows after it.
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                                return;
                            }
                            else
                            {
                                Retry();
                            }
                        }
                        else
                        {
                            // In a list session, break leaves only this switch, so the loop moves
                            // start past the row and goes on to the next one. continue skips that
                            // step, so the same row is extended.
                            switch (m_iCommandListType)
                            {
                                case 1:
                                    #region COMMAND_LIST_TYPE_READ

                                    #region ON
                                    // These rows acknowledge the previous list entry and send the
                                    // next one. For RDLib and RDMemIdx the A row comes after all
                                    // the B rows in the same buffer, so the entries are stored
                                    // before the next command goes out.
                                    if ((m_strSendData.Equals("ON") && row.StartsWith("OK!")) 
                                        || row.Trim().StartsWith("RDLib A") 
                                        || row.Trim().StartsWith("RDMemIdx A")
                                        || row.Trim().StartsWith("I11 A"))
                                    {
                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                        break;
                                    }
                                    #endregion

                                    #region RDLib B
                                    // Each RDLib B row must carry exactly 128 bytes after its
                                    // first 10. The leading bytes of that payload, as many as the
                                    // library struct for m_iReadType (1 to 4) takes, become a
                                    // LibraryVO. No next command is sent here; the closing RDLib A
                                    // row does that.
                                    if (row.Trim().StartsWith("RDLib B"))
                                    {
                                        int length = 0;
                                        switch (m_iReadType)
                                        {
                                            case 1:
                                                length = Marshal.SizeOf(typeof(WEIGHINGLIB_tParam));
                                                break;
                                            case 2:
                                                length = Marshal.SizeOf(typeof(COUNTINGLIB_tParam));
                                                break;
                                            case 3:
                                                length = Marshal.SizeOf(typeof(CHECKLIB_tParam));
                                                break;
                                            case 4:
                                                length = Marshal.SizeOf(typeof(USERLIB_tParam));
                                                break;
                                        }

                                        if ((128) == (end - start - 8 - 2))
                                        {
                                            byte[] buffer = new byte[length];

                                            Array.Copy(m_receiveData.ToArray(), start + 8 + 2, buffer, 0, length);
                                            m_T52LibraryList.Add(new LibraryVO(m_iReadType, m_T52LibraryList.Count + 1, ref buffer));
                                        }
                                        else
                                        {
                                            increment = end - start + 2;
                                            continue;
                                        }

                                        break;
                                    }
                                    #endregion

                                    #region RDMemIdx B
                                    // Each RDMemIdx B row must have exactly 20 bytes after its
                                    // first 11. The File_tParams size of them is copied into a new
                                    // EditVO.
                                    if (row.Trim().StartsWith("RDMemIdx B"))
                                    {
                                        int length = Marshal.SizeOf(typeof(File_tParams));

                                        if ((20) == (end - start - 11))
                                        {
                                            byte[] buffer = new byte[length];

                                            Array.Copy(m_receiveData.ToArray(), start + 11, buffer, 0, length);
                                            m_T52Edit1List.Add(new EditVO(ref buffer));
                                        }
                                        else
                                        {
                                            increment = end - start + 2;
                                            continue;
                                        }

                                        break;
                                    }
                                    #endregion

                                    #region RDMem A
                                    // The expected payload length is the fourth token of the sent
                                    // command. With 64 there, the row must be 72 bytes long, and
                                    // the 64 bytes after the first 8 are appended to
                                    // m_T52Edit2List.
                                    if (row.Trim().StartsWith("RDMem A"))
                                    {
                                        UInt32 length = Convert.ToUInt32(m_strSendData.Trim().Split(' ')[3]);

                                        if (((long)length) == (end - start - 8))
                                        {
                                            byte[] buffer = new byte[length];

                                            Array.Copy(m_receiveData.ToArray(), start + 8, buffer, 0, length);
                                            m_T52Edit2List.AddRange(buffer);
                                        }
                                        else
                                        {
                                            increment = end - start + 2;
                                            continue;
                                        }

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                        break;
                                    }
                                    #endregion

                                    #region RDAD
                                    // RDAD rows hold one APP_ALIBI_tData after their first 7
                                    // bytes. The row is added to the library list like a library
                                    // entry, and then the next command goes out.
                                    if (row.Trim().StartsWith("RDAD"))
                                    {
                                        int length = Marshal.SizeOf(typeof(APP_ALIBI_tData));

                                        if (length == (end - start - 7))
                                        {
                                            byte[] buffer = new byte[length];

                                            Array.Copy(m_receiveData.ToArray(), start + 7, buffer, 0, length);
                                            m_T52LibraryList.Add(new LibraryVO(m_iReadType, m_T52LibraryList.Count + 1, ref buffer));
                                        }
                                        else
                                        {
                                            increment = end - start + 2;
                                            continue;
                                        }

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                        break;
                                    }
                                    #endregion

                                    #region RDMenu A
                                    if (row.Trim().StartsWith("RDMenu A"))
                                    {
                                        if (!ExtractMenuFromData(start, end))
                                        {
                                            increment = end - start + 2;
                                            continue;
                                        }

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                        break;
                                    }
                                    #endregion

                                    #region RDMID, RDSTRING & RDVALUE
                                    // For value reads, any row except ES is taken as the value:
                                    // the row text, with quotes removed, is stored and the next
                                    // entry is sent. An ES row falls through to the Retry below.
                                    if ((m_strSendData.StartsWith("RDMID") && !(row.Equals("ES"))) || (m_strSendData.StartsWith("RDSTRING") && !(row.Equals("ES"))) || (m_strSendData.StartsWith("RDVALUE") && !(row.Equals("ES"))))
                                    {
                                        string param = m_strSendData.Substring(m_strSendData.IndexOf(' ') + 1);
                                        m_dicCommandResult.Add(T52MenuUtil.GetMIDName(Convert.ToUInt32(param)), Encoding.UTF8.GetString(m_receiveData.ToArray(), start, end - start).Replace("\"", ""));

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                        break;
                                    }
                                    #endregion

                                    #region DATETIME
                                    if (m_strSendData.StartsWith("DATETIME"))
                                    {
                                        string param = m_strSendData.Substring(m_strSendData.IndexOf(' ') + 1);
                                        m_dicCommandResult.Add(param, Encoding.UTF8.GetString(m_receiveData.ToArray(), start, end - start).Replace("\"", ""));

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                        break;
                                    }
                                    #endregion

                                    // Any row that none of the checks above accepts makes Retry
                                    // resend the current command, so one unexpected row in a
                                    // multi-row buffer causes a resend.
                                    Retry();
                                    break;
                                #endregion
                                case 2:
                                    #region COMMAND_LIST_TYPE_WRITE
                                    #region ON
                                    // Write lists only look for acknowledgements; the data itself
                                    // went out with the command bytes.
                                    if ((m_strSendData.Equals("ON") && row.StartsWith("OK!")) 
                                        || row.Trim().StartsWith("WRLib A") 
                                        || row.Trim().StartsWith("DE A") 
                                        || row.Trim().StartsWith("WRMenu A") 
                                        || row.Trim().StartsWith("DATETIME A") 
                                        || row.Trim().StartsWith("I11 A") 
                                        || (m_strSendData.StartsWith("WRMID") && row.Trim().StartsWith("OK")) 
                                        || (m_strSendData.StartsWith("WRSTRING") && row.Trim().StartsWith("OK")) 
                                        || (m_strSendData.StartsWith("WRVALUE") && row.Trim().StartsWith("OK")))
                                    {
                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendWriteCommandList();
                                        break;
                                    }
                                    #endregion
                                    Retry();
                                    break;
                                #endregion
                                default:
                                    break;
                            }
                        }

                        // The next row starts after the two CR LF bytes.
                        start = end + 2;
                    }
                }
            }
            catch (System.InvalidOperationException ioex)
            {
                // SerialPort raises this, for example, when the port is closed during a read. The
                // frame is released without a message.
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + ioex.Message, 1);
                //取消通訊，未解鎖，造成交易無法進行
                if (m_Frame != null)
                {
                    m_Frame.UndisplayWaittingBar();
                    m_Frame.Invoke(((MethodInvoker)delegate
                        {
                            m_Frame.Unlock();
                        }));
                }
            }
            catch (Exception ex)
            {
                // Covers every other failure, such as Dictionary.Add on a repeated key, parse
                // failures and exceptions thrown by Retry. The message is shown on the UI thread,
                // and the frame is unlocked once the user confirms it.
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + ex.Message, 1);
                if (m_Frame != null)
                {
                    m_Frame.Invoke(((MethodInvoker)delegate
                        {
                            m_Frame.UndisplayWaittingBar();
                            if (MessageBox.Show(ex.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                m_Frame.Unlock();
                            }
                        }));
                }
            }
        }

        /// <summary>
        /// Called from the receive handler on a rejected row. Up to 10 times it waits 500 ms on the
        /// calling thread and resends the stored bytes, which also restarts the timeout. After that
        /// it resets the counter, stops the timer and sets the timeout flag. Single commands learn
        /// of this through the flag; list sessions get UserException H03003, which propagates to
        /// the receive handler's catch blocks.
        /// </summary>
        private static void Retry()
        {
            m_iRetryCounter++;
            LogFile.Write("Retry Counter: " + m_iRetryCounter, 1);
            if (m_iRetryCounter > c_iMaxRetryNumber)
            {
                m_iRetryCounter = 0;
                DisableTimeoutTimer();
                m_bIsTimeout = true;

                Language.ChangeUILanguage();
                // With the sample flag set no exception is thrown; SentCommand or the template
                // reader see the timeout flag instead.
                if (!m_bIsSampleCommand)
                {
                    throw new UserException("H03003");
                }
            }
            else
            {
                System.Threading.Thread.Sleep(500);
                SendCommandBySerialPort(m_SendData);
            }
        }

        #region 功能
        /// <summary>
        /// Sends one command and blocks until its reply is accepted. It first calls
        /// InitializeComponent, which clears every session field, including command lists, results
        /// and menu objects, so calling it mid-session discards them. The unlock count of 1 lets
        /// the handler take the reply and makes a timeout only set the flag. Afterwards the count
        /// returns to 0, so later bytes are discarded.
        /// </summary>
        public static void SentCommand(string command)
        {
            InitializeComponent();
            m_bIsSampleCommand = true;
            m_iUnlockCount = 1;
            SendCommandBySerialPort(command);
            // Busy-waits on flags written by the receive and timer threads; MemoryBarrier makes
            // each pass read them afresh. The timeout flag comes either from the timer or from
            // Retry giving up, and both end in H03002. For DE , SA and R01, which are sent with
            // the timer off, only the handler can end this wait.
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
            }
            while (false == m_bIsDataReceived);
            m_TimeoutTimer.Stop();
            m_iUnlockCount = 0;
        }

        /// <summary>
        /// Sends ON as a single command and reports true unless the reply text starts with EL. A
        /// timeout or any other exception gives false. Because it goes through SentCommand, it also
        /// resets all session state.
        /// </summary>
        public static bool IsConnect()
        {
            try
            {
                SentCommand("ON");
                if (RxData.StartsWith("EL"))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts a list session. Replies are now handled by the list logic, the unlock count of 2
        /// lets data in and turns timeouts into frame errors, and I11 is sent. Its I11 A reply
        /// appears in both the read and write acknowledgement checks, so it triggers the first list
        /// entry. The list, CommandListType and ReadType must already be set; the index continues
        /// from its current value, which InitializeComponent sets to 0.
        /// </summary>
        public static void UnlockBalance()
        {
            m_bIsSampleCommand = false;
            m_bCancelOperation = false;
            if (m_T52Menu == null)
            {
                m_T52Menu = new T52MenuVO();
            }
            if (m_T52MenuPrint == null)
            {
                m_T52MenuPrint = new MenuPrintVO();
            }
            m_T52LibraryList = new List<LibraryVO>();
            m_iUnlockCount = 2;
            SendCommandBySerialPort("I11");
        }
        #endregion

        #region 送指令到秤上
        /// <summary>
        /// Sends the entry at the index and advances it. When the list is used up or
        /// CancelOperation is set, it sends R01, which runs without a timeout. Then, on the UI
        /// thread, it hides the progress bar, reports success unless the operation was cancelled,
        /// and unlocks the frame.
        /// </summary>
        private static void SendWriteCommandList()
        {
            if (!m_bCancelOperation && m_iCommandListIndex < m_lstWriteCommandList.Count)
            {
                SendCommandBySerialPort(m_lstWriteCommandList[m_iCommandListIndex]);
                m_iCommandListIndex++;
            }
            else
            {
                DisableTimeoutTimer();
                SendCommandBySerialPort("R01");
                Language.ChangeUILanguage();
                m_Frame.Invoke(((MethodInvoker)delegate
                    {
                        m_Frame.UndisplayWaittingBar();
                        if (!m_bCancelOperation)
                        {
                            MessageBox.Show(UserMessage.H02009, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        m_Frame.Unlock();
                    }));
            }
        }

        /// <summary>
        /// Runs on m_TemplateThread after a type 7 read. For each print template other than the
        /// current one, it sends that template's read commands one at a time in single-command mode
        /// and waits for each reply. It then stores the collected numbers with
        /// SetResultList2T52OtherPrintTemplate. An ES, non-numeric or too-large reply, a Retry
        /// give-up or a cancel ends the pass early; otherwise the frame shows the result.
        /// </summary>
        private static void SendOtherTemplatePrintCommandList()
        {
            uint current = m_T52MenuPrint.PrintTemplate;
            // Template numbers wrap modulo the number of names in TID_PrintTemplate. Example with
            // 3 names and current template 1: it reads 2, then 0, and stops when the number comes
            // back to 1.
            uint otherTemplate = (current + 1) % (uint)Enum.GetNames(typeof(T52MenuUtil.TID_PrintTemplate)).Length;
            while (current != otherTemplate)
            {
                List<string> lstReadCommand = T52MenuUtil.GetOtherPrintReadCommandList(1u, otherTemplate, current);
                List<uint> result = new List<uint>();
                foreach (string command in lstReadCommand)
                {
                    if (m_bCancelOperation)
                    {
                        m_Frame.UndisplayWaittingBar();
                        m_Frame.Unlock();
                        return;
                    }

                    m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                    m_iCommandListIndex++;
                    // Reset for each command so the wait below ends only on this command's reply.
                    // The sample flag makes the handler judge rows against this command's
                    // acknowledgement.
                    m_bIsDataReceived = false;
                    m_bIsSampleCommand = true;
                    SendCommandBySerialPort(command);
                    do
                    {
                        Thread.MemoryBarrier();
                        // While the unlock count stays at 2 from UnlockBalance, the timer handler
                        // aborts this thread rather than setting this flag. The flag here then
                        // comes from Retry giving up, which does not throw in single-command mode.
                        if (m_bIsTimeout)
                        {
                            m_TimeoutTimer.Stop();
                            Language.ChangeUILanguage();
                            m_Frame.Invoke(((MethodInvoker)delegate
                            {
                                if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                                {
                                    m_Frame.P1AfterRead();
                                    m_Frame.Unlock();
                                }
                            }));
                            return;
                        }
                    }
                    while (false == m_bIsDataReceived);

                    m_TimeoutTimer.Stop();
                    string rxString = RxData;
                    if (rxString.Equals("ES"))
                    {
                        m_Frame.Invoke(((MethodInvoker)delegate
                        {
                            if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                m_Frame.P1AfterRead();
                                m_Frame.Unlock();
                            }
                        }));
                        return;
                    }
                    else if (!rxString.Equals("OK"))
                    {
                        // Any reply over 1000, or one that is not a number, is also treated as an
                        // error and ends the pass. "OK" replies add nothing to the result list.
                        uint iValue;
                        if (!uint.TryParse(rxString, out iValue) || iValue > 1000)
                        {
                            m_Frame.Invoke(((MethodInvoker)delegate
                            {
                                if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                                {
                                    m_Frame.P1AfterRead();
                                    m_Frame.Unlock();
                                }
                            }));
                            return;
                        }
                        // Values are added in command order, and the list is passed to
                        // SetResultList2T52OtherPrintTemplate in that order.
                        result.Add(Convert.ToUInt32(rxString));
                    }
                }

                T52MenuUtil.SetResultList2T52OtherPrintTemplate(m_T52MenuPrint, otherTemplate, result);

                otherTemplate = ++otherTemplate % (uint)Enum.GetNames(typeof(T52MenuUtil.TID_PrintTemplate)).Length;
            }

            // Reached only after every other template was read. The P1 screen receives the print
            // data only for read type 7, the type that starts this thread.
            m_Frame.Invoke(((MethodInvoker)delegate
                {
                    if (m_iReadType == 7)
                    {
                        m_Frame.PrintVO2P1Screen(m_T52MenuPrint);
                    }
                    m_Frame.P1AfterRead();
                    if (MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        m_Frame.Unlock();
                    }
                }));
        }

        /// <summary>
        /// Sends the entry at the index and advances it. When the list is used up or cancelled, it
        /// stops the timeout, drops the reply buffer and, on the UI thread, hands the collected
        /// data to the frame by m_iReadType. Types 1 to 4 convert and show library lists, 5 shows
        /// alibi entries, 6 fills the menu VO, 7 fills the print VO, 8 opens an EditableFrame and 9
        /// shows the edit bytes.
        /// </summary>
        private static void SendReadCommandList()
        {
            if (!m_bCancelOperation && m_iCommandListIndex < m_lstReadCommandList.Count)
            {
                SendCommandBySerialPort(m_lstReadCommandList[m_iCommandListIndex]);
                m_iCommandListIndex++;
            }
            else
            {
                DisableTimeoutTimer();
                LogFile.Write("Note: Read End.", 2);
                // m_receiveData stays null from here until the next send creates a new list.
                m_receiveData = null;
                m_Frame.Invoke(((MethodInvoker)delegate
                    {
                        switch (m_iReadType)
                        {
                            case 1:
                                if (!m_bCancelOperation)
                                {
                                    T52MenuUtil.ConvertT52LibraryList(1, ref m_T52LibraryList);
                                    m_Frame.LibraryList2P1Screen(m_T52LibraryList);
                                }
                                m_Frame.LibraryAfterRead(1);
                                break;
                            case 2:
                                if (!m_bCancelOperation)
                                {
                                    T52MenuUtil.ConvertT52LibraryList(2, ref m_T52LibraryList);
                                    m_Frame.LibraryList2P2Screen(m_T52LibraryList);
                                }
                                m_Frame.LibraryAfterRead(2);
                                break;
                            case 3:
                                if (!m_bCancelOperation)
                                {
                                    T52MenuUtil.ConvertT52LibraryList(3, ref m_T52LibraryList);
                                    m_Frame.LibraryList2P3Screen(m_T52LibraryList);
                                }
                                m_Frame.LibraryAfterRead(3);
                                break;
                            case 4:
                                if (!m_bCancelOperation)
                                {
                                    // With AdminCheck set, a LoginFrame receives the unconverted
                                    // entries and is shown only when there is at least one. The
                                    // return leaves the delegate before LibraryAfterRead, the
                                    // success message and Unlock.
                                    if (m_bAdminCheck)
                                    {
                                        LoginFrame loginFrame = new LoginFrame(m_Frame, m_iWriteType, m_T52LibraryList);
                                        if (m_T52LibraryList.Count > 0)
                                        {
                                            loginFrame.Show();
                                        }
                                        return;
                                    }
                                    else
                                    {
                                        T52MenuUtil.ConvertT52LibraryList(4, ref m_T52LibraryList);
                                        m_Frame.LibraryList2P4Screen(m_T52LibraryList);
                                    }
                                }
                                m_Frame.LibraryAfterRead(4);
                                break;
                            case 5:
                                if (!m_bCancelOperation)
                                {
                                    m_Frame.LibraryList2AlibiScreen(m_T52LibraryList);
                                }
                                m_Frame.LibraryAfterRead(5);
                                break;
                            case 6:
                                if (!m_bCancelOperation)
                                {
                                    T52MenuUtil.SetResultList2T52MenuVO(m_T52MenuStruct, m_dicCommandResult, m_T52Menu, m_iOptionState);
                                    m_Frame.VO2Screen(m_T52Menu);
                                    m_Frame.AfterRead();
                                }
                                else
                                {
                                    m_Frame.UndisplayWaittingBar();
                                }
                                break;
                            case 7:
                                if (!m_bCancelOperation)
                                {
                                    // For type 7 the print VO is filled here and shown later by
                                    // SendOtherTemplatePrintCommandList.
                                    T52MenuUtil.SetResultList2T52MenuPrintVO(m_dicCommandResult, m_T52MenuPrint, 1);
                                }
                                else
                                {
                                    m_Frame.UndisplayWaittingBar();
                                }
                                break;
                            case 8:
                                if (!m_bCancelOperation)
                                {
                                    // Type 8 returns after opening the edit window, so neither the
                                    // success message nor the Unlock below runs.
                                    m_Frame.LibraryAfterRead(6);
                                    EditableFrame editFrame = new EditableFrame(m_Frame, m_T52Edit1List);
                                    editFrame.Show();
                                    return;
                                }
                                break;
                            case 9:
                                if (!m_bCancelOperation)
                                {
                                    m_Frame.LibraryList2EditScreen(m_T52Edit2List);
                                }
                                m_Frame.LibraryAfterRead(7);
                                break;
                            default:
                                break;
                        }

                        // Type 7 does not unlock here; the template thread started below shows the
                        // final message and unlocks. Cancelled reads skip the message and only
                        // unlock.
                        if (!m_bCancelOperation)
                        {
                            if (m_iReadType == 7)
                            {
                                m_TemplateThread = new Thread(SendOtherTemplatePrintCommandList);
                                m_TemplateThread.Start();
                            }
                            else
                            {
                                MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                m_Frame.Unlock();
                            }
                        }
                        else
                        {
                            m_Frame.Unlock();
                        }
                    }));
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Creates the disabled timeout timer with the 10 s interval and the elapsed handler; it
        /// must run before the first send. A second call disables the existing timer and replaces
        /// it.
        /// </summary>
        public static void FirstInitializeComponent()
        {
            DisableTimeoutTimer();
            m_TimeoutTimer = new Timer();
            m_TimeoutTimer.Interval = c_iTimeoutInterval;
            m_TimeoutTimer.Elapsed += (TimeoutTimerElapsed);
            m_TimeoutTimer.AutoReset = true;
            m_TimeoutTimer.Enabled = false;
        }

        /// <summary>
        /// Resets the session to its starting values: empty command lists and results, new menu and
        /// list objects, index, unlock count, list type and read type set to 0, and all flags
        /// false. The port, timer, frame, write type, admin flag, option state and template thread
        /// are left as they are.
        /// </summary>
        public static void InitializeComponent()
        {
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
            m_T52Menu = new T52MenuVO();
            m_T52MenuStruct = new T52MenuStruct();
            m_T52MenuPrint = new MenuPrintVO();
            m_T52LibraryList = new List<LibraryVO>();
            m_T52Edit1List = new List<EditVO>();
            m_T52Edit2List = new List<byte>();
            m_iReadType = 0;
        }

        /// <summary>
        /// Resets the session, then sets the frame that receives progress, results and errors.
        /// </summary>
        public static void Initialize(MainFrame mainFrame)
        {
            InitializeComponent();
            m_Frame = mainFrame;
        }
        #endregion

        #region Timer相關
        /// <summary>
        /// Does nothing when the timer has not been created or is already disabled.
        /// </summary>
        private static void DisableTimeoutTimer()
        {
            if (m_TimeoutTimer != null && m_TimeoutTimer.Enabled)
            {
                m_TimeoutTimer.Enabled = false;
                m_TimeoutTimer.Stop();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread when a reply has not been completed within 10 s of the last
        /// send.
        /// </summary>
        private static void TimeoutTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Single commands (unlock count below 2) only get the flag, which their spinning
            // caller turns into H03002.
            if (m_iUnlockCount < 2)
            {
                m_bIsTimeout = true;
                DisableTimeoutTimer();
            }
            else
            {
                try
                {
                    DisableTimeoutTimer();
                    Language.ChangeUILanguage();
                    // In a list session, any running template reader is aborted and joined before
                    // the error is shown.
                    if (m_TemplateThread != null)
                    {
                        m_TemplateThread.Abort();
                        m_TemplateThread.Join();
                        m_TemplateThread = null;
                    }
                    // The exception is thrown and caught right here, so the catch below logs it,
                    // shows its message on the UI thread and unlocks the frame once the user
                    // confirms it.
                    throw new UserException("H03002");
                }
                catch (Exception ex)
                {
                    Language.ChangeUILanguage();
                    LogFile.Write("Message: " + ex.Message, 1);
                    m_Frame.Invoke(((MethodInvoker)delegate
                    {
                        m_Frame.UndisplayWaittingBar();
                        if (MessageBox.Show(ex.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            m_Frame.Unlock();
                        }
                    }));
                }
            }
        }
        #endregion
    }
}
