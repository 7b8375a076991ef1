/*
 * Holds the program's fixed tables and numeric codes in one static class. It has a sieve table
 * that pairs each sieve label and unit with its opening in millimetres and its display text. It
 * also has the section and key names used with the settings file, library size limits, and small
 * integer codes for recipe modes, connection kinds, command list kinds, log levels and progress
 * bar ids. Everything is static, so any part of the program reads the same values without creating
 * an object. Several groups give two names to one value, so code using either name behaves the
 * same.
 */
using System;

namespace R71Mate.Constants
{
    #region Constant
    public static class Constant
    {
        #region Configuration Struct
        /// <summary>
        /// Unit tag for a sieve entry. Only UNDEFINED has an explicit value, so MM, INCH, NO and CM
        /// take 1, 2, 3 and 4 by position. Inserting or reordering members changes the numbers of
        /// every member after the change.
        /// </summary>
        public enum SIEVELIB_tUNIT
        {
            SIEVELIB_UNIT_UNDEFINED = 0,
            SIEVELIB_UNIT_MM,
            SIEVELIB_UNIT_INCH,
            SIEVELIB_UNIT_NO,
            SIEVELIB_UNIT_CM
        }
        /// <summary>
        /// One sieve entry. Value is the label as written in its unit system, with fractions
        /// written without a space, such as "31/2" for three and a half inches. Unit says which
        /// system the label uses. ValueInMM gives the opening as a decimal so sizes can be compared
        /// across units. Display is the text shown, with the inch mark or a leading "#".
        /// </summary>
        public struct SIEVELIB_tSieveTab
        {
            public string Value;
            public SIEVELIB_tUNIT Unit;
            public decimal ValueInMM;
            public string Display;
            
            public SIEVELIB_tSieveTab(string value, SIEVELIB_tUNIT unit, decimal valueInMM, string display)
            {
                Value = value;
                Unit = unit;
                ValueInMM = valueInMM;
                Display = display;
            }
        }

