/*
 * Copies every setting held in an R71MenuVO into the matching controls of the main form, so the
 * screen shows one complete menu configuration. The single method first moves itself onto the UI
 * thread, then swaps a null argument for a freshly built menu object. It writes the values section
 * by section: calibration, setup, readout, units, modes, date and time, ports, users and key
 * locks. The form field m_iOptionState decides which optional port sections are refreshed.
 * Afterwards CropValue is run over numeric and command text boxes with fixed bounds, and the
 * serial and model numbers are written last.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.IO.Ports;
using R71Mate.Entities;
using R71Mate.Utils;

namespace R71Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Pushes every field of menu onto its control; the caller can run on any thread, because
        /// the method re-enters itself on the UI thread when needed.
        /// </summary>
        public void VO2Screen(R71MenuVO menu)
        {
            // WinForms controls may only be touched from the thread that created them; Invoke runs
            // the delegate there synchronously and blocks the caller until the screen is filled.
            if (InvokeRequired)
            {
                // The delegate wraps this same method, so the re-entered call sees InvokeRequired
                // false and does the real work; the return stops the original thread from touching
                // the controls as well.
                Invoke(new VO2ScreenDelegate(VO2Screen), new object[] { menu });
                return;
            }
            // A null argument is replaced by a new default menu object, so the screen shows that
            // object's defaults and every member access below has an instance to read.
            if (menu == null)
            {
               menu = new R71MenuVO();
            }
            // One helper name serves text boxes (txt_), check boxes (chk_) and drop-downs (ddl_)
            // alike; each call pairs one control with one menu field.
            SetScreenValue(txt_M_Cal_GeoAdjust, menu.Cal_GeoAdjust);
            SetScreenValue(chk_M_Cal_AutoCal, menu.Cal_AutoCal);
            SetScreenValue(txt_M_Cal_AutoCalAdjust, menu.Cal_AutoCalAdjust);
            SetScreenValue(chk_M_Setup_AuxiliaryDisplay, menu.Setup_AuxiliaryDisplay);
            SetScreenValue(ddl_M_Setup_Language, menu.Setup_Language);
            SetScreenValue(chk_M_Setup_PowerOnZero, menu.Setup_PowerOnZero);
            SetScreenValue(chk_M_Setup_KeepBeep, menu.Setup_KeepBeep);
            SetScreenValue(ddl_M_Setup_ExpandDisplay, menu.Setup_ExpandDisplay);
            SetScreenValue(chk_M_Setup_Match1, menu.Setup_Match1);
            SetScreenValue(chk_M_Setup_Match2, menu.Setup_Match2);
            // The match rules are assigned straight to Text rather than through SetScreenValue, so
            // whatever the field holds appears unchanged, and they are not passed to CropValue
            // later.
            txt_M_Setup_Match1.Text = menu.Setup_Match1Rule;
            txt_M_Setup_Match2.Text = menu.Setup_Match2Rule;
            SetScreenValue(ddl_M_Setup_IOType, menu.Setup_IOType);
            SetScreenValue(txt_M_Setup_Capacity2, menu.Setup_Capacity2);
            SetScreenValue(ddl_M_Setup_Capacity2Unit, menu.Setup_Capacity2Unit);
            SetScreenValue(ddl_M_Setup_Graduation2, menu.Setup_Graduation2);
            SetScreenValue(ddl_M_Readout_Stability, menu.Readout_Stability);
            SetScreenValue(ddl_M_Readout_ZeroRange, menu.Readout_ZeroRange);
            SetScreenValue(ddl_M_Readout_FilterLevel, menu.Readout_FilterLevel);
            SetScreenValue(ddl_M_Readout_AZT, menu.Readout_AZT);
            SetScreenValue(txt_M_Readout_Brightness, menu.Readout_Brightness);
            SetScreenValue(txt_M_Readout_AutoDim, menu.Readout_AutoDim);
            SetScreenValue(txt_M_Readout_AutoSleep, menu.Readout_AutoSleep);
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
            // The power-on unit is stored as a value that Convert.ToInt32 turns into an index
            // before GetUnitName maps it to a list entry; a null object converts to 0, while
            // non-numeric text throws FormatException and aborts the rest of the screen fill.
            ddl_M_Setup_PowerOnUnit.SelectedItem = GetUnitName(Convert.ToInt32(menu.Setup_PowerOnUnit));
            // If the name found is not in the list, SelectedItem stays null; in that case the
            // first entry is chosen so the drop-down is not left blank. An empty list is left as
            // it is.
            if (ddl_M_Setup_PowerOnUnit.SelectedItem == null && ddl_M_Setup_PowerOnUnit.Items.Count > 0)
            {
                ddl_M_Setup_PowerOnUnit.SelectedIndex = 0;
            }

            // Six modes, weighing, counting, check weighing, formulation, filling and dynamic,
            // each carry an enable flag plus two external inputs and four external outputs,
            // written in the same order for every mode.
            SetScreenValue(chk_M_Mode_Weighing, menu.ModeVO_Weighing.Enable);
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

            SetScreenValue(chk_M_Mode_CheckWeigh, menu.ModeVO_CheckWeigh.Enable);
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtIn1, menu.ModeVO_CheckWeigh.ExtIn1);
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtIn2, menu.ModeVO_CheckWeigh.ExtIn2);
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut1, menu.ModeVO_CheckWeigh.ExtOut1);
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut2, menu.ModeVO_CheckWeigh.ExtOut2);
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut3, menu.ModeVO_CheckWeigh.ExtOut3);
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut4, menu.ModeVO_CheckWeigh.ExtOut4);

            SetScreenValue(chk_M_Mode_Formulation, menu.ModeVO_Formulation.Enable);
            SetScreenValue(ddl_M_Mode_Formulation_ExtIn1, menu.ModeVO_Formulation.ExtIn1);
            SetScreenValue(ddl_M_Mode_Formulation_ExtIn2, menu.ModeVO_Formulation.ExtIn2);
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut1, menu.ModeVO_Formulation.ExtOut1);
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut2, menu.ModeVO_Formulation.ExtOut2);
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut3, menu.ModeVO_Formulation.ExtOut3);
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut4, menu.ModeVO_Formulation.ExtOut4);

            SetScreenValue(chk_M_Mode_Filling, menu.ModeVO_Filling.Enable);
            SetScreenValue(ddl_M_Mode_Filling_ExtIn1, menu.ModeVO_Filling.ExtIn1);
            SetScreenValue(ddl_M_Mode_Filling_ExtIn2, menu.ModeVO_Filling.ExtIn2);
            SetScreenValue(ddl_M_Mode_Filling_ExtOut1, menu.ModeVO_Filling.ExtOut1);
            SetScreenValue(ddl_M_Mode_Filling_ExtOut2, menu.ModeVO_Filling.ExtOut2);
            SetScreenValue(ddl_M_Mode_Filling_ExtOut3, menu.ModeVO_Filling.ExtOut3);
            SetScreenValue(ddl_M_Mode_Filling_ExtOut4, menu.ModeVO_Filling.ExtOut4);

            SetScreenValue(chk_M_Mode_Dynamic, menu.ModeVO_Dynamic.Enable);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtIn1, menu.ModeVO_Dynamic.ExtIn1);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtIn2, menu.ModeVO_Dynamic.ExtIn2);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut1, menu.ModeVO_Dynamic.ExtOut1);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut2, menu.ModeVO_Dynamic.ExtOut2);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut3, menu.ModeVO_Dynamic.ExtOut3);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut4, menu.ModeVO_Dynamic.ExtOut4);

            // The percent, density, differential and sieve modes expose only their enable flag on
            // this screen.
            SetScreenValue(chk_M_Mode_Percent, menu.ModeVO_Percent.Enable);
            SetScreenValue(chk_M_Mode_Density, menu.ModeVO_Density.Enable);
            SetScreenValue(chk_M_Mode_Differential, menu.ModeVO_Differential.Enable);
            SetScreenValue(chk_M_Mode_Sieve, menu.ModeVO_Sieve.Enable);

            // Date and time are given to the pickers as DateTime values through Value; a
            // DateTimePicker throws ArgumentOutOfRangeException for a value outside its MinDate to
            // MaxDate range.
            SetScreenValue(ddl_M_GMP_DateFormat, menu.GMP_DateFormat);
            dtp_M_GMP_Date.Value = menu.GMP_Date_DT;
            SetScreenValue(ddl_M_GMP_TimeFormat, menu.GMP_TimeFormat);
            dtp_M_GMP_Time.Value = menu.GMP_Time_DT;
            // Project and scale IDs are plain text copied as they are, and neither is cropped
            // below.
            txt_M_GMP_ProjectID.Text = menu.GMP_ProjectID;
            txt_M_GMP_ScaleID.Text = menu.GMP_ScaleID;

            // Port 1 carries serial line settings, three AC text fields and a reference balance
            // flag; its print block includes PrintOptions.
            SetScreenValue(ddl_M_COM1_Baud, menu.COM1VO.Baud);
            SetScreenValue(ddl_M_COM1_Parity, menu.COM1VO.Parity);
            SetScreenValue(ddl_M_COM1_Stop, menu.COM1VO.Stop);
            SetScreenValue(ddl_M_COM1_HandSh, menu.COM1VO.HandSh);
            txt_M_COM1_AC_Print.Text = menu.COM1VO.AC_Print;
            txt_M_COM1_AC_Tare.Text = menu.COM1VO.AC_Tare;
            txt_M_COM1_AC_Zero.Text = menu.COM1VO.AC_Zero;
            SetScreenValue(chk_M_Com1_Reference_Balance, menu.COM1VO.Ref_Bal);
            // Print settings for port 1 follow its line settings; Interval goes into a text box
            // that is cropped to 1 through 50000 further down.
            SetScreenValue(chk_M_Print1_StableOnly, menu.Print1VO.StableOnly);
            SetScreenValue(chk_M_Print1_Sics, menu.Print1VO.Sics);
            SetScreenValue(ddl_M_Print1_PrintOptions, menu.Print1VO.PrintOptions);
            SetScreenValue(ddl_M_Print1_AutoPrint, menu.Print1VO.AutoPrint);
            SetScreenValue(txt_M_Print1_Interval, menu.Print1VO.Interval);
            SetScreenValue(ddl_M_Print1_WhenStbl, menu.Print1VO.WhenStbl);
            SetScreenValue(ddl_M_Print1_Continuous, menu.Print1VO.Continuous);
            SetScreenValue(chk_M_Print1_Checksum, menu.Print1VO.Checksum);
            SetScreenValue(chk_M_Print1_DataTransfer, menu.Print1VO.DataTransfer);
            SetScreenValue(ddl_M_Print1_PrintTemplate, menu.Print1VO.PrintTemplate);
            SetScreenValue(ddl_M_Print1_Platform, menu.Print1VO.Platform);
            SetScreenValue(ddl_M_Print1_PrintCal, menu.Print1VO.PrintCal);

            // Port 2 mirrors port 1, but it has no reference balance flag and its print block has
            // no PrintOptions control.
            SetScreenValue(ddl_M_COM2_Baud, menu.COM2VO.Baud);
            SetScreenValue(ddl_M_COM2_Parity, menu.COM2VO.Parity);
            SetScreenValue(ddl_M_COM2_Stop, menu.COM2VO.Stop);
            SetScreenValue(ddl_M_COM2_HandSh, menu.COM2VO.HandSh);
            txt_M_COM2_AC_Print.Text = menu.COM2VO.AC_Print;
            txt_M_COM2_AC_Tare.Text = menu.COM2VO.AC_Tare;
            txt_M_COM2_AC_Zero.Text = menu.COM2VO.AC_Zero;
            SetScreenValue(chk_M_Print2_StableOnly, menu.Print2VO.StableOnly);
            SetScreenValue(chk_M_Print2_Sics, menu.Print2VO.Sics);
            SetScreenValue(ddl_M_Print2_AutoPrint, menu.Print2VO.AutoPrint);
            SetScreenValue(txt_M_Print2_Interval, menu.Print2VO.Interval);
            SetScreenValue(ddl_M_Print2_WhenStbl, menu.Print2VO.WhenStbl);
            SetScreenValue(ddl_M_Print2_Continuous, menu.Print2VO.Continuous);
            SetScreenValue(chk_M_Print2_Checksum, menu.Print2VO.Checksum);
            SetScreenValue(chk_M_Print2_DataTransfer, menu.Print2VO.DataTransfer);
            SetScreenValue(ddl_M_Print2_PrintTemplate, menu.Print2VO.PrintTemplate);
            SetScreenValue(ddl_M_Print2_Platform, menu.Print2VO.Platform);
            SetScreenValue(ddl_M_Print2_PrintCal, menu.Print2VO.PrintCal);

            // m_iOptionState selects which optional ports are refreshed: 1 fills port 3 only, 2
            // fills the network port 4 only, 3 fills both. Any other value leaves the port 3 and
            // port 4 controls holding whatever they showed before.
            if (m_iOptionState == 1)
            {
                // The port 3 block matches port 1, including PrintOptions but without the
                // reference balance flag.
                SetScreenValue(ddl_M_COM3_Baud, menu.COM3VO.Baud);
                SetScreenValue(ddl_M_COM3_Parity, menu.COM3VO.Parity);
                SetScreenValue(ddl_M_COM3_Stop, menu.COM3VO.Stop);
                SetScreenValue(ddl_M_COM3_HandSh, menu.COM3VO.HandSh);
                txt_M_COM3_AC_Print.Text = menu.COM3VO.AC_Print;
                txt_M_COM3_AC_Tare.Text = menu.COM3VO.AC_Tare;
                txt_M_COM3_AC_Zero.Text = menu.COM3VO.AC_Zero;
                SetScreenValue(chk_M_Print3_StableOnly, menu.Print3VO.StableOnly);
                SetScreenValue(chk_M_Print3_Sics, menu.Print3VO.Sics);
                SetScreenValue(ddl_M_Print3_PrintOptions, menu.Print3VO.PrintOptions);
                SetScreenValue(ddl_M_Print3_AutoPrint, menu.Print3VO.AutoPrint);
                SetScreenValue(txt_M_Print3_Interval, menu.Print3VO.Interval);
                SetScreenValue(ddl_M_Print3_WhenStbl, menu.Print3VO.WhenStbl);
                SetScreenValue(ddl_M_Print3_Continuous, menu.Print3VO.Continuous);
                SetScreenValue(chk_M_Print3_Checksum, menu.Print3VO.Checksum);
                SetScreenValue(chk_M_Print3_DataTransfer, menu.Print3VO.DataTransfer);
                SetScreenValue(ddl_M_Print3_PrintTemplate, menu.Print3VO.PrintTemplate);
                SetScreenValue(ddl_M_Print3_Platform, menu.Print3VO.Platform);
                SetScreenValue(ddl_M_Print3_PrintCal, menu.Print3VO.PrintCal);
            }
            else if (m_iOptionState == 2)//TCPIP
            {
                // Port 4 has no baud, parity, stop or handshake settings; instead it takes a DHCP
                // flag and host name, IP address, gateway, subnet mask and DNS entries, all copied
                // as raw text. Its print block has no PrintOptions.
                txt_M_COM4_AC_Print.Text = menu.COM4VO.AC_Print;
                txt_M_COM4_AC_Tare.Text = menu.COM4VO.AC_Tare;
                txt_M_COM4_AC_Zero.Text = menu.COM4VO.AC_Zero;
                SetScreenValue(chk_M_COM4_DHCP, menu.COM4VO.DHCP);
                txt_M_COM4_HostName.Text = menu.COM4VO.HostName;
                txt_M_COM4_IPAddress.Text = menu.COM4VO.IPAddress;
                txt_M_COM4_Gateway.Text = menu.COM4VO.Gateway;
                txt_M_COM4_SubnetMask.Text = menu.COM4VO.SubnetMask;
                txt_M_COM4_PrimaryDNS.Text = menu.COM4VO.PrimaryDNS;
                txt_M_COM4_SecondaryDNS.Text = menu.COM4VO.SecondaryDNS;
                SetScreenValue(chk_M_Print4_StableOnly, menu.Print4VO.StableOnly);
                SetScreenValue(chk_M_Print4_Sics, menu.Print4VO.Sics);
                SetScreenValue(ddl_M_Print4_AutoPrint, menu.Print4VO.AutoPrint);
                SetScreenValue(txt_M_Print4_Interval, menu.Print4VO.Interval);
                SetScreenValue(ddl_M_Print4_WhenStbl, menu.Print4VO.WhenStbl);
                SetScreenValue(ddl_M_Print4_Continuous, menu.Print4VO.Continuous);
                SetScreenValue(chk_M_Print4_Checksum, menu.Print4VO.Checksum);
                SetScreenValue(chk_M_Print4_DataTransfer, menu.Print4VO.DataTransfer);
                SetScreenValue(ddl_M_Print4_PrintTemplate, menu.Print4VO.PrintTemplate);
                SetScreenValue(ddl_M_Print4_Platform, menu.Print4VO.Platform);
                SetScreenValue(ddl_M_Print4_PrintCal, menu.Print4VO.PrintCal);
            }
            else if (m_iOptionState == 3)//双串口和TCPIP
            {
                // The statements here repeat the state 1 port 3 block and the state 2 port 4 block
                // word for word, so a setting added to either port must be added in both places.
                SetScreenValue(ddl_M_COM3_Baud, menu.COM3VO.Baud);
                SetScreenValue(ddl_M_COM3_Parity, menu.COM3VO.Parity);
                SetScreenValue(ddl_M_COM3_Stop, menu.COM3VO.Stop);
                SetScreenValue(ddl_M_COM3_HandSh, menu.COM3VO.HandSh);
                txt_M_COM3_AC_Print.Text = menu.COM3VO.AC_Print;
                txt_M_COM3_AC_Tare.Text = menu.COM3VO.AC_Tare;
                txt_M_COM3_AC_Zero.Text = menu.COM3VO.AC_Zero;
                SetScreenValue(chk_M_Print3_StableOnly, menu.Print3VO.StableOnly);
                SetScreenValue(chk_M_Print3_Sics, menu.Print3VO.Sics);
                SetScreenValue(ddl_M_Print3_PrintOptions, menu.Print3VO.PrintOptions);
                SetScreenValue(ddl_M_Print3_AutoPrint, menu.Print3VO.AutoPrint);
                SetScreenValue(txt_M_Print3_Interval, menu.Print3VO.Interval);
                SetScreenValue(ddl_M_Print3_WhenStbl, menu.Print3VO.WhenStbl);
                SetScreenValue(ddl_M_Print3_Continuous, menu.Print3VO.Continuous);
                SetScreenValue(chk_M_Print3_Checksum, menu.Print3VO.Checksum);
                SetScreenValue(chk_M_Print3_DataTransfer, menu.Print3VO.DataTransfer);
                SetScreenValue(ddl_M_Print3_PrintTemplate, menu.Print3VO.PrintTemplate);
                SetScreenValue(ddl_M_Print3_Platform, menu.Print3VO.Platform);
                SetScreenValue(ddl_M_Print3_PrintCal, menu.Print3VO.PrintCal);

                txt_M_COM4_AC_Print.Text = menu.COM4VO.AC_Print;
                txt_M_COM4_AC_Tare.Text = menu.COM4VO.AC_Tare;
                txt_M_COM4_AC_Zero.Text = menu.COM4VO.AC_Zero;
                SetScreenValue(chk_M_COM4_DHCP, menu.COM4VO.DHCP);
                txt_M_COM4_HostName.Text = menu.COM4VO.HostName;
                txt_M_COM4_IPAddress.Text = menu.COM4VO.IPAddress;
                txt_M_COM4_Gateway.Text = menu.COM4VO.Gateway;
                txt_M_COM4_SubnetMask.Text = menu.COM4VO.SubnetMask;
                txt_M_COM4_PrimaryDNS.Text = menu.COM4VO.PrimaryDNS;
                txt_M_COM4_SecondaryDNS.Text = menu.COM4VO.SecondaryDNS;
                SetScreenValue(chk_M_Print4_StableOnly, menu.Print4VO.StableOnly);
                SetScreenValue(chk_M_Print4_Sics, menu.Print4VO.Sics);
                SetScreenValue(ddl_M_Print4_AutoPrint, menu.Print4VO.AutoPrint);
                SetScreenValue(txt_M_Print4_Interval, menu.Print4VO.Interval);
                SetScreenValue(ddl_M_Print4_WhenStbl, menu.Print4VO.WhenStbl);
                SetScreenValue(ddl_M_Print4_Continuous, menu.Print4VO.Continuous);
                SetScreenValue(chk_M_Print4_Checksum, menu.Print4VO.Checksum);
                SetScreenValue(chk_M_Print4_DataTransfer, menu.Print4VO.DataTransfer);
                SetScreenValue(ddl_M_Print4_PrintTemplate, menu.Print4VO.PrintTemplate);
                SetScreenValue(ddl_M_Print4_Platform, menu.Print4VO.Platform);
                SetScreenValue(ddl_M_Print4_PrintCal, menu.Print4VO.PrintCal);
            }

            // User section: security access levels for each menu area, then password rules for
            // notification, minimum length and complexity.
            SetScreenValue(ddl_M_User_SA_Calibration, menu.User_SA_Calibration);
            SetScreenValue(ddl_M_User_SA_DateTime, menu.User_SA_DateTime);
            SetScreenValue(ddl_M_User_SA_Setup, menu.User_SA_Setup);
            SetScreenValue(ddl_M_User_SA_Communication, menu.User_SA_Communicatino);
            SetScreenValue(ddl_M_User_SA_Memory, menu.User_SA_Memory);
            SetScreenValue(ddl_M_User_SA_Library, menu.User_SA_Library);
            SetScreenValue(ddl_M_User_SA_Maintenance, menu.User_SA_Maintenance);
            SetScreenValue(ddl_M_User_PR_PasswordNotification, menu.User_PR_PasswordNotification);
            SetScreenValue(ddl_M_User_PR_MinLenght, menu.User_PR_MinLength);
            SetScreenValue(ddl_M_User_PR_Complexity, menu.User_PR_Complexity);

            // Key lock drop-downs cover all keys, then zero, print, unit, soft, mode, tare, menu
            // and library keys one by one.
            SetScreenValue(ddl_M_LockKey_LockAll, menu.LockKey_All);
            SetScreenValue(ddl_M_LockKey_LockZero, menu.LockKey_Zero);
            SetScreenValue(ddl_M_LockKey_LockPrint, menu.LockKey_Print);
            SetScreenValue(ddl_M_LockKey_LockUnit, menu.LockKey_Unit);
            SetScreenValue(ddl_M_LockKey_LockSoft, menu.LockKey_Soft);
            SetScreenValue(ddl_M_LockKey_LockMode, menu.LockKey_Mode);
            SetScreenValue(ddl_M_LockKey_LockTare, menu.LockKey_Tare);
            SetScreenValue(ddl_M_LockKey_LockMenu, menu.LockKey_Menu);
            SetScreenValue(ddl_M_LockKey_LockLib, menu.LockKey_Lib);
            // The save-to-USB memory flag is the last value from menu before the crop pass.
            SetScreenValue(chk_M_Mem_SaveToUSB, menu.Memory_Save2USB);


            // CropValue runs only after every value has been written, so it acts on the final
            // text; moved above the assignments, later writes would overwrite its result. Each
            // call passes a text box and two bounds, lower first, for example 0 and 31 for the geo
            // adjustment and -100 and 100 for the auto calibration adjustment.
            CropValue(txt_M_Cal_GeoAdjust, 0, 31);
            CropValue(txt_M_Cal_AutoCalAdjust, -100, 100);

            // The second capacity is bounded to 3 through 10000.
            CropValue(txt_M_Setup_Capacity2, 3, 10000);

            // The readout bounds are brightness 20 to 100, auto dim 0 to 30 and auto sleep 0 to
            // 100.
            CropValue(txt_M_Readout_Brightness, 20, 100);
            CropValue(txt_M_Readout_AutoDim, 0, 30);
            CropValue(txt_M_Readout_AutoSleep, 0, 100);
            // The literal 0.1 makes this call bind to a CropValue form that accepts double bounds,
            // while the integer pairs around it can bind to an int form.
            CropValue(txt_M_Unit_Factor, 0.1, 2);
            // All four print intervals share the range 1 to 50000. The calls for ports 3 and 4 run
            // whatever m_iOptionState is, so those boxes are cropped even when their values were
            // not refreshed in this call.
            CropValue(txt_M_Print1_Interval, 1, 50000);
            CropValue(txt_M_Print2_Interval, 1, 50000);
            CropValue(txt_M_Print3_Interval, 1, 50000);
            CropValue(txt_M_Print4_Interval, 1, 50000);

            // The AC text boxes pass the char literals 'A' and 'Z'. These bind to a char overload
            // if one exists; otherwise C# widens them to the numbers 65 and 90.
            CropValue(txt_M_COM1_AC_Print, 'A', 'Z');
            CropValue(txt_M_COM1_AC_Tare, 'A', 'Z');
            CropValue(txt_M_COM1_AC_Zero, 'A', 'Z');

            CropValue(txt_M_COM2_AC_Print, 'A', 'Z');
            CropValue(txt_M_COM2_AC_Tare, 'A', 'Z');
            CropValue(txt_M_COM2_AC_Zero, 'A', 'Z');

            // Ports 3 and 4 are cropped in every call, like their intervals above, including the
            // cases where the branch on m_iOptionState skipped them.
            CropValue(txt_M_COM3_AC_Print, 'A', 'Z');
            CropValue(txt_M_COM3_AC_Tare, 'A', 'Z');
            CropValue(txt_M_COM3_AC_Zero, 'A', 'Z');

            CropValue(txt_M_COM4_AC_Print, 'A', 'Z');
            CropValue(txt_M_COM4_AC_Tare, 'A', 'Z');
            CropValue(txt_M_COM4_AC_Zero, 'A', 'Z');

            // Serial and model numbers are read-only identity text from menu; they are copied
            // without bounds and come last, after the crop pass.
            txt_M_SerialNumber.Text = menu.SerialNumber;
            txt_M_ModelNumber.Text = menu.ModelNumber;
        }
    }
}
