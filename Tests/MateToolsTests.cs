/*
 * Tests the MateTools launcher. Its MainFrame's connection, port and language choices are written
 * to config.ini and read back by a new frame. ComPort and UsbPort keep their port-name rules, and
 * StartSoftware opens the chosen part's frame and shows the launcher again when that part exits.
 * Frames are built on the test thread, and private fields are read by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MateTools;
using MateTools.Constants;
using MateTools.Entities;
using MateTools.Files;
using Xunit;

namespace Tests
{
    /// <summary>The launcher (003): settings kept in config.ini, the chosen part opened and the way back.</summary>
    [Collection("config.ini")]
    public class MateToolsTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void LauncherSettingsAreSavedAndTheNextStartShowsThem()
        {
            Program.Initialize();
            using (MainFrame first = new MainFrame())
            {
                // Choosing TCP/IP is saved as connection type 3.
                Field<RadioButton>(first, "rdo_TcpIp").Checked = true;
                Field<ComboBox[]>(first, "ddl_Com")[1].SelectedItem = "19200";
                Field<ComboBox[]>(first, "ddl_Usb")[3].SelectedIndex = 1;    // Odd
                Field<ComboBox[]>(first, "ddl_Usb")[5].SelectedIndex = 2;    // RTS/CTS
                Field<TextBox>(first, "txt_IpAddress").Text = "127.0.0.1";
                // SaveSettings writes the controls to the ini, and the frame is disposed before
                // the ini is read.
                first.SaveSettings();
            }
            Assert.Equal("3", IniFile.GetString(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, ""));
            Assert.Equal("19200", IniFile.GetBaudRate());
            Assert.Equal("Odd", IniFile.GetUsbParity());
            // RTS/CTS is stored as the Handshake name RequestToSend.
            Assert.Equal("RequestToSend", IniFile.GetUsbFlowControl());
            Assert.Equal("127.0.0.1", IniFile.GetTcpIpAddress());

            // A second initialization and a new frame must read the saved values back.
            Program.Initialize();
            using (MainFrame next = new MainFrame())
            {
                Assert.True(Field<RadioButton>(next, "rdo_TcpIp").Checked);
                // With TCP/IP chosen, the com group is disabled.
                Assert.False(Field<GroupBox>(next, "grp_Com").Enabled);
                Assert.Equal("19200", Field<ComboBox[]>(next, "ddl_Com")[1].SelectedItem);
                Assert.Equal(1, Field<ComboBox[]>(next, "ddl_Usb")[3].SelectedIndex);
                Assert.Equal(2, Field<ComboBox[]>(next, "ddl_Usb")[5].SelectedIndex);
                Assert.Equal("127.0.0.1", Field<TextBox>(next, "txt_IpAddress").Text);
            }
        }

        [Fact]
        public void PortNumbersGetTheComPrefixAndLinuxDeviceNamesStayWhole()
        {
            Program.Initialize();
            ComPort.InitializeComPort();
            // A COMn name is stored as its bare number, so COM3 is stored as 3 and read back as
            // COM3.
            ComPort.PortValue = "COM3";
            ComPort.ConfigComPort();
            Assert.Equal("3", IniFile.GetComPort());
            ComPort.InitializeComPort();
            Assert.Equal("COM3", ComPort.PortValue);

            // A Linux device path has no COM prefix and is stored and read back whole.
            ComPort.PortValue = "/dev/ttyUSB9";
            ComPort.ConfigComPort();
            ComPort.InitializeComPort();
            Assert.Equal("/dev/ttyUSB9", ComPort.PortValue);

            UsbPort.InitializeUsbPort();
            UsbPort.PortValue = "/dev/ttyACM0";
            UsbPort.ConfigUsbPort();
            UsbPort.InitializeUsbPort();
            Assert.Equal("/dev/ttyACM0", UsbPort.PortValue);
        }

        [Fact]
        public void ALanguageChangeKeepsTheChosenPortWhenThePortListChanged()
        {
            string[] devices = { "/dev/ttyUSB40", "/dev/ttyUSB41" };
            foreach (string device in devices)
            {
                // Creating the two paths makes them exist, so the port list can include them.
                File.Create(device).Dispose();
            }
            Program.Initialize();
            MainFrame launcher = new MainFrame();
            try
            {
                ComboBox port = Field<ComboBox[]>(launcher, "ddl_Com")[0];
                // The later-listed one is chosen, then the other one goes away and the chosen one moves up.
                string chosen = port.Items.IndexOf(devices[0]) > port.Items.IndexOf(devices[1]) ? devices[0] : devices[1];
                port.SelectedItem = chosen;
                // Removing the other device shifts the chosen one's index in the list.
                File.Delete(chosen == devices[0] ? devices[1] : devices[0]);
                // The language change rebuilds the lists, and the selection must follow the name,
                // not the old index.
                Field<ComboBox>(launcher, "ddl_Language").SelectedItem = "Deutsch";
                Assert.Equal(chosen, port.SelectedItem);
                // Switching back to English leaves the shared ini in English for later tests.
                Field<ComboBox>(launcher, "ddl_Language").SelectedItem = "English";
            }
            finally
            {
                launcher.Dispose();
                // File.Delete ignores a path that is already gone, so both paths can be deleted
                // here.
                Array.ForEach(devices, File.Delete);
            }
        }

        [Fact]
        public void StartOpensTheChosenPartInTheLauncherLanguageAndItsExitShowsTheLauncher()
        {
            Program.Initialize();
            MainFrame launcher = new MainFrame();
            try
            {
                // Shown so the test can check that the part hides it and that exit shows it again.
                launcher.Show();
                ComboBox language = Field<ComboBox>(launcher, "ddl_Language");
                language.SelectedItem = "Deutsch";
                ComboBox software = Field<ComboBox>(launcher, "ddl_Software");
                software.SelectedIndex = software.FindStringExact("ART");
                // The list's values are the SoftwareType ids, so ART maps to its own id.
                Assert.Equal((int)Software.SoftwareType.ART, (int)software.SelectedValue);
                software.SelectedIndex = software.FindStringExact("Printer");

                // StartSoftware opens the part for the given id in the launcher's language and
                // hides the launcher.
                Form part = launcher.StartSoftware((int)software.SelectedValue);
                Assert.IsType<PrinterMenuSetting.MainFrame>(part);
                // The launcher's Deutsch reaches the part as the code de.
                Assert.Equal("de", Field<string>(part, "m_Language"));
                Assert.False(launcher.Visible);

                part.GetType().GetMethod("mi_Exit_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(part, new object[] { null, EventArgs.Empty });
                Assert.True(launcher.Visible);
                // After exit, the current software is 0.
                Assert.Equal(0, (int)Software.GetCurrentSoftware());
                // The part saves its own language (English for "de"); the launcher's choice stays.
                Assert.Equal("de", IniFile.GetLanguage());
                // Switching back to English leaves the shared ini in English.
                language.SelectedItem = "English";
            }
            finally
            {
                launcher.Dispose();
            }
        }


        [Fact]
        public void EachSoftwareIdOpensItsOwnPart()
        {
            Program.Initialize();
            MainFrame launcher = new MainFrame();
            try
            {
                launcher.Show();
                // Each of the three ids must open the MainFrame class of its own part.
                foreach (var part in new[] { Tuple.Create(Software.SoftwareType.R71, "R71Mate.MainFrame"),
                    Tuple.Create(Software.SoftwareType.T52, "T52Mate.MainFrame"),
                    Tuple.Create(Software.SoftwareType.ART, "AlneBex.MainFrame") })
                {
                    Form frame = launcher.StartSoftware((int)part.Item1);
                    Assert.Equal(part.Item2, frame.GetType().FullName);
                    Assert.Equal(part.Item1, Software.GetCurrentSoftware());
                    // Disposing the part must leave the launcher visible for the next one.
                    frame.Dispose();
                    Assert.True(launcher.Visible);
                }
            }
            finally
            {
                launcher.Dispose();
            }
        }
}
}
