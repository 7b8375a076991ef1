namespace T52Mate
{
    /// <summary>
    /// Codes the screens pass to Balance and TcpBalance, and the defaults the Reset methods put
    /// on screen.
    /// </summary>
    public partial class MainFrame
    {
        /// <summary>
        /// Balance.ReadType codes, as the end of a read list handles them.
        /// </summary>
        internal enum EQueryType
        {
            Library1 = 1,
            Library2 = 2,
            Library3 = 3,
            Library4 = 4,
            Library5 = 5,
            Menu = 6,
            Print = 7,
            Editable = 8
        }

        /// <summary>
        /// Alibi and editable memory read commands.
        /// </summary>
        private static class Command
        {
            public const string RDAI = "RDAI";
            public const string RDAD = "RDAD";
            public const string RDMemIdx = "RDMemIdx";
        }

        /// <summary>
        /// Balance.CommandListType codes: 1 reads (each reply is kept), 2 writes.
        /// </summary>
        private static class TCommandListType
        {
            public const int Read = 1;
            public const int Write = 2;
        }

        private static class BalanceCommand
        {
            public const int ReadType_Immediate = TCommandListType.Read;
        }

        /// <summary>
        /// Write types passed to Admin_Check_OP: 1 is the menu write and
        /// Constant.OperationType.Library3 the check library write.
        /// </summary>
        private enum AdminOp
        {
            Write_P1 = 2
        }

        #region Reset defaults
        // Each value is the index that SetScreenValue selects in the matching list, which follows
        // the order of the T52MenuUtil.TID_* option enum the balance uses for that setting; for
        // a check box 1 is on and 0 off.

        private enum CapaUnit { g = 0 }                     // TID_CapUnit: TID_Gram
        private enum WeighingRange { Single = 0 }           // TID_Range: TID_Single
        private enum PowerOnZero { On = 1 }
        private enum PowerOnUnit { Current = 0 }            // TID_PowerOnUnit: TID_POWERUNIT_AUTO
        private enum KeepBeep { On = 1 }
        private enum BeepVolume { Middle = 1 }              // TID_BeepVolume: TID_Beep_HIGH
        private enum TransationCounter { On = 1 }
        private enum Password { Off = 0 }

        private enum Stability { Normal = 1 }               // TID_Stability: TID_STBLRNG_1D
        private enum InitalZeroSetting                      // TID_ZeroRange
        {
            MinusOnly = 0,                                  // TID_ZERORANGE_2, the legal-for-trade range
            Center = 1                                      // TID_ZERORANGE_100
        }
        private enum FilterLevel { Normal = 1 }             // TID_FilterLevel: TID_AVGLEV_MED
        private enum AccuracyAZT { T10Digit = 2 }           // TID_AZT: TID_AZT_1D
        private enum Backlight { On = 5 }                   // TID_Backlight: TID_TIME_AlwaysOn
        private enum Brightness { Normal = 1 }              // TID_Brightness: TID_BackLightMedium
        private enum Screensaver { On = 1 }                 // TID_ScreenSaver: TID_TIME_5min
        private enum AutoOff { Disable = 0 }                // TID_AutoOff: TID_TIME_Off
        private enum Contrast { Normal = 2 }                // TID_AdjustContrast: TID_CONTRAST_3

        private enum Weight { On = 1 }
        private enum Counting { On = 1 }
        private enum Check { On = 1 }
        private enum Percentage { On = 1 }
        private enum Dynamic { On = 1 }
        private enum ExtInWeighing { Nil = 0 }              // TID_ExtIn_General: TID_SELECT_OFF
        private enum ExtOutWeighing { Nil = 0 }             // TID_ExtOut_General: TID_SELECT_OFF
        private enum ExtInOther { Nil = 0 }                 // TID_ExtIn_*: TID_SELECT_OFF
        private enum ExtOutOther { Nil = 0 }                // TID_ExtOut_*: TID_SELECT_OFF

        private enum WeighingUnit { Off = 0, On = 1 }
        private enum Exponent { x1000 = 6 }                 // TID_Exponent: TID_EXP_3
        private enum LSD { Normal = 1 }                     // TID_LSD: TID_LSD_1

        private enum DateFormat { dd_mm_yyyy = 1 }          // TID_DateFormat: TID_DATEFMT_DMY
        private enum TimeFormat { h_mm_ss = 1 }             // TID_TimeFormat: TID_TIMEFMT_24HR

        private enum Baud { _9600 = 5 }                     // TID_RS232BaudRate: TID_BAUD9600
        private enum Parity { Even = 0 }                    // TID_Parity: TID_7EVEN
        private enum Stop { One = 0 }                       // TID_Stopbits: TID_1BIT
        private enum HandSh { None = 0 }                    // TID_Handshake: TID_HS_NONE

        /// <summary>
        /// AC command letters, stored as letter - 'A' (SetScreenValue2).
        /// </summary>
        private enum AC
        {
            Print = 'P' - 'A',
            Tare = 'T' - 'A',
            Zero = 'Z' - 'A'
        }

        private enum RS232Assignment { On = 0 }             // TID_Assignment: TID_Demand
        private enum RS485Assignment { On = 0 }
        private enum EthernetAssignment { On = 0 }
        private enum WIFIAssignment { On = 0 }
        private enum StableWeightOnly { Off = 0, On = 1 }
        private enum RS232Mode { Simple = 0 }               // TID_StableMode: TID_WS_LOAD
        private enum PrintOptions { Center = 1 }            // TID_PrintSelect: TID_Printer
        private enum PrintTemplate { Simple01 = 0 }         // TID_PrintTemplate: TID_Simple
        private enum DHCP { On = 1 }

        private enum AnalogSource { Normal = 0 }            // TID_Source: TID_Print_DisplayedWt
        private enum AnalogOutType { _0To5 = 1 }            // TID_OutputType: TID_0_10V, the voltage output
        private enum LockKey { Off = 0 }                    // TID_Enable: TID_SELECT_OFF
        private enum Memory { Card = 1 }                    // TID_Memory: TID_Alibi, the first kept on the card
        #endregion
    }
}
