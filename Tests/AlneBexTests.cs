/*
 * Tests the AlneBex part: LibraryVO parsing of each record kind, the Language name maps, the main
 * window's layout, the settings dialogs, and each read, cancel, disconnect, export and exit job
 * against a python indicator process on a pseudo-terminal. AlneBexFrame runs MainFrame on its own
 * STA thread. Ui marshals calls onto that thread, Click posts a handler without waiting, and Idle,
 * Box and Dialog poll Application.OpenForms for what the handler left open. Private members are
 * read by reflection through Field and Get. All classes share the config.ini collection, so xUnit
 * never runs them in parallel against the one settings file.
 */
extern alias alne;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using alne::AlneBex;
using alne::AlneBex.Constants;
using alne::AlneBex.Entities;
using alne::AlneBex.Files;
using alne::AlneBex.UserMessages;
using Xunit;

namespace Tests
{
    /// <summary>005 (AlneBex): record parsing, languages, layout and the settings dialogs.</summary>
    [Collection("config.ini")]
    public class AlneBexTests : AlneBexFrame
    {
        [Fact]
        public void RecordsOfEachKindAreParsed()
        {
            LibraryVO cal = new LibraryVO(1, "RD0 B User ID:U1;Sensor ID:S1;Time:2024-05-06 07:08:09;Point:4.00 7.00;mV:171.2 0.5;Temp.(°C):25.0 25.1;Offset(mV):0.5;Slope(%):98.7");
            // Time splits at its space into Date and Time. A missing third point leaves Point3
            // empty, and of the two temperatures the second one is Temp2.
            Assert.Equal(new[] { "U1", "S1", "2024-05-06", "07:08:09", "4.00", "7.00", "", "171.2", "0.5", "25.1", "0.5", "98.7" },
                new[] { cal.UserId, cal.SensorId, cal.Date, cal.Time, cal.Point1, cal.Point2, cal.Point3, cal.MV1, cal.MV2, cal.Temp2, cal.Offset, cal.Slope });
            LibraryVO cell = new LibraryVO(2, "RD1 B User ID:U2;Sensor ID:C1;Time:2024-05-07 08:00:00;Standard Buffer:1413uS;Temp.(°C):24.9;Cell Constant(/cm):0.998");
            Assert.Equal(new[] { "1413uS", "24.9", "0.998", "2024-05-07" }, new[] { cell.CalStandard, cell.Temp, cell.CellConstant, cell.Date });
            LibraryVO ph = new LibraryVO(3, "RD2 B User ID:U3;Sample ID:A1;Sensor ID:S1;Time:2024-05-08 09:00:00;TC Type:ATC;Type:pH;Mode:pH;EndPoint:Auto;Result(pH):7.01;Result(mV):-1.2;Temp.:25.0;Offset(mV):0.5;Slope(%):98.7");
            Assert.Equal(new[] { "ATC", "pH", "7.01", "-1.2", "25.0", "A1" }, new[] { ph.TCType, ph.Type, ph.TestResult, ph.MV, ph.Temp, ph.SampleId });
            // In a conductivity result Temp. goes to CondTemp, while the pH result above puts the
            // same key in Temp.
            LibraryVO cond = new LibraryVO(4, "RD2 B User ID:U4;Sample ID:W1;Sensor ID:C1;Time:2024-05-08 10:00:00;TC Type:Linear;Type:COND;Cond Mode:Cond;EndPoint:Timed;CondVal:1408uS/cm;Ref. Temp.:25.0;Temp.:23.4;Alpha(%/°C):2.00;Cell Constant(/cm):0.998");
            Assert.Equal(new[] { "COND", "1408uS/cm", "25.0", "23.4", "2.00", "0.998" }, new[] { cond.Type, cond.CondVal, cond.RefTemp, cond.CondTemp, cond.Alpha, cond.CellConstant });
            LibraryVO head = new LibraryVO(6, "RD3_HEAD A User ID:U5;Sample ID:T1;Sensor ID:S1;Time:2024-05-09 11:00:00;Mode:pH;TC Type:ATC;Unit:pH;Offset(mV):0.5;Slope(%):98.7");
            Assert.Equal(new[] { "2024-05-09", "11:00:00", "pH", "ATC" }, new[] { head.Date, head.Time, head.Unit, head.TCType });
            // A series row holds the elapsed time since the start in Time, not a date.
            LibraryVO row = new LibraryVO(5, "RD3 B 1 Time:00:00:10;Result(pH):7.02;Result(mV):-1.5;Temp.:25.1");
            Assert.Equal(new[] { "00:00:10", "7.02", "-1.5", "25.1" }, new[] { row.Time, row.TestResult, row.MV, row.Temp });
            // EndTime splits into Date and Time the same way Time does, and RecNum becomes
            // RecordNum.
            LibraryVO end = new LibraryVO(7, "RD3_END A RecNum:3;EndTime:2024-05-09 11:00:30");
            Assert.Equal(new[] { "3", "2024-05-09", "11:00:30" }, new[] { end.RecordNum, end.Date, end.Time });
            // A calibration record missing Sensor ID and the time part throws instead of returning
            // a partly filled object.
            Assert.Throws<IndexOutOfRangeException>(() => new LibraryVO(1, "RD0 B User ID:U1;Time:2024-05-06"));
        }