        /// <summary>
        /// These switches are static readonly rather than const, so other assemblies read the value
        /// at run time instead of copying it in when they are built.
        /// </summary>
        public static readonly bool IsLogEncrypt = true;
        public static readonly bool IsTestMenu = false;
        /// <summary>
        /// Entry 0 is the pan, with unit UNDEFINED and size 0. After it come 23 inch sieves, then
        /// the number sieves, in strictly falling ValueInMM from 125 down to 0.020. Value alone is
        /// not unique: "4" and "31/2" each occur as both an inch and a number sieve, so a lookup
        /// needs Value and Unit together. readonly fixes only the array reference, so an element
        /// can still be replaced through its index, and that change would be seen by every reader.
        /// </summary>
        public static readonly SIEVELIB_tSieveTab[] sieveTab = new SIEVELIB_tSieveTab[]{
			new SIEVELIB_tSieveTab("0",		    SIEVELIB_tUNIT.SIEVELIB_UNIT_UNDEFINED, 0M,      "Pan"),
			new SIEVELIB_tSieveTab("5.00",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		125.00M, "5.00\""),
			new SIEVELIB_tSieveTab("4.24",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		106.00M, "4.24\""),
			new SIEVELIB_tSieveTab("4",			SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		100.00M, "4\""   ),
			new SIEVELIB_tSieveTab("31/2",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		90.00M,  "3 1/2\""),
			new SIEVELIB_tSieveTab("3",			SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		75.00M,  "3\""   ),
			new SIEVELIB_tSieveTab("21/2",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		63.00M,  "2 1/2\""),
			new SIEVELIB_tSieveTab("2.12",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		53.00M,  "2.12\""),
			new SIEVELIB_tSieveTab("2",			SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		50.00M,  "2\""   ),
			new SIEVELIB_tSieveTab("13/4",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		45.00M,  "1 3/4\""),
			new SIEVELIB_tSieveTab("11/2",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		37.50M,  "1 1/2\""),
			new SIEVELIB_tSieveTab("11/4",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		31.50M,  "1 1/4\""),
			new SIEVELIB_tSieveTab("1.06",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		26.50M,  "1.06\""),
			new SIEVELIB_tSieveTab("1",			SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		25.00M,  "1\""   ),
			new SIEVELIB_tSieveTab("7/8",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		22.40M,  "7/8\"" ),
			new SIEVELIB_tSieveTab("3/4",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		19.00M,  "3/4\"" ),
			new SIEVELIB_tSieveTab("5/8",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		16.00M,  "5/8\"" ),
			new SIEVELIB_tSieveTab("0.530",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		13.20M,  "0.530\""),
			new SIEVELIB_tSieveTab("1/2",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		12.50M,  "1/2\"" ),
			new SIEVELIB_tSieveTab("7/16",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		11.20M,  "7/16\"" ),
			new SIEVELIB_tSieveTab("3/8",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		9.50M,  "3/8\"" ),
			new SIEVELIB_tSieveTab("5/16",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		8.00M,  "5/16\"" ),
			new SIEVELIB_tSieveTab("0.265",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		6.70M,  "0.265\""),
			new SIEVELIB_tSieveTab("1/4",		SIEVELIB_tUNIT.SIEVELIB_UNIT_INCH,		6.30M,  "1/4\""),
			new SIEVELIB_tSieveTab("31/2",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		5.60M,  "#3 1/2"),
			new SIEVELIB_tSieveTab("4",			SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		4.75M,  "#4"     ),
			new SIEVELIB_tSieveTab("5",			SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		4.00M,  "#5"     ),
			new SIEVELIB_tSieveTab("6",			SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		3.35M,  "#6"     ),
			new SIEVELIB_tSieveTab("7",			SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		2.80M,  "#7"     ),
			new SIEVELIB_tSieveTab("8",			SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		2.36M,  "#8"     ),
			new SIEVELIB_tSieveTab("10",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		2.00M,  "#10"    ),
			new SIEVELIB_tSieveTab("12",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		1.70M,  "#12"    ),
			new SIEVELIB_tSieveTab("14",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		1.40M,  "#14"    ),
			new SIEVELIB_tSieveTab("16",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		1.18M,  "#16"    ),
			new SIEVELIB_tSieveTab("18",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		1.00M,  "#18"    ),
			new SIEVELIB_tSieveTab("20",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.850M,  "#20"    ),
			new SIEVELIB_tSieveTab("25",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.710M,  "#25"    ),
			new SIEVELIB_tSieveTab("30",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.600M,  "#30"    ),
			new SIEVELIB_tSieveTab("35",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.500M,  "#35"    ),
			new SIEVELIB_tSieveTab("40",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.425M,  "#40"    ),
			new SIEVELIB_tSieveTab("45",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.355M,  "#45"    ),
			new SIEVELIB_tSieveTab("50",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.300M,  "#50"    ),
			new SIEVELIB_tSieveTab("60",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.250M,  "#60"    ),
			new SIEVELIB_tSieveTab("70",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.212M,  "#70"    ),
			new SIEVELIB_tSieveTab("80",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.180M,  "#80"    ),
			new SIEVELIB_tSieveTab("100",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.150M,  "#100"    ),
			new SIEVELIB_tSieveTab("120",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.125M,  "#120"    ),
			new SIEVELIB_tSieveTab("140",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.106M,  "#140"    ),
			new SIEVELIB_tSieveTab("170",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.090M,  "#170"    ),
			new SIEVELIB_tSieveTab("200",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.075M,  "#200"    ),
			new SIEVELIB_tSieveTab("230",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.063M,  "#230"    ),
			new SIEVELIB_tSieveTab("270",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.053M,  "#270"    ),
            new SIEVELIB_tSieveTab("325",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.045M,  "#325"    ),
            new SIEVELIB_tSieveTab("400",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.038M,  "#400"    ),
            new SIEVELIB_tSieveTab("450",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.032M,  "#450"    ),
            new SIEVELIB_tSieveTab("500",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.025M,  "#500"    ),
            new SIEVELIB_tSieveTab("635",		SIEVELIB_tUNIT.SIEVELIB_UNIT_NO,		0.020M,  "#635"    )};
        #endregion Configuration Struct

        #region File Section and Key
        /// <summary>
        /// Section
        /// </summary>
        public static class SectionKey
        {
            /// <summary>
            /// Section names in the settings file. Each Key class below lists the keys read inside
            /// the matching section.
            /// </summary>
            public static readonly string Language = "LANGUAGE";
            public static readonly string Connection = "CONNECTION";
            public static readonly string SerialPort = "COM";
            public static readonly string Usb = "USB";
            public static readonly string TcpIp = "TCPIP";
            public static readonly string Log = "LOG";
            public static readonly string File = "R71FILE";
        }

        public static class LanguageKey
        {
            /// <summary>
            /// This key has the same text as its section name, so the language setting is the key
            /// LANGUAGE inside the section LANGUAGE.
            /// </summary>
            public static readonly string Language = "LANGUAGE";
        }

        public static class ConnectionKey
        {
            public static readonly string Type = "TYPE";
        }

        /// <summary>
        /// The serial and USB key sets use identical key names. The two settings stay apart only
        /// because they live in different sections, COM and USB.
        /// </summary>
        public static class SerialPortKey
        {
            public static readonly string Port = "PORT";
            public static readonly string BaudRate = "BAUDRATE";
            public static readonly string DataBits = "DATABITS";
            public static readonly string Parity = "PARITY";
            public static readonly string StopBits = "STOPBITS";
            public static readonly string FlowControl = "FLOWCONTROL";
        }

