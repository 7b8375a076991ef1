/*
 * Moves scale settings between the MainFrame editing controls and a T52MenuVO. Screen2VO reads
 * every control through the GetScreenValue overloads, which reduce combo boxes to positions, check
 * boxes to 1 or 0, and text to numbers or letter codes. The SetScreenValue overloads write the
 * same encodings back. Focus handlers bound and normalize single fields as the user edits, and the
 * capacity handlers refill the matching graduation combo with the graduations that suit the
 * entered capacity. The capacity GetFocus handlers save the text in m_strCap1 and m_strCap2 so
 * that the LostFocus handlers can restore it when parsing fails. CheckCapAndGrad and CheckPassword
 * report errors between fields by throwing UserException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using T52Mate.UserMessages;
using T52Mate.Entities;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// 畫面轉成Entity物件
        /// </summary>
        public T52MenuVO Screen2VO(T52MenuVO menu)
        {
            if (menu == null)
                menu = new T52MenuVO();

            #region Cal
            menu.Cal_GeoAdjust = GetScreenValue(txt_M_Cal_GeoAdjust);
            #endregion

            #region Setup
            // Most combo settings are stored as the position of the selected item, not its text,
            // so the order of the items in each list is part of the stored format. A combo with no
            // selection is stored as 0.
            menu.Setup_CalUnit = GetScreenValue(ddl_M_Setup_CapUnit);
            menu.Setup_Range = GetScreenValue(ddl_M_Setup_Range);
            menu.Setup_Language = GetScreenValue(ddl_M_Setup_Language);
            // Power-on unit is the one setting looked up by the selected item's text through
            // GetUnitIndex, rather than by its position.
            menu.Setup_PowerOnUnit = Convert.ToUInt32(GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem)));
            menu.Setup_PowerOnZero = GetScreenValue(chk_M_Setup_PowerOnZero);
            menu.Setup_KeepBeep = GetScreenValue(chk_M_Setup_KeepBeep);
            menu.Setup_BeepVolume = GetScreenValue(ddl_M_Setup_BeepVolume);
            menu.Setup_TransCounter = GetScreenValue(chk_M_Setup_TranscationCounter);
            menu.Setup_NextTrans = txt_M_Setup_NextTransation.Text.Trim();
            menu.Setup_Password = GetScreenValue(chk_M_Setup_Password);
            menu.Setup_SetPassword = txt_M_Setup_Password.Text.Trim();
            menu.Setup_ConfirmPassword = txt_M_Setup_ConfirmPassword.Text.Trim();
            // Capacities are parsed with the current culture. This also accepts the group
            // separators that the capacity focus handlers write back with the N1 format, such as
            // 1,500.0. Empty or non-numeric text throws out of this method.
            menu.Setup_Cap = Convert.ToDouble(txt_M_Setup_Capacity1.Text);
            menu.Setup_Cap_1 = Convert.ToDouble(txt_M_Setup_Capacity1.Text);
            menu.Setup_Cap_2 = Convert.ToDouble(txt_M_Setup_Capacity2.Text);
            // Graduation is stored as the position of the selected text in the full
            // DDLItems.GradList, not as the combo index, because the capacity handlers fill each
            // graduation combo with only a filtered subset. For example, if 0.5 is the first item
            // shown, SelectedIndex is 0, but the stored value is the position of 0.5 in GradList.
            // Text that is not found gives -1 and is stored as 0.
            int i = DDLItems.GradList.FindIndex(g => g == ddl_M_Setup_Graduation1.Text);
            menu.Setup_Grad = (uint)(i == -1 ? 0 : i);
            i = DDLItems.GradList.FindIndex(g => g == ddl_M_Setup_Graduation1.Text);
            menu.Setup_Grad_1 = (uint)(i == -1 ? 0 : i);
            i = DDLItems.GradList.FindIndex(g => g == ddl_M_Setup_Graduation2.Text);
            menu.Setup_Grad_2 = (uint)(i == -1 ? 0 : i);
            #endregion

            #region Readout
            menu.Readout_Stability = GetScreenValue(ddl_M_Readout_Stability);
            menu.Readout_ZeroRange = GetScreenValue(ddl_M_Readout_ZeroRange);
            menu.Readout_FilterLevel = GetScreenValue(ddl_M_Readout_FilterLevel);
            menu.Readout_AZT = GetScreenValue(ddl_M_Readout_AZT);
            menu.Readout_Backlight = GetScreenValue(ddl_M_Readout_Backlight);
            menu.Readout_Brightness = GetScreenValue(ddl_M_Readout_Brightness);
            menu.Readout_ScreenSaver = GetScreenValue(ddl_M_Readout_ScreenSaver);
            menu.Readout_AutoOff = GetScreenValue(ddl_M_Readout_AutoOff);
            menu.Readout_AdjustContrast = GetScreenValue(ddl_M_Readout_AdjustContrast);
            #endregion

            #region Unit Setting
            menu.Unit_Kilogram = GetScreenValue(chk_M_Unit_Kilogram);
            menu.Unit_Pound = GetScreenValue(chk_M_Unit_Pound);
            menu.Unit_Gram = GetScreenValue(chk_M_Unit_Gram);
            menu.Unit_Ounce = GetScreenValue(chk_M_Unit_Ounce);
            menu.Unit_PoundOunce = GetScreenValue(chk_M_Unit_PoundOunce);
            menu.Unit_Tonne = GetScreenValue(chk_M_Unit_Tonne);
            menu.Unit_Ton = GetScreenValue(chk_M_Unit_Ton);
            menu.Unit_CustomUnit = GetScreenValue(chk_M_Unit_CustomUnit);

            // Factor is kept as trimmed text. Its 0.1 to 2 range is applied only by
            // FactorLostFocus when the box loses focus.
            menu.Unit_UnitName = txt_M_Unit_UnitName.Text.Trim();
            menu.Unit_Factor = txt_M_Unit_Factor.Text.Trim();
            menu.Unit_Exponent = GetScreenValue(ddl_M_Unit_Exponent);
            menu.Unit_LSD = GetScreenValue(ddl_M_Unit_LSD);

           
            #endregion

            #region Mode & Digital I/O
            // Each mode block stores its enable check box as 1 or 0 and its external input and
            // output assignments as combo positions.
            menu.ModeVO_Weighing.Enable = GetScreenValue(chk_M_Mode_Weighing);
            menu.ModeVO_Weighing.ExtIn1 = GetScreenValue(ddl_M_Mode_Weighing_ExtIn1);
            menu.ModeVO_Weighing.ExtIn2 = GetScreenValue(ddl_M_Mode_Weighing_ExtIn2);
            menu.ModeVO_Weighing.ExtOut1 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut1);
            menu.ModeVO_Weighing.ExtOut2 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut2);
            menu.ModeVO_Weighing.ExtOut3 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut3);
            menu.ModeVO_Weighing.ExtOut4 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut4);

            // Counting ===================================
            menu.ModeVO_Counting.Enable = GetScreenValue(chk_M_Mode_Counting);
            menu.ModeVO_Counting.ExtIn1 = GetScreenValue(ddl_M_Mode_Counting_ExtIn1);
            menu.ModeVO_Counting.ExtIn2 = GetScreenValue(ddl_M_Mode_Counting_ExtIn2);
            menu.ModeVO_Counting.ExtOut1 = GetScreenValue(ddl_M_Mode_Counting_ExtOut1);
            menu.ModeVO_Counting.ExtOut2 = GetScreenValue(ddl_M_Mode_Counting_ExtOut2);
            menu.ModeVO_Counting.ExtOut3 = GetScreenValue(ddl_M_Mode_Counting_ExtOut3);
            menu.ModeVO_Counting.ExtOut4 = GetScreenValue(ddl_M_Mode_Counting_ExtOut4);
            // Check ===================================
            menu.ModeVO_Check.Enable = GetScreenValue(chk_M_Mode_Check);
            menu.ModeVO_Check.ExtIn1 = GetScreenValue(ddl_M_Mode_Check_ExtIn1);
            menu.ModeVO_Check.ExtIn2 = GetScreenValue(ddl_M_Mode_Check_ExtIn2);
            menu.ModeVO_Check.ExtOut1 = GetScreenValue(ddl_M_Mode_Check_ExtOut1);
            menu.ModeVO_Check.ExtOut2 = GetScreenValue(ddl_M_Mode_Check_ExtOut2);
            menu.ModeVO_Check.ExtOut3 = GetScreenValue(ddl_M_Mode_Check_ExtOut3);
            menu.ModeVO_Check.ExtOut4 = GetScreenValue(ddl_M_Mode_Check_ExtOut4);

            // Dynamic ===================================
            menu.ModeVO_Dynamic.Enable = GetScreenValue(chk_M_Mode_Dynamic);
            menu.ModeVO_Dynamic.ExtIn1 = GetScreenValue(ddl_M_Mode_Dynamic_ExtIn1);
            menu.ModeVO_Dynamic.ExtIn2 = GetScreenValue(ddl_M_Mode_Dynamic_ExtIn2);
            menu.ModeVO_Dynamic.ExtOut1 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut1);
            menu.ModeVO_Dynamic.ExtOut2 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut2);
            menu.ModeVO_Dynamic.ExtOut3 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut3);
            menu.ModeVO_Dynamic.ExtOut4 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut4);
            // Percent ===================================
            menu.ModeVO_Percent.Enable = GetScreenValue(chk_M_Mode_Percent);
            #endregion

            #region GMP
            menu.GMP_DateFormat = GetScreenValue(ddl_M_GMP_DateFormat);
            // Date and time are copied as DateTime values from the pickers. The chosen display
            // formats are stored separately, as positions.
            menu.GMP_Date_DT = dtp_M_GMP_Date.Value;
            menu.GMP_TimeFormat = GetScreenValue(ddl_M_GMP_TimeFormat);
            menu.GMP_Time_DT = dtp_M_GMP_Time.Value;
            menu.GMP_ProjectID = txt_M_GMP_ProjectID.Text.Trim();
            menu.GMP_ScaleID = txt_M_GMP_ScaleID.Text.Trim();
            #endregion



            #region RS232
            // Each port block follows the same pattern: line settings as combo positions, action
            // characters as trimmed text, and the print interval read from a text box.
            menu.RS232MVO.Baud = GetScreenValue(ddl_M_RS232_Baud);
            menu.RS232MVO.Parity = GetScreenValue(ddl_M_RS232_Parity);
            menu.RS232MVO.Stop = GetScreenValue(ddl_M_RS232_Stop);
            menu.RS232MVO.HandSh = GetScreenValue(ddl_M_RS232_HandSh);
            menu.RS232MVO.AC_Print = txt_M_RS232_AC_Print.Text.Trim();
            menu.RS232MVO.AC_Tare = txt_M_RS232_AC_Tare.Text.Trim(); 
            menu.RS232MVO.AC_Zero = txt_M_RS232_AC_Zero.Text.Trim();

            menu.RS232PVO.Assignment = GetScreenValue(ddl_M_RS232_Assignment);
            menu.RS232PVO.PrintOptions = GetScreenValue(ddl_M_RS232_PrintOptions);
            menu.RS232PVO.StableWeightOnly = GetScreenValue(chk_M_RS232_StableWeightOnly);
            menu.RS232PVO.AutoMode = GetScreenValue(ddl_M_RS232_Mode);
            // Interval text that is empty, negative or non-numeric is stored as 0 rather than
            // rejected.
            menu.RS232PVO.Interval = GetScreenValue(txt_M_RS232_Time);
            menu.RS232PVO.PrintTemplate = GetScreenValue(ddl_M_RS232_PrintTemplate);

            // Option RS232
            menu.OptionRS232MVO.Baud = GetScreenValue(ddl_M_2ndRS232_Baud);
            menu.OptionRS232MVO.Parity = GetScreenValue(ddl_M_2ndRS232_Parity);
            menu.OptionRS232MVO.Stop = GetScreenValue(ddl_M_2ndRS232_Stop);
            menu.OptionRS232MVO.HandSh = GetScreenValue(ddl_M_2ndRS232_HandSh);
            menu.OptionRS232MVO.AC_Print = txt_M_2ndRS232_AC_Print.Text.Trim();
            menu.OptionRS232MVO.AC_Tare = txt_M_2ndRS232_AC_Tare.Text.Trim();
            menu.OptionRS232MVO.AC_Zero = txt_M_2ndRS232_AC_Zero.Text.Trim();

            menu.OptionRS232PVO.Assignment = GetScreenValue(ddl_M_2ndRS232_Assignment);
            menu.OptionRS232PVO.PrintOptions = GetScreenValue(ddl_M_2ndRS232_PrintOptions);
            menu.OptionRS232PVO.StableWeightOnly = GetScreenValue(chk_M_2ndRS232_StableWeightOnly);
            menu.OptionRS232PVO.AutoMode = GetScreenValue(ddl_M_2ndRS232_Mode);
            menu.OptionRS232PVO.Interval = GetScreenValue(txt_M_2ndRS232_Time);
            menu.OptionRS232PVO.PrintTemplate = GetScreenValue(ddl_M_2ndRS232_PrintTemplate);   
            #endregion

            #region USB
            menu.USBMVO.Baud = GetScreenValue(ddl_M_USB_Baud);
            menu.USBMVO.Parity = GetScreenValue(ddl_M_USB_Parity);
            menu.USBMVO.Stop = GetScreenValue(ddl_M_USB_Stop);
            menu.USBMVO.HandSh = GetScreenValue(ddl_M_USB_HandSh);
            menu.USBMVO.AC_Print = txt_M_USB_AC_Print.Text.Trim();
            menu.USBMVO.AC_Tare = txt_M_USB_AC_Tare.Text.Trim();
            menu.USBMVO.AC_Zero = txt_M_USB_AC_Zero.Text.Trim(); 

            menu.USBPVO.Assignment = GetScreenValue(ddl_M_USB_Assignment);
            menu.USBPVO.StableWeightOnly = GetScreenValue(chk_M_USB_StableWeightOnly);
            menu.USBPVO.AutoMode = GetScreenValue(ddl_M_USB_Mode);
            menu.USBPVO.Interval = GetScreenValue(txt_M_USB_Time);
            menu.USBPVO.PrintTemplate = GetScreenValue(ddl_M_USB_PrintTemplate); 
            #endregion

            #region RS485
            menu.RS485MVO.Baud = GetScreenValue(ddl_M_RS485_Baud);
            menu.RS485MVO.Parity = GetScreenValue(ddl_M_RS485_Parity);
            menu.RS485MVO.Stop = GetScreenValue(ddl_M_RS485_Stop);
            menu.RS485MVO.HandSh = GetScreenValue(ddl_M_RS485_HandSh);
            menu.RS485MVO.AC_Print = txt_M_RS485_AC_Print.Text.Trim();
            menu.RS485MVO.AC_Tare = txt_M_RS485_AC_Tare.Text.Trim();
            menu.RS485MVO.AC_Zero = txt_M_RS485_AC_Zero.Text.Trim();

            menu.RS485PVO.Assignment = GetScreenValue(ddl_M_RS485_Assignment);
            menu.RS485PVO.StableWeightOnly = GetScreenValue(chk_M_RS485_StableWeightOnly);
            menu.RS485PVO.AutoMode = GetScreenValue(ddl_M_RS485_Mode);
            menu.RS485PVO.Interval = GetScreenValue(txt_M_RS485_Time);
            menu.RS485PVO.PrintTemplate = GetScreenValue(ddl_M_RS485_PrintTemplate);
            #endregion

            #region Ethernet
            // Network fields are stored as trimmed strings with no format check here. Only the
            // port is parsed as a number, and it becomes 0 when parsing fails.
            menu.EthernetMVO.AC_Print = txt_M_Ethernet_AC_Print.Text.Trim();
            menu.EthernetMVO.AC_Tare = txt_M_Ethernet_AC_Tare.Text.Trim(); ;
            menu.EthernetMVO.AC_Zero = txt_M_Ethernet_AC_Zero.Text.Trim();

            menu.EthernetMVO.DHCP = GetScreenValue(chk_M_Ethernet_DHCP);
            menu.EthernetMVO.HostName = txt_M_Ethernet_HostName.Text.Trim();
            menu.EthernetMVO.MacAddress = txt_M_Ethernet_MACAddress.Text.Trim();
            menu.EthernetMVO.Port = GetScreenValue(txt_M_Ethernet_Port);
            menu.EthernetMVO.Version = txt_M_Ethernet_Version.Text.Trim();
            menu.EthernetMVO.IPAddress = txt_M_Ethernet_IPAddress.Text.Trim();
            menu.EthernetMVO.Gateway = txt_M_Ethernet_Gateway.Text.Trim();
            menu.EthernetMVO.SubnetMask = txt_M_Ethernet_SubnetMask.Text.Trim();
            menu.EthernetMVO.PrimaryDNS = txt_M_Ethernet_PrimaryDNS.Text.Trim();
            menu.EthernetMVO.SecondaryDNS = txt_M_Ethernet_SecondaryDNS.Text.Trim();
            
            menu.EthernetPVO.Assignment = GetScreenValue(ddl_M_Ethernet_Assignment);
            menu.EthernetPVO.StableWeightOnly = GetScreenValue( chk_M_Ethernet_StableWeightOnly);
            menu.EthernetPVO.AutoMode = GetScreenValue(ddl_M_Ethernet_Mode);
            menu.EthernetPVO.Interval = GetScreenValue(txt_M_Ethernet_Time);
            menu.EthernetPVO.PrintTemplate = GetScreenValue(ddl_M_Ethernet_PrintTemplate);
            #endregion

            #region Wifi
            menu.WIFIMVO.AC_Print = txt_M_WIFI_AC_Print.Text.Trim();
            menu.WIFIMVO.AC_Tare = txt_M_WIFI_AC_Tare.Text.Trim(); 
            menu.WIFIMVO.AC_Zero = txt_M_WIFI_AC_Zero.Text.Trim();

            menu.WIFIMVO.DHCP = GetScreenValue(chk_M_WIFI_DHCP);
            menu.WIFIMVO.MacAddress = txt_M_WIFI_MACAddress.Text.Trim();
            menu.WIFIMVO.Port = GetScreenValue(txt_M_WIFI_Port);
            menu.WIFIMVO.IPAddress = txt_M_WIFI_IPAddress.Text.Trim();
            menu.WIFIMVO.Gateway = txt_M_WIFI_Gateway.Text.Trim();
            menu.WIFIMVO.SubnetMask = txt_M_WIFI_SubnetMask.Text.Trim();
            menu.WIFIMVO.PrimaryDNS = txt_M_WIFI_PrimaryDNS.Text.Trim();
           
            menu.WIFIPVO.Assignment = GetScreenValue(ddl_M_WIFI_Assignment);
            menu.WIFIPVO.StableWeightOnly = GetScreenValue(chk_M_WIFI_StableWeightOnly);
            menu.WIFIPVO.AutoMode = GetScreenValue(ddl_M_WIFI_Mode);
            menu.WIFIPVO.Interval = GetScreenValue(txt_M_WIFI_Time);
            menu.WIFIPVO.PrintTemplate = GetScreenValue(ddl_M_WIFI_PrintTemplate);
            #endregion

            #region Analog
            menu.Analog_Source = GetScreenValue(ddl_M_Analog_Source);
            menu.Analog_OutputType = GetScreenValue(ddl_M_Analog_OutputType);
            // Analog zero and full-scale values throw on empty or non-numeric text, in the same
            // way as the capacities.
            menu.Analog_ZeroValue = Convert.ToSingle(txt_M_Analog_ZeroValue.Text);
            menu.Analog_FullScaleValue = Convert.ToSingle(txt_M_Analog_FullScaleValue.Text);
            #endregion


            // Lock-key, SD card, user and wireless settings are read as uint and narrowed to
            // ushort.
            menu.LockKey_All = (ushort)GetScreenValue(ddl_M_LockKey_LockAll);
            menu.LockKey_Off = (ushort)GetScreenValue(ddl_M_LockKey_LockOff);
            menu.LockKey_Zero = (ushort)GetScreenValue(ddl_M_LockKey_LockZero);
            menu.LockKey_Print = (ushort)GetScreenValue(ddl_M_LockKey_LockPrint);
            menu.LockKey_Unit = (ushort)GetScreenValue(ddl_M_LockKey_LockUnit);
            menu.LockKey_Soft = (ushort)GetScreenValue(ddl_M_LockKey_LockSoft);
            menu.LockKey_Mode = (ushort)GetScreenValue(ddl_M_LockKey_LockMode);
            menu.LockKey_Tare = (ushort)GetScreenValue(ddl_M_LockKey_LockTare);
            menu.LockKey_Menu = (ushort)GetScreenValue(ddl_M_LockKey_LockMenu);
            

            menu.SDCard_Library = (ushort)GetScreenValue(chk_M_SDCARD_Library);
            menu.SDCard_Memory = (ushort)GetScreenValue(ddl_M_SDCARD_Memory);     

            menu.User_SA_Calibration = (ushort)GetScreenValue(ddl_M_User_SA_Calibration);
            menu.User_SA_DateTime = (ushort)GetScreenValue(ddl_M_User_SA_DateTime);
            menu.User_SA_Setup = (ushort)GetScreenValue(ddl_M_User_SA_Setup);
            menu.User_SA_Communicatino = (ushort)GetScreenValue(ddl_M_User_SA_Communication);
            menu.User_SA_Memory = (ushort)GetScreenValue(ddl_M_User_SA_Memory);
            menu.User_SA_Library = (ushort)GetScreenValue(ddl_M_User_SA_Library);
            menu.User_SA_Maintenance =(ushort)GetScreenValue( ddl_M_User_SA_Maintenance);

            menu.User_PR_PasswordNotification = (ushort)GetScreenValue(ddl_M_User_PR_PasswordNotification);
            menu.User_PR_MinLength = (ushort)GetScreenValue(ddl_M_User_PR_MinLenght);
            menu.User_PR_Complexity = (ushort)GetScreenValue(ddl_M_User_PR_Complexity);

            // Wireless is read from its own combo but stored on the WIFI communication object.
            menu.WIFIMVO.Wireless = (ushort)GetScreenValue(ddl_M_Wireless);

            menu.SerialNumber = txt_M_SerialNumber.Text.Trim();
            menu.ModelNumber = txt_M_ModelNumber.Text.Trim();
            return menu;
        }

        #region SetScreenValue
        /// <summary>
        /// Each SetScreenValue overload writes the encoding that the GetScreenValue overload for
        /// the same control type reads, so a stored value read back shows the same control state.
        /// </summary>
        private void SetScreenValue(TextBox txt, uint value)
        {
            txt.Text = Convert.ToString(value);
        }
        private void SetScreenValue(TextBox txt, int value)
        {
            txt.Text = Convert.ToString(value);
        }

        /// <summary>
        /// Writes the value as a single letter by adding the code of 'A': 0 gives A, 2 gives C, and
        /// 25 gives Z. GetScreenValue2 reverses this. A value of 65471 or more pushes the code past
        /// the char range, and Convert.ToChar throws.
        /// </summary>
        private void SetScreenValue2(TextBox txt, uint value)
        {
            txt.Text = Convert.ToString(Convert.ToChar(value + 65));
        }
        private void SetScreenValue(ComboBox ddl, uint value)
        {
            try
            {
                // A position outside the list throws and falls back to the first item, so a stored
                // value that the combo cannot show is displayed as item 0. If the combo has no
                // items, the fallback itself throws and is not caught.
                ddl.SelectedIndex = Convert.ToInt32(value);
            }
            catch
            {
                ddl.SelectedIndex = 0;
            }
        }

        private void SetScreenValue(CheckBox chk, uint value)
        {
            // Only exactly 1 checks the box. Every other value unchecks it, so a stored 2 reads
            // back as 0.
            if (value == 1)
            {
                chk.Checked = true;
            }
            else
            {
                chk.Checked = false;
            }
        }

        #endregion

        #region GetScreenValue
        /// <summary>
        /// Returns a code for the checked radio button in the panel by matching its text against
        /// the UserMessage entries A09010 to A09046, which map in order to 0 to 36. Controls that
        /// are not checked radio buttons are skipped. If nothing matches, the result is 0, the same
        /// as the first entry. When several checked buttons match, the last one in Controls order
        /// wins.
        /// </summary>
        private uint GetScreenValue(Panel panel)
        {
            uint u = 0;
            foreach (Control c in panel.Controls)
            {
                if (c is RadioButton && ((RadioButton)c).Checked == true)
                {
                    // The comparison is an exact ordinal match, so the button text must equal the
                    // message string, including case and spacing.
                    if (c.Text.Equals(UserMessage.A09010))
                    {
                        u = 0;
                    }
                    else if (c.Text.Equals(UserMessage.A09011))
                    {
                        u = 1;
                    }
                    else if (c.Text.Equals(UserMessage.A09012))
                    {
                        u = 2;
                    }
                    else if (c.Text.Equals(UserMessage.A09013))
                    {
                        u = 3;
                    }
                    else if (c.Text.Equals(UserMessage.A09014))
                    {
                        u = 4;
                    }
                    else if (c.Text.Equals(UserMessage.A09015))
                    {
                        u = 5;
                    }
                    else if (c.Text.Equals(UserMessage.A09016))
                    {
                        u = 6;
                    }
                    else if (c.Text.Equals(UserMessage.A09017))
                    {
                        u = 7;
                    }
                    else if (c.Text.Equals(UserMessage.A09018))
                    {
                        u = 8;
                    }
                    else if (c.Text.Equals(UserMessage.A09019))
                    {
                        u = 9;
                    }
                    else if (c.Text.Equals(UserMessage.A09020))
                    {
                        u = 10;
                    }
                    else if (c.Text.Equals(UserMessage.A09021))
                    {
                        u = 11;
                    }
                    else if (c.Text.Equals(UserMessage.A09022))
                    {
                        u = 12;
                    }
                    else if (c.Text.Equals(UserMessage.A09023))
                    {
                        u = 13;
                    }
                    else if (c.Text.Equals(UserMessage.A09024))
                    {
                        u = 14;
                    }
                    else if (c.Text.Equals(UserMessage.A09025))
                    {
                        u = 15;
                    }
                    else if (c.Text.Equals(UserMessage.A09026))
                    {
                        u = 16;
                    }
                    else if (c.Text.Equals(UserMessage.A09027))
                    {
                        u = 17;
                    }
                    else if (c.Text.Equals(UserMessage.A09028))
                    {
                        u = 18;
                    }
                    else if (c.Text.Equals(UserMessage.A09029))
                    {
                        u = 19;
                    }
                    else if (c.Text.Equals(UserMessage.A09030))
                    {
                        u = 20;
                    }
                    else if (c.Text.Equals(UserMessage.A09031))
                    {
                        u = 21;
                    }
                    else if (c.Text.Equals(UserMessage.A09032))
                    {
                        u = 22;
                    }
                    else if (c.Text.Equals(UserMessage.A09033))
                    {
                        u = 23;
                    }
                    else if (c.Text.Equals(UserMessage.A09034))
                    {
                        u = 24;
                    }
                    else if (c.Text.Equals(UserMessage.A09035))
                    {
                        u = 25;
                    }
                    else if (c.Text.Equals(UserMessage.A09036))
                    {
                        u = 26;
                    }
                    else if (c.Text.Equals(UserMessage.A09037))
                    {
                        u = 27;
                    }
                    else if (c.Text.Equals(UserMessage.A09038))
                    {
                        u = 28;
                    }
                    else if (c.Text.Equals(UserMessage.A09039))
                    {
                        u = 29;
                    }
                    else if (c.Text.Equals(UserMessage.A09040))
                    {
                        u = 30;
                    }
                    else if (c.Text.Equals(UserMessage.A09041))
                    {
                        u = 31;
                    }
                    else if (c.Text.Equals(UserMessage.A09042))
                    {
                        u = 32;
                    }
                    else if (c.Text.Equals(UserMessage.A09043))
                    {
                        u = 33;
                    }
                    else if (c.Text.Equals(UserMessage.A09044))
                    {
                        u = 34;
                    }
                    else if (c.Text.Equals(UserMessage.A09045))
                    {
                        u = 35;
                    }
                    else if (c.Text.Equals(UserMessage.A09046))
                    {
                        u = 36;
                    }
                }
            }

            return u;
        }

        /// <summary>
        /// Parses the trimmed text as an unsigned number. Empty, non-numeric, negative or too-large
        /// text returns 0, so 0 is both a real value and the failure result. For example, " 120 "
        /// gives 120 and "-3" gives 0.
        /// </summary>
        private uint GetScreenValue(TextBox txt)
        {
            uint u = 0;

            try
            {
                u = Convert.ToUInt32(txt.Text.Trim());
            }
            catch
            {
                u = 0;
            }

            return u;
        }

        /// <summary>
        /// Reads a single capital letter as its distance from 'A', the inverse of SetScreenValue2,
        /// so "C" gives 2. Lowercase letters, digits, longer text and empty text all give 0, which
        /// cannot be told apart from "A".
        /// </summary>
        private uint GetScreenValue2(TextBox txt)
        {
            uint u = 0;

            try
            {
                if (txt.Text.Trim().Length == 1 &&
                    Convert.ToChar(txt.Text.Trim()) >= 'A' && Convert.ToChar(txt.Text.Trim()) <= 'Z')
                {
                    u = Convert.ToUInt32(Convert.ToChar(txt.Text.Trim()) - 65); 
                }
            }
            catch
            {
                u = 0;
            }

            return u;
        }


        /// <summary>
        /// Signed variant of the text reader: "-5" gives -5, and text that does not parse as an int
        /// returns 0.
        /// </summary>
        private int GetScreenValue3(TextBox txt)
        {
            int u = 0;

            try
            {
                u = Convert.ToInt32(txt.Text.Trim());
            }
            catch
            {
                u = 0;
            }

            return u;
        }

        /// <summary>
        /// Returns the selected position. With no selection, SelectedIndex is -1, the unsigned
        /// conversion throws, and the result is 0, the same as the first item.
        /// </summary>
        private uint GetScreenValue(ComboBox ddl)
        {
            uint u = 0;

            try
            {
                u = Convert.ToUInt32(ddl.SelectedIndex);
            }
            catch
            {
                u = 0;
            }

            return u;
        }

        /// <summary>
        /// Checked maps to 1 and unchecked to 0, the encoding that SetScreenValue for a CheckBox
        /// expects.
        /// </summary>
        private uint GetScreenValue(CheckBox chk)
        {
            uint i = 0;
            if (chk.Checked)
            {
                i = 1;
            }
            else
            {
                i = 0;
            }

            return i;
        }
        #endregion

        #region SetControlEnabled
        /// <summary>
        /// As with the check box setter, only a value of exactly 1 enables (and, in the next
        /// method, shows) the control. Any other value disables or hides it.
        /// </summary>
        private void SetControlEnabledState(Control control, uint value)
        {
            if (value == 1)
            {
                control.Enabled = true;
            }
            else
            {
                control.Enabled = false;
            }
        }
        private void SetControlVisibleState(Control control, uint value)
        {
            if (value == 1)
            {
                control.Visible = true;
            }
            else
            {
                control.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Segment 53 - Geo-code Adjust 最大值31
        /// </summary>
        private void GeoAdjustLostFocus(object sender, EventArgs e)
        {
            // The lower bound of 0 matches the unsigned read of this box in Screen2VO.
            CropValue(txt_M_Cal_GeoAdjust, 0, 31);
        }

        /// <summary>
        /// Range為1時檢查Cap1是否小於Cap2、Grad1是否小於Grad2
        /// </summary> 
        private void CheckCapAndGrad()
        {
            // Only the two-range setup, range position 1, is checked. Capacity 1 must be strictly
            // below capacity 2, and graduation 1 must come strictly earlier in GradList than
            // graduation 2, or H02032 is thrown. For example, capacities 3000 and 6000 with
            // graduations at positions 4 and 6 pass. A graduation 1 text that is missing from
            // GradList gives -1 and passes the position test, while a missing graduation 2 fails
            // it. Non-numeric capacity text throws FormatException instead.
            if (ddl_M_Setup_Range.SelectedIndex == 1)
            {
                double dCap1 = Convert.ToDouble(txt_M_Setup_Capacity1.Text);
                double dCap2 = Convert.ToDouble(txt_M_Setup_Capacity2.Text);

                int i = DDLItems.GradList.FindIndex(g => g == ddl_M_Setup_Graduation1.Text);
                int j = DDLItems.GradList.FindIndex(g => g == ddl_M_Setup_Graduation2.Text);

                if (dCap1 >= dCap2 || i >= j)
                    throw new UserException("H02032");
            }
        }

        /// <summary>
        /// Segment 31 – Cap 1 (Low Capacity)
        /// Grad: Cap/75000 ~ Cap/600
        /// </summary>
        private void Capacity1GetFocus(object sender, EventArgs e)
        {
            // Saves the text before editing so that Capacity1LostFocus can restore it when the
            // edited text fails to parse. The restore only works if this focus event has run
            // first.
            m_strCap1 = txt_M_Setup_Capacity1.Text;
        }

        private void Capacity1LostFocus(object sender, EventArgs e)
        {
            try
            {
                // The value is rounded to one decimal before the range test, so 0.04 becomes 0.0
                // and counts as out of range. A value outside (0, 999999] leaves the text and the
                // graduation list untouched, and the saved text is not restored.
                double dValue = Math.Round(Convert.ToDouble(((TextBox)sender).Text.Trim()), 1);
                if (dValue > 0.0 && dValue <= 999999.0)
                {   // 檢查數值是否在(x,y]之間
                    List<string> lData = new List<string>();
                    for (int i = 0; i < DDLItems.GradList.Count; i++)
                    {
                        // Keeps graduations strictly between capacity/75000 and capacity/600, each
                        // limit widened by 1%, so a graduation exactly at either limit is still
                        // offered. For capacity 3000 the limits are about 0.0396 and 5.05, so both
                        // 0.04 and 5 are kept.
                        if (Convert.ToDouble(DDLItems.GradList[i]) < (dValue / 600.0 * 1.01f) &&
                            Convert.ToDouble(DDLItems.GradList[i]) > (dValue / 75000.0 * 0.99f))
                        {
                            lData.Add(DDLItems.GradList[i]);
                        }
                    }
                    
                    // The graduation combo is refilled and reset to its first entry every time a
                    // valid capacity is accepted, which discards the previous graduation choice.
                    // If no graduation fits and the combo ends up empty, setting index 0 throws,
                    // and the catch restores the saved capacity text.
                    SetComboListValue(ddl_M_Setup_Graduation1, lData);
                    ddl_M_Setup_Graduation1.SelectedIndex = 0;

                    txt_M_Setup_Capacity1.Text = string.Format("{0:N1}", dValue);
                }
            }
            catch
            {
                // Any failure, such as non-numeric text, restores the text saved when the box
                // gained focus.
                txt_M_Setup_Capacity1.Text = m_strCap1;
            }
        }

        /// <summary>
        /// Segment 32 – Cap 2 (High Capacity)
        /// Grad: Cap/75000 ~ Cap/600
        /// </summary>
        private void Capacity2GetFocus(object sender, EventArgs e)
        {
            // Same flow as the Capacity1 handlers, but for the high capacity box and Graduation2.
            // Keep the two in step, because CheckCapAndGrad compares their results.
            m_strCap2 = txt_M_Setup_Capacity2.Text;
        }

        private void Capacity2LostFocus(object sender, EventArgs e)
        {
            try
            {
                double dValue = Math.Round(Convert.ToDouble(((TextBox)sender).Text.Trim()), 1);
                if (dValue > 0.0 && dValue <= 999999.0)
                {   // 檢查數值是否在(x,y]之間
                    List<string> lData = new List<string>();
                    for (int i = 0; i < DDLItems.GradList.Count; i++)
                    {
                        if (Convert.ToDouble(DDLItems.GradList[i]) < (dValue / 600.0 * 1.01f) &&
                            Convert.ToDouble(DDLItems.GradList[i]) > (dValue / 75000.0 * 0.99f))
                        {
                            lData.Add(DDLItems.GradList[i]);
                        }
                    }

                    SetComboListValue(ddl_M_Setup_Graduation2, lData);
                    ddl_M_Setup_Graduation2.SelectedIndex = 0;

                    txt_M_Setup_Capacity2.Text = string.Format("{0:N1}", dValue);
                }
            }
            catch
            {
                txt_M_Setup_Capacity2.Text = m_strCap2;
            }
        }

        /// <summary>
        /// Segment 54 – Password   New Password Mismatch
        /// </summary>
        private void CheckPassword()
        {
            // Segment 54 - New Password Mismatch
            if (!txt_M_Setup_Password.Text.Equals(txt_M_Setup_ConfirmPassword.Text))
            {
                // The comparison is ordinal on the untrimmed text, while Screen2VO stores trimmed
                // values, so boxes that differ only by surrounding spaces fail here. Two empty
                // boxes pass.
                throw new UserException("H02033");
            }
        }

        /// <summary>
        /// Segment 54 – Password   New Password Mismatch
        /// </summary>
        private void PasswordLostFocus(object sender, EventArgs e)
        {
            // Segment 54 - New Password Mismatch
            if (!string.IsNullOrEmpty(txt_M_Setup_Password.Text) &&
                !string.IsNullOrEmpty(txt_M_Setup_ConfirmPassword.Text) &&
                !txt_M_Setup_Password.Text.Equals(txt_M_Setup_ConfirmPassword.Text))
            {
                // Both boxes are cleared only when both are filled and differ. If only one box is
                // filled, it is left as is, and only CheckPassword catches it.
                txt_M_Setup_Password.Text = string.Empty;
                txt_M_Setup_ConfirmPassword.Text = string.Empty;
            }
        }

        /// <summary>
        /// Segment 91 - Unit 7:Custom Unit  Factor
        /// Custom Unit Factor 的規則是介於 0.1 ~ 2   (float)
        /// </summary>
        private void FactorLostFocus(object sender, EventArgs e)
        {
            // The factor bounds are passed as doubles, 0.10 to 2.0, unlike the integer bounds used
            // for the other boxes.
            CropValue(txt_M_Unit_Factor, 0.10, 2.0);
        }

        /// <summary>
        /// 姑且直接在驗證邊界的為1~50000
        /// </summary>
        private void IntervalLostFocus(object sender, EventArgs e)
        {
            // PORT 33 # - Time 1~50000
            CropValue((TextBox)sender, 1, 50000);
        }

        /// <summary>
        /// ASCII command character
        /// range 'A'~'Z'
        /// </summary>
        private void ACLostFocus(object sender, EventArgs e)
        {
            // Works on whichever TextBox raised the event, so one handler can serve several
            // action-character boxes. A sender that is not a TextBox throws on the cast. The
            // bounds are the characters 'A' and 'Z', the same range that GetScreenValue2 reads.
            CropValue((TextBox)sender, 'A', 'Z');
        }

    }
}
