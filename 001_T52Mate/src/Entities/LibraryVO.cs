/*
 * Builds one library entry from a byte record, picking the struct layout by mode:
 * WEIGHINGLIB_tParam for 1, COUNTINGLIB_tParam for 2, CHECKLIB_tParam for 3, USERLIB_tParam for 4
 * and APP_ALIBI_tData for 5. Each text field is read as ASCII up to the position IndexOf returns
 * for a zero byte. CompareTo and Equals then work on one key per mode, UserId in mode 4 and Pn in
 * the others, and only between entries that share a mode.
 */
using System;
using System.Text;
using T52Mate.Utils;

namespace T52Mate.Entities
{
    public class LibraryVO : IComparable
    {
        /// <summary>
        /// Selects the record layout, 1 to 5; only the byte constructor sets it, so the
        /// parameterless constructor leaves it at 0.
        /// </summary>
        public int Mode;

        public int LibNum;

        public int Id;

        public double Apw;

        public int refSize;

        public uint UserRole;

        public uint AlibiId;

        public bool IsEmpty;

        public string Pn = string.Empty;

        public string Name = string.Empty;

        /// <summary>
        /// 999999.0 is the starting value for the three weight fields and stays for any mode that
        /// does not read them, e.g. both limits in modes 1 and 2.
        /// </summary>
        public double TareWt = 999999.0;

        public double UnderLimit = 999999.0;

        public double OverLimit = 999999.0;

        public string UserId = string.Empty;

        public string UserName = string.Empty;

        public string UserPassword = string.Empty;

        public string UserDate = string.Empty;

        public string AlibiWeight = string.Empty;

        public string AlibiTareWt = string.Empty;

        public string AlibiDateTime = string.Empty;

        public LibraryVO()
        {
        }

        /// <summary>
        /// Converts bytes through BytesToStruct into the struct for the given mode and copies its
        /// fields; id becomes both Id and LibNum. A mode outside 1 to 5 reads nothing, so Id and
        /// LibNum stay 0 and the defaults stay in place.
        /// </summary>
        public LibraryVO(int mode, int id, ref byte[] bytes)
        {
            Mode = mode;
            var num = 0;
            switch (Mode)
            {
                case 1:
                    // Weighing layout gives tare, name and part number only; refSize, Apw and both
                    // limits keep their defaults.
                    var weighinglib_tParam = (WEIGHINGLIB_tParam) bytes.BytesToStruct(typeof (WEIGHINGLIB_tParam));
                    TareWt = weighinglib_tParam.tareWt;
                    num = weighinglib_tParam.Name.IndexOf(new byte[1]);
                    Name = Encoding.ASCII.GetString(weighinglib_tParam.Name, 0, num);
                    num = weighinglib_tParam.PN.IndexOf(new byte[1]);
                    Pn = Encoding.ASCII.GetString(weighinglib_tParam.PN, 0, num);
                    Id = id;
                    break;
                case 2:
                    // Counting layout adds refSize and fAPW to the mode 1 fields.
                    var countinglib_tParam = (COUNTINGLIB_tParam)bytes.BytesToStruct(typeof (COUNTINGLIB_tParam));
                    TareWt = countinglib_tParam.tareWt;
                    refSize = countinglib_tParam.refSize;
                    Apw = countinglib_tParam.fAPW;
                    num = countinglib_tParam.Name.IndexOf(new byte[1]);
                    Name = Encoding.ASCII.GetString(countinglib_tParam.Name, 0, num);
                    num = countinglib_tParam.PN.IndexOf(new byte[1]);
                    Pn = Encoding.ASCII.GetString(countinglib_tParam.PN, 0, num);
                    Id = id;
                    break;
                case 3:
                    // Check layout adds the over and under limits on top of the mode 2 fields.
                    var checklib_tParam = (CHECKLIB_tParam)bytes.BytesToStruct( typeof (CHECKLIB_tParam));
                    TareWt = checklib_tParam.tareWt;
                    refSize = checklib_tParam.refSize;
                    OverLimit = checklib_tParam.fOverLimit;
                    UnderLimit = checklib_tParam.fUnderLimit;
                    Apw = checklib_tParam.fAPW;
                    num = checklib_tParam.Name.IndexOf(new byte[1]);
                    Name = Encoding.ASCII.GetString(checklib_tParam.Name, 0, num);
                    num = checklib_tParam.PN.IndexOf(new byte[1]);
                    Pn = Encoding.ASCII.GetString(checklib_tParam.PN, 0, num);
                    Id = id;
                    break;
                case 4:
                    // User records fill the User fields and leave Pn empty, so comparisons in this
                    // mode key on UserId.
                    var userlib_tParam = (USERLIB_tParam)bytes.BytesToStruct(typeof (USERLIB_tParam));
                    num = userlib_tParam.ID.IndexOf(new byte[1]);
                    UserId = Encoding.ASCII.GetString(userlib_tParam.ID, 0, num);
                    num = userlib_tParam.Name.IndexOf(new byte[1]);
                    UserName = Encoding.ASCII.GetString(userlib_tParam.Name, 0, num);
                    num = userlib_tParam.Password.IndexOf(new byte[1]);
                    UserPassword = Encoding.ASCII.GetString(userlib_tParam.Password, 0, num);
                    UserRole = userlib_tParam.iRole;
                    // Parts are not zero padded: a record with month 3 and day 7 gives a string
                    // ending in "/3/7".
                    UserDate =
                        $"{userlib_tParam.modifyDate.year}/{userlib_tParam.modifyDate.month}/{userlib_tParam.modifyDate.day}";
                    Id = id;
                    break;
                case 5:
                    // Net and tare weight stay as the record's text and are not parsed to numbers.
                    var app_ALIBI_tData = (APP_ALIBI_tData) bytes.BytesToStruct(typeof(APP_ALIBI_tData));
                    AlibiId = app_ALIBI_tData.id;
                    num = app_ALIBI_tData.wt.pNetWeight.IndexOf(new byte[1]);
                    AlibiWeight = Encoding.ASCII.GetString(app_ALIBI_tData.wt.pNetWeight, 0, num);
                    num = app_ALIBI_tData.wt.pTare.IndexOf(new byte[1]);
                    AlibiTareWt = Encoding.ASCII.GetString(app_ALIBI_tData.wt.pTare, 0, num);
                    // Month comes first and nothing is padded: month 3, day 7, hour 9 and minute 5
                    // give a string that starts "3/7/" and ends " 9:5".
                    AlibiDateTime =
                        $"{app_ALIBI_tData.timestamp.date.month}/{app_ALIBI_tData.timestamp.date.day}/{app_ALIBI_tData.timestamp.date.year} {app_ALIBI_tData.timestamp.time.hour}:{app_ALIBI_tData.timestamp.time.minute}";
                    Id = id;
                    break;
            }
            IsEmpty = false;
            // LibNum mirrors Id, and nothing else in this class changes it.
            LibNum = Id;
        }

