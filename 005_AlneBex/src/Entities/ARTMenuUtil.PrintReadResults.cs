/*
 * Copies one output port's print settings from a flat table of text values, keyed by names from
 * GetMIDName, into a MenuPrintVO. Each numeric setting goes through the same steps: key name, raw
 * text, UInt32, GetTIDName, then GetEnumValue against the matching TID enum. The date and time
 * strings are parsed with the pattern that their format code picks. Order matters: each format
 * code is stored before the text it governs is parsed, and PrintTemplate is stored before the
 * field switch that reads it. print, its TemplateVO_Simple and whichever custom template is chosen
 * must be non-null, because every write goes through their properties and a null one throws
 * NullReferenceException.
 */
using System.Collections.Generic;
using System;

namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {

        /// <summary>
        /// Fills print from resultDictionary in a fixed order: date, time, project and scale IDs,
        /// user, the template chosen for printType, ten text lines, then the 50 field slots of that
        /// template. Values are written straight into print as they are read, with nothing undone
        /// on failure. An exception partway leaves the earlier properties set and the later ones as
        /// they were. Only the two date and time parses are guarded. Every other key read throws
        /// KeyNotFoundException when the key is absent, and every Convert.ToUInt32 throws on bad
        /// text, so the dictionary must hold every key this method names.
        /// </summary>
        public static void SetResultList2T52MenuPrintVO(Dictionary<string,string> resultDictionary, MenuPrintVO print,int printType)
        {
            // Chain: the MID key name, the raw text stored under it, that text as an unsigned
            // number, the TID name for that number, then the value GetEnumValue returns for that
            // name in TID_DateFormat. Convert.ToUInt32 turns a null string into 0. It throws
            // FormatException on non-numeric text and OverflowException on a negative number or
            // one above 4294967295. This line sits outside the try, so those exceptions escape the
            // method. Only the parse below has a fallback.
            print.DateFormat = GetEnumValue(typeof(TID_DateFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DateFormat)])));
  
            // Convert.ToString on a string returns it unchanged, so a null entry stays null.
            // ParseExact then throws on it, and the catch below swallows that.
            print.Date = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Date)]);
            // Any failure here replaces Date_DT with the current local date and time. This covers
            // a pattern mismatch, null text or an impossible day. print.Date keeps the raw text,
            // so Date and Date_DT can disagree afterwards.
            try
            {
                // The null format provider means the current culture. The "/" in each pattern
                // matches that culture's date separator rather than a literal slash. The same text
                // can parse under one culture and fall back to now under another.
                switch (print.DateFormat)
                {

                    // Code 0 is the position of TID_DATEFMT_MDY in TID_DateFormat, so month-first
                    // text is expected here.
                    case 0:
                        // MM and dd each need two digits, so text with a one-digit month or day
                        // does not match, and the catch sets the current date and time instead.
                        print.Date_DT = DateTime.ParseExact(print.Date, "MM/dd/yyyy", null);
                        // A successful parse gives a DateTime whose Kind is Unspecified, while the
                        // DateTime.Now fallback is Local, so code that checks Kind can tell which
                        // path ran.
                        break;
                    // Code 1 is TID_DATEFMT_DMY.
                    case 1:
                        // Day first. The first pair is the day here but the month in case 0. With
                        // the wrong DateFormat, text whose first two pairs are both 12 or less
                        // still parses, just as a different date. Text whose first pair exceeds 12
                        // only parses month first if it is a valid month, so here it parses, and
                        // under case 0 it falls back to now.
                        print.Date_DT = DateTime.ParseExact(print.Date, "dd/MM/yyyy", null);
                        // Reached only if the day-first text parsed. A failure goes straight to
                        // the catch, and the other two patterns are never tried as a second
                        // chance.
                        break;
                    // Code 2 is TID_DATEFMT_YMD, the only pattern that puts the year first.
                    case 2:
                        // The parts are read in the order year, month, day, the reverse of case 1.
                        print.Date_DT = DateTime.ParseExact(print.Date, "yyyy/MM/dd", null);
                        break;
                    // TID_DateFormat has no member above 2, so this branch handles a value from
                    // GetEnumValue that is not one of that enum's codes.
                    default:
                        // Same pattern as case 0. Any DateFormat other than 1 or 2 is read month
                        // first.
                        print.Date_DT = DateTime.ParseExact(print.Date, "MM/dd/yyyy", null);
                        break;
                }
            }
            catch
            {
                // The fallback carries the current time of day as well, not midnight.
                print.Date_DT = DateTime.Now; ;
            }

            // Same chain and exception rules as DateFormat, mapped through TID_TimeFormat. This
            // read is also outside the try.
            print.TimeFormat = GetEnumValue(typeof(TID_TimeFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_TimeFormat)])));
            // Read after TimeFormat, so the parse below uses the format code from this call. A
            // null entry makes ParseExact throw into the catch.
            print.Time = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Time)]);
            // The patterns hold no date part, so a successful parse gets the current date with the
            // parsed time. A failed one falls back to the current date and time. print.Time keeps
            // the raw text either way.
            try
            {
                // TimeFormat must be assigned before this switch. Otherwise the parse would use
                // whatever format print held from an earlier call.
                switch (print.TimeFormat)
                {

                    // Code 0 is TID_TIMEFMT_12HR.
                    case 0:
                        // 12-hour clock with a designator. "02:30 PM" gives 14:30. "hh" needs
                        // exactly two digits, so "2:30 PM" fails and falls back. The designator
                        // must match the current culture's AM/PM strings. Under a culture whose
                        // designators differ, text in this form falls back to now.
                        print.Time_DT = DateTime.ParseExact(print.Time, "hh:mm tt", null);
                        // As with the date, a failed 12-hour parse is not retried with the 24-hour
                        // pattern. It only falls back to now.
                        break;
                    // Code 1 is TID_TIMEFMT_24HR, the member whose value is implicit in the enum.
                    case 1:
                        // 24-hour clock. "14:30" gives 14:30. Text with seconds or an AM/PM
                        // designator does not match and falls back.
                        print.Time_DT = DateTime.ParseExact(print.Time, "HH:mm", null);
                        break;
                    // TID_TimeFormat has only codes 0 and 1, so this branch handles a code outside
                    // that enum.
                    default:
                        // Same pattern as case 1. Any TimeFormat other than 0 is read as a 24-hour
                        // time.
                        print.Time_DT = DateTime.ParseExact(print.Time, "HH:mm", null);
                        // The date part of Time_DT is the day the method ran, not the date held in
                        // print.Date or Date_DT. The two values stay in separate properties and
                        // are not combined.
                        break;
                }
            }
            catch
            {
                // The fallback is the current date and time.
                print.Time_DT = DateTime.Now; ;
            }
            // ProjectID and ScaleID are copied as text with no check. A missing key throws
            // KeyNotFoundException here, before the user, template and fields are set.
            print.ProjectID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ProjectID)]);
            // Unlike the numeric settings, ProjectID and ScaleID accept any text, letters
            // included, because no Convert.ToUInt32 runs on them.
            print.ScaleID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ScaleID)]);
            // UserID is set to a fixed value and is not read from the dictionary.
            print.UserID ="User0001";
            // objTID stays 0 unless one of the printType cases below sets it.
            uint objTID=0;
            // printType picks both the key holding the template choice and objTID, the base of the
            // 50 field keys. For any value outside 1 to 6 no case runs. PrintTemplate then keeps
            // whatever it already held and objTID stays 0, so the field slots below read keys
            // GetMIDName(0) through GetMIDName(49).
            switch (printType)
            {
                // printType 1 reads its template choice from MID_RS232_1_SelectTemp. Each of the
                // six cases pairs one SelectTemp key with one base value for objTID.
                case 1:
                    // The SelectTemp text is converted first. Bad text throws here, before objTID
                    // is set, so the text lines and field slots below are never reached.
                    print.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_SelectTemp)])));
                    // Base of 50 consecutive field keys, objTID to objTID + 49. For printType 1
                    // that is keys 151 to 200. The other bases give 232 to 281, 313 to 362, 395 to
                    // 444, 482 to 531 and 567 to 616. The gaps between bases are 81, 81, 82, 87
                    // and 85, all wider than 50, so no two printTypes share a field key. A new
                    // base must keep that spacing.
                    objTID=151;
                    // With base 151 the text lines sit at keys 202 to 211. Key 201, objTID + 50,
                    // is read by no line of this method.
                    break;
                // printType is an int, so 0 and negative values fall through this switch just like
                // values above 6.
                case 2:
                    // Same conversion as case 1, using the template choice key for port 2.
                    print.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_SelectTemp)])));
                    // Fields come from keys 232 to 281 and text lines from 283 to 292. Key 282 is
                    // skipped.
                    objTID=232;
                    break;
                case 3:
                    // Same conversion, using the template choice key for port 3.
                    print.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_SelectTemp)])));
                    // Fields come from keys 313 to 362 and text lines from 364 to 373. Key 363 is
                    // skipped.
                    objTID=313;
                    break;
                case 4:
                    // Same conversion, using the template choice key for port 4.
                    print.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_SelectTemp)])));
                    // Fields come from keys 395 to 444 and text lines from 446 to 455. This base
                    // is 82 above the previous one, and the next base is 87 above it.
                    objTID=395;
                    break;
                case 5:
                    // Same conversion, using the template choice key for port 5.
                    print.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_SelectTemp)])));
                    // Fields come from keys 482 to 531 and text lines from 533 to 542. Key 532 is
                    // skipped.
                    objTID = 482;
                    break;
                case 6:
                    // Same conversion, using the template choice key for port 6.
                    print.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_SelectTemp)])));
                    // Fields come from keys 567 to 616 and text lines from 618 to 627. Key 627 is
                    // the highest key reached through objTID.
                    objTID = 567;
                    break;
            }
            // The ten text lines are the port's own, String n at key objTID + 50 + n. They are
            // read for every PrintTemplate. A missing key among them throws before any field slot
            // is loaded.
            print.TemplateVO_Simple.String1= Convert.ToString(resultDictionary[GetMIDName(objTID + 51)]);
            // String2 is at objTID + 52, key 203 for printType 1. The enum comment pairs these
            // lines with TID_Print_String1 to TID_Print_String10, codes 21 to 30, which a field
            // slot below may hold.
            print.TemplateVO_Simple.String2 = Convert.ToString(resultDictionary[GetMIDName(objTID + 52)]);
            // String3 is at objTID + 53. These ten writes go to TemplateVO_Simple even when
            // PrintTemplate picks a custom template, and the custom template's own String
            // properties are not touched.
            print.TemplateVO_Simple.String3 = Convert.ToString(resultDictionary[GetMIDName(objTID + 53)]);
            // String4 is key 367 for printType 3.
            print.TemplateVO_Simple.String4 = Convert.ToString(resultDictionary[GetMIDName(objTID + 54)]);
            // String5 is key 450 for printType 4.
            print.TemplateVO_Simple.String5 = Convert.ToString(resultDictionary[GetMIDName(objTID + 55)]);
            // String6 is key 538 for printType 5.
            print.TemplateVO_Simple.String6 = Convert.ToString(resultDictionary[GetMIDName(objTID + 56)]);
            // String7 is key 289 for printType 2.
            print.TemplateVO_Simple.String7 = Convert.ToString(resultDictionary[GetMIDName(objTID + 57)]);
            // String8 is key 625 for printType 6.
            print.TemplateVO_Simple.String8 = Convert.ToString(resultDictionary[GetMIDName(objTID + 58)]);
            // String9 with an out-of-range printType, where objTID is 0, reads key 59.
            print.TemplateVO_Simple.String9 = Convert.ToString(resultDictionary[GetMIDName(objTID + 59)]);
            // String10 is key 211 for printType 1, the end of port 1's block. No read based on
            // objTID lands between 211 and port 2's base of 232.
            print.TemplateVO_Simple.String10 = Convert.ToString(resultDictionary[GetMIDName(objTID + 60)]);
            // Only the template object chosen by PrintTemplate gets fields. The other five keep
            // their prior values. PrintTemplate 0 fills TemplateVO_Simple, and 1 to 5 fill
            // TemplateVO_Custom1 to TemplateVO_Custom5. Any other value loads no field at all.
            // Whichever template is chosen reads the same key range, so FieldN always comes from
            // key objTID + (N - 1).
            switch (print.PrintTemplate)
            {
                // Code 0 is TID_Simple. It is the only template that also got String1 to String10
                // above, so its text and its field choices come from the same port's block.
                case 0:
                    // Field1 reads key objTID itself and Field50 reads objTID + 49. With printType
                    // 2, for example, Field1 comes from key 232 and Field50 from key 281. Each
                    // slot runs the same chain as the format settings above: key name, raw text,
                    // unsigned number, TID name, then the value GetEnumValue returns for
                    // TID_Field. The slots are assigned in order. A missing key or bad number at
                    // FieldN leaves Field1 to FieldN-1 already written and the rest unchanged.
                    print.TemplateVO_Simple.Field1= GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID)])));
                    // Field2 is key 152 for printType 1 and 233 for printType 2.
                    print.TemplateVO_Simple.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 1)])));
                    // Field3 is key 315 for printType 3.
                    print.TemplateVO_Simple.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 2)])));
                    // Field4 is key 398 for printType 4.
                    print.TemplateVO_Simple.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 3)])));
                    // Field5 is key 486 for printType 5.
                    print.TemplateVO_Simple.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 4)])));
                    // Field6 is key 572 for printType 6.
                    print.TemplateVO_Simple.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 5)])));
                    // Field7 is objTID + 6, key 157 for printType 1. With an out-of-range
                    // printType it reads key 6.
                    print.TemplateVO_Simple.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 6)])));
                    // Field8 is key 239 for printType 2.
                    print.TemplateVO_Simple.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 7)])));
                    // Field9 is key 321 for printType 3.
                    print.TemplateVO_Simple.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 8)])));
                    // Field10 is objTID + 9, key 404 for printType 4.
                    print.TemplateVO_Simple.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 9)])));
                    // Field11 is key 492 for printType 5.
                    print.TemplateVO_Simple.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 10)])));
                    // Field12 is key 578 for printType 6.
                    print.TemplateVO_Simple.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 11)])));
                    // Field13 is key 163 for printType 1. Nothing checks that two slots hold
                    // different codes, so repeated choices are loaded as they are.
                    print.TemplateVO_Simple.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 12)])));
                    // Field14 is key 245 for printType 2.
                    print.TemplateVO_Simple.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 13)])));
                    // Field15 is key 327 for printType 3.
                    print.TemplateVO_Simple.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 14)])));
                    // Field16 is key 410 for printType 4.
                    print.TemplateVO_Simple.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 15)])));
                    // Field17 is key 498 for printType 5.
                    print.TemplateVO_Simple.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 16)])));
                    // Field18 is key 584 for printType 6.
                    print.TemplateVO_Simple.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 17)])));
                    // Field19 is key 169 for printType 1. Slots after one that holds TID_Print_End
                    // are still read, because loading never looks at the codes it stores.
                    print.TemplateVO_Simple.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 18)])));
                    // Field20 is key 251 for printType 2.
                    print.TemplateVO_Simple.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 19)])));
                    // Field21 is key 333 for printType 3.
                    print.TemplateVO_Simple.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 20)])));
                    // Field22 is key 416 for printType 4.
                    print.TemplateVO_Simple.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 21)])));
                    // Field23 is key 504 for printType 5.
                    print.TemplateVO_Simple.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 22)])));
                    // Field24 is key 590 for printType 6.
                    print.TemplateVO_Simple.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 23)])));
                    // Field25 is objTID + 24, the middle of the block. It is key 175 for printType
                    // 1.
                    print.TemplateVO_Simple.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 24)])));
                    // Field26 is key 257 for printType 2.
                    print.TemplateVO_Simple.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 25)])));
                    // Field27 is key 339 for printType 3.
                    print.TemplateVO_Simple.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 26)])));
                    // Field28 is key 422 for printType 4.
                    print.TemplateVO_Simple.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 27)])));
                    // Field29 is key 510 for printType 5.
                    print.TemplateVO_Simple.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 28)])));
                    // Field30 is key 596 for printType 6.
                    print.TemplateVO_Simple.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 29)])));
                    // Field31 is key 181 for printType 1. Empty text throws FormatException here,
                    // while a null value converts to 0 and is loaded like any other number.
                    print.TemplateVO_Simple.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 30)])));
                    // Field32 is key 263 for printType 2.
                    print.TemplateVO_Simple.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 31)])));
                    // Field33 is key 345 for printType 3.
                    print.TemplateVO_Simple.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 32)])));
                    // Field34 is key 428 for printType 4.
                    print.TemplateVO_Simple.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 33)])));
                    // Field35 is key 516 for printType 5.
                    print.TemplateVO_Simple.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 34)])));
                    // Field36 is key 602 for printType 6.
                    print.TemplateVO_Simple.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 35)])));
                    // Field37 is key 187 for printType 1. Convert.ToUInt32 uses integer parsing in
                    // the current culture, so spaces around the digits are accepted, but text with
                    // a decimal point throws FormatException.
                    print.TemplateVO_Simple.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 36)])));
                    // Field38 is key 269 for printType 2.
                    print.TemplateVO_Simple.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 37)])));
                    // Field39 is key 351 for printType 3.
                    print.TemplateVO_Simple.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 38)])));
                    // Field40 is key 434 for printType 4.
                    print.TemplateVO_Simple.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 39)])));
                    // Field41 is key 522 for printType 5.
                    print.TemplateVO_Simple.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 40)])));
                    // Field42 is key 608 for printType 6.
                    print.TemplateVO_Simple.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 41)])));
                    // Field43 is key 193 for printType 1.
                    print.TemplateVO_Simple.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 42)])));
                    // Field44 is key 275 for printType 2.
                    print.TemplateVO_Simple.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 43)])));
                    // Field45 is key 357 for printType 3.
                    print.TemplateVO_Simple.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 44)])));
                    // Field46 is key 440 for printType 4.
                    print.TemplateVO_Simple.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 45)])));
                    // Field47 is key 528 for printType 5.
                    print.TemplateVO_Simple.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 46)])));
                    // Field48 is key 614 for printType 6.
                    print.TemplateVO_Simple.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 47)])));
                    // Field49 is key 199 for printType 1, one below the last field key, 200.
                    print.TemplateVO_Simple.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 48)])));
                    // The highest key read is objTID + 49, which is 616 for printType 6. The
                    // smallest gap between two bases is 81. Reading more than 81 slots from one
                    // base would therefore reach the next printType's base.
                    print.TemplateVO_Simple.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 49)])));
                    // When this block finishes, this call has written neither fields nor text
                    // lines to TemplateVO_Custom1 through TemplateVO_Custom5.
                    break;
                // Code 1 is TID_Customer1. Its fields come from the same port block as the text
                // lines, but those lines went into TemplateVO_Simple, not into this template.
                case 1:
                    // Same key mapping as the TemplateVO_Simple block: FieldN from key objTID + (N
                    // - 1). Only the target object differs.
                    print.TemplateVO_Custom1.Field1= GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID)])));
                    // Field2 of this template is key 152 for printType 1, the same key that Field2
                    // of the Simple template would use.
                    print.TemplateVO_Custom1.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 1)])));
                    print.TemplateVO_Custom1.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 2)])));
                    print.TemplateVO_Custom1.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 3)])));
                    print.TemplateVO_Custom1.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 4)])));
                    print.TemplateVO_Custom1.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 5)])));
                    print.TemplateVO_Custom1.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 6)])));
                    print.TemplateVO_Custom1.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 7)])));
                    print.TemplateVO_Custom1.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 8)])));
                    print.TemplateVO_Custom1.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 9)])));
                    // Field11 is objTID + 10, key 242 for printType 2.
                    print.TemplateVO_Custom1.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 10)])));
                    print.TemplateVO_Custom1.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 11)])));
                    print.TemplateVO_Custom1.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 12)])));
                    print.TemplateVO_Custom1.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 13)])));
                    print.TemplateVO_Custom1.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 14)])));
                    print.TemplateVO_Custom1.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 15)])));
                    print.TemplateVO_Custom1.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 16)])));
                    print.TemplateVO_Custom1.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 17)])));
                    print.TemplateVO_Custom1.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 18)])));
                    print.TemplateVO_Custom1.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 19)])));
                    // Field21 is key 333 for printType 3.
                    print.TemplateVO_Custom1.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 20)])));
                    print.TemplateVO_Custom1.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 21)])));
                    print.TemplateVO_Custom1.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 22)])));
                    print.TemplateVO_Custom1.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 23)])));
                    print.TemplateVO_Custom1.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 24)])));
                    // Field26 is key 176 for printType 1.
                    print.TemplateVO_Custom1.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 25)])));
                    print.TemplateVO_Custom1.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 26)])));
                    print.TemplateVO_Custom1.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 27)])));
                    print.TemplateVO_Custom1.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 28)])));
                    print.TemplateVO_Custom1.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 29)])));
                    // Field31 is key 425 for printType 4.
                    print.TemplateVO_Custom1.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 30)])));
                    print.TemplateVO_Custom1.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 31)])));
                    print.TemplateVO_Custom1.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 32)])));
                    print.TemplateVO_Custom1.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 33)])));
                    print.TemplateVO_Custom1.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 34)])));
                    // Field36 is key 602 for printType 6.
                    print.TemplateVO_Custom1.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 35)])));
                    print.TemplateVO_Custom1.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 36)])));
                    print.TemplateVO_Custom1.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 37)])));
                    print.TemplateVO_Custom1.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 38)])));
                    print.TemplateVO_Custom1.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 39)])));
                    // Field41 is key 522 for printType 5.
                    print.TemplateVO_Custom1.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 40)])));
                    print.TemplateVO_Custom1.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 41)])));
                    print.TemplateVO_Custom1.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 42)])));
                    print.TemplateVO_Custom1.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 43)])));
                    print.TemplateVO_Custom1.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 44)])));
                    print.TemplateVO_Custom1.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 45)])));
                    print.TemplateVO_Custom1.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 46)])));
                    print.TemplateVO_Custom1.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 47)])));
                    print.TemplateVO_Custom1.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 48)])));
                    // Field50 is objTID + 49, key 616 for printType 6, the last field key of that
                    // port.
                    print.TemplateVO_Custom1.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 49)])));
                    // Only TemplateVO_Custom1 received fields in this switch. TemplateVO_Simple
                    // holds the new text lines but keeps its earlier fields.
                    break;
                // Code 2 is TID_Customer2.
                case 2:
                    // Same key mapping as the other template blocks. Only the target object,
                    // TemplateVO_Custom2, differs.
                    print.TemplateVO_Custom2.Field1= GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID)])));
                    // Field2 is key 568 for printType 6.
                    print.TemplateVO_Custom2.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 1)])));
                    print.TemplateVO_Custom2.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 2)])));
                    print.TemplateVO_Custom2.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 3)])));
                    print.TemplateVO_Custom2.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 4)])));
                    print.TemplateVO_Custom2.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 5)])));
                    print.TemplateVO_Custom2.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 6)])));
                    print.TemplateVO_Custom2.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 7)])));
                    print.TemplateVO_Custom2.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 8)])));
                    print.TemplateVO_Custom2.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 9)])));
                    // Field11 is key 161 for printType 1.
                    print.TemplateVO_Custom2.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 10)])));
                    print.TemplateVO_Custom2.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 11)])));
                    print.TemplateVO_Custom2.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 12)])));
                    print.TemplateVO_Custom2.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 13)])));
                    print.TemplateVO_Custom2.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 14)])));
                    print.TemplateVO_Custom2.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 15)])));
                    print.TemplateVO_Custom2.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 16)])));
                    print.TemplateVO_Custom2.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 17)])));
                    print.TemplateVO_Custom2.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 18)])));
                    print.TemplateVO_Custom2.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 19)])));
                    // Field21 is key 252 for printType 2.
                    print.TemplateVO_Custom2.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 20)])));
                    print.TemplateVO_Custom2.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 21)])));
                    print.TemplateVO_Custom2.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 22)])));
                    print.TemplateVO_Custom2.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 23)])));
                    print.TemplateVO_Custom2.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 24)])));
                    // Field26 is key 257 for printType 2.
                    print.TemplateVO_Custom2.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 25)])));
                    print.TemplateVO_Custom2.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 26)])));
                    print.TemplateVO_Custom2.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 27)])));
                    print.TemplateVO_Custom2.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 28)])));
                    print.TemplateVO_Custom2.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 29)])));
                    // Field31 is key 343 for printType 3.
                    print.TemplateVO_Custom2.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 30)])));
                    print.TemplateVO_Custom2.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 31)])));
                    print.TemplateVO_Custom2.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 32)])));
                    print.TemplateVO_Custom2.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 33)])));
                    print.TemplateVO_Custom2.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 34)])));
                    // Field36 is key 517 for printType 5.
                    print.TemplateVO_Custom2.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 35)])));
                    print.TemplateVO_Custom2.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 36)])));
                    print.TemplateVO_Custom2.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 37)])));
                    print.TemplateVO_Custom2.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 38)])));
                    print.TemplateVO_Custom2.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 39)])));
                    // Field41 is key 435 for printType 4.
                    print.TemplateVO_Custom2.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 40)])));
                    print.TemplateVO_Custom2.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 41)])));
                    print.TemplateVO_Custom2.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 42)])));
                    print.TemplateVO_Custom2.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 43)])));
                    print.TemplateVO_Custom2.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 44)])));
                    print.TemplateVO_Custom2.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 45)])));
                    print.TemplateVO_Custom2.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 46)])));
                    print.TemplateVO_Custom2.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 47)])));
                    print.TemplateVO_Custom2.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 48)])));
                    // Field50 is key 531 for printType 5, the last field key before that port's
                    // text lines start at 533.
                    print.TemplateVO_Custom2.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 49)])));
                    // Only TemplateVO_Custom2 received fields in this switch, and its String1 to
                    // String10 are left as they were.
                    break;
                // Code 3 is TID_Customer3.
                case 3:
                    // Same key mapping as the other template blocks. Only the target object,
                    // TemplateVO_Custom3, differs.
                    print.TemplateVO_Custom3.Field1= GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID)])));
                    // Field2 is key 483 for printType 5.
                    print.TemplateVO_Custom3.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 1)])));
                    print.TemplateVO_Custom3.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 2)])));
                    print.TemplateVO_Custom3.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 3)])));
                    print.TemplateVO_Custom3.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 4)])));
                    print.TemplateVO_Custom3.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 5)])));
                    print.TemplateVO_Custom3.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 6)])));
                    print.TemplateVO_Custom3.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 7)])));
                    print.TemplateVO_Custom3.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 8)])));
                    print.TemplateVO_Custom3.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 9)])));
                    // Field11 is key 577 for printType 6.
                    print.TemplateVO_Custom3.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 10)])));
                    print.TemplateVO_Custom3.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 11)])));
                    print.TemplateVO_Custom3.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 12)])));
                    print.TemplateVO_Custom3.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 13)])));
                    print.TemplateVO_Custom3.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 14)])));
                    print.TemplateVO_Custom3.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 15)])));
                    print.TemplateVO_Custom3.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 16)])));
                    print.TemplateVO_Custom3.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 17)])));
                    print.TemplateVO_Custom3.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 18)])));
                    print.TemplateVO_Custom3.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 19)])));
                    // Field21 is key 171 for printType 1.
                    print.TemplateVO_Custom3.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 20)])));
                    print.TemplateVO_Custom3.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 21)])));
                    print.TemplateVO_Custom3.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 22)])));
                    print.TemplateVO_Custom3.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 23)])));
                    print.TemplateVO_Custom3.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 24)])));
                    // Field26 is key 338 for printType 3.
                    print.TemplateVO_Custom3.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 25)])));
                    print.TemplateVO_Custom3.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 26)])));
                    print.TemplateVO_Custom3.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 27)])));
                    print.TemplateVO_Custom3.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 28)])));
                    print.TemplateVO_Custom3.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 29)])));
                    // Field31 is key 262 for printType 2.
                    print.TemplateVO_Custom3.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 30)])));
                    print.TemplateVO_Custom3.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 31)])));
                    print.TemplateVO_Custom3.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 32)])));
                    print.TemplateVO_Custom3.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 33)])));
                    print.TemplateVO_Custom3.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 34)])));
                    // Field36 is key 430 for printType 4.
                    print.TemplateVO_Custom3.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 35)])));
                    print.TemplateVO_Custom3.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 36)])));
                    print.TemplateVO_Custom3.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 37)])));
                    print.TemplateVO_Custom3.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 38)])));
                    print.TemplateVO_Custom3.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 39)])));
                    // Field41 is key 353 for printType 3.
                    print.TemplateVO_Custom3.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 40)])));
                    print.TemplateVO_Custom3.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 41)])));
                    print.TemplateVO_Custom3.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 42)])));
                    print.TemplateVO_Custom3.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 43)])));
                    print.TemplateVO_Custom3.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 44)])));
                    print.TemplateVO_Custom3.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 45)])));
                    print.TemplateVO_Custom3.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 46)])));
                    print.TemplateVO_Custom3.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 47)])));
                    print.TemplateVO_Custom3.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 48)])));
                    // Field50 is key 444 for printType 4. With an out-of-range printType the same
                    // slot reads key 49.
                    print.TemplateVO_Custom3.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 49)])));
                    // Only TemplateVO_Custom3 received fields in this switch.
                    break;
                // Code 4 is TID_Customer4.
                case 4:
                    // Same key mapping as the other template blocks. Only the target object,
                    // TemplateVO_Custom4, differs.
                    print.TemplateVO_Custom4.Field1= GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID)])));
                    // Field2 is key 396 for printType 4.
                    print.TemplateVO_Custom4.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 1)])));
                    print.TemplateVO_Custom4.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 2)])));
                    print.TemplateVO_Custom4.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 3)])));
                    print.TemplateVO_Custom4.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 4)])));
                    print.TemplateVO_Custom4.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 5)])));
                    print.TemplateVO_Custom4.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 6)])));
                    print.TemplateVO_Custom4.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 7)])));
                    print.TemplateVO_Custom4.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 8)])));
                    print.TemplateVO_Custom4.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 9)])));
                    // Field11 is key 492 for printType 5.
                    print.TemplateVO_Custom4.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 10)])));
                    print.TemplateVO_Custom4.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 11)])));
                    print.TemplateVO_Custom4.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 12)])));
                    print.TemplateVO_Custom4.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 13)])));
                    print.TemplateVO_Custom4.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 14)])));
                    print.TemplateVO_Custom4.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 15)])));
                    print.TemplateVO_Custom4.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 16)])));
                    print.TemplateVO_Custom4.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 17)])));
                    print.TemplateVO_Custom4.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 18)])));
                    print.TemplateVO_Custom4.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 19)])));
                    // Field21 is key 587 for printType 6.
                    print.TemplateVO_Custom4.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 20)])));
                    print.TemplateVO_Custom4.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 21)])));
                    print.TemplateVO_Custom4.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 22)])));
                    print.TemplateVO_Custom4.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 23)])));
                    print.TemplateVO_Custom4.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 24)])));
                    // Field26 is key 420 for printType 4.
                    print.TemplateVO_Custom4.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 25)])));
                    print.TemplateVO_Custom4.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 26)])));
                    print.TemplateVO_Custom4.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 27)])));
                    print.TemplateVO_Custom4.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 28)])));
                    print.TemplateVO_Custom4.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 29)])));
                    // Field31 is key 181 for printType 1.
                    print.TemplateVO_Custom4.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 30)])));
                    print.TemplateVO_Custom4.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 31)])));
                    print.TemplateVO_Custom4.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 32)])));
                    print.TemplateVO_Custom4.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 33)])));
                    print.TemplateVO_Custom4.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 34)])));
                    // Field36 is key 348 for printType 3.
                    print.TemplateVO_Custom4.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 35)])));
                    print.TemplateVO_Custom4.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 36)])));
                    print.TemplateVO_Custom4.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 37)])));
                    print.TemplateVO_Custom4.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 38)])));
                    print.TemplateVO_Custom4.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 39)])));
                    // Field41 is key 272 for printType 2.
                    print.TemplateVO_Custom4.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 40)])));
                    print.TemplateVO_Custom4.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 41)])));
                    print.TemplateVO_Custom4.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 42)])));
                    print.TemplateVO_Custom4.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 43)])));
                    print.TemplateVO_Custom4.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 44)])));
                    print.TemplateVO_Custom4.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 45)])));
                    print.TemplateVO_Custom4.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 46)])));
                    print.TemplateVO_Custom4.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 47)])));
                    print.TemplateVO_Custom4.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 48)])));
                    // Field50 is key 362 for printType 3.
                    print.TemplateVO_Custom4.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 49)])));
                    // Only TemplateVO_Custom4 received fields in this switch.
                    break;
                // Code 5 is TID_Customer5, the highest code in TID_PrintTemplate. No case exists
                // for 6 or above, so such a value loads no fields.
                case 5:
                    // Same key mapping as the other template blocks. Only the target object,
                    // TemplateVO_Custom5, differs.
                    print.TemplateVO_Custom5.Field1= GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID)])));
                    // Field2 is key 314 for printType 3.
                    print.TemplateVO_Custom5.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 1)])));
                    print.TemplateVO_Custom5.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 2)])));
                    print.TemplateVO_Custom5.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 3)])));
                    print.TemplateVO_Custom5.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 4)])));
                    print.TemplateVO_Custom5.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 5)])));
                    print.TemplateVO_Custom5.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 6)])));
                    print.TemplateVO_Custom5.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 7)])));
                    print.TemplateVO_Custom5.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 8)])));
                    print.TemplateVO_Custom5.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 9)])));
                    // Field11 is key 405 for printType 4.
                    print.TemplateVO_Custom5.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 10)])));
                    print.TemplateVO_Custom5.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 11)])));
                    print.TemplateVO_Custom5.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 12)])));
                    print.TemplateVO_Custom5.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 13)])));
                    print.TemplateVO_Custom5.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 14)])));
                    print.TemplateVO_Custom5.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 15)])));
                    print.TemplateVO_Custom5.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 16)])));
                    print.TemplateVO_Custom5.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 17)])));
                    print.TemplateVO_Custom5.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 18)])));
                    print.TemplateVO_Custom5.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 19)])));
                    // Field21 is key 502 for printType 5.
                    print.TemplateVO_Custom5.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 20)])));
                    print.TemplateVO_Custom5.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 21)])));
                    print.TemplateVO_Custom5.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 22)])));
                    print.TemplateVO_Custom5.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 23)])));
                    print.TemplateVO_Custom5.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 24)])));
                    // Field26 is key 507 for printType 5.
                    print.TemplateVO_Custom5.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 25)])));
                    print.TemplateVO_Custom5.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 26)])));
                    print.TemplateVO_Custom5.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 27)])));
                    print.TemplateVO_Custom5.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 28)])));
                    print.TemplateVO_Custom5.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 29)])));
                    // Field31 is key 597 for printType 6.
                    print.TemplateVO_Custom5.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 30)])));
                    print.TemplateVO_Custom5.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 31)])));
                    print.TemplateVO_Custom5.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 32)])));
                    print.TemplateVO_Custom5.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 33)])));
                    print.TemplateVO_Custom5.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 34)])));
                    // Field36 is key 267 for printType 2.
                    print.TemplateVO_Custom5.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 35)])));
                    print.TemplateVO_Custom5.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 36)])));
                    print.TemplateVO_Custom5.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 37)])));
                    print.TemplateVO_Custom5.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 38)])));
                    print.TemplateVO_Custom5.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 39)])));
                    // Field41 is key 191 for printType 1.
                    print.TemplateVO_Custom5.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 40)])));
                    print.TemplateVO_Custom5.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 41)])));
                    print.TemplateVO_Custom5.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 42)])));
                    print.TemplateVO_Custom5.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 43)])));
                    print.TemplateVO_Custom5.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 44)])));
                    print.TemplateVO_Custom5.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 45)])));
                    print.TemplateVO_Custom5.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 46)])));
                    print.TemplateVO_Custom5.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 47)])));
                    print.TemplateVO_Custom5.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 48)])));
                    // Field50 is key 281 for printType 2, one below the skipped key 282 that
                    // separates that port's fields from its text lines.
                    print.TemplateVO_Custom5.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(objTID + 49)])));
                    // The method returns nothing once this switch ends. Callers read every result,
                    // including any partial state left by an exception, back from print.
                    break;
            }
            
           
        }

    }
}
