/*
 * Gives MainFrame's controls their display text from the UserMessage texts, then loads its
 * drop-down lists. It all happens in one method, in a fixed order. First the caption is set
 * through SetCaption. Next the side menu, each tab's cover bar, the setup-menu pages, the library
 * grid headers and the print-format page get their Text or HeaderText. Then DDLItems.Initialize
 * and SetPowerOnUnitList run before any combo box is filled from a DDLItems list. Last, the six
 * library screens are redrawn from m_lstLibraryForLanguage and the print-format combos are filled.
 */
using R71Mate.Entities;
using R71Mate.UserMessages;
using System;
using System.Windows.Forms;
namespace R71Mate{
    /// <summary>
    /// MainFrame.cs
    /// </summary>
    public partial class MainFrame : Form{
     
        /// <summary>
        /// InitilaizeMessage
        /// </summary>
        private void InitializeMessage(){
            //Title
            this.SetCaption();
            

            //Side Bar Menu
            this.mi_System.Text = UserMessage.I00101;
            // Each item is tied to its text by key, not by position. Swapping these lines changes
            // nothing; only the key each item reads decides what it shows.
            this.mi_Connection.Text = UserMessage.I00104;
            this.mi_Exit.Text = UserMessage.I00103;
            this.mi_Setting.Text = UserMessage.I00102;
            // Every Text in this method is read from UserMessage at the moment the method runs.
            // Calling it again therefore rewrites this item and every other control below with the
            // texts current at that time.
            this.mi_Language.Text = UserMessage.I00112;

            //Cover
            this.lbl_M_SerialNumber.Text = UserMessage.I00113;
            // Eight cover bars read the same key, I00113, for their serial-number label: M, L, L2
            // through L6 and P1. The Library 7 bar gets the same key further down, so one message
            // text labels all nine.
            this.lbl_L_SerialNumber.Text = UserMessage.I00113;
            this.lbl_L2_SerialNumber.Text = UserMessage.I00113;
            this.lbl_L3_SerialNumber.Text = UserMessage.I00113;
            this.lbl_L4_SerialNumber.Text = UserMessage.I00113;
            this.lbl_L5_SerialNumber.Text = UserMessage.I00113;
            this.lbl_L6_SerialNumber.Text = UserMessage.I00113;
            this.lbl_P1_SerialNumber.Text = UserMessage.I00113;
            // The menu cover's model label and its Import, Export, Read and Write buttons use
            // I00105 and I00107 through I00110. Each library and print cover below repeats exactly
            // this key set, so a new cover bar looks the same only if it reads the same five keys.
            this.lbl_M_ModelNumber.Text = UserMessage.I00105;
            this.btn_M_Import.Text = UserMessage.I00107;
            this.btn_M_Export.Text = UserMessage.I00108;
            this.btn_M_Read.Text = UserMessage.I00109;
            this.btn_M_Write.Text = UserMessage.I00110;

            // I00111 labels ten reset buttons on the menu side: the cover's own, plus one each for
            // Setup, Readout, Mode, Unit, GMP and COM1 through COM4. The print cover's reset gets
            // the same key at the end of this block. No library cover's reset button is given a
            // text in this method.
            this.btn_M_Reset.Text = UserMessage.I00111;
            this.btn_M_Setup_Reset.Text = UserMessage.I00111;
            this.btn_M_Readout_Reset.Text = UserMessage.I00111;
            this.btn_M_Mode_Reset.Text = UserMessage.I00111;
            this.btn_M_Unit_Reset.Text = UserMessage.I00111;
            this.btn_M_GMP_Reset.Text = UserMessage.I00111;
            this.btn_M_COM1_Reset.Text = UserMessage.I00111;
            this.btn_M_COM2_Reset.Text = UserMessage.I00111;
            this.btn_M_COM3_Reset.Text = UserMessage.I00111;
            this.btn_M_COM4_Reset.Text = UserMessage.I00111;
            // From here, each of the covers for L and L2 through L6 gets only the model label and
            // four button texts. No serial or reset text is set in these short blocks, because the
            // serial labels were set above.
            this.lbl_L_ModelNumber.Text = UserMessage.I00105;
            this.btn_L_Import.Text = UserMessage.I00107;
            this.btn_L_Export.Text = UserMessage.I00108;
            this.btn_L_Read.Text = UserMessage.I00109;
            this.btn_L_Write.Text = UserMessage.I00110;

            this.lbl_L2_ModelNumber.Text = UserMessage.I00105;
            this.btn_L2_Import.Text = UserMessage.I00107;
            this.btn_L2_Export.Text = UserMessage.I00108;
            this.btn_L2_Read.Text = UserMessage.I00109;
            this.btn_L2_Write.Text = UserMessage.I00110;

            this.lbl_L3_ModelNumber.Text = UserMessage.I00105;
            this.btn_L3_Import.Text = UserMessage.I00107;
            this.btn_L3_Export.Text = UserMessage.I00108;
            this.btn_L3_Read.Text = UserMessage.I00109;
            this.btn_L3_Write.Text = UserMessage.I00110;

            this.lbl_L4_ModelNumber.Text = UserMessage.I00105;
            this.btn_L4_Import.Text = UserMessage.I00107;
            this.btn_L4_Export.Text = UserMessage.I00108;
            this.btn_L4_Read.Text = UserMessage.I00109;
            this.btn_L4_Write.Text = UserMessage.I00110;

            this.lbl_L5_ModelNumber.Text = UserMessage.I00105;
            this.btn_L5_Import.Text = UserMessage.I00107;
            this.btn_L5_Export.Text = UserMessage.I00108;
            this.btn_L5_Read.Text = UserMessage.I00109;
            this.btn_L5_Write.Text = UserMessage.I00110;

            this.lbl_L6_ModelNumber.Text = UserMessage.I00105;
            this.btn_L6_Import.Text = UserMessage.I00107;
            this.btn_L6_Export.Text = UserMessage.I00108;
            this.btn_L6_Read.Text = UserMessage.I00109;
            this.btn_L6_Write.Text = UserMessage.I00110;

            this.lbl_P1_ModelNumber.Text = UserMessage.I00105;
            this.btn_P1_Import.Text = UserMessage.I00107;
            this.btn_P1_Export.Text = UserMessage.I00108;
            this.btn_P1_Read.Text = UserMessage.I00109;
            this.btn_P1_Write.Text = UserMessage.I00110;
            // The print-format cover is the only cover after the menu one whose reset button is
            // labelled here, again with I00111.
            this.btn_P1_Reset.Text = UserMessage.I00111;

            //TabPage
            this.tp_Menu.Text = UserMessage.I00201;
            // The tab keys do not follow tab order. Library 6 and 7 read I00210 and I00211, while
            // the print tab in between reads I00207, so matching a tab to its key means reading
            // the assignment, not counting.
            this.tp_Library1.Text = UserMessage.I00202;
            this.tp_Library2.Text = UserMessage.I00203;
            this.tp_Library3.Text = UserMessage.I00204;
            this.tp_Library4.Text = UserMessage.I00205;
            this.tp_Library5.Text = UserMessage.I00206;
            this.tp_Library6.Text = UserMessage.I00210;
            this.tp_Library7.Text = UserMessage.I00211;
            this.tp_Print1.Text = UserMessage.I00207;

            //Setup Menu UI 
            this.lbl_M_CoverInformation.Text = UserMessage.A01002;
            // These two labels head the setup-menu page. They are set apart from the calibration
            // and later regions, which label the controls inside that page.
            this.lbl_M_MenuFile.Text = UserMessage.A02001;

            #region Calibration
            //Geographic Adjustment
            this.lbl_M_Cal_GeoAdjust.Text = UserMessage.A03001;
            // The auto-calibration check box and its adjustment label read separate keys, A03002
            // and A03003, so their texts can differ even though they sit together.
            this.chk_M_Cal_AutoCal.Text = UserMessage.A03002;
            this.lbl_M_Cal_AutoCalAdjust.Text = UserMessage.A03003;
            #endregion

            #region Setup
            //Setup
            this.chk_M_Setup_AuxiliaryDisplay.Text = UserMessage.A04001;
            this.lbl_M_Setup_Language.Text = UserMessage.A04002;
            this.lbl_M_Setup_PowerOnUnit.Text = UserMessage.A04003;
            // PowerOnZero reads A04012, and IOType further down reads A04013, so the keys are not
            // in line order. A control's key has to be looked up, not inferred from its
            // neighbours.
            this.chk_M_Setup_PowerOnZero.Text = UserMessage.A04012;
            this.chk_M_Setup_KeepBeep.Text = UserMessage.A04004;
            this.lbl_M_Setup_ExpandDisplay.Text = UserMessage.A04005;
            this.lbl_M_Setup_BarcodeRule.Text = UserMessage.A04006;
            this.chk_M_Setup_Match1.Text = UserMessage.A04007;
            this.chk_M_Setup_Match2.Text = UserMessage.A04008;
            this.lbl_M_Setup_Capacity2.Text = UserMessage.A04009;
            this.lbl_M_Setup_Capacity2Unit.Text = UserMessage.A04010;
            this.lbl_M_Setup_Graduation2.Text = UserMessage.A04011;
            this.lbl_M_Setup_IOType.Text = UserMessage.A04013;
            #endregion

            #region Readout
            //Readout
            this.lbl_M_Readout_Stability.Text = UserMessage.A05001;
            // Only labels are set for the Readout page here. The stability, zero range, filter
            // level and AZT combos get their lists later, in the DDL Update region. Brightness,
            // auto-dim and auto-sleep get a label but no list from this method.
            this.lbl_M_Readout_ZeroRange.Text = UserMessage.A05002;
            this.lbl_M_Readout_FilterLevel.Text =UserMessage.A05003 ;
            this.lbl_M_Readout_AZT.Text = UserMessage.A05004;
            this.lbl_M_Readout_Brightness.Text = UserMessage.A05005;
            this.lbl_M_Readout_AutoDim.Text = UserMessage.A05006;
            this.lbl_M_Readout_AutoSleep.Text = UserMessage.A05007;

            #endregion

            #region Mode
              //Mode 
            this.chk_M_Mode_Weighing.Text = UserMessage.A06001;
            this.chk_M_Mode_Counting.Text = UserMessage.A06002;
            this.chk_M_Mode_CheckWeigh.Text = UserMessage.A06003;
            this.chk_M_Mode_Formulation.Text = UserMessage.A06004;
            this.chk_M_Mode_Filling.Text = UserMessage.A06005;
            this.chk_M_Mode_Dynamic.Text = UserMessage.A06006;
            this.chk_M_Mode_Percent.Text = UserMessage.A06007;
            this.chk_M_Mode_Density.Text = UserMessage.A06008;
            this.chk_M_Mode_Differential.Text = UserMessage.A06009;
            // Sieve reads A06016, after the ext-in/out keys A06010 to A06015 that follow. So the
            // mode check boxes are A06001 to A06009 plus A06016.
            this.chk_M_Mode_Sieve.Text = UserMessage.A06016;

            
            // One set of six ext-in/out labels serves the Mode page. The per-mode combos beside
            // them are filled later, but only for six modes: Weighing, Counting, CheckWeigh,
            // Formulation, Filling and Dynamic. Percent, Density, Differential and Sieve get a
            // check box here but no ext combo list.
            this.lbl_M_Mode_ExtIn1.Text = UserMessage.A06010; 
            this.lbl_M_Mode_ExtIn2.Text = UserMessage.A06011;
            this.lbl_M_Mode_ExtOut1.Text = UserMessage.A06012; 
            this.lbl_M_Mode_ExtOut2.Text = UserMessage.A06013;
            this.lbl_M_Mode_ExtOut3.Text = UserMessage.A06014; 
            this.lbl_M_Mode_ExtOut4.Text = UserMessage.A06015;
            #endregion

            #region Unit
            //Unit 
            this.chk_M_Unit_Kilogram.Text = UserMessage.A07001;
            this.chk_M_Unit_Pound.Text = UserMessage.A07002;
            this.chk_M_Unit_Gram.Text = UserMessage.A07003;
            this.chk_M_Unit_Ounce.Text = UserMessage.A07004;
            this.chk_M_Unit_PoundOunce.Text = UserMessage.A07005;
            this.chk_M_Unit_CustomUnit.Text = UserMessage.A07006;
            // The custom-unit check box and its group box share A07006, so both show the same
            // text. Changing that one message changes both.
            this.grp_M_Unit_CustomUnit.Text = UserMessage.A07006;
            this.lbl_M_Unit_UnitName.Text = UserMessage.A07007;
            this.lbl_M_Unit_Factor.Text =UserMessage.A07008;
            this.lbl_M_Unit_Exponent.Text = UserMessage.A07009;
            this.lbl_M_Unit_LSD.Text = UserMessage.A07010;
            #endregion

            #region Good Manufacturing Practices
            //GMP 
            this.lbl_M_GMP_DateFormat.Text = UserMessage.A08001;
            // The GMP date and time format labels have matching combos filled later from
            // DateFormatList and TimeFormatList. The print-format page reuses those two lists.
            this.lbl_M_GMP_Date.Text = UserMessage.A08002;
            this.lbl_M_GMP_TimeFormat.Text = UserMessage.A08003;
            this.lbl_M_GMP_Time.Text = UserMessage.A08004;
            this.lbl_M_GMP_ProjectID.Text = UserMessage.A08005;
            this.lbl_M_GMP_ScaleID.Text = UserMessage.A08006;
            #endregion

            #region Communication
            //COM1
            this.grp_M_COM1_Configuration.Text = UserMessage.A09058;
            // COM1 through COM4 each give their configuration and print-setup groups the same two
            // keys, A09058 and A09059. The four port blocks below follow one pattern, with the
            // differences noted where they occur.
            this.grp_M_COM1_PrintSetup.Text = UserMessage.A09059;

            // Only the COM1 and COM3 print setups get a print-options label here. They are also
            // the only two whose print-options combo is filled in the DDL Update region.
            this.lbl_M_Print1_PrintOptions.Text = UserMessage.A09057;
            this.lbl_M_Print1_AutoPrint.Text =UserMessage.A09001;
            this.lbl_M_Print1_Interval.Text = UserMessage.A09002;
            this.lbl_M_Print1_WhenStbl.Text = UserMessage.A09003;
            this.lbl_M_Print1_Continuous.Text = UserMessage.A09060;
            this.chk_M_Print1_StableOnly.Text = UserMessage.A09005;
            this.chk_M_Print1_DataTransfer.Text = UserMessage.A09006;
            this.lbl_M_Print1_PrintTemplate.Text = UserMessage.A09007;
            this.lbl_M_Print1_Platform.Text = UserMessage.A09008;
            // The print-calibration label reads A09061. It appears on all four ports, each paired
            // with a combo filled from PrintCalDataList.
            this.lbl_M_Print1_PrintCal.Text = UserMessage.A09061;

            // Baud, parity, stop bits and handshake read A10001 to A10004. COM1, COM2 and COM3 all
            // use these keys, while COM4 shows network fields in their place.
            this.lbl_M_COM1_Baud.Text =UserMessage.A10001 ;
            this.lbl_M_COM1_Parity.Text = UserMessage.A10002;
            this.lbl_M_COM1_Stop.Text =UserMessage.A10003;
            this.lbl_M_COM1_HandSh.Text = UserMessage.A10004;

            // The AC group and its print, tare and zero labels use A10005 to A10008 on all four
            // ports. A text change there shows up on every port page.
            this.grp_M_COM1_AC.Text = UserMessage.A10005;
            this.lbl_M_COM1_AC_Print.Text = UserMessage.A10006;
            this.lbl_M_COM1_AC_Tare.Text =UserMessage.A10007;
            this.lbl_M_COM1_AC_Zero.Text =UserMessage.A10008;


            // Only COM1 has a reference-balance check box set in this method. The COM2 to COM4
            // blocks have no counterpart.
            this.chk_M_Com1_Reference_Balance.Text = UserMessage.A10009;

            //COM2
            this.grp_M_COM2_Configuration.Text = UserMessage.A09058;
            // COM2's print-setup labels match COM1's, except that there is no print-options label,
            // in step with the missing print-options list below.
            this.grp_M_COM2_PrintSetup.Text = UserMessage.A09059;

            this.lbl_M_Print2_AutoPrint.Text = UserMessage.A09001;
            this.lbl_M_Print2_Interval.Text = UserMessage.A09002;
            this.lbl_M_Print2_WhenStbl.Text = UserMessage.A09003; 
            this.lbl_M_Print2_Continuous.Text = UserMessage.A09060; 
            this.chk_M_Print2_StableOnly.Text = UserMessage.A09005; 
            this.chk_M_Print2_DataTransfer.Text = UserMessage.A09006;
            this.lbl_M_Print2_PrintTemplate.Text = UserMessage.A09007;
            this.lbl_M_Print2_Platform.Text = UserMessage.A09008;
            this.lbl_M_Print2_PrintCal.Text = UserMessage.A09061;

            // COM2 uses the same serial label keys as COM1. Its baud combo, though, is filled from
            // USBBaudRateList rather than RS232BaudRateList.
            this.lbl_M_COM2_Baud.Text = UserMessage.A10001;
            this.lbl_M_COM2_Parity.Text = UserMessage.A10002;
            this.lbl_M_COM2_Stop.Text = UserMessage.A10003;
            this.lbl_M_COM2_HandSh.Text = UserMessage.A10004;

            this.grp_M_COM2_AC.Text = UserMessage.A10005;
            this.lbl_M_COM2_AC_Print.Text = UserMessage.A10006;
            this.lbl_M_COM2_AC_Tare.Text = UserMessage.A10007;
            this.lbl_M_COM2_AC_Zero.Text = UserMessage.A10008;

            //COM3
            this.grp_M_COM3_Configuration.Text = UserMessage.A09058;
            this.grp_M_COM3_PrintSetup.Text = UserMessage.A09059;

            this.lbl_M_Print3_PrintOptions.Text = UserMessage.A09057;
            this.lbl_M_Print3_AutoPrint.Text = UserMessage.A09001;
            this.lbl_M_Print3_Interval.Text = UserMessage.A09002;
            this.lbl_M_Print3_WhenStbl.Text = UserMessage.A09003;
            this.lbl_M_Print3_Continuous.Text = UserMessage.A09060; 
            this.lbl_M_Print3_Platform.Text = UserMessage.A09004;
            this.chk_M_Print3_StableOnly.Text = UserMessage.A09005;
            this.chk_M_Print3_DataTransfer.Text = UserMessage.A09006;
            this.lbl_M_Print3_PrintTemplate.Text = UserMessage.A09007;
            this.lbl_M_Print3_Platform.Text = UserMessage.A09008;
            this.lbl_M_Print3_PrintCal.Text = UserMessage.A09061;

            this.lbl_M_COM3_Baud.Text = UserMessage.A10001;
            this.lbl_M_COM3_Parity.Text = UserMessage.A10002;
            this.lbl_M_COM3_Stop.Text = UserMessage.A10003;
            this.lbl_M_COM3_HandSh.Text = UserMessage.A10004;

            this.grp_M_COM3_AC.Text = UserMessage.A10005;
            this.lbl_M_COM3_AC_Print.Text =UserMessage.A10006;
            this.lbl_M_COM3_AC_Tare.Text = UserMessage.A10007;
            this.lbl_M_COM3_AC_Zero.Text = UserMessage.A10008;

            //COM4
            this.grp_M_COM4_Configuration.Text = UserMessage.A09058;
            this.grp_M_COM4_PrintSetup.Text = UserMessage.A09059;

            this.lbl_M_Print4_AutoPrint.Text = UserMessage.A09001;
            this.lbl_M_Print4_Interval.Text = UserMessage.A09002;
            this.lbl_M_Print4_Continuous.Text =UserMessage.A09060; 
            this.lbl_M_Print4_WhenStbl.Text = UserMessage.A09003;
            this.chk_M_Print4_StableOnly.Text = UserMessage.A09005;
            this.chk_M_Print4_DataTransfer.Text = UserMessage.A09006;
            this.lbl_M_Print4_PrintTemplate.Text =UserMessage.A09007;
            this.lbl_M_Print4_Platform.Text = UserMessage.A09008;
            this.lbl_M_Print4_PrintCal.Text = UserMessage.A09061;

            // In place of serial settings, COM4 labels host name, DHCP, IP address, gateway,
            // subnet mask and the two DNS servers with A12001 to A12007. No baud, parity, stop or
            // handshake list is loaded for COM4 later.
            this.lbl_M_COM4_HostName.Text = UserMessage.A12001;
            this.chk_M_COM4_DHCP.Text = UserMessage.A12002;
            this.lbl_M_COM4_IPAddress.Text = UserMessage.A12003;
            this.lbl_M_COM4_Gateway.Text = UserMessage.A12004;
            this.lbl_M_COM4_SubnetMask.Text = UserMessage.A12005;
            this.lbl_M_COM4_PrimaryDNS.Text = UserMessage.A12006;
            this.lbl_M_COM4_SecondaryDNS.Text = UserMessage.A12007;
            this.grp_M_COM4_AC.Text = UserMessage.A10005;
            this.lbl_M_COM4_AC_Print.Text = UserMessage.A10006;
            this.lbl_M_COM4_AC_Tare.Text = UserMessage.A10007;
            this.lbl_M_COM4_AC_Zero.Text = UserMessage.A10008;

            #endregion

            #region Lock
            //Lock 

            this.lbl_M_LockAll.Text = UserMessage.A15001;
            // Nine lock labels are set. LockAll reads A15001 and LockLib reads A15002, even though
            // LockLib is set last. Each label has a combo filled later from LockKeyList.
            this.lbl_M_LockZero.Text = UserMessage.A15003;
            this.lbl_M_LockPrint.Text = UserMessage.A15004;
            this.lbl_M_LockUnit.Text = UserMessage.A15005;
            this.lbl_M_LockSoft.Text = UserMessage.A15006;
            this.lbl_M_LockMode.Text = UserMessage.A15007;
            this.lbl_M_LockTare.Text = UserMessage.A15008;
            this.lbl_M_LockMenu.Text = UserMessage.A15009;
            this.lbl_M_LockLib.Text = UserMessage.A15002;
            #endregion

            #region User
            //User 
            this.grp_M_User_SupervisorAuthority.Text = UserMessage.A14001;
            // The two User group boxes read A14001 and A14002. The labels inside take keys from
            // several ranges, not only A14.
            this.grp_M_User_PasswordRule.Text = UserMessage.A14002;

            // These labels reuse keys from other ranges (M01001, M01002, M01015, H01005) and add
            // the colon in code. If M01001 held "Calibration", the label would read
            // "Calibration:".
            this.lbl_M_User_SA_Calibration.Text = UserMessage.M01001+":";
            // This label joins two message texts with a slash and ends with a colon. With texts
            // "Date" and "Time", it would read "Date/Time:".
            this.lbl_M_User_SA_DateTime.Text = UserMessage.A09021+"/"+ UserMessage.A09022+":";
            this.lbl_M_User_SA_Setup.Text = UserMessage.M01002+":";
            this.lbl_M_User_SA_Communication.Text = UserMessage.A14006+":";
            this.lbl_M_User_SA_Memory.Text = UserMessage.M01015+":";
            this.lbl_M_User_SA_Library.Text = UserMessage.H01005+":";
            this.lbl_M_User_SA_Maintenance.Text =UserMessage.A14007 +":";

            // The three password-rule labels each pair with a combo filled from a list of its own
            // in the DDL Update region.
            this.lbl_M_User_PR_PasswordNotification.Text = UserMessage.A14003;
            this.lbl_M_User_PR_MinLenght.Text = UserMessage.A14004;
            this.lbl_M_User_PR_Complexity.Text = UserMessage.A14005;

            #endregion

            #region Memory
            // The memory page has only a USB label and a save-to-USB check box to label.
            this.lbl_M_Mem_USB.Text = UserMessage.A13001;
            this.chk_M_Mem_SaveToUSB.Text =UserMessage.A13002;
            #endregion

            #region Tsmi_Clear
            // tsmi_Clear is the one control in this method that reads an E-range key.
            this.tsmi_Clear.Text = UserMessage.E03001;
            #endregion

            //Library UI
            this.lbl_Reading.Text = UserMessage.H00004;
            #region Library 1
            //Parts
            this.lbl_L_LibraryFile.Text = UserMessage.B02001;
            // Grid columns take HeaderText rather than Text. Library 1 has four columns, and their
            // keys B03001 to B03004 recur as the first headers in later libraries.
            this.col_L_Id.HeaderText = UserMessage.B03001;
            this.col_L_Pn.HeaderText = UserMessage.B03002;
            this.col_L_Name.HeaderText = UserMessage.B03003;
            this.col_L_TareWt.HeaderText = UserMessage.B03004;

            #endregion
            #region Library 2
            //A.P.W
            this.lbl_L2_LibraryFile.Text = UserMessage.B02001;
            this.col_L2_Id.HeaderText = UserMessage.B03001;
            this.col_L2_Pn.HeaderText = UserMessage.B03002;
            this.col_L2_Name.HeaderText = UserMessage.B03003;
            this.col_L2_TareWt.HeaderText = UserMessage.B03004;
            // B03005 heads the Apw column in Libraries 2, 3 and 4. A change to that message
            // renames the column in all three grids.
            this.col_L2_Apw.HeaderText = UserMessage.B03005;
            #endregion
            #region Library 3
            //Check Weigh
            this.lbl_L3_LibraryFile.Text = UserMessage.B02001;
            this.col_L3_Id.HeaderText = UserMessage.B03001;
            this.col_L3_Pn.HeaderText = UserMessage.B03002;
            this.col_L3_Name.HeaderText = UserMessage.B03003;
            this.col_L3_Apw.HeaderText = UserMessage.B03005;
            // Library 3's Under and Over columns read B03006 and B03007. TareWt is set last but
            // still uses B03004, as in Libraries 1 and 2.
            this.col_L3_Under.HeaderText = UserMessage.B03006;
            this.col_L3_Over.HeaderText = UserMessage.B03007;
            this.col_L3_TareWt.HeaderText = UserMessage.B03004;
            #endregion
            #region Library 4
            //Target
            this.lbl_L4_LibraryFile.Text = UserMessage.B02001;
            this.col_L4_Id.HeaderText = UserMessage.B03001;
            this.col_L4_Pn.HeaderText = UserMessage.B03002;
            this.col_L4_Name.HeaderText = UserMessage.B03003;
            this.col_L4_Apw.HeaderText = UserMessage.B03005;
            // Library 4's Target, SP1 and SP2 columns read B03013, B03011 and B03012. Like other
            // places in this method, the key order does not follow column order.
            this.col_L4_Target.HeaderText = UserMessage.B03013;
            this.col_L4_SP1.HeaderText = UserMessage.B03011;
            this.col_L4_SP2.HeaderText = UserMessage.B03012;
            this.col_L4_TareWt.HeaderText = UserMessage.B03004;
            #endregion
            #region Library 5
            //Item
            this.lbl_L5_LibraryFile.Text = UserMessage.B02001;
            this.col_L5_Id.HeaderText = UserMessage.B03001;
            // IdName and Name both read B03003, so Library 5's grid shows two columns with the
            // same header text. Library 6's IdName column reads the same key.
            this.col_L5_IdName.HeaderText = UserMessage.B03003;
            this.col_L5_Item.HeaderText = UserMessage.B03008;
            this.col_L5_Pn.HeaderText = UserMessage.B03002;
            this.col_L5_Name.HeaderText = UserMessage.B03003;
            this.col_L5_Weight.HeaderText = UserMessage.B03009;
            this.col_L5_Tare.HeaderText = UserMessage.B03010;
            // The platform column reads B03023, the highest B-key used in this method.
            this.col_L5_Platform.HeaderText = UserMessage.B03023;
            #endregion
            #region Library 6
            //Conversion 
            this.lbl_L6_LibraryFile.Text = UserMessage.B02001;
            this.col_L6_Id.HeaderText = UserMessage.B03001;
            this.col_L6_IdName.HeaderText = UserMessage.B03003;
            this.col_L6_Item.HeaderText = UserMessage.B03008;
            // Library 6's value, unit, display value, value-in-mm and FM columns use B03014 to
            // B03018. These keys appear in no other grid here.
            this.col_L6_Value.HeaderText = UserMessage.B03014;
            this.col_L6_Unit.HeaderText = UserMessage.B03015;
            this.col_L6_DisplayValue.HeaderText = UserMessage.B03016;
            this.col_L6_ValueInMM.HeaderText = UserMessage.B03017;
            this.col_L6_FM.HeaderText = UserMessage.B03018;
            #endregion
            #region Library 7
            //Barcode ID
            this.lbl_L7_SerialNumber.Text = UserMessage.I00113;
            this.lbl_L7_ModelNumber.Text = UserMessage.I00105;
            this.btn_L7_Import.Text = UserMessage.I00107;
            this.btn_L7_Export.Text = UserMessage.I00108;
            this.btn_L7_Read.Text = UserMessage.I00109;
            this.btn_L7_Write.Text = UserMessage.I00110;

            this.lbl_L7_LibraryFile.Text = UserMessage.B02001;
            this.col_L7_Id.HeaderText = UserMessage.B03001;
            this.col_L7_Name.HeaderText = UserMessage.B03003;
            // Library 7's grid has three columns. Its Role column reads B03019.
            this.col_L7_Role.HeaderText = UserMessage.B03019;
            #endregion
            //Print Format
            #region RS - 232 Data Format
            this.lbl_P1_CoverInformation.Text = UserMessage.C01002;
            // The print-format page header and file label read C01002 and C02001. The
            // edit-template group reuses A09009.
            this.lbl_P1_PrintFile.Text = UserMessage.C02001;
            this.grp_P1_EditTemplate.Text = UserMessage.A09009;
            // Fifty field labels follow, and each lbl_P1_FieldN reads the G300 key with suffix N,
            // then a colon. For example, Field7 reads G30007 followed by ":". A new field label
            // keeps the pattern only if both numbers match.
            this.lbl_P1_Field1.Text = UserMessage.G30001 + ":";
            this.lbl_P1_Field2.Text = UserMessage.G30002 + ":";
            this.lbl_P1_Field3.Text = UserMessage.G30003 + ":";
            this.lbl_P1_Field4.Text = UserMessage.G30004 + ":";
            this.lbl_P1_Field5.Text = UserMessage.G30005 + ":";
            this.lbl_P1_Field6.Text = UserMessage.G30006 + ":";
            this.lbl_P1_Field7.Text = UserMessage.G30007 + ":";
            this.lbl_P1_Field8.Text = UserMessage.G30008 + ":";
            this.lbl_P1_Field9.Text = UserMessage.G30009 + ":";
            this.lbl_P1_Field10.Text = UserMessage.G30010 + ":";
            this.lbl_P1_Field11.Text = UserMessage.G30011 + ":";
            this.lbl_P1_Field12.Text = UserMessage.G30012 + ":";
            this.lbl_P1_Field13.Text = UserMessage.G30013 + ":";
            this.lbl_P1_Field14.Text = UserMessage.G30014 + ":";
            this.lbl_P1_Field15.Text = UserMessage.G30015 + ":";
            this.lbl_P1_Field16.Text = UserMessage.G30016 + ":";
            this.lbl_P1_Field17.Text = UserMessage.G30017 + ":";
            this.lbl_P1_Field18.Text = UserMessage.G30018 + ":";
            this.lbl_P1_Field19.Text = UserMessage.G30019 + ":";
            this.lbl_P1_Field20.Text = UserMessage.G30020 + ":";
            this.lbl_P1_Field21.Text = UserMessage.G30021 + ":";
            this.lbl_P1_Field22.Text = UserMessage.G30022 + ":";
            this.lbl_P1_Field23.Text = UserMessage.G30023 + ":";
            this.lbl_P1_Field24.Text = UserMessage.G30024 + ":";
            this.lbl_P1_Field25.Text = UserMessage.G30025 + ":";
            this.lbl_P1_Field26.Text = UserMessage.G30026 + ":";
            this.lbl_P1_Field27.Text = UserMessage.G30027 + ":";
            this.lbl_P1_Field28.Text = UserMessage.G30028 + ":";
            this.lbl_P1_Field29.Text = UserMessage.G30029 + ":";
            this.lbl_P1_Field30.Text = UserMessage.G30030 + ":";
            this.lbl_P1_Field31.Text = UserMessage.G30031 + ":";
            this.lbl_P1_Field32.Text = UserMessage.G30032 + ":";
            this.lbl_P1_Field33.Text = UserMessage.G30033 + ":";
            this.lbl_P1_Field34.Text = UserMessage.G30034 + ":";
            this.lbl_P1_Field35.Text = UserMessage.G30035 + ":";
            this.lbl_P1_Field36.Text = UserMessage.G30036 + ":";
            this.lbl_P1_Field37.Text = UserMessage.G30037 + ":";
            this.lbl_P1_Field38.Text = UserMessage.G30038 + ":";
            this.lbl_P1_Field39.Text = UserMessage.G30039 + ":";
            this.lbl_P1_Field40.Text = UserMessage.G30040 + ":";
            this.lbl_P1_Field41.Text = UserMessage.G30041 + ":";
            this.lbl_P1_Field42.Text = UserMessage.G30042 + ":";
            this.lbl_P1_Field43.Text = UserMessage.G30043 + ":";
            this.lbl_P1_Field44.Text = UserMessage.G30044 + ":";
            this.lbl_P1_Field45.Text = UserMessage.G30045 + ":";
            this.lbl_P1_Field46.Text = UserMessage.G30046 + ":";
            this.lbl_P1_Field47.Text = UserMessage.G30047 + ":";
            this.lbl_P1_Field48.Text = UserMessage.G30048 + ":";
            this.lbl_P1_Field49.Text = UserMessage.G30049 + ":";
            this.lbl_P1_Field50.Text = UserMessage.G30050 + ":";
            // The print-template label reuses A09007, the same key as the COM1 to COM4
            // print-template labels. The template combo below also shares PrintTemplateList with
            // those ports.
            this.grp_P1_Layout.Text = UserMessage.C03002;
            this.lbl_P1_PrintTemplate.Text = UserMessage.A09007;
            #endregion

            #region DDL Update
            
            // Initialize runs after every text assignment and before SetPowerOnUnitList. It also
            // comes before the first DDLItems list is read, so whatever it prepares is in place
            // for every SetComboListValue call that follows.
            DDLItems.Initialize();
            // SetPowerOnUnitList runs between Initialize and the PowerOnUnit combo, which reads
            // DDLItems.PowerOnUnitList a few lines below. Moving either call after that combo
            // would change what order the list is read in.
            SetPowerOnUnitList();
            

            // The six Setup combos are each filled from a list of their own. Auxiliary display,
            // power-on zero and keep-beep are check boxes and need no list.
            SetComboListValue(this.ddl_M_Setup_Language, DDLItems.LanguageList);
            SetComboListValue(this.ddl_M_Setup_PowerOnUnit, DDLItems.PowerOnUnitList);
            SetComboListValue(this.ddl_M_Setup_Capacity2Unit, DDLItems.Capacity2UnitList);
            SetComboListValue(this.ddl_M_Setup_Graduation2, DDLItems.Graduation2List);
            SetComboListValue(this.ddl_M_Setup_ExpandDisplay, DDLItems.ExpandDisplayList);
            SetComboListValue(this.ddl_M_Setup_IOType, DDLItems.IOTypeList);

            // Four Readout combos get lists. The brightness, auto-dim and auto-sleep controls
            // labelled above are not filled in this method.
            SetComboListValue(this.ddl_M_Readout_Stability, DDLItems.StabilityList);
            SetComboListValue(this.ddl_M_Readout_ZeroRange, DDLItems.ZeroRangeList);
            SetComboListValue(this.ddl_M_Readout_FilterLevel, DDLItems.FilterLevelList);
            SetComboListValue(this.ddl_M_Readout_AZT, DDLItems.AZTList);

            SetComboListValue(this.ddl_M_Unit_Exponent,DDLItems.ExponentList);
            SetComboListValue(this.ddl_M_Unit_LSD, DDLItems.LSDList);

            // The GMP date and time format combos read the same two lists that the print-format
            // page's date and time combos read at the end of this method.
            SetComboListValue(this.ddl_M_GMP_DateFormat, DDLItems.DateFormatList);
            SetComboListValue(this.ddl_M_GMP_TimeFormat, DDLItems.TimeFormatList);

            // COM1's print block is the first of four. Each port gets AutoPrint, WhenStbl,
            // Continuous, PrintTemplate, Platform and PrintCal lists, and only COM1 and COM3 also
            // get PrintOptions.
            SetComboListValue(this.ddl_M_Print1_PrintOptions, DDLItems.PrintOptionsList);
            SetComboListValue(this.ddl_M_Print1_AutoPrint, DDLItems.AutoPrintList);
            SetComboListValue(this.ddl_M_Print1_WhenStbl, DDLItems.WhenStblList);
            SetComboListValue(this.ddl_M_Print1_Continuous, DDLItems.ContinousList);

            SetComboListValue(this.ddl_M_Print1_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(this.ddl_M_Print1_Platform, DDLItems.PlatformList);
            SetComboListValue(this.ddl_M_Print1_PrintCal, DDLItems.PrintCalDataList);

            // COM1 and COM3 take their baud list from RS232BaudRateList. Parity, stop bits and
            // handshake use the same three lists on COM1, COM2 and COM3.
            SetComboListValue(this.ddl_M_COM1_Baud, DDLItems.RS232BaudRateList);
            SetComboListValue(this.ddl_M_COM1_Parity, DDLItems.ParityDataList);
            SetComboListValue(this.ddl_M_COM1_Stop, DDLItems.StopBitsList);
            SetComboListValue(this.ddl_M_COM1_HandSh, DDLItems.HandshakeList);

            SetComboListValue(this.ddl_M_Print2_AutoPrint, DDLItems.AutoPrintList);
            SetComboListValue(this.ddl_M_Print2_WhenStbl, DDLItems.WhenStblList);
            SetComboListValue(this.ddl_M_Print2_Continuous, DDLItems.ContinousList);
            SetComboListValue(this.ddl_M_Print2_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(this.ddl_M_Print2_Platform, DDLItems.PlatformList);
            SetComboListValue(this.ddl_M_Print2_PrintCal, DDLItems.PrintCalDataList);

            // COM2 is the only port whose baud combo reads USBBaudRateList. Its parity, stop and
            // handshake lists are the same as COM1's.
            SetComboListValue(this.ddl_M_COM2_Baud, DDLItems.USBBaudRateList);
            SetComboListValue(this.ddl_M_COM2_Parity, DDLItems.ParityDataList);
            SetComboListValue(this.ddl_M_COM2_Stop, DDLItems.StopBitsList);
            SetComboListValue(this.ddl_M_COM2_HandSh, DDLItems.HandshakeList);

            SetComboListValue(this.ddl_M_Print3_PrintOptions, DDLItems.PrintOptionsList);
            SetComboListValue(this.ddl_M_Print3_AutoPrint, DDLItems.AutoPrintList);
            SetComboListValue(this.ddl_M_Print3_WhenStbl, DDLItems.WhenStblList);
            SetComboListValue(this.ddl_M_Print3_Continuous, DDLItems.ContinousList);
            SetComboListValue(this.ddl_M_Print3_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(this.ddl_M_Print3_Platform, DDLItems.PlatformList);
            SetComboListValue(this.ddl_M_Print3_PrintCal, DDLItems.PrintCalDataList);

            SetComboListValue(this.ddl_M_COM3_Baud, DDLItems.RS232BaudRateList);
            SetComboListValue(this.ddl_M_COM3_Parity, DDLItems.ParityDataList);
            SetComboListValue(this.ddl_M_COM3_Stop, DDLItems.StopBitsList);
            SetComboListValue(this.ddl_M_COM3_HandSh, DDLItems.HandshakeList);

            // COM4 gets only print-setup lists. Its serial-settings controls are replaced by the
            // network fields labelled above.
            SetComboListValue(this.ddl_M_Print4_AutoPrint, DDLItems.AutoPrintList);
            SetComboListValue(this.ddl_M_Print4_WhenStbl, DDLItems.WhenStblList);
            SetComboListValue(this.ddl_M_Print4_Continuous, DDLItems.ContinousList);
            SetComboListValue(this.ddl_M_Print4_PrintTemplate, DDLItems.PrintTemplateList);
            SetComboListValue(this.ddl_M_Print4_Platform, DDLItems.PlatformList);
            SetComboListValue(this.ddl_M_Print4_PrintCal, DDLItems.PrintCalDataList);

            //Mode 
            SetComboListValue(this.ddl_M_Mode_Weighing_ExtIn1, DDLItems.WeighingExtInList);
            SetComboListValue(this.ddl_M_Mode_Weighing_ExtIn2, DDLItems.WeighingExtInList);
            SetComboListValue(this.ddl_M_Mode_Weighing_ExtOut1, DDLItems.WeighingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Weighing_ExtOut2, DDLItems.WeighingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Weighing_ExtOut3, DDLItems.WeighingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Weighing_ExtOut4, DDLItems.WeighingExtOutList);

            SetComboListValue(this.ddl_M_Mode_Counting_ExtIn1, DDLItems.CountingExtInList);
            SetComboListValue(this.ddl_M_Mode_Counting_ExtIn2, DDLItems.CountingExtInList);
            SetComboListValue(this.ddl_M_Mode_Counting_ExtOut1, DDLItems.CountingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Counting_ExtOut2, DDLItems.CountingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Counting_ExtOut3, DDLItems.CountingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Counting_ExtOut4, DDLItems.CountingExtOutList);

            SetComboListValue(this.ddl_M_Mode_CheckWeigh_ExtIn1, DDLItems.CheckWeighExtInList);
            SetComboListValue(this.ddl_M_Mode_CheckWeigh_ExtIn2, DDLItems.CheckWeighExtInList);
            SetComboListValue(this.ddl_M_Mode_CheckWeigh_ExtOut1, DDLItems.CheckWeighExtOutList);
            SetComboListValue(this.ddl_M_Mode_CheckWeigh_ExtOut2, DDLItems.CheckWeighExtOutList);
            SetComboListValue(this.ddl_M_Mode_CheckWeigh_ExtOut3, DDLItems.CheckWeighExtOutList);
            SetComboListValue(this.ddl_M_Mode_CheckWeigh_ExtOut4, DDLItems.CheckWeighExtOutList);

            SetComboListValue(this.ddl_M_Mode_Formulation_ExtIn1, DDLItems.FormulationExtInList);
            SetComboListValue(this.ddl_M_Mode_Formulation_ExtIn2, DDLItems.FormulationExtInList);
            SetComboListValue(this.ddl_M_Mode_Formulation_ExtOut1, DDLItems.FormulationExtOutList);
            SetComboListValue(this.ddl_M_Mode_Formulation_ExtOut2, DDLItems.FormulationExtOutList);
            SetComboListValue(this.ddl_M_Mode_Formulation_ExtOut3, DDLItems.FormulationExtOutList);
            SetComboListValue(this.ddl_M_Mode_Formulation_ExtOut4, DDLItems.FormulationExtOutList);

            SetComboListValue(this.ddl_M_Mode_Filling_ExtIn1, DDLItems.FillingExtInList);
            SetComboListValue(this.ddl_M_Mode_Filling_ExtIn2, DDLItems.FillingExtInList);
            SetComboListValue(this.ddl_M_Mode_Filling_ExtOut1, DDLItems.FillingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Filling_ExtOut2, DDLItems.FillingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Filling_ExtOut3, DDLItems.FillingExtOutList);
            SetComboListValue(this.ddl_M_Mode_Filling_ExtOut4, DDLItems.FillingExtOutList);

            SetComboListValue(this.ddl_M_Mode_Dynamic_ExtIn1, DDLItems.DynamicExtInList);
            SetComboListValue(this.ddl_M_Mode_Dynamic_ExtIn2, DDLItems.DynamicExtInList);
            SetComboListValue(this.ddl_M_Mode_Dynamic_ExtOut1, DDLItems.DynamicExtOutList);
            SetComboListValue(this.ddl_M_Mode_Dynamic_ExtOut2, DDLItems.DynamicExtOutList);
            SetComboListValue(this.ddl_M_Mode_Dynamic_ExtOut3, DDLItems.DynamicExtOutList);
            SetComboListValue(this.ddl_M_Mode_Dynamic_ExtOut4, DDLItems.DynamicExtOutList);

            //Lock 
            SetComboListValue(this.ddl_M_LockKey_LockAll, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockZero, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockPrint, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockUnit, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockSoft, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockMode, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockTare, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockMenu, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_LockKey_LockLib, DDLItems.LockKeyList);

            //SupervisorAuthority
            SetComboListValue(this.ddl_M_User_SA_Calibration, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_User_SA_DateTime, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_User_SA_Setup, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_User_SA_Communication, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_User_SA_Memory, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_User_SA_Library, DDLItems.LockKeyList);
            SetComboListValue(this.ddl_M_User_SA_Maintenance, DDLItems.LockKeyList);

            ////PasswordRule
            SetComboListValue(this.ddl_M_User_PR_PasswordNotification, DDLItems.UserPasswordNotificationList);
            SetComboListValue(this.ddl_M_User_PR_MinLenght, DDLItems.UserMinLengthList);
            SetComboListValue(this.ddl_M_User_PR_Complexity, DDLItems.UserComplexityList);

            // The six library screens are redrawn with the same m_lstLibraryForLanguage field.
            // This happens after Initialize and the combo loads, and before the print-format page
            // is filled.
            LibraryList2P1Screen(m_lstLibraryForLanguage);
            LibraryList2P2Screen(m_lstLibraryForLanguage);
            LibraryList2P3Screen(m_lstLibraryForLanguage);
            LibraryList2P4Screen(m_lstLibraryForLanguage);
            LibraryList2P5Screen(m_lstLibraryForLanguage);
            LibraryList2P6Screen(m_lstLibraryForLanguage);

            //RS-232 Data Format UI
            SetComboListValue(this.ddl_P1_PrintTemplate, DDLItems.PrintTemplateList);

            // Controls holds only the panel's direct children. A ComboBox placed straight on
            // pan_P1_EditTemplate is filled here without being named, while one inside a nested
            // container on the panel is not.
            foreach (Control control in pan_P1_EditTemplate.Controls)
            {
                // The type test skips labels and other non-combo children. Any ComboBox subclass
                // also matches and receives EditFieldList.
                if (control is ComboBox)
                    SetComboListValue((ComboBox)control, DDLItems.EditFieldList);
            }

            // The print-format date and time combos are filled after the edit-template loop, from
            // the same lists as the GMP page's format combos.
            SetComboListValue(this.ddl_P1_DateFormat, DDLItems.DateFormatList);
            SetComboListValue(this.ddl_P1_TimeFormat, DDLItems.TimeFormatList);

            #endregion

        }

    }
}