        /// <summary>
        /// Orders entries of one mode by key, with filled keys before empty ones: Pn "A1" against
        /// "" gives -1, "" against "A1" gives 1, and two empty keys give 0. Two filled keys go
        /// through string.CompareTo, which is culture-sensitive.
        /// </summary>
        public int CompareTo(object obj)
        {
            var result = 0;
            try
            {
                // A non-LibraryVO argument fails on this cast; a null one fails on the Mode read
                // below; both end in the catch.
                var libraryVO = (LibraryVO) obj;
                if (Mode == libraryVO.Mode)
                {
                    if (Mode == 4)
                    {
                        if (string.IsNullOrEmpty(UserId) && !string.IsNullOrEmpty(libraryVO.UserId))
                        {
                            result = 1;
                        }
                        else if (!string.IsNullOrEmpty(UserId) && string.IsNullOrEmpty(libraryVO.UserId))
                        {
                            result = -1;
                        }
                        else if (!string.IsNullOrEmpty(UserId) && !string.IsNullOrEmpty(libraryVO.UserId))
                        {
                            result = UserId.CompareTo(libraryVO.UserId);
                        }
                    }
                    else if (string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(libraryVO.Pn))
                    {
                        result = 1;
                    }
                    else if (!string.IsNullOrEmpty(Pn) && string.IsNullOrEmpty(libraryVO.Pn))
                    {
                        result = -1;
                    }
                    else if (!string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(libraryVO.Pn))
                    {
                        result = Pn.CompareTo(libraryVO.Pn);
                    }
                }
                else
                {
                    // Entries of different modes have no defined order.
                    throw new InvalidOperationException();
                }
            }
            catch (Exception innerException)
            {
                // Every failure above, the mode mismatch included, reaches the caller as a plain
                // Exception with this message; the wrapper takes the caught exception's
                // InnerException, not the caught exception itself.
                throw new Exception("Compare Exception", innerException.InnerException);
            }
            return result;
        }

        /// <summary>
        /// Uses the same keys as CompareTo, but matches with string.Equals, which is ordinal: two
        /// empty keys are equal, one empty key never matches, and a mode mismatch throws instead of
        /// returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool result;
            try
            {
                var libraryVO = (LibraryVO) obj;
                if (Mode == libraryVO.Mode)
                {
                    if (Mode == 4)
                    {
                        if (string.IsNullOrEmpty(UserId) && string.IsNullOrEmpty(libraryVO.UserId))
                        {
                            result = true;
                            return result;
                        }
                        if (!string.IsNullOrEmpty(UserId) && !string.IsNullOrEmpty(libraryVO.UserId))
                        {
                            if (UserId.Equals(libraryVO.UserId))
                            {
                                result = true;
                                return result;
                            }
                            result = false;
                            return result;
                        }
                        result = false;
                        return result;
                    }
                    if (string.IsNullOrEmpty(Pn) && string.IsNullOrEmpty(libraryVO.Pn))
                    {
                        result = true;
                        return result;
                    }
                    if (!string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(libraryVO.Pn))
                    {
                        if (Pn.Equals(libraryVO.Pn))
                        {
                            result = true;
                            return result;
                        }
                        result = false;
                        return result;
                    }
                    result = false;
                    return result;
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
            catch (Exception innerException)
            {
                // As in CompareTo, a null argument or a different mode reaches the caller as an
                // Exception, not as a false result.
                throw new Exception("Equals Exception", innerException.InnerException);
            }
        }
    }
}
