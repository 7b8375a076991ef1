/*
 * Drives the R71Mate main window end to end against a Python indicator process that serves the
 * serial device path and a TCP port, seeded from a generated data file. Each test instance writes
 * that file, starts the indicator, points the ini connection settings at the device and runs the
 * MainFrame on its own STA thread. Tests press buttons by invoking the frame's private click
 * handlers through reflection. They answer the login, file and message dialogs those handlers open
 * by polling Application.OpenForms from the test thread. The device's real contents are set or
 * checked with one-line TCP commands, so each job is judged against the device and not only the
 * screen. Timing rests on polling loops, fixed sleeps and m_HandlerDone, which each Click replaces
 * and sets once its handler returns.
 */
extern alias r71;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using r71::R71Mate;
using r71::R71Mate.Entities;
using r71::R71Mate.UserMessages;
using Xunit;
using R71IniFile = r71::AlneBex.Files.IniFile;
using R71MainFrame = r71::R71Mate.MainFrame;

namespace Tests
{
    /// <summary>
    /// Jobs of 002 (R71Mate) through its MainFrame, against the instrument stand-in (stubs/indicator,
    /// protocol r71.py) on a pty at /dev/ttyUSB6, its users and library 1 from a data file. The test
    /// host needs LD_PRELOAD of stubs/serial/libptyserial.so. The stand-in's TCP side tells what the
    /// device holds.
    /// </summary>
    [Collection("config.ini")]
    public class R71MateJobTests : IDisposable
    {
        /// <summary>
        /// Serial path the indicator is started on, written to the ini as the COM port, and picked
        /// in the settings dialog's port list.
        /// </summary>
        private const string Device = "/dev/ttyUSB6";
        /// <summary>
        /// These two records are seeded as libraries 5 and 6; the round-trip test expects RD 5 and
        /// RD 6 to return them unchanged after a read, a delete, a save and a write.
        /// </summary>
        private const string Formulation = "ID: 1 Name: Mix Item: 2 PN: A1 Name: FlourPlatform: 1 Weight: 100 Tare: 0.5";
        private const string Sieve = "ID: 1 Name: Sand Item: 1 Value: 2mm Unit: 1 ValueInMM: 2 IndexInTab: 3 FM: 0";
        /// <summary>
        /// Every handler, control and dialog field reached by reflection here is a non-public
        /// instance member, so all lookups use these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// A GUID in "N" format (no hyphens) gives each test instance its own folder for data.txt
        /// and the exported files; Dispose deletes it recursively.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "r71job" + Guid.NewGuid().ToString("N"));
        private readonly Process m_Indicator;
        private readonly int m_TcpPort;
        private R71MainFrame m_Frame;
        private Thread m_UiThread;
        /// <summary>
        /// Starts set, so ImportAll does not block if no Click has run yet; each Click swaps in a
        /// fresh unset event.
        /// </summary>
        private ManualResetEvent m_HandlerDone = new ManualResetEvent(true);

