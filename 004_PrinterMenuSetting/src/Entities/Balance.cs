/*
 * Drives a balance over one shared static serial port. Each command is written with a CRLF ending
 * and restarts a 5-second timer. The DataReceived handler (polled by a thread under Mono) buffers
 * text up to CRLF and judges the last reply line. A reply is accepted when it contains the sent
 * command word followed by " A"; otherwise the command is resent, at most ten times. SentCommand
 * blocks until a reply or a timeout, while UnlockBalance and Reset finish asynchronously and
 * report through the MainFrame. FirstInitializeComponent and Frame must both be set before any
 * send, since they are used without null checks.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using PrinterMenuSetting.Files;
using PrinterMenuSetting.UserMessages;

namespace PrinterMenuSetting.Entities
{
    public class Balance
    {
        /// <summary>
        /// Number of resends Retry allows for one command before it gives up; the counter is
        /// cleared on each accepted reply.
        /// </summary>
        private static readonly Int32 c_iMaxRetryNumber = 10;
        /// <summary>
        /// Milliseconds the timer waits after each write before TimeoutTimerElapsed runs.
        /// </summary>
        private static readonly Int32 c_iTimeoutInterval = 5000;

        /// <summary>
        /// Created once and reused; InitializeSerialPort reconfigures this same object rather than
        /// replacing it.
        /// </summary>
        private static SerialPort m_SerialPort = new SerialPort();
        /// <summary>
        /// Null until FirstInitializeComponent creates it, yet SendCommandBySerialPort dereferences
        /// it without a check.
        /// </summary>
        private static System.Timers.Timer m_TimeoutTimer = null;

        /// <summary>
        /// The last command written; Retry resends it and the handler derives the expected reply
        /// word from it.
        /// </summary>
        private static String m_strSendData = String.Empty;
        /// <summary>
        /// Text of the current reply; cleared on each send, then reduced by the handler to the last
        /// received line.
        /// </summary>
        private static String m_strReceiveData = String.Empty;
        private static List<String> m_lstReceiveDataList = new List<String>();
        private static String m_strRxCmd = String.Empty;
        private static String m_strRxData = String.Empty;

        /// <summary>
        /// Counts consecutive resends of the current command; it is shared by every command path
        /// and set back to zero on success or when the limit is passed.
        /// </summary>
        private static Int32 m_iRetryCounter = 0;
        private static Boolean m_bIsDataReceived = false;
        /// <summary>
        /// Raised by the timer while m_iUnlockCount is below 2, or by Retry when the limit is
        /// passed; either way it ends SentCommand's wait with E003.
        /// </summary>
        private static Boolean m_bIsTimeout = false;
        /// <summary>
        /// True only for commands sent through SentCommand; it selects the handler branch that just
        /// flags the result instead of feeding SaveStatus.
        /// </summary>
        private static Boolean m_bIsSampleCommand = false;

        /// <summary>
        /// Commands sent one by one after the balance accepts the I2 unlock. InitializeComponent
        /// replaces this with an empty list, so CommandList must be set after that call.
        /// </summary>
        private static List<String> m_lstCommandList = new List<String>();
        private static Int32 m_iCommandListIndex = 0;

        /// <summary>
        /// Mode read by the handler and the timer. Only values above 1 pass replies to SaveStatus,
        /// and only exactly 2 lets an accepted I2 start the command list. At 2, a timeout is shown
        /// to the user instead of being flagged.
        /// </summary>
        private static Int32 m_iUnlockCount = 0;

        /// <summary>
        /// Raw text gathered from the port until it ends with CRLF; I4 lines are stripped from it
        /// before it joins m_strReceiveData.
        /// </summary>
        private static String m_strI4ReceiveData = String.Empty;

        /// <summary>
        /// Runs ReRead after an accepted HP0702; a new thread is started on each such acceptance.
        /// </summary>
        private static Thread m_ReReadThread = null;

        /// <summary>
        /// Under Mono, SerialPort never raises DataReceived; this thread calls the handler instead.
        /// </summary>
        private static Thread m_MonoReceiveThread = null;

        /// <summary>
        /// Every use goes through Invoke, which blocks the calling thread until the UI thread has
        /// run the delegate, including any open message box.
        /// </summary>
        private static MainFrame m_Frame;

        #region Properties
        public static String SendData
        {
            get
            {
                return m_strSendData;
            }
        }

        public static String ReceiveData
        {
            get
            {
                return m_strReceiveData;
            }
        }

        public static List<String> ReceiveDataList
        {
            get
            {
                return m_lstReceiveDataList;
            }
        }

        /// <summary>
        /// Command word of the reply, meaning the text before the first space, so "I2 A" gives
        /// "I2". For a reply without a space, IndexOf returns -1 and Substring throws.
        /// </summary>
        public static String RxCmd
        {
            get
            {
                m_strRxCmd = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));

                return m_strRxCmd;
            }
        }

        /// <summary>
        /// Drops the first two space-separated words, then strips quotes and trims, so "X A "abc""
        /// gives "abc". With only one space, the second IndexOf gives -1 and the +1 keeps the whole
        /// remainder, so "X abc" gives "abc".
        /// </summary>
        public static String RxData
        {
            get
            {
                m_strRxData = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);
                m_strRxData = m_strRxData.Substring(m_strRxData.IndexOf(' ') + 1);
                m_strRxData = m_strRxData.Replace("\"", "");
                m_strRxData = m_strRxData.Trim();

                return m_strRxData;
            }
        }

        public static MainFrame Frame
        {
            set
            {
                Balance.m_Frame = value;
            }
        }

        /// <summary>
        /// Stores the caller's list reference; SendCommandList then reads it by index.
        /// </summary>
        public static List<String> CommandList
        {
            set
            {
                Balance.m_lstCommandList = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Closes the port first because PortName cannot be changed on an open port, then copies
        /// the settings from ComPort. Parity and flow control are turned from display text into
        /// enum names; unknown text yields String.Empty, which Enum.Parse rejects. Errors are
        /// logged and rethrown.
        /// </summary>
        public static void InitializeSerialPort()
        {
            try
            {
                CloseSerialPort();

                if (!m_SerialPort.IsOpen)
                {
                    LogFile.Write("Config Serial Port.", 1);
                    m_SerialPort.PortName = ComPort.PortValue;
                    m_SerialPort.BaudRate = Convert.ToInt32(ComPort.BaudRateValue);
                    m_SerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), ComPort.GetParityValue(ComPort.ParityValue));
                    m_SerialPort.DataBits = Convert.ToInt32(ComPort.DataBitsValue);
                    if ("1".Equals(ComPort.StopBitsValue))
                    {
                        m_SerialPort.StopBits = StopBits.One;
                    }
                    else if ("1.5".Equals(ComPort.StopBitsValue))
                    {
                        m_SerialPort.StopBits = StopBits.OnePointFive;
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
                    // Mono's setter throws NotImplementedException; its default is already 1.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        m_SerialPort.ReceivedBytesThreshold = 1;
                    }

                    // The handler is detached before it is attached, so calling this more than once
                    // still leaves a single handler per read.
                    m_SerialPort.DataReceived -= SerialPortDataReceived;
                    m_SerialPort.DataReceived += SerialPortDataReceived;
                }
            }
            catch (Exception ex)
            {
                LogFile.Write(String.Format("Message: {0}", ex.Message), 1);
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing if the port is already open. The Mono polling thread is created only on the
        /// first open and keeps running across closes and reopens, checking IsOpen on each pass.
        /// </summary>
        public static void OpenSerialPort()
        {
            if (!m_SerialPort.IsOpen)
            {
                m_SerialPort.Open();
                LogFile.Write(String.Format("Open Serial Port."), 1);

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
                            // Polls every 10 ms; the handler reads everything waiting with
                            // ReadExisting, so each pass takes whatever has arrived.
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
            if (m_SerialPort.IsOpen)
            {
                m_SerialPort.Close();
                LogFile.Write(String.Format("Close Serial Port."), 1);
            }
        }

        /// <summary>
        /// Clears the reply buffer so the next reply starts fresh, but keeps m_strI4ReceiveData,
        /// which may still hold a partial line. Disabling and then enabling the timer makes the
        /// 5-second count start from this write. With AutoReset the timer repeats until the handler
        /// or TimeoutTimerElapsed disables it.
        /// </summary>
        private static void SendCommandBySerialPort(String command)
        {
            try
            {
                m_strSendData = command;
                m_strReceiveData = String.Empty;

                LogFile.Write(String.Format("Send: {0}", command), 2);

                m_SerialPort.Write(m_strSendData + "\r\n");

                //Disable Current Timeout Timer.
                DisableTimeoutTimer();

                //Start New Timeout Timer.
                m_TimeoutTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                LogFile.Write(String.Format("Message: {0}", ex.Message), 1);
                throw ex;
            }
        }

        /// <summary>
        /// Runs on a port event thread, or on the Mono polling thread with null event args. It
        /// waits for text ending in CRLF, keeps the last nonblank line, and compares it with the
        /// command word of m_strSendData. HP0702, SentCommand and unlock replies each take their
        /// own branch below.
        /// </summary>
        private static void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            String strSendCmd = String.Empty;
            String strReceive = String.Empty;

            try
            {
                strReceive = m_SerialPort.ReadExisting();
                m_strI4ReceiveData += strReceive;
                // Incomplete text stays buffered, and each later call appends to it until it ends
                // with CRLF.
                if (m_strI4ReceiveData.EndsWith("\r\n"))
                {
                    if (m_strI4ReceiveData.Contains("I4\r\n"))
                    {
                        // Every I4 line is removed; if that was all the buffer held, it is now
                        // empty and the return below waits for more data.
                        m_strI4ReceiveData = m_strI4ReceiveData.Replace("I4\r\n", "");
                    }
                }
                else
                {
                    return;
                }
                if (String.IsNullOrEmpty(m_strI4ReceiveData))
                {
                    return;
                }

                m_strReceiveData += m_strI4ReceiveData;
                if (m_strReceiveData.EndsWith("\r\n"))
                {
                    // The timer stops as soon as a complete reply is in; a mismatch restarts it
                    // through Retry's resend.
                    DisableTimeoutTimer();
                    m_strI4ReceiveData = String.Empty;
                    // Runs of CR and LF shrink to one CRLF and the ends are trimmed. For example,
                    // "X B\r\n\r\nX A\r\n" becomes "X B\r\nX A", and the loop below leaves "X A".
                    m_strReceiveData = Regex.Replace(m_strReceiveData, @"[\r\n]{2,}", "\r\n").Trim('\r', '\n');

                    if (!String.IsNullOrEmpty(m_strReceiveData))
                    {
                        String[] arrReceiveData = m_strReceiveData.Split(new String[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (String strReceiveData in arrReceiveData)
                        {
                            LogFile.Write(String.Format("Receive: {0}", strReceiveData), 2);

                            //get the last receive data
                            m_strReceiveData = strReceiveData;
                        }
                    }

                    // Without a space the whole command is the expected word, so "I2" expects a
                    // reply containing "I2 A".
                    if (m_strSendData.Contains(" "))
                    {
                        strSendCmd = m_strSendData.Substring(0, m_strSendData.IndexOf(' '));
                    }
                    else
                    {
                        strSendCmd = m_strSendData;
                    }

                    //reset balance, if fail -> retry
                    if (m_strSendData.Equals("HP0702"))
                    {
                        //Success, Then Loads Balance Data.
                        if (m_strReceiveData.Contains("HP0702 A"))
                        {
                            //Match command is receiived. Stop Retry
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                            // Invoke waits here until the user closes the I008 box. Only on OK is
                            // any earlier ReRead thread aborted and a fresh one started, so
                            // PrinterMenu.Read runs after the reset.
                            m_Frame.Invoke(new MethodInvoker(delegate
                            {
                                if (MessageBox.Show(UserMessage.I008
                                    , UserMessage.I002
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    if (m_ReReadThread != null)
                                    {
                                        m_ReReadThread.Abort();
                                    }

                                    m_ReReadThread = null;

                                    m_ReReadThread = new Thread(Balance.ReRead);
                                    m_ReReadThread.Start();
                                }
                            }));
                        }
                        else
                        {
                            // Any other reply to HP0702 resends it; after ten resends, the next
                            // failing reply makes Retry throw E004.
                            Retry();
                        }

                        return;
                    }

                    //If Sample Command, Then Return Result.
                    if (m_bIsSampleCommand)
                    {
                        //Match command is receiived. Stop Retry
                        if (m_strReceiveData.Contains(strSendCmd + " A"))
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
                        //Match command is receiived. Stop Retry
                        if (m_strReceiveData.Contains(strSendCmd + " A"))
                        {
                            m_bIsDataReceived = true;
                            m_iRetryCounter = 0;
                        }

                        //get balance feature setting later then fw init,
                        //send command list will get failed at set balance configuration 
                        if (m_iUnlockCount > 1)
                        {
                            // Below 2, nothing further is sent, so a reply outside SentCommand
                            // ends the exchange here.
                            SaveStatus();
                        }
                        // Cleared after SaveStatus has used it, so a later reply is not joined
                        // onto this one.
                        m_strReceiveData = String.Empty;
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                // An InvalidOperationException, such as a read from a closed port, is only logged
                // and unlocks the frame without a dialog.
                LogFile.Write(String.Format("Message: {0}", ex.Message), 1);

                m_Frame.Invoke(new MethodInvoker(delegate
                {
                    m_Frame.Unlock();
                }));
            }
            catch (Exception ex)
            {
                // Other failures are shown in an error box, and the frame is unlocked after OK.
                LogFile.Write(String.Format("Message: {0}", ex.Message), 1);

                m_Frame.Invoke(new MethodInvoker(delegate
                {
                    if (MessageBox.Show(ex.Message
                    , UserMessage.I002
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        m_Frame.Unlock();
                    }
                }));
            }
        }

        /// <summary>
        /// Called from the handler with the timer already stopped. Counts 1 to 10 each wait 500 ms
        /// and resend m_strSendData, which restarts the timer. The eleventh call resets the
        /// counter, raises the timeout flag so a waiting SentCommand ends, and throws E004 into the
        /// handler's catch.
        /// </summary>
        private static void Retry()
        {
            m_iRetryCounter += 1;

            LogFile.Write(String.Format("Retry Counter: {0}", m_iRetryCounter), 1);
            if (m_iRetryCounter > c_iMaxRetryNumber)
            {
                m_iRetryCounter = 0;
                DisableTimeoutTimer();
                m_bIsTimeout = true;
                throw new UserException("E004");
            }

            Thread.Sleep(500);
            SendCommandBySerialPort(m_strSendData);
        }

        /// <summary>
        /// Started after an accepted HP0702. After 100 ms it calls PrinterMenu.Read, then
        /// SetVOToScreen and Unlock directly on this thread rather than through Invoke. A
        /// ReturnException ends it silently, leaving the frame as it is; other errors are shown in
        /// a box and unlock the frame after OK.
        /// </summary>
        private static void ReRead()
        {
            try
            {
                Thread.Sleep(100);
                PrinterMenu.Read();
                m_Frame.SetVOToScreen();
                m_Frame.Unlock();
            }
            catch (UserException ue)
            {
                LogFile.Write(String.Format("Message: {0}", ue.Message), 1);
                m_Frame.Invoke(new MethodInvoker(delegate
                {
                    if (MessageBox.Show(ue.Message
                    , UserMessage.I002
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        m_Frame.Unlock();
                    }
                }));
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write(String.Format("Message: {0}", ex.Message), 1);

                m_Frame.Invoke(new MethodInvoker(delegate
                {
                    if (MessageBox.Show(ex.Message
                    , UserMessage.I002
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        m_Frame.Unlock();
                    }
                }));
            }
        }

        /// <summary>
        /// Resets all exchange state with InitializeComponent, including the command list and
        /// m_iUnlockCount, then spins on the calling thread until the handler flags a match. The
        /// timer after 5 s without a reply, or Retry after ten failed resends, raises the timeout
        /// flag instead, and both cases end in E003 here.
        /// </summary>
        public static void SentCommand(String command)
        {
            InitializeComponent();
            m_bIsSampleCommand = true;

            SendCommandBySerialPort(command);

            //Wait until data is reached.
            do
            {
                // The barrier makes each pass re-read flags that the handler and the timer set on
                // other threads.
                Thread.MemoryBarrier();
                //If The Operation Is Timeout, Then Throw E003 Exception.
                if (m_bIsTimeout)
                {
                    m_TimeoutTimer.Stop();
                    throw new UserException("E003");
                }
            } while (!m_bIsDataReceived);
            m_TimeoutTimer.Stop();
        }

        /// <summary>
        /// Any exception from the I2 exchange, whether a timeout or a port error, becomes false.
        /// </summary>
        public static Boolean IsConnect()
        {
            try
            {
                m_iUnlockCount = 1;
                SentCommand("I2");
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts the asynchronous unlock. With m_iUnlockCount at 2, the "I2 A" reply reaches
        /// SaveStatus, which begins sending CommandList one entry per accepted reply.
        /// InitializeComponent is not called, so the list and index are used as last set.
        /// </summary>
        public static void UnlockBalance()
        {
            m_bIsSampleCommand = false;
            m_iUnlockCount = 2;
            SendCommandBySerialPort("I2");
        }

        /// <summary>
        /// Sends HP0702 without resetting any state. The handler retries it and, on acceptance,
        /// shows I008 and starts ReRead.
        /// </summary>
        public static void Reset()
        {
            SendCommandBySerialPort("HP0702");
        }

        /// <summary>
        /// Splits the last reply into its command word and the first character after the first
        /// space, so "I2 A" gives "I2" and "A", and "X A 5" gives "X" and "A". A reply without a
        /// space leaves the data empty, which counts as not accepted.
        /// </summary>
        private static void SaveStatus()
        {
            String strReceiveCmd = String.Empty;
            String strData = String.Empty;

            //Divide Received Data.
            if (m_strReceiveData.Contains(" "))
            {
                strReceiveCmd = m_strReceiveData.Substring(0, m_strReceiveData.IndexOf(' '));
                strData = m_strReceiveData.Substring(m_strReceiveData.IndexOf(' ') + 1);
                if (strData.Length > 1)
                {
                    strData = strData.Substring(0, 1);
                }
            }
            else
            {
                strReceiveCmd = m_strReceiveData;
            }

            //Unlock Balance.
            if (strReceiveCmd == "I2")
            {
                //Normal Command Match Unlock Command, Then Send Command List.
                if ("A".Equals(strData) && m_iUnlockCount == 2)
                {
                    // An accepted I2 starts the list only in unlock mode. Any other I2 reply sends
                    // nothing, and since the timer is already stopped, the exchange just ends.
                    SendCommandList();
                }
            }
            else
            {
                //Send Command List.
                if ("A".Equals(strData))
                {
                    // Each accepted reply to a list command sends the next entry; a rejected one
                    // resends the same command through Retry.
                    SendCommandList();
                }
                else
                {
                    Retry();
                }
            }
        }

        /// <summary>
        /// Sends the entry at the index and advances it, walking the list one command per accepted
        /// reply. Once the index reaches the count, even for an empty list on the first call, the
        /// timer is stopped and I009 is shown, with the frame unlocked after OK.
        /// </summary>
        private static void SendCommandList()
        {
            //Send Command List.
            if (m_iCommandListIndex < m_lstCommandList.Count)
            {
                SendCommandBySerialPort(m_lstCommandList[m_iCommandListIndex]);
                m_iCommandListIndex++;
            }
            else
            {
                //Disable Current Timeout Timer.
                DisableTimeoutTimer();

                m_Frame.Invoke(new MethodInvoker(delegate
                {
                    if (MessageBox.Show(UserMessage.I009
                    , UserMessage.I002
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        m_Frame.Unlock();
                    }
                }));
            }
        }

        /// <summary>
        /// Creates the timer and hooks TimeoutTimerElapsed; it must run before the first send. A
        /// later call swaps in a fresh timer and leaves the earlier one disabled.
        /// </summary>
        public static void FirstInitializeComponent()
        {
            //Disable Timeout Timer.
            DisableTimeoutTimer();

            //Init Timeout Timer.
            m_TimeoutTimer = new System.Timers.Timer();
            m_TimeoutTimer.Interval = c_iTimeoutInterval;
            m_TimeoutTimer.Elapsed += new ElapsedEventHandler(TimeoutTimerElapsed);
            m_TimeoutTimer.AutoReset = true;
            m_TimeoutTimer.Enabled = false;
        }

        /// <summary>
        /// Resets every exchange field but leaves the port, timer and frame alone. It also empties
        /// the command list, so CommandList has to be set afterwards.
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

            m_strI4ReceiveData = String.Empty;
        }

        /// <summary>
        /// Does nothing while the timer is null or already disabled, so callers need no checks of
        /// their own.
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
        /// Runs on a thread-pool thread 5 s after the last write with no full reply. Below 2, it
        /// raises the flag for SentCommand's loop to turn into E003. In unlock mode nothing is
        /// waiting, so the E003 text is produced by throwing and catching a UserException and shown
        /// in a box, with the frame unlocked after OK.
        /// </summary>
        private static void TimeoutTimerElapsed(object sender, ElapsedEventArgs e)
        {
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
                    throw new UserException("E003");
                }
                catch (Exception ex)
                {
                    LogFile.Write(String.Format("Message: {0}", ex.Message), 1);

                    m_Frame.Invoke(new MethodInvoker(delegate
                    {
                        if (MessageBox.Show(ex.Message
                        , UserMessage.I002
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error) == DialogResult.OK)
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
