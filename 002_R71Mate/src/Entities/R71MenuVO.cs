/*
 * Gathers the whole device menu into one serializable object. General settings are flat UInt32 and
 * string fields, and owned sub-objects cover ten modes, four print slots and four COM ports, all
 * created as fields initialise. Several numbers are option indexes, as the comments citing
 * R71MenuUtil enum names show. Every numeric field defaults to zero, so any index field starts at
 * the first member of its enum. Each nested object is a separate instance, so editing one print
 * slot or port leaves the others unchanged.
 */
using System;

namespace R71Mate.Entities
{
    [Serializable()]
    public class R71MenuVO
    {
        public R71MenuVO() { }

        #region GMP

        public UInt32 GMP_DateFormat = 0;
        public UInt32 GMP_TimeFormat = 0;

        /// <summary>
        /// Date and time are kept both as text and as DateTime with fixed defaults, and nothing
        /// here keeps each pair in step.
        /// </summary>
        public String GMP_Date = string.Empty;
        public DateTime GMP_Date_DT = new DateTime(2013, 1, 1);
        public string GMP_Time = string.Empty;
        public DateTime GMP_Time_DT = new DateTime(2013, 1, 1, 0, 0, 0);
        public string GMP_ProjectID = string.Empty;
        public string GMP_ScaleID = string.Empty;
        #endregion

        #region Setup
        public UInt32 Setup_AuxiliaryDisplay = 0;
        public UInt32 Setup_Language = 0;
        public UInt32 Setup_PowerOnUnit = 0;
        public UInt32 Setup_KeepBeep = 0;
        public UInt32 Setup_PowerOnZero = 0;
        /// <summary>
        /// The match rules are free text, while Setup_Match1 and Setup_Match2 below are numeric,
        /// and nothing here ties them together.
        /// </summary>
        public String Setup_Match1Rule = string.Empty;
        public String Setup_Match2Rule = string.Empty;
        public UInt32 Setup_ExpandDisplay = 0;

        public UInt32 Setup_Match1 = 0;
        public UInt32 Setup_Match2 = 0;
        public UInt32 Setup_IOType = 0;

        /// <summary>
        /// If read through TID_Capacity2Unit and TID_Graduation2, the default of 0 is TID_Kilogram
        /// and TID_GRAD_000005 respectively.
        /// </summary>
        public UInt32 Setup_Capacity2 = 0;         
        public UInt32 Setup_Capacity2Unit = 0;      
        public UInt32 Setup_Graduation2 = 0;      

        #region  Weighing Mode
        // **** Weighing *****
        public MenuModeVO ModeVO_Weighing = new MenuModeVO();
        #endregion

        #region  Counting Mode
        //Counting
        public MenuModeVO ModeVO_Counting= new MenuModeVO();
        #endregion

        #region  Check Weigh Mode
        //Check Weigh
        public MenuModeVO ModeVO_CheckWeigh = new MenuModeVO();
        #endregion

        #region  Formulation Mode
        //Formulation
        public MenuModeVO ModeVO_Formulation = new MenuModeVO();
        #endregion

        #region  Filling Mode
        //Filling
        public MenuModeVO ModeVO_Filling= new MenuModeVO();
        #endregion

        #region  Dynamic Mode
        //Dynamic
        public MenuModeVO ModeVO_Dynamic= new MenuModeVO();
        #endregion

        #region  Percent Mode
        //Percent
        public MenuModeVO ModeVO_Percent = new MenuModeVO();
        #endregion

        #region  Density Mode
        //Density
        public MenuModeVO ModeVO_Density = new MenuModeVO();
        #endregion

        #region  Differential Mode
        //Differential
        public MenuModeVO ModeVO_Differential = new MenuModeVO();
        #endregion

        #region  Sieve
        //Sieve
        public MenuModeVO ModeVO_Sieve = new MenuModeVO();
        #endregion

        #endregion

        #region Cal
        public UInt32 Cal_GeoAdjust = 0;

        public UInt32 Cal_AutoCal = 0;
        /// <summary>
        /// This is the only signed field in the class, so it alone can hold a negative adjustment.
        /// </summary>
        public Int32 Cal_AutoCalAdjust = 0;
        #endregion


