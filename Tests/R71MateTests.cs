extern alias r71;
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using r71::R71Mate.Entities;
using r71::R71Mate.UserMessages;
using Xunit;
using R71IniFile = r71::AlneBex.Files.IniFile;
using R71MainFrame = r71::R71Mate.MainFrame;

namespace Tests
{
    /// <summary>002 (R71Mate): the start with its resources, and the serial set-up it rests on.</summary>
    [Collection("config.ini")]
    public class R71MateTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void MainFrameStartsWithItsLayoutAndTexts()
        {
            R71MainFrame frame = null;
            string[] tabs = null;
            bool coverOverEditor = false;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                frame = new R71MainFrame();
                frame.Shown += delegate
                {
                    TabControl tc = (TabControl)typeof(R71MainFrame).GetField("tc_Config", Private).GetValue(frame);
                    tabs = tc.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                    Control cover = (Control)typeof(R71MainFrame).GetField("pan_M_Cover", Private).GetValue(frame);
                    Control container = (Control)typeof(R71MainFrame).GetField("pan_M_MenuContainer", Private).GetValue(frame);
                    coverOverEditor = cover.Visible && cover.Bounds.Contains(container.Bounds) && tc.TabPages[0].ClientRectangle.Contains(cover.Bounds);
                    shown.Set();
                    frame.BeginInvoke(new MethodInvoker(() => { Balance.CloseSerialPort(); Application.ExitThread(); }));
                };
                Application.Run(frame);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // A warning box from Initialize would hold the constructor, and the window would never show.
            Assert.True(shown.WaitOne(30000));
            Assert.True(ui.Join(10000));
            Assert.Equal(new[] { UserMessage.I00201, UserMessage.I00202, UserMessage.I00203, UserMessage.I00204, UserMessage.I00205,
                UserMessage.I00206, UserMessage.I00210, UserMessage.I00211, UserMessage.I00207 }, tabs);
            Assert.True(coverOverEditor);
        }

        [Fact]
        public void SerialSettingsFromTheListsConfigureThePort()
        {
            R71IniFile.Initialize();
            DDLItems.Initialize();
            foreach (string parity in new[] { "None", "Odd", "Even" })
            {
                Assert.Equal(parity, ComPort.GetParityValue(ComPort.GetParityName(parity)));
                Assert.Equal(parity, UsbPort.GetParityValue(UsbPort.GetParityName(parity)));
            }
            foreach (string handshake in new[] { "None", "XOnXOff", "RequestToSend" })
            {
                Assert.Equal(handshake, ComPort.GetFlowControlValue(ComPort.GetFlowControlName(handshake)));
                Assert.Equal(handshake, UsbPort.GetFlowControlValue(UsbPort.GetFlowControlName(handshake)));
            }
            Assert.All(ComPort.GetInitialBaudRateList().Concat(ComPort.GetInitialDataBitsList()), v => int.Parse(v));

            R71IniFile.SetComPort("/dev/ttyUSB9");
            R71IniFile.SetParity("Even");
            R71IniFile.SetFlowControl("XOnXOff");
            ComPort.InitializeComPort();
            ComPort.BaudRateValue = ComPort.GetInitialBaudRateList().Last();
            ComPort.DataBitsValue = ComPort.GetInitialDataBitsList().First();
            ComPort.StopBitsValue = ComPort.GetInitialStopBitsList().Last();
            Connection.ConnectType = 1;
            Balance.InitializeSerialPort();
            SerialPort port = (SerialPort)typeof(Balance).GetField("m_SerialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(new object[] { "/dev/ttyUSB9", 19200, 7, StopBits.Two, Parity.Even, Handshake.XOnXOff },
                new object[] { port.PortName, port.BaudRate, port.DataBits, port.StopBits, port.Parity, port.Handshake });
            ComPort.ConfigComPort();
            Assert.Equal("/dev/ttyUSB9", R71IniFile.GetComPort());
        }

        [Fact]
        public void TheUnitWordIsRebuiltWithEveryBitItWasReadWith()
        {
            // MenuVO's default unit word: all bits set, the unused bits 2 to 6 among them.
            XP0320Data units = new XP0320Data("4294967295 0");
            units.Calc();
            Assert.Equal(0xFFFFFFFFu, units.var.ulVar);
        }
    }
}
