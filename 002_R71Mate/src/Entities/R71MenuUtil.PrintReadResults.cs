/*
 * Copies a dictionary of menu values, keyed by MID name, into a MenuPrintVO. The keys read are the
 * same MIDs that GetPrintReadCommandList requests for one printer slot, in the same order. The
 * date and time formats are assigned before the parses that branch on them. printType then fixes a
 * base MID and reads that printer's template choice. The twenty text lines go into the Simple
 * template, and the fifty field values go into whichever template that choice names. Each value is
 * written straight into print, so a failure part way keeps everything written before it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace R71Mate.Entities {
	public partial class R71MenuUtil {
		
		/// <summary>
		/// Copies the scale menu values in resultDictionary into print. printType 1 to 4 selects
		/// which printer's template key and which block of fifty field MIDs are read. print and its
		/// TemplateVO objects must already exist, because the method assigns into them and creates
		/// nothing. Every key looked up must be present, and numeric values must fit a UInt32.
		/// Apart from the date and time parsing nothing is caught, so a bad entry stops the method
		/// with print partly written. Properties not assigned here keep what print held on entry.
		/// </summary>
		public static void SetResultList2R71MenuPrintVO(Dictionary<string, string> resultDictionary, MenuPrintVO print, int printType) {
			#region 通用参数
			//Date Format
			print.DateFormat	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_DateFormat), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_DateFormat)])));
			
			//Date
			print.Date			= Convert.ToString(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_Date)]);
			// Only the parse is guarded. The lookups and Convert.ToUInt32 calls before and after
			// throw out of this method on a missing key (KeyNotFoundException), a non-numeric
			// value (FormatException) or a negative or too large one (OverflowException). Because
			// every value is assigned straight into print, a throw leaves the earlier properties
			// already changed.
			try {
				// The cases compare against the value GetEnumValue produced from TID_DateFormat,
				// not the raw number stored in the dictionary. The constants 0, 1 and 2 have to
				// match what GetEnumValue returns for the three date formats, or every date is
				// parsed month first.
				switch (print.DateFormat) {
					// For example "03/04/2024" gives 4 March 2024. The two-letter month and day
					// tokens each need exactly two digits here, so "3/4/2024" does not match and
					// lands in the catch below.
					case 0:
						// The invariant culture is used, so the '/' in the pattern is a literal
						// slash whatever the culture of the PC. A string in another layout falls
						// through to the catch, giving the current moment.
						print.Date_DT			= DateTime.ParseExact(print.Date, "MM/dd/yyyy", CultureInfo.InvariantCulture);
						break;
					// For example "04/05/2024" gives 4 May 2024 here but 5 April under format 0.
					// "25/12/2024" gives 25 December here, while format 0 would send it to the
					// catch because 25 is no month.
					case 1:
						// Format 1 puts the day before the month. A string whose first number is
						// above 12 only parses here, and a string with both numbers at most 12
						// parses to a different day than under format 0.
						print.Date_DT			= DateTime.ParseExact(print.Date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
						break;
					// For example "2024/03/15" gives 15 March 2024. "2024-03-15" has the wrong
					// separators for this pattern and ends in the catch.
					case 2:
						// Format 2 puts the year first, with literal '/' separators as well.
						print.Date_DT			= DateTime.ParseExact(print.Date, "yyyy/MM/dd", CultureInfo.InvariantCulture);
						break;
					// For example a stored format value of 7 with "12/31/2024" still gives 31
					// December 2024, while "31/12/2024" fails because 31 is no month and falls to
					// the catch.
					default:
						// A format value other than 0, 1 or 2 is parsed month first, the same as
						// 0, rather than rejected. A string in another layout then fails and
						// reaches the catch.
						print.Date_DT			= DateTime.ParseExact(print.Date, "MM/dd/yyyy", CultureInfo.InvariantCulture);
						break;
				}
			}
			catch {
				// Any failure in the switch lands here. That includes a null Date
				// (ArgumentNullException) and a string that does not match the chosen pattern
				// (FormatException). Date_DT then holds the current date and time, while
				// print.Date keeps the raw string, so the two can disagree. A successful parse
				// instead gives midnight of the parsed day, which lets a caller tell the cases
				// apart only by the time of day.
				print.Date_DT		= DateTime.Now;
			}

			//Time Format
			print.TimeFormat	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_TimeFormat), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_TimeFormat)])));

			//Time
			print.Time			= Convert.ToString(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_Time)]);
			// This uses the same fallback scheme as the date. Any failure sets Time_DT to the
			// current moment, while print.Time keeps the raw string.
			try {
				// Like the date switch, this compares against GetEnumValue's result for
				// TID_TimeFormat, not the stored number. Value 0 is the 12-hour form and 1 the
				// 24-hour form.
				switch (print.TimeFormat) {
					// For example "02:30 PM" gives 14:30 today, and "12:15 AM" gives 00:15 because
					// the designator turns twelve o'clock into midnight. "2:30 PM" has a one-digit
					// hour and does not match the pattern.
					case 0:
						// This is the 12-hour clock with an AM/PM designator. With the invariant
						// culture, 'tt' matches AM and PM and ':' is a literal colon, so the same
						// strings parse on every machine.
						print.Time_DT	= DateTime.ParseExact(print.Time, "hh:mm tt", CultureInfo.InvariantCulture);
						break;
					// For example "14:30" gives 14:30:00 today. "9:05", "24:00" and "14:30 PM" do
					// not fit the two-digit 24-hour pattern with nothing after the minutes, so
					// each reaches the catch.
					case 1:
						// The pattern has no date part, so ParseExact fills in today's date.
						// Time_DT therefore carries today and never the day held in print.Date.
						// Anyone needing one moment has to join Date_DT's date with Time_DT's time
						// of day.
						print.Time_DT	= DateTime.ParseExact(print.Time, "HH:mm", CultureInfo.InvariantCulture);
						break;
					// For example a stored format value of 5 with "07:45" gives 07:45 today,
					// exactly the result format 1 would give for the same string.
					default:
						// Values other than 0 and 1 fall back to 24-hour parsing, so a 12-hour
						// string with a designator fails here and ends in the catch.
						print.Time_DT	= DateTime.ParseExact(print.Time, "HH:mm", CultureInfo.InvariantCulture);
						break;
				}
			}
			catch {
				// Also dated today, like a successful parse. It keeps the seconds and fractions of
				// the current moment, though, whereas a parsed time always has zero seconds.
				print.Time_DT		= DateTime.Now;
			}

			//ProjectID
			print.ProjectID		= Convert.ToString(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_ProjectID)]);

			//ScaleID
			print.ScaleID		= Convert.ToString(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_ScaleID)]);

			//UserID

			print.UserID		= "User0001";
			#endregion

			#region Print1, Print2, Print3 and Print4 参数
			// This is the base MID of the selected printer's block of fifty field slots. Field k
			// is read from printerOffset + k - 1, so Field1 sits at the base and Field50 at base +
			// 49. It starts at 0, which is the base used when printType matches no case.
			uint printerOffset = 0;

			// Only printType 1 to 4 are handled here. Any other value leaves print.PrintTemplate
			// as it was on entry and printerOffset at 0, so the field block below then reads MIDs
			// 0 to 49 into whichever TemplateVO that earlier PrintTemplate value selects, or into
			// none if it is outside 0 to 5.
			switch (printType) {
				// Printer 1's text lines come from MIDs 200 to 219, that is 148 + 52 to 148 + 71.
				// Its whole slot therefore spans 148 to 219, and 198 and 199 between fields and
				// text are never read.
				case 1:
                    // The template choice is held per printer: each printType reads its own
                    // MID_Print_n_PrinterTemp key. The resulting PrintTemplate value, 0 to 5
                    // below, picks the TemplateVO that receives the fields. This read has to come
                    // before the field block, which branches on it.
                    print.PrintTemplate = R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_PrintTemplate), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_Print_1_PrinterTemp)])));
					// Printer 1 reads its fields from MIDs 148 to 197, that is 148 + 49.
					printerOffset = 148;
					break;
				// Printer 2's text lines come from MIDs 300 to 319, so its slot spans 248 to 319
				// and ends before printer 3's fields begin at 348.
				case 2:
                    // A missing or non-numeric printer 2 template key throws here. By then the
                    // general settings are already written, and PrintTemplate and printerOffset
                    // have not been touched yet.
                    print.PrintTemplate = R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_PrintTemplate), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_Print_2_PrinterTemp)])));
					// Printer 2 reads its fields from MIDs 248 to 297. The block of fifty ends
					// before printer 3's base at 348, so the blocks do not overlap.
					printerOffset = 248;
					break;
				// Printer 3's text lines come from MIDs 400 to 419. Its slot spans 348 to 419,
				// again ending below the next printer's base.
				case 3:
                    // Each printer's template key is a separate MID. One dictionary can therefore
                    // hold different template choices for the four printers, and only the one for
                    // the requested printType is read.
                    print.PrintTemplate = R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_PrintTemplate), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_Print_3_PrinterTemp)])));
					// Printer 3 reads its fields from MIDs 348 to 397, which ends below printer
					// 4's base at 453.
					printerOffset = 348;
					break;
				// Printer 4's text lines come from MIDs 505 to 524, that is 453 + 52 to 453 + 71.
				// MIDs 503 and 504 sit between its fields and its text and are not read.
				case 4:
                    // A null value under this key does not throw, because Convert.ToUInt32 returns
                    // 0 for a null string. GetTIDName then receives 0, and the template choice
                    // follows from that.
                    print.PrintTemplate = R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_PrintTemplate), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(R71MenuUtil.MID.MID_Print_4_PrinterTemp)])));
					// Printer 4 reads its fields from MIDs 453 to 502. This base is 105 above
					// printer 3 rather than 100, so the four offsets cannot be written as 48 + 100
					// * printType: that gives 148, 248 and 348 but 448 for printer 4.
					printerOffset = 453;
					break;
			}

			// The twenty text lines are read from the printer's own EditString keys, EditString n
			// at printerOffset + 51 + n. They are always written to TemplateVO_Simple, whichever
			// template was selected above. Encoding to UTF-16 and decoding again returns an equal string when
			// the input is well formed, while an unpaired surrogate comes back as U+FFFD. A null
			// value makes GetBytes throw ArgumentNullException, which is not caught.
			print.TemplateVO_Simple.String1		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 52)]));
			// String2 reads printerOffset + 53. That is MID 201 for printer 1, 301 for printer 2,
			// 401 for printer 3, 506 for printer 4, and 53 when printType matched no case.
			print.TemplateVO_Simple.String2		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 53)]));
			// All twenty text keys are read before the template branch. A missing text key, such
			// as MID 202 for printer 1 on this line, stops the method before any field of any
			// template changes.
			print.TemplateVO_Simple.String3		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 54)]));
			// GetPrintReadCommandList requests these keys with RDSTRING and the fields with RDMID.
			// The text is copied as it stands here, while the fields below go through the UInt32
			// and TID chain.
			print.TemplateVO_Simple.String4		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 55)]));
			// String5 reads offset + 56, which is MID 204, 304, 404 or 509 for printers 1 to 4.
			print.TemplateVO_Simple.String5		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 56)]));
			// The text always goes to TemplateVO_Simple, even when PrintTemplate is 1 to 5. After
			// a call with template 3, Simple holds new text beside fields left unchanged, and the
			// new fields sit in Custom3.
			print.TemplateVO_Simple.String6		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 57)]));
			// For "Ab", GetBytes yields four bytes, two per UTF-16 code unit, and GetString turns
			// them back into "Ab". String7 reads MID 206 for printer 1.
			print.TemplateVO_Simple.String7		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 58)]));
			// String8 reads offset + 59, which is MID 207 for printer 1 and 512 for printer 4.
			print.TemplateVO_Simple.String8		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 59)]));
			// If String9's key is missing, String1 to String8 are already replaced and String9 to
			// String20 keep what they held on entry.
			print.TemplateVO_Simple.String9		= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 60)]));
			// The text keys are offsets from printerOffset, so they move with printType.
			print.TemplateVO_Simple.String10	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 61)]));
			// String11 reads offset + 62, which for printer 2 is 248 + 62 = 310.
			print.TemplateVO_Simple.String11	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 62)]));
			// String12 reads MID 211, 311, 411 or 516 for printers 1 to 4.
			print.TemplateVO_Simple.String12	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 63)]));
			// String13 reads 348 + 64 = 412 for printer 3.
			print.TemplateVO_Simple.String13	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 64)]));
			// String14 reads offset + 65, which is MID 213 for printer 1 and 518 for printer 4.
			print.TemplateVO_Simple.String14	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 65)]));
			// String15 reads offset + 66. When printType is outside 1 to 4 that is MID 66, inside
			// the 52 to 71 range such a call uses for text.
			print.TemplateVO_Simple.String15	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 66)]));
			// String16 reads MID 215, 315, 415 or 520 for printers 1 to 4.
			print.TemplateVO_Simple.String16	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 67)]));
			// String17 reads offset + 68, which is 316 for printer 2.
			print.TemplateVO_Simple.String17	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 68)]));
			// String18 reads offset + 69, which is MID 217 for printer 1 and 522 for printer 4.
			print.TemplateVO_Simple.String18	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 69)]));
			// String19 reads offset + 70. For printer 4 that is 523, and String20 takes 524, the
			// top of that printer's slot.
			print.TemplateVO_Simple.String19	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 70)]));
			// String n always pairs with EditString n. Reordering the keys changes which printed
			// line a menu entry lands on.
			print.TemplateVO_Simple.String20	= System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 71)]));

			// Only the TemplateVO that matches PrintTemplate is written, and the other five keep
			// whatever they held on entry. For a PrintTemplate outside 0 to 5 no field key is read
			// at all, so a missing field key causes no error in that case. Each branch must follow
			// the template read above, because it branches on that value.
			if (print.PrintTemplate == 0) {
				// Field k comes from MID printerOffset + k - 1. For printType 1 that makes Field1
				// MID 148 and Field50 MID 197. Each value goes through the same chain as the
				// formats above: UInt32 conversion, GetTIDName, then GetEnumValue over TID_Field.
				print.TemplateVO_Simple.Field1		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset)])));
				// Field2 reads offset + 1. That is MID 149, 249, 349 or 454 for printers 1 to 4,
				// and MID 1 when printType matched no case.
				print.TemplateVO_Simple.Field2		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 1)])));
				print.TemplateVO_Simple.Field3		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 2)])));
				print.TemplateVO_Simple.Field4		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 3)])));
				// Field5 reads offset + 4. Convert.ToUInt32 parses with the current culture's
				// integer rules, so surrounding spaces and a leading plus sign are accepted, and "
				// +12 " becomes 12.
				print.TemplateVO_Simple.Field5		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 4)])));
				print.TemplateVO_Simple.Field6		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 5)])));
				// Field7 reads MID 154, 254, 354 or 459 for printers 1 to 4.
				print.TemplateVO_Simple.Field7		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 6)])));
				print.TemplateVO_Simple.Field8		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 7)])));
				print.TemplateVO_Simple.Field9		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 8)])));
				// Field10 reads offset + 9, which is MID 157, 257, 357 or 462 for printers 1 to 4.
				print.TemplateVO_Simple.Field10		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 9)])));
				print.TemplateVO_Simple.Field11		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 10)])));
				print.TemplateVO_Simple.Field12		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 11)])));
				// A null value under this key does not throw. Convert.ToUInt32 returns 0 for a
				// null string, so GetTIDName receives 0, just as for a stored "0".
				print.TemplateVO_Simple.Field13		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 12)])));
				print.TemplateVO_Simple.Field14		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 13)])));
				// Field15 reads offset + 14, which is MID 162 for printer 1 and 14 when printType
				// matched no case.
				print.TemplateVO_Simple.Field15		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 14)])));
				print.TemplateVO_Simple.Field16		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 15)])));
				print.TemplateVO_Simple.Field17		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 16)])));
				// The largest value that converts is 4294967295. "4294967296" or "-1" throws
				// OverflowException here, leaving Simple's Field1 to Field17 already replaced.
				print.TemplateVO_Simple.Field18		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 17)])));
				print.TemplateVO_Simple.Field19		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 18)])));
				print.TemplateVO_Simple.Field20		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 19)])));
				// Values such as "3.0", "0x10" or "1,000" are not plain integers under these
				// rules, so each throws FormatException at this conversion.
				print.TemplateVO_Simple.Field21		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 20)])));
				print.TemplateVO_Simple.Field22		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 21)])));
				print.TemplateVO_Simple.Field23		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 22)])));
				// Field24 reads 147 + 24 = 171 for printer 1, and 271, 371 or 476 for printers 2
				// to 4.
				print.TemplateVO_Simple.Field24		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 23)])));
				// Field25 reads offset + 24, which is MID 272 for printType 2.
				print.TemplateVO_Simple.Field25		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 24)])));
				// Field26 reads offset + 25, which is 273 for printer 2.
				print.TemplateVO_Simple.Field26		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 25)])));
				print.TemplateVO_Simple.Field27		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 26)])));
				// Field28 reads offset + 27, which is MID 175, 275, 375 or 480 for printers 1 to
				// 4.
				print.TemplateVO_Simple.Field28		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 27)])));
				print.TemplateVO_Simple.Field29		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 28)])));
				print.TemplateVO_Simple.Field30		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 29)])));
				print.TemplateVO_Simple.Field31		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 30)])));
				// Field32 reads 453 + 31 = 484 for printer 4, inside that printer's 453 to 502
				// block.
				print.TemplateVO_Simple.Field32		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 31)])));
				print.TemplateVO_Simple.Field33		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 32)])));
				// Field34 reads offset + 33, which is MID 181 for printer 1 and 381 for printer 3.
				print.TemplateVO_Simple.Field34		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 33)])));
				print.TemplateVO_Simple.Field35		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 34)])));
				print.TemplateVO_Simple.Field36		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 35)])));
				// Field37 reads offset + 36. That is 184 for printer 1, and MID 36 when
				// printerOffset was left at 0.
				print.TemplateVO_Simple.Field37		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 36)])));
				print.TemplateVO_Simple.Field38		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 37)])));
				print.TemplateVO_Simple.Field39		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 38)])));
				// Field40 reads MID 187, 287, 387 or 492 for printers 1 to 4.
				print.TemplateVO_Simple.Field40		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 39)])));
				print.TemplateVO_Simple.Field41		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 40)])));
				// Every template branch reads the same fifty keys for a given printer, and only
				// the receiving object differs. A PrintTemplate of 1 instead of 0 sends these same
				// values to Custom1.
				print.TemplateVO_Simple.Field42		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 41)])));
				print.TemplateVO_Simple.Field43		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 42)])));
				// Field44 reads offset + 43, which is 291 for printer 2.
				print.TemplateVO_Simple.Field44		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 43)])));
				print.TemplateVO_Simple.Field45		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 44)])));
				// Field46 reads offset + 45, which is MID 193, 293, 393 or 498 for printers 1 to
				// 4.
				print.TemplateVO_Simple.Field46		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 45)])));
				print.TemplateVO_Simple.Field47		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 46)])));
				print.TemplateVO_Simple.Field48		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 47)])));
				// Field49 reads offset + 48, which is MID 196 for printer 1, leaving 197 for
				// Field50 as the block's last key.
				print.TemplateVO_Simple.Field49		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 48)])));
				// Field50 is the last slot, at offset + 49. All fifty keys of the block must
				// exist. The first missing one aborts the method with the earlier slots and the
				// Simple text lines already set.
				print.TemplateVO_Simple.Field50		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 49)])));
			} else if (print.PrintTemplate == 1) {
				// Custom1 uses the same fifty-slot layout as Simple. For printType 2 it reads MIDs
				// 248 to 297.
				print.TemplateVO_Custom1.Field1		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset)])));
				// Field2 reads offset + 1, which is MID 249 for printType 2. With template 1
				// chosen for printer 4 it reads 454 instead, since the key follows printType and
				// not the template.
				print.TemplateVO_Custom1.Field2		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 1)])));
				print.TemplateVO_Custom1.Field3		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 2)])));
				print.TemplateVO_Custom1.Field4		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 3)])));
				// Field5 reads MID 152, 252, 352 or 457 for printers 1 to 4.
				print.TemplateVO_Custom1.Field5		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 4)])));
				print.TemplateVO_Custom1.Field6		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 5)])));
				print.TemplateVO_Custom1.Field7		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 6)])));
				print.TemplateVO_Custom1.Field8		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 7)])));
				print.TemplateVO_Custom1.Field9		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 8)])));
				// Custom1's fields are written only when PrintTemplate is 1. Under any other
				// template, a missing Field10 key, MID 257 for printer 2, causes no error.
				print.TemplateVO_Custom1.Field10	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 9)])));
				print.TemplateVO_Custom1.Field11	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 10)])));
				print.TemplateVO_Custom1.Field12	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 11)])));
				print.TemplateVO_Custom1.Field13	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 12)])));
				print.TemplateVO_Custom1.Field14	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 13)])));
				// Field15 reads offset + 14, which is MID 162, 262, 362 or 467 for printers 1 to
				// 4.
				print.TemplateVO_Custom1.Field15	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 14)])));
				print.TemplateVO_Custom1.Field16	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 15)])));
				print.TemplateVO_Custom1.Field17	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 16)])));
				print.TemplateVO_Custom1.Field18	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 17)])));
				// The nesting fixes the order of work for each value: the dictionary lookup, then
				// Convert.ToUInt32, then GetTIDName, then GetEnumValue over TID_Field, innermost
				// first.
				print.TemplateVO_Custom1.Field19	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 18)])));
				print.TemplateVO_Custom1.Field20	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 19)])));
				print.TemplateVO_Custom1.Field21	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 20)])));
				print.TemplateVO_Custom1.Field22	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 21)])));
				// Field23 reads 247 + 23 = 270 for printType 2.
				print.TemplateVO_Custom1.Field23	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 22)])));
				// The slot index lags the field number by one throughout. Field24 reads offset +
				// 23, which is MID 271 for printType 2.
				print.TemplateVO_Custom1.Field24	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 23)])));
				print.TemplateVO_Custom1.Field25	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 24)])));
				print.TemplateVO_Custom1.Field26	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 25)])));
				// If this key is missing, MID 274 for printType 2, the method stops with Custom1's
				// Field1 to Field26 replaced and Field27 to Field50 as they were.
				print.TemplateVO_Custom1.Field27	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 26)])));
				print.TemplateVO_Custom1.Field28	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 27)])));
				print.TemplateVO_Custom1.Field29	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 28)])));
				print.TemplateVO_Custom1.Field30	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 29)])));
				print.TemplateVO_Custom1.Field31	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 30)])));
				// Field32 reads MID 179, 279, 379 or 484 for printers 1 to 4.
				print.TemplateVO_Custom1.Field32	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 31)])));
				print.TemplateVO_Custom1.Field33	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 32)])));
				print.TemplateVO_Custom1.Field34	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 33)])));
				print.TemplateVO_Custom1.Field35	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 34)])));
				print.TemplateVO_Custom1.Field36	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 35)])));
				// Field37 reads offset + 36, which is 284 for printType 2 and 36 when printType
				// matched no case.
				print.TemplateVO_Custom1.Field37	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 36)])));
				print.TemplateVO_Custom1.Field38	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 37)])));
				print.TemplateVO_Custom1.Field39	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 38)])));
				print.TemplateVO_Custom1.Field40	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 39)])));
				print.TemplateVO_Custom1.Field41	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 40)])));
				// Field42 reads offset + 41, which is MID 189 for printer 1 and 494 for printer 4.
				print.TemplateVO_Custom1.Field42	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 41)])));
				print.TemplateVO_Custom1.Field43	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 42)])));
				print.TemplateVO_Custom1.Field44	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 43)])));
				print.TemplateVO_Custom1.Field45	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 44)])));
				// Field46 reads 248 + 45 = 293 for printType 2, four keys before that block ends
				// at 297.
				print.TemplateVO_Custom1.Field46	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 45)])));
				print.TemplateVO_Custom1.Field47	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 46)])));
				print.TemplateVO_Custom1.Field48	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 47)])));
				// Field49 reads MID 296 for printType 2, the key just before Field50's.
				print.TemplateVO_Custom1.Field49	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 48)])));
				// Field50 reads MID 297 for printType 2. Keys past the block's end are never read.
				print.TemplateVO_Custom1.Field50	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 49)])));
			} else if (print.PrintTemplate == 2) {
				// Custom2 has the same layout. For printType 3, Field1 is MID 348 and the block
				// runs to 397.
				print.TemplateVO_Custom2.Field1		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset)])));
				// Field2 reads MID 349 for printType 3, or 149 when template 2 is chosen for
				// printer 1.
				print.TemplateVO_Custom2.Field2		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 1)])));
				print.TemplateVO_Custom2.Field3		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 2)])));
				print.TemplateVO_Custom2.Field4		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 3)])));
				print.TemplateVO_Custom2.Field5		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 4)])));
				// Field6 reads offset + 5, which is MID 153, 253, 353 or 458 for printers 1 to 4.
				print.TemplateVO_Custom2.Field6		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 5)])));
				print.TemplateVO_Custom2.Field7		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 6)])));
				print.TemplateVO_Custom2.Field8		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 7)])));
				print.TemplateVO_Custom2.Field9		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 8)])));
				print.TemplateVO_Custom2.Field10	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 9)])));
				// Each branch stops at fifty fields, matching the fifty RDMID field reads in
				// GetPrintReadCommandList. A key at offset + 50 or + 51 is requested by neither
				// method.
				print.TemplateVO_Custom2.Field11	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 10)])));
				print.TemplateVO_Custom2.Field12	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 11)])));
				print.TemplateVO_Custom2.Field13	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 12)])));
				print.TemplateVO_Custom2.Field14	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 13)])));
				// Field15 reads 348 + 14 = 362 for printType 3.
				print.TemplateVO_Custom2.Field15	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 14)])));
				print.TemplateVO_Custom2.Field16	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 15)])));
				print.TemplateVO_Custom2.Field17	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 16)])));
				print.TemplateVO_Custom2.Field18	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 17)])));
				print.TemplateVO_Custom2.Field19	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 18)])));
				// Field20 reads MID 167, 267, 367 or 472 for printers 1 to 4.
				print.TemplateVO_Custom2.Field20	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 19)])));
				print.TemplateVO_Custom2.Field21	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 20)])));
				print.TemplateVO_Custom2.Field22	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 21)])));
				print.TemplateVO_Custom2.Field23	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 22)])));
				// Field24 reads offset + 23, which is 371 for printType 3. The next field,
				// Field25, reads 372.
				print.TemplateVO_Custom2.Field24	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 23)])));
				// Field25 reads offset + 24, which is 348 + 24 = 372 for printType 3.
				print.TemplateVO_Custom2.Field25	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 24)])));
				print.TemplateVO_Custom2.Field26	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 25)])));
				print.TemplateVO_Custom2.Field27	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 26)])));
				// Field28 reads offset + 27, which is MID 175 for printer 1 and 375 for printer 3.
				print.TemplateVO_Custom2.Field28	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 27)])));
				print.TemplateVO_Custom2.Field29	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 28)])));
				print.TemplateVO_Custom2.Field30	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 29)])));
				print.TemplateVO_Custom2.Field31	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 30)])));
				print.TemplateVO_Custom2.Field32	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 31)])));
				// Field33 reads 348 + 32 = 380 for printType 3.
				print.TemplateVO_Custom2.Field33	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 32)])));
				print.TemplateVO_Custom2.Field34	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 33)])));
				print.TemplateVO_Custom2.Field35	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 34)])));
				print.TemplateVO_Custom2.Field36	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 35)])));
				print.TemplateVO_Custom2.Field37	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 36)])));
				// A run with a handled template looks up 6 general keys, 1 template key, 20 text
				// keys and 50 field keys. That is 77 in all, the same count
				// GetPrintReadCommandList builds. Field38 here reads 385 for printType 3.
				print.TemplateVO_Custom2.Field38	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 37)])));
				print.TemplateVO_Custom2.Field39	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 38)])));
				print.TemplateVO_Custom2.Field40	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 39)])));
				print.TemplateVO_Custom2.Field41	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 40)])));
				print.TemplateVO_Custom2.Field42	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 41)])));
				// Field43 reads 348 + 42 = 390 for printType 3, and 42 when printType matched no
				// case.
				print.TemplateVO_Custom2.Field43	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 42)])));
				print.TemplateVO_Custom2.Field44	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 43)])));
				print.TemplateVO_Custom2.Field45	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 44)])));
				print.TemplateVO_Custom2.Field46	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 45)])));
				// Field47 reads MID 394 for printType 3. Three keys, 395 to 397, remain before the
				// block ends.
				print.TemplateVO_Custom2.Field47	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 46)])));
				print.TemplateVO_Custom2.Field48	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 47)])));
				// Field49 reads 348 + 48 = 396 for printType 3.
				print.TemplateVO_Custom2.Field49	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 48)])));
				// Field50 reads 348 + 49 = 397 for printType 3, the last key of printer 3's block.
				print.TemplateVO_Custom2.Field50	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 49)])));
			} else if (print.PrintTemplate == 3) {
				// Custom3 has the same layout. For printType 4 its fields start at MID 453.
				print.TemplateVO_Custom3.Field1		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset)])));
				// Field2 reads offset + 1, which is MID 454 for printType 4. It reads 149, 249 or
				// 349 when template 3 is chosen for printers 1 to 3.
				print.TemplateVO_Custom3.Field2		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 1)])));
				print.TemplateVO_Custom3.Field3		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 2)])));
				print.TemplateVO_Custom3.Field4		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 3)])));
				print.TemplateVO_Custom3.Field5		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 4)])));
				// Field6 reads 453 + 5 = 458 for printType 4.
				print.TemplateVO_Custom3.Field6		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 5)])));
				print.TemplateVO_Custom3.Field7		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 6)])));
				print.TemplateVO_Custom3.Field8		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 7)])));
				print.TemplateVO_Custom3.Field9		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 8)])));
				print.TemplateVO_Custom3.Field10	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 9)])));
				// Field11 reads offset + 10, which is MID 158, 258, 358 or 463 for printers 1 to
				// 4.
				print.TemplateVO_Custom3.Field11	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 10)])));
				print.TemplateVO_Custom3.Field12	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 11)])));
				print.TemplateVO_Custom3.Field13	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 12)])));
				print.TemplateVO_Custom3.Field14	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 13)])));
				print.TemplateVO_Custom3.Field15	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 14)])));
				// Field16 reads 453 + 15 = 468 for printType 4.
				print.TemplateVO_Custom3.Field16	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 15)])));
				print.TemplateVO_Custom3.Field17	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 16)])));
				print.TemplateVO_Custom3.Field18	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 17)])));
				print.TemplateVO_Custom3.Field19	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 18)])));
				// A failure on this key, MID 472 for printType 4, leaves Custom3's Field1 to
				// Field19 replaced and the rest untouched.
				print.TemplateVO_Custom3.Field20	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 19)])));
				print.TemplateVO_Custom3.Field21	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 20)])));
				print.TemplateVO_Custom3.Field22	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 21)])));
				print.TemplateVO_Custom3.Field23	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 22)])));
				// Field24 reads offset + 23, which is MID 476 for printType 4 and 23 when
				// printType matched no case.
				print.TemplateVO_Custom3.Field24	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 23)])));
				print.TemplateVO_Custom3.Field25	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 24)])));
				print.TemplateVO_Custom3.Field26	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 25)])));
				print.TemplateVO_Custom3.Field27	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 26)])));
				// Field28 reads 453 + 27 = 480 for printType 4, the key just before Field29's 481.
				print.TemplateVO_Custom3.Field28	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 27)])));
				// Field29 reads offset + 28, which is 453 + 28 = 481 for printType 4.
				print.TemplateVO_Custom3.Field29	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 28)])));
				print.TemplateVO_Custom3.Field30	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 29)])));
				print.TemplateVO_Custom3.Field31	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 30)])));
				print.TemplateVO_Custom3.Field32	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 31)])));
				// Field33 reads offset + 32, which is MID 180, 280, 380 or 485 for printers 1 to
				// 4.
				print.TemplateVO_Custom3.Field33	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 32)])));
				print.TemplateVO_Custom3.Field34	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 33)])));
				print.TemplateVO_Custom3.Field35	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 34)])));
				print.TemplateVO_Custom3.Field36	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 35)])));
				print.TemplateVO_Custom3.Field37	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 36)])));
				// Field38 reads 453 + 37 = 490 for printType 4.
				print.TemplateVO_Custom3.Field38	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 37)])));
				print.TemplateVO_Custom3.Field39	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 38)])));
				print.TemplateVO_Custom3.Field40	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 39)])));
				print.TemplateVO_Custom3.Field41	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 40)])));
				print.TemplateVO_Custom3.Field42	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 41)])));
				// Field43 reads offset + 42, which is MID 495 for printType 4.
				print.TemplateVO_Custom3.Field43	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 42)])));
				print.TemplateVO_Custom3.Field44	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 43)])));
				print.TemplateVO_Custom3.Field45	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 44)])));
				print.TemplateVO_Custom3.Field46	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 45)])));
				// Field47 reads MID 499 for printType 4, three keys below the block's top at 502.
				print.TemplateVO_Custom3.Field47	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 46)])));
				print.TemplateVO_Custom3.Field48	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 47)])));
				// Field49 reads 453 + 48 = 501 for printType 4.
				print.TemplateVO_Custom3.Field49	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 48)])));
				// Field50 reads 453 + 49 = 502 for printType 4, the highest MID this method reads.
				print.TemplateVO_Custom3.Field50	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 49)])));
			} else if (print.PrintTemplate == 4) {
				// Custom4 has the same layout. For printType 1 it reads MIDs 148 to 197, the same
				// keys Simple would read for that printer.
				print.TemplateVO_Custom4.Field1		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset)])));
				// Field2 reads MID 149 for printType 1. A PrintTemplate of 4 does not imply
				// printType 4, whose base of 453 would give 454 here.
				print.TemplateVO_Custom4.Field2		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 1)])));
				print.TemplateVO_Custom4.Field3		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 2)])));
				print.TemplateVO_Custom4.Field4		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 3)])));
				print.TemplateVO_Custom4.Field5		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 4)])));
				// Field6 reads offset + 5, which is MID 153, 253, 353 or 458 for printers 1 to 4.
				print.TemplateVO_Custom4.Field6		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 5)])));
				print.TemplateVO_Custom4.Field7		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 6)])));
				print.TemplateVO_Custom4.Field8		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 7)])));
				print.TemplateVO_Custom4.Field9		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 8)])));
				print.TemplateVO_Custom4.Field10	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 9)])));
				// Field11 reads 148 + 10 = 158 for printType 1.
				print.TemplateVO_Custom4.Field11	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 10)])));
				print.TemplateVO_Custom4.Field12	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 11)])));
				print.TemplateVO_Custom4.Field13	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 12)])));
				print.TemplateVO_Custom4.Field14	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 13)])));
				print.TemplateVO_Custom4.Field15	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 14)])));
				// Field16 reads MID 15 when printType is outside 1 to 4 and the template left on
				// entry is 4, because printerOffset is then 0.
				print.TemplateVO_Custom4.Field16	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 15)])));
				print.TemplateVO_Custom4.Field17	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 16)])));
				print.TemplateVO_Custom4.Field18	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 17)])));
				print.TemplateVO_Custom4.Field19	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 18)])));
				print.TemplateVO_Custom4.Field20	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 19)])));
				// Field21 reads offset + 20, which is MID 168, 268, 368 or 473 for printers 1 to
				// 4.
				print.TemplateVO_Custom4.Field21	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 20)])));
				print.TemplateVO_Custom4.Field22	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 21)])));
				print.TemplateVO_Custom4.Field23	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 22)])));
				print.TemplateVO_Custom4.Field24	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 23)])));
				// Field25 reads 148 + 24 = 172 for printType 1.
				print.TemplateVO_Custom4.Field25	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 24)])));
				print.TemplateVO_Custom4.Field26	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 25)])));
				print.TemplateVO_Custom4.Field27	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 26)])));
				print.TemplateVO_Custom4.Field28	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 27)])));
				// Field29 reads offset + 28, which is MID 176 for printType 1, so Field30 follows
				// at 177.
				print.TemplateVO_Custom4.Field29	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 28)])));
				// Field30 reads offset + 29, which is 148 + 29 = 177 for printType 1.
				print.TemplateVO_Custom4.Field30	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 29)])));
				print.TemplateVO_Custom4.Field31	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 30)])));
				// Field32 reads MID 179 for printType 1 and 484 for printType 4.
				print.TemplateVO_Custom4.Field32	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 31)])));
				print.TemplateVO_Custom4.Field33	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 32)])));
				print.TemplateVO_Custom4.Field34	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 33)])));
				print.TemplateVO_Custom4.Field35	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 34)])));
				print.TemplateVO_Custom4.Field36	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 35)])));
				// Field37 reads 148 + 36 = 184 for printType 1.
				print.TemplateVO_Custom4.Field37	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 36)])));
				print.TemplateVO_Custom4.Field38	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 37)])));
				print.TemplateVO_Custom4.Field39	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 38)])));
				print.TemplateVO_Custom4.Field40	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 39)])));
				print.TemplateVO_Custom4.Field41	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 40)])));
				// Field42 reads offset + 41, which is MID 189, 289, 389 or 494 for printers 1 to
				// 4.
				print.TemplateVO_Custom4.Field42	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 41)])));
				print.TemplateVO_Custom4.Field43	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 42)])));
				print.TemplateVO_Custom4.Field44	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 43)])));
				print.TemplateVO_Custom4.Field45	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 44)])));
				// Field46 reads MID 193 for printType 1. The remaining four fields take 194 to
				// 197.
				print.TemplateVO_Custom4.Field46	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 45)])));
				print.TemplateVO_Custom4.Field47	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 46)])));
				print.TemplateVO_Custom4.Field48	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 47)])));
				print.TemplateVO_Custom4.Field49	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 48)])));
				// Field50 reads offset + 49, which is MID 197 for printType 1. It is the last key
				// read when the template is 4.
				print.TemplateVO_Custom4.Field50	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 49)])));
			} else if (print.PrintTemplate == 5) {
				// Custom5 is the last branch, and template value 5 is the highest handled. With
				// printerOffset still 0, Field1 here reads MID 0.
				print.TemplateVO_Custom5.Field1		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset)])));
				// Field2 reads offset + 1. That is MID 1 when printerOffset is 0, and otherwise
				// 149, 249, 349 or 454.
				print.TemplateVO_Custom5.Field2		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 1)])));
				print.TemplateVO_Custom5.Field3		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 2)])));
				print.TemplateVO_Custom5.Field4		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 3)])));
				print.TemplateVO_Custom5.Field5		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 4)])));
				// Field6 reads offset + 5, which is 253 when template 5 is chosen for printer 2.
				print.TemplateVO_Custom5.Field6		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 5)])));
				print.TemplateVO_Custom5.Field7		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 6)])));
				print.TemplateVO_Custom5.Field8		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 7)])));
				print.TemplateVO_Custom5.Field9		= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 8)])));
				print.TemplateVO_Custom5.Field10	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 9)])));
				// Field11 reads MID 10 with printerOffset 0, or 158 for printType 1.
				print.TemplateVO_Custom5.Field11	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 10)])));
				print.TemplateVO_Custom5.Field12	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 11)])));
				print.TemplateVO_Custom5.Field13	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 12)])));
				print.TemplateVO_Custom5.Field14	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 13)])));
				print.TemplateVO_Custom5.Field15	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 14)])));
				// Field16 reads offset + 15, which is MID 163, 263, 363 or 468 for printers 1 to
				// 4.
				print.TemplateVO_Custom5.Field16	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 15)])));
				print.TemplateVO_Custom5.Field17	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 16)])));
				print.TemplateVO_Custom5.Field18	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 17)])));
				print.TemplateVO_Custom5.Field19	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 18)])));
				print.TemplateVO_Custom5.Field20	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 19)])));
				// Field21 reads MID 20 with printerOffset 0 and 473 for printType 4.
				print.TemplateVO_Custom5.Field21	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 20)])));
				print.TemplateVO_Custom5.Field22	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 21)])));
				print.TemplateVO_Custom5.Field23	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 22)])));
				print.TemplateVO_Custom5.Field24	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 23)])));
				// Field25 reads offset + 24, which is 372 when template 5 is chosen for printer 3.
				print.TemplateVO_Custom5.Field25	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 24)])));
				print.TemplateVO_Custom5.Field26	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 25)])));
				print.TemplateVO_Custom5.Field27	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 26)])));
				print.TemplateVO_Custom5.Field28	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 27)])));
				// Field29 reads MID 28 with printerOffset 0 and 176 for printType 1.
				print.TemplateVO_Custom5.Field29	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 28)])));
				// Field30 reads offset + 29, which is MID 29 when printerOffset was left at 0.
				print.TemplateVO_Custom5.Field30	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 29)])));
				print.TemplateVO_Custom5.Field31	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 30)])));
				print.TemplateVO_Custom5.Field32	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 31)])));
				// Field33 reads offset + 32, which is MID 180, 280, 380 or 485 for printers 1 to
				// 4.
				print.TemplateVO_Custom5.Field33	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 32)])));
				print.TemplateVO_Custom5.Field34	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 33)])));
				print.TemplateVO_Custom5.Field35	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 34)])));
				print.TemplateVO_Custom5.Field36	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 35)])));
				print.TemplateVO_Custom5.Field37	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 36)])));
				// Field38 reads MID 37 with printerOffset 0, below the 52 to 71 text keys read
				// earlier in that case.
				print.TemplateVO_Custom5.Field38	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 37)])));
				print.TemplateVO_Custom5.Field39	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 38)])));
				print.TemplateVO_Custom5.Field40	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 39)])));
				print.TemplateVO_Custom5.Field41	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 40)])));
				print.TemplateVO_Custom5.Field42	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 41)])));
				// Field43 reads offset + 42, which is 495 for printType 4.
				print.TemplateVO_Custom5.Field43	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 42)])));
				print.TemplateVO_Custom5.Field44	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 43)])));
				print.TemplateVO_Custom5.Field45	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 44)])));
				print.TemplateVO_Custom5.Field46	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 45)])));
				// Field47 reads MID 46 with printerOffset 0 and 194 for printType 1.
				print.TemplateVO_Custom5.Field47	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 46)])));
				print.TemplateVO_Custom5.Field48	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 47)])));
				// Field49 reads MID 48 with printerOffset 0 and 501 for printType 4. Only Field50
				// remains before this branch, and the method, end.
				print.TemplateVO_Custom5.Field49	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 48)])));
				// Field50 reads offset + 49, which is MID 49 when printerOffset is 0 and MID 502
				// for printType 4.
				print.TemplateVO_Custom5.Field50	= R71MenuUtil.GetEnumValue(typeof(R71MenuUtil.TID_Field), R71MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[R71MenuUtil.GetMIDName(printerOffset + 49)])));
			}
            #endregion
        }
	}
}
