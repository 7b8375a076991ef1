/*
 * Copies the main form's menu settings between the WinForms controls and an R71MenuVO, and keeps
 * typed text boxes within fixed ranges. Screen2VO fills the object field by field, choosing a
 * GetScreenValue overload by control type: check boxes give 0 or 1, combo boxes give their
 * selected index, and text boxes give a parsed number that falls back to 0. The SetScreenValue
 * overloads write the same number encodings back into controls. The lost-focus handlers clamp text
 * boxes through the CropValue overloads, so text that Screen2VO later reads has already been
 * pulled into each field's range.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using R71Mate.UserMessages;
using R71Mate.Entities;

namespace R71Mate
{
    public partial class MainFrame : Form
    {

        /// <summary>
        /// Reads every menu control into the given object and returns that same instance, so the
        /// caller's object is changed in place. Nested objects such as ModeVO_Weighing, COM1VO or
        /// Print1VO are written through, not replaced, so they must already exist on the object
        /// passed in or on a new R71MenuVO; otherwise the first write to them throws
        /// NullReferenceException.
        /// </summary>
        public R71MenuVO Screen2VO(R71MenuVO menu)
        {
            // With a null argument a new R71MenuVO is created and returned, so callers can use
            // this both to build a fresh object and to refresh an existing one.
            if (menu == null) menu = new R71MenuVO();

            menu.Cal_GeoAdjust = GetScreenValue(txt_M_Cal_GeoAdjust);
            menu.Cal_AutoCal = GetScreenValue(chk_M_Cal_AutoCal);
            // The signed reader is used here because this box may hold negative values;
            // AutoCalAdjustLostFocus clamps it to -100..100, and the unsigned reader would turn
            // "-5" into 0.
            menu.Cal_AutoCalAdjust = GetScreenValue3(txt_M_Cal_AutoCalAdjust);
            menu.Setup_AuxiliaryDisplay = GetScreenValue(chk_M_Setup_AuxiliaryDisplay);
            menu.Setup_Language = GetScreenValue(ddl_M_Setup_Language);
            // The power-on unit comes from passing the selected item's text to GetUnitIndex, not
            // from SelectedIndex. When nothing is selected, SelectedItem is null and
            // Convert.ToString gives an empty string.
            menu.Setup_PowerOnUnit = Convert.ToUInt32(GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem)));
            menu.Setup_PowerOnZero = GetScreenValue(chk_M_Setup_PowerOnZero);
            menu.Setup_KeepBeep = GetScreenValue(chk_M_Setup_KeepBeep);
            menu.Setup_ExpandDisplay = GetScreenValue(ddl_M_Setup_ExpandDisplay);
            menu.Setup_Match1 = GetScreenValue(chk_M_Setup_Match1);
            menu.Setup_Match2 = GetScreenValue(chk_M_Setup_Match2);
            // The match rules are stored as trimmed raw text with no parsing or range check here.
            menu.Setup_Match1Rule = txt_M_Setup_Match1.Text.Trim();
            menu.Setup_Match2Rule = txt_M_Setup_Match2.Text.Trim();
            // Invalid or negative text reads as 0. Capacity2LostFocus clamps this box to 3..10000
            // when it loses focus.
            menu.Setup_Capacity2 = GetScreenValue(txt_M_Setup_Capacity2);
            menu.Setup_Capacity2Unit = GetScreenValue(ddl_M_Setup_Capacity2Unit);
            menu.Setup_Graduation2 = GetScreenValue(ddl_M_Setup_Graduation2);
            menu.Setup_IOType = GetScreenValue(ddl_M_Setup_IOType);

            menu.Readout_Stability = GetScreenValue(ddl_M_Readout_Stability);
            menu.Readout_ZeroRange = GetScreenValue(ddl_M_Readout_ZeroRange);
            menu.Readout_FilterLevel = GetScreenValue(ddl_M_Readout_FilterLevel);
            menu.Readout_AZT = GetScreenValue(ddl_M_Readout_AZT);
            menu.Readout_Brightness = GetScreenValue(txt_M_Readout_Brightness);
            menu.Readout_AutoDim = GetScreenValue(txt_M_Readout_AutoDim);
            menu.Readout_AutoSleep = GetScreenValue(txt_M_Readout_AutoSleep);

            menu.Unit_Kilogram = GetScreenValue(chk_M_Unit_Kilogram);
            menu.Unit_Pound = GetScreenValue(chk_M_Unit_Pound);
            menu.Unit_Gram = GetScreenValue(chk_M_Unit_Gram);
            menu.Unit_Ounce = GetScreenValue(chk_M_Unit_Ounce);
            menu.Unit_PoundOunce = GetScreenValue(chk_M_Unit_PoundOunce);
            menu.Unit_CustomUnit = GetScreenValue(chk_M_Unit_CustomUnit);
            menu.Unit_UnitName = txt_M_Unit_UnitName.Text.Trim();
            // The factor stays a string. FactorLostFocus normalises it to seven decimals, for
            // example "1.5" becomes "1.5000000".
            menu.Unit_Factor = txt_M_Unit_Factor.Text.Trim();
            menu.Unit_Exponent = GetScreenValue(ddl_M_Unit_Exponent);
            menu.Unit_LSD = GetScreenValue(ddl_M_Unit_LSD);

            // Each mode block follows the same pattern: Enable comes from a check box as 0 or 1,
            // and the external input and output selections are combo indices.
            menu.ModeVO_Weighing.Enable = GetScreenValue(chk_M_Mode_Weighing);
            menu.ModeVO_Weighing.ExtIn1 = GetScreenValue(ddl_M_Mode_Weighing_ExtIn1);
            menu.ModeVO_Weighing.ExtIn2 = GetScreenValue(ddl_M_Mode_Weighing_ExtIn2);
            menu.ModeVO_Weighing.ExtOut1 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut1);
            menu.ModeVO_Weighing.ExtOut2 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut2);
            menu.ModeVO_Weighing.ExtOut3 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut3);
            menu.ModeVO_Weighing.ExtOut4 = GetScreenValue(ddl_M_Mode_Weighing_ExtOut4);

            menu.ModeVO_Counting.Enable = GetScreenValue(chk_M_Mode_Counting);
            menu.ModeVO_Counting.ExtIn1 = GetScreenValue(ddl_M_Mode_Counting_ExtIn1);
            menu.ModeVO_Counting.ExtIn2 = GetScreenValue(ddl_M_Mode_Counting_ExtIn2);
            menu.ModeVO_Counting.ExtOut1 = GetScreenValue(ddl_M_Mode_Counting_ExtOut1);
            menu.ModeVO_Counting.ExtOut2 = GetScreenValue(ddl_M_Mode_Counting_ExtOut2);
            menu.ModeVO_Counting.ExtOut3 = GetScreenValue(ddl_M_Mode_Counting_ExtOut3);
            menu.ModeVO_Counting.ExtOut4 = GetScreenValue(ddl_M_Mode_Counting_ExtOut4);

            menu.ModeVO_CheckWeigh.Enable = GetScreenValue(chk_M_Mode_CheckWeigh);
            menu.ModeVO_CheckWeigh.ExtIn1 = GetScreenValue(ddl_M_Mode_CheckWeigh_ExtIn1);
            menu.ModeVO_CheckWeigh.ExtIn2 = GetScreenValue(ddl_M_Mode_CheckWeigh_ExtIn2);
            menu.ModeVO_CheckWeigh.ExtOut1 = GetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut1);
            menu.ModeVO_CheckWeigh.ExtOut2 = GetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut2);
            menu.ModeVO_CheckWeigh.ExtOut3 = GetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut3);
            menu.ModeVO_CheckWeigh.ExtOut4 = GetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut4);

            menu.ModeVO_Formulation.Enable = GetScreenValue(chk_M_Mode_Formulation);
            menu.ModeVO_Formulation.ExtIn1 = GetScreenValue(ddl_M_Mode_Formulation_ExtIn1);
            menu.ModeVO_Formulation.ExtIn2 = GetScreenValue(ddl_M_Mode_Formulation_ExtIn2);
            menu.ModeVO_Formulation.ExtOut1 = GetScreenValue(ddl_M_Mode_Formulation_ExtOut1);
            menu.ModeVO_Formulation.ExtOut2 = GetScreenValue(ddl_M_Mode_Formulation_ExtOut2);
            menu.ModeVO_Formulation.ExtOut3 = GetScreenValue(ddl_M_Mode_Formulation_ExtOut3);
            menu.ModeVO_Formulation.ExtOut4 = GetScreenValue(ddl_M_Mode_Formulation_ExtOut4);

            menu.ModeVO_Filling.Enable = GetScreenValue(chk_M_Mode_Filling);
            menu.ModeVO_Filling.ExtIn1 = GetScreenValue(ddl_M_Mode_Filling_ExtIn1);
            menu.ModeVO_Filling.ExtIn2 = GetScreenValue(ddl_M_Mode_Filling_ExtIn2);
            menu.ModeVO_Filling.ExtOut1 = GetScreenValue(ddl_M_Mode_Filling_ExtOut1);
            menu.ModeVO_Filling.ExtOut2 = GetScreenValue(ddl_M_Mode_Filling_ExtOut2);
            menu.ModeVO_Filling.ExtOut3 = GetScreenValue(ddl_M_Mode_Filling_ExtOut3);
            menu.ModeVO_Filling.ExtOut4 = GetScreenValue(ddl_M_Mode_Filling_ExtOut4);

            menu.ModeVO_Dynamic.Enable = GetScreenValue(chk_M_Mode_Dynamic);
            menu.ModeVO_Dynamic.ExtIn1 = GetScreenValue(ddl_M_Mode_Dynamic_ExtIn1);
            menu.ModeVO_Dynamic.ExtIn2 = GetScreenValue(ddl_M_Mode_Dynamic_ExtIn2);
            menu.ModeVO_Dynamic.ExtOut1 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut1);
            menu.ModeVO_Dynamic.ExtOut2 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut2);
            menu.ModeVO_Dynamic.ExtOut3 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut3);
            menu.ModeVO_Dynamic.ExtOut4 = GetScreenValue(ddl_M_Mode_Dynamic_ExtOut4);

            // The Percent, Density, Differential and Sieve modes only get their Enable flag here;
            // no ExtIn or ExtOut values are read for them.
            menu.ModeVO_Percent.Enable = GetScreenValue(chk_M_Mode_Percent);

            menu.ModeVO_Density.Enable = GetScreenValue(chk_M_Mode_Density);

            menu.ModeVO_Differential.Enable = GetScreenValue(chk_M_Mode_Differential);

            menu.ModeVO_Sieve.Enable = GetScreenValue(chk_M_Mode_Sieve);

            menu.GMP_DateFormat = GetScreenValue(ddl_M_GMP_DateFormat);
            // The date and time are taken as DateTime values straight from the pickers, separate
            // from the format indices read from the combos.
            menu.GMP_Date_DT = dtp_M_GMP_Date.Value;
            menu.GMP_TimeFormat = GetScreenValue(ddl_M_GMP_TimeFormat);
            menu.GMP_Time_DT = dtp_M_GMP_Time.Value;
            menu.GMP_ProjectID = txt_M_GMP_ProjectID.Text.Trim();
            menu.GMP_ScaleID = txt_M_GMP_ScaleID.Text.Trim();

            // The serial settings are stored as combo indices. The AC_ codes are stored as trimmed
            // text, not through GetScreenValue2, so a letter such as "C" stays "C" in the object.
            menu.COM1VO.Baud = GetScreenValue(ddl_M_COM1_Baud);
            menu.COM1VO.Parity = GetScreenValue(ddl_M_COM1_Parity);
            menu.COM1VO.Stop = GetScreenValue(ddl_M_COM1_Stop);
            menu.COM1VO.HandSh = GetScreenValue(ddl_M_COM1_HandSh);
            menu.COM1VO.AC_Print = txt_M_COM1_AC_Print.Text.Trim();
            menu.COM1VO.AC_Tare = txt_M_COM1_AC_Tare.Text.Trim();
            menu.COM1VO.AC_Zero = txt_M_COM1_AC_Zero.Text.Trim();
            // Ref_Bal is read only for COM1; the other ports have no such field set here.
            menu.COM1VO.Ref_Bal = GetScreenValue(chk_M_Com1_Reference_Balance);

            menu.Print1VO.StableOnly = GetScreenValue(chk_M_Print1_StableOnly);
            menu.Print1VO.Sics = GetScreenValue(chk_M_Print1_Sics);
            menu.Print1VO.PrintOptions = GetScreenValue(ddl_M_Print1_PrintOptions);
            menu.Print1VO.AutoPrint = GetScreenValue(ddl_M_Print1_AutoPrint);
            menu.Print1VO.Interval = GetScreenValue(txt_M_Print1_Interval);
            menu.Print1VO.WhenStbl = GetScreenValue(ddl_M_Print1_WhenStbl);
            menu.Print1VO.Continuous = GetScreenValue(ddl_M_Print1_Continuous);
            menu.Print1VO.Checksum = GetScreenValue(chk_M_Print1_Checksum);
            menu.Print1VO.DataTransfer = GetScreenValue(chk_M_Print1_DataTransfer);
            menu.Print1VO.PrintTemplate = GetScreenValue(ddl_M_Print1_PrintTemplate);
            menu.Print1VO.Platform = GetScreenValue(ddl_M_Print1_Platform);
            menu.Print1VO.PrintCal = GetScreenValue(ddl_M_Print1_PrintCal);

            // Print2VO gets no PrintOptions value in its block below, unlike Print1VO and
            // Print3VO.
            menu.COM2VO.Baud = GetScreenValue(ddl_M_COM2_Baud);
            menu.COM2VO.Parity = GetScreenValue(ddl_M_COM2_Parity);
            menu.COM2VO.Stop = GetScreenValue(ddl_M_COM2_Stop);
            menu.COM2VO.HandSh = GetScreenValue(ddl_M_COM2_HandSh);
            menu.COM2VO.AC_Print = txt_M_COM2_AC_Print.Text.Trim();
            menu.COM2VO.AC_Tare = txt_M_COM2_AC_Tare.Text.Trim();
            menu.COM2VO.AC_Zero = txt_M_COM2_AC_Zero.Text.Trim();

            menu.Print2VO.StableOnly = GetScreenValue(chk_M_Print2_StableOnly);
            menu.Print2VO.Sics = GetScreenValue(chk_M_Print2_Sics);
            menu.Print2VO.AutoPrint = GetScreenValue(ddl_M_Print2_AutoPrint);
            menu.Print2VO.Interval = GetScreenValue(txt_M_Print2_Interval);
            menu.Print2VO.WhenStbl = GetScreenValue(ddl_M_Print2_WhenStbl);
            menu.Print2VO.Continuous = GetScreenValue(ddl_M_Print2_Continuous);
            menu.Print2VO.Checksum = GetScreenValue(chk_M_Print2_Checksum);
            menu.Print2VO.DataTransfer = GetScreenValue(chk_M_Print2_DataTransfer);
            menu.Print2VO.PrintTemplate = GetScreenValue(ddl_M_Print2_PrintTemplate);
            menu.Print2VO.Platform = GetScreenValue(ddl_M_Print2_Platform);
            menu.Print2VO.PrintCal = GetScreenValue(ddl_M_Print2_PrintCal);

            menu.COM3VO.Baud = GetScreenValue(ddl_M_COM3_Baud);
            menu.COM3VO.Parity = GetScreenValue(ddl_M_COM3_Parity);
            menu.COM3VO.Stop = GetScreenValue(ddl_M_COM3_Stop);
            menu.COM3VO.HandSh = GetScreenValue(ddl_M_COM3_HandSh);
            menu.COM3VO.AC_Print = txt_M_COM3_AC_Print.Text.Trim();
            menu.COM3VO.AC_Tare = txt_M_COM3_AC_Tare.Text.Trim();
            menu.COM3VO.AC_Zero = txt_M_COM3_AC_Zero.Text.Trim();

            menu.Print3VO.StableOnly = GetScreenValue(chk_M_Print3_StableOnly);
            menu.Print3VO.Sics = GetScreenValue(chk_M_Print3_Sics);
            menu.Print3VO.PrintOptions = GetScreenValue(ddl_M_Print3_PrintOptions);
            menu.Print3VO.AutoPrint = GetScreenValue(ddl_M_Print3_AutoPrint);
            menu.Print3VO.Interval = GetScreenValue(txt_M_Print3_Interval);
            menu.Print3VO.WhenStbl = GetScreenValue(ddl_M_Print3_WhenStbl);
            menu.Print3VO.Continuous = GetScreenValue(ddl_M_Print3_Continuous);
            menu.Print3VO.Checksum = GetScreenValue(chk_M_Print3_Checksum);
            menu.Print3VO.DataTransfer = GetScreenValue(chk_M_Print3_DataTransfer);
            menu.Print3VO.PrintTemplate = GetScreenValue(ddl_M_Print3_PrintTemplate);
            menu.Print3VO.Platform = GetScreenValue(ddl_M_Print3_Platform);
            menu.Print3VO.PrintCal = GetScreenValue(ddl_M_Print3_PrintCal);

            // COM4 has no baud, parity, stop or handshake fields here. Its network settings are
            // copied as trimmed text with no format check in this method.
            menu.COM4VO.AC_Print = txt_M_COM4_AC_Print.Text.Trim();
            menu.COM4VO.AC_Tare = txt_M_COM4_AC_Tare.Text.Trim();
            menu.COM4VO.AC_Zero = txt_M_COM4_AC_Zero.Text.Trim();

            menu.COM4VO.DHCP = GetScreenValue(chk_M_COM4_DHCP);
            menu.COM4VO.HostName = txt_M_COM4_HostName.Text.Trim();
            menu.COM4VO.IPAddress = txt_M_COM4_IPAddress.Text.Trim();
            menu.COM4VO.Gateway = txt_M_COM4_Gateway.Text.Trim();
            menu.COM4VO.SubnetMask = txt_M_COM4_SubnetMask.Text.Trim();
            menu.COM4VO.PrimaryDNS = txt_M_COM4_PrimaryDNS.Text.Trim();
            menu.COM4VO.SecondaryDNS = txt_M_COM4_SecondaryDNS.Text.Trim();

            menu.Print4VO.StableOnly = GetScreenValue(chk_M_Print4_StableOnly);
            menu.Print4VO.Sics = GetScreenValue(chk_M_Print4_Sics);
            menu.Print4VO.AutoPrint = GetScreenValue(ddl_M_Print4_AutoPrint);
            menu.Print4VO.Interval = GetScreenValue(txt_M_Print4_Interval);
            menu.Print4VO.WhenStbl = GetScreenValue(ddl_M_Print4_WhenStbl);
            menu.Print4VO.Continuous = GetScreenValue(ddl_M_Print4_Continuous);
            menu.Print4VO.Checksum = GetScreenValue(chk_M_Print4_Checksum);
            menu.Print4VO.DataTransfer = GetScreenValue(chk_M_Print4_DataTransfer);
            menu.Print4VO.PrintTemplate = GetScreenValue(ddl_M_Print4_PrintTemplate);
            menu.Print4VO.Platform = GetScreenValue(ddl_M_Print4_Platform);
            menu.Print4VO.PrintCal = GetScreenValue(ddl_M_Print4_PrintCal);

            // GetScreenValue returns UInt32, and the explicit cast narrows each combo index to the
            // UInt16 these fields use.
            menu.User_SA_Calibration = (UInt16)GetScreenValue(ddl_M_User_SA_Calibration);
            menu.User_SA_DateTime = (UInt16)GetScreenValue(ddl_M_User_SA_DateTime);
            menu.User_SA_Setup = (UInt16)GetScreenValue(ddl_M_User_SA_Setup);
            menu.User_SA_Communicatino = (UInt16)GetScreenValue(ddl_M_User_SA_Communication);
            menu.User_SA_Memory = (UInt16)GetScreenValue(ddl_M_User_SA_Memory);
            menu.User_SA_Library = (UInt16)GetScreenValue(ddl_M_User_SA_Library);
            menu.User_SA_Maintenance = (UInt16)GetScreenValue(ddl_M_User_SA_Maintenance);
            menu.User_PR_PasswordNotification = (UInt16)GetScreenValue(ddl_M_User_PR_PasswordNotification);
            menu.User_PR_MinLength = (UInt16)GetScreenValue(ddl_M_User_PR_MinLenght);
            menu.User_PR_Complexity = (UInt16)GetScreenValue(ddl_M_User_PR_Complexity);

            menu.LockKey_All = (UInt16)GetScreenValue(ddl_M_LockKey_LockAll);
            menu.LockKey_Zero = (UInt16)GetScreenValue(ddl_M_LockKey_LockZero);
            menu.LockKey_Print = (UInt16)GetScreenValue(ddl_M_LockKey_LockPrint);
            menu.LockKey_Unit = (UInt16)GetScreenValue(ddl_M_LockKey_LockUnit);
            menu.LockKey_Soft = (UInt16)GetScreenValue(ddl_M_LockKey_LockSoft);
            menu.LockKey_Mode = (UInt16)GetScreenValue(ddl_M_LockKey_LockMode);
            menu.LockKey_Tare = (UInt16)GetScreenValue(ddl_M_LockKey_LockTare);
            menu.LockKey_Menu = (UInt16)GetScreenValue(ddl_M_LockKey_LockMenu);
            menu.LockKey_Lib = (UInt16)GetScreenValue(ddl_M_LockKey_LockLib);
            // mem
            menu.Memory_Save2USB = GetScreenValue(chk_M_Mem_SaveToUSB);
            // sn & model
            menu.SerialNumber = txt_M_SerialNumber.Text.Trim();
            menu.ModelNumber = txt_M_ModelNumber.Text.Trim();

            // Returns the same instance that was filled, whether it was passed in or created
            // above.
            return menu;
        }

        /// <summary>
        /// Writes an unsigned number as decimal text, the reverse of GetScreenValue(TextBox).
        /// </summary>
        private void SetScreenValue(TextBox txt, UInt32 value)
        {
            txt.Text = Convert.ToString(value);
        }

        /// <summary>
        /// This signed overload lets negative values such as -5 be written as "-5", which
        /// GetScreenValue3 reads back.
        /// </summary>
        private void SetScreenValue(TextBox txt, Int32 value)
        {
            txt.Text = Convert.ToString(value);
        }

        /// <summary>
        /// Turns a zero-based index into a letter by adding 65: 0 gives "A", 2 gives "C", 25 gives
        /// "Z". It is the reverse of GetScreenValue2. Values above 25 give characters past 'Z', for
        /// example 26 gives "[".
        /// </summary>
        private void SetScreenValue2(TextBox txt, UInt32 value)
        {
            txt.Text = Convert.ToString(Convert.ToChar(value + 65));
        }

        /// <summary>
        /// Selects the item at the given index. An index the combo cannot accept, or a value too
        /// large for Int32, throws, and the catch selects the first item instead.
        /// </summary>
        private void SetScreenValue(ComboBox ddl, UInt32 value)
        {
            try
            {
                ddl.SelectedIndex = Convert.ToInt32(value);
            }
            catch
            {
                ddl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only exactly 1 checks the box; 0, 2 or any other value leaves it unchecked.
        /// </summary>
        private void SetScreenValue(CheckBox chk, UInt32 value)
        {
            if (value == 1)
            {
                chk.Checked = true;
            }
            else
            {
                chk.Checked = false;
            }
        }

        /// <summary>
        /// Finds the checked radio button in the panel and turns its text into a number by
        /// comparing it with a fixed run of UserMessage strings. Returns 0 when no radio button is
        /// checked or when the checked text matches none of them, so those cases cannot be told
        /// apart from the first option. If several buttons are checked, the last one in Controls
        /// order wins, because the loop does not stop.
        /// </summary>
        private UInt32 GetScreenValue(Panel panel)
        {
            UInt32 returnvalue = 0;

            foreach (Control control in panel.Controls)
            {
                if (control is RadioButton)
                {
                    if (((RadioButton)control).Checked)
                    {
                        // The comparison is ordinal and case-sensitive. A09010 maps to 0 and each
                        // following message to the next number, so A09011 gives 1 and A09054 gives
                        // 44.
                        if (control.Text.Equals(UserMessage.A09010))
                        {
                            returnvalue = 0;
                        }
                        else if (control.Text.Equals(UserMessage.A09011))
                        {
                            returnvalue = 1;
                        }
                        else if (control.Text.Equals(UserMessage.A09012))
                        {
                            returnvalue = 2;
                        }
                        else if (control.Text.Equals(UserMessage.A09013))
                        {
                            returnvalue = 3;
                        }
                        else if (control.Text.Equals(UserMessage.A09014))
                        {
                            returnvalue = 4;

                        }
                        else if (control.Text.Equals(UserMessage.A09015))
                        {
                            returnvalue = 5;
                        }
                        else if (control.Text.Equals(UserMessage.A09016))
                        {
                            returnvalue = 6;

                        }
                        else if (control.Text.Equals(UserMessage.A09017))
                        {
                            returnvalue = 7;

                        }
                        else if (control.Text.Equals(UserMessage.A09018))
                        {
                            returnvalue = 8;

                        }
                        else if (control.Text.Equals(UserMessage.A09019))
                        {
                            returnvalue = 9;
                        }
                        else if (control.Text.Equals(UserMessage.A09020))
                        {
                            returnvalue = 10;
                        }
                        else if (control.Text.Equals(UserMessage.A09021))
                        {
                            returnvalue = 11;
                        }
                        else if (control.Text.Equals(UserMessage.A09022))
                        {
                            returnvalue = 12;
                        }
                        else if (control.Text.Equals(UserMessage.A09023))
                        {
                            returnvalue = 13;
                        }
                        else if (control.Text.Equals(UserMessage.A09024))
                        {
                            returnvalue = 14;
                        }
                        else if (control.Text.Equals(UserMessage.A09025))
                        {
                            returnvalue = 15;
                        }
                        else if (control.Text.Equals(UserMessage.A09026))
                        {
                            returnvalue = 16;
                        }
                        else if (control.Text.Equals(UserMessage.A09027))
                        {
                            returnvalue = 17;
                        }
                        else if (control.Text.Equals(UserMessage.A09028))
                        {
                            returnvalue = 18;
                        }
                        else if (control.Text.Equals(UserMessage.A09029))
                        {
                            returnvalue = 19;
                        }
                        else if (control.Text.Equals(UserMessage.A09030))
                        {
                            returnvalue = 20;
                        }
                        else if (control.Text.Equals(UserMessage.A09031))
                        {
                            returnvalue = 21;
                        }
                        else if (control.Text.Equals(UserMessage.A09032))
                        {
                            returnvalue = 22;
                        }
                        else if (control.Text.Equals(UserMessage.A09033))
                        {
                            returnvalue = 23;
                        }
                        else if (control.Text.Equals(UserMessage.A09034))
                        {
                            returnvalue = 24;
                        }
                        else if (control.Text.Equals(UserMessage.A09035))
                        {
                            returnvalue = 25;
                        }
                        else if (control.Text.Equals(UserMessage.A09036))
                        {
                            returnvalue = 26;
                        }
                        else if (control.Text.Equals(UserMessage.A09037))
                        {
                            returnvalue = 27;
                        }
                        else if (control.Text.Equals(UserMessage.A09038))
                        {
                            returnvalue = 28;
                        }
                        else if (control.Text.Equals(UserMessage.A09039))
                        {
                            returnvalue = 29;
                        }
                        else if (control.Text.Equals(UserMessage.A09040))
                        {
                            returnvalue = 30;
                        }
                        else if (control.Text.Equals(UserMessage.A09041))
                        {
                            returnvalue = 31;
                        }
                        else if (control.Text.Equals(UserMessage.A09042))
                        {
                            returnvalue = 32;
                        }
                        else if (control.Text.Equals(UserMessage.A09043))
                        {
                            returnvalue = 33;
                        }
                        else if (control.Text.Equals(UserMessage.A09044))
                        {
                            returnvalue = 34;
                        }
                        else if (control.Text.Equals(UserMessage.A09045))
                        {
                            returnvalue = 35;
                        }
                        else if (control.Text.Equals(UserMessage.A09046))
                        {
                            returnvalue = 36;
                        }
                        else if (control.Text.Equals(UserMessage.A09047))
                        {
                            returnvalue = 37;
                        }
                        else if (control.Text.Equals(UserMessage.A09048))
                        {
                            returnvalue = 38;
                        }
                        else if (control.Text.Equals(UserMessage.A09049))
                        {
                            returnvalue = 39;
                        }
                        else if (control.Text.Equals(UserMessage.A09050))
                        {
                            returnvalue = 40;
                        }
                        else if (control.Text.Equals(UserMessage.A09051))
                        {
                            returnvalue = 41;
                        }
                        else if (control.Text.Equals(UserMessage.A09052))
                        {
                            returnvalue = 42;
                        }
                        else if (control.Text.Equals(UserMessage.A09053))
                        {
                            returnvalue = 43;
                        }
                        else if (control.Text.Equals(UserMessage.A09054))
                        {
                            returnvalue = 44;
                        }
                    }

                }
            }
            // Stays 0 unless a checked radio button's text matched one of the messages above.
            return returnvalue;
        }

        /// <summary>
        /// Parses the trimmed text as an unsigned number. An empty string throws FormatException
        /// and "-5" throws OverflowException, and both return 0; " 12 " returns 12.
        /// </summary>
        private UInt32 GetScreenValue(TextBox txt)
        {
            UInt32 returnvalue = 0;
            try
            {
                returnvalue = Convert.ToUInt32(txt.Text.Trim());
            }
            catch
            {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// Turns a single uppercase letter into a zero-based index: "A" gives 0 and "C" gives 2.
        /// Lowercase letters, digits, empty text or more than one character return 0, the same as
        /// "A".
        /// </summary>
        private UInt32 GetScreenValue2(TextBox txt)
        {
            UInt32 returnvalue = 0;
            try
            {
                // The length check runs first and the && stops early, so Convert.ToChar(string),
                // which needs exactly one character, is only reached with one.
                if (txt.Text.Trim().Length == 1 && Convert.ToChar(txt.Text.Trim()) >= 'A' && Convert.ToChar(txt.Text.Trim()) <= 'Z')
                {
                    returnvalue = Convert.ToUInt32(Convert.ToChar(txt.Text.Trim()) - 65);
                }
            }
            catch
            {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// Signed version of the text reader. "-100" gives -100, and empty or non-numeric text
        /// gives 0.
        /// </summary>
        private Int32 GetScreenValue3(TextBox txt)
        {
            Int32 returnvalue = 0;
            try
            {
                returnvalue = Convert.ToInt32(txt.Text.Trim());
            }
            catch
            {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected. Convert.ToUInt32(-1) throws
        /// OverflowException, and the catch turns it into 0, so "no selection" reads the same as
        /// the first item.
        /// </summary>
        private UInt32 GetScreenValue(ComboBox ddl)
        {
            UInt32 returnvalue = 0;
            try
            {
                returnvalue = Convert.ToUInt32(ddl.SelectedIndex);
            }
            catch
            {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// Returns 1 for checked and 0 for unchecked, the encoding that SetScreenValue(CheckBox)
        /// reads back.
        /// </summary>
        private UInt32 GetScreenValue(CheckBox chk)
        {
            UInt32 returnvalue = 0;
            if (chk.Checked)
            {
                returnvalue = 1;
            }
            else
            {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// Only a value of exactly 1 enables the control; every other value disables it.
        /// </summary>
        private void SetControlEnabledState(Control control, UInt32 value)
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

        /// <summary>
        /// Only a value of exactly 1 shows the control; every other value hides it.
        /// </summary>
        private void SetControlVisibleState(Control control, UInt32 value)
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

        /// <summary>
        /// Each lost-focus handler rewrites one text box into its allowed range when focus leaves
        /// it. The geo adjustment is held to 0..31, so "40" becomes "31".
        /// </summary>
        private void GeoAdjustLostFocus(object sender, EventArgs e)
        {
            CropValue(txt_M_Cal_GeoAdjust, 0, 31);
        }

        /// <summary>
        /// The int overload keeps the sign, so "-150" becomes "-100" and "-20" is left as "-20".
        /// </summary>
        private void AutoCalAdjustLostFocus(object sender, EventArgs e)
        {
            CropValue(txt_M_Cal_AutoCalAdjust, -100, 100);
        }

        /// <summary>
        /// An empty box becomes "0" and is then raised to the minimum, so it ends up as "3".
        /// </summary>
        private void Capacity2LostFocus(object sender, EventArgs e)
        {
            CropValue(txt_M_Setup_Capacity2, 3, 10000);
        }

        /// <summary>
        /// The brightness is held to 20..100, so "5" becomes "20".
        /// </summary>
        private void BrightnessLostFocus(object sender, EventArgs e)
        {
            CropValue(txt_M_Readout_Brightness, 20, 100);
        }

        /// <summary>
        /// Held to 0..30; text that does not parse becomes "0".
        /// </summary>
        private void AutoDimLostFocus(object sender, EventArgs e)
        {
            CropValue(txt_M_Readout_AutoDim, 0, 30);
        }

        /// <summary>
        /// Held to 0..100, so "250" becomes "100".
        /// </summary>
        private void AutoSleepLostFocus(object sender, EventArgs e)
        {
            CropValue(txt_M_Readout_AutoSleep, 0, 100);
        }

        /// <summary>
        /// The 2d bound selects the double overload, which clamps to 0.1..2 and rewrites with seven
        /// decimals, so "3" becomes "2.0000000".
        /// </summary>
        private void FactorLostFocus(object sender, EventArgs e)
        {
            CropValue(txt_M_Unit_Factor, 0.1, 2d);
        }

        /// <summary>
        /// Shared by several interval boxes, so the box comes from sender and is cast. The handler
        /// must only be attached to TextBox controls, or the cast throws InvalidCastException.
        /// </summary>
        private void IntervalLostFocus(object sender, EventArgs e)
        {
            CropValue((TextBox)sender, 1, 50000);
        }

        /// <summary>
        /// Shared by the AC code boxes through sender. The char literals pick the char overload,
        /// which forces a single letter from A to Z.
        /// </summary>
        private void ACLostFocus(object sender, EventArgs e)
        {
            // Clamps the sending box to a single uppercase letter from 'A' to 'Z'.
            CropValue((TextBox)sender, 'A', 'Z');
        }

        /// <summary>
        /// Empty text, or text that Convert.ToInt32 rejects, becomes 0 and is then clamped to the
        /// range. That includes "5.5" and numbers too large for Int32, so "99999999999" ends at
        /// min, not max. The rewrite also normalises the text, so " 007 " becomes "7".
        /// </summary>
        private void CropValue(TextBox tb, int min, int max)
        {
            string text = tb.Text.Trim();

            Int32 value = 0;

            if (!string.IsNullOrEmpty(text))
            {
                try
                {
                    value = Convert.ToInt32(text);
                }
                catch
                {
                    value = 0;
                }
            }

            // The minimum is applied before the maximum, so if min were greater than max the
            // result would be max.
            if (value < min)
            {
                value = min;
            }

            if (value > max)
            {
                value = max;
            }

            // The text is always replaced, even when the value was already in range.
            tb.Text = value.ToString();

        }

        private void CropValue(TextBox tb, double min, double max)
        {
            string text = tb.Text.Trim();

            double value = 0;

            if (!string.IsNullOrEmpty(text))
            {
                try
                {
                    value = Convert.ToDouble(text);
                }
                catch
                {
                    value = 1;
                }
            }

            if (value < min)
            {
                value = min;
            }

            if (value > max)
            {
                value = max;
            }

            // The F7 format writes exactly seven decimals, so 1.25 becomes "1.2500000".
            tb.Text = value.ToString("F7");

        }

        /// <summary>
        /// Char version. Only one-character text is kept, and anything longer or empty becomes 'A'.
        /// A lowercase letter is first turned to uppercase by subtracting 32, so "b" becomes "B"
        /// and "z" becomes "Z". The result is then clamped, so "5" rises to "A" and "[" or "~" fall
        /// to "Z".
        /// </summary>
        private void CropValue(TextBox tb, char min, char max)
        {
            string text = tb.Text.Trim();

            char value = 'A';

            if (!string.IsNullOrEmpty(text))
            {
                try
                {
                    if (text.Length == 1)
                    {
                        value = Convert.ToChar(text);

                        if (value >= 'a' && value <= 'z')
                        {
                            // 65 minus 97 is -32, the distance from each ASCII lowercase letter to
                            // its uppercase form.
                            value = Convert.ToChar(value + 65 - 97);
                        }
                    }
                }
                catch
                {
                    value = 'A';
                }
            }

            // The case change happens before clamping, so lowercase input inside a..z always lands
            // inside A..Z.
            if (value < min)
            {
                value = min;
            }

            if (value > max)
            {
                value = max;
            }

            tb.Text = value.ToString();

        }

        /// <summary>
        /// Runs when the power-on unit combo changes. It stores the unit index, converted from the
        /// selected item's text the same way Screen2VO does, and then calls SetUnitEnableState. The
        /// field is written before that call.
        /// </summary>
        private void PowerOnUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
            SetUnitEnableState();
            
        }


    }
}