        [Fact]
        public void LanguagesMapBetweenNativeAndIsoNames()
        {
            // Only English and Simplified Chinese are offered, in that order.
            Assert.Equal(new[] { "en", "zh-CN" }, Language.GetInitialLanguageList().Select(p => p.Key));
            Assert.Equal("zh-CN", Language.GetLanguageISOName("中文"));
            // An unknown native name falls back to en.
            Assert.Equal("en", Language.GetLanguageISOName("Klingon"));
            // An unknown ISO code falls back to English.
            Assert.Equal("English", Language.GetLanguageNativeName("fr"));
        }

        [Fact]
        public void EveryControlIsLaidOutInsideItsContainerWithoutOverlap()
        {
            Start();
            Ui(() =>
            {
                // Walks the whole control tree depth-first, starting at the frame.
                Stack<Control> todo = new Stack<Control>(new Control[] { Frame });
                while (todo.Count > 0)
                {
                    Control parent = todo.Pop();
                    // Unnamed controls and pan_Waitting are left out of both the bounds check and
                    // the overlap check.
                    List<Control> children = parent.Controls.Cast<Control>().Where(c => c.Name != "" && c.Name != "pan_Waitting").ToList();
                    foreach (Control c in children)
                    {
                        // A TabControl's pages are only checked for positive size and non-negative
                        // position, and they may overlap each other, because all pages share one
                        // area.
                        Assert.True(c.Width > 0 && c.Height > 0 && c.Left >= 0 && c.Top >= 0
                            && (parent is TabControl || c.Right <= parent.ClientSize.Width && c.Bottom <= parent.ClientSize.Height), c.Name);
                        Assert.DoesNotContain(children, o => o != c && !(parent is TabControl) && o.Bounds.IntersectsWith(c.Bounds));
                        todo.Push(c);
                    }
                }
                Assert.Equal(new[] { "English", "中文" }, Get<ComboBox>("ddl_Language").Items.Cast<string>());
                // Tab index 4 is the fifth tab, titled I00205.
                Assert.Equal(UserMessage.I00205, Get<TabControl>("tc_Config").TabPages[4].Text);
            });
        }

