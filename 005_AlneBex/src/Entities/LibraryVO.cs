using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneBex.Entities
{
    /// <summary>
    /// Library value object class
    /// </summary>
    public class LibraryVO : IComparable
    {
        #region Created Key String for Library Value Object
        /// <summary>
        /// Library User ID ID string
        /// </summary>
        private static readonly string Key_UserId                   = "User ID:";
        /// <summary>
        /// Library Sensor ID string
        /// </summary>
        private static readonly string Key_SensorId                 = "Sensor ID:";
        /// <summary>
        /// Library Time string
        /// </summary>
        private static readonly string Key_Time                     = "Time:";
        /// <summary>
        /// Library Calibration Point string
        /// </summary>
        private static readonly string Key_CalPoint                 = "Point:";
        /// <summary>
        /// Library The voltage measured during a mV/buffer calibration
        /// </summary>
        private static readonly string Key_CalMV                    = "mV:";
        /// <summary>
        /// Library Calibration Temperature
        /// </summary>
        private static readonly string Key_CalTemp                  = "Temp.(°C):";
        /// <summary>
        /// Library pH mV Offset
        /// </summary>
        private static readonly string Key_Offset                   = "Offset(mV):";
        /// <summary>
        /// Library pH Slope
        /// </summary>
        private static readonly string Key_Slope                    = "Slope(%):";
        /// <summary>
        /// Library name of Buffer used in a buffer calibration
        /// </summary>
        private static readonly string Key_CalStandard              = "Standard Buffer:";
        /// <summary>
        /// Library  Cell Constant
        /// </summary>
        private static readonly string Key_CellConstant             = "Cell Constant(/cm):";
        /// <summary>
        /// Library Sample ID string
        /// </summary>
        private static readonly string Key_SampleId                 = "Sample ID:";
        /// <summary>
        /// Library Test Type   (time based or Continuous)
        /// </summary>
        private static readonly string Key_Type                     = "Type:";
        /// <summary>
        /// Library  Test Mode  (compensated or not)
        /// </summary>
        private static readonly string Key_Mode                     = "Mode:";
        /// <summary>
        /// Library Test millvolt Mode Result string
        /// </summary>
        private static readonly string Key_mv                       = "Result(mV):";
        /// <summary>
        /// Library Test pH Mode Result string
        /// </summary>
        private static readonly string Key_pH                       = "Result(pH):";
        /// <summary>
        /// Library temperature compensation (manual or auto)
        /// </summary>
        private static readonly string Key_TCType                   = "TC Type:";
        /// <summary>
        /// Library Unit string
        /// </summary>
        private static readonly string Key_Unit                     = "Unit:";
        /// <summary>
        /// Library  EndPoint
        /// </summary>
        private static readonly string Key_EndPoint                 = "EndPoint:";
        /// <summary>
        /// Library Selected Conductivity Mode
        /// </summary>
        private static readonly string Key_CondMode                 = "Cond Mode:";
        /// <summary>
        /// Library Selected Decimal Conductivity Mode
        /// </summary>
        private static readonly string Key_CondDecimal              = "Cond Decimal:";
        /// <summary>
        /// Library The measured conductivity
        /// </summary>
        private static readonly string Key_CondVal                  = "CondVal:";
        /// <summary>
        /// Library Reference Temperature
        /// </summary>
        private static readonly string Key_RefTemp                  = "Ref. Temp.:";
        /// <summary>
        /// Library Alpha %/°C
        /// </summary>
        private static readonly string Key_Alpha                    = "Alpha(%/°C):";
        /// <summary>
        /// Library test start time on HMI
        /// </summary>
        private static readonly string Key_BeginTime                = "Time:";
        /// <summary>
        /// Library temperature measured during test
        /// </summary>
        private static readonly string Key_Temp                     = "Temp.:";
        /// <summary>
        /// Library Record End Date & Time
        /// </summary>
        private static readonly string Key_EndTime                  = "EndTime:";
        /// <summary>
        /// Library Record Number
        /// </summary>
        private static readonly string Key_RecNum                   = "RecNum:";
        #endregion

        #region Properties for Library Value Object
        /// <summary>
        /// Library Sensor ID string
        /// </summary>
        public string SensorId       = string.Empty;
        /// <summary>
        /// Library User ID ID string
        /// </summary>
        public string UserId         = string.Empty;
        /// <summary>
        /// Library Date string
        /// </summary>
        public string Date           = string.Empty;
        /// <summary>
        /// Library Time string
        /// </summary>
        public string Time           = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Point 1
        /// </summary>
        public string Point1         = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Point 2
        /// </summary>
        public string Point2         = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Point 3
        /// </summary>
        public string Point3         = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Point 4
        /// </summary>
        public string Point4         = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Point 5
        /// </summary>
        public string Point5         = string.Empty;
        /// <summary>
        /// Library pH mV Offset
        /// </summary>
        public string Offset         = string.Empty;
        /// <summary>
        /// Library pH Slope
        /// </summary>
        public string Slope          = string.Empty;
        /// <summary>
        /// Library temperature compensation (manual or auto)
        /// </summary>
        public string TCType         = string.Empty;
        /// <summary>
        /// Library name of Buffer used in a buffer calibration
        /// </summary>
        public string CalStandard    = string.Empty;

        #region pH: Point1 ~ Point5
        /// <summary>
        /// Calibration Library Calibration MV/BUffer 1
        /// </summary>
        public string MV1             = string.Empty;
        /// <summary>
        /// Calibration Library Calibration MV/BUffer 2
        /// </summary>
        public string MV2             = string.Empty;
        /// <summary>
        /// Calibration Library Calibration MV/BUffer 3
        /// </summary>
        public string MV3             = string.Empty;
        /// <summary>
        /// Calibration Library Calibration MV/BUffer 4
        /// </summary>
        public string MV4             = string.Empty;
        /// <summary>
        /// Calibration Library Calibration MV/BUffer 5
        /// </summary>
        public string MV5             = string.Empty;
        /// <summary>
        /// Library The voltage measured during a mV/buffer calibration
        /// </summary>
        public string MV             = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Temperature
        /// </summary>
        public string Temp1          = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Temperature
        /// </summary>
        public string Temp2          = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Temperature
        /// </summary>
        public string Temp3          = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Temperature
        /// </summary>
        public string Temp4          = string.Empty;
        /// <summary>
        /// Calibration Library Calibration Temperature
        /// </summary>
        public string Temp5          = string.Empty;
        #endregion

        #region Type & Mode for pH, NTU, EC
        /// <summary>
        /// Library Test Type   (time based or Continuous)
        /// </summary>
        public string Type           = string.Empty;
        /// <summary>
        /// Library  Test Mode  (compensated or not)
        /// </summary>
        public string Mode           = string.Empty;
        #endregion

        #region Property for pH
        /// <summary>
        /// Library Test Result string (pH or mV, return value must be string)
        /// </summary>
        public string TestResult      = string.Empty;
        /// <summary>
        /// Library temperature measured during test
        /// </summary>
        public string Temp            = string.Empty;
        /// <summary>
        /// Library Unit string
        /// </summary>
        public string Unit            = string.Empty;
        /// <summary>
        /// Library  EndPoint
        /// </summary>
        public string EndPoint       = string.Empty;
        #endregion

        #region Property for EC
        /// <summary>
        /// Library  Cell Constant
        /// </summary>
        public string CellConstant    = string.Empty;
        /// <summary>
        /// Library Sample ID string
        /// </summary>
        public string SampleId        = string.Empty;
        /// <summary>
        /// Library Selected Conductivity Mode
        /// </summary>
        public string CondMode        = string.Empty;
        /// <summary>
        /// Library Selected Decimal Conductivity Mode
        /// </summary>
        public string CondDecimal     = string.Empty;
        /// <summary>
        /// Library The measured conductivity
        /// </summary>
        public string CondVal         = string.Empty;
        /// <summary>
        /// Library Alpha %/°C
        /// </summary>
        public string Alpha           = string.Empty;
        /// <summary>
        /// Library Reference Temperature
        /// </summary>
        public string RefTemp         = string.Empty;
        #endregion

        #region Property for NTU
        /// <summary>
        /// Library temperature measured during a conductivity test
        /// </summary>
        public string CondTemp        = string.Empty;
        /// <summary>
        /// Library test start time on HMI
        /// </summary>
        public string BeginDate       = string.Empty;
        /// <summary>
        /// Library test start time on HMI
        /// </summary>
        public string BeginTime       = string.Empty;
        /// <summary>
        /// Library Record End Date & Time
        /// </summary>
        public string EndDate         = string.Empty;
        /// <summary>
        /// Library Record End Date & Time
        /// </summary>
        public string EndTime         = string.Empty;
        /// <summary>
        /// Library Record Number
        /// </summary>
        public string RecordNum       = string.Empty;
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LibraryVO()
        {

        }
        #endregion

        #region " Methods "
        /// <summary>
        /// Get data
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetData1(ref string temp, string key)
        {
            // Cuts the value after the last occurrence of key off the end of temp and shortens
            // temp to the text before that key. A caller can then walk a record from right to
            // left, one key per call. When the key is absent, temp is left unchanged and an empty
            // string comes back.
            string data = string.Empty;

            if (temp.Contains(key))
            {
                // LastIndexOf picks the final occurrence, so for "Time:1 Time:2" the value is "2"
                // and temp becomes "Time:1 ".
                data = temp.Substring(temp.LastIndexOf(key) + key.Length);
                // The ref parameter is why temp shrinks. A later lookup of the same key then finds
                // the earlier occurrence instead of this one.
                temp = temp.Substring(0, temp.LastIndexOf(key));
            }

            return data;
        }

        /// <summary>
        /// Get data
        /// </summary>
        /// <param name="list"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetData(List<string> list, string key)
        {
            // Each field is the first segment that contains the key. The value is everything after
            // the last occurrence of the key inside that segment, and it keeps any leading space.
            string data = string.Empty;
            // A segment that starts with the key comes first, so "Type:" does not take a "TC Type:"
            // segment, "Temp.:" a "Ref. Temp.:" one or "Time:" an "EndTime:" one. Only the first
            // segment also holds the reply's head ("RD2 B "), so it is found by Contains.
            string result = list.Find( x => x.StartsWith(key) ) ?? list.Find( x => x.Contains(key) );

            // A missing key yields an empty string, never null. The Split(' ') calls below rely on
            // that, since splitting an empty string gives a one-element array.
            if (!string.IsNullOrEmpty(result))
                data = result.Substring(result.LastIndexOf(key) + key.Length);

            return data;
        }


        /// <summary>
        /// Returns the value unchanged
        /// </summary>
        /// <param name="oldValue"></param>
        /// <returns></returns>
        private string C2S(string oldValue)
        {
            // Every parsed value goes through this single pass-through point. A per-field
            // conversion can therefore be added here without touching each assignment.
            return oldValue;
        }
        #endregion

        #region Convert data to LibraryVO
        /// <summary>
        /// Convert data to LibraryVO
        /// </summary>
        /// <param name="type"></param>
        /// <param name="libraryString"></param>
        public LibraryVO(int type, string libraryString )
        {
            // A record is a ';'-separated list of "Key:value" segments, for example "Sensor
            // ID:S1;User ID:U1;Time:2020-01-01 10:00". Empty segments stay in the list and never
            // match a key.
            string[] temp_array = libraryString.Split(';');
            List<string> tempList = new List<string>(temp_array);
            string[] temp;

            // The type selects the record layout: 1 is a multi-point pH calibration, 2 a
            // cell-constant calibration, 3 a pH measurement, 4 a conductivity measurement, 5 a
            // timed reading row, 6 a pH record without results, and 7 a record-number entry. Any
            // other value leaves every field as string.Empty.
            switch (type)
            { 
                case 1:

                    #region [ Parse Value For New Version ]

                    Slope = C2S(GetData(tempList, Key_Slope));
                    Offset = C2S(this.GetData(tempList, Key_Offset));

                    // Calibration temperatures arrive space-separated in one segment, one per
                    // point. "25.0 25.1 24.9" gives Temp1 to Temp3, and Temp4 and Temp5 stay
                    // empty. Tokens beyond the fifth are ignored.
                    temp = C2S(this.GetData(tempList, Key_CalTemp)).Split(' ');
                    int x = 0;
                    // The fields are reset first so a shorter list never leaves values from field
                    // initialisers or earlier points visible.
                    Temp5 = Temp4 = Temp3 = Temp2 = Temp1 = string.Empty;
                    // The loop variable is unused. The index x selects the slot, so the first five
                    // tokens map in order to slots 1 to 5.
                    foreach (string temp_str in temp)
                    {
                        if (x == 0)
                        {
                            Temp1 = temp[0];
                        }
                        else if (x == 1)
                        {
                            Temp2 = temp[1];
                        }
                        else if (x == 2)
                        {
                            Temp3 = temp[2];
                        }
                        else if (x == 3)
                        {
                            Temp4 = temp[3];
                        }
                        else if (x == 4)
                        {
                            Temp5 = temp[4];
                        }
                        x++;
                    }


                    // The same positional split applies to the mV readings. MVn pairs with Tempn
                    // and Pointn by index, so the three lists must keep the same token order.
                    temp = C2S(GetData(tempList, Key_CalMV)).Split(' ');
                    x = 0;
                    MV5 = MV4 = MV3 = MV2 = MV1 = string.Empty;
                    foreach (string mv_str in temp)
                    {
                        if (x == 0)
                        {
                            MV1 = temp[0];
                        }
                        else if (x == 1)
                        {
                            MV2 = temp[1];
                        }
                        else if (x == 2)
                        {
                            MV3 = temp[2];
                        }
                        else if (x == 3)
                        {
                            MV4 = temp[3];
                        }
                        else if (x == 4)
                        {
                            MV5 = temp[4];
                        }
                        x++;
                    }

                    // Calibration point names fill Point1 to Point5 the same way. A leading space
                    // after the key would produce an empty first token and shift every point by
                    // one slot.
                    temp = C2S(GetData(tempList, Key_CalPoint)).Split(' ');
                    x = 0;
                    Point5 = Point4 = Point3 = Point2 = Point1 = string.Empty;
                    foreach (string point_str in temp)
                    {
                        if (x == 0)
                        {
                            Point1 = temp[0];
                        }
                        else if (x == 1)
                        {
                            Point2 = temp[1];
                        }
                        else if (x == 2)
                        {
                            Point3 = temp[2];
                        }
                        else if (x == 3)
                        {
                            Point4 = temp[3];
                        }
                        else if (x == 4)
                        {
                            Point5 = temp[4];
                        }
                        x++;
                    }                    

                    // The timestamp is expected as "date time" with exactly one space, as in
                    // "2020-01-01 10:00" giving Date and Time. If the key is missing or holds no
                    // space, temp has one element and temp[1] throws IndexOutOfRangeException, so
                    // the whole record fails to parse.
                    temp = C2S(GetData(tempList, Key_Time)).Split(' ');
                    Date = temp[0];
                    Time = temp[1];

                    SensorId = C2S(GetData(tempList, Key_SensorId));
                    UserId = C2S(GetData(tempList, Key_UserId));
                    #endregion

                    break;

                case 2:

                    #region [ Parse Value For New Version ]
                    CellConstant = C2S(GetData(tempList, Key_CellConstant));
                    // Here the calibration temperature is one value, not a per-point list, so it
                    // goes to Temp unsplit.
                    Temp = C2S(this.GetData(tempList, Key_CalTemp));
                    CalStandard = C2S(this.GetData(tempList, Key_CalStandard));

                    // The same "date time" rule applies: a value without a space throws here.
                    temp = C2S(GetData(tempList, Key_Time)).Split(' ');
                    Date = temp[0];
                    Time = temp[1];

                    SensorId = C2S(GetData(tempList, Key_SensorId));
                    UserId = C2S(this.GetData(tempList, Key_UserId));
                    #endregion

                    break;

                case 3:

                    #region [ Parse New Value ]

                    Slope = C2S(GetData(tempList, Key_Slope));
                    Offset = C2S(GetData(tempList, Key_Offset));
                    EndPoint = C2S(GetData(tempList, Key_EndPoint));
                    Temp = C2S(GetData(tempList, Key_Temp));
                    Unit = C2S(GetData(tempList, Key_Unit));
                    TCType = C2S(GetData(tempList, Key_TCType));
                    // Key_mv and Key_pH are full "Result(mV):" and "Result(pH):" keys, so the two
                    // results land in separate fields without matching each other.
                    MV = C2S(GetData(tempList, Key_mv));
                    TestResult = C2S(GetData(tempList, Key_pH));
                    Mode = C2S(GetData(tempList, Key_Mode));
                    Type = C2S(GetData(tempList, Key_Type));

                    // The same "date time" rule applies. A missing Time key throws instead of
                    // leaving Date empty.
                    temp = C2S(GetData(tempList, Key_Time)).Split(' ');
                    Date = temp[0];
                    Time = temp[1];

                    SensorId = C2S(GetData(tempList, Key_SensorId));
                    SampleId = C2S(GetData(tempList, Key_SampleId));
                    UserId = C2S(GetData(tempList, Key_UserId));

                    #endregion

                    break;

                case 4:

                    #region [ Parse New Value ]
                    Alpha = C2S(GetData(tempList, Key_Alpha));
                    CellConstant = C2S(GetData(tempList, Key_CellConstant));
                    EndPoint = C2S(GetData(tempList, Key_EndPoint));
                    RefTemp = C2S(GetData(tempList, Key_RefTemp));
                    // The measurement temperature is stored in CondTemp for this layout, while
                    // type 3 stores the same key in Temp.
                    CondTemp = C2S(GetData(tempList, Key_Temp));
                    CondVal = C2S(GetData(tempList, Key_CondVal));
                    CondDecimal = C2S(GetData(tempList, Key_CondDecimal));
                    CondMode = C2S(GetData(tempList, Key_CondMode));
                    Type = C2S(GetData(tempList, Key_Type));

                    // The same "date time" rule applies: a value without a space throws here.
                    temp = C2S(GetData(tempList, Key_Time)).Split(' ');
                    Date = temp[0];
                    Time = temp[1];

                    SensorId = C2S(GetData(tempList, Key_SensorId));
                    SampleId = C2S(GetData(tempList, Key_SampleId));
                    UserId = C2S(GetData(tempList, Key_UserId));
                    #endregion

                    break;

                case 5:

                    #region [ Parse New Value ]
                    Temp         = C2S(GetData( tempList, Key_Temp));
                    MV           = C2S(GetData( tempList, Key_mv));
                    TestResult   = C2S(GetData( tempList, Key_pH));
                    // Key_BeginTime has the same text as Key_Time. This row therefore keeps the
                    // whole value, date included if present, in Time and leaves Date empty, unlike
                    // the other layouts that split it.
                    Time         = C2S(GetData( tempList, Key_BeginTime));
                    #endregion

                    break;

                case 6:

                    #region [ Parse New Value ]
                    Slope = C2S(GetData(tempList, Key_Slope));
                    Offset = C2S(GetData(tempList, Key_Offset));
                    Unit = C2S(GetData(tempList, Key_Unit));
                    TCType = C2S(GetData(tempList, Key_TCType));
                    Mode = C2S(GetData(tempList, Key_Mode));

                    // The same "date time" rule applies: a value without a space throws here.
                    temp = C2S(GetData(tempList, Key_Time)).Split(' ');
                    Date = temp[0];
                    Time = temp[1];

                    SensorId = C2S(GetData(tempList, Key_SensorId));
                    SampleId = C2S(GetData(tempList, Key_SampleId));
                    UserId = C2S(GetData(tempList, Key_UserId));
                    #endregion

                    break;

                case 7:

                    #region [ Parse New Value ]
                    RecordNum = C2S(GetData(tempList, Key_RecNum));

                    // The end timestamp is looked up by "EndTime:" and split the same way,
                    // throwing if there is no space.
                    temp = C2S(GetData(tempList, Key_EndTime)).Split(' ');
                    Date = temp[0];
                    Time = temp[1];
                    #endregion

                    break;

                default :
                    break;
            }
        }
        #endregion

        #region IComparable Members
        /// <summary>
        /// Implements the CompareTo method of the IComparable interface.
        /// </summary>
        /// <returns>
        /// Result   Object is... 
        /// -------  ---------------- 
        /// Greater  than this. 
        /// 0        the same as this. 
        /// Less     than this. 
        /// </returns>
        public int CompareTo(object obj)
        {
            // Every instance compares equal, so sorting a list of these keeps no meaningful order.
            return 0;
        }
        #endregion

        #region Equals
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>True if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // An instance is never equal to anything, itself included. List lookups by value such
            // as Contains or IndexOf therefore never find a LibraryVO.
            return false;
        }
        #endregion
    }
}