        public R71MateJobTests()
        {
            // Walks up from the test binary's folder until it reaches the one holding
            // stubs/indicator/indicator.py, so the script and registry paths below resolve from
            // there.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs/indicator/indicator.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            // The spreadsheet files go through the Excel stand-in, whose version key is in its registry folder.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "stubs/Excel/registry"));
            Directory.CreateDirectory(m_Dir);
            // Each line is a library number followed by one record: 7 is the admin user with
            // password 1234 that Login types, and 1 to 6 hold one record each, with 5 and 6 being
            // the Formulation and Sieve constants.
            File.WriteAllText(m_Dir + "/data.txt", "7 ID: 1 UserName: admin UserPSWD: 1234 UserAuthority: 2 ModifyDate: 2026/12/01\n"
                + "1 ID: 1 PN: P100 Name: Bolts Tare Wt: 0.5\n" + "5 " + Formulation + "\n6 " + Sieve + "\n"
                + "2 ID: 1 PN: C100 Name: Screws APW: 0.5 Size: 20 Tare Wt: 0.1\n"
                + "3 ID: 1 PN: K100 Name: Pins APW: 0.25 Size: 10 Under Limit: 9 Over Limit: 11 Tare Wt: 0.2\n"
                + "4 ID: 1 PN: F100 Name: Flour APW: 1 TargetWt: 100 SP1: 90 SP2: 95 TareWt: 0.5\n");
            // Standard output is redirected so the constructor can block on the indicator's first
            // line before any job talks to the device.
            m_Indicator = Process.Start(new ProcessStartInfo("python3", "\"" + root + "/stubs/indicator/indicator.py\" --part r71 --device "
                + Device + " --tcp 0 --data " + m_Dir + "/data.txt") { UseShellExecute = false, RedirectStandardOutput = true });
            string ready = m_Indicator.StandardOutput.ReadLine();
            // The port is the text after the last colon of that first line; for example, a line
            // ending in ":40123" gives 40123, which Ask, AskLines and the TCP settings then use.
            m_TcpPort = Int32.Parse(ready.Substring(ready.LastIndexOf(':') + 1));
            // Connection type 1 with the device at 9600 baud, 8 data bits, no parity, 1 stop bit
            // and no flow control; these are written before Start so the frame finds them when it
            // opens.
            R71IniFile.Initialize();
            R71IniFile.WriteValue("CONNECTION", "TYPE", "1");
            R71IniFile.SetComPort(Device);
            R71IniFile.SetBaudRate("9600");
            R71IniFile.SetDataBits("8");
            R71IniFile.SetParity("None");
            R71IniFile.SetStopBits("1");
            R71IniFile.SetFlowControl("None");
            Start();
        }