        #region Readout
        public UInt32 Readout_Stability = 0; //stable loading range 0.5d 1d 2d 5d
        public UInt32 Readout_ZeroRange = 0; //0 2%Max 1 10%Max
        public UInt32 Readout_FilterLevel = 0; // 0 low 1 med 2 high
        public UInt32 Readout_AZT = 0;       //Auto Zero 0 off 1 0.5d 2 1d 3 3d
        /// <summary>
        /// Unlike the four fields above, these three have no comment or enum naming their values.
        /// </summary>
        public UInt32 Readout_Brightness = 0;
        public UInt32 Readout_AutoDim = 0;
        public UInt32 Readout_AutoSleep = 0;
        #endregion

        #region Unit
        /// <summary>
        /// There is one number per built-in unit, separate from Setup_PowerOnUnit.
        /// </summary>
        public UInt32 Unit_Kilogram = 0;
        public UInt32 Unit_Pound = 0;
        public UInt32 Unit_Gram = 0;
        public UInt32 Unit_Ounce = 0;
        public UInt32 Unit_PoundOunce = 0;

        public UInt32 Unit_CustomUnit = 0;

        public String Unit_UnitName = string.Empty;

        /// <summary>
        /// The factor is kept as text, and nothing here parses or range-checks it.
        /// </summary>
        public String Unit_Factor = string.Empty;

        /// <summary>
        /// If read through TID_Exponent and TID_LSD, the default of 0 is TID_EXP_M3 and
        /// TID_LSD_HALF, not TID_EXP_0 or a step of one.
        /// </summary>
        public UInt32 Unit_Exponent = 0;
        public UInt32 Unit_LSD = 0;
        #endregion
        #region Print
        #region Print Template 1
        /// <summary>
        /// There are four print slots, each owning six templates, so one instance builds 24
        /// MenuTemplateVO objects of 50 numbers and 20 strings each.
        /// </summary>
        public MenuPrintVO Print1VO = new MenuPrintVO();
        #endregion

        #region Print Template 2
        public MenuPrintVO Print2VO = new MenuPrintVO();
        #endregion

        #region Print Template 3
        public MenuPrintVO Print3VO = new MenuPrintVO();
        #endregion

        #region Print Template 4
        public MenuPrintVO Print4VO = new MenuPrintVO();
        #endregion
        #endregion

        #region COM
        /// <summary>
        /// These are four independent port settings, and their string fields start empty.
        /// </summary>
        public MenuComVO COM1VO = new MenuComVO();
        public MenuComVO COM2VO = new MenuComVO();
        public MenuComVO COM3VO = new MenuComVO();
        public MenuComVO COM4VO = new MenuComVO();
        #endregion

        public UInt32 Memory_Save2USB = 0;

        #region User
        /// <summary>
        /// MenuPrintVO has its own SerialNumber and ModelNumber, and nothing here keeps those
        /// copies and these in step.
        /// </summary>
        public String SerialNumber = string.Empty;

        public String ModelNumber = string.Empty;
        public UInt32 User_SA_Calibration = 0;
        public UInt32 User_SA_DateTime = 0;
        public UInt32 User_SA_Setup = 0;
        public UInt32 User_SA_Communicatino = 0;
        public UInt32 User_SA_Memory = 0;
        public UInt32 User_SA_Library = 0;
        public UInt32 User_SA_Maintenance = 0;

        public UInt32 User_PR_PasswordNotification = 0; //(TID_SELECT_OFF,TID_30_Days,TID_45_Days,TID_90_Days)
        public UInt32 User_PR_MinLength = 0;
        public UInt32 User_PR_Complexity = 0; //(TID_Numeric,TID_AlphaNumeric,TID_MatchCase)

        #endregion



        #region Key Lock
        /// <summary>
        /// There is one UInt32 per key or key group, zero by default, and nothing here relates
        /// LockKey_All to the individual keys.
        /// </summary>
        public UInt32 LockKey_All = 0;
        public UInt32 LockKey_Off = 0;
        public UInt32 LockKey_Zero = 0;
        public UInt32 LockKey_Print = 0;
        public UInt32 LockKey_Unit = 0;
        public UInt32 LockKey_Soft = 0;
        public UInt32 LockKey_Mode = 0;
        public UInt32 LockKey_Tare = 0;
        public UInt32 LockKey_Menu = 0;
        public UInt32 LockKey_Lib = 0;
        #endregion
    }
}
