/*
 * Copies every setting of a T52MenuVO onto the form's menu controls. If it is called off the UI
 * thread, it first re-runs itself on the UI thread. A null menu is replaced by a new T52MenuVO, so
 * the screen then shows that object's default values. Setup_Range chooses whether one or two
 * capacity and graduation pairs are shown, and each graduation list is filtered from
 * DDLItems.GradList by its own capacity. The value at index 2 of m_iOptionState disables the
 * fields of one interface. The value 1 is checked for the first RS232 port, 2 for the second RS232
 * port, 5 for Ethernet and 6 for WIFI. After every value is set, CropValue runs on the numeric and
 * letter text boxes with fixed bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;
using T52Mate.Entities;

namespace T52Mate
{
    public partial class MainFrame: System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the whole menu screen from one settings object. It only writes to controls and
        /// changes the visibility and Enabled state of some of them. It never reads values back
        /// from the controls.
        /// </summary>
        public void VO2Screen(T52MenuVO menu)
        {
            // WinForms controls may only be touched on the thread that created them. From any
            // other thread, Invoke blocks until the UI thread runs this same method with the same
            // menu, and that second call takes the else branch.
            if (this.InvokeRequired)
            {
                // VO2ScreenDelegate has to match this method's signature, because the method
                // passes itself as the target of the call.
                this.Invoke(new VO2ScreenDelegate(VO2Screen), new object[] {menu});
            }
            else
            {
                if (menu == null)
                {
                    // The code below reads menu and its nested objects, such as
                    // menu.ModeVO_Weighing.Enable and menu.RS232MVO.Baud, with no further null
                    // checks. Without this fallback, a null argument would throw a
                    // NullReferenceException on the first read.
                    menu = new T52MenuVO();
                }
                //Cal
                SetScreenValue(txt_M_Cal_GeoAdjust, menu.Cal_GeoAdjust);
                //Setup
                SetScreenValue(ddl_M_Setup_CapUnit, menu.Setup_CalUnit);
                // The handler is taken off before the range value is set and put back straight
                // after. This keeps the programmatic change from running RangeSelectedIndexChanged
                // while the screen is still half loaded. Both lines must stay paired, or later
                // user changes to the range would no longer reach the handler.
                ddl_M_Setup_Range.SelectedIndexChanged -= new EventHandler(RangeSelectedIndexChanged);
                SetScreenValue(ddl_M_Setup_Range, menu.Setup_Range);
                ddl_M_Setup_Range.SelectedIndexChanged += new EventHandler(RangeSelectedIndexChanged);
                // One list is reused for every graduation filter in this method. In the two-range
                // branch it is cleared between the first and second capacity.
                List<string> OneIntervalList = new List<string>();
                // A range of 0 shows only the first capacity and graduation pair and hides the
                // second. m_iOldRangeIndex records which layout is now on screen: 0 here and 1 in
                // the else branch.
                if (menu.Setup_Range == 0)
                {
                    m_iOldRangeIndex = 0;
                    lbl_M_Setup_Capacity1.Visible = true;
                    txt_M_Setup_Capacity1.Visible = true;
                    lbl_M_Setup_Graduation1.Visible = true;
                    ddl_M_Setup_Graduation1.Visible = true;
                    lbl_M_Setup_Capacity2.Visible = false;
                    txt_M_Setup_Capacity2.Visible = false;
                    lbl_M_Setup_Graduation2.Visible = false;
                    ddl_M_Setup_Graduation2.Visible = false;
                    // N1 formats with one decimal place and group separators in the current
                    // culture. For example, 150000 shows as "150,000.0" under an English culture.
                    txt_M_Setup_Capacity1.Text =string.Format("{0:N1}", menu.Setup_Cap);
                    // A graduation is kept only when it lies strictly between Setup_Cap/75000 and
                    // Setup_Cap/600, each bound widened by 1 percent. For example, a capacity of
                    // 150000 gives an upper bound of 250*1.01 = 252.5 and a lower bound of 2*0.99
                    // = 1.98. So 2 and 250 are kept, while 1 and 500 are dropped.
                    for (int i = 0; i < DDLItems.GradList.Count; i++)
                    {
                        if (Convert.ToDouble(DDLItems.GradList[i]) < (menu.Setup_Cap / 600 * 1.01f) && Convert.ToDouble(DDLItems.GradList[i]) > (menu.Setup_Cap / 75000 * 0.99f))
                        {
                            OneIntervalList.Add(DDLItems.GradList[i]);
                        }

                    }
                    SetComboListValue(ddl_M_Setup_Graduation1, OneIntervalList);
                    // The selected text is looked up by the index Setup_Grad in the full GradList,
                    // not in the filtered list. The stored value must therefore be a valid
                    // GradList index, or the indexer throws ArgumentOutOfRangeException.
                    ddl_M_Setup_Graduation1.Text = DDLItems.GradList[(int)menu.Setup_Grad];
                }
                else
                {
                    // Any range other than 0 shows both pairs. Each capacity box gets its own
                    // value and its own filtered graduation list.
                    m_iOldRangeIndex = 1;
                    lbl_M_Setup_Capacity1.Visible = true;
                    txt_M_Setup_Capacity1.Visible = true;
                    lbl_M_Setup_Graduation1.Visible = true;
                    ddl_M_Setup_Graduation1.Visible = true;
                    lbl_M_Setup_Capacity2.Visible = true;
                    txt_M_Setup_Capacity2.Visible = true;
                    lbl_M_Setup_Graduation2.Visible = true;
                    ddl_M_Setup_Graduation2.Visible = true;
                    txt_M_Setup_Capacity1.Text = string.Format("{0:N1}", menu.Setup_Cap_1);
                    txt_M_Setup_Capacity2.Text = string.Format("{0:N1}", menu.Setup_Cap_2);
                    for (int i = 0; i < DDLItems.GradList.Count; i++)
                    {
                        // This is the same 1 percent widened window as in the single-range branch,
                        // computed from Setup_Cap_1.
                        if (Convert.ToDouble(DDLItems.GradList[i]) < (menu.Setup_Cap_1 / 600 * 1.01f) && Convert.ToDouble(DDLItems.GradList[i]) > (menu.Setup_Cap_1 / 75000 * 0.99f))
                        {
                            OneIntervalList.Add(DDLItems.GradList[i]);
                        }

                    }
                    SetComboListValue(ddl_M_Setup_Graduation1, OneIntervalList);
                    // Setup_Grad_1 is an index into the full GradList, just like Setup_Grad in the
                    // single-range branch.
                    ddl_M_Setup_Graduation1.Text = DDLItems.GradList[(int)menu.Setup_Grad_1];
                    // The list still holds the first capacity's graduations. Clearing it lets the
                    // filter for Setup_Cap_2 start from an empty list.
                    OneIntervalList.Clear();
                    for (int i = 0; i < DDLItems.GradList.Count; i++)
                    {
                        if (Convert.ToDouble(DDLItems.GradList[i]) < (menu.Setup_Cap_2 / 600 * 1.01f) && Convert.ToDouble(DDLItems.GradList[i]) > (menu.Setup_Cap_2 / 75000 * 0.99f))
                        {
                            OneIntervalList.Add(DDLItems.GradList[i]);
                        }

                    }
                    SetComboListValue(ddl_M_Setup_Graduation2, OneIntervalList);
                    // Setup_Grad_2 indexes the full GradList too, so it must be below
                    // GradList.Count.
                    ddl_M_Setup_Graduation2.Text = DDLItems.GradList[(int)menu.Setup_Grad_2];
                }
                SetScreenValue(ddl_M_Setup_Language, menu.Setup_Language);
                SetScreenValue(chk_M_Setup_PowerOnZero, menu.Setup_PowerOnZero);
                // The stored power-on unit is turned into an int and passed to GetUnitName, and
                // the name it returns is selected. If no item matches, ComboBox leaves
                // SelectedItem null.
                ddl_M_Setup_PowerOnUnit.SelectedItem = GetUnitName(Convert.ToInt32(menu.Setup_PowerOnUnit)); 
                // When no unit matched, the first item is selected, so the box never stays blank.
                // If the box has no items at all, it is left unselected.
                if (ddl_M_Setup_PowerOnUnit.SelectedItem == null && ddl_M_Setup_PowerOnUnit.Items.Count > 0)
                {
                    ddl_M_Setup_PowerOnUnit.SelectedIndex = 0;
                }
                SetScreenValue(chk_M_Setup_KeepBeep, menu.Setup_KeepBeep);
                SetScreenValue(ddl_M_Setup_BeepVolume, menu.Setup_BeepVolume);
                SetScreenValue(chk_M_Setup_TranscationCounter, menu.Setup_TransCounter);
                // Next-transaction number, password and confirmation are copied as raw strings,
                // with no formatting or checks here.
                txt_M_Setup_NextTransation.Text = menu.Setup_NextTrans;
                SetScreenValue(chk_M_Setup_Password, menu.Setup_Password);
                txt_M_Setup_Password.Text = menu.Setup_SetPassword;
                txt_M_Setup_ConfirmPassword.Text = menu.Setup_ConfirmPassword;
                SetScreenValue(ddl_M_Readout_Stability, menu.Readout_Stability);
                SetScreenValue(ddl_M_Readout_ZeroRange, menu.Readout_ZeroRange);
                SetScreenValue(ddl_M_Readout_FilterLevel, menu.Readout_FilterLevel);
                SetScreenValue(ddl_M_Readout_AZT, menu.Readout_AZT);
                SetScreenValue(ddl_M_Readout_Backlight, menu.Readout_Backlight);
                SetScreenValue(ddl_M_Readout_Brightness, menu.Readout_Brightness);
                SetScreenValue(ddl_M_Readout_ScreenSaver, menu.Readout_ScreenSaver);
                SetScreenValue(ddl_M_Readout_AutoOff, menu.Readout_AutoOff);
                SetScreenValue(ddl_M_Readout_AdjustContrast, menu.Readout_AdjustContrast);
                SetScreenValue(chk_M_Unit_Kilogram, menu.Unit_Kilogram);
                SetScreenValue(chk_M_Unit_Pound, menu.Unit_Pound);
                SetScreenValue(chk_M_Unit_Gram, menu.Unit_Gram);
                SetScreenValue(chk_M_Unit_Ounce, menu.Unit_Ounce);
                SetScreenValue(chk_M_Unit_PoundOunce, menu.Unit_PoundOunce);
                SetScreenValue(chk_M_Unit_CustomUnit, menu.Unit_CustomUnit);
                txt_M_Unit_UnitName.Text = menu.Unit_UnitName;
                txt_M_Unit_Factor.Text = menu.Unit_Factor;
                SetScreenValue(ddl_M_Unit_Exponent, menu.Unit_Exponent);
                SetScreenValue(ddl_M_Unit_LSD, menu.Unit_LSD);               
                //Mode
                SetScreenValue(chk_M_Mode_Weighing, menu.ModeVO_Weighing.Enable);
                // Weighing, Counting, Check and Dynamic each load the same seven values: an enable
                // flag, two external inputs and four external outputs.
                SetScreenValue(ddl_M_Mode_Weighing_ExtIn1, menu.ModeVO_Weighing.ExtIn1);
                SetScreenValue(ddl_M_Mode_Weighing_ExtIn2, menu.ModeVO_Weighing.ExtIn2);
                SetScreenValue(ddl_M_Mode_Weighing_ExtOut1, menu.ModeVO_Weighing.ExtOut1);
                SetScreenValue(ddl_M_Mode_Weighing_ExtOut2, menu.ModeVO_Weighing.ExtOut2);
                SetScreenValue(ddl_M_Mode_Weighing_ExtOut3, menu.ModeVO_Weighing.ExtOut3);
                SetScreenValue(ddl_M_Mode_Weighing_ExtOut4, menu.ModeVO_Weighing.ExtOut4);
                SetScreenValue(chk_M_Mode_Counting, menu.ModeVO_Counting.Enable);
                SetScreenValue(ddl_M_Mode_Counting_ExtIn1, menu.ModeVO_Counting.ExtIn1);
                SetScreenValue(ddl_M_Mode_Counting_ExtIn2, menu.ModeVO_Counting.ExtIn2);
                SetScreenValue(ddl_M_Mode_Counting_ExtOut1, menu.ModeVO_Counting.ExtOut1);
                SetScreenValue(ddl_M_Mode_Counting_ExtOut2, menu.ModeVO_Counting.ExtOut2);
                SetScreenValue(ddl_M_Mode_Counting_ExtOut3, menu.ModeVO_Counting.ExtOut3);
                SetScreenValue(ddl_M_Mode_Counting_ExtOut4, menu.ModeVO_Counting.ExtOut4);
                SetScreenValue(chk_M_Mode_Check, menu.ModeVO_Check.Enable);
                SetScreenValue(ddl_M_Mode_Check_ExtIn1, menu.ModeVO_Check.ExtIn1);
                SetScreenValue(ddl_M_Mode_Check_ExtIn2, menu.ModeVO_Check.ExtIn2);
                SetScreenValue(ddl_M_Mode_Check_ExtOut1, menu.ModeVO_Check.ExtOut1);
                SetScreenValue(ddl_M_Mode_Check_ExtOut2, menu.ModeVO_Check.ExtOut2);
                SetScreenValue(ddl_M_Mode_Check_ExtOut3, menu.ModeVO_Check.ExtOut3);
                SetScreenValue(ddl_M_Mode_Check_ExtOut4, menu.ModeVO_Check.ExtOut4);
                SetScreenValue(chk_M_Mode_Dynamic, menu.ModeVO_Dynamic.Enable);
                SetScreenValue(ddl_M_Mode_Dynamic_ExtIn1, menu.ModeVO_Dynamic.ExtIn1);
                SetScreenValue(ddl_M_Mode_Dynamic_ExtIn2, menu.ModeVO_Dynamic.ExtIn2);
                SetScreenValue(ddl_M_Mode_Dynamic_ExtOut1, menu.ModeVO_Dynamic.ExtOut1);
                SetScreenValue(ddl_M_Mode_Dynamic_ExtOut2, menu.ModeVO_Dynamic.ExtOut2);
                SetScreenValue(ddl_M_Mode_Dynamic_ExtOut3, menu.ModeVO_Dynamic.ExtOut3);
                SetScreenValue(ddl_M_Mode_Dynamic_ExtOut4,menu.ModeVO_Dynamic.ExtOut4);
                // The Percent mode loads only its enable flag. It has no external input or output
                // fields.
                SetScreenValue(chk_M_Mode_Percent, menu.ModeVO_Percent.Enable);
                //GMP
                SetScreenValue(ddl_M_GMP_DateFormat, menu.GMP_DateFormat);
                // Date and time come from the DateTime properties, not the format values.
                // DateTimePicker.Value throws if the date falls outside the picker's MinDate to
                // MaxDate range.
                dtp_M_GMP_Date.Value = menu.GMP_Date_DT;
                SetScreenValue(ddl_M_GMP_TimeFormat, menu.GMP_TimeFormat);
                dtp_M_GMP_Time.Value = menu.GMP_Time_DT;
                txt_M_GMP_ProjectID.Text = menu.GMP_ProjectID;
                txt_M_GMP_ScaleID.Text = menu.GMP_ScaleID;
                //RS232
                SetScreenValue(ddl_M_RS232_Baud, menu.RS232MVO.Baud);
                SetScreenValue(ddl_M_RS232_Parity, menu.RS232MVO.Parity);
                SetScreenValue(ddl_M_RS232_Stop, menu.RS232MVO.Stop);
                SetScreenValue(ddl_M_RS232_HandSh, menu.RS232MVO.HandSh);
                // When option state 1 is set, the first RS232 port settings stay visible with
                // their loaded values but cannot be edited. This method only ever sets Enabled to
                // false, never back to true.
                if (m_iOptionState[2] == 1)
                {
                    ddl_M_RS232_Baud.Enabled = false;
                    ddl_M_RS232_Parity.Enabled = false;
                    ddl_M_RS232_Stop.Enabled = false;
                    ddl_M_RS232_HandSh.Enabled = false;
                }
                txt_M_RS232_AC_Print.Text = menu.RS232MVO.AC_Print;
                txt_M_RS232_AC_Tare.Text = menu.RS232MVO.AC_Tare;
                txt_M_RS232_AC_Zero.Text = menu.RS232MVO.AC_Zero;        
                // Print behaviour for the port is held in RS232PVO, separate from the port
                // settings in RS232MVO. Every interface below follows the same split.
                SetScreenValue(ddl_M_RS232_Assignment, menu.RS232PVO.Assignment);
                SetScreenValue(chk_M_RS232_StableWeightOnly, menu.RS232PVO.StableWeightOnly);
                SetScreenValue( ddl_M_RS232_Mode, menu.RS232PVO.AutoMode);
                SetScreenValue(txt_M_RS232_Time, menu.RS232PVO.Interval);
                SetScreenValue(ddl_M_RS232_PrintTemplate, menu.RS232PVO.PrintTemplate);
                // The second RS232 port is loaded from OptionRS232MVO and OptionRS232PVO. Its port
                // settings are disabled under option state 2.
                SetScreenValue(ddl_M_2ndRS232_Baud, menu.OptionRS232MVO.Baud);
                SetScreenValue(ddl_M_2ndRS232_Parity, menu.OptionRS232MVO.Parity);
                SetScreenValue(ddl_M_2ndRS232_Stop, menu.OptionRS232MVO.Stop);
                SetScreenValue(ddl_M_2ndRS232_HandSh, menu.OptionRS232MVO.HandSh);
                txt_M_2ndRS232_AC_Print.Text = menu.OptionRS232MVO.AC_Print;
                txt_M_2ndRS232_AC_Tare.Text = menu.OptionRS232MVO.AC_Tare;
                txt_M_2ndRS232_AC_Zero.Text = menu.OptionRS232MVO.AC_Zero;
                if (m_iOptionState[2] == 2)
                {
                    ddl_M_2ndRS232_Baud.Enabled = false;
                    ddl_M_2ndRS232_Parity.Enabled = false;
                    ddl_M_2ndRS232_Stop.Enabled = false;
                    ddl_M_2ndRS232_HandSh.Enabled = false;
                }
                // Print settings for the second port are loaded even when its port settings are
                // disabled.
                SetScreenValue(ddl_M_2ndRS232_Assignment, menu.OptionRS232PVO.Assignment);
                SetScreenValue(chk_M_2ndRS232_StableWeightOnly, menu.OptionRS232PVO.StableWeightOnly);
                SetScreenValue(ddl_M_2ndRS232_Mode, menu.OptionRS232PVO.AutoMode);
                SetScreenValue(txt_M_2ndRS232_Time, menu.OptionRS232PVO.Interval);
                SetScreenValue(ddl_M_2ndRS232_PrintTemplate, menu.OptionRS232PVO.PrintTemplate);
                //USB
                SetScreenValue(ddl_M_USB_Baud, menu.USBMVO.Baud);
                SetScreenValue(ddl_M_USB_Parity, menu.USBMVO.Parity);
                SetScreenValue(ddl_M_USB_Stop, menu.USBMVO.Stop);
                SetScreenValue(ddl_M_USB_HandSh, menu.USBMVO.HandSh);
                txt_M_USB_AC_Print.Text = menu.USBMVO.AC_Print;
                txt_M_USB_AC_Tare.Text = menu.USBMVO.AC_Tare;
                txt_M_USB_AC_Zero.Text = menu.USBMVO.AC_Zero;
                SetScreenValue(ddl_M_USB_Assignment, menu.USBPVO.Assignment);
                SetScreenValue(chk_M_USB_StableWeightOnly, menu.USBPVO.StableWeightOnly);
                SetScreenValue(ddl_M_USB_Mode, menu.USBPVO.AutoMode);
                SetScreenValue(txt_M_USB_Time, menu.USBPVO.Interval);
                SetScreenValue(ddl_M_USB_PrintTemplate, menu.USBPVO.PrintTemplate);
                //RS485
                SetScreenValue(ddl_M_RS485_Baud, menu.RS485MVO.Baud);
                SetScreenValue(ddl_M_RS485_Parity, menu.RS485MVO.Parity);
                SetScreenValue(ddl_M_RS485_Stop, menu.RS485MVO.Stop);
                SetScreenValue(ddl_M_RS485_HandSh, menu.RS485MVO.HandSh);
                txt_M_RS485_AC_Print.Text = menu.RS485MVO.AC_Print;
                txt_M_RS485_AC_Tare.Text = menu.RS485MVO.AC_Tare;
                txt_M_RS485_AC_Zero.Text = menu.RS485MVO.AC_Zero;
                // The RS485 address box is not filled here from the menu. It is only passed to
                // CropValue near the end.
                SetScreenValue(ddl_M_RS485_Assignment, menu.RS485PVO.Assignment);
                SetScreenValue(chk_M_RS485_StableWeightOnly, menu.RS485PVO.StableWeightOnly);
                SetScreenValue(ddl_M_RS485_Mode, menu.RS485PVO.AutoMode);
                SetScreenValue(txt_M_RS485_Time, menu.RS485PVO.Interval);
                SetScreenValue(ddl_M_RS485_PrintTemplate, menu.RS485PVO.PrintTemplate);    
                //Ethernet
                if (m_iOptionState[2] != 5)
                {
                    // Ethernet network values are loaded only when the option state is not 5.
                    // Under state 5 these boxes keep whatever text they already had, and most of
                    // them are disabled further down.
                    SetScreenValue(chk_M_Ethernet_DHCP, menu.EthernetMVO.DHCP);
                    txt_M_Ethernet_HostName.Text = menu.EthernetMVO.HostName;
                    txt_M_Ethernet_MACAddress.Text = menu.EthernetMVO.MacAddress;
                    SetScreenValue(txt_M_Ethernet_Port, menu.EthernetMVO.Port);
                    txt_M_Ethernet_Version.Text = menu.EthernetMVO.Version;
                    txt_M_Ethernet_IPAddress.Text = menu.EthernetMVO.IPAddress;
                    // The port box is written a second time with a plain Convert.ToString. This
                    // overwrites whatever SetScreenValue put there just above, so this is the text
                    // the box ends up with.
                    txt_M_Ethernet_Port.Text = Convert.ToString(menu.EthernetMVO.Port);
                    txt_M_Ethernet_Gateway.Text = menu.EthernetMVO.Gateway;
                    txt_M_Ethernet_SubnetMask.Text = menu.EthernetMVO.SubnetMask;
                    txt_M_Ethernet_PrimaryDNS.Text = menu.EthernetMVO.PrimaryDNS;
                    txt_M_Ethernet_SecondaryDNS.Text = menu.EthernetMVO.SecondaryDNS;
                }
                // The action-code boxes and the print settings below are loaded for Ethernet
                // whatever the option state is.
                txt_M_Ethernet_AC_Print.Text = menu.EthernetMVO.AC_Print;
                txt_M_Ethernet_AC_Tare.Text = menu.EthernetMVO.AC_Tare;
                txt_M_Ethernet_AC_Zero.Text = menu.EthernetMVO.AC_Zero;
                // Under option state 5 the DHCP, address, port, gateway, mask and DNS fields are
                // disabled. The host name, MAC address and version boxes are not in this set.
                if (m_iOptionState[2] == 5)
                {
                    chk_M_Ethernet_DHCP.Enabled = false;
                    txt_M_Ethernet_IPAddress.Enabled = false;
                    txt_M_Ethernet_Port.Enabled = false;
                    txt_M_Ethernet_Gateway.Enabled = false;
                    txt_M_Ethernet_SubnetMask.Enabled = false;
                    txt_M_Ethernet_PrimaryDNS.Enabled = false;
                    txt_M_Ethernet_SecondaryDNS.Enabled = false;
                }
                SetScreenValue(ddl_M_Ethernet_Assignment, menu.EthernetPVO.Assignment);
                SetScreenValue(chk_M_Ethernet_StableWeightOnly, menu.EthernetPVO.StableWeightOnly);
                SetScreenValue(ddl_M_Ethernet_Mode, menu.EthernetPVO.AutoMode);
                SetScreenValue(txt_M_Ethernet_Time, menu.EthernetPVO.Interval);
                SetScreenValue(ddl_M_Ethernet_PrintTemplate, menu.EthernetPVO.PrintTemplate);
                //WIFI
                SetScreenValue(chk_M_WIFI_DHCP, menu.WIFIMVO.DHCP);
                // WIFI values are always loaded, unlike Ethernet. Only the disabling below depends
                // on the option state.
                txt_M_WIFI_MACAddress.Text = menu.WIFIMVO.MacAddress;
                SetScreenValue(txt_M_WIFI_Port, menu.WIFIMVO.Port);
                txt_M_WIFI_IPAddress.Text = menu.WIFIMVO.IPAddress; 
                txt_M_WIFI_Gateway.Text = menu.WIFIMVO.Gateway;
                txt_M_WIFI_SubnetMask.Text = menu.WIFIMVO.SubnetMask;
                txt_M_WIFI_PrimaryDNS.Text = menu.WIFIMVO.PrimaryDNS;
                txt_M_WIFI_AC_Print.Text = menu.WIFIMVO.AC_Print;
                txt_M_WIFI_AC_Tare.Text = menu.WIFIMVO.AC_Tare;
                txt_M_WIFI_AC_Zero.Text = menu.WIFIMVO.AC_Zero;
                // The Bluetooth device name box is filled from the WIFI settings object, not from
                // a separate Bluetooth object.
                txt_M_Bluetooth_DeviceName.Text = menu.WIFIMVO.DeviceName;
                // Under option state 6 the WIFI DHCP, address, port, gateway, mask and primary DNS
                // fields are disabled. The MAC address and action codes stay editable.
                if (m_iOptionState[2] == 6)
                {
                    chk_M_WIFI_DHCP.Enabled = false;
                    txt_M_WIFI_IPAddress.Enabled = false;
                    txt_M_WIFI_Port.Enabled = false;
                    txt_M_WIFI_Gateway.Enabled = false;
                    txt_M_WIFI_SubnetMask.Enabled = false;
                    txt_M_WIFI_PrimaryDNS.Enabled = false;
                }
                SetScreenValue(ddl_M_WIFI_Assignment, menu.WIFIPVO.Assignment);
                SetScreenValue(chk_M_WIFI_StableWeightOnly, menu.WIFIPVO.StableWeightOnly);
                SetScreenValue(ddl_M_WIFI_Mode, menu.WIFIPVO.AutoMode);
                SetScreenValue(txt_M_WIFI_Time, menu.WIFIPVO.Interval);
                SetScreenValue(ddl_M_WIFI_PrintTemplate, menu.WIFIPVO.PrintTemplate);
                //Analog
                SetScreenValue(ddl_M_Analog_Source, menu.Analog_Source);
                SetScreenValue(ddl_M_Analog_OutputType, menu.Analog_OutputType);
                // Both analog values are turned into text with the current culture, so the decimal
                // separator follows the machine's settings.
                txt_M_Analog_ZeroValue.Text = Convert.ToString(menu.Analog_ZeroValue);
                txt_M_Analog_FullScaleValue.Text = Convert.ToString(menu.Analog_FullScaleValue);
                //LockKey
                SetScreenValue(ddl_M_LockKey_LockAll, menu.LockKey_All);
                SetScreenValue(ddl_M_LockKey_LockOff, menu.LockKey_Off);
                SetScreenValue(ddl_M_LockKey_LockZero, menu.LockKey_Zero);
                SetScreenValue(ddl_M_LockKey_LockPrint, menu.LockKey_Print);
                SetScreenValue(ddl_M_LockKey_LockUnit, menu.LockKey_Unit);
                SetScreenValue(ddl_M_LockKey_LockSoft, menu.LockKey_Soft);
                SetScreenValue(ddl_M_LockKey_LockMode, menu.LockKey_Mode);
                SetScreenValue(ddl_M_LockKey_LockTare, menu.LockKey_Tare);
                SetScreenValue(ddl_M_LockKey_LockMenu, menu.LockKey_Menu);
                //SD_Card
                SetScreenValue(chk_M_SDCARD_Library, menu.SDCard_Library);
                SetScreenValue(ddl_M_SDCARD_Memory, menu.SDCard_Memory);
                SetScreenValue(ddl_M_SDCARD_LinkTo, menu.SDCard_LinkTo);
                //User
                SetScreenValue(ddl_M_User_SA_Calibration, menu.User_SA_Calibration);
                SetScreenValue(ddl_M_User_SA_DateTime, menu.User_SA_DateTime);
                SetScreenValue(ddl_M_User_SA_Setup, menu.User_SA_Setup);
                // The property name User_SA_Communicatino is used as the entity declares it.
                SetScreenValue(ddl_M_User_SA_Communication, menu.User_SA_Communicatino);
                SetScreenValue(ddl_M_User_SA_Memory, menu.User_SA_Memory);
                SetScreenValue(ddl_M_User_SA_Library, menu.User_SA_Library);
                SetScreenValue(ddl_M_User_SA_Maintenance, menu.User_SA_Maintenance);
                SetScreenValue(ddl_M_User_PR_PasswordNotification, menu.User_PR_PasswordNotification);
                // Password rules come from the User_PR properties: notification, minimum length
                // and complexity.
                SetScreenValue(ddl_M_User_PR_MinLenght, menu.User_PR_MinLength);
                SetScreenValue(ddl_M_User_PR_Complexity, menu.User_PR_Complexity);
                //Wireless
                SetScreenValue(ddl_M_Wireless, menu.WIFIMVO.Wireless);
                //Crop Input
                CropValue(txt_M_Cal_GeoAdjust, 0, 31);
                // CropValue runs after every text box is filled, so the bounds apply to the loaded
                // values. Overloads are called with int, double and char bounds, each passed as a
                // lower then upper limit.
                CropValue(txt_M_Setup_Capacity1, 0d, 999999d);
                CropValue(txt_M_Setup_Capacity2, 0d, 999999d);
                // The unit factor box is the only one given a fractional lower bound here: 0.1 up
                // to 2.
                CropValue(txt_M_Unit_Factor, 0.1d, 2);
                CropValue(txt_M_Analog_ZeroValue, 0d, 999999d);
                CropValue(txt_M_Analog_FullScaleValue, 0d, 999999d);
                // The RS485 address is bounded from 1 to 99, though this method never writes the
                // box itself.
                CropValue(txt_M_RS485_Address, 1, 99);
                // Every print-interval box for the six interfaces gets the same bounds, 1 to
                // 50000.
                CropValue(txt_M_RS232_Time, 1, 50000);
                CropValue(txt_M_2ndRS232_Time, 1, 50000);
                CropValue(txt_M_USB_Time, 1, 50000);
                CropValue(txt_M_RS485_Time, 1, 50000);
                CropValue(txt_M_Ethernet_Time, 1, 50000);
                CropValue(txt_M_WIFI_Time, 1, 50000);
                // Each action-code box for print, tare and zero, across all six interfaces, is
                // passed the character bounds 'A' to 'Z'.
                CropValue(txt_M_RS232_AC_Print, 'A', 'Z');
                CropValue(txt_M_RS232_AC_Tare, 'A', 'Z');
                CropValue(txt_M_RS232_AC_Zero, 'A', 'Z');
                CropValue(txt_M_2ndRS232_AC_Print, 'A', 'Z');
                CropValue(txt_M_2ndRS232_AC_Tare, 'A', 'Z');
                CropValue(txt_M_2ndRS232_AC_Zero, 'A', 'Z');
                CropValue(txt_M_USB_AC_Print, 'A', 'Z');
                CropValue(txt_M_USB_AC_Tare, 'A', 'Z');
                CropValue(txt_M_USB_AC_Zero, 'A', 'Z');
                CropValue(txt_M_RS485_AC_Print, 'A', 'Z');
                CropValue(txt_M_RS485_AC_Tare, 'A', 'Z');
                CropValue(txt_M_RS485_AC_Zero, 'A', 'Z');
                CropValue(txt_M_Ethernet_AC_Print, 'A', 'Z');
                CropValue(txt_M_Ethernet_AC_Tare, 'A', 'Z');
                CropValue(txt_M_Ethernet_AC_Zero, 'A', 'Z');
                CropValue(txt_M_WIFI_AC_Print, 'A', 'Z');
                CropValue(txt_M_WIFI_AC_Tare, 'A', 'Z');
                CropValue(txt_M_WIFI_AC_Zero, 'A', 'Z');
                //SW Information
                txt_M_SerialNumber.Text =  menu.SerialNumber;
                // Serial and model numbers are copied as strings at the very end, after the bounds
                // step, so CropValue never touches them.
                txt_M_ModelNumber.Text = menu.ModelNumber;
            }
        }
    }
}
