extern alias t52;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using t52::T52Mate.Entities;
using t52::T52Mate.UserMessages;
using Xunit;
using T52IniFile = t52::AlneBex.Files.IniFile;
using T52MainFrame = t52::T52Mate.MainFrame;

namespace Tests
{
    /// <summary>001 (T52Mate): the start with its resources, the lists it fills and the serial set-up it rests on.</summary>
    [Collection("config.ini")]
    public class T52MateTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Get<T>(T52MainFrame frame, string name)
        {
            return (T)typeof(T52MainFrame).GetField(name, Private).GetValue(frame);
        }

        /// <summary>Starts MainFrame as Program does and runs check on its UI thread once it is shown.</summary>
        private static void RunShown(Action<T52MainFrame> check)
        {
            Exception failure = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                T52MainFrame frame = new T52MainFrame();
                frame.Shown += delegate
                {
                    try { check(frame); } catch (Exception e) { failure = e; }
                    shown.Set();
                    frame.BeginInvoke(new MethodInvoker(() => { Balance.CloseSerialPort(); Application.ExitThread(); }));
                };
                Application.Run(frame);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // A warning box from Initialize (e.g. the serial set-up failing) would hold the constructor.
            Assert.True(shown.WaitOne(30000));
            Assert.True(ui.Join(10000));
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        [Fact]
        public void MainFrameStartsWithItsLayoutAndTexts()
        {
            RunShown(frame =>
            {
                Assert.Equal(UserMessage.I00000, frame.Text);
                TabControl tc = Get<TabControl>(frame, "tc_Config");
                Assert.Equal(new[] { UserMessage.I00201, UserMessage.I00202, UserMessage.I00203, UserMessage.I00204, UserMessage.I00205,
                    UserMessage.I00207 }, tc.TabPages.Cast<TabPage>().Select(p => p.Text));
                Control cover = Get<Control>(frame, "pan_M_Cover");
                Assert.True(cover.Visible && cover.Bounds.Contains(Get<Control>(frame, "pan_M_MenuContainer").Bounds));
                Assert.Equal(11, Get<ComboBox>(frame, "ddl_Language").Items.Count);
                // Every control lies inside its container, and none covers a neighbour; the menu pages
                // are stacked on purpose (SelectMenuItem brings one to the front), as are the covers.
                Stack<Control> todo = new Stack<Control>(new Control[] { frame });
                while (todo.Count > 0)
                {
                    Control parent = todo.Pop();
                    List<Control> children = parent.Controls.Cast<Control>()
                        .Where(c => c.Name != "" && c.Name != "pan_Waitting" && c.Name != "ddl_Language" && !c.Name.EndsWith("_Cover")).ToList();
                    foreach (Control c in children)
                    {
                        Assert.True(c.Width > 0 && c.Height > 0 && c.Left >= 0 && c.Top >= 0 && (parent is TabControl
                            || parent is Panel && ((Panel)parent).AutoScroll || c.Right <= parent.ClientSize.Width && c.Bottom <= parent.ClientSize.Height), c.Name);
                        if (!(parent is TabControl) && parent.Name != "pan_M_MenuContainer")
                        {
                            Assert.DoesNotContain(children, o => o != c && o.Bounds.IntersectsWith(c.Bounds));
                        }
                        todo.Push(c);
                    }
                }
            });
        }

        [Fact]
        public void ListsTakeTheTextsAndALanguageChangeKeepsTheSelection()
        {
            RunShown(frame =>
            {
                ComboBox stability = Get<ComboBox>(frame, "ddl_M_Readout_Stability");
                ComboBox baud = Get<ComboBox>(frame, "ddl_M_RS232_Baud");
                ComboBox field = Get<ComboBox>(frame, "ddl_P1_Field3");
                Assert.Equal(new[] { UserMessage.G04001, UserMessage.G04002, UserMessage.G04003, UserMessage.G04004 }, stability.Items.Cast<string>());
                Assert.Equal(DDLItems.EditFieldList, field.Items.Cast<string>());
                // The field texts are told apart by their text (Print1ViewerChanged), so none may repeat.
                Assert.Equal(DDLItems.EditFieldList.Count, DDLItems.EditFieldList.Distinct().Count());
                // The field lists follow the print template (reloaded when its list is refilled), so
                // only the menu lists are checked for the kept selection.
                stability.SelectedIndex = 2;
                baud.SelectedIndex = 5;
                typeof(T52MainFrame).GetMethod("ChangeUILanguage", Private).Invoke(frame, null);
                Assert.Equal(new[] { 2, 5 }, new[] { stability.SelectedIndex, baud.SelectedIndex });
                Assert.Equal(new[] { 4, 11, 37 }, new[] { stability.Items.Count, baud.Items.Count, field.Items.Count });
            });
        }

        [Fact]
        public void UserRecordWrittenHoldsZerosForThePasswordItLeavesOut()
        {
            List<LibraryVO> users = new List<LibraryVO> { new LibraryVO { Mode = 4, Id = 1, UserId = "admin", UserName = "Boss" } };
            T52MenuUtil.GetLibraryWriteCommandList(4, users);
            // Memory freed just before holds other bytes; Mono's AllocHGlobal may hand it out again.
            IntPtr[] used = Enumerable.Range(0, 64).Select(i => Marshal.AllocHGlobal(104)).ToArray();
            foreach (IntPtr block in used)
            {
                Marshal.Copy(Enumerable.Repeat((byte)0x4D, 104).ToArray(), 0, block, 104);
                Marshal.FreeHGlobal(block);
            }
            byte[] command = T52MenuUtil.GetLibraryWriteCommandList(4, users)[1];
            // "WRLib " and then each byte of the record as two nibbles.
            byte[] record = Enumerable.Range(0, (command.Length - 6) / 2).Select(i => (byte)((command[6 + 2 * i] & 15) << 4 | command[7 + 2 * i] & 15)).ToArray();
            Assert.Equal(104, record.Length);
            Assert.Equal(new[] { "admin", "Boss" }, new[] { 0, 32 }.Select(o => Encoding.ASCII.GetString(record, o, 32).TrimEnd('\0')));
            // Password (32 bytes), role and date: left out, so zeros, as .NET sends them.
            Assert.Equal(new byte[40], record.Skip(64));
        }

        [Fact]
        public void UsbSettingsFromTheListsConfigureThePort()
        {
            T52IniFile.Initialize();
            DDLItems.Initialize();
            foreach (string parity in new[] { "None", "Odd", "Even" })
            {
                Assert.Equal(parity, UsbPort.GetParityValue(UsbPort.GetParityName(parity)));
            }
            foreach (string handshake in new[] { "None", "XOnXOff", "RequestToSend" })
            {
                Assert.Equal(handshake, UsbPort.GetFlowControlValue(UsbPort.GetFlowControlName(handshake)));
            }
            Assert.All(UsbPort.GetInitialBaudRateList().Concat(UsbPort.GetInitialDataBitsList()).Concat(UsbPort.GetInitialStopBitsList()), v => int.Parse(v));

            // config.ini is shared with the other parts' tests: the USB section is put back afterwards.
            string[] kept = { T52IniFile.GetUsbPort(), T52IniFile.GetUsbParity(), T52IniFile.GetUsbFlowControl(),
                T52IniFile.GetUsbBaudRate(), T52IniFile.GetUsbDataBits(), T52IniFile.GetUsbStopBits() };
            try
            {
                SetUpUsb();
            }
            finally
            {
                T52IniFile.SetUsbPort(kept[0]);
                T52IniFile.SetUsbParity(kept[1]);
                T52IniFile.SetUsbFlowControl(kept[2]);
                T52IniFile.SetUsbBaudRate(kept[3]);
                T52IniFile.SetUsbDataBits(kept[4]);
                T52IniFile.SetUsbStopBits(kept[5]);
            }
        }

        private static void SetUpUsb()
        {
            T52IniFile.SetUsbPort("/dev/ttyUSB9");
            T52IniFile.SetUsbParity("Odd");
            T52IniFile.SetUsbFlowControl("RequestToSend");
            UsbPort.InitializeUsbPort();
            UsbPort.BaudRateValue = UsbPort.GetInitialBaudRateList().Last();
            UsbPort.DataBitsValue = UsbPort.GetInitialDataBitsList().First();
            UsbPort.StopBitsValue = UsbPort.GetInitialStopBitsList().Last();
            Connection.ConnectType = 2;
            // Under Mono the ReceivedBytesThreshold setter throws; the set-up skips it there.
            Balance.InitializeSerialPort();
            SerialPort port = (SerialPort)typeof(Balance).GetField("m_SerialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(new object[] { "/dev/ttyUSB9", 115200, 7, StopBits.Two, Parity.Odd, Handshake.RequestToSend },
                new object[] { port.PortName, port.BaudRate, port.DataBits, port.StopBits, port.Parity, port.Handshake });
            UsbPort.ConfigUsbPort();
            Assert.Equal("/dev/ttyUSB9", T52IniFile.GetUsbPort());
        }
    }
}
