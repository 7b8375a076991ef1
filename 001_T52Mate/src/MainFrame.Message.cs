using System.Collections.Generic;
using System.Windows.Forms;
using DDLItems = T52Mate.Entities.DDLItems;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Fills the lists of the screen from the current language's texts: DDLItems is filled
        /// again and every list box takes its list, keeping its selected index (SetComboListValue),
        /// so a language change keeps the settings on screen. Each list follows the T52MenuUtil.TID_*
        /// option enum of its setting; on/off settings (lock keys, supervisor authority) take
        /// LockKeyList (TID_Enable).
        /// </summary>
        private void InitializeMessage()
        {
            DDLItems.Initialize();

            SetComboListValue(ddl_M_Setup_CapUnit, DDLItems.CapUnitList);
            SetComboListValue(ddl_M_Setup_Range, DDLItems.RangeList);
            // The graduation lists follow the capacity once it is set, so only empty ones take the
            // whole list; the power-on unit list follows the ticked units (SetPowerOnUnitList keeps
            // the unit that m_iOldPowerOnUnitIndex holds).
            if (ddl_M_Setup_Graduation1.Items.Count == 0)
            {
                SetComboListValue(ddl_M_Setup_Graduation1, DDLItems.GradList);
                SetComboListValue(ddl_M_Setup_Graduation2, DDLItems.GradList);
            }
            SetPowerOnUnitList();
            SetComboListValue(ddl_M_Setup_Language, DDLItems.LanguageList);
            SetComboListValue(ddl_M_Setup_BeepVolume, DDLItems.BeepVolumeList);
            SetComboListValue(ddl_M_Readout_Stability, DDLItems.StabilityList);
            SetComboListValue(ddl_M_Readout_ZeroRange, DDLItems.ZeroRangeList);
            SetComboListValue(ddl_M_Readout_FilterLevel, DDLItems.FilterLevelList);
            SetComboListValue(ddl_M_Readout_AZT, DDLItems.AZTList);
            SetComboListValue(ddl_M_Readout_Backlight, DDLItems.BacklightList);
            SetComboListValue(ddl_M_Readout_Brightness, DDLItems.BrightnessList);
            SetComboListValue(ddl_M_Readout_ScreenSaver, DDLItems.ScreenSaverList);
            SetComboListValue(ddl_M_Readout_AutoOff, DDLItems.AutoOffList);
            SetComboListValue(ddl_M_Readout_AdjustContrast, DDLItems.AdjustContrastList);
            SetComboListValue(ddl_M_Unit_Exponent, DDLItems.ExponentList);
            SetComboListValue(ddl_M_Unit_LSD, DDLItems.LSDList);
            SetComboListValue(ddl_M_GMP_DateFormat, DDLItems.DateFormatList);
            SetComboListValue(ddl_M_GMP_TimeFormat, DDLItems.TimeFormatList);
            SetComboListValue(ddl_P1_DateFormat, DDLItems.DateFormatList);
            SetComboListValue(ddl_P1_TimeFormat, DDLItems.TimeFormatList);
            SetComboListValue(ddl_P1_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_RS232_Baud, DDLItems.RS232BaudRateList);
            SetComboListValue(ddl_M_RS232_Parity, DDLItems.ParityDataList);
            SetComboListValue(ddl_M_RS232_Stop, DDLItems.StopBitsList);
            SetComboListValue(ddl_M_RS232_HandSh, DDLItems.HandshakeList);
            SetComboListValue(ddl_M_RS232_Assignment, DDLItems.RS232AssignmentList);
            SetComboListValue(ddl_M_RS232_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_RS232_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_2ndRS232_Baud, DDLItems.RS232BaudRateList);
            SetComboListValue(ddl_M_2ndRS232_Parity, DDLItems.ParityDataList);
            SetComboListValue(ddl_M_2ndRS232_Stop, DDLItems.StopBitsList);
            SetComboListValue(ddl_M_2ndRS232_HandSh, DDLItems.HandshakeList);
            SetComboListValue(ddl_M_2ndRS232_Assignment, DDLItems.RS232AssignmentList);
            SetComboListValue(ddl_M_2ndRS232_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_2ndRS232_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_USB_Baud, DDLItems.USBBaudRateList);
            SetComboListValue(ddl_M_USB_Parity, DDLItems.ParityDataList);
            SetComboListValue(ddl_M_USB_Stop, DDLItems.StopBitsList);
            SetComboListValue(ddl_M_USB_HandSh, DDLItems.HandshakeList);
            SetComboListValue(ddl_M_USB_Assignment, DDLItems.RS232AssignmentList);
            SetComboListValue(ddl_M_USB_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_USB_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_RS485_Baud, DDLItems.RS232BaudRateList);
            SetComboListValue(ddl_M_RS485_Parity, DDLItems.ParityDataList);
            SetComboListValue(ddl_M_RS485_Stop, DDLItems.StopBitsList);
            SetComboListValue(ddl_M_RS485_HandSh, DDLItems.HandshakeList);
            SetComboListValue(ddl_M_RS485_Assignment, DDLItems.RS485AssignmentList);
            SetComboListValue(ddl_M_RS485_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_RS485_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_RS232_PrintOptions, DDLItems.PrintOptionsList);
            SetComboListValue(ddl_M_2ndRS232_PrintOptions, DDLItems.PrintOptionsList);
            SetComboListValue(ddl_M_Ethernet_Assignment, DDLItems.EthernetAssignmentList);
            SetComboListValue(ddl_M_Ethernet_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_Ethernet_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_WIFI_Assignment, DDLItems.EthernetAssignmentList);
            SetComboListValue(ddl_M_WIFI_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_WIFI_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_Wireless, DDLItems.WirelessList);
            SetComboListValue(ddl_M_Analog_OutputType, DDLItems.OutputTypeList);
            SetComboListValue(ddl_M_Analog_Source, DDLItems.SourceList);
            SetComboListValue(ddl_M_SDCARD_Memory, DDLItems.SDCARDMemoryList);
            SetComboListValue(ddl_M_SDCARD_LinkTo, DDLItems.SDCARDLinkToList);
            SetComboListValue(ddl_M_User_PR_PasswordNotification, DDLItems.UserPasswordNotificationList);
            SetComboListValue(ddl_M_User_PR_MinLenght, DDLItems.UserMinLengthList);
            SetComboListValue(ddl_M_User_PR_Complexity, DDLItems.UserComplexityList);
            foreach (string mode in new string[] { "Weighing", "Counting", "Check", "Dynamic" })
            {
                List<string> extIn = mode == "Weighing" ? DDLItems.WeighingExtInList : mode == "Counting" ? DDLItems.CountingExtInList
                    : mode == "Check" ? DDLItems.CheckExtInList : DDLItems.DynamicExtInList;
                List<string> extOut = mode == "Weighing" ? DDLItems.WeighingExtOutList : mode == "Counting" ? DDLItems.CountingExtOutList
                    : mode == "Check" ? DDLItems.CheckExtOutList : DDLItems.DynamicExtOutList;
                for (int i = 1; i <= 4; i++)
                {
                    if (i <= 2)
                    {
                        SetComboListValue((ComboBox)Controls.Find("ddl_M_Mode_" + mode + "_ExtIn" + i, true)[0], extIn);
                    }
                    SetComboListValue((ComboBox)Controls.Find("ddl_M_Mode_" + mode + "_ExtOut" + i, true)[0], extOut);
                }
            }
            foreach (string key in new string[] { "All", "Off", "Zero", "Tare", "Print", "Mode", "Unit", "Menu", "Soft" })
            {
                SetComboListValue((ComboBox)Controls.Find("ddl_M_LockKey_Lock" + key, true)[0], DDLItems.LockKeyList);
            }
            foreach (string area in new string[] { "Maintenance", "Library", "Memory", "Communication", "Setup", "DateTime", "Calibration" })
            {
                SetComboListValue((ComboBox)Controls.Find("ddl_M_User_SA_" + area, true)[0], DDLItems.LockKeyList);
            }
            for (int i = 1; i <= 50; i++)
            {
                SetComboListValue((ComboBox)Controls.Find("ddl_P1_Field" + i, true)[0], DDLItems.EditFieldList);
            }
        }
    }
}