        [Fact]
        public void SettingsDialogSavesTheConnectionAndSetsThePortUp()
        {
            Start();
            Click("mi_Setting_Click");
            Form dialog = Dialog("ComPortFrame");
            Ui(() =>
            {
                // Index 1 of the type list is saved as connection type 2, which uses the USB port
                // settings checked below.
                Field<ComboBox>(dialog, "ddl_Type").SelectedIndex = 1;
                ComboBox port = Field<ComboBox>(dialog, "ddl_Port");
                // The device is added to the list by hand so the test does not depend on which
                // ports the host has.
                port.Items.Add("/dev/ttyUSB7");
                port.SelectedItem = "/dev/ttyUSB7";
                Field<ComboBox>(dialog, "ddl_BaudRate").SelectedItem = "19200";
                // G24003 is the localized list text for even parity; the ini stores the invariant
                // name Even.
                Field<ComboBox>(dialog, "ddl_Parity").SelectedItem = UserMessage.G24003;
                // Calls the OK handler on the UI thread exactly as the button would.
                dialog.GetType().GetMethod("btn_OK_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
            // Idle waits for mi_Setting_Click to return, then requires that no message box is left
            // open.
            Assert.Null(Idle());
            Assert.Equal("2", IniFile.GetString(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, ""));
            Assert.Equal(new[] { "/dev/ttyUSB7", "19200", "Even" }, new[] { IniFile.GetUsbPort(), IniFile.GetUsbBaudRate(), IniFile.GetUsbParity() });
            // The connection type and Balance's serial port take the new values at once, without a
            // restart.
            Assert.Equal(2, Connection.ConnectType);
            Assert.Equal("/dev/ttyUSB7", Port().PortName);
            Assert.Equal(19200, Port().BaudRate);
            // InitializeUsbPort rereads the ini, so PortValue shows where the USB settings were
            // stored.
            UsbPort.InitializeUsbPort();
            Assert.Equal("/dev/ttyUSB7", UsbPort.PortValue);
        }

        [Fact]
        public void ChineseComesFromTheSatelliteThePortKeepsItsSettingsAndTheMenuStoresTheLanguage()
        {
            // The ini is reset to connection type 1 and odd parity before the window starts, so
            // the port set up later reads these values.
            IniFile.Initialize();
            IniFile.WriteValue(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, "1");
            IniFile.SetParity("Odd");
            Start();
            // As a click does, the handlers keep the culture they set (no test thread's context flows in).
            AsyncFlowControl flow = ExecutionContext.SuppressFlow();
            // Setting SelectedItem runs the combo box's change handler on the UI thread, which
            // switches the culture and saves the language.
            Ui(() => Get<ComboBox>("ddl_Language").SelectedItem = "中文");
            Assert.Equal("zh-CN", IniFile.GetLanguage());
            // The Chinese tab title proves the zh-CN resources were loaded.
            Assert.Equal("pH 校准", Ui(() => Get<TabControl>("tc_Config").TabPages[0].Text));
            // InitializeSerialPort runs while the Chinese culture is active, yet the parity it
            // sets must still be Odd as read from the ini.
            Ui(() => Balance.InitializeSerialPort());
            // Undo has to run on the same thread that suppressed the flow, before any later Ui
            // call.
            flow.Undo();
            Assert.Equal(System.IO.Ports.Parity.Odd, Port().Parity);
            Click("mi_Language_Click");
            // mi_Language_Click is still running while LanguageFrame is open, so Dialog can find
            // that form.
            Form dialog = Dialog("LanguageFrame");
            Ui(() =>
            {
                // The dialog opens with the current language already selected.
                Assert.Equal("中文", Field<ComboBox>(dialog, "ddl_Language").SelectedItem);
                Field<ComboBox>(dialog, "ddl_Language").SelectedItem = "English";
                dialog.GetType().GetMethod("btn_OK_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
            // Idle waits for the menu handler to return after the dialog's OK.
            Assert.Null(Idle());
            Assert.Equal("en", IniFile.GetLanguage());
            // Switching back to English restores the English tab titles in the window that is
            // already open.
            Assert.Equal(UserMessage.I00201, Ui(() => Get<TabControl>("tc_Config").TabPages[0].Text));
        }
    }

    /// <summary>Runs 005's MainFrame on its own UI thread and works it as a user does.</summary>
    public class AlneBexFrame : IDisposable
    {
        protected const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Assigned on the UI thread inside Start. The test thread reads it only after Start's wait
        /// on shown, which orders the write before the reads.
        /// </summary>
        protected MainFrame Frame;
        /// <summary>
        /// Null unless Start was called with fromLauncher.
        /// </summary>
        protected Form Launcher;
        /// <summary>
        /// The thread running the message loop; Ended joins it and Dispose stops it.
        /// </summary>
        private Thread m_UiThread;
        /// <summary>
        /// Starts signalled so that Idle does not block before any Click. Each Click resets it and
        /// its posted handler sets it again.
        /// </summary>
        private readonly ManualResetEvent m_HandlerDone = new ManualResetEvent(true);

        public virtual void Dispose()
        {
            // A window the test already ended needs no stopping.
            if (m_UiThread != null && m_UiThread.IsAlive)
            {
                // Closes Balance's port and leaves the message loop on the UI thread itself, which
                // lets Application.Run in Start return.
                Frame.BeginInvoke(new MethodInvoker(() => { Balance.CloseSerialPort(); Application.ExitThread(); }));
                // Waits at most ten seconds for the thread to finish.
                m_UiThread.Join(10000);
            }
        }

        /// <summary>Opens the window alone, or from a hidden launcher form as MateTools opens it.</summary>
        protected void Start(bool fromLauncher = false)
        {
            // Set once the frame is first shown, so no test touches the window before its handle
            // and controls exist.
            ManualResetEvent shown = new ManualResetEvent(false);
            m_UiThread = new Thread(() =>
            {
                // Launcher and Frame are created on the new thread, so their handles belong to it
                // and Invoke and BeginInvoke marshal there.
                Launcher = fromLauncher ? new Form() : null;
                Frame = fromLauncher ? new MainFrame(Launcher, "en") : new MainFrame();
                Frame.Shown += delegate { shown.Set(); };
                if (fromLauncher)
                {
                    // When the launcher is shown it hides itself and shows the frame, the order a
                    // user sees when starting a part from the launcher.
                    Launcher.Shown += delegate { Launcher.Hide(); Frame.Show(); };
                    // Application.Run on the launcher ties the loop to the launcher's lifetime.
                    // Closing the frame alone does not end the loop; closing the launcher does.
                    Application.Run(Launcher);
                }
                else
                {
                    Application.Run(Frame);
                }
            });
            // WinForms forms and their modal dialogs need a single-threaded apartment.
            m_UiThread.SetApartmentState(ApartmentState.STA);
            m_UiThread.Start();
            // Fails the test if the frame has not shown within 30 seconds.
            Assert.True(shown.WaitOne(30000));
        }

        /// <summary>Waits until the window's message loop has ended.</summary>
        protected bool Ended(int milliseconds)
        {
            // True once the loop and its thread have ended, false if the thread is still running
            // when the timeout expires.
            return m_UiThread.Join(milliseconds);
        }

        protected T Get<T>(string name)
        {
            return Field<T>(Frame, name);
        }

        protected static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name. An unknown name makes GetField return null,
            // and the call then throws.
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        protected static System.IO.Ports.SerialPort Port()
        {
            // Balance keeps its SerialPort in a private static field, so no instance is passed.
            return (System.IO.Ports.SerialPort)typeof(Balance).GetField("m_SerialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        protected void Ui(Action action)
        {
            // Invoke blocks until the action has run on the UI thread and rethrows its exception
            // here, so asserts inside the action fail the test.
            Frame.Invoke(action);
        }

        protected T Ui<T>(Func<T> func)
        {
            return (T)Frame.Invoke(func);
        }

        /// <summary>Runs a handler of the form on its UI thread, as a click does, without waiting.</summary>
        protected void Click(string handler)
        {
            MethodInfo method = typeof(MainFrame).GetMethod(handler, Private);
            // Reset before posting, so a following Idle waits for this handler and not an earlier
            // one.
            m_HandlerDone.Reset();
            Frame.BeginInvoke(new MethodInvoker(() =>
            {
                // Passes the frame as sender and empty args, the arguments a click would supply.
                method.Invoke(Frame, new object[] { Frame, EventArgs.Empty });
                // If the handler throws, this line is not reached and Idle fails after its
                // 30-second wait.
                m_HandlerDone.Set();
            }));
        }

        /// <summary>Waits until the handler has returned; returns the text of a message box left open, or null.</summary>
        protected string Idle()
        {
            Assert.True(m_HandlerDone.WaitOne(30000));
            // OpenBox must read OpenForms on the UI thread, so it runs through Ui.
            return Ui(() => OpenBox(false));
        }

        /// <summary>
        /// Waits for a message box, answers it with OK and returns its text once it has closed, so
        /// that the next click is not run inside the box's own message loop.
        /// </summary>
        protected string Box()
        {
            // Polls up to 300 times at 100 ms intervals, about 30 seconds in all.
            for (int i = 0; i < 300; i++)
            {
                // OpenBox(true) sets DialogResult to OK, which closes the modal box and lets the
                // handler's ShowDialog return.
                string text = Ui(() => OpenBox(true));
                if (text != null)
                {
                    // Then waits up to 100 × 50 ms for the box to leave OpenForms before
                    // returning.
                    for (int j = 0; j < 100 && Ui(() => OpenBox(false)) != null; j++)
                    {
                        Thread.Sleep(50);
                    }
                    return text;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("no message box");
        }

        /// <summary>Waits for a dialog of the given form class to open.</summary>
        protected Form Dialog(string type)
        {
            // The same polling as Box, up to about 30 seconds; the first open form whose class
            // name matches is returned.
            for (int i = 0; i < 300; i++)
            {
                Form form = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == type));
                if (form != null)
                {
                    return form;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("no " + type);
        }

        /// <summary>
        /// Looks at the first MessageBoxForm in OpenForms and reads its text from the private
        /// msgbox_text field. Returns null when no box is open.
        /// </summary>
        private static string OpenBox(bool answer)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = (string)form.GetType().GetField("msgbox_text", Private).GetValue(form);
                    if (answer)
                    {
                        // Setting DialogResult on a modal form closes it.
                        form.DialogResult = DialogResult.OK;
                    }
                    return text;
                }
            }
            return null;
        }
    }
}

namespace Tests
{
    /// <summary>
    /// 005's jobs through its MainFrame against the meter stand-in (stubs/indicator, protocol alne.py,
    /// records of stubs/indicator/alne-records.txt) on a pty of its own. The test host needs
    /// LD_PRELOAD of stubs/serial/libptyserial.so.
    /// </summary>
    [Collection("config.ini")]
    public class AlneBexJobTests : AlneBexFrame
    {
        /// <summary>One pty path per test process, so that test runs side by side do not meet.</summary>
        private static readonly string Device = "/tmp/alne-tty" + Process.GetCurrentProcess().Id;
        /// <summary>
        /// The folder holding stubs/indicator/indicator.py, found by the constructor.
        /// </summary>
        private readonly string m_Root;
        /// <summary>
        /// The running indicator process, or null; StopIndicator clears it.
        /// </summary>
        private Process m_Indicator;

        public AlneBexJobTests()
        {
            // Climbs up from the test binaries' folder one level per pass: trimming the trailing
            // slash first makes GetDirectoryName of "/a/b/bin/" give "/a/b", not "/a/b/bin".
            m_Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(m_Root, "stubs/indicator/indicator.py")))
            {
                m_Root = Path.GetDirectoryName(m_Root.TrimEnd('/'));
            }
            // Each test starts from a fresh ini set to connection type 1 on this process's pty, at
            // 9600 baud, 8 data bits, no parity, 1 stop bit and no flow control, in English.
            IniFile.Initialize();
            IniFile.WriteValue(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, "1");
            IniFile.SetComPort(Device);
            IniFile.SetBaudRate("9600");
            IniFile.SetDataBits("8");
            IniFile.SetParity("None");
            IniFile.SetStopBits("1");
            IniFile.SetFlowControl("None");
            IniFile.SetLanguage("en");
        }

        public override void Dispose()
        {
            // The window loop and its serial port are stopped first, then the indicator process is
            // killed.
            base.Dispose();
            StopIndicator();
        }

        [Fact]
        public void ReadPhCalibrationsFillsTab1()
        {
            Read(null, "btn_L_Read_Click");
            Assert.Equal(new[] { "ST400M", "B2024-0001" }, Ui(() => new[] { Get<TextBox>("txt_L_ModelNumber").Text, Get<TextBox>("txt_L_SerialNumber").Text }));
            // A row has 21 cells: user, sensor, date and time, then five groups of point, mV and
            // temperature, where the last two groups are empty here, then offset and slope.
            Assert.Equal(new[] { "Anna", "PH-01", "2024-05-06", "08:15:00", "4.00", "171.3", "25.0", "7.00", "0.4", "25.1", "10.01", "-170.8", "24.9", "", "", "", "", "", "", "0.4", "99.2" }, Row("dgv_L_Library", 0));
            Assert.Equal("Ben", Row("dgv_L_Library", 1)[0]);
        }

        [Fact]
        public void ReadCellConstantCalibrationsFillsTab2()
        {
            Read(null, "btn_L2_Read_Click");
            Assert.Equal(1, Rows("dgv_L2_Library"));
            Assert.Equal(new[] { "Anna", "CD-01", "2024-05-06", "10:00:00", "1413 uS/cm", "25.0", "0.998" }, Row("dgv_L2_Library", 0));
        }

        [Fact]
        public void ReadPhResultsFillsTab3WithThePhRecordsOnly()
        {
            // Only results of type pH go to this grid; conductivity results go to tab 4.
            Read(null, "btn_L3_Read_Click");
            Assert.Equal(2, Rows("dgv_L3_Library"));
            // Row 1 is the second pH result.
            Assert.Equal(new[] { "Ben", "Tap-2", "PH-02", "2024-05-08", "12:00:00", "mV", "Manual", "7.85", "-48.0", "21.0", "MTC", "-1.2", "98.1" }, Row("dgv_L3_Library", 1));
        }

        [Fact]
        public void ReadConductivityResultsFillsTab4WithTheCondRecordsOnly()
        {
            Read(null, "btn_L4_Read_Click");
            Assert.Equal(1, Rows("dgv_L4_Library"));
            Assert.Equal(new[] { "Anna", "Lake-1", "CD-01", "2024-05-08", "11:05:00", "Cond", "Timed", "512 uS/cm", "22.4", "25.0", "2.00", "0.998" }, Row("dgv_L4_Library", 0));
        }

        [Fact]
        public void ReadTimedSeriesFillsTheBeginRecordsAndEndGrids()
        {
            Read(null, "btn_L5_Read_Click");
            // A series fills three grids: one begin row, one row per reading numbered from 1, and
            // one end row.
            Assert.Equal(new[] { "Anna", "Tank-3", "PH-01", "2024-05-09", "14:00:00", "pH", "ATC", "pH", "0.4", "99.2" }, Row("dgv_L5_Begin", 0));
            Assert.Equal(3, Rows("dgv_L5_Library"));
            Assert.Equal(new[] { "3", "00:01:30", "6.95", "3.1", "24.1" }, Row("dgv_L5_Library", 2));
            // The end row's count, 3, matches the three reading rows above.
            Assert.Equal(new[] { "2024-05-09", "14:01:30", "3" }, Row("dgv_L5_End", 0));
        }

        [Fact]
        public void CancelStopsARunningReadAndLeavesTheGridEmpty()
        {
            string data = Path.GetTempFileName();
            // 600 pH results make the read long enough that the cancel arrives while it is still
            // running.
            File.WriteAllLines(data, new[] { "I11 ST400M", "I4 B1" }.Concat(Enumerable.Range(1, 600).Select(i =>
                "RD2 User ID:U;Sample ID:S" + i + ";Sensor ID:P;Time:2024-01-01 00:00:00;Type:pH;Result(pH):7.00")));
            StartIndicator(data);
            Start();
            // The read is posted with Click, not Read, so the test can act while the job runs.
            Click("btn_L3_Read_Click");
            // The handler returns at once and leaves the job running without any box open.
            Assert.Null(Idle());
            // Waits, at most 300 × 50 ms, until the progress bar is at 10 or more, so the read is
            // under way.
            for (int i = 0; i < 300 && Ui(() => Get<ProgressBar>("bar_Waitting").Value) < 10; i++)
            {
                Thread.Sleep(50);
            }
            Click("btn_CancelOpertion_Click");
            // The tabs are enabled again only once the job has wound down.
            for (int i = 0; i < 300 && !Ui(() => Get<TabControl>("tc_Config").Enabled); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(Ui(() => Get<TabControl>("tc_Config").Enabled && !Get<Panel>("pan_Waitting").Visible));
            Assert.Null(Idle());
            // A cancelled read leaves no partial rows behind.
            Assert.Equal(0, Rows("dgv_L3_Library"));
            File.Delete(data);
        }

        [Fact]
        public void DisconnectClosesThePort()
        {
            Read(null, "btn_L2_Read_Click");
            // A finished read leaves the port open.
            Assert.True(Port().IsOpen);
            Click("mi_Disconnection_Click");
            Assert.Null(Idle());
            // The disconnect menu closes the port.
            Assert.False(Port().IsOpen);
        }

        [Fact]
        public void ExportWritesTheFiveTabsToOneWorkbook()
        {
            // MONO_REGISTRY_PATH moves Mono's registry emulation to the stubs/Excel/registry
            // folder before the export runs.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(m_Root, "stubs/Excel/registry"));
            // A fresh GUID name under the temp folder keeps runs from reusing a workbook.
            string file = Path.Combine(Path.GetTempPath(), "alne-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Read(null, "btn_L_Read_Click");
            // The series read reuses the window and the indicator from the first read, and Box
            // waits for its completion message.
            Click("btn_L5_Read_Click");
            Assert.Equal(UserMessage.H02008, Box());
            Click("btn_L_Export_Click");
            Form dialog = Dialog("DialogForm");
            Ui(() =>
            {
                // The file-name box is the ComboBox of exactly that type whose text starts empty.
                // Typing the full path there and clicking Save chooses the file.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Assert.Equal(UserMessager.GetMessage("H02006", UserMessage.H01006), Box());
            // The chosen path is remembered in the ini under ART_FILE.
            Assert.Equal(file, IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.ART_FILE, ""));
            using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook(file))
            {
                // Five sheets, one per tab, named after the tab titles and in tab order, including
                // tabs that were never read.
                Assert.Equal(new[] { UserMessage.I00201, UserMessage.I00202, UserMessage.I00203, UserMessage.I00204, UserMessage.I00205 },
                    book.Worksheets.Select(s => s.Name));
                ClosedXML.Excel.IXLWorksheet cal = book.Worksheet(UserMessage.I00201);
                // Row 1 is the header, rows 2 and 3 are the two calibrations, and row 4 is blank.
                Assert.Equal(new[] { "User ID", "Anna", "Ben", "" }, new[] { 1, 2, 3, 4 }.Select(r => cal.Cell(r, 1).GetString()));
                // Column 21 heads the last of the 21 grid cells.
                Assert.Equal(UserMessage.B03009, cal.Cell(1, 21).GetString());
                ClosedXML.Excel.IXLWorksheet series = book.Worksheet(UserMessage.I00205);
                // The first column holds the begin header and values in rows 1–2, the readings'
                // header in row 5, readings 1 and 3 in rows 6 and 8, and the end section label in
                // row 12.
                Assert.Equal(new[] { "User ID", "Anna", "No.", "1", "3", UserMessage.B03003 },
                    new[] { 1, 2, 5, 6, 8, 12 }.Select(r => series.Cell(r, 1).GetString()));
                // The end date is written as a real date cell, not as text.
                Assert.Equal(new DateTime(2024, 5, 9), series.Cell(13, 1).GetDateTime());
                // The cell-constant tab was never read, so its sheet has no data row.
                Assert.True(book.Worksheet(UserMessage.I00202).Cell(2, 1).IsEmpty());
            }
            File.Delete(file);
        }

        [Fact]
        public void ConductivityTabRefusesAnotherModel()
        {
            string data = Path.GetTempFileName();
            // I11 carries the model shown in the model text box, and ST300 is a model this tab
            // refuses.
            File.WriteAllLines(data, new[] { "I11 ST300", "I4 B2", "RD1 1 User ID:X;Sensor ID:C;Time:2024-01-01 00:00:00" });
            // The read ends with H02004 instead of the completion message.
            Read(data, "btn_L2_Read_Click", UserMessager.GetMessage("H02004"));
            Assert.Equal("ST300", Ui(() => Get<TextBox>("txt_L2_ModelNumber").Text));
            Assert.Equal(0, Rows("dgv_L2_Library"));
            // After the refusal the model is still shown, no rows are loaded and the tabs are
            // usable again.
            Assert.True(Ui(() => Get<TabControl>("tc_Config").Enabled));
            File.Delete(data);
        }

        [Fact]
        public void ExitClosesThePortAndEndsTheWindow()
        {
            Read(null, "btn_L4_Read_Click");
            Click("mi_Exit_Click");
            // The port is polled for up to 10 seconds, because it may close after the exit handler
            // has returned.
            for (int i = 0; i < 100 && Port().IsOpen; i++)
            {
                Thread.Sleep(100);
            }
            Assert.False(Port().IsOpen);
            Assert.True(Ended(10000));
        }

        /// <summary>Starts the stand-in (on the given records, or the shipped ones) and the window, and runs one read to its message.</summary>
        private void Read(string data, string handler, string message = null)
        {
            // A null data path selects the shipped alne-records.txt.
            StartIndicator(data ?? Path.Combine(m_Root, "stubs/indicator/alne-records.txt"));
            Start();
            Click(handler);
            // Without a given message, the read must end with H02008, the completion message.
            Assert.Equal(message ?? UserMessage.H02008, Box());
        }

        private void StartIndicator(string data)
        {
            // Any earlier process is stopped first, so only one process holds the pty path.
            StopIndicator();
            // The quotes keep the script and data paths whole if they contain spaces.
            m_Indicator = Process.Start(new ProcessStartInfo("python3", "\"" + m_Root + "/stubs/indicator/indicator.py\" --part alne --device "
                + Device + " --tcp 0 --data \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script prints its ready line, so the pty exists before the window
            // opens it.
            Assert.StartsWith("ready", m_Indicator.StandardOutput.ReadLine());
        }

        private void StopIndicator()
        {
            if (m_Indicator != null)
            {
                // Signals the process through the kill command, then waits for it to exit before
                // clearing the field.
                Process.Start("kill", m_Indicator.Id.ToString()).WaitForExit();
                m_Indicator.WaitForExit();
                m_Indicator = null;
            }
        }

        private int Rows(string grid)
        {
            return Ui(() => Get<DataGridView>(grid).Rows.Count);
        }

        private string[] Row(string grid, int row)
        {
            // Convert.ToString turns a null cell value into an empty string, which is why empty
            // cells compare equal to "".
            return Ui(() => Get<DataGridView>(grid).Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
        }
    }
}