        public void Dispose()
        {
            // While the UI thread lives, answers any leftover message box, up to ten times 200 ms
            // apart; OpenBox returns null once none is open, which ends the loop.
            for (int i = 0; i < 10 && m_UiThread.IsAlive && Ui(() => OpenBox(true)) != null; i++)
            {
                Thread.Sleep(200);
            }
            // Close must run on the frame's own thread, hence BeginInvoke; when a test has already
            // exited the application, the thread is dead and this step is skipped.
            if (m_UiThread.IsAlive)
            {
                m_Frame.BeginInvoke(new MethodInvoker(m_Frame.Close));
                m_UiThread.Join(10000);
            }
            Balance.CloseSerialPort();
            // The indicator is stopped by its process id and awaited, so it has let go of the
            // serial device and data.txt before the folder is deleted.
            Process.Start("kill", m_Indicator.Id.ToString()).WaitForExit();
            m_Indicator.WaitForExit();
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void ReadMenuShowsWhatTheDeviceHolds()
        {
            // The brightness and unit factor are set on the device directly, so the read has to
            // bring them to the screen; the factor comes back with seven decimals, so 1.5 shows as
            // "1.5000000".
            Ask("WRMID " + R71MenuUtil.GetMIDValue(R71MenuUtil.MID.MID_LCDBrightness) + " 45");
            Ask("C1FACTOR 1.5");
            Read("btn_M_Read_Click");
            Assert.Equal("R71MD6", Get<TextBox>("txt_M_ModelNumber").Text);
            Assert.Equal("45", Get<TextBox>("txt_M_Readout_Brightness").Text);
            Assert.Equal("1.5000000", Get<TextBox>("txt_M_Unit_Factor").Text);
        }

        [Fact]
        public void WriteMenuAsksForTheAdministratorAndSendsTheScreen()
        {
            // Reads first so the screen holds the device's values; then only brightness is changed
            // before writing.
            Read("btn_M_Read_Click");
            Ui(() => Get<TextBox>("txt_M_Readout_Brightness").Text = "60");
            Click("btn_M_Write_Click");
            // A wrong password must give the H02049 box; the write then asks for a login again,
            // and the right password lets it finish.
            Login("admin", "12");
            Assert.Equal(UserMessage.H02049, Box());
            Login("admin", "1234");
            Written();
            // RDMID confirms that the device now holds the 60 typed on the screen.
            Assert.Equal("60", Ask("RDMID " + R71MenuUtil.GetMIDValue(R71MenuUtil.MID.MID_LCDBrightness)));
        }

        [Fact]
        public void WriteOverTcpWithoutUsersShowsOnlyItsEnd()
        {
            // Settings index 2 selects TCP at the indicator's loopback port.
            Settings(f =>
            {
                Field<ComboBox>(f, "ddl_Type").SelectedIndex = 2;
                Field<TextBox>(f, "txt_IpAddress").Text = "127.0.0.1";
                Field<TextBox>(f, "txt_TcpIpPort").Text = m_TcpPort.ToString();
            });
            // DE 7 and SA 7 go to the device before the read; no Login call follows the write
            // here, so it must finish without a login dialog.
            Ask("DE 7");
            Ask("SA 7");
            Click("btn_M_Read_Click");
            // The read's closing box is only waited for, not answered, so the write below starts
            // while that box is still open.
            Wait(f => f.GetType().Name == "MessageBoxForm");
            // Write is clicked as the read's box closes: the read's receive thread is still in it.
            Ui(() => { OpenBox(true); return typeof(R71MainFrame).GetMethod("btn_M_Write_Click", Private).Invoke(m_Frame, new object[] { m_Frame, EventArgs.Empty }); });
            Written();
            // After a second, no second box may be open: the write's end box is the only one
            // answered.
            Thread.Sleep(1000);
            Assert.Null(Ui(() => OpenBox(false)));
        }

        [Fact]
        public void MenuFileKeepsTheScreen()
        {
            Read("btn_M_Read_Click");
            Ui(() => Get<TextBox>("txt_M_Readout_Brightness").Text = "70");
            // The export saves the screen's value of 70; the 90 typed after it must be replaced by
            // the import.
            Click("btn_M_Export_Click");
            FileDialog(m_Dir + "/menu.mnux");
            Assert.Equal(UserMessager.GetMessage("H02006", UserMessage.H01002), Box());
            Ui(() => Get<TextBox>("txt_M_Readout_Brightness").Text = "90");
            Click("btn_M_Import_Click");
            FileDialog(m_Dir + "/menu.mnux");
            Assert.Equal(UserMessager.GetMessage("H02005", UserMessage.H01002), Box());
            Assert.Equal("70", Get<TextBox>("txt_M_Readout_Brightness").Text);
        }

        [Fact]
        public void Library1IsReadWrittenExportedAndImported()
        {
            Read("btn_L_Read_Click");
            DataGridView grid = Get<DataGridView>("dgv_L_Library");
            // The ID shows as four digits, so record 1 appears as "0001" next to the seeded part
            // number and name.
            Assert.Equal(new object[] { "0001", "P100", "Bolts" }, Ui(() => grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value).ToArray()));
            // Fills the second, empty row to add record 2 on the device.
            Ui(() => { grid.Rows[1].Cells[1].Value = "P200"; grid.Rows[1].Cells[2].Value = "Nuts"; return 0; });
            Click("btn_L_Write_Click");
            Login("admin", "1234");
            Written();
            // AskLines drops the END line; entry 3 is the second record, after the count, START
            // and the first record, as the layout of RD 5 below shows. Tare Wt reads 999999 for
            // the record written with no tare.
            Assert.Equal("ID: 2 PN: P200 Name: Nuts Tare Wt: 999999", AskLines("RD 1")[3]);

            Click("btn_L_Export_Click");
            FileDialog(m_Dir + "/lib.libx");
            // The export's box is answered without checking its text.
            Box();
            Ui(() => { grid.Rows[1].Cells[2].Value = "Washers"; return 0; });
            Click("btn_L_Import_Click");
            FileDialog(m_Dir + "/lib.libx");
            ImportAll();
            // The import must restore Nuts over the Washers typed after the export.
            Assert.Equal("Nuts", Ui(() => grid.Rows[1].Cells[2].Value));
        }

        [Fact]
        public void Library1SpreadsheetKeepsTheScreen()
        {
            Read("btn_L_Read_Click");
            DataGridView grid = Get<DataGridView>("dgv_L_Library");
            Click("btn_L_Export_Click");
            // The second filter makes the dialog save a spreadsheet; that path relies on the
            // MONO_REGISTRY_PATH set in the constructor.
            SpreadsheetFilter();
            FileDialog(m_Dir + "/lib.xlsx");
            Assert.Equal(UserMessager.GetMessage("H02006", UserMessage.H01006), Box());
            Ui(() => { grid.Rows[0].Cells[2].Value = "Washers"; return 0; });
            Click("btn_L_Import_Click");
            SpreadsheetFilter();
            FileDialog(m_Dir + "/lib.xlsx");
            ImportAll();
            Assert.Equal("Bolts", Ui(() => grid.Rows[0].Cells[2].Value));
        }

