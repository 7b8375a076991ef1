/*
 * Puts the current language's texts on the main window's captions, column headers and list boxes.
 * Most captions are set straight on the designer fields. Captions that repeat across tabs or ports
 * are built as control names and passed to Caption, which finds the control by name in the whole
 * control tree and sets its text. DDLItems.Initialize runs once the captions are set, and every
 * read of a DDLItems list comes after it. Those lists then feed the print-field labels and every
 * SetComboListValue call. Unlike Caption, the Controls.Find(...)[0] lookups near the end need
 * their combo boxes to exist.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using T52Mate.UserMessages;
using DDLItems = T52Mate.Entities.DDLItems;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Sets the captions of the screen from the current language's texts, each from its key;
        /// a caption that no key names keeps the text of the layout. Then fills the lists from the
        /// current language's texts: DDLItems is filled
        /// again and every list box takes its list, keeping its selected index (SetComboListValue),
        /// so a language change keeps the settings on screen. Each list follows the T52MenuUtil.TID_*
        /// option enum of its setting; on/off settings (lock keys, supervisor authority) take
        /// LockKeyList (TID_Enable).
        /// </summary>
        private void InitializeMessage()
        {
            //Side Bar Menu
            mi_System.Text = UserMessage.I00101;
            mi_Exit.Text = UserMessage.I00103;
            mi_Connection.Text = UserMessage.I00104;
            mi_Setting.Text = UserMessage.I00106;
            mi_Language.Text = UserMessage.I00112;
            mi_Disconnection.Text = UserMessage.I00114;
            btn_CancelOperation.Text = UserMessage.I00302;

            //TabPage
            tp_Menu.Text = UserMessage.I00201;
            tp_Library1.Text = UserMessage.I00202;
            tp_Library2.Text = UserMessage.I00203;
            tp_Library3.Text = UserMessage.I00204;
            tp_User.Text = UserMessage.I00205;
            tp_Memory.Text = UserMessage.I00206;
            tp_Print1.Text = UserMessage.I00207;

            //Cover of each tab: the Memory tab's controls are named Alibi and Edt/Edit.
            foreach (string tab in new string[] { "M", "L", "L2", "L3", "L4", "Alibi", "Edt", "P1" })
            {
                // Only the Memory editor's buttons differ from its labels: for "Edt" the labels
                // are lbl_Edt_SerialNumber and so on, but the buttons are btn_Edit_Import and so
                // on. For "L2" both use "L2", as in lbl_L2_SerialNumber and btn_L2_Import. Caption
                // passes over any composed name the screen lacks, so a tab may be listed here
                // without having all six controls.
                string buttons = tab == "Edt" ? "Edit" : tab;
                Caption("lbl_" + tab + "_SerialNumber", UserMessage.I00113);
                Caption("lbl_" + tab + "_ModelNumber", UserMessage.I00105);
                Caption("btn_" + buttons + "_Import", UserMessage.I00107);
                Caption("btn_" + buttons + "_Export", UserMessage.I00108);
                Caption("btn_" + buttons + "_Read", UserMessage.I00109);
                Caption("btn_" + buttons + "_Write", UserMessage.I00110);
            }
            // Only the Menu and Print tabs have a Reset button, so these two are set directly
            // rather than inside the loop above.
            btn_M_Reset.Text = UserMessage.I00111;
            btn_P1_Reset.Text = UserMessage.I00111;

            //Menu
            col_Value.HeaderText = UserMessage.A01001;
            lbl_M_CoverInformation.Text = UserMessage.A01002;
            lbl_M_MenuFile.Text = UserMessage.A02001;
            // The six section reset buttons share A01003, the same text the loop over the ports
            // below gives its ResetConfig and ResetSetup buttons.
            foreach (Button reset in new Button[] { btn_M_Setup_Reset, btn_M_Readout_Reset, btn_M_Mode_Reset, btn_M_Unit_Reset,
                btn_M_GMP_Reset, btn_M_LockKey_Reset })
            {
                reset.Text = UserMessage.A01003;
            }
            lbl_M_Cal_GeoAdjust.Text = UserMessage.A03001;

            lbl_M_Setup_CapUnit.Text = UserMessage.A04001;
            lbl_M_Setup_Range.Text = UserMessage.A04002;
            lbl_M_Setup_Capacity1.Text = UserMessage.A04003;
            lbl_M_Setup_Graduation1.Text = UserMessage.A04004;
            lbl_M_Setup_Capacity2.Text = UserMessage.A04005;
            lbl_M_Setup_Graduation2.Text = UserMessage.A04006;
            lbl_M_Setup_Language.Text = UserMessage.A04007;
            lbl_M_Setup_PowerOnUnit.Text = UserMessage.A04008;
            chk_M_Setup_PowerOnZero.Text = UserMessage.A04009;
            chk_M_Setup_KeepBeep.Text = UserMessage.A04010;
            lbl_M_Setup_BeepVolume.Text = UserMessage.A04011;
            chk_M_Setup_Password.Text = UserMessage.A04012;
            chk_M_Setup_TranscationCounter.Text = UserMessage.A04013;
            lbl_M_Setup_NextTransation.Text = UserMessage.A04014;
            grp_M_Setup_SetPassword.Text = UserMessage.L01002;

            lbl_M_Readout_Stability.Text = UserMessage.A05001;
            lbl_M_Readout_ZeroRange.Text = UserMessage.A05002;
            lbl_M_Readout_FilterLevel.Text = UserMessage.A05003;
            lbl_M_Readout_AZT.Text = UserMessage.A05004;
            lbl_M_Readout_Backlight.Text = UserMessage.A05005;
            lbl_M_Readout_Brightness.Text = UserMessage.A05006;
            lbl_M_Readout_ScreenSaver.Text = UserMessage.A05007;
            lbl_M_Readout_AutoOff.Text = UserMessage.A05008;
            lbl_M_Readout_AdjustContrast.Text = UserMessage.A05009;

            chk_M_Mode_Weighing.Text = UserMessage.A06001;
            chk_M_Mode_Counting.Text = UserMessage.A06002;
            chk_M_Mode_Check.Text = UserMessage.A06003;
            chk_M_Mode_Percent.Text = UserMessage.A06004;
            chk_M_Mode_Dynamic.Text = UserMessage.A06005;
            lbl_M_Mode_ExtIn1.Text = UserMessage.A06006;
            lbl_M_Mode_ExtIn2.Text = UserMessage.A06007;
            lbl_M_Mode_ExtOut1.Text = UserMessage.A06008;
            lbl_M_Mode_ExtOut2.Text = UserMessage.A06009;
            lbl_M_Mode_ExtOut3.Text = UserMessage.A06010;
            lbl_M_Mode_ExtOut4.Text = UserMessage.A06011;

            chk_M_Unit_Gram.Text = UserMessage.A07001;
            chk_M_Unit_Kilogram.Text = UserMessage.A07002;
            chk_M_Unit_Pound.Text = UserMessage.A07003;
            chk_M_Unit_Ounce.Text = UserMessage.A07004;
            chk_M_Unit_PoundOunce.Text = UserMessage.A07005;
            chk_M_Unit_Tonne.Text = UserMessage.A07006;
            chk_M_Unit_Ton.Text = UserMessage.A07007;
            // The Custom unit check box and its group box show the same caption, A07008.
            chk_M_Unit_CustomUnit.Text = UserMessage.A07008;
            grp_M_Unit_CustomUnit.Text = UserMessage.A07008;
            lbl_M_Unit_UnitName.Text = UserMessage.A07009;
            lbl_M_Unit_Factor.Text = UserMessage.A07010;
            lbl_M_Unit_Exponent.Text = UserMessage.A07011;
            lbl_M_Unit_LSD.Text = UserMessage.A07012;

            //GMP, and its fields on the print tab
            foreach (string gmp in new string[] { "M_GMP", "P1" })
            {
                // The Print tab's project and scale ID labels end in "2": "P1" gives
                // lbl_P1_ProjectID2, while "M_GMP" gives lbl_M_GMP_ProjectID. The date and time
                // labels take no suffix on either tab.
                string id = gmp == "P1" ? "2" : "";
                Caption("lbl_" + gmp + "_DateFormat", UserMessage.A08001);
                Caption("lbl_" + gmp + "_Date", UserMessage.A08002);
                Caption("lbl_" + gmp + "_TimeFormat", UserMessage.A08003);
                Caption("lbl_" + gmp + "_Time", UserMessage.A08004);
                Caption("lbl_" + gmp + "_ProjectID" + id, UserMessage.A08005);
                Caption("lbl_" + gmp + "_ScaleID" + id, UserMessage.A08006);
            }
            // The Print tab's user ID label has no counterpart in the loop above, so it takes
            // A09056 directly.
            lbl_P1_UserID2.Text = UserMessage.A09056;

            //Communication: the serial ports, Ethernet and Wi-Fi; a port without a control skips it.
            foreach (string port in new string[] { "RS232", "2ndRS232", "USB", "RS485", "Ethernet", "WIFI" })
            {
                // The prefix puts the port between underscores, so for "RS232" the name "lbl" + p
                // + "Baud" becomes lbl_M_RS232_Baud. Each port tries every name in this loop, and
                // Caption passes over the names that port's page lacks.
                string p = "_M_" + port + "_";
                Caption("lbl" + p + "Assignment", UserMessage.A09001);
                Caption("lbl" + p + "Mode", UserMessage.A09002);
                Caption("lbl" + p + "Time", UserMessage.A09003);
                Caption("lbl" + p + "PrintTemplate", UserMessage.A09004);
                Caption("chk" + p + "StableWeightOnly", UserMessage.A09005);
                Caption("lbl" + p + "PrintOptions", UserMessage.A09006);
                // Only the Wi-Fi page takes A13012 and A13011 for its two group boxes; every other
                // port takes A09007 and A09008.
                Caption("grp" + p + "PrintSetup", port == "WIFI" ? UserMessage.A13012 : UserMessage.A09007);
                Caption("grp" + p + "Configuration", port == "WIFI" ? UserMessage.A13011 : UserMessage.A09008);
                Caption("btn" + p + "ResetConfig", UserMessage.A01003);
                Caption("btn" + p + "ResetSetup", UserMessage.A01003);
                Caption("lbl" + p + "Baud", UserMessage.A10001);
                Caption("lbl" + p + "Parity", UserMessage.A10002);
                Caption("lbl" + p + "Stop", UserMessage.A10003);
                Caption("lbl" + p + "HandSh", UserMessage.A10004);
                Caption("grp" + p + "AC", UserMessage.A10005);
                Caption("lbl" + p + "AC_Print", UserMessage.A10006);
                Caption("lbl" + p + "AC_Tare", UserMessage.A10007);
                Caption("lbl" + p + "AC_Zero", UserMessage.A10008);
                Caption("lbl" + p + "Address", UserMessage.A10009);
                Caption("lbl" + p + "HostName", UserMessage.A12001);
                Caption("chk" + p + "DHCP", UserMessage.A12002);
                Caption("lbl" + p + "IPAddress", UserMessage.A12003);
                Caption("lbl" + p + "Gateway", UserMessage.A12004);
                Caption("lbl" + p + "SubnetMask", UserMessage.A12005);
                Caption("lbl" + p + "PrimaryDNS", UserMessage.A12006);
                Caption("lbl" + p + "SecondaryDNS", UserMessage.A12007);
                Caption("lbl" + p + "MACAddress", UserMessage.A12008);
                Caption("lbl" + p + "Port", UserMessage.A12009);
                Caption("lbl" + p + "Version", UserMessage.A12010);
            }
            // Analog output, wireless, Bluetooth and SD card controls occur once each, so they are
            // set directly rather than through Caption.
            lbl_M_Analog_Source.Text = UserMessage.A11002;
            lbl_M_Analog_OutputType.Text = UserMessage.A11003;
            lbl_M_Analog_ZeroValue.Text = UserMessage.A11004;
            lbl_M_Analog_FullScaleValue.Text = UserMessage.A11005;
            lbl_M_Wireless.Text = UserMessage.A13001;
            grp_M_Bluetooth_Configuration.Text = UserMessage.A13002;
            lbl_M_Bluetooth_DeviceName.Text = UserMessage.A13004;
            lbl_M_SDCARD_Mode.Text = UserMessage.A13006;
            lbl_M_SDCARD_LinkTo.Text = UserMessage.A13007;
            chk_M_SDCARD_Library.Text = UserMessage.A13008;
            grp_M_SDCARD_Memory.Text = UserMessage.A13009;
            grp_M_SDCARD_User.Text = UserMessage.A13010;

            //User: the areas without an A14 text take the menu list's (as 002 does).
            grp_M_User_SupervisorAuthority.Text = UserMessage.A14001;
            grp_M_User_PasswordRule.Text = UserMessage.A14002;
            lbl_M_User_PR_PasswordNotification.Text = UserMessage.A14003;
            lbl_M_User_PR_MinLenght.Text = UserMessage.A14004;
            lbl_M_User_PR_Complexity.Text = UserMessage.A14005;
            lbl_M_User_SA_Maintenance.Text = UserMessage.A14006;
            lbl_M_User_SA_Library.Text = UserMessage.A14007;
            lbl_M_User_SA_Memory.Text = UserMessage.A14008;
            lbl_M_User_SA_Communication.Text = UserMessage.A14009;
            lbl_M_User_SA_Calibration.Text = UserMessage.M01001;
            lbl_M_User_SA_Setup.Text = UserMessage.M01002;
            lbl_M_User_SA_DateTime.Text = UserMessage.A16001;
            lbl_M_LockAll.Text = UserMessage.A15001;

            //Library
            foreach (string lib in new string[] { "L", "L2", "L3", "L4" })
            {
                Caption("lbl_" + lib + "_LibraryFile", UserMessage.B02001);
                Caption("chk_" + lib + "_Excel", UserMessage.B02004);
            }
            // The Alibi memory grid shares the ID header B03001 with the four library grids, and
            // further down it also shares the tare header. The fourth library grid has no part
            // number, name or tare columns here; it takes its own user ID, name and role headers.
            foreach (DataGridViewColumn id in new DataGridViewColumn[] { col_L_Id, col_L2_Id, col_L3_Id, col_L4_Id, col_Alibi_ID })
            {
                id.HeaderText = UserMessage.B03001;
            }
            foreach (DataGridViewColumn pn in new DataGridViewColumn[] { col_L_Pn, col_L2_Pn, col_L3_Pn })
            {
                pn.HeaderText = UserMessage.B03002;
            }
            foreach (DataGridViewColumn name in new DataGridViewColumn[] { col_L_Name, col_L2_Name, col_L3_Name })
            {
                name.HeaderText = UserMessage.B03003;
            }
            foreach (DataGridViewColumn tare in new DataGridViewColumn[] { col_L_TareWt, col_L2_TareWt, col_L3_TareWt, col_Alibi_TareWt })
            {
                tare.HeaderText = UserMessage.B03004;
            }
            col_L2_Apw.HeaderText = UserMessage.B03005;
            col_L3_Apw.HeaderText = UserMessage.B03005;
            col_L3_Under.HeaderText = UserMessage.B03006;
            col_L3_Over.HeaderText = UserMessage.B03007;
            col_L4_UserId.HeaderText = UserMessage.B03008;
            col_L4_Name.HeaderText = UserMessage.B03009;
            col_L4_Role.HeaderText = UserMessage.B03010;
            col_Alibi_Weight.HeaderText = UserMessage.B03011;
            col_Alibi_DateTime.HeaderText = UserMessage.B03012;

            //Print
            lbl_P1_CoverInformation.Text = UserMessage.C01002;
            lbl_P1_PrintFile.Text = UserMessage.C02001;
            grp_P1_EditTemplate.Text = UserMessage.C03001;
            grp_P1_Layout.Text = UserMessage.C03002;
            lbl_P1_PrintTemplate.Text = UserMessage.A09004;

            // Every DDLItems list below is read after this call. A read moved above it would get
            // the lists as they stood before it, not the ones for the current language.
            DDLItems.Initialize();

            // Line n of the template takes G300nn, which DDLItems keeps in key order.
            for (int i = 1; i <= 50; i++)
            {
                // Field n takes entry n - 1, so lbl_P1_Field1 takes EditTemplateList[0] and
                // lbl_P1_Field50 takes entry 49. The list therefore needs at least 50 entries, or
                // indexing throws.
                Caption("lbl_P1_Field" + i, DDLItems.EditTemplateList[i - 1]);
            }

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
            // Several boxes share a list. The two RS232 ports and RS485 take RS232BaudRateList,
            // while USB has its own. USB takes RS232AssignmentList, RS485 its own assignment list,
            // and Ethernet and Wi-Fi share EthernetAssignmentList.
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
            // Only the two RS232 ports have a print options list to fill.
            SetComboListValue(ddl_M_RS232_PrintOptions, DDLItems.PrintOptionsList);
            SetComboListValue(ddl_M_2ndRS232_PrintOptions, DDLItems.PrintOptionsList);
            SetComboListValue(ddl_M_Ethernet_Assignment, DDLItems.EthernetAssignmentList);
            SetComboListValue(ddl_M_Ethernet_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_Ethernet_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(ddl_M_WIFI_Assignment, DDLItems.EthernetAssignmentList);
            SetComboListValue(ddl_M_WIFI_Mode, DDLItems.ModeList);
            SetComboListValue(ddl_M_WIFI_PrintTemplate, DDLItems.PrintTemplateList);
            // Ethernet and Wi-Fi get no baud, parity, stop or handshake lists here, only
            // assignment, mode and print template.
            SetComboListValue(ddl_M_Wireless, DDLItems.WirelessList);
            SetComboListValue(ddl_M_Analog_OutputType, DDLItems.OutputTypeList);
            SetComboListValue(ddl_M_Analog_Source, DDLItems.SourceList);
            SetComboListValue(ddl_M_SDCARD_Memory, DDLItems.SDCARDMemoryList);
            SetComboListValue(ddl_M_SDCARD_LinkTo, DDLItems.SDCARDLinkToList);
            SetComboListValue(ddl_M_User_PR_PasswordNotification, DDLItems.UserPasswordNotificationList);
            SetComboListValue(ddl_M_User_PR_MinLenght, DDLItems.UserMinLengthList);
            SetComboListValue(ddl_M_User_PR_Complexity, DDLItems.UserComplexityList);
            // The Percent mode has a check box above but is not in this list, so no external input
            // or output boxes are filled for it.
            foreach (string mode in new string[] { "Weighing", "Counting", "Check", "Dynamic" })
            {
                // The chained conditionals pick the lists by mode name. "Dynamic", and any name
                // the earlier tests miss, falls through to the last branch. The output lists are
                // chosen the same way on the next statement.
                List<string> extIn = mode == "Weighing" ? DDLItems.WeighingExtInList : mode == "Counting" ? DDLItems.CountingExtInList
                    : mode == "Check" ? DDLItems.CheckExtInList : DDLItems.DynamicExtInList;
                List<string> extOut = mode == "Weighing" ? DDLItems.WeighingExtOutList : mode == "Counting" ? DDLItems.CountingExtOutList
                    : mode == "Check" ? DDLItems.CheckExtOutList : DDLItems.DynamicExtOutList;
                for (int i = 1; i <= 4; i++)
                {
                    // Each mode has two external input boxes and four output boxes. "Counting",
                    // for example, fills ddl_M_Mode_Counting_ExtIn1 and ExtIn2, then ExtOut1 to
                    // ExtOut4, giving six boxes per mode and 24 in all.
                    if (i <= 2)
                    {
                        // Find(...)[0] and the ComboBox cast need exactly such a control to exist.
                        // If the name is missing, indexing the empty result throws, and a control
                        // of another type fails the cast.
                        SetComboListValue((ComboBox)Controls.Find("ddl_M_Mode_" + mode + "_ExtIn" + i, true)[0], extIn);
                    }
                    SetComboListValue((ComboBox)Controls.Find("ddl_M_Mode_" + mode + "_ExtOut" + i, true)[0], extOut);
                }
            }
            // Nine lock-key boxes are filled, named by appending the key to "ddl_M_LockKey_Lock",
            // as in ddl_M_LockKey_LockAll. Each takes the same LockKeyList.
            foreach (string key in new string[] { "All", "Off", "Zero", "Tare", "Print", "Mode", "Unit", "Menu", "Soft" })
            {
                SetComboListValue((ComboBox)Controls.Find("ddl_M_LockKey_Lock" + key, true)[0], DDLItems.LockKeyList);
            }
            // The seven supervisor-authority boxes are filled from the same LockKeyList as the
            // lock keys, by name, as in ddl_M_User_SA_Calibration.
            foreach (string area in new string[] { "Maintenance", "Library", "Memory", "Communication", "Setup", "DateTime", "Calibration" })
            {
                SetComboListValue((ComboBox)Controls.Find("ddl_M_User_SA_" + area, true)[0], DDLItems.LockKeyList);
            }
            // The 50 field boxes ddl_P1_Field1 to ddl_P1_Field50 all take EditFieldList. They
            // match the 50 field labels captioned from EditTemplateList above.
            for (int i = 1; i <= 50; i++)
            {
                SetComboListValue((ComboBox)Controls.Find("ddl_P1_Field" + i, true)[0], DDLItems.EditFieldList);
            }
        }

        /// <summary>
        /// Sets the text of the control of that name, where the screen has one.
        /// </summary>
        private void Caption(string name, string text)
        {
            // With searchAllChildren set to true, Find also searches nested containers such as tab
            // pages and group boxes. A name with no match gives an empty array, so the loop sets
            // nothing. If several controls share the name, each one gets the text.
            foreach (Control control in Controls.Find(name, true))
            {
                control.Text = text;
            }
        }
    }
}
