extern alias alne;
using System;
using System.Collections.Generic;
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
            Assert.Equal(new[] { "U1", "S1", "2024-05-06", "07:08:09", "4.00", "7.00", "", "171.2", "0.5", "25.1", "0.5", "98.7" },
                new[] { cal.UserId, cal.SensorId, cal.Date, cal.Time, cal.Point1, cal.Point2, cal.Point3, cal.MV1, cal.MV2, cal.Temp2, cal.Offset, cal.Slope });
            LibraryVO cell = new LibraryVO(2, "RD1 B User ID:U2;Sensor ID:C1;Time:2024-05-07 08:00:00;Standard Buffer:1413uS;Temp.(°C):24.9;Cell Constant(/cm):0.998");
            Assert.Equal(new[] { "1413uS", "24.9", "0.998", "2024-05-07" }, new[] { cell.CalStandard, cell.Temp, cell.CellConstant, cell.Date });
            LibraryVO ph = new LibraryVO(3, "RD2 B User ID:U3;Sample ID:A1;Sensor ID:S1;Time:2024-05-08 09:00:00;TC Type:ATC;Type:pH;Mode:pH;EndPoint:Auto;Result(pH):7.01;Result(mV):-1.2;Temp.:25.0;Offset(mV):0.5;Slope(%):98.7");
            Assert.Equal(new[] { "ATC", "pH", "7.01", "-1.2", "25.0", "A1" }, new[] { ph.TCType, ph.Type, ph.TestResult, ph.MV, ph.Temp, ph.SampleId });
            LibraryVO cond = new LibraryVO(4, "RD2 B User ID:U4;Sample ID:W1;Sensor ID:C1;Time:2024-05-08 10:00:00;TC Type:Linear;Type:COND;Cond Mode:Cond;EndPoint:Timed;CondVal:1408uS/cm;Ref. Temp.:25.0;Temp.:23.4;Alpha(%/°C):2.00;Cell Constant(/cm):0.998");
            Assert.Equal(new[] { "COND", "1408uS/cm", "25.0", "23.4", "2.00", "0.998" }, new[] { cond.Type, cond.CondVal, cond.RefTemp, cond.CondTemp, cond.Alpha, cond.CellConstant });
            LibraryVO head = new LibraryVO(6, "RD3_HEAD A User ID:U5;Sample ID:T1;Sensor ID:S1;Time:2024-05-09 11:00:00;Mode:pH;TC Type:ATC;Unit:pH;Offset(mV):0.5;Slope(%):98.7");
            Assert.Equal(new[] { "2024-05-09", "11:00:00", "pH", "ATC" }, new[] { head.Date, head.Time, head.Unit, head.TCType });
            LibraryVO row = new LibraryVO(5, "RD3 B 1 Time:00:00:10;Result(pH):7.02;Result(mV):-1.5;Temp.:25.1");
            Assert.Equal(new[] { "00:00:10", "7.02", "-1.5", "25.1" }, new[] { row.Time, row.TestResult, row.MV, row.Temp });
            LibraryVO end = new LibraryVO(7, "RD3_END A RecNum:3;EndTime:2024-05-09 11:00:30");
            Assert.Equal(new[] { "3", "2024-05-09", "11:00:30" }, new[] { end.RecordNum, end.Date, end.Time });
            Assert.Throws<IndexOutOfRangeException>(() => new LibraryVO(1, "RD0 B User ID:U1;Time:2024-05-06"));
        }

        [Fact]
        public void LanguagesMapBetweenNativeAndIsoNames()
        {
            Assert.Equal(new[] { "en", "zh-CN" }, Language.GetInitialLanguageList().Select(p => p.Key));
            Assert.Equal("zh-CN", Language.GetLanguageISOName("中文"));
            Assert.Equal("en", Language.GetLanguageISOName("Klingon"));
            Assert.Equal("English", Language.GetLanguageNativeName("fr"));
        }

        [Fact]
        public void EveryControlIsLaidOutInsideItsContainerWithoutOverlap()
        {
            Start();
            Ui(() =>
            {
                Stack<Control> todo = new Stack<Control>(new Control[] { Frame });
                while (todo.Count > 0)
                {
                    Control parent = todo.Pop();
                    List<Control> children = parent.Controls.Cast<Control>().Where(c => c.Name != "" && c.Name != "pan_Waitting").ToList();
                    foreach (Control c in children)
                    {
                        Assert.True(c.Width > 0 && c.Height > 0 && c.Left >= 0 && c.Top >= 0
                            && (parent is TabControl || c.Right <= parent.ClientSize.Width && c.Bottom <= parent.ClientSize.Height), c.Name);
                        Assert.DoesNotContain(children, o => o != c && !(parent is TabControl) && o.Bounds.IntersectsWith(c.Bounds));
                        todo.Push(c);
                    }
                }
                Assert.Equal(new[] { "English", "中文" }, Get<ComboBox>("ddl_Language").Items.Cast<string>());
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
                Field<ComboBox>(dialog, "ddl_Type").SelectedIndex = 1;
                ComboBox port = Field<ComboBox>(dialog, "ddl_Port");
                port.Items.Add("/dev/ttyUSB7");
                port.SelectedItem = "/dev/ttyUSB7";
                Field<ComboBox>(dialog, "ddl_BaudRate").SelectedItem = "19200";
                Field<ComboBox>(dialog, "ddl_Parity").SelectedItem = UserMessage.G24003;
                dialog.GetType().GetMethod("btn_OK_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
            Assert.Null(Idle());
            Assert.Equal("2", IniFile.GetString(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, ""));
            Assert.Equal(new[] { "/dev/ttyUSB7", "19200", "Even" }, new[] { IniFile.GetUsbPort(), IniFile.GetUsbBaudRate(), IniFile.GetUsbParity() });
            Assert.Equal(2, Connection.ConnectType);
            Assert.Equal("/dev/ttyUSB7", Port().PortName);
            Assert.Equal(19200, Port().BaudRate);
            UsbPort.InitializeUsbPort();
            Assert.Equal("/dev/ttyUSB7", UsbPort.PortValue);
        }

        [Fact]
        public void LanguageMenuAndComboStoreTheLanguage()
        {
            Start();
            Ui(() => Get<ComboBox>("ddl_Language").SelectedItem = "中文");
            Assert.Equal("zh-CN", IniFile.GetLanguage());
            Click("mi_Language_Click");
            Form dialog = Dialog("LanguageFrame");
            Ui(() =>
            {
                Assert.Equal("中文", Field<ComboBox>(dialog, "ddl_Language").SelectedItem);
                Field<ComboBox>(dialog, "ddl_Language").SelectedItem = "English";
                dialog.GetType().GetMethod("btn_OK_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
            Assert.Null(Idle());
            Assert.Equal("en", IniFile.GetLanguage());
            Assert.Equal(UserMessage.I00201, Ui(() => Get<TabControl>("tc_Config").TabPages[0].Text));
        }
    }

    /// <summary>Runs 005's MainFrame on its own UI thread and works it as a user does.</summary>
    public class AlneBexFrame : IDisposable
    {
        protected const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        protected MainFrame Frame;
        private Thread m_UiThread;
        private readonly ManualResetEvent m_HandlerDone = new ManualResetEvent(true);

        public virtual void Dispose()
        {
            if (m_UiThread != null && m_UiThread.IsAlive)
            {
                Frame.BeginInvoke(new MethodInvoker(() => { Balance.CloseSerialPort(); Application.ExitThread(); }));
                m_UiThread.Join(10000);
            }
        }

        protected void Start()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            m_UiThread = new Thread(() =>
            {
                Frame = new MainFrame();
                Frame.Shown += delegate { shown.Set(); };
                Application.Run(Frame);
            });
            m_UiThread.SetApartmentState(ApartmentState.STA);
            m_UiThread.Start();
            Assert.True(shown.WaitOne(30000));
        }

        protected T Get<T>(string name)
        {
            return Field<T>(Frame, name);
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        protected static System.IO.Ports.SerialPort Port()
        {
            return (System.IO.Ports.SerialPort)typeof(Balance).GetField("m_SerialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        protected void Ui(Action action)
        {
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
            m_HandlerDone.Reset();
            Frame.BeginInvoke(new MethodInvoker(() =>
            {
                method.Invoke(Frame, new object[] { Frame, EventArgs.Empty });
                m_HandlerDone.Set();
            }));
        }

        /// <summary>Waits until the handler has returned; returns the text of a message box left open, or null.</summary>
        protected string Idle()
        {
            Assert.True(m_HandlerDone.WaitOne(30000));
            return Ui(() => OpenBox(false));
        }

        /// <summary>Waits for a message box, answers it with OK and returns its text.</summary>
        protected string Box()
        {
            for (int i = 0; i < 300; i++)
            {
                string text = Ui(() => OpenBox(true));
                if (text != null)
                {
                    return text;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("no message box");
        }

        /// <summary>Waits for a dialog of the given form class to open.</summary>
        protected Form Dialog(string type)
        {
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
