/*
 * Runs a line-based TCP conversation with a device from static state. Each command goes out as
 * UTF-8 text ending in CRLF, a fresh receive thread collects the reply until it ends in CRLF (or
 * END plus CRLF for RD reads), and a 10-second timer guards the wait. Replies are judged in one of
 * two modes chosen by m_bIsSampleCommand. SentCommand and the template readers send one command
 * and spin until the receive thread sets m_bIsDataReceived. UnlockBalance instead starts an
 * unattended chain, in which the read or write handler sends the next command-list entry whenever
 * a reply is acknowledged. Read results collect in a dictionary and a library list and are pushed
 * into the menu objects and onto MainFrame through Invoke when the list runs out.
 * FirstInitializeComponent must create the timer and OpenTcp must connect before any send, and
 * Initialize clears the session, so CommandList and the type properties are set after it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using AlneBex.Files;
using R71Mate.UserMessages;
using R71Mate.Files;
using R71Mate.Entities;

namespace R71Mate.Entities {
    /// <summary>
    /// Every member is static, so there is one connection and one command session at a time, and
    /// the caller's thread, the receive threads, the template thread and the timer thread all read
    /// and write the same fields without locks.
    /// </summary>
    public class TcpBalance {
        /// <summary>
        /// Retry resends a rejected command at most this many times in a row before giving up.
        /// </summary>
        private static readonly int c_iMaxRetryNumber       = 10;
        /// <summary>
        /// Timer interval in milliseconds: a reply has 10 s from each send before
        /// TimeoutTimerElapsed runs.
        /// </summary>
        private static readonly int c_iTimeoutInterval      = 10000;

        /// <summary>
        /// Created by InitializeTcpClient or OpenTcp and set back to null by CloseTcp;
        /// SendCommandByTcp and the receive threads use it directly, so a command can only be sent
        /// after OpenTcp.
        /// </summary>
        private static Socket m_SocketSender                = null;
        private static IPEndPoint m_ServerEndPoint          = null;
        /// <summary>
        /// Built once by FirstInitializeComponent; SendCommandByTcp and SentCommand dereference it,
        /// so that call has to come before any command is sent.
        /// </summary>
        private static System.Timers.Timer m_TimeoutTimer   = null;

        /// <summary>
        /// The command every reply is judged against; also what Retry resends.
        /// </summary>
        private static string m_strSendData                 = string.Empty;
        /// <summary>
        /// The receive thread appends chunks here, then replaces the text with one cleaned line;
        /// SendCommandByTcp empties it before each send.
        /// </summary>
        private static string m_strReceiveData              = string.Empty;
        private static List<string> m_lstReceiveDataList    = new List<string>();
        private static string m_strRxCmd                    = string.Empty;
        private static string m_strRxData                   = string.Empty;

        /// <summary>
        /// Consecutive resends of the current command; every accepted reply sets it back to 0.
        /// </summary>
        private static int m_iRetryCounter                  = 0;
        /// <summary>
        /// Raised by the receive thread when a reply is accepted; SentCommand and the template
        /// readers spin on it, and only InitializeComponent and the template readers lower it
        /// again.
        /// </summary>
        private static bool m_bIsDataReceived               = false;
        /// <summary>
        /// Raised by TimeoutTimerElapsed when m_iUnlockCount is below 2, and by Retry when resends
        /// run out; the waiting loops turn it into an error.
        /// </summary>
        private static bool m_bIsTimeout                    = false;
        /// <summary>
        /// True selects the single-command acceptance rules in TcpDataReceived, with Retry on
        /// anything else; false selects list mode, where replies are forwarded to the read or write
        /// handler.
        /// </summary>
        private static bool m_bIsSampleCommand              = false;

        private static MainFrame m_Frame                    = null;

        /// <summary>
        /// Number of received RD chunks that contained ID:, fed to the read progress bar.
        /// </summary>
        private static int m_iProgressCount                 = 0;
        /// <summary>
        /// When true, RD sends skip the reading display, and read type 11 hands the records to a
        /// LoginFrame instead of library screen 7.
        /// </summary>
        private static bool m_bAdminCheck                   = false;

        /// <summary>
        /// Commands sent in order by SendReadCommandList or SendWriteCommandList;
        /// m_iCommandListIndex is how many of them have already gone out.
        /// </summary>
        private static List<string> m_lstCommandList        = new List<string>();
        private static int m_iCommandListIndex              = 0;
        /// <summary>
        /// 0 after InitializeComponent, 1 from IsConnect, 2 from UnlockBalance. At 2 an XP0000 A
        /// reply starts the list and every list-mode reply reaches the handlers; below 2 a timeout
        /// only raises m_bIsTimeout.
        /// </summary>
        private static int m_iUnlockCount                   = 0;

        /// <summary>
        /// The thread reading the reply to the last send; each send repoints this field to a new
        /// thread, and CloseTcp or a list-mode timeout aborts it.
        /// </summary>
        private static Thread m_ReceiveThread               = null;
        /// <summary>
        /// Runs SendOtherTemplatePrintCommandList after a print read (read types 1 to 3); a
        /// list-mode timeout aborts it.
        /// </summary>
        private static Thread m_TemplateThread              = null;

        public static string SendData {
            get { return m_strSendData; }
        }

        public static string ReceiveData {
            get { return m_strReceiveData; }
        }

        public static List<string> ReceiveDataList {
            get { return m_lstReceiveDataList; }
        }

        public static string RxCmd {
            get {
                // Everything before the first space, e.g. XP0000 from "XP0000 A". For a reply with
                // no space, such as ES, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                m_strRxCmd = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));
                return m_strRxCmd;
            }
        }

        public static string RxData {
            get { 
                // Drops the first two space-separated words and all quotes: XP1234 A "15" gives
                // 15. Where no space is left, IndexOf gives -1, the +1 makes it 0 and the text
                // stays whole, so ES or OK pass through unchanged.
                m_strRxData = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);
                m_strRxData = m_strRxData.Substring(m_strRxData.IndexOf(' ') + 1);
                m_strRxData = m_strRxData.Replace("\"", "").Trim();
                return m_strRxData;
            }
        }

        /// <summary>
        /// Every UI update in this class goes through this form with Invoke, which runs the
        /// delegate on the UI thread and blocks the calling thread until it returns, including any
        /// message box shown inside it.
        /// </summary>
        public static MainFrame Frame {
            set { m_Frame = value; }
        }

        /// <summary>
        /// Replaced wholesale; InitializeComponent also swaps in an empty list, so it has to be set
        /// after Initialize and before UnlockBalance.
        /// </summary>
        public static List<string> CommandList {
            set { m_lstCommandList = value; }
        }

        /// <summary>
        /// 1 routes list-mode replies to UpdateReadCommandData and 2 to UpdateWriteCommandData; any
        /// other value leaves them unhandled.
        /// </summary>
        private static int m_iCommandListType               = 0;
        /// <summary>
        /// Read results, keyed by MID name, H/F parameter, command word or MID number. Entries are
        /// added with Add, so a repeated key in one session throws ArgumentException until
        /// InitializeComponent renews the dictionary.
        /// </summary>
        private static Dictionary<string, string> m_dicCommandResult    = new Dictionary<string, string>();

        public static int CommandListType {
            get { return m_iCommandListType; }
            set { m_iCommandListType = value; }
        }

        /// <summary>
        /// Targets for read results; InitializeComponent replaces all three, and UnlockBalance
        /// replaces the library list and any menu object that is null.
        /// </summary>
        private static R71MenuVO m_R71Menu                  = new R71MenuVO();
        private static MenuPrintVO m_R71MenuPrint           = new MenuPrintVO();
        private static List<LibraryVO> m_R71LibraryList     = new List<LibraryVO>();
        /// <summary>
        /// Chooses what SendReadCommandList does with the results at the end of a read: 0 is the
        /// menu, 1 to 3 are print settings followed by a template thread, 5 to 10 are library lists
        /// 1 to 6, and 11 is library 7 or the login form.
        /// </summary>
        private static int m_iReadType                      = 0;
        private static int m_iWriteType                     = 0;
        /// <summary>
        /// Passed through to SetResultList2R71MenuVO when read type 0 finishes.
        /// </summary>
        private static int m_iOptionState                   = 0;

        public static R71MenuVO R71Menu {
            get { return m_R71Menu; }
            set { m_R71Menu = value; }
        }

        public static MenuPrintVO R71MenuPrint {
            get { return m_R71MenuPrint; }
            set { m_R71MenuPrint = value; }
        }

        public static List<LibraryVO> R71LibraryList {
            get { return m_R71LibraryList; }
            set { m_R71LibraryList = value; }
        }

        public static int ReadType {
            get { return m_iReadType; }
            set { m_iReadType = value; }
        }

        public static int OptionState {
            get { return m_iOptionState; }
            set { m_iOptionState = value; }
        }

        public static bool AdminCheck {
            get { return m_bAdminCheck; }
            set { m_bAdminCheck = value; }
        }

        public static int WriteType {
            get { return m_iWriteType; }
            set { m_iWriteType = value; }
        }


        /// <summary>
        /// 初始化TCP,不建立連接
        /// </summary>
        public static void InitializeTcpClient() {
            // Prepares the endpoint and an unconnected IPv4 stream socket from TcpIpPort after
            // closing any live one; a malformed address or port throws from Parse or ToInt32,
            // which is logged and rethrown.
            try {
                CloseTcp();
                // CloseTcp sets the field to null only for a socket that was connected or bound,
                // so this test also covers a leftover socket that never connected.
                if (m_SocketSender == null || m_SocketSender.Connected == false) {
                    LogFile.Write("Config Tcp.", 1);
                    m_ServerEndPoint = new IPEndPoint(IPAddress.Parse(TcpIpPort.IpAddress),
                                                      Convert.ToInt32(TcpIpPort.Port));
                    m_SocketSender = new Socket(AddressFamily.InterNetwork,
                                                SocketType.Stream,
                                                ProtocolType.Tcp);
                    // Send and Receive give up after 30 s; TcpDataReceived relies on this to wake
                    // up during long SA and DE operations and keep waiting in steps.
                    m_SocketSender.SendTimeout      = 30000;
                    m_SocketSender.ReceiveTimeout   = 30000;
                }
            } catch (Exception ex) {
                    Language.ChangeUILanguage();
                LogFile.Write("Message: " + ex.Message, 1);
                throw ex;
            }
        }

        /// <summary>
        /// 生成tcp連接
        /// </summary>
        public static void OpenTcp() {
            // Same setup as InitializeTcpClient, followed by a blocking Connect. There is no
            // handler here, so a refused or unreachable endpoint throws SocketException to the
            // caller, and the old socket has already been closed.
            CloseTcp();
            if (m_SocketSender == null || m_SocketSender.Connected == false) {
                m_ServerEndPoint = new IPEndPoint(IPAddress.Parse(TcpIpPort.IpAddress), 
                                                  Convert.ToInt32(TcpIpPort.Port));
                m_SocketSender = new Socket(AddressFamily.InterNetwork,
                                            SocketType.Stream,
                                            ProtocolType.Tcp);
                m_SocketSender.SendTimeout      = 30000;
                m_SocketSender.ReceiveTimeout   = 30000;
                m_SocketSender.Connect(m_ServerEndPoint);
            }            
        }

        /// <summary>
        /// 停止運行tcp客戶端
        /// </summary>
        public static void CloseTcp() {
            // Does nothing for a null socket or one that is neither connected nor bound.
            if (m_SocketSender != null) {
                if (m_SocketSender.Connected == true || m_SocketSender.IsBound == true) {
                    // The receive thread is aborted first so it is not left inside Receive on a
                    // socket that is about to close; TcpDataReceived swallows the
                    // ThreadAbortException.
                    if (m_ReceiveThread != null) { 
                        m_ReceiveThread.Abort();
                    }
                    m_ReceiveThread       = null;

                    try {
                        // Shutdown and Disconnect can throw SocketException, for example when the
                        // peer has already dropped the link; this is only logged, so Close and the
                        // reset to null still run.
                        m_SocketSender.Shutdown(SocketShutdown.Both);
                        m_SocketSender.Disconnect(true);
                    } catch (SocketException ex) {
                        LogFile.Write("Message: " + ex.Message, 1);
                    }
                    m_SocketSender.Close();
                    m_SocketSender          = null;

                    LogFile.Write("Close Tcp.", 1);
                }
            }
        }

        /// <summary>
        /// 通过TCP发送指令到R7+
        /// </summary>
        /// <param name="command"></param>
        private static void SendCommandByTcp(string command) {
            // Records the command as the one replies are judged against and empties the reply
            // buffer, then sends the command as UTF-8 with CRLF appended: PV goes out as the bytes
            // of "PV\r\n".
            try {
                m_strSendData               = command;
                m_strReceiveData            = string.Empty;
                LogFile.Write("Send: " + command, 2);
                
                byte[] sendCmdByteArray     = Encoding.UTF8.GetBytes(m_strSendData + "\r\n");
                m_SocketSender.Send(sendCmdByteArray);
                // Restarting rather than only enabling the timer gives each send, including a
                // retry, a full 10 s from now.
                DisableTimeoutTimer();
                m_TimeoutTimer.Enabled      = true;

                // SA and DE run without the timer; their receive loop keeps waiting in 1 s steps
                // instead.
                if (command.StartsWith("SA ") || command.StartsWith("DE ")) {
                    DisableTimeoutTimer();
                }

                // An RD read restarts the ID counter and shows the reading display; under
                // AdminCheck both are skipped.
                if (command.StartsWith("RD ") && m_bAdminCheck == false) {
                    m_iProgressCount        = 0;
                    m_Frame.DisplayReading();
                }

                // XP0400 is sent without a receive thread, so no reply to it is read or judged.
                // Every other command gets a fresh thread, and the field is simply repointed from
                // the previous one.
                if (command.Contains("XP0400") == false) {
                    m_ReceiveThread = null;
                    m_ReceiveThread = new Thread(new ThreadStart(TcpDataReceived));
                    m_ReceiveThread.Start();
                }
            } catch (Exception ex) {
                    Language.ChangeUILanguage();
                LogFile.Write("Message: " + ex.Message, 1);
                throw ex;
            }
        }

        /// <summary>
        /// 接收資料 ("") >>> (START, ID:, END)
        /// </summary>
        private static void TcpDataReceived() {
            // Runs on its own thread for each send. It reads into a 1024-byte buffer until the
            // accumulated reply is complete and splits it into lines. It then judges whether the
            // reply answers m_strSendData, and either signals the waiting caller or drives the
            // next step of the command list.
            string strTemp              = string.Empty;
            string strReceiveMessage    = string.Empty;
            byte[] receiveBytes         = new byte[1024];
            int iReceiveByteLength      = 0;

            try {
                while (true) {
                    try {
                        // Blocks for at most the 30 s ReceiveTimeout; a return of zero bytes means
                        // the peer closed its side.
                        iReceiveByteLength  = m_SocketSender.Receive(receiveBytes);
                    } catch (SocketException ex) {
                        // For SA and DE the device can take longer than the 30 s receive timeout,
                        // so receive timeouts here are treated as "still working", and other
                        // socket errors end the operation. The loop then keeps waiting with no
                        // upper bound.
                        if (m_strSendData.StartsWith("SA ") || m_strSendData.StartsWith("DE ")) {
                            //SetParameter & DeleteLibrary
                            // Mono reports a receive timeout as WouldBlock.
                            if (ex.SocketErrorCode != SocketError.TimedOut && ex.SocketErrorCode != SocketError.WouldBlock) {
                                throw;
                            }
                            LogFile.Write("Message: Wait for response.", 2);
                            Thread.Sleep(1000);
                            continue;
                        } else {
                            // For other commands, any socket error, a receive timeout included, is
                            // logged and the loop waits again, so only the 10 s timer ends such a
                            // wait; error code 10054 leaves the loop instead.
                            LogFile.Write("SocketException Message: " + ex.Message, 2);
                            iReceiveByteLength  = 0;
                            if (ex.ErrorCode == 10054) {
                                break;
                            }
                            continue;
                        }
                    } catch {
                        // Any other failure, such as the socket having been disposed, is treated
                        // like a closed connection.
                        iReceiveByteLength  = 0;
                    }
                    

                    // Zero comes from an orderly close by the peer or from the catch blocks above.
                    if (iReceiveByteLength == 0) {
                        break;
                    }

                    //解碼
                    strReceiveMessage       = Encoding.UTF8.GetString(receiveBytes, 0, iReceiveByteLength);
                    // new char[1] holds a single NUL character, so this strips NUL padding from
                    // both ends of the chunk.
                    strReceiveMessage       = strReceiveMessage.Trim(new char[1]);

                    // Chunks are joined because one reply may arrive over several Receive calls.
                    m_strReceiveData        += strReceiveMessage;
                    iReceiveByteLength      = 0;

                    if (m_strSendData.StartsWith("RD ")) {
                        // For RD the timer is stopped as soon as data flows, so a long library
                        // listing is not cut off after 10 s.
                        DisableTimeoutTimer();
                        try {
                            // The listing starts with a record count before START: for
                            // "12\r\nSTART\r\nID:..." the bar's maximum becomes 12. Until START
                            // has arrived, IndexOf gives -1, Substring throws, and the catch
                            // passes -1, -1 instead.
                            Int32 count     = Convert.ToInt32(m_strReceiveData.Substring(0, m_strReceiveData.IndexOf("\r\nSTART")));
                            m_Frame.UpdateReadProgressBar(-1, count);
                            // The bar advances once per received chunk that contains ID:, however
                            // many records that chunk holds.
                            if (strReceiveMessage.IndexOf("ID:") != -1) {
                                m_Frame.UpdateReadProgressBar(++m_iProgressCount, -1);
                            }
                        } catch (Exception) {
                            m_Frame.UpdateReadProgressBar(-1, -1);
                        }

                        // An RD reply is complete only at END plus CRLF, because every record line
                        // also ends in CRLF; other replies end at their first trailing CRLF.
                        if (m_strReceiveData.EndsWith("END\r\n")) {
                            break;
                        }
                    } else if (m_strReceiveData.EndsWith("\r\n")) {
                        break;
                    }
                }

                // A reply that stopped short of a trailing CRLF, such as one cut off by a closed
                // connection, gets no handling at all, and any waiting caller then only hears
                // about it from the timer.
                if (m_strReceiveData.EndsWith("\r\n")) {
                    DisableTimeoutTimer();
                    //Clear...Remove last "CRLF"
                    m_strReceiveData        = Regex.Replace(m_strReceiveData, @"[\r\n]{2,}", "\r\n").Trim(new char[] { '\r', '\n' });

                    // Example of the cleanup above: "XP0000 A\r\n\r\n" becomes "XP0000 A". Each
                    // line is logged, and write-type commands move the waiting bar once per line.
                    if (string.IsNullOrEmpty(m_strReceiveData) == false) {
                        foreach (string receiveMsg in m_strReceiveData.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)) {
                            LogFile.Write("Receive: " + receiveMsg, 2);
                            if (m_strSendData.StartsWith("SA ")
                                || m_strSendData.StartsWith("WR ")
                                || m_strSendData.StartsWith("DE ")
                                || m_strSendData.StartsWith("WRMID ")
                                || m_strSendData.StartsWith("WRSTRING")) {
                                    m_Frame.IncreaseWaitingBar("");
                            } 

                            // For RD, every line is handed to UpdateReadCommandData in turn, so
                            // ID: lines are collected and END sends the next command; for other
                            // commands only the last line remains in m_strReceiveData.
                            if (m_strSendData.StartsWith("RD ")) {
                                m_strReceiveData        = receiveMsg;
                                m_bIsDataReceived       = true;
                                m_iRetryCounter         = 0;
                                UpdateReadCommandData();                            
                            } else {
                                m_strReceiveData        = receiveMsg;
                            }
                        }
                    } else {
                        LogFile.Write("Receive: " + m_strReceiveData, 2);
                    }


                    // strTemp is the command word of the send, e.g. SA from "SA 3 5", used for the
                    // generic acknowledgement pattern "<word> A".
                    if (m_strSendData.Contains(" ") == true) {
                        strTemp                 = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                    } else {
                        strTemp                 = m_strSendData;
                    }

                    // Single-command mode accepts a reply containing the word plus A, OK (which
                    // also matches OK!), EMPTY!, NO LIBRARY! or Library Formatted!. It also
                    // accepts any reply when the word contains RD, LS or WRMID, and any reply to H
                    // 1 to H 5, F 1, F 2 or OPSTATE. Anything else goes to Retry, which resends
                    // the same command.
                    if (m_bIsSampleCommand == true) {
                        if (m_strReceiveData.Contains(strTemp + " A")
                            || m_strReceiveData.Contains("OK!")
                            || m_strReceiveData.Contains("OK")
                            || strTemp.Contains("RDMENU")
                            || strTemp.Contains("RDMID")
                            || strTemp.Contains("WRMID")
                            || strTemp.Contains("RD")
                            || strTemp.Contains("LS")
                            || m_strReceiveData.Contains("EMPTY!")
                            || m_strReceiveData.Contains("NO LIBRARY!")
                            || m_strReceiveData.Contains("Library Formatted!")
                            || m_strSendData.Equals("H 1")
                            || m_strSendData.Equals("H 2")
                            || m_strSendData.Equals("H 3")
                            || m_strSendData.Equals("H 4")
                            || m_strSendData.Equals("H 5")
                            || m_strSendData.Equals("F 1")
                            || m_strSendData.Equals("F 2")
                            || m_strSendData.Equals("OPSTATE")) {
                            m_bIsDataReceived   = true;
                            m_iRetryCounter     = 0;
                        } else if (m_strSendData.Equals("HP0000 4712") && m_strReceiveData.Equals("XP0000 A")) {
                            m_bIsDataReceived   = true;
                            m_iRetryCounter     = 0;
                        } else if (m_strSendData.Equals("PV") && m_strReceiveData.StartsWith("T: ")) {
                            m_bIsDataReceived   = true;
                            m_iRetryCounter     = 0;
                        } else {
                            Retry();
                        }                        
                    } else {
                        // List mode applies several independent rules and none of them resends. A
                        // reply that matches no rule leaves m_bIsDataReceived unchanged, and any
                        // retry comes from the read or write handler.
                        if (m_strReceiveData.Contains(strTemp + " A")) {
                            m_bIsDataReceived   = true;
                            m_iRetryCounter     = 0;
                        }

                        if (m_strSendData.Equals("HP0000 4712") && m_strReceiveData.Equals("XP0000 A")) {
                            m_bIsDataReceived   = true;
                            m_iRetryCounter     = 0;
                        }
                        
                        if (m_strSendData.Equals("PV") && m_strReceiveData.StartsWith("T: ")) {
                            m_bIsDataReceived   = true;
                            m_iRetryCounter     = 0;
                        }
                        
                        if (m_strReceiveData.Contains("OK!") || 
                            m_strReceiveData.Contains("OK") ||
                            m_strReceiveData.Contains("Library Formatted!") ||
                            m_strReceiveData.Contains("Restore Point Created!")) {
                            m_bIsDataReceived   = true;
                            m_iRetryCounter     = 0;
                        }
                        

                        // RMN and the single-letter commands N, Y and E are accepted on any reply.
                        if ("RMN".Equals(m_strSendData) || 
                            "N".Equals(m_strSendData) || 
                            "Y".Equals(m_strSendData) || 
                            "E".Equals(m_strSendData)) {
                            m_bIsDataReceived       = true;
                            m_iRetryCounter         = 0;
                        }

                        // These reads accept any reply other than ES.
                        if (m_strSendData.StartsWith("RDMID") ||
                            m_strSendData.StartsWith("RDSTRING") ||
                            m_strSendData.StartsWith("RDMENU") ||
                            m_strSendData.StartsWith("C1FACTOR") ||
                            m_strSendData.StartsWith("DATETIME")) {
                            if (m_strReceiveData.Equals("ES") == false) {
                                m_bIsDataReceived   = true;
                                m_iRetryCounter     = 0;
                            }
                        }

                        if (m_strSendData.StartsWith("H ") || m_strSendData.StartsWith("F ")) {
                            m_bIsDataReceived       = true;
                            m_iRetryCounter         = 0;
                        }

                        // RD replies count only when they are a record line, START or END.
                        if (m_strSendData.StartsWith("RD ") && m_strReceiveData.Equals("ES") == false) {
                            if (m_strReceiveData.StartsWith("ID:") || 
                                m_strReceiveData.Equals("START") || 
                                m_strReceiveData.Equals("END")) {
                                m_bIsDataReceived   = true;
                                m_iRetryCounter     = 0;
                            }
                        }                        

                        // For ON, an OK! or ES reply ends the session with the completion message;
                        // replies to ON never reach the list handlers.
                        if ("ON".Equals(m_strSendData)) {
                            if (m_strReceiveData.Contains("OK!") || m_strReceiveData.Contains("ES")) {
                                m_bIsDataReceived       = true;
                                m_iRetryCounter         = 0;
                                Language.ChangeUILanguage();
                                m_Frame.Invoke(new MethodInvoker(delegate() {
                                    if (MessageBox.Show(UserMessage.H02009, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK) {
                                        m_Frame.Unlock();
                                    }
                                }));
                            }
                        }
                        else if (m_iUnlockCount > 1) {
                            // With m_iUnlockCount at 2, every list-mode reply except one to ON
                            // reaches the read or write handler, whether or not a rule above
                            // accepted it.
                            switch (m_iCommandListType) {
                                case 1:
                                    UpdateReadCommandData();
                                    break;
                                case 2:
                                    UpdateWriteCommandData();
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Not cleared here: the next command has gone out already, and its
                        // reply may be arriving on the new receive thread (SendCommandByTcp
                        // clears before each send).
                    }
                }
            } catch (InvalidOperationException ex) {
                    // InvalidOperationException only resets the form (unlock, hide the reading
                    // display, reset the waiting bar) and shows no message.
                    Language.ChangeUILanguage();
                LogFile.Write("Message: " + ex.Message, 1);
                if (m_Frame != null) {
                    m_Frame.Invoke(new MethodInvoker(delegate() {
                        m_Frame.Unlock();
                        m_Frame.UndisplayReading();
                        m_Frame.ResetWaitingBar(-1);
                    }));
                }
            } catch (ThreadAbortException) {
            } catch (Exception ex) {
                    // A ThreadAbortException from CloseTcp or the timer ends the thread quietly;
                    // any other error is logged and shown in a message box, and the form is reset
                    // once OK is pressed.
                    Language.ChangeUILanguage();
                LogFile.Write("Message: " + ex.Message, 1);
                if (m_Frame != null) {
                    m_Frame.Invoke(new MethodInvoker(delegate() {
                        if (MessageBox.Show(ex.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
                            m_Frame.Unlock();
                            m_Frame.UndisplayReading();
                            m_Frame.ResetWaitingBar(-1);
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// 重新執行指令
        /// </summary>
        private static void Retry() {
            // Called on the receive thread when a reply is rejected. Example: after ten resends
            // the counter is 10, and the next rejection makes it 11. That clears the counter,
            // stops the timer, raises m_bIsTimeout for any waiting loop, and throws H03003 back
            // into TcpDataReceived.
            m_iRetryCounter++;
            LogFile.Write("Retry Counter: " + m_iRetryCounter, 1);
            //超過操作次數則不能再進行操作
            if (m_iRetryCounter > c_iMaxRetryNumber) {
                m_iRetryCounter         = 0;
                DisableTimeoutTimer();
                m_bIsTimeout            = true;
                Language.ChangeUILanguage();
                throw new UserException("H03003");
            }
            // Waits 500 ms, then resends the unchanged command; this restarts the timer and starts
            // a new receive thread while the current one unwinds.
            Thread.Sleep(500);
            SendCommandByTcp(m_strSendData);
        }

        /// <summary>
        /// 發送指令按回覆值執行
        /// </summary>
        /// <param name="command"></param>
        public static void SentCommand(string command) {
            // Resets the whole session first, which also clears CommandList, the menu objects and
            // m_iUnlockCount, so it cannot run in the middle of a list session. The loop spins
            // without sleeping until a reply is accepted or m_bIsTimeout is raised, by the timer
            // or by Retry running out, which is reported as H03002.
            InitializeComponent();
            m_bIsSampleCommand          = true;
            SendCommandByTcp(command);
            
            do {
                if (m_bIsTimeout == true) {
                    m_TimeoutTimer.Stop();
                    Language.ChangeUILanguage();
                    throw new UserException("H03002");
                }
            } while (m_bIsDataReceived == false);
            m_TimeoutTimer.Stop();
        }

        /// <summary>
        /// 嘗試獲取設備物理地址
        /// </summary>
        /// <returns>是否連接</returns>
        public static bool IsConnect() {
            // Returns whether HP0000 4712 is acknowledged in time; any exception from SentCommand,
            // including a send on a socket that was never opened, becomes false.
            try {
                m_iUnlockCount          = 1;
                SentCommand("HP0000 4712");
            } catch {
                return false;
            }
            return true;            
        }

        /// <summary>
        /// 解鎖
        /// </summary>
        public static void UnlockBalance() {
            // Starts list mode without waiting. The XP0000 A reply to HP0000 4712 reaches the
            // handler chosen by CommandListType, which sends the first listed command because
            // m_iUnlockCount is 2. CommandList, CommandListType and ReadType must already be set,
            // and the list index is not reset here.
            m_bIsSampleCommand          = false;
            if (m_R71Menu == null) {
                m_R71Menu               = new R71MenuVO();
            }

            if (m_R71MenuPrint == null) {
                m_R71MenuPrint          = new MenuPrintVO();
            }

            // The library list is always emptied so a new read does not add to the previous
            // records.
            m_R71LibraryList            = new List<LibraryVO>();

            m_iUnlockCount              = 2;
            SendCommandByTcp("HP0000 4712");
        }

        /// <summary>
        /// Write command handler
        /// </summary>
        private static void UpdateWriteCommandData() {
            // Splits the reply into its first word and the first character of the rest: "XP0000 A"
            // gives XP0000 and A, and "Library Formatted!" gives Library and F. An acknowledged
            // reply advances the write list; anything else is resent through Retry.
            string command              = string.Empty;
            string value                = string.Empty;
            string data                 = string.Empty;

            if (m_strReceiveData.Contains(" ")) {
                command                 = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));
                value                   = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);

                if (value.Contains(" ")) {
                    data                = value.Substring(value.IndexOf(' ') + 1).Replace("\"", "");
                }

                if (value.Length > 1) {
                    value               = value.Substring(0, 1);
                }            
            } else {
                command                 = m_strReceiveData;
            }

            switch (command) {
                case "XP0000":
                    // Only an unlock session starts the list on XP0000 A; any other XP0000 reply
                    // is dropped without a retry.
                    if ("A".Equals(value) && m_iUnlockCount == 2) {
                        SendWriteCommandList();
                    }
                    break;
                case "OK":
                case "OK!":
                    //成功修改gradation的值 return OK
                    SendWriteCommandList();
                    break;
                default:
                    // For every other first word the character after it decides, so "SA12 A"
                    // advances the list while "SA12 E" is resent.
                    if ("A".Equals(value)) {
                        // Unlock SA, SG, SH, or SY ok, 響應為 value == A
                        SendWriteCommandList();
                    }
                    else if (m_strReceiveData.Contains("Library Formatted!")) {
                        //format zip ok, return Library Formatted!
                        SendWriteCommandList();
                    }
                    else {
                        Retry();
                    }
                    break;
            }


        }

        /// <summary>
        /// 發送指令
        /// </summary>
        private static void SendWriteCommandList() {
            // While commands remain, sends the next one; after the last, sends XP0400, waits 3 s
            // and reports completion. Example: with three commands the index goes 1, 2, 3, and the
            // fourth call sends XP0400.
            if (m_iCommandListIndex < m_lstCommandList.Count) {
                // Counted before the send: the reply may come back on the new receive thread
                // before this thread goes on.
                m_iCommandListIndex++;
                SendCommandByTcp(m_lstCommandList[m_iCommandListIndex - 1]);
            } else {
                SendCommandByTcp("XP0400");

                // Nothing will read a reply to XP0400 and stop the timer, so it is stopped here to
                // keep a timeout from firing after the run has finished.
                DisableTimeoutTimer();
                Thread.Sleep(3000); //讓writecommand有時間執行完最後的SA命令
                Language.ChangeUILanguage();
                m_Frame.Invoke(new MethodInvoker(delegate() {                
                    m_Frame.IncreaseWaitingBar("End");
                    if (MessageBox.Show(UserMessage.H02009, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK) {
                        m_Frame.Unlock();
                        m_Frame.ResetWaitingBar(0);
                    }
                }));
            }
        }

        /// <summary>
        /// Read command handler
        /// </summary>
        private static void UpdateReadCommandData() {
            // Parses the reply like the write handler, except that for RDSTRING the whole send
            // text is used as the command, so the reply is never taken for XP0000 or OK. It then
            // derives a dictionary key from the send text and stores the value, or resends on ES.
            string command              = string.Empty;
            string value                = string.Empty;
            string strDataType          = string.Empty;
            
            if (m_strSendData.StartsWith("RDSTRING")) {
                command                 = m_strSendData;
            } else if (m_strReceiveData.Contains(" ")) {
                command                 = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));
                value                   = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);

                if (value.Contains(" ")) {
                    strDataType         = value.Substring(value.IndexOf(' ') + 1).Replace("\"", "");
                }

                if (value.Length > 1) {
                    value               = value.Substring(0, 1);
                }

            } else {
                command                 = m_strReceiveData;
            }

            string PPParameter          = string.Empty;
            string MIDParameter         = string.Empty;
            // Key examples: "H 3" gives H3; "RD 2" gives 2 (the single character after RD); "RDMID
            // 40" gives RDMID with MID 40; a send without a space is used whole.
            if (m_strSendData.Contains(" ")) {
                if (m_strSendData.StartsWith("H ") || m_strSendData.StartsWith("F ")) {
                    PPParameter         = m_strSendData.Replace(" ", "");
                } else if (m_strSendData.StartsWith("RD ")) {
                    PPParameter         = m_strSendData.Substring(m_strSendData.IndexOf("RD ") + 3);
                    PPParameter             = PPParameter.Substring(0, 1);
                } else {
                    PPParameter         = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                    MIDParameter        = m_strSendData.Substring(m_strSendData.IndexOf(' ') + 1);
                }
            } else {
                PPParameter             = m_strSendData;
            }

            switch (command) {
                case "XP0000":
                    if ("A".Equals(value) && m_iUnlockCount == 2) {
                        SendReadCommandList();
                    }
                    break;
                case "OK":
                case "OK!":
                    SendReadCommandList();
                    break;
                default:
                    //RDMID, RDSTRING
                    if (m_strSendData.StartsWith("RDMID") || m_strSendData.StartsWith("RDSTRING")) {
                        if (m_strReceiveData.Equals("ES") == false) {
                            // The MID number is converted to uint and mapped to its name; a MID
                            // that is empty or not numeric throws FormatException, which ends in
                            // the receive thread's error message.
                            m_dicCommandResult.Add(R71MenuUtil.GetMIDName(Convert.ToUInt32(MIDParameter)), m_strReceiveData.Replace("\"", ""));

                            SendReadCommandList();
                        } else {
                            Retry();
                        }
                        break;
                    }
                    if (m_strSendData.StartsWith("H ") || m_strSendData.StartsWith("F ")) {
                        // Keyed by letter and number without the space, e.g. H3.
                        m_dicCommandResult.Add(PPParameter, m_strReceiveData.Replace("\"", ""));

                        SendReadCommandList();
                        break;
                    }
                    if (m_strSendData.StartsWith("C1FACTOR") || m_strSendData.StartsWith("DATETIME")) {
                        // Keyed by the command word alone.
                        m_dicCommandResult.Add(PPParameter, m_strReceiveData.Replace("\"", ""));

                        SendReadCommandList();
                        break;
                    }
                    if (m_strSendData.StartsWith("RDMENU")) {
                        if (m_strReceiveData.Equals("ES") == false) {      
                            // RDMENU values are keyed by the number after the command rather than
                            // by a name.
                            m_dicCommandResult.Add(MIDParameter, m_strReceiveData.Replace("\"", ""));

                            SendReadCommandList();
                        } else {
                            Retry();
                        }
                        break;
                    }
                    // An RD listing arrives one line per call. ID: lines become LibraryVO entries
                    // for the library number taken from the send, START is only logged, END moves
                    // on to the next command, and ES resends the RD command.
                    if (m_strSendData.StartsWith("RD ")) {
                        //ES -> continue
                        if (m_strReceiveData.Equals("ES") == false) {
                            if (m_strReceiveData.StartsWith("ID:")) {
                                m_R71LibraryList.Add(new LibraryVO(Convert.ToInt32(PPParameter), m_strReceiveData));
                            } else if (m_strReceiveData.Equals("START")) {
                                LogFile.Write("Note: Read Start.", 2);
                            } else if (m_strReceiveData.Equals("END")) {
                                SendReadCommandList();
                            }
                        } else {
                            Retry();
                        }
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// 獲取Print2, Print3相應時間格式的Template數據
        /// </summary>
        private static void SendOtherTemplateCommandList() {
            // Reads every print template other than Print1's current one. With N the number of
            // names in TID_PrintTemplate, it starts at (current + 1) mod N and stops on coming
            // back to current: with 4 names and current template 2 it reads 3, 0 and 1.
            // PrintTemplate must be below N for the loop to end.
            uint iNotSameTemplateNumber = m_R71Menu.Print1VO.PrintTemplate;
            uint iSendTemplateNumber    = (iNotSameTemplateNumber + 1) % (uint)Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length;
            while (iNotSameTemplateNumber != iSendTemplateNumber) {
                List<string> lstReadPrint3CommandList   = R71MenuUtil.GetReadOtherPrintTemplateList(1, iSendTemplateNumber, iNotSameTemplateNumber);

                //讀Print2/3 Template時保存返回的數據
                List<uint> lstTemplateValue             = new List<uint>();
                // Each read is a single-command exchange: the flags are set for single-command
                // mode, then this thread spins until the reply is accepted.
                foreach (string readCmdStr in lstReadPrint3CommandList) {
                    //主動讀取數據準備
                    m_bIsDataReceived                   = false;
                    m_bIsSampleCommand                  = true;
                    SendCommandByTcp(readCmdStr);
                    
                    do {
                        // m_bIsTimeout is raised only when Retry has run out or the timer fired
                        // while m_iUnlockCount was below 2; either way the read stops with H02034.
                        if (m_bIsTimeout == true) {
                            m_TimeoutTimer.Stop();
                            Language.ChangeUILanguage();
                            m_Frame.Invoke(new MethodInvoker(delegate() {
                                if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
                                    m_Frame.Unlock();
                                    m_Frame.UndisplayReading();
                                }
                            }));
                            return;
                        }
                    } while (m_bIsDataReceived == false);
                    m_TimeoutTimer.Stop();
                    
                    // RxData keeps what follows the first two words. ES aborts the read, OK is
                    // accepted without storing anything, and a value that is not a whole number
                    // from 0 to 1000 aborts too: 15 is stored, while 1001 or -1 is not.
                    string value                = RxData;
                    UInt32 uiValue;
                    if (value.Equals("ES")) {
                        m_Frame.Invoke(new MethodInvoker(delegate() {
                            if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
                                m_Frame.Unlock();
                                m_Frame.UndisplayReading();
                            }
                        }));
                        return;
                    } else if (value.Equals("OK")) {
                    } else if (!UInt32.TryParse(value, out uiValue) || uiValue > 1000) {
                        m_Frame.Invoke(new MethodInvoker(delegate() {
                            if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
                                m_Frame.Unlock();
                                m_Frame.UndisplayReading();
                            }
                        }));
                        return;
                    } else {
                        lstTemplateValue.Add(Convert.ToUInt32(value));
                    }
                }

                // Stores the values collected for this template in Print1VO.
                R71MenuUtil.SetResultList2R71PrintOtherTemplate(m_R71Menu.Print1VO, iSendTemplateNumber, lstTemplateValue);

                //查詢下一個Template
                iSendTemplateNumber     = (iSendTemplateNumber += 1) % (uint)Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length;
            }

            //數據轉換
            m_R71Menu.Print2VO.TemplateVO_Simple    = m_R71Menu.Print1VO.TemplateVO_Simple;
            m_R71Menu.Print2VO.TemplateVO_Custom1   = m_R71Menu.Print1VO.TemplateVO_Custom1;
            m_R71Menu.Print2VO.TemplateVO_Custom2   = m_R71Menu.Print1VO.TemplateVO_Custom2;
            m_R71Menu.Print2VO.TemplateVO_Custom3   = m_R71Menu.Print1VO.TemplateVO_Custom3;
            m_R71Menu.Print2VO.TemplateVO_Custom4   = m_R71Menu.Print1VO.TemplateVO_Custom4;
            m_R71Menu.Print2VO.TemplateVO_Custom5   = m_R71Menu.Print1VO.TemplateVO_Custom5;

            // Print2 and Print3 both take all six template values from Print1; the screen is then
            // refreshed and the completion message unlocks the form.
            m_R71Menu.Print3VO.TemplateVO_Simple    = m_R71Menu.Print1VO.TemplateVO_Simple;
            m_R71Menu.Print3VO.TemplateVO_Custom1   = m_R71Menu.Print1VO.TemplateVO_Custom1;
            m_R71Menu.Print3VO.TemplateVO_Custom2   = m_R71Menu.Print1VO.TemplateVO_Custom2;
            m_R71Menu.Print3VO.TemplateVO_Custom3   = m_R71Menu.Print1VO.TemplateVO_Custom3;
            m_R71Menu.Print3VO.TemplateVO_Custom4   = m_R71Menu.Print1VO.TemplateVO_Custom4;
            m_R71Menu.Print3VO.TemplateVO_Custom5   = m_R71Menu.Print1VO.TemplateVO_Custom5;

            m_Frame.Invoke(new MethodInvoker(delegate() {
                m_Frame.VO2Screen(m_R71Menu);
                m_Frame.AfterRead();
                if (MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK) {
                    m_Frame.Unlock();
                }
            }));
        }

        /// <summary>
        /// 獲取Print2, Print3相應時間格式的Template數據
        /// </summary>
        private static void SendOtherTemplatePrintCommandList() {
            // Same template walk as SendOtherTemplateCommandList, but based on m_R71MenuPrint and
            // with ReadType passed to the command builder; SendReadCommandList starts it on
            // m_TemplateThread for read types 1 to 3.
            uint iNotSameTemplateNumber = m_R71MenuPrint.PrintTemplate;
            uint iSendTemplateNumber    = (iNotSameTemplateNumber + 1) % (uint)Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length;
            while (iNotSameTemplateNumber != iSendTemplateNumber) {
                List<string> lstReadPrint3CommandList   = R71MenuUtil.GetReadOtherPrintTemplateList((UInt32)m_iReadType, iSendTemplateNumber, iNotSameTemplateNumber);

                //讀Print2/3 Template時保存返回的數據
                List<uint> lstTemplateValue             = new List<uint>();
                foreach (string readCmdStr in lstReadPrint3CommandList) {
                    //主動讀取數據準備
                    m_bIsDataReceived                   = false;
                    m_bIsSampleCommand                  = true;
                    SendCommandByTcp(readCmdStr);

                    do {
                        if (m_bIsTimeout == true) {
                            m_TimeoutTimer.Stop();
                            Language.ChangeUILanguage();
                            m_Frame.Invoke(new MethodInvoker(delegate() {
                                if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
                                    m_Frame.Unlock();
                                    m_Frame.UndisplayReading();
                                }
                            }));
                            return;
                        }
                    } while (m_bIsDataReceived == false);
                    m_TimeoutTimer.Stop();

                    string value                = RxData;
                    UInt32 uiValue;
                    if (value.Equals("ES")) {
                        m_Frame.Invoke(new MethodInvoker(delegate() {
                            if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
                                m_Frame.Unlock();
                                m_Frame.UndisplayReading();
                            }
                        }));
                        return;
                    } else if (value.Equals("OK")) {
                    } else if (!UInt32.TryParse(value, out uiValue) || uiValue > 1000) {
                        m_Frame.Invoke(new MethodInvoker(delegate() {
                            if (MessageBox.Show(UserMessage.H02034, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
                                m_Frame.Unlock();
                                m_Frame.UndisplayReading();
                            }
                        }));
                        return;
                    } else {
                        lstTemplateValue.Add(Convert.ToUInt32(value));
                    }
                }

                R71MenuUtil.SetResultList2R71PrintOtherTemplate(m_R71MenuPrint, iSendTemplateNumber, lstTemplateValue);

                //查詢下一個Template
                iSendTemplateNumber         = (iSendTemplateNumber += 1) % (uint)Enum.GetNames(typeof(R71MenuUtil.TID_PrintTemplate)).Length;
            }
            

            // Only read type 1 is pushed to the screen here; types 2 and 3 only get the completion
            // message.
            m_Frame.Invoke(new MethodInvoker(delegate() {
                if (m_iReadType == 1) {
                    m_Frame.PrintVO2P1Screen(m_R71MenuPrint);
                    m_Frame.P1AfterRead();
                }

                if (MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK) {
                    m_Frame.Unlock();
                }
            }));
        }

        /// <summary>
        /// 發送SendCommand
        /// </summary>
        private static void SendReadCommandList() {
            // Sends the next listed read command. After the last one it stops the timer, empties
            // the reply, and hands the collected results to the form on the UI thread according to
            // ReadType.
            if (m_iCommandListIndex < m_lstCommandList.Count) {
                // Counted before the send: the reply may come back on the new receive thread
                // before this thread goes on.
                m_iCommandListIndex++;
                SendCommandByTcp(m_lstCommandList[m_iCommandListIndex - 1]);
            } else {
                DisableTimeoutTimer();
                LogFile.Write("Note: Read End.", 2);
                m_strReceiveData = string.Empty;
                m_Frame.Invoke(new MethodInvoker(delegate() {
                    switch(m_iReadType) {
                        // Read type 0 turns the dictionary into the menu object and shows it.
                        case 0:
                            R71MenuUtil.SetResultList2R71MenuVO(m_dicCommandResult, m_R71Menu, m_iOptionState);
                            m_Frame.VO2Screen(m_R71Menu);
                            m_Frame.AfterRead();
                            break;
                        case 1:
                            R71MenuUtil.SetResultList2R71MenuPrintVO(m_dicCommandResult, m_R71MenuPrint, m_iReadType);
                            break;
                        case 2:
                            R71MenuUtil.SetResultList2R71MenuPrintVO(m_dicCommandResult, m_R71MenuPrint, m_iReadType);
                            break;
                        case 3:
                            R71MenuUtil.SetResultList2R71MenuPrintVO(m_dicCommandResult, m_R71MenuPrint, m_iReadType);
                            break;
                        // Read types 5 to 10 convert and show library lists 1 to 6, i.e. the type
                        // minus 4.
                        case 5:
                            R71MenuUtil.ConvertR71LibraryList(1, ref m_R71LibraryList);
                            m_Frame.LibraryList2P1Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(1);
                            break;
                        case 6:
                            R71MenuUtil.ConvertR71LibraryList(2, ref m_R71LibraryList);
                            m_Frame.LibraryList2P2Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(2);
                            break;
                        case 7:
                            R71MenuUtil.ConvertR71LibraryList(3, ref m_R71LibraryList);
                            m_Frame.LibraryList2P3Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(3);
                            break;
                        case 8:
                            R71MenuUtil.ConvertR71LibraryList(4, ref m_R71LibraryList);
                            m_Frame.LibraryList2P4Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(4);
                            break;
                        case 9:
                            R71MenuUtil.ConvertR71LibraryList(5, ref m_R71LibraryList);
                            m_Frame.LibraryList2P5Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(5);
                            break;
                        case 10:
                            R71MenuUtil.ConvertR71LibraryList(6, ref m_R71LibraryList);
                            m_Frame.LibraryList2P6Screen(m_R71LibraryList);
                            m_Frame.LibraryAfterRead(6);
                            break;
                        case 11:
                            // With AdminCheck the records go to a LoginFrame, which is shown only
                            // when at least one record was read, and the return skips the
                            // completion message and the unlock below.
                            if (m_bAdminCheck == true) {
                                LoginFrame loginFrame   = new LoginFrame(m_Frame, m_iWriteType, m_R71LibraryList);
                                if (m_R71LibraryList.Count > 0) {
                                    loginFrame.Show();
                                }
                                return;
                            } else {
                                R71MenuUtil.ConvertR71LibraryList(7, ref m_R71LibraryList);
                                m_Frame.LibraryList2P7Screen(m_R71LibraryList);
                                m_Frame.LibraryAfterRead(7);
                            }
                            break;
                    }

                    // Print reads (types 1 to 3) continue on a template thread, which shows its
                    // own completion message; every other type, including 4, which has no case
                    // above, gets the message here.
                    if (m_iReadType == 1) {
                        //獲取Print2...的數據
                        m_TemplateThread      = new Thread(new ThreadStart(SendOtherTemplatePrintCommandList));
                        m_TemplateThread.Start();
                    } else if (m_iReadType == 2) {
                        m_TemplateThread      = new Thread(new ThreadStart(SendOtherTemplatePrintCommandList));
                        m_TemplateThread.Start();
                    } else if (m_iReadType == 3) {
                        m_TemplateThread      = new Thread(new ThreadStart(SendOtherTemplatePrintCommandList));
                        m_TemplateThread.Start();
                    } else {
                        if (MessageBox.Show(UserMessage.H02008, UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK) {
                            m_Frame.Unlock();
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// 初始化Timer
        /// </summary>
        public static void FirstInitializeComponent() {
            DisableTimeoutTimer();
            m_TimeoutTimer              = new System.Timers.Timer();
            m_TimeoutTimer.Interval     = c_iTimeoutInterval;
            m_TimeoutTimer.Elapsed      += new ElapsedEventHandler(TimeoutTimerElapsed);
            m_TimeoutTimer.AutoReset    = true;
            m_TimeoutTimer.Enabled      = false;
        }

        /// <summary>
        /// 初始化參數
        /// </summary>
        public static void InitializeComponent() {
            m_strSendData               = string.Empty;
            m_strReceiveData            = string.Empty;
            m_lstReceiveDataList        = new List<string>();
            m_strRxCmd                  = string.Empty;
            m_strRxData                 = string.Empty;
            
            m_iRetryCounter             = 0;
            m_bIsDataReceived           = false;
            m_bIsTimeout                = false;
            m_bIsSampleCommand          = false;

            m_lstCommandList            = new List<string>();
            m_iCommandListIndex         = 0;

            m_iUnlockCount              = 0;

            m_iCommandListType          = 0;
            m_dicCommandResult          = new Dictionary<string, string>();

            m_R71Menu                   = new R71MenuVO();
            m_R71MenuPrint              = new MenuPrintVO();
            m_R71LibraryList            = new List<LibraryVO>();
            m_iReadType                 = 0;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="mainFrame">主窗口</param>
        public static void Initialize(MainFrame mainFrame) {
            // Resets every session field and then binds the form; AdminCheck, OptionState,
            // WriteType, the socket and the timer keep their values.
            InitializeComponent();

            m_Frame                     = mainFrame;
        }

        /// <summary>
        /// 消除Timer
        /// </summary>
        private static void DisableTimeoutTimer() {
            // Does nothing when the timer has not been created yet or is already off.
            if (m_TimeoutTimer != null && m_TimeoutTimer.Enabled == true) {
                m_TimeoutTimer.Enabled  = false;
                m_TimeoutTimer.Stop();
            }
        }

        /// <summary>
        /// 超時事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void TimeoutTimerElapsed(object sender, ElapsedEventArgs e) {
            // Runs on a timer thread. Outside an unlock session it only raises m_bIsTimeout for
            // the spinning caller. In an unlock session it ends the run itself: it aborts and
            // joins the receive and template threads, then throws H03002 straight into its own
            // catch, which logs it and shows it on the form.
            if (m_iUnlockCount < 2) {
                m_bIsTimeout            = true;
                DisableTimeoutTimer();
            } else {
                try {
                    DisableTimeoutTimer();
                    Language.ChangeUILanguage();
                    if (m_ReceiveThread != null) {
                        m_ReceiveThread.Abort();
                        // Join waits until the aborted thread has actually ended before the field
                        // is cleared.
                        m_ReceiveThread.Join();
                        m_ReceiveThread   = null;
                    }
                    if (m_TemplateThread != null) {
                        m_TemplateThread.Abort();
                        m_TemplateThread.Join();
                        m_TemplateThread  = null;
                    }
                    throw new UserException("H03002");
                } catch (Exception ex) {
                    Language.ChangeUILanguage();
                    LogFile.Write("Message: " + ex.Message, 1);
                    m_Frame.Invoke(new MethodInvoker(delegate() {
                        if (MessageBox.Show(ex.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) {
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