        [Fact]
        public void FormulationAndSieveLibrariesGoBackAsTheyWereRead()
        {
            // For each library, the read fills the screen, DE and SA are sent to the device, and
            // the write puts the screen back.
            foreach (int library in new[] { 5, 6 })
            {
                Read("btn_L" + library + "_Read_Click");
                Ask("DE " + library);
                Ask("SA " + library);
                Click("btn_L" + library + "_Write_Click");
                Login("admin", "1234");
                Written();
            }
            // Each library must again hold exactly its seeded record: the count 1, START, then the
            // record unchanged.
            Assert.Equal(new[] { "1", "START", Formulation }, AskLines("RD 5"));
            Assert.Equal(new[] { "1", "START", Sieve }, AskLines("RD 6"));
        }

        [Fact]
        public void Libraries2To4AreReadAndWrittenBack()
        {
            // Each entry is a library number with its seeded part number and name; only the name
            // of row 0 is changed and written back.
            foreach (string[] page in new[] { new[] { "2", "C100", "Screws" }, new[] { "3", "K100", "Pins" }, new[] { "4", "F100", "Flour" } })
            {
                Read("btn_L" + page[0] + "_Read_Click");
                DataGridView grid = Get<DataGridView>("dgv_L" + page[0] + "_Library");
                Assert.Equal(new object[] { "0001", page[1], page[2] }, Ui(() => grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value).ToArray()));
                Ui(() => { grid.Rows[0].Cells[2].Value = "Changed"; return 0; });
                Click("btn_L" + page[0] + "_Write_Click");
                Login("admin", "1234");
                Written();
                // Entry 2 of the reply is the first record, after the count and START lines.
                Assert.StartsWith("ID: 1 PN: " + page[1] + " Name: Changed ", AskLines("RD " + page[0])[2]);
            }
        }

        [Fact]
        public void FillingEntryAddedInTheImportDialogKeepsItsPercentages()
        {
            // Exporting and re-importing library 4 gives a file for the import dialog to open.
            Read("btn_L4_Read_Click");
            Click("btn_L4_Export_Click");
            FileDialog(m_Dir + "/fill.libx");
            Box();
            Click("btn_L4_Import_Click");
            FileDialog(m_Dir + "/fill.libx");
            Form import = Wait(f => f is LibraryImportFrame);
            // The import's select-all waits until Add has returned, so the row added is in its grid.
            ManualResetEvent added = new ManualResetEvent(false);
            import.BeginInvoke(new MethodInvoker(() =>
            {
                // Add opens the edit frame modally, so this Invoke returns only after OK is
                // pressed in the edit frame; added is set then.
                typeof(LibraryImportFrame).GetMethod("btn_Add_Click", Private).Invoke(import, new object[] { import, EventArgs.Empty });
                added.Set();
            }));
            Form edit = Wait(f => f is LibraryEditFrame);
            edit.BeginInvoke(new MethodInvoker(() =>
            {
                // The new row's fifth and sixth values are 50 and 75; the main grid must show them
                // as "50.000 %" and "75.000 %".
                Field<DataGridView>(edit, "dgv_Library").Rows.Add("S100", "Salt", "1", "100", "50", "75", "0.4");
                typeof(LibraryEditFrame).GetMethod("btn_OK_Click", Private).Invoke(edit, new object[] { edit, EventArgs.Empty });
            }));
            // Bounds the wait for Add to 30 seconds before ImportAll presses select-all and OK.
            Assert.True(added.WaitOne(30000));
            ImportAll();
            DataGridView grid = Get<DataGridView>("dgv_L4_Library");
            // Finds the added row by its part number in column 1 and takes columns 5 and 6.
            Assert.Equal(new object[] { "50.000 %", "75.000 %" }, Ui(() => grid.Rows.Cast<DataGridViewRow>().First(r => "S100".Equals(r.Cells[1].Value)).Cells.Cast<DataGridViewCell>().Skip(5).Take(2).Select(c => c.Value).ToArray()));
        }

