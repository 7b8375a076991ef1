/*
 * Rebuilds a print-settings object from terminal menu values that arrive as text. Each value is
 * looked up under the key GetMIDName gives for a menu number. Codes are parsed to uint, named
 * under TID, and passed with that name to GetEnumValue under the enum that belongs to the target
 * member. SetResultList2T52MenuPrintVO writes print in a fixed order: date format and date, time
 * format and time, the IDs, then the template selection and ten strings of the port chosen by
 * printType, and last the fifty field codes of the selected template only. The port sets one local
 * base number, begin, and every string and field key is begin plus a fixed offset. print is
 * changed in place and nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        #region 字符串和枚举的转换方法
        /// <summary>
        /// Turns a TID code into its TID member name. Returns null for a code with no member.
        /// </summary>
        public static string GetTIDName(object o)
        {
            // Enum.GetName matches the boxed number against TID's members by value, so the uint
            // that callers build with Convert.ToUInt32 is accepted even though it is not a TID. A
            // number with no member gives null rather than an exception. A null o throws
            // ArgumentNullException, and a boxed value of a different enum type or of a
            // non-integral type throws ArgumentException. If two TID members share a number, only
            // one of their names can come back.
            string pureString = Enum.GetName(typeof(T52MenuUtil.TID), o);
            // The name goes back as is, null included. Each caller in this file passes it straight
            // to GetEnumValue with another enum type, so the name chosen under TID is what that
            // method has to find in TID_DateFormat, TID_TimeFormat, TID_PrintTemplate or
            // TID_Field.
            return pureString;
        }
        #endregion

        #region 从界面读取refresh信息，再格式化對象
        /// <summary>
        /// Copies the menu values held in resultDictionary onto print. Keys are MID member names,
        /// and values are the item values as strings, with number codes in decimal. printType 1 to
        /// 6 picks the RS232 port whose template selection and field block are read. Every key used
        /// must be present, or the indexer throws KeyNotFoundException. Only the two date and time
        /// parses are guarded. Any other failure leaves print partly filled: members set before the
        /// failing step keep their new values, and later ones keep what they held.
        /// </summary>
        public static void SetResultList2T52MenuPrintVO(Dictionary<string, string> resultDictionary, MenuPrintVO print, int printType)
        {
            // The MID_DateFormat text is parsed as a decimal uint, named under TID and handed to
            // GetEnumValue with TID_DateFormat, and the result becomes DateFormat.
            // Convert.ToUInt32 reads under the current culture and allows surrounding spaces and a
            // leading plus sign, so " 1" and "+1" read like "1". This step is outside the try
            // below, so a missing key or bad text throws before Date or Date_DT changes.
            print.DateFormat = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_DateFormat), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_DateFormat)])));
            // Date keeps the text exactly as read, whether or not the parse below succeeds, so
            // Date and Date_DT can disagree.
            print.Date = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_Date)]);
            // Only the pattern parse sits in the try, so a rejected date never stops the method,
            // and the time, IDs, template and fields are still read after it.
            try
            {
                // The switch compares DateFormat with the uint casts of TID_DateFormat. For text
                // that begins 03/04, code 0 reads month 3 day 4 and code 1 reads day 3 month 4,
                // and both give a Date_DT at midnight. Code 2 rejects the same text, because its
                // first four characters must be the year.
                switch (print.DateFormat)
                {
                    // TID_DATEFMT_MDY is code 0, so a DateFormat of 0 lands here, and this branch
                    // shares its pattern with the default branch below.
                    case (uint)T52MenuUtil.TID_DateFormat.TID_DATEFMT_MDY:
                        // The invariant culture makes the '/' in these patterns a literal slash,
                        // whatever the culture of the PC; text in another layout fails, and
                        // Date_DT falls back to now. The patterns need exactly two digits for MM
                        // and dd and four for yyyy. A day above 12 in the first position fails the
                        // month-first pattern. A parsed date has the time 00:00.
                        print.Date_DT = DateTime.ParseExact(print.Date, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                        break;
                    // Code 1 is day first. The day is checked against the month that follows it,
                    // so 31/04 fails because April has 30 days, and 29/02 parses only when the
                    // four-digit year is a leap year.
                    case (uint)T52MenuUtil.TID_DateFormat.TID_DATEFMT_DMY:
                        print.Date_DT = DateTime.ParseExact(print.Date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        break;
                    case (uint)T52MenuUtil.TID_DateFormat.TID_DATEFMT_YMD:
                        // Code 2 is year first. Text with dashes instead of slashes, or with a
                        // two-digit year, does not match, and the catch leaves Date_DT at the
                        // current date and time.
                        print.Date_DT = DateTime.ParseExact(print.Date, "yyyy/MM/dd", CultureInfo.InvariantCulture);
                        break;
                    // Any DateFormat number other than 0, 1 or 2 is read month first.
                    default:
                        // DateFormat keeps the unmatched number. After a call with code 7, print
                        // carries DateFormat 7 beside a Date_DT that was read month first or set
                        // to now.
                        print.Date_DT = DateTime.ParseExact(print.Date, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                        break;
                }
            }
            catch
            {
                // Any failure in ParseExact, including a null or empty Date, sets Date_DT to
                // DateTime.Now. That value carries the current time of day, while a parsed date is
                // at midnight. The caller is not told that the text was rejected.
                print.Date_DT = DateTime.Now;
            }

            // TimeFormat goes through the same parse, TID name and GetEnumValue lookup as
            // DateFormat, here under TID_TimeFormat. It is also outside a try, so a missing
            // MID_TimeFormat key or non-numeric text throws after the date members are already
            // written.
            print.TimeFormat = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_TimeFormat), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_TimeFormat)])));
            // Time is written before it is parsed, as Date is, so the raw text survives even when
            // Time_DT falls back to the current moment.
            print.Time = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_Time)]);
            // As with the date, only the parse is guarded. Whatever happens to Time_DT, the ID and
            // template steps that follow still run.
            try
            {
                // Code 0 is the 12-hour pattern and code 1 the 24-hour one. The text 05:30 PM
                // gives 17:30 on today's date under code 0 and fails under code 1, and 17:30 does
                // the reverse.
                switch (print.TimeFormat)
                {
                    // TID_TIMEFMT_12HR is code 0, so a TimeFormat of 0 takes this branch. The
                    // designator sets the half of the day, so 12:15 AM gives 00:15 and 12:15 PM
                    // gives 12:15.
                    case (uint)T52MenuUtil.TID_TimeFormat.TID_TIMEFMT_12HR:
                        // 'tt' must match the invariant AM or PM designator, and ':' is a literal
                        // colon, whatever the culture of the PC. 'hh' accepts only 01
                        // to 12, so a 24-hour reading like 13:05 fails here and ends in the catch.
                        // A pattern with no date part gives today's date with the parsed time.
                        print.Time_DT = DateTime.ParseExact(print.Time, "hh:mm tt", CultureInfo.InvariantCulture);
                        break;
                    // TID_TIMEFMT_24HR is code 1 and uses the same pattern as the default branch
                    // below.
                    case (uint)T52MenuUtil.TID_TimeFormat.TID_TIMEFMT_24HR:
                        // 'HH' needs two digits from 00 to 23. The result gets today's date
                        // because the pattern has no date part. A value with AM or PM appended
                        // fails here.
                        print.Time_DT = DateTime.ParseExact(print.Time, "HH:mm", CultureInfo.InvariantCulture);
                        break;
                    // Any TimeFormat number other than 0 or 1 is read as 24-hour.
                    default:
                        // TimeFormat keeps its unmatched number, just as DateFormat does. 00:00
                        // parses to midnight today, while 24:00 fails because HH stops at 23, and
                        // that sends Time_DT to the catch.
                        print.Time_DT = DateTime.ParseExact(print.Time, "HH:mm", CultureInfo.InvariantCulture);
                        break;
                }
            }
            catch
            {
                // Same fallback as for the date: a time that does not match its pattern becomes
                // the current date and time. Time still holds the text as read.
                print.Time_DT = DateTime.Now;
            }
            // ProjectID and ScaleID are copied as text with no checks; a null entry stays null.
            print.ProjectID = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_ProjectID)]);
            // Convert.ToString on a string returns that same string, so spaces or an empty ID are
            // stored exactly as read. A missing key throws KeyNotFoundException here, after
            // ProjectID has already been set.
            print.ScaleID = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_ScaleID)]);
            // UserID gets the same literal on every call and no dictionary entry is read for it,
            // so no user ID held by the terminal reaches print.
            print.UserID = "User0001";//暂时只是一个用户，输入无效
            // begin stays 0 when printType is not 1 to 6. PrintTemplate then keeps the value print
            // had on entry, and the template branch below is chosen by that value.
            UInt32 begin=0;
            // Each case indexes only its own SelectTemp key, so the dictionary needs the selection
            // for the chosen port alone. The other five ports' selections can be absent without
            // any error.
            switch (printType)
            {
                case 1:
                    // The selection goes through the same uint parse, TID name and GetEnumValue
                    // lookup, here under TID_PrintTemplate. Its value is then compared with the
                    // template codes 0 to 5 in the else-if chain below, and that chain decides the
                    // only template VO whose fields are written.
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_SelectTemp)])));
                    // begin is the first of fifty numbers passed to GetMIDName for this port's
                    // fields, so port 1 uses 152 to 201. The six begin values are not evenly
                    // spaced, so they are listed per port rather than derived from printType.
                    begin=152;
                    break;
                case 2:
                    // Port 2 follows the same steps with MID_RS232_2_SelectTemp. Only the key and
                    // the begin value differ from port 1.
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_2_SelectTemp)])));
                    // Port 2's fields are 234 to 283 and its strings 285 to 294, 82 numbers above
                    // port 1's.
                    begin = 234;
                    break;
                case 3:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_3_SelectTemp)])));
                    // Port 3's fields are 316 to 365 and its strings 367 to 376, again 82 above
                    // the previous port.
                    begin = 316;
                    break;
                case 4:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_4_SelectTemp)])));
                    // The step grows to 83 here: port 4's fields are 399 to 448 and its strings
                    // 450 to 459.
                    begin = 399;
                    break;
                case 5:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_5_SelectTemp)])));
                    // This is 88 above port 4: fields 487 to 536, strings 538 to 547.
                    begin = 487;
                    break;
                case 6:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_6_SelectTemp)])));
                    // This is 89 above port 5: fields 576 to 625, strings 627 to 636. Each begin
                    // must match the menu numbers GetMIDName turns into keys. Changing one moves
                    // every string and field of that port onto whatever entries sit at the new
                    // numbers.
                    begin = 576;
                    break;
            }

            // These ten strings are the port's own, String n at begin + 50 + n, whatever the
            // selected template. They are set before the template branch, so TemplateVO_Simple
            // gets them even when another template is chosen. Encoding the text to UTF-16 and
            // decoding it back returns the same text, except that an unpaired surrogate comes back
            // as U+FFFD. A null entry throws ArgumentNullException in GetBytes.
            print.TemplateVO_Simple.String1 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 51)]));
            print.TemplateVO_Simple.String2 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 52)]));
            print.TemplateVO_Simple.String3 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 53)]));
            print.TemplateVO_Simple.String4 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 54)]));
            print.TemplateVO_Simple.String5 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 55)]));
            // String6 is begin + 56: 208 for port 1, 372 for port 3 and 632 for port 6.
            print.TemplateVO_Simple.String6 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 56)]));
            print.TemplateVO_Simple.String7 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 57)]));
            print.TemplateVO_Simple.String8 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 58)]));
            print.TemplateVO_Simple.String9 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 59)]));
            // String10 is begin + 60, the highest number this method reads: 212 for port 1 and 636
            // for port 6. A missing key among the ten stops the method after the earlier strings
            // are set, and no template field is read.
            print.TemplateVO_Simple.String10 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(begin + 60)]));
            //休闲打印格式
            if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_Simple)//选中simple格式的情况
            {
                // Field1 is read under GetMIDName(begin) and FieldN under GetMIDName(begin + N -
                // 1), so Field50 uses begin + 49. The entry must be a decimal code.
                // Convert.ToUInt32 throws FormatException on other text, including an empty
                // string, and OverflowException on a negative number or one above 4294967295. A
                // null entry becomes 0, which is Unused. The code is then turned into its
                // TID_Field name and back again, so "10" gives LineALength and stores 10. The
                // round trip only checks that a member exists: an undefined code yields a null
                // name and GetEnumValue throws.
                print.TemplateVO_Simple.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                // Each field value is named under TID, not TID_Field, and that name is what
                // GetEnumValue must find in TID_Field. Field2 is begin + 1: 153 for port 1 and 577
                // for port 6. Reads run in FieldN order, so the first missing or bad key decides
                // which exception surfaces and how many fields were already replaced.
                print.TemplateVO_Simple.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                // Field3 is begin + 2: 154 for port 1. Because Convert.ToUInt32 allows surrounding
                // spaces and a leading plus sign, " 7" and "+7" both give 7 here instead of
                // failing.
                print.TemplateVO_Simple.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Simple.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Simple.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Simple.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Simple.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Simple.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Simple.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                // Field10 is begin + 9: 161 for port 1 and 325 for port 3.
                print.TemplateVO_Simple.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Simple.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Simple.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Simple.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Simple.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                // Field15 is begin + 14: 166 for port 1 and 413 for port 4. Each field's key
                // depends only on begin and its own offset, never on what an earlier field held.
                print.TemplateVO_Simple.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Simple.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Simple.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Simple.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Simple.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                // Field20 is begin + 19: 171 for port 1 and 595 for port 6.
                print.TemplateVO_Simple.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Simple.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Simple.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Simple.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Simple.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                // Field25 is begin + 24: 176 for port 1 and 600 for port 6.
                print.TemplateVO_Simple.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Simple.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Simple.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Simple.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Simple.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                // Field30 is begin + 29: 181 for port 1 and 428 for port 4. Nothing here checks
                // for repeats, so a code read for several fields is stored on each of them.
                print.TemplateVO_Simple.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Simple.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Simple.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Simple.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Simple.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                // Field35 is begin + 34: 186 for port 1 and 350 for port 3.
                print.TemplateVO_Simple.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Simple.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Simple.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Simple.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Simple.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                // Field40 is begin + 39: 191 for port 1 and 526 for port 5.
                print.TemplateVO_Simple.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Simple.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Simple.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Simple.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Simple.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                // Field45 is begin + 44: 196 for port 1 and 278 for port 2.
                print.TemplateVO_Simple.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Simple.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Simple.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Simple.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                // Field49 is begin + 48: 200 for port 1 and 282 for port 2.
                print.TemplateVO_Simple.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                // The fifty reads cover begin to begin + 49: 201 for port 1 and 283 for port 2.
                // All fifty keys must be present even when most hold 0 (Unused), because every
                // read runs whenever this branch is taken.
                print.TemplateVO_Simple.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_Customer1)//选中custom1格式的情况
            {
                // Same fifty reads as the Simple branch, stored on TemplateVO_Custom1. Only the VO
                // that matches PrintTemplate is written; the Simple VO and the other Custom VOs
                // keep whatever they held before the call.
                print.TemplateVO_Custom1.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                // Custom1's Field2 reads begin + 1 just as the Simple branch does, which is 400
                // for port 4. Only a PrintTemplate equal to 1 brings control here, and the chain
                // stops at the first code that matches.
                print.TemplateVO_Custom1.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom1.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom1.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom1.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom1.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom1.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom1.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom1.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom1.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Custom1.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom1.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom1.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom1.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom1.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                // Field16 is begin + 15: 167 for port 1 and 502 for port 5.
                print.TemplateVO_Custom1.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom1.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom1.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom1.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom1.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom1.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom1.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom1.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom1.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom1.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                // Field26 is begin + 25: 177 for port 1 and 512 for port 5.
                print.TemplateVO_Custom1.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom1.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom1.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom1.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom1.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom1.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom1.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom1.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom1.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom1.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                // Field36 is begin + 35: 187 for port 1 and 611 for port 6.
                print.TemplateVO_Custom1.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom1.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom1.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom1.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom1.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom1.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom1.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom1.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom1.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom1.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom1.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom1.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom1.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom1.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                // Field50 is begin + 49: 201 for port 1 and 625 for port 6. Control then leaves
                // the chain, and the method ends with Custom1 filled and the port strings set on
                // TemplateVO_Simple.
                print.TemplateVO_Custom1.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_Customer2)//选中custom2格式的情况
            {
                // Custom2 reads the same keys, begin to begin + 49, as every other branch. The
                // port decides which numbers are read, not the template.
                print.TemplateVO_Custom2.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                // Control reaches this block only when PrintTemplate is 2, after the comparisons
                // with 0 and 1 have failed. Field2 is begin + 1: 235 for port 2.
                print.TemplateVO_Custom2.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom2.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom2.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom2.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom2.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom2.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom2.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom2.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom2.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                // Field11 is begin + 10: 162 for port 1 and 244 for port 2.
                print.TemplateVO_Custom2.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom2.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom2.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom2.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom2.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom2.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom2.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom2.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom2.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom2.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom2.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom2.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom2.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom2.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                // Field25 is begin + 24: 176 for port 1 and 340 for port 3.
                print.TemplateVO_Custom2.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Custom2.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom2.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom2.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom2.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom2.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom2.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom2.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom2.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom2.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom2.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                // Field36 is begin + 35: 187 for port 1 and 434 for port 4.
                print.TemplateVO_Custom2.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom2.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom2.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom2.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom2.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom2.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom2.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom2.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom2.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom2.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom2.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom2.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom2.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom2.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                // Field50 at begin + 49 closes the Custom2 block: 283 for port 2 and 365 for port
                // 3.
                print.TemplateVO_Custom2.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_Customer3)//选中custom3格式的情况
            {
                // FieldN always pairs with begin + N - 1. Changing one offset moves that field to
                // another menu entry without any error.
                print.TemplateVO_Custom3.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                // Control reaches this block when PrintTemplate is 3. Field2 at begin + 1 is 317
                // for port 3, and with begin left at 0 by an unknown printType it is
                // GetMIDName(1).
                print.TemplateVO_Custom3.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom3.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom3.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom3.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom3.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom3.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom3.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom3.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom3.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Custom3.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom3.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom3.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom3.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom3.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                // Field16 is begin + 15: 167 for port 1 and 331 for port 3.
                print.TemplateVO_Custom3.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom3.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom3.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom3.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom3.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom3.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom3.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom3.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom3.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom3.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                // Field26 is begin + 25: 177 for port 1 and 601 for port 6.
                print.TemplateVO_Custom3.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom3.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom3.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom3.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom3.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom3.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom3.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom3.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom3.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom3.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom3.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom3.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom3.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom3.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom3.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                // Field41 is begin + 40: 192 for port 1 and 616 for port 6.
                print.TemplateVO_Custom3.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom3.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom3.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom3.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom3.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom3.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom3.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom3.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom3.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                // Field50 is begin + 49: 448 for port 4, two below that port's String1 at 450,
                // with 449 between them not read here.
                print.TemplateVO_Custom3.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_Customer4)//选中custom4格式的情况
            {
                // If a read throws partway through, the Custom4 fields before it have already been
                // replaced and the rest keep their old values.
                print.TemplateVO_Custom4.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                // Control reaches this block when PrintTemplate is 4. Field2 is begin + 1: 400 for
                // port 4 and 488 for port 5.
                print.TemplateVO_Custom4.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom4.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom4.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom4.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom4.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom4.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom4.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom4.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom4.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                // Field11 is begin + 10: 162 for port 1 and 409 for port 4.
                print.TemplateVO_Custom4.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom4.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom4.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom4.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom4.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom4.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom4.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom4.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom4.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom4.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom4.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom4.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom4.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom4.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom4.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                // Field26 is begin + 25: 259 for port 2 and 424 for port 4.
                print.TemplateVO_Custom4.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom4.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom4.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom4.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom4.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom4.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom4.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom4.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom4.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom4.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom4.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom4.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom4.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom4.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom4.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                // Field41 is begin + 40: 192 for port 1 and 527 for port 5.
                print.TemplateVO_Custom4.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom4.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom4.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom4.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom4.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom4.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom4.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom4.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom4.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                // Field50 is begin + 49: 536 for port 5, two below that port's String1 at 538.
                print.TemplateVO_Custom4.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_Customer5)//选中custom5格式的情况
            {
                // Custom5 is the last branch. TID_PrintTemplate values 6 to 10 (Custom51 to
                // Custom55), and any other number, match no branch, so no field codes are read or
                // checked for them.
                print.TemplateVO_Custom5.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                // Control reaches this block when PrintTemplate is 5, after five failed
                // comparisons. Field2 is begin + 1: 153 for port 1 and 488 for port 5.
                print.TemplateVO_Custom5.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom5.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom5.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom5.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom5.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom5.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom5.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom5.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom5.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                // Field11 is begin + 10: 162 for port 1 and 244 for port 2.
                print.TemplateVO_Custom5.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom5.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom5.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom5.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom5.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom5.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom5.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom5.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom5.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom5.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom5.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom5.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom5.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom5.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                // Field25 is begin + 24: 258 for port 2 and 600 for port 6.
                print.TemplateVO_Custom5.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Custom5.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom5.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom5.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom5.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom5.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom5.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom5.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom5.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom5.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom5.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom5.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom5.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom5.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom5.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                // Field40 is begin + 39: 191 for port 1 and 355 for port 3.
                print.TemplateVO_Custom5.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom5.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom5.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom5.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom5.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom5.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom5.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom5.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom5.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom5.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                // This is the last read of the method, at begin + 49: 201 for port 1 and 625 for
                // port 6. After it the method returns without reading print back or checking it,
                // so the caller sees the fields exactly as this branch left them.
                print.TemplateVO_Custom5.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
        }
        #endregion
    }
}
