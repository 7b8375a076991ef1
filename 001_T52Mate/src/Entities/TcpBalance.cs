/*
 * Talks to a balance over one TCP socket using text commands ended by CR LF, and turns its replies
 * into menu, library, print and edit data for the main window. Each send stores the command,
 * restarts the 10 s reply timer for most commands, and, unless the command contains R01, starts a
 * new thread that reads the reply and parses it line by line. In single-command mode (SentCommand)
 * the calling thread spins until that thread flags success or a timeout. In list mode
 * (UnlockBalance) each accepted reply sends the next read or write command from the receive thread
 * itself, and the last one hands the results to the window. All state is static and shared by
 * these threads, so Initialize resets it, FirstInitializeComponent must create the timer before
 * any send, and OpenTcp must have connected the socket.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using T52Mate.Entities;
using System.Timers;
using T52Mate.UserMessages;
using System.Windows.Forms;
using T52Mate.Files;
using T52Mate.Utils;
using System.Runtime.InteropServices;
using AlneBex.Entities;
using AlneBex.Files;

namespace T52Mate.Entities
{
    /// <summary>
    /// Holds no instance state: every member is static, so the whole program shares one socket, one
    /// timer and one set of results.
    /// </summary>
    public class TcpBalance
    {
        /// <summary>
        /// Retry resends while its counter is 1 to 10, so a command goes out at most 11 times; the
        /// 11th failed reply gives up.
        /// </summary>
        private readonly static int c_iMaxRetryNumber = 10;
        /// <summary>
        /// Interval of the reply timer in milliseconds (10 s); the socket's own 30 s send and
        /// receive timeouts are separate from it.
        /// </summary>
        private readonly static int c_iTimeoutInterval = 10000;

        /// <summary>
        /// The one socket in use; OpenTcp and InitializeTcpClient replace it, and CloseTcp closes
        /// it and sets it to null.
        /// </summary>
        private static Socket m_SocketSender = null;
        private static IPEndPoint m_ServerEndPoint = null;
        /// <summary>
        /// Created only by FirstInitializeComponent; the send methods set Enabled on it directly,
        /// so it must exist before the first send.
        /// </summary>
        private static System.Timers.Timer m_TimeoutTimer = null;

        /// <summary>
        /// Text of the last command sent; the receive thread chooses how long to read and how to
        /// parse by its prefix.
        /// </summary>
        private static string m_strSendData = string.Empty;
        /// <summary>
        /// Bytes of the last command, without CR LF; Retry resends exactly these.
        /// </summary>
        private static byte[] m_SendData = null;
        /// <summary>
        /// Reply bytes for the current command; each send replaces it with an empty list and the
        /// receive thread appends to it.
        /// </summary>
        private static List<byte> m_receiveData = null;
        private static byte[] m_rxByte = null;

        /// <summary>
        /// Failed replies in a row for the current command; reset to 0 on a good reply or when
        /// Retry gives up.
        /// </summary>
        private static int m_iRetryCounter = 0;
        /// <summary>
        /// Set by the receive thread when a single command got a good reply; SentCommand and the
        /// template loop spin on it.
        /// </summary>
        private static bool m_bIsDataReceived = false;
        /// <summary>
        /// Set by the timer (when m_iUnlockCount is below 2) or by Retry when it gives up; the
        /// spinning callers turn it into error H03002 or an error dialog.
        /// </summary>
        private static bool m_bIsTimeout = false;
        /// <summary>
        /// True: one command whose caller waits on the flags above. False: list mode, where a good
        /// reply makes the receive thread send the next list entry.
        /// </summary>
        private static bool m_bIsSampleCommand = false;

        /// <summary>
        /// Checked before each list send; once set, the list stops and the final screen update and
        /// success dialog are skipped.
        /// </summary>
        private static bool m_bCancelOperation = false;

        /// <summary>
        /// When set, a Library4 read hands its records to a login window instead of the screen.
        /// </summary>
        private static bool m_bAdminCheck = false;

        /// <summary>
        /// Read-mode command texts, sent in order, one per good reply.
        /// </summary>
        private static List<string> m_lstReadCommandList = new List<string>();
        /// <summary>
        /// Write-mode commands as raw bytes, sent in order, one per good reply.
        /// </summary>
        private static List<byte[]> m_lstWriteCommandList = new List<byte[]>();
        /// <summary>
        /// Number of list entries already sent; also the value passed to the progress bar.
        /// </summary>
        private static int m_iCommandListIndex = 0;

        /// <summary>
        /// Only compared with 2, in TimeoutTimerElapsed: below 2 a timeout just sets m_bIsTimeout;
        /// at 2, as UnlockBalance sets it, the reader is aborted and an error is shown.
        /// </summary>
        private static int m_iUnlockCount = 0;

        /// <summary>
        /// Main window; all UI work started from worker threads goes through its Invoke.
        /// </summary>
        private static MainFrame m_Frame;

        /// <summary>
        /// Thread reading the reply to the latest command; each send that starts a reader puts the
        /// new thread here.
        /// </summary>
        private static Thread m_ReceiveThread = null;
        /// <summary>
        /// Runs SendOtherTemplatePrintCommandList after a print read.
        /// </summary>
        private static Thread m_TemplateThread = null;

        /// <summary>
        /// When a list-mode reply is handled, 1 selects the read list and 2 the write list; any
        /// other value leaves list replies unanswered.
        /// </summary>
        private static int m_iCommandListType = 0;

        /// <summary>
        /// Reply text by name from RDMID, RDSTRING, RDVALUE and DATETIME reads; Dictionary.Add
        /// throws if the same name comes twice.
        /// </summary>
        private static Dictionary<string, string> m_dicCommandResult = new Dictionary<string, string>();

        private static T52MenuVO m_T52Menu = new T52MenuVO();
        /// <summary>
        /// Binary menu blocks filled by ExtractMenuFromData, merged into m_T52Menu when a menu read
        /// ends.
        /// </summary>
        private static T52MenuStruct m_T52MenuStruct = new T52MenuStruct();
        private static MenuPrintVO m_T52MenuPrint = new MenuPrintVO();
        /// <summary>
        /// Records from RDLib B and RDAD replies, numbered from 1 in the order they arrive.
        /// </summary>
        private static List<LibraryVO> m_T52LibraryList = new List<LibraryVO>();

        /// <summary>
        /// Records from RDMemIdx B replies.
        /// </summary>
        private static List<EditVO> m_T52Edit1List = new List<EditVO>();
        /// <summary>
        /// Payload bytes of every RDMem A reply, joined in order.
        /// </summary>
        private static List<byte> m_T52Edit2List = new List<byte>();



        /// <summary>
        /// Chooses the record size for RDLib B replies (types 1 to 4) and which screen is filled
        /// when a read list ends.
        /// </summary>
        private static int m_iReadType = 0;
        /// <summary>
        /// Only passed on to the login window.
        /// </summary>
        private static int m_iWriteType = 0;

        /// <summary>
        /// Two bytes handed to SetResultList2T52MenuVO together with the menu results.
        /// </summary>
        private static byte[] m_iOptionState = new byte[2];

        public static string SendData
        {
            get
            {
                return m_strSendData;
            }
        }

        /// <summary>
        /// Fresh copy of the reply bytes; after a single-command reply is parsed, its final CR LF
        /// is no longer included. Throws while m_receiveData is null, as it is after a read list
        /// ends.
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
        /// Reply text without its first two space-separated words, quotes and outer white space.
        /// Example: Sr 1 "25" followed by CR LF gives 25. A reply with no space, such as ES, is
        /// returned whole, because IndexOf gives -1 and Substring(0) keeps everything.
        /// </summary>
        public static string RxData
        {
            get
            {
                string strRecieve = Encoding.UTF8.GetString(m_receiveData.ToArray());
                string strTemp = strRecieve.Substring(strRecieve.IndexOf(' ') + 1);
                return strTemp.Substring(strTemp.IndexOf(' ') + 1).Replace("\"", "").Trim();
            }
        }

        /// <summary>
        /// Set-only; Initialize also sets it.
        /// </summary>
        public static MainFrame Frame
        {
            set
            {
                m_Frame = value;
            }
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy; InitializeComponent replaces it with an
        /// empty one, so set it after Initialize.
        /// </summary>
        public static List<string> ReadCommandList
        {
            set
            {
                m_lstReadCommandList = value;
            }
        }

        /// <summary>
        /// Same rule as ReadCommandList: the caller's list is stored, and InitializeComponent
        /// replaces it.
        /// </summary>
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

        /// <summary>
        /// Filled when a menu read ends; UnlockBalance replaces a null value with a new object.
        /// </summary>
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

        /// <summary>
        /// UnlockBalance replaces it with a new empty list, so read it only after the read has
        /// ended.
        /// </summary>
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
        /// Cleared by UnlockBalance and InitializeComponent; setting it mid-run stops the list at
        /// the next send.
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


        /// <summary>
        /// Initialize Tcp instance only.
        /// </summary>
        public static void InitializeTcpClient()
        {
            // Builds a fresh socket and endpoint from TcpIpPort without connecting. Whenever
            // CloseTcp returns normally, the socket is null or not connected, so the inner block
            // always runs. Parse and conversion errors from the address or port text are logged
            // and rethrown.
            try
            {
                CloseTcp();
                if (m_SocketSender == null || !m_SocketSender.Connected)
                {
                    LogFile.Write("Config Tcp.", LogFile.LogType.Important);
                    // IPAddress.Parse and Convert.ToInt32 throw FormatException on bad text, and
                    // IPEndPoint rejects a port outside 0 to 65535.
                    m_ServerEndPoint = new IPEndPoint(IPAddress.Parse(TcpIpPort.IpAddress), Convert.ToInt32(TcpIpPort.Port));
                    m_SocketSender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Send and Receive fail after 30 s; the receive loop treats that expiry as a
                    // wait while SA or DE is pending.
                    m_SocketSender.SendTimeout = 30000;
                    m_SocketSender.ReceiveTimeout = 30000;
                }
            }
            catch (Exception e)
            {
                // Called before logging on each error path in this class; the exception is then
                // passed up to the caller.
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + e.Message, LogFile.LogType.Important);
                throw e;
            }
        }

        /// <summary>
        /// Same setup as InitializeTcpClient, followed by a blocking Connect; a failure there
        /// reaches the caller without being logged.
        /// </summary>
        public static void OpenTcp()
        {
            CloseTcp();
            if (m_SocketSender == null || !m_SocketSender.Connected)
            {
                m_ServerEndPoint = new IPEndPoint(IPAddress.Parse(TcpIpPort.IpAddress), Convert.ToInt32(TcpIpPort.Port));
                m_SocketSender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                m_SocketSender.SendTimeout = 30000;
                m_SocketSender.ReceiveTimeout = 30000;
                m_SocketSender.Connect(m_ServerEndPoint);
            }
        }

        /// <summary>
        /// Only a socket that is connected or bound is shut down; an unbound, unconnected socket
        /// stays in m_SocketSender.
        /// </summary>
        public static void CloseTcp()
        {
            if (m_SocketSender != null)
            {
                if (m_SocketSender.Connected || m_SocketSender.IsBound)
                {
                    if (m_ReceiveThread != null)
                    {
                        // Stops the reader first, so it is not left inside Receive on a socket
                        // that is about to close.
                        m_ReceiveThread.Abort();
                    }
                    m_ReceiveThread = null;
                    try
                    {
                        // Shutdown and Disconnect can fail on a socket the peer has already
                        // dropped; the SocketException is logged and Close still runs.
                        m_SocketSender.Shutdown(SocketShutdown.Both);
                        m_SocketSender.Disconnect(true);
                    }
                    catch (SocketException ex)
                    {
                        LogFile.Write("Message: " + ex.Message, LogFile.LogType.Important);
                    }
                    m_SocketSender.Close();
                    m_SocketSender = null;
                    LogFile.Write("Close Tcp.", LogFile.LogType.Important);
                }
            }
        }

        /// <summary>
        /// Sends one text command with CR LF appended and arms the reply timer. The reply list is
        /// replaced before the send, so the new reply never mixes with the old one. Exceptions,
        /// such as a null socket before OpenTcp, are logged and rethrown.
        /// </summary>
        private static void SendCommandByTcp(string command)
        {
            try
            {
                m_strSendData = command;
                m_SendData = Encoding.UTF8.GetBytes(command);
                m_receiveData = new List<byte>();
                LogFile.Write("Send: " + command, LogFile.LogType.NotImportant);

                byte[] bytBuffer = System.Text.Encoding.UTF8.GetBytes(m_strSendData + "\r\n");

                m_SocketSender.Send(bytBuffer);

                // Disabling and then enabling restarts the 10 s count from this send.
                DisableTimeoutTimer();
                m_TimeoutTimer.Enabled = true;

                // SA and DE waits are bounded by the receive loop rather than the timer; a command
                // containing R01 starts no reader, so it runs no timer either.
                if (command.StartsWith("DE ") || command.StartsWith("SA") || command.StartsWith("R01"))
                {
                    DisableTimeoutTimer();
                }

                // Each command gets its own reader; the reference to the previous thread is simply
                // replaced.
                if (!command.Contains("R01"))
                {
                    m_ReceiveThread = null;
                    m_ReceiveThread = new Thread(TcpDataReceived);
                    m_ReceiveThread.Start();
                }
            }
            catch (Exception e)
            {
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + e.Message, LogFile.LogType.Important);
                throw e;
            }
        }


        /// <summary>
        /// Same steps as the text overload, but the bytes go out as given and CR LF follows in a
        /// second Send; write lists and Retry use this overload. The UTF-8 text form drives all
        /// prefix checks.
        /// </summary>
        private static void SendCommandByTcp(byte[] command)
        {
            try
            {
                m_strSendData = Encoding.UTF8.GetString(command);
                m_SendData = new byte[command.Length];
                // A private copy, so Retry resends these bytes even if the caller later changes
                // its array.
                command.CopyTo(m_SendData, 0);

                m_receiveData = new List<byte>();
                LogFile.Write("Send: " + Encoding.UTF8.GetString(command), LogFile.LogType.NotImportant);

                m_SocketSender.Send(command);

                m_SocketSender.Send(Encoding.UTF8.GetBytes("\r\n"));

                DisableTimeoutTimer();
                m_TimeoutTimer.Enabled = true;

                // Unlike the text overload, ON is also exempt from the timer here.
                if (m_strSendData.StartsWith("DE ") || m_strSendData.StartsWith("SA") || m_strSendData.StartsWith("R01") || m_strSendData.StartsWith("ON"))
                {
                    DisableTimeoutTimer();
                }

                if (!m_strSendData.Contains("R01"))
                {
                    m_ReceiveThread = null;
                    m_ReceiveThread = new Thread(TcpDataReceived);
                    m_ReceiveThread.Start();
                }

            }
            catch (Exception e)
            {
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + e.Message, LogFile.LogType.Important);
                throw e;
            }
        }

        /// <summary>
        /// Decodes one RDMenu reply line into the matching block of m_T52MenuStruct. start and end
        /// are byte offsets of the line and of its CR LF in m_receiveData, and the 9 skipped bytes
        /// are the reply prefix, as long as RDMenu A plus a space. Returns false when the payload
        /// length differs from the struct size, so the caller can extend the line past a CR LF
        /// inside binary data. An ID that matches no case stores nothing and returns true.
        /// </summary>
        private static bool ExtractMenuFromData(int start, int end)
        {
            bool bFlag = true;
            // The menu ID is the second word of the sent command: RDMenu 7 gives 7. A command with
            // no second word throws IndexOutOfRangeException.
            uint iID = Convert.ToUInt32(m_strSendData.Split(' ')[1]);
            int iStructSize = 0;
            switch (iID)
            {
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_SETUP:
                    iStructSize = Marshal.SizeOf(typeof(MENU_SETUP_tParams));
                    // Example: for a 40-byte struct the line must span 49 bytes, 9 of prefix and
                    // 40 of data.
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Setup = (MENU_SETUP_tParams)Calculate.BytesToStruct(by_tmp, typeof(MENU_SETUP_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_READOUT:
                    iStructSize = Marshal.SizeOf(typeof(MENU_READOUT_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Readout = (MENU_READOUT_tParams)Calculate.BytesToStruct(by_tmp, typeof(MENU_READOUT_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_WEIGHING:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Weighing_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Weighing = (Menu_Weighing_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Weighing_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_COUNTING:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Counting_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Counting = (Menu_Counting_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Counting_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_CHECK:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Check_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Check = (Menu_Check_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Check_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_PERCENT:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Percent_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Percent = (Menu_Percent_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Percent_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_DYNAMIC:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Dynamic_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Dynamic = (Menu_Dynamic_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Dynamic_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_UNITS:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Units_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Units = (Menu_Units_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Units_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_GMP:
                    iStructSize = Marshal.SizeOf(typeof(Menu_GMP_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.GMP = (Menu_GMP_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_GMP_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_MENU_RS232_VOLUME:
                    // The six volume cases from here on share the Menu_RS232_tParams layout and
                    // differ only in the field they fill.
                    iStructSize = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.RS232MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_OPTION_RS232_VOLUME:
                    iStructSize = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.OptionRS232MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_USB_VOLUME:
                    iStructSize = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.USBMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_RS485_VOLUME:
                    iStructSize = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.RS485MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_ETHERNET_VOLUME:
                    iStructSize = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.EthernetMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break; 
                case (uint)T52MenuUtil.TID_Menu.TID_WIFI_VOLUME:
                    iStructSize = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.WIFIMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_RS232_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break; 
                case (uint)T52MenuUtil.TID_Menu.TID_PRINT_RS232:
                    // The print cases likewise all share Menu_Printing_tParams.
                    iStructSize = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.RS232PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_OPTION_PRINT_RS232:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.OptionRS232PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_PRINT_USB:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.USBPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_PRINT_RS485:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.RS485PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_PRINT_ETHERNET:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.EthernetPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_PRINT_WIFI:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.WIFIPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Printing_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
                case (uint)T52MenuUtil.TID_Menu.TID_ANALOG_OUTPUT:
                    iStructSize = Marshal.SizeOf(typeof(Menu_Analog_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Analog = (Menu_Analog_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_Analog_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }

                    break;
                case ((uint)T52MenuUtil.TID_Menu.TID_SDCARD):
                    iStructSize = Marshal.SizeOf(typeof(Menu_SDCARD_tParams));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.SDCard = (Menu_SDCARD_tParams)Calculate.BytesToStruct(by_tmp, typeof(Menu_SDCARD_tParams));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;

                case ((uint)T52MenuUtil.TID_Menu.TID_PRINT):
                    // Whole print-template block in one struct.
                    iStructSize = Marshal.SizeOf(typeof(PrintTemplate));
                    if (iStructSize == end - start - 9)
                    {
                        byte[] by_tmp = new byte[iStructSize];
                        Array.Copy(m_receiveData.ToArray(), start + 9, by_tmp, 0, iStructSize);
                        m_T52MenuStruct.Print = (PrintTemplate)Calculate.BytesToStruct(by_tmp, typeof(PrintTemplate));
                    }
                    else
                    {
                        bFlag = false;
                    }
                    break;
            }
            return bFlag;
        }

        /// <summary>
        /// Runs on its own thread for each command. It reads until the reply is complete, then
        /// splits the reply at CR LF and acts on each line. In single-command mode it only sets the
        /// flags the caller waits on, or retries. In list mode it stores data and sends the next
        /// list command itself, which starts the next reader. Errors end the thread and are
        /// reported through the main window.
        /// </summary>
        private static void TcpDataReceived()
        {
            string strCommand = string.Empty;
            // 4 KB per Receive call; longer replies arrive over several passes and are joined in
            // m_receiveData.
            byte[] bytData = new byte[1024 * 4];
            int bytes = 0;
            try
            {
                while (true)
                {

                    try
                    {
                        bytes = m_SocketSender.Receive(bytData);
                    }
                    catch (SocketException se)
                    {
                        // While SA or DE is pending, the 30 s receive timeout is treated as
                        // "still busy": the loop waits 1 s and listens again with no limit. Other
                        // socket errors end the operation.
                        if (m_strSendData.StartsWith("SA") || m_strSendData.StartsWith("DE "))
                        {
                            // Mono reports a receive timeout as WouldBlock.
                            if (se.SocketErrorCode != SocketError.TimedOut && se.SocketErrorCode != SocketError.WouldBlock)
                            {
                                throw;
                            }
                            LogFile.Write("Message: Wait for response.", LogFile.LogType.NotImportant);
                            Thread.Sleep(1000);
                            continue;
                        }
                        else
                        {
                            LogFile.Write("SocketException Message: " + se.Message, LogFile.LogType.NotImportant);
                            bytes = 0;
                        }
                        // Any other socket error, a connection reset or a timeout among them, ends
                        // the receive loop, so it cannot spin on an error that keeps repeating.
                        break;
                    }
                    catch
                    {
                        // Any other exception ends the read as if the peer had closed.
                        bytes = 0;
                    }
                    // Zero bytes means the peer closed the connection, or an error above; parsing
                    // then runs on whatever has arrived.
                    if (bytes == 0)
                    {
                        break;
                    }

                    // Only the bytes actually received are kept from the reused buffer.
                    byte[] data = new byte[bytes];
                    Array.Copy(bytData, 0, data, 0, bytes);
                    m_receiveData.AddRange(data);

                    bytes = 0;
                    LogFile.Write("----------------------------IPReceive: " + System.Text.Encoding.UTF8.GetString(data), LogFile.LogType.NotImportant);
                    if (m_strSendData.StartsWith("RDLib ") || m_strSendData.StartsWith("RDMemIdx"))
                    {
                        try
                        {
                            string strUnicode = System.Text.Encoding.UTF8.GetString(m_receiveData.ToArray());
                            if (strUnicode.EndsWith("RDLib A\r\n") || strUnicode.EndsWith("RDMemIdx A\r\n"))
                            {
                                break;
                            }
                            if (strUnicode.EndsWith("RDLib I\r\n") || strUnicode.EndsWith("RDMemIdx I\r\n"))
                            {
                                break;
                            }
                            else
                            {
                                if (m_strSendData.StartsWith("RDLib "))
                                {
                                    // Progress for RDLib: the two bytes after the last 8-byte
                                    // RDLib B prefix are read as a UInt16 in machine byte order,
                                    // once more than 12 bytes from that prefix have arrived.
                                    int iIndex = strUnicode.LastIndexOf("RDLib B ");
                                    if (iIndex != -1)
                                    {
                                        if (m_receiveData.Count > iIndex + 8 + 4)
                                        {
                                            int iBytesToSend = BitConverter.ToUInt16(m_receiveData.ToArray(), iIndex + 8);
                                            m_Frame.IncreaseWaittingBar(iBytesToSend);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception err)
                        {
                            // A parsing error here is shown in a dialog, and reading goes on.
                            MessageBox.Show(err.ToString());
                        }

                        // Keeps reading until one of the end lines above arrives.
                        continue;
                    }
                    else if (m_strSendData.StartsWith("RDMem "))
                    {
                        // The fourth word of the command is the byte count. Example: a count of
                        // 100 completes at 110 bytes, which is 8 for the RDMem A prefix, 100 of
                        // data and CR LF.
                        string strData = m_strSendData.Trim();
                        uint iBytesToRead = Convert.ToUInt32(strData.Split(' ')[3]);
                        // Counting bytes matters because the data itself may contain CR LF.
                        if (m_receiveData.Count == iBytesToRead + 8 + 2)
                        {
                            if (Encoding.UTF8.GetString(m_receiveData.ToArray()).EndsWith("\r\n"))
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Every other reply ends with the first chunk that leaves the buffer
                        // ending in CR LF.
                        if (Encoding.UTF8.GetString(m_receiveData.ToArray()).EndsWith("\r\n"))
                        {
                            break;
                        }
                    }
                }

                // First word of the command, used to match a reply of the form command A.
                if (m_strSendData.Contains(" "))
                {
                    strCommand = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                }
                else
                {
                    strCommand = m_strSendData;
                }


                // Only a reply ending in CR LF is parsed; otherwise the thread ends with no flag
                // set and no next send.
                if (m_receiveData.Count >= 2 && (m_receiveData[m_receiveData.Count - 2] == 13 && m_receiveData[m_receiveData.Count - 1] == 10))
                {
                    DisableTimeoutTimer();

                    // ISO-8859-1 maps each byte to one char, so string positions equal byte
                    // positions in m_receiveData; the binary copies below depend on this.
                    string strResult = Encoding.GetEncoding("ISO-8859-1").GetString(m_receiveData.ToArray());
                    // si_tmp is the start of the current line, ei_tmp its CR LF, and iOptionLength
                    // how far past si_tmp the next search starts, which is how a CR LF inside
                    // binary data is skipped.
                    int si_tmp = 0, ei_tmp = -1, iOptionLength = 0;
                    // When a record line has the wrong length, iOptionLength is set past the CR LF
                    // just found and the loop continues without moving si_tmp, so the line grows
                    // to the next CR LF. Example: a 138-byte RDLib B line whose data holds CR LF
                    // at offset 60 is first cut at 60, fails the length check, and is then taken
                    // up to 138.
                    while ((ei_tmp = strResult.IndexOf("\r\n", si_tmp + iOptionLength)) != -1)
                    {
                        // Line text as UTF-8, for matching only; the binary data is still copied
                        // from m_receiveData.
                        string strTmp = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(strResult.Substring(si_tmp, ei_tmp - si_tmp)));
                        iOptionLength = 0;
                        if (m_bIsSampleCommand)
                        {
                            // Drops the last two bytes of the buffer, the final CR LF, so RxData
                            // and RxByte return the bare reply.
                            m_receiveData.RemoveRange(m_receiveData.Count - 2, 2);
                            // A reply of the form command A is a success, for example I11 A for
                            // I11.
                            if (strTmp.Contains(strCommand + " A"))
                            {
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                            }
                            else if ((m_strSendData.Equals("PV") && strTmp.StartsWith("Sr ")) || (m_strSendData.Equals("ON") && strTmp.StartsWith("OK!")) || 
                                (m_strSendData.StartsWith("RDMID") && !strTmp.Equals("ES")) || (m_strSendData.StartsWith("RDSTRING") && !strTmp.Equals("ES")) || 
                                (m_strSendData.StartsWith("WRMID") && strTmp.Trim().StartsWith("OK")) || m_strSendData.StartsWith("WRSTRING") && strTmp.Trim().StartsWith("OK"))
                            {
                                // Commands whose success reply has another form: Sr for PV, OK!
                                // for ON, anything but ES for the reads, OK for the writes.
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                            }
                            else if (strTmp.Equals("EL"))
                            {
                                // EL stops parsing at once; IsConnect sees it through RxData and
                                // reports no connection.
                                m_bIsDataReceived = true;
                                m_iRetryCounter = 0;
                                return;
                            }
                            else
                            {
                                // Any other line counts as a failed reply, and the command is
                                // resent.
                                Retry();
                            }
                        }
                        else
                        {
                            switch (m_iCommandListType)
                            {
                                // Read list.
                                case 1:
                                    if (m_strSendData.Equals("ON") && strTmp.StartsWith("OK!") ||
                                        (strTmp.Trim().StartsWith("RDLib A") || strTmp.Trim().StartsWith("RDMemIdx A") || strTmp.Trim().StartsWith("I11 A")))
                                    {
                                        // A handshake or end-of-block reply finishes the current
                                        // command, so the next read command goes out.
                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                    }
                                    else if (strTmp.Trim().StartsWith("RDLib B"))
                                    {
                                        // Record size by read type; for any other type it stays 0,
                                        // and the record added below gets an empty array.
                                        int iRecordStructLength = 0;

                                        switch (m_iReadType)
                                        {
                                            case 1:
                                                iRecordStructLength = Marshal.SizeOf(typeof(WEIGHINGLIB_tParam));
                                                break;
                                            case 2:
                                                iRecordStructLength = Marshal.SizeOf(typeof(COUNTINGLIB_tParam));
                                                break;
                                            case 3:
                                                iRecordStructLength = Marshal.SizeOf(typeof(CHECKLIB_tParam));
                                                break;
                                            case 4:
                                                iRecordStructLength = Marshal.SizeOf(typeof(USERLIB_tParam));
                                                break;
                                        }
                                        // A record line is the 8-byte prefix, the 2 bytes read for
                                        // progress, and exactly 128 bytes of data; only
                                        // iRecordStructLength bytes from the start of that data
                                        // are copied.
                                        if ((ei_tmp - si_tmp - 8 - 2) == 128)
                                        {
                                            byte[] by_tmp = new byte[iRecordStructLength];
                                            Array.Copy(m_receiveData.ToArray(), si_tmp + 8 + 2, by_tmp, 0, iRecordStructLength);
                                            // Records are numbered from 1 in arrival order; no
                                            // next command is sent here, because that waits for
                                            // the RDLib A line.
                                            m_T52LibraryList.Add(new LibraryVO(m_iReadType, m_T52LibraryList.Count + 1, ref by_tmp));
                                        }
                                        else
                                        {
                                            iOptionLength = ei_tmp - si_tmp + 2;
                                            continue;
                                        }
                                    }
                                    else if (strTmp.Trim().StartsWith("RDMemIdx B"))
                                    {

                                        int iRecordStructLength = Marshal.SizeOf(typeof(File_tParams));
                                        // Index lines are an 11-byte prefix, as long as RDMemIdx B
                                        // plus a space, followed by 20 bytes.
                                        if ((ei_tmp - si_tmp - 11) == 20)
                                        {
                                            byte[] by_tmp = new byte[iRecordStructLength];
                                            Array.Copy(m_receiveData.ToArray(), si_tmp + 11, by_tmp, 0, iRecordStructLength);
                                            m_T52Edit1List.Add(new EditVO(ref by_tmp));
                                        }
                                        else
                                        {
                                            iOptionLength = ei_tmp - si_tmp + 2;
                                            continue;
                                        }
                                    }
                                    else if (strTmp.Trim().StartsWith("RDMem A"))
                                    {
                                        string strData = m_strSendData.Trim();
                                        uint iBytesToRead = Convert.ToUInt32(strData.Split(' ')[3]);
                                        // The payload after the 8-byte prefix must match the count
                                        // given in the command's fourth word.
                                        if (iBytesToRead == ei_tmp - si_tmp - 8)
                                        {
                                            byte[] by_tmp = new byte[iBytesToRead];
                                            Array.Copy(m_receiveData.ToArray(), si_tmp + 8, by_tmp, 0, iBytesToRead);
                                            m_T52Edit2List.AddRange(by_tmp);
                                        }
                                        else
                                        {
                                            iOptionLength = ei_tmp - si_tmp + 2;
                                            continue;
                                        }

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                    }
                                    else if (strTmp.Trim().StartsWith("RDAD"))
                                    {
                                        int iRecordStructLength = Marshal.SizeOf(typeof(APP_ALIBI_tData));
                                        // A 7-byte prefix, then exactly one APP_ALIBI_tData.
                                        if ((ei_tmp - si_tmp - 7) == iRecordStructLength)
                                        {
                                            byte[] by_tmp = new byte[iRecordStructLength];
                                            Array.Copy(m_receiveData.ToArray(), si_tmp + 7, by_tmp, 0, iRecordStructLength);
                                            m_T52LibraryList.Add(new LibraryVO(m_iReadType, m_T52LibraryList.Count + 1, ref by_tmp));
                                        }
                                        else
                                        {
                                            iOptionLength = ei_tmp - si_tmp + 2;
                                            continue;
                                        }

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                    }
                                    else if (strTmp.Trim().StartsWith("RDMenu A"))
                                    {
                                        // A false result means a wrong length, which is handled
                                        // like the record cases above.
                                        if (!ExtractMenuFromData(si_tmp, ei_tmp))
                                        {
                                            iOptionLength = ei_tmp - si_tmp + 2;
                                            continue;
                                        }

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                    }
                                    else if ((m_strSendData.StartsWith("RDMID") && !strTmp.Equals("ES")) || (m_strSendData.StartsWith("RDSTRING") && !strTmp.Equals("ES")) ||
                                        (m_strSendData.StartsWith("RDVALUE") && !strTmp.Equals("ES")))
                                    {
                                        // The key is the MID name for the number after the first
                                        // space of the command.
                                        string strID = m_strSendData.Substring(m_strSendData.IndexOf(' ') + 1);
                                        m_dicCommandResult.Add(T52MenuUtil.GetMIDName(Convert.ToUInt32(strID)), strTmp.Replace("\"", ""));

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                    }
                                    else if (m_strSendData.StartsWith("DATETIME"))
                                    {
                                        string strID = m_strSendData.Substring(m_strSendData.IndexOf(' ') + 1);
                                        // The key is the raw text after the first space of the
                                        // command.
                                        m_dicCommandResult.Add(strID, strTmp.Replace("\"", ""));

                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendReadCommandList();
                                    }
                                    else
                                    {
                                        // Anything else, ES included, counts as a failed reply.
                                        Retry();
                                    }
                                    break;
                                // Write list: any of these acknowledgments sends the next write
                                // command.
                                case 2:
                                    if (strTmp.Trim().StartsWith("I11 A") || (m_strSendData.Equals("ON") && strTmp.StartsWith("OK!")) ||
                                        strTmp.Trim().StartsWith("WRLib A") || strTmp.Trim().StartsWith("DE A") || strTmp.Trim().StartsWith("WRMenu A") || strTmp.Trim().StartsWith("DATETIME A") ||
                                        (m_strSendData.StartsWith("WRMID") && strTmp.Trim().StartsWith("OK")) || (m_strSendData.StartsWith("WRSTRING") && strTmp.Trim().StartsWith("OK")) || m_strSendData.StartsWith("WRVALUE") && strTmp.Trim().StartsWith("OK"))
                                    {
                                        m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                                        SendWriteCommandList();
                                    }
                                    else
                                    {
                                        Retry();
                                    }
                                    break;
                            }
                        }
                        // The next line starts after this CR LF.
                        si_tmp = ei_tmp + 2;
                    }
                }
            }
            catch (InvalidOperationException e)
            {
                // An InvalidOperationException ends the operation quietly: the window is unlocked
                // without a message.
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + e.Message, LogFile.LogType.Important);
                if (m_Frame != null)
                {

                    m_Frame.Invoke((MethodInvoker)delegate()
                    {
                        m_Frame.Unlock();
                        m_Frame.UndisplayWaittingBar();
                    });
                }
            }
            catch (Exception e)
            {
                // Any other error, including UserException from Retry, is shown in a dialog before
                // the window is unlocked.
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + e.Message, LogFile.LogType.Important);
                if (m_Frame != null)
                {
                    m_Frame.Invoke((MethodInvoker)delegate()
                    {
                        // Invoke blocks this thread until the user closes the dialog.
                        if (MessageBox.Show(e.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            m_Frame.Unlock();
                            m_Frame.UndisplayWaittingBar();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Called by the receive thread on a bad reply. Below the limit it waits 0.5 s and resends
        /// the stored bytes, which starts a new reader. Past the limit it resets the counter, stops
        /// the timer and sets m_bIsTimeout; in single-command mode the waiting caller sees that
        /// flag.
        /// </summary>
        private static void Retry()
        {
            m_iRetryCounter++;
            LogFile.Write("Retry Counter: " + m_iRetryCounter, LogFile.LogType.Important);
            if (m_iRetryCounter > c_iMaxRetryNumber)
            {
                m_iRetryCounter = 0;
                DisableTimeoutTimer();
                m_bIsTimeout = true;
                Language.ChangeUILanguage();
                if (!m_bIsSampleCommand)
                {
                    // Thrown on the receive thread, where the general catch of TcpDataReceived
                    // shows it.
                    throw new UserException("H03003");
                }
            }
            else
            {
                Thread.Sleep(500);
                SendCommandByTcp(m_SendData);
            }
        }

        /// <summary>
        /// Sends one command and blocks until its reply is accepted. InitializeComponent first
        /// clears all shared lists and results, so any list operation's gathered data is lost. The
        /// loop spins without sleeping until the reader sets m_bIsDataReceived, or throws
        /// UserException H03002 once the timer or Retry sets m_bIsTimeout. Read the reply
        /// afterwards through RxData or RxByte.
        /// </summary>
        public static void SentCommand(string command)
        {
            InitializeComponent();
            m_bIsSampleCommand = true;
            SendCommandByTcp(command);

            do
            {
                if (m_bIsTimeout)
                {
                    m_TimeoutTimer.Stop();
                    Language.ChangeUILanguage();
                    throw new UserException("H03002");
                }
            } while (!m_bIsDataReceived);

            m_TimeoutTimer.Stop();
        }

        /// <summary>
        /// Checks the link by sending ON. Returns false when the reply starts with EL or when the
        /// send, the wait or the timeout throws; any other reply counts as connected.
        /// </summary>
        public static bool IsConnect()
        {
            try
            {
                // SentCommand resets this to 0 through InitializeComponent; either value is below
                // 2, so a timeout only sets the flag.
                m_iUnlockCount = 1;
                SentCommand("ON");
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
        /// Starts a list operation: clears the cancel flag, switches to list mode and sends I11.
        /// The I11 A reply makes the reader send the first read command (type 1) or write command
        /// (type 2), so CommandListType, the list and ReadType must be set before this.
        /// m_iUnlockCount 2 makes a timeout abort the reader and show an error. The command index
        /// is not reset here; Initialize resets it.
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
            // A new list on each run, so records from an earlier read are dropped.
            m_T52LibraryList = new List<LibraryVO>();
            m_iUnlockCount = 2;
            SendCommandByTcp("I11");
        }

        /// <summary>
        /// Called on the receive thread after each good write reply. After the last entry, or once
        /// cancelled, it sends R01, which starts no reader and no timer. It then reports on the UI
        /// thread: a success dialog unless cancelled, followed by unlocking the window.
        /// </summary>
        private static void SendWriteCommandList()
        {
            // The progress bar receives this index when the next answer arrives.
            if (!m_bCancelOperation && m_iCommandListIndex < m_lstWriteCommandList.Count)
            {
                // Counted before the send: the reply may come back on the new receive thread
                // before this thread goes on.
                m_iCommandListIndex++;
                SendCommandByTcp(m_lstWriteCommandList[m_iCommandListIndex - 1]);
            }
            else
            {
                DisableTimeoutTimer();
                SendCommandByTcp("R01");
                Language.ChangeUILanguage();
                m_Frame.Invoke((MethodInvoker)delegate()
                {
                    m_Frame.UndisplayWaittingBar();
                    if (!m_bCancelOperation)
                    {
                        MessageBox.Show(UserMessage.H02009, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    m_Frame.Unlock();
                });
            }
        }

        /// <summary>
        /// Runs on its own thread after a print read and reads every other print template, one
        /// command at a time in single-command mode. Template IDs run from the current one plus 1,
        /// wrapping modulo the number of TID_PrintTemplate names, until they come back to the
        /// current one. Example: with 4 names and current ID 2 it reads 3, 0 and 1. Any failure
        /// shows H02034 and stops.
        /// </summary>
        private static void SendOtherTemplatePrintCommandList()
        {
            uint iStartTemplateID = m_T52MenuPrint.PrintTemplate;
            uint iTemplateID = (iStartTemplateID + 1) % (uint)Enum.GetNames(typeof(T52MenuUtil.TID_PrintTemplate)).Length;
            while (iStartTemplateID != iTemplateID)
            {
                List<string> scl_tmp = T52MenuUtil.GetOtherPrintReadCommandList(1, iTemplateID, iStartTemplateID);
                List<uint> sl_results = new List<uint>();
                foreach (string s_tmp in scl_tmp)
                {
                    if (m_bCancelOperation)
                    {
                        m_Frame.UndisplayWaittingBar();
                        m_Frame.Unlock();
                        return;
                    }
                    // The progress bar shows the count before this command.
                    m_Frame.IncreaseWaittingBar(m_iCommandListIndex);
                    m_iCommandListIndex++;

                    // Reset for each command, with single-command mode and a soft timeout, so this
                    // thread can wait on the flags itself.
                    m_bIsDataReceived = false;
                    m_bIsSampleCommand = true;
                    m_iUnlockCount = 1;
                    SendCommandByTcp(s_tmp);
                    // Spins until the reader accepts the reply or a timeout is flagged; unlike
                    // SentCommand it does not call InitializeComponent, so the print results
                    // gathered so far remain.
                    do
                    {
                        if (m_bIsTimeout)
                        {
                            m_TimeoutTimer.Stop();
                            Language.ChangeUILanguage();
                            m_Frame.Invoke((MethodInvoker)delegate()
                            {
                                if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                                {
                                    m_Frame.P1AfterRead();
                                    m_Frame.Unlock();
                                }
                            });
                            return;
                        }
                    } while (!m_bIsDataReceived);

                    m_TimeoutTimer.Stop();

                    // The reply must be ES (error), OK, or a number. A non-numeric reply is
                    // treated as a failed read.
                    string strTmp = RxData;
                    {
                        // OK is accepted but adds no value; an accepted number is 0 to 1000, and a
                        // larger or non-numeric reply fails the read just as ES does.
                        if (!strTmp.Equals("ES"))
                        {
                            if (!strTmp.Equals("OK"))
                            {
                                uint iValue;
                                if (!uint.TryParse(strTmp, out iValue) || iValue > 1000)
                                {
                                    m_Frame.Invoke((MethodInvoker)delegate()
                                    {
                                        if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                                        {
                                            m_Frame.P1AfterRead();
                                            m_Frame.Unlock();
                                        }
                                    });
                                    return;
                                }
                                else
                                {
                                    // Values are kept in command order.
                                    sl_results.Add(Convert.ToUInt32(strTmp));
                                }
                            }
                        }
                        else
                        {
                            m_Frame.Invoke((MethodInvoker)delegate()
                            {
                                if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                                {
                                    m_Frame.P1AfterRead();
                                    m_Frame.Unlock();
                                }
                            });
                            return;
                        }
                    }
                }
                // Results for this template only; a template whose replies were all OK gets an
                // empty list.
                T52MenuUtil.SetResultList2T52OtherPrintTemplate(m_T52MenuPrint, iTemplateID, sl_results);

                iTemplateID = iTemplateID + 1;
                iTemplateID = iTemplateID % (uint)Enum.GetNames(typeof(T52MenuUtil.TID_PrintTemplate)).Length;
            }
            // On the UI thread the print screen is filled only when the read type is Print, and
            // the window is unlocked after the success dialog.
            m_Frame.Invoke((MethodInvoker)delegate()
           {
               if (m_iReadType == (int)MainFrame.EQueryType.Print)
               {
                   m_Frame.PrintVO2P1Screen(m_T52MenuPrint);
               }
               m_Frame.P1AfterRead();


               if (MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
               {
                   m_Frame.Unlock();
               }
           });
        }

        /// <summary>
        /// Called on the receive thread after each completed read command, and through the I11 A
        /// reply for the first one. While commands remain and no cancel is set, it sends the next
        /// one. Otherwise it stops the timer and hands the gathered results to the window on the UI
        /// thread according to the read type.
        /// </summary>
        private static void SendReadCommandList()
        {
            if (!m_bCancelOperation && m_iCommandListIndex < m_lstReadCommandList.Count)
            {
                // Counted before the send: the reply may come back on the new receive thread
                // before this thread goes on.
                m_iCommandListIndex++;
                SendCommandByTcp(m_lstReadCommandList[m_iCommandListIndex - 1]);
            }
            else
            {
                DisableTimeoutTimer();
                LogFile.Write("Note: Read End.", LogFile.LogType.NotImportant);
                // The reply buffer is dropped; RxData and RxByte throw until the next send.
                m_receiveData = null;
                m_Frame.Invoke((MethodInvoker)delegate()
                {
                    switch (m_iReadType)
                    {
                        // Library1 to Library3 are converted through ConvertT52LibraryList and
                        // shown on their own screen unless cancelled; LibraryAfterRead runs either
                        // way.
                        case (int)MainFrame.EQueryType.Library1:
                            if (!m_bCancelOperation)
                            {
                                T52MenuUtil.ConvertT52LibraryList((int)MainFrame.EQueryType.Library1, ref m_T52LibraryList);
                                m_Frame.LibraryList2P1Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead((int)MainFrame.EQueryType.Library1);
                            break;
                        case (int)MainFrame.EQueryType.Library2:
                            if (!m_bCancelOperation)
                            {
                                T52MenuUtil.ConvertT52LibraryList((int)MainFrame.EQueryType.Library2, ref m_T52LibraryList);
                                m_Frame.LibraryList2P2Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead((int)MainFrame.EQueryType.Library2);
                            break;
                        case (int)MainFrame.EQueryType.Library3:
                            if (!m_bCancelOperation)
                            {
                                T52MenuUtil.ConvertT52LibraryList((int)MainFrame.EQueryType.Library3, ref m_T52LibraryList);
                                m_Frame.LibraryList2P3Screen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead((int)MainFrame.EQueryType.Library3);
                            break;
                        case (int)MainFrame.EQueryType.Library4:
                            if (!m_bCancelOperation)
                            {
                                // With AdminCheck set, the records go to a login window, shown
                                // only when at least one record was read; return skips
                                // LibraryAfterRead, the dialog and Unlock below.
                                if (m_bAdminCheck)
                                {
                                    LoginFrame login = new LoginFrame(m_Frame, m_iWriteType, m_T52LibraryList);
                                    if (m_T52LibraryList.Count > 0)
                                    {
                                        login.Show();
                                    }
                                    
                                    return;
                                }
                                else
                                {
                                    T52MenuUtil.ConvertT52LibraryList((int)MainFrame.EQueryType.Library4, ref m_T52LibraryList);
                                    m_Frame.LibraryList2P4Screen(m_T52LibraryList);
                                }
                            }
                            m_Frame.LibraryAfterRead((int)MainFrame.EQueryType.Library4);
                            break;
                        case (int)MainFrame.EQueryType.Library5:
                            if (!m_bCancelOperation)
                            {
                                // Library5 records, from RDAD replies, are shown without
                                // conversion.
                                m_Frame.LibraryList2AlibiScreen(m_T52LibraryList);
                            }
                            m_Frame.LibraryAfterRead((int)MainFrame.EQueryType.Library5);
                            break;
                        case (int)MainFrame.EQueryType.Menu:
                            if (!m_bCancelOperation)
                            {
                                // Merges the binary menu blocks, the named text results and the
                                // option state into m_T52Menu.
                                T52MenuUtil.SetResultList2T52MenuVO(m_T52MenuStruct, m_dicCommandResult, m_T52Menu, m_iOptionState);
                                m_Frame.VO2Screen(m_T52Menu);
                                m_Frame.AfterRead();
                            }
                            else
                            {
                                m_Frame.UndisplayWaittingBar();
                            }
                            break;
                        case (int)MainFrame.EQueryType.Print:
                            if (!m_bCancelOperation)
                            {
                                // A print read only stores its results here; the template thread
                                // started below fills the screen.
                                T52MenuUtil.SetResultList2T52MenuPrintVO(m_dicCommandResult, m_T52MenuPrint, 1);
                            }
                            else
                            {
                                m_Frame.UndisplayWaittingBar();
                            }
                            break;
                        case (int)MainFrame.EQueryType.Editable:
                            if (!m_bCancelOperation)
                            {
                                // An editable read opens the edit window with the index records;
                                // return skips the dialog and Unlock.
                                m_Frame.LibraryAfterRead(6);
                                EditableFrame ef = new EditableFrame(m_Frame, m_T52Edit1List);
                                ef.Show();
                                return;
                            }
                            break;

                        // Read type 9 shows the raw bytes joined from RDMem A replies.
                        case 9:
                            if (!m_bCancelOperation)
                            {
                                m_Frame.LibraryList2EditScreen(m_T52Edit2List);
                            }
                            m_Frame.LibraryAfterRead(7);
                            break;
                    }

                    if (!m_bCancelOperation)
                    {
                        // A print read continues on m_TemplateThread, which shows the success
                        // dialog and unlocks the window itself.
                        if (m_iReadType == (int)MainFrame.EQueryType.Print)
                        {
                            m_TemplateThread = new Thread(SendOtherTemplatePrintCommandList);
                            m_TemplateThread.Start();
                            return;
                        }
                        MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Reached after a cancel, or after the success dialog has been closed.
                    m_Frame.Unlock();
                });
            }
        }

        /// <summary>
        /// Creates the 10 s reply timer, disabled, with AutoReset on. It must run before any send,
        /// because SendCommandByTcp sets Enabled on the timer. Elapsed is raised on a thread-pool
        /// thread, not on the UI thread. A second call disables the old timer and creates a new
        /// one.
        /// </summary>
        public static void FirstInitializeComponent()
        {
            DisableTimeoutTimer();
            m_TimeoutTimer = new System.Timers.Timer();
            m_TimeoutTimer.Interval = c_iTimeoutInterval;
            m_TimeoutTimer.Elapsed += new ElapsedEventHandler(TimeoutTimerElapsed);
            m_TimeoutTimer.AutoReset = true;
            m_TimeoutTimer.Enabled = false;
        }

        /// <summary>
        /// Resets every per-operation field: flags, counters, command lists, list type, read and
        /// write types and all result containers. It leaves the socket, the timer, the window,
        /// m_receiveData and the option state as they are.
        /// </summary>
        public static void InitializeComponent()
        {

            m_strSendData = string.Empty;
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


            m_bAdminCheck = false;
            m_iReadType = 0;
            m_iWriteType = 0;
        }

        /// <summary>
        /// Starts a new operation: clears the shared state, then sets the window used for all UI
        /// calls.
        /// </summary>
        public static void Initialize(MainFrame mainFrame)
        {
            InitializeComponent();
            m_Frame = mainFrame;
        }

        /// <summary>
        /// Does nothing when the timer has not been created or is already off.
        /// </summary>
        private static void DisableTimeoutTimer()
        {
            if (m_TimeoutTimer != null)
            {
                if (m_TimeoutTimer.Enabled)
                {
                    m_TimeoutTimer.Enabled = false;
                    m_TimeoutTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Called when no accepted reply came within 10 s. For single-command work (m_iUnlockCount
        /// below 2) it only sets m_bIsTimeout for the spinning caller. For list work it stops the
        /// reader and reports H03002 through the catch below: it logs, hides the progress bar,
        /// shows the message on the UI thread and unlocks after OK.
        /// </summary>
        private static void TimeoutTimerElapsed(object sender, ElapsedEventArgs e)
        {
            if (m_iUnlockCount < 2)
            {
                m_bIsTimeout = true;
                DisableTimeoutTimer();
                return;
            }

            try
            {
                DisableTimeoutTimer();
                Language.ChangeUILanguage();

                // Join waits until the aborted reader has ended before the error is shown.
                if (m_ReceiveThread != null)
                {
                    m_ReceiveThread.Abort();
                    m_ReceiveThread.Join();
                    m_ReceiveThread = null;
                }

                // Thrown only to reach the shared reporting path in the catch.
                throw new UserException("H03002");
            }
            catch (Exception err)
            {
                Language.ChangeUILanguage();
                LogFile.Write("Message: " + err.Message, LogFile.LogType.Important);

                if (m_Frame != null)
                {
                    m_Frame.Invoke((MethodInvoker)delegate()
                    {
                        m_Frame.UndisplayWaittingBar();
                        if (MessageBox.Show(err.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            m_Frame.Unlock();
                        }
                    });
                }
            }
        }
    }
}
