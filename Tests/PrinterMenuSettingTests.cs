using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using PrinterMenuSetting;
using PrinterMenuSetting.Entities;
using PrinterMenuSetting.Files;
using PrinterMenuSetting.UserMessages;
using Xunit;

namespace Tests
{
    /// <summary>Settings and command rules of 004 (PrinterMenuSetting); the INI calls go through the kernel32 stand-in.</summary>
    [Collection("config.ini")]
    public class PrinterMenuSettingTests
    {
        /// <summary>
        /// Private instance members, which is how the tests reach the form's controls and handlers.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void ComPortSettingsAreSavedToConfigIniAndReadBack()
        {
            IniFile.Initialize();
            ComPort.PortValue = "COM7";
            ComPort.BaudRateValue = "19200";
            ComPort.DataBitsValue = "7";
            ComPort.ParityValue = UserMessage.I302;
            ComPort.StopBitsValue = "2";
            ComPort.FlowControlValue = UserMessage.I305;
            // The INI is written only here, so the file check below sees these six values.
            ComPort.ConfigComPort();

            // The file sits next to the application, not in the working directory.
            string text = File.ReadAllText(Path.Combine(Application.StartupPath, "config.ini"));
            Assert.Contains("[PM_SERIALPORT]", text);
            // The file is expected to hold the port's enum names, Odd and XOnXOff, whatever the
            // display texts I302 and I305 are.
            Assert.Contains("PARITY=Odd", text);
            Assert.Contains("FLOWCONTROL=XOnXOff", text);

            // These three are cleared so the asserts below can only pass if InitializeComPort
            // reads them back from the file.
            ComPort.PortValue = ComPort.ParityValue = ComPort.FlowControlValue = null;
            ComPort.InitializeComPort();
            Assert.Equal("COM7", ComPort.PortValue);
            Assert.Equal("19200", ComPort.BaudRateValue);
            Assert.Equal(UserMessage.I302, ComPort.ParityValue);
            Assert.Equal("2", ComPort.StopBitsValue);
            Assert.Equal(UserMessage.I305, ComPort.FlowControlValue);
        }

        [Fact]
        public void ChineseTextsComeFromTheSatelliteAndTheSavedPortSettingsStillConfigureThePort()
        {
            // An empty file at the device path gives the port name something to point at; the
            // finally block removes it.
            File.Create("/dev/ttyUSB42").Dispose();
            IniFile.Initialize();
            ComPort.PortValue = "/dev/ttyUSB42";
            ComPort.BaudRateValue = "19200";
            ComPort.DataBitsValue = "7";
            ComPort.ParityValue = UserMessage.I302;
            ComPort.StopBitsValue = "1";
            ComPort.FlowControlValue = UserMessage.I305;
            ComPort.ConfigComPort();
            MainFrame frame = new MainFrame();
            ComboBox language = (ComboBox)typeof(MainFrame).GetField("ddl_Language", Private).GetValue(frame);
            try
            {
                // Selecting the item is what switches the screen texts.
                language.SelectedItem = "中文";
                Assert.Equal("COM 设置", ((GroupBox)typeof(MainFrame).GetField("grp_ComSetting", Private).GetValue(frame)).Text);
                // The parity and flow control saved in English must still configure the port while
                // the screen is in Chinese.
                typeof(MainFrame).GetMethod("ConfigComPort", Private).Invoke(frame, null);
                Balance.InitializeSerialPort();
                SerialPort port = (SerialPort)typeof(Balance).GetField("m_SerialPort", Private | BindingFlags.Static).GetValue(null);
                Assert.Equal("/dev/ttyUSB42 19200 7 Odd XOnXOff", string.Join(" ", port.PortName, port.BaudRate, port.DataBits, port.Parity, port.Handshake));
            }
            finally
            {
                // English again, so the next test of this collection starts from English texts.
                language.SelectedItem = "English";
                File.Delete("/dev/ttyUSB42");
            }
        }

        [Fact]
        public void FrameAndBaudCodesConvertBothWays()
        {
            PrinterMenu.Date = "05 06 2020";
            PrinterMenu.Time = "07 08 09";
            // The expected command list has 1 in UMN1 to UMN3 and 0 in UMN5 to UMN7, which matches
            // these values.
            PrinterMenu.HeaderS = PrinterMenu.DateFormatS = PrinterMenu.TimeFormatS = "1";
            PrinterMenu.CharSetS = PrinterMenu.BalanceFeatureS = PrinterMenu.OTSettingsS = "0";
            PrinterMenu.UMN4 = "6 4 2";
            PrinterMenu.ParseCommand();
            Assert.Equal(4, PrinterMenu.BaudRate);              // code 6 is list index 4 (9600)
            Assert.Equal(0, PrinterMenu.DataBits);              // frame code 4 is 7E2
            Assert.Equal(2, PrinterMenu.Parity);
            Assert.Equal(1, PrinterMenu.StopBits);
            Assert.Equal(2, PrinterMenu.FlowControl);

            // The baud index goes out as index plus 2, so index 6 becomes code 8, as code 6 came
            // in as index 4. Frame 8N1 is code 3, and the flow control of 2 read above is kept.
            PrinterMenu.DataBits = 1;                           // 8N1 at 38400
            PrinterMenu.Parity = 0;
            PrinterMenu.StopBits = 0;
            PrinterMenu.BaudRate = 6;
            PrinterMenu.ConvertToCommand();
            Assert.Equal(new[] { "UMN1 1", "UMN2 1", "UMN3 1", "UMN4 8 3 2", "UMN5 0", "UMN6 0", "UMN7 0" },
                PrinterMenu.UpdateCommandList.ToArray());
        }

        [Fact]
        public void DateBeforeTheEarliestOrInvalidIsClampedAndWrittenPadded()
        {
            PrinterMenu.HeaderS = PrinterMenu.DateFormatS = PrinterMenu.TimeFormatS = "0";
            PrinterMenu.CharSetS = PrinterMenu.BalanceFeatureS = PrinterMenu.OTSettingsS = "0";
            PrinterMenu.UMN4 = "6 3 0";
            // This time is not kept: both dates below come out at 12:00:00.
            PrinterMenu.Time = "10 00 00";
            // One date is invalid (31 February) and one is before the earliest. Both clamp to 1
            // January 2012.
            foreach (string date in new[] { "31 02 2015", "01 01 2011" })
            {
                PrinterMenu.Date = date;
                PrinterMenu.ParseCommand();
                Assert.Equal(new DateTime(2012, 1, 1, 12, 0, 0), PrinterMenu.DateTime);
            }

            PrinterMenu.DateTimeType = 2;
            PrinterMenu.DateTime = new DateTime(2015, 3, 4, 5, 6, 7);
            PrinterMenu.ConvertToCommand();
            // The day comes first, zero padded, so 4 March 2015 is written as "04 03 2015".
            Assert.Equal("DAT 04 03 2015", PrinterMenu.UpdateCommandList[0]);
            Assert.Equal("TIM 05 06 07", PrinterMenu.UpdateCommandList[1]);
        }
    }
}