        [Fact]
        public void ClearEmptiesTheWholeFillingAndFormulationItemRowAlsoWhileItsNameIsEdited()
        {
            Read("btn_L4_Read_Click");
            // The right-click lands on the name being edited (Mono opens its editor), whose edit ends after the Clear.
            Ui(() => { DataGridView dgv = Get<DataGridView>("dgv_L4_Library"); dgv.CurrentCell = dgv.Rows[0].Cells[2]; return dgv.BeginEdit(false); });
            // Row 0 of library 4 is cleared while its name cell is being edited.
            Clear("dgv_L4_Library", "Library4CellMouseDown", 0);
            // EndEdit must succeed after the Clear, and then every cell after the ID column must
            // be empty.
            Assert.True(Ui(() => Get<DataGridView>("dgv_L4_Library").EndEdit()));
            Assert.All(Ui(() => Get<DataGridView>("dgv_L4_Library").Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => Convert.ToString(c.Value)).ToArray()), Assert.Empty);
            // The cleared row must also pass a write.
            Click("btn_L4_Write_Click");
            Login("admin", "1234");
            Written();
            Read("btn_L5_Read_Click");
            // The same Clear on library 5's second grid must empty row 1 in the same way.
            Clear("dgv_L5_Library2", "Library5CellMouseDown2", 1);
            Assert.All(Ui(() => Get<DataGridView>("dgv_L5_Library2").Rows[1].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => Convert.ToString(c.Value)).ToArray()), Assert.Empty);
        }

        [Fact]
        public void PrintTemplatesAreWrittenAndReadBack()
        {
            Read("btn_P1_Read_Click");
            Ui(() => Get<ComboBox>("ddl_P1_Field1").SelectedIndex = 3);
            Click("btn_P1_Write_Click");
            Login("admin", "1234");
            Written();
            // After the write, the device must answer MID 149 and MID 148 differently.
            Assert.NotEqual(Ask("RDMID 149"), Ask("RDMID 148"));
            Ui(() => Get<ComboBox>("ddl_P1_Field1").SelectedIndex = 0);
            // Setting the field back to 0 and reading again must bring index 3 back from the
            // device.
            Read("btn_P1_Read_Click");
            Assert.Equal(3, Get<ComboBox>("ddl_P1_Field1").SelectedIndex);

            Click("btn_P1_Export_Click");
            FileDialog(m_Dir + "/print.prtx");
            Assert.Equal(UserMessager.GetMessage("H02006", UserMessage.H01008), Box());
            Ui(() => Get<ComboBox>("ddl_P1_Field1").SelectedIndex = 0);
            Click("btn_P1_Import_Click");
            FileDialog(m_Dir + "/print.prtx");
            Assert.Equal(UserMessager.GetMessage("H02005", UserMessage.H01008), Box());
            Assert.Equal(3, Get<ComboBox>("ddl_P1_Field1").SelectedIndex);

            // Another printer's text lines are its own, written and read at its EditString MIDs.
            MenuPrintVO second = new MenuPrintVO();
            second.TemplateVO_Simple.String1 = "second";
            // Printer 2's write commands go straight to the device over TCP, not through the
            // screen.
            R71MenuUtil.GetPrintWriteCommandList(second, 2).ForEach(command => Ask(command));
            Assert.Equal("\"second\"", Ask("RDSTRING " + (uint)R71MenuUtil.MID.MID_Print_2_EditString1));
            // Printer 1's first string must not take the value written for printer 2.
            Assert.NotEqual("\"second\"", Ask("RDSTRING " + (uint)R71MenuUtil.MID.MID_Print_1_EditString1));
            second = new MenuPrintVO();
            // Each read command's second word is a MID number, mapped back to its MID name as the
            // key; the reply loses its quotes, so "\"second\"" becomes second before it is set
            // into the VO.
            R71MenuUtil.SetResultList2R71MenuPrintVO(R71MenuUtil.GetPrintReadCommandList(2).ToDictionary(c => R71MenuUtil.GetMIDName(UInt32.Parse(c.Split(' ')[1])), c => Ask(c).Trim('"')), second, 2);
            Assert.Equal("second", second.TemplateVO_Simple.String1);
        }

        [Fact]
        public void UsersAreRead()
        {
            Read("btn_L7_Read_Click");
            // Cell 1 of row 0 must hold the user name seeded in library 7.
            Assert.Equal("admin", Ui(() => Get<DataGridView>("dgv_L7_Library").Rows[0].Cells[1].Value));
        }

        [Fact]
        public void ConnectionSettingsSwitchToTcpComAndUsb()
        {
            // Brightness 55 on the device shows that the read after the switch really goes over
            // TCP.
            Ask("WRMID " + R71MenuUtil.GetMIDValue(R71MenuUtil.MID.MID_LCDBrightness) + " 55");
            Settings(f =>
            {
                Field<ComboBox>(f, "ddl_Type").SelectedIndex = 2;
                Field<TextBox>(f, "txt_IpAddress").Text = "127.0.0.1";
                Field<TextBox>(f, "txt_TcpIpPort").Text = m_TcpPort.ToString();
            });
            // Type index 2 is stored in the ini as "3", index 0 as "1" and index 1 as "2".
            Assert.Equal("3", R71IniFile.GetString("CONNECTION", "TYPE", ""));
            Read("btn_M_Read_Click");
            Assert.Equal("55", Get<TextBox>("txt_M_Readout_Brightness").Text);
            Read("btn_L_Read_Click");
            // Reading library 1 over TCP must set the frame's m_dCapacity to 6000.
            Assert.Equal(6000d, Get<double>("m_dCapacity"));

            Settings(f =>
            {
                Field<ComboBox>(f, "ddl_Type").SelectedIndex = 0;
                Field<ComboBox>(f, "ddl_Port").SelectedItem = Device;
            });
            Assert.Equal("1", R71IniFile.GetString("CONNECTION", "TYPE", ""));
            Read("btn_M_Read_Click");

            Settings(f =>
            {
                Field<ComboBox>(f, "ddl_Type").SelectedIndex = 1;
                ComboBox port = Field<ComboBox>(f, "ddl_Port");
                // The device path is added to the port list when it is absent, so it can be
                // selected.
                if (!port.Items.Contains(Device)) port.Items.Add(Device);
                port.SelectedItem = Device;
            });
            Assert.Equal("2", R71IniFile.GetString("CONNECTION", "TYPE", ""));
            // A new brightness value shows that the read after this switch reaches the device.
            Ask("WRMID " + R71MenuUtil.GetMIDValue(R71MenuUtil.MID.MID_LCDBrightness) + " 35");
            Read("btn_M_Read_Click");
            Assert.Equal("35", Get<TextBox>("txt_M_Readout_Brightness").Text);
        }

        [Fact]
        public void GermanTextsComeFromTheSatelliteTheSavedPortStillReadsAndExitClosesThePort()
        {
            // As a click does, the handlers keep the culture they set (no test thread's context flows in).
            AsyncFlowControl flow = ExecutionContext.SuppressFlow();
            // The language dialog is answered with Deutsch and OK from its own thread.
            Click("mi_Language_Click");
            Form language = Wait(f => f is LanguageFrame);
            language.BeginInvoke(new MethodInvoker(() =>
            {
                Field<ComboBox>(language, "ddl_Language").SelectedItem = "Deutsch";
                typeof(LanguageFrame).GetMethod("btn_OK_Click", Private).Invoke(language, new object[] { language, EventArgs.Empty });
            }));
            // The dialog saves the language before it closes; mi_Language_Click relabels the screen after.
            for (int i = 0; i < 100 && Ui(() => Get<Button>("btn_M_Read").Text) != "Lesen"; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("de", R71IniFile.GetLanguage());
            Assert.Equal("Lesen", Ui(() => Get<Button>("btn_M_Read").Text));
            // Only the ini value goes back to en; the screen stays German.
            R71IniFile.SetLanguage("en");

            // The port settings read at the start (in English) still set the port up and serve a read.
            Ui(() => { Balance.InitializeSerialPort(); return 0; });
            Click("btn_M_Read_Click");
            // Undo has to run on the thread that called SuppressFlow, after Click has queued its
            // handler.
            flow.Undo();
            Box();
            Assert.Equal("R71MD6", Ui(() => Get<TextBox>("txt_M_ModelNumber").Text));
            Click("mi_Exit_Click");
            Assert.True(m_UiThread.Join(10000));
            // After Exit, the UI thread must end within ten seconds and Balance's private static
            // SerialPort must be closed.
            Assert.False(((System.IO.Ports.SerialPort)typeof(Balance).GetField("m_SerialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).IsOpen);
        }

        /// <summary>Opens the connection settings, lets the test fill them in and answers OK.</summary>
        private void Settings(Action<Form> fill)
        {
            // Waits for the dialog, then fills it and presses OK on the dialog's own thread.
            Click("mi_Setting_Click");
            Form settings = Wait(f => f is ComPortFrame);
            settings.BeginInvoke(new MethodInvoker(() =>
            {
                fill(settings);
                typeof(ComPortFrame).GetMethod("btn_OK_Click", Private).Invoke(settings, new object[] { settings, EventArgs.Empty });
            }));
            // Polls for up to ten seconds, 100 ms apart, until the dialog has closed, so the test
            // reads the ini only after OK has saved it.
            for (int i = 0; i < 100 && Ui(() => Application.OpenForms.Cast<Form>().Any(f => f is ComPortFrame)); i++)
            {
                Thread.Sleep(100);
            }
        }

        /// <summary>Clears a row of a library grid through its context menu, as a right click and Clear do.</summary>
        private void Clear(string grid, string mouseDown, int row)
        {
            // Calls the grid's private mouse-down handler with a right-button event on column 1 of
            // the given row, as a right click does, so the handler knows which row to act on.
            Ui(() => typeof(R71MainFrame).GetMethod(mouseDown, Private).Invoke(m_Frame, new object[] { Get<DataGridView>(grid),
                new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) }));
            // The context menu is closed before its Clear item's handler is run through Click.
            Ui(() => { Get<ContextMenuStrip>("cms_Library").Close(); return 0; });
            Click("tsmi_Clear_Click");
        }

        private static T Field<T>(Form form, string name)
        {
            // GetField returns null for a wrong name, so GetValue then throws a
            // NullReferenceException.
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        private void Start()
        {
            // The frame is built on the new thread so that thread owns its window; Application.Run
            // keeps it pumping messages until the frame closes.
            ManualResetEvent shown = new ManualResetEvent(false);
            m_UiThread = new Thread(() =>
            {
                m_Frame = new R71MainFrame();
                m_Frame.Shown += delegate { shown.Set(); };
                Application.Run(m_Frame);
            });
            // STA apartment state is set so the frame and the dialogs it opens can run on this
            // thread.
            m_UiThread.SetApartmentState(ApartmentState.STA);
            m_UiThread.Start();
            // The constructor fails if the frame is not shown within 30 seconds.
            Assert.True(shown.WaitOne(30000));
        }

        /// <summary>Runs a read job and answers its closing box, which must be H02008.</summary>
        private void Read(string handler)
        {
            Click(handler);
            Assert.Equal(UserMessage.H02008, Box());
        }

        /// <summary>Answers the closing box of a write (H02009).</summary>
        private void Written()
        {
            Assert.Equal(UserMessage.H02009, Box());
        }

        /// <summary>Sends one command to the stand-in over TCP and returns its reply.</summary>
        private string Ask(string command)
        {
            // Each command opens a fresh connection, sends UTF-8 text ending in CRLF, and reads
            // only the first reply line; multi-line replies go through AskLines.
            using (TcpClient client = new TcpClient("127.0.0.1", m_TcpPort))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(command + "\r\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                return new StreamReader(client.GetStream()).ReadLine();
            }
        }

        /// <summary>Answers the administrator login with a name and password.</summary>
        private void Login(string user, string password)
        {
            // Fills the name and password and presses OK on the login's own thread, then returns
            // without waiting; the next Wait or Box sees what follows.
            Form login = Wait(f => f is LoginFrame);
            login.BeginInvoke(new MethodInvoker(() =>
            {
                ((TextBox)typeof(LoginFrame).GetField("txt_UserName", Private).GetValue(login)).Text = user;
                ((TextBox)typeof(LoginFrame).GetField("txt_Password", Private).GetValue(login)).Text = password;
                typeof(LoginFrame).GetMethod("btn_OK_Click", Private).Invoke(login, new object[] { login, EventArgs.Empty });
            }));
        }

        /// <summary>Chooses the spreadsheet filter (the second) in the open file dialog.</summary>
        private void SpreadsheetFilter()
        {
            Form dialog = Wait(f => f.GetType().Name == "DialogForm");
            // The filter list is the dialog's only combo box with exactly two items.
            Ui(() => dialog.Controls.OfType<ComboBox>().First(c => c.Items.Count == 2).SelectedIndex = 1);
        }

        /// <summary>Takes every record in the library import dialog; the page has them once the import handler has returned.</summary>
        private void ImportAll()
        {
            // Checks select-all and presses OK on the import dialog's own thread.
            Form import = Wait(f => f is LibraryImportFrame);
            import.BeginInvoke(new MethodInvoker(() =>
            {
                ((CheckBox)typeof(LibraryImportFrame).GetField("chk_SelectAll", Private).GetValue(import)).Checked = true;
                typeof(LibraryImportFrame).GetMethod("btn_OK_Click", Private).Invoke(import, new object[] { import, EventArgs.Empty });
            }));
            // Waits until the import handler started by the last Click has returned.
            Assert.True(m_HandlerDone.WaitOne(30000));
        }

        /// <summary>Answers an open or save file dialog with a path.</summary>
        private void FileDialog(string path)
        {
            Form form = Wait(f => f.GetType().Name == "DialogForm");
            form.BeginInvoke(new MethodInvoker(() =>
            {
                // The dialog form's private owner field is the FileDialog itself; the path goes
                // into its file-name box and the open/save handler runs as if its button were
                // pressed.
                object dialog = form.GetType().GetField("owner", Private).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }));
        }

        private string[] AskLines(string command)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", m_TcpPort))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(command + "\r\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                StreamReader reader = new StreamReader(client.GetStream());
                // Reads at most 100 lines and stops before END, which is dropped; for example, RD
                // 5 gives "1", "START" and the record.
                return Enumerable.Range(0, 100).Select(i => reader.ReadLine()).TakeWhile(l => l != "END").ToArray();
            }
        }

        private T Get<T>(string name)
        {
            // Reads the frame's private field on the calling thread; values that must come from
            // the UI thread are wrapped in Ui.
            return (T)typeof(R71MainFrame).GetField(name, Private).GetValue(m_Frame);
        }

        private T Ui<T>(Func<T> func)
        {
            // Invoke blocks until func has run on the frame's thread and returns its result.
            return (T)m_Frame.Invoke(func);
        }

        /// <summary>Runs a handler of the form on its UI thread, as a click does, without waiting; m_HandlerDone is set when it returns.</summary>
        private void Click(string handler)
        {
            MethodInfo method = typeof(R71MainFrame).GetMethod(handler, Private);
            // Each click gets its own unset event, which also becomes m_HandlerDone, so ImportAll
            // waits for the latest handler; if the handler throws, the event stays unset.
            ManualResetEvent done = m_HandlerDone = new ManualResetEvent(false);
            // BeginInvoke keeps the test thread free while the handler sits in the modal dialogs
            // it opens.
            m_Frame.BeginInvoke(new MethodInvoker(() =>
            {
                method.Invoke(m_Frame, new object[] { m_Frame, EventArgs.Empty });
                done.Set();
            }));
        }

        /// <summary>Waits for an open form that the test picks, and returns it.</summary>
        private Form Wait(Func<Form, bool> pick)
        {
            // Polls the open forms up to 300 times, 100 ms apart (about 30 seconds), then throws
            // with each open form's type name and any message box text.
            for (int i = 0; i < 300; i++)
            {
                Form form = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(pick));
                if (form != null)
                {
                    return form;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("no such form; open: " + Ui(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + OpenBox(false)))));
        }

        /// <summary>Waits for a message box, answers it with OK and returns its text.</summary>
        private string Box()
        {
            Wait(f => f.GetType().Name == "MessageBoxForm");
            // OpenBox with true reads the text and sets DialogResult OK, which closes the modal
            // box.
            string text = Ui(() => OpenBox(true));
            // The job's receive thread still has to come back from its box before the next job
            // starts (a new TCP job aborts it), as it has by the time a person clicks again.
            Thread.Sleep(500);
            return text;
        }

        /// <summary>
        /// Finds the first open form whose type is named MessageBoxForm and reads its private
        /// msgbox_text field; it returns null when no such form is open. It walks
        /// Application.OpenForms, so it is called through Ui.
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
                        form.DialogResult = DialogResult.OK;
                    }
                    return text;
                }
            }
            return null;
        }
    }
}
