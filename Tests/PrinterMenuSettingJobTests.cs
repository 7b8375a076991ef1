using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PrinterMenuSetting;
using PrinterMenuSetting.Entities;
using PrinterMenuSetting.UserMessages;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs of 004 (PrinterMenuSetting) through its MainFrame, against the instrument stand-in
    /// (stubs/indicator, protocol pms.py) on a pty at /dev/ttyUSB8. The test host needs
    /// LD_PRELOAD of stubs/serial/libptyserial.so. The stand-in's TCP side tells what the device holds.
    /// </summary>
    [Collection("config.ini")]
    public class PrinterMenuSettingJobTests : IDisposable
    {
        private const string Device = "/dev/ttyUSB8";
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly Process m_Indicator;
        private readonly int m_TcpPort;
        private MainFrame m_Frame;
        private Thread m_UiThread;
        /// <summary>
        /// Starts signalled, so Idle returns at once when no handler has been clicked.
        /// </summary>
        private readonly ManualResetEvent m_HandlerDone = new ManualResetEvent(true);

        public PrinterMenuSettingJobTests()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs/indicator/indicator.py")))
            {
                // BaseDirectory ends with '/'. Without the trim, GetDirectoryName would only drop
                // that slash and the loop would never move up.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            // "--tcp 0" lets the OS choose the port. The first line the script prints reports it
            // after its last ':'.
            m_Indicator = Process.Start(new ProcessStartInfo("python3",
                "\"" + root + "/stubs/indicator/indicator.py\" --part pms --device " + Device + " --tcp 0")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until that line arrives, so the device exists before the frame opens it.
            string ready = m_Indicator.StandardOutput.ReadLine();
            m_TcpPort = Int32.Parse(ready.Substring(ready.LastIndexOf(':') + 1));
            Start();
        }

        public void Dispose()
        {
            // A message box left open by a failed job would stay in Application.OpenForms.
            for (int i = 0; i < 10 && m_UiThread.IsAlive && Ui(() => OpenBox(true)) != null; i++)
            {
                Thread.Sleep(200);
            }
            if (m_UiThread.IsAlive)
            {
                // Close must run on the UI thread. Closing the main form ends Application.Run, and
                // Join waits up to 10 s for that.
                m_Frame.BeginInvoke(new MethodInvoker(m_Frame.Close));
                m_UiThread.Join(10000);
            }
            // xUnit builds a new instance per test, and the next one starts its own indicator on
            // the same device, so this one is ended and waited for first.
            Process.Start("kill", m_Indicator.Id.ToString()).WaitForExit();
            m_Indicator.WaitForExit();
        }

        [Fact]
        public void ConnectReadsThePrinterMenuOfTheDevice()
        {
            // The device is given these values over TCP before Connect, so Connect has to read
            // them back.
            Ask("UMN1 2");
            Ask("UMN4 5 8 1");
            Ask("DAT 06 05 2030");
            Ask("TIM 07 08 09");
            Connect();

            Assert.Equal(2, Get<ComboBox>("ddl_Header").SelectedIndex);
            Assert.Equal(3, Get<ComboBox>("ddl_BaudRate2").SelectedIndex);     // 4800
            Assert.Equal(UserMessage.I303, Get<ComboBox>("ddl_Parity2").Text);  // 8E1
            Assert.Equal(1, Get<ComboBox>("ddl_FlowControl2").SelectedIndex);
            // Allows one minute, because the device clock runs on after being set.
            Assert.InRange(Get<DateTimePicker>("dtp_DateTime").Value, new DateTime(2030, 5, 6, 7, 8, 9), new DateTime(2030, 5, 6, 7, 9, 0));
            Assert.True(Get<Button>("btn_Disconnect").Enabled);
        }

        [Fact]
        public void ConnectWithoutAPortShowsE001()
        {
            Ui(() => Get<ComboBox>("ddl_Port").SelectedIndex = -1);
            Click("btn_Connect_Click");
            Assert.Equal(new UserException("E001").Message, Box());
            Assert.True(Ui(() => Get<Button>("btn_Connect").Enabled && !Get<Button>("btn_Disconnect").Enabled));
        }

        [Fact]
        public void ReadShowsTheDeviceEvenWhenTheScreenHadNarrowedTheParityList()
        {
            Connect();
            // These two choices narrow the parity list to a single entry, checked on the next
            // line.
            Ui(() => { Get<ComboBox>("ddl_DataBits2").SelectedIndex = 1; Get<ComboBox>("ddl_StopBits2").SelectedIndex = 1; });
            Assert.Equal(1, Ui(() => Get<ComboBox>("ddl_Parity2").Items.Count));
            Ask("UMN4 6 8 0");
            Ask("UMN5 3");

            Click("btn_GetStatus_Click");
            Assert.Null(Idle());
            Assert.Equal(3, Get<ComboBox>("ddl_CharSet").SelectedIndex);
            Assert.Equal(UserMessage.I303, Get<ComboBox>("ddl_Parity2").Text);
            Assert.Equal(0, Get<ComboBox>("ddl_StopBits2").SelectedIndex);
        }

        [Fact]
        public void WriteSendsTheScreenToTheDeviceAndAReadShowsIt()
        {
            Connect();
            DateTime custom = new DateTime(2031, 2, 3, 4, 5, 6);
            Ui(() =>
            {
                Get<RadioButton>("rb_Custom").Checked = true;
                Get<DateTimePicker>("dtp_DateTime").Value = custom;
                Get<ComboBox>("ddl_Header").SelectedIndex = 1;
                Get<ComboBox>("ddl_DateFormat").SelectedIndex = 4;
                Get<ComboBox>("ddl_TimeFormat").SelectedIndex = 3;
                Get<ComboBox>("ddl_CharSet").SelectedIndex = 2;
                Get<ComboBox>("ddl_BalanceFeature").SelectedIndex = 1;
                Get<ComboBox>("ddl_OTSettings").SelectedIndex = 1;
                Get<ComboBox>("ddl_BaudRate2").SelectedIndex = 6;                   // 38400
                Get<ComboBox>("ddl_DataBits2").SelectedIndex = 0;                   // 7O2
                Get<ComboBox>("ddl_StopBits2").SelectedIndex = 1;
                Get<ComboBox>("ddl_Parity2").SelectedIndex = 1;
                Get<ComboBox>("ddl_FlowControl2").SelectedIndex = 2;
            });

            Click("btn_SaveStatus_Click");
            Assert.Equal(UserMessage.I009, Box());
            // 3 Feb 2031 comes back as "DAT A 03 02 2031": day, month, year. Seconds are not
            // checked for TIM because they may have ticked.
            Assert.Equal("DAT A 03 02 2031", Ask("DAT"));
            Assert.StartsWith("TIM A 04 05", Ask("TIM"));
            // Substring(7) skips the reply prefix, e.g. "UMN1 A " is 7 characters.
            Assert.Equal(new[] { "1", "4", "3", "8 5 2", "2", "1", "1" },
                new[] { 1, 2, 3, 4, 5, 6, 7 }.Select(i => Ask("UMN" + i).Substring(7)));

            Click("btn_GetStatus_Click");
            Assert.Null(Idle());
            // After a read the time choice returns to keeping the printer time, while the picker
            // shows the device clock.
            Assert.True(Get<RadioButton>("rb_KeepPrinterTime").Checked);
            Assert.InRange(Get<DateTimePicker>("dtp_DateTime").Value, custom, custom.AddMinutes(1));
            Assert.Equal(new[] { 1, 4, 3, 2, 1, 1, 6, 0, 1, 1, 2 }, new[] { "ddl_Header", "ddl_DateFormat", "ddl_TimeFormat",
                "ddl_CharSet", "ddl_BalanceFeature", "ddl_OTSettings", "ddl_BaudRate2", "ddl_DataBits2", "ddl_Parity2",
                "ddl_StopBits2", "ddl_FlowControl2" }.Select(name => Get<ComboBox>(name).SelectedIndex));
        }

        [Fact]
        public void ResetPutsTheDeviceBackAndRereadsIt()
        {
            Ask("UMN1 2");
            Ask("UMN7 1");
            Connect();
            Assert.Equal(2, Get<ComboBox>("ddl_Header").SelectedIndex);

            Click("btn_Reset_Click");
            Assert.Equal(UserMessage.I008, Box());
            // The reset rereads the device after the box is answered. This polls up to 100 × 100
            // ms until Save is enabled again.
            for (int i = 0; i < 100 && !Ui(() => Get<Button>("btn_SaveStatus").Enabled); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("UMN1 A 0", Ask("UMN1"));
            Assert.Equal(0, Get<ComboBox>("ddl_Header").SelectedIndex);
            Assert.Equal(0, Get<ComboBox>("ddl_OTSettings").SelectedIndex);
            Assert.True(Get<Button>("btn_SaveStatus").Enabled);
        }

        [Fact]
        public void DisconnectClosesThePortAndAReconnectOpensItAgain()
        {
            Ui(() => Get<ComboBox>("ddl_DataBits").SelectedItem = "7");
            Connect();
            Click("btn_Disconnect_Click");
            Assert.Null(Idle());
            Assert.False(Port().IsOpen);
            Assert.True(Get<Button>("btn_Connect").Enabled && !Get<Button>("btn_Disconnect").Enabled);

            Connect();
            Assert.True(Port().IsOpen);
        }

        [Fact]
        public void ChosenCharSetAndBalanceFeatureAreDescribed()
        {
            Ui(() => Get<ComboBox>("ddl_CharSet").SelectedIndex = 2);
            Assert.Equal(UserMessage.I211 + UserMessage.I330, Get<TextBox>("txt_Description").Text);
            Ui(() => Get<ComboBox>("ddl_BalanceFeature").SelectedIndex = 1);
            Assert.Equal(UserMessage.I211 + UserMessage.I334, Get<TextBox>("txt_Description").Text);
        }

        [Fact]
        public void ExitClosesThePortAndTheNextStartOffersTheSamePort()
        {
            Connect();
            Click("mi_Exit_Click");
            // Exit ends the message loop, so the UI thread finishes.
            Assert.True(m_UiThread.Join(10000));
            Assert.False(Port().IsOpen);

            Start();
            Assert.Equal(Device, ComPort.PortValue);
            Assert.Equal(Device, Ui(() => Get<ComboBox>("ddl_Port").Text));
        }

        private void Start()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            m_UiThread = new Thread(() =>
            {
                m_Frame = new MainFrame();
                m_Frame.Shown += delegate { shown.Set(); };
                Application.Run(m_Frame);
            });
            // Windows Forms needs an STA thread.
            m_UiThread.SetApartmentState(ApartmentState.STA);
            m_UiThread.Start();
            Assert.True(shown.WaitOne(30000));
        }

        private void Connect()
        {
            Ui(() => Get<ComboBox>("ddl_Port").SelectedItem = Device);
            Click("btn_Connect_Click");
            Assert.Equal(UserMessage.I007, Box());
            Assert.Null(Idle());
        }

        /// <summary>Sends one command to the stand-in over TCP and returns its reply.</summary>
        private string Ask(string command)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", m_TcpPort))
            {
                byte[] bytes = Encoding.ASCII.GetBytes(command + "\r\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                return new StreamReader(client.GetStream()).ReadLine();
            }
        }

        private T Get<T>(string name)
        {
            // Reads straight from the frame without Invoke. Only calls wrapped in Ui run on the UI
            // thread.
            return (T)typeof(MainFrame).GetField(name, Private).GetValue(m_Frame);
        }

        private static SerialPort Port()
        {
            // The serial port is a static field of Balance, so it outlives a frame and is the same
            // field after a restart.
            return (SerialPort)typeof(Balance).GetField("m_SerialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        private void Ui(Action action)
        {
            m_Frame.Invoke(action);
        }

        private T Ui<T>(Func<T> func)
        {
            return (T)m_Frame.Invoke(func);
        }

        /// <summary>Runs a handler of the form on its UI thread, as a click does, without waiting.</summary>
        private void Click(string handler)
        {
            MethodInfo method = typeof(MainFrame).GetMethod(handler, Private);
            // Reset before posting, so Idle cannot return on a signal left from an earlier
            // handler.
            m_HandlerDone.Reset();
            m_Frame.BeginInvoke(new MethodInvoker(() =>
            {
                method.Invoke(m_Frame, new object[] { m_Frame, EventArgs.Empty });
                m_HandlerDone.Set();
            }));
        }

        /// <summary>Waits until the handler has returned; returns the text of a message box left open, or null.</summary>
        private string Idle()
        {
            m_HandlerDone.WaitOne(30000);
            return Ui(() => OpenBox(false));
        }

        /// <summary>Waits for a message box, answers it with OK and returns its text.</summary>
        private string Box()
        {
            // Up to 300 tries 100 ms apart, about 30 s.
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

        private static string OpenBox(bool answer)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = (string)form.GetType().GetField("msgbox_text", Private).GetValue(form);
                    if (answer)
                    {
                        // Setting DialogResult on a form shown modally closes it, which answers
                        // the box with OK.
                        form.DialogResult = DialogResult.OK;
                    }
                    return text;
                }
            }
            return null;
        }
    }
}