        public static class UsbKey
        {
            public static readonly string Port = "PORT";
            public static readonly string BaudRate = "BAUDRATE";
            public static readonly string DataBits = "DATABITS";
            public static readonly string Parity = "PARITY";
            public static readonly string StopBits = "STOPBITS";
            public static readonly string FlowControl = "FLOWCONTROL";
        }

        public static class TcpIpKey
        {
            public static readonly string Ip = "IP_ADDRESS";
            public static readonly string Port = "PORT";
        }

        public static class LogKey
        {
            public static readonly string LogFile = "LOG_FILE";
            public static readonly string LogLevel = "LOG_LEVEL";
        }

        public static class FileKey
        {
            public static readonly string MenuFile = "MENU_FILE";
            public static readonly string LibraryFile = "LIBRARY_FILE";
            public static readonly string PrintFile = "PRINT_FILE";
        }
        #endregion

        #region File List
        public static class LibraryNum
        {
            /// <summary>
            /// Fixed library capacities. The formulation and sieve libraries each carry two
            /// separate limits (30 and 100 for formulation, 30 and 10 for sieve). The four 2000
            /// limits are equal but are separate fields, so any one can change without the others.
            /// </summary>
            public static readonly int WeighingNum = 2000;
            public static readonly int CountingNum = 2000;
            public static readonly int CheckNum = 2000;
            public static readonly int Filling = 2000;
            public static readonly int FormulationNum1 = 30;
            public static readonly int FormulationNum2 = 100;
            public static readonly int SieveNum1 = 30;
            public static readonly int SieveNum2 = 10;
            public static readonly int MaxUserNum = 50;
        }
        #endregion

        #region Numbers
        /// <summary>
        /// Library mode (L1 to L6); 2 (counting) is written as a number where it is used.
        /// </summary>
        public static class RecipeMode
        {
            /// <summary>
            /// Values are compared as plain ints, so a mode of 2 in data is valid even though no
            /// member here carries that number.
            /// </summary>
            public const int Weighing = 1;
            public const int PnBatch = 3;
            public const int Filling = 4;
            public const int Formulation = 5;
            public const int Sieve = 6;
        }

        /// <summary>
        /// Connection.ConnectType: 1 RS-232, 2 USB (both through Balance), 3 TCP/IP (TcpBalance).
        /// </summary>
        public static class ConnectType
        {
            /// <summary>
            /// RS232 and Rs232c, USB and Usb, and TCPIP and Tcpip are alias pairs holding the same
            /// values. A change to one must also be made to its twin, or code using the two
            /// spellings will disagree.
            /// </summary>
            public const int RS232 = 1;
            public const int USB = 2;
            public const int TCPIP = 3;
            public const int Rs232c = 1;
            public const int Usb = 2;
            public const int Tcpip = 3;
        }

        public static class ConnectionType
        {
            /// <summary>
            /// Uses the same 1 to 3 numbers as ConnectType, so a ConnectType value can be compared
            /// with these directly.
            /// </summary>
            public const int Balance1 = 1;
            public const int Balance2 = 2;
            public const int TcpBalance = 3;
        }

        /// <summary>
        /// Balance.CommandListType: 1 runs the list as reads, 2 as writes.
        /// </summary>
        public static class CommandListType
        {
            /// <summary>
            /// Library and ReadOperation share 1, and LibraryWrite and SetOperation share 2. Each
            /// pair gives two names to one mode.
            /// </summary>
            public const int Library = 1;
            public const int ReadOperation = 1;
            public const int LibraryWrite = 2;
            public const int SetOperation = 2;
        }

        /// <summary>
        /// Levels for LogFile.Write, which keeps levels up to 2.
        /// </summary>
        public static class LogLevelType
        {
            /// <summary>
            /// Error has the lower number, so a filter that keeps levels up to a threshold keeps
            /// errors whenever it keeps details.
            /// </summary>
            public const int Error = 1;
            public const int Details = 2;
        }

        public static class LogPath
        {
            public const int LogCriticalPath = 1;
        }

        /// <summary>
        /// Filter index of the import dialog: 1 is the library file (.libx).
        /// </summary>
        public static class ImportType
        {
            /// <summary>
            /// The value is the dialog's filter index, which starts at 1, not a zero-based list
            /// index.
            /// </summary>
            public const int QDRAS = 1;
        }

        /// <summary>
        /// Progress bar id for MainFrame.SetWaitingBarId: 0 menu, 1 to 7 the libraries, 8 print.
        /// </summary>
        public static class WaitingBarInfo
        {
            public const int Library1 = 1;
        }
        #endregion
    }
    #endregion
}
