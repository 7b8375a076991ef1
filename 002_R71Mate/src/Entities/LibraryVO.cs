/*
 * Holds one library record whose field layout depends on Mode, and converts it between three text
 * forms. The string constructor parses a labelled line from right to left with GetData, cutting
 * each field off the end before reading the next, so in each mode the GetData calls must run in
 * the reverse of the order the labels appear in. GetWriteString builds a double-quote separated
 * line for modes 1 to 6. ToString and the array constructor share a fixed 21-slot layout separated
 * by character 3. CompareTo and Equals key on Mode, then on Pn, IdName or ValueInMM depending on
 * the mode.
 */
using System;
using System.Text;

namespace R71Mate.Entities
{
    public class LibraryVO:IComparable
    {
        /// <summary>
        /// Selects the layout: modes 1 to 4 carry Pn, Name and a growing set of weight fields,
        /// modes 5 and 6 carry IdName and Item plus their own fields, and mode 7 carries the user
        /// fields; any other value makes the string constructor parse nothing and GetWriteString
        /// return an empty string.
        /// </summary>
        public int Mode = 0;
        public string Pn = string.Empty;
        public string Name = string.Empty;
        /// <summary>
        /// The 999999 default remains only when no constructor assigns the field: the parameterless
        /// constructor, a mode that doesn't read it, or an array of the wrong length. A mode that
        /// reads the field but finds no label stores 0 instead.
        /// </summary>
        public double TareWt = 999999;
        /// <summary>
        /// The string constructor sets this equal to Id at its end, and GetWriteString writes it
        /// second in modes 1 to 4; the array constructor leaves it 0.
        /// </summary>
        public int LibNum = 0;
        public int Id = 0;

        public int Size = 0;
        public double UnderLimit = 999999;
        public double OverLimit = 999999;
        public double Apw = 0;
        public double TargetWt = 999999;
        public double SP1 = 0;
        public double SP2 = 0;
        public int Item = 0;
        /// <summary>
        /// IdName and Name share the label " Name: "; in the full mode 5 parse the rightmost
        /// occurrence goes to Name and the one before it goes to IdName.
        /// </summary>
        public string IdName = string.Empty;
        public double Weight = 0;
        public double Tare = 0;

        public string Value = string.Empty;
        public int Unit = 0;
        /// <summary>
        /// ValueInMM and IndexInTab keep -1 unless the full mode 6 branch or the array constructor
        /// assigns them; a missing label there gives 0.
        /// </summary>
        public decimal ValueInMM = -1;
        public int IndexInTab = -1;
        /// <summary>
        /// Set true by the string constructor when Id ends up 0 or the input is empty; the other
        /// constructors leave it false.
        /// </summary>
        public bool IsEmpty = false;
        /// <summary>
        /// Also true in modes 5 and 6 when an Id is present but Item is 0; GetWriteString then
        /// writes the short form for those modes.
        /// </summary>
        public bool IsSubEmpty = false;

        public int CalculateFM = 0;

        /// <summary>
        /// Defaults to 1, but the full mode 5 parse replaces it with 0 when the Platform label is
        /// missing.
        /// </summary>
        public int Platform = 1;
        /// <summary>
        /// The user fields are filled only by the mode 7 branch of the string constructor; none of
        /// the output methods writes them.
        /// </summary>
        public string UserName = string.Empty;
        public int UserRole = 0;
        public string UserPassword = string.Empty;
        public string UserDate = string.Empty;

        #region KEY
        /// <summary>
        /// Unlike most labels this one has no leading space, so it can match at the very start of
        /// the line; every mode reads it last, as the leftmost field.
        /// </summary>
        private static readonly string Key_ID = "ID: ";
        private static readonly string Key_PN = " PN: ";
        private static readonly string Key_Name = " Name: ";
        private static readonly string Key_TareWt = " Tare Wt: ";
        private static readonly string Key_APW = " APW: ";
        private static readonly string Key_Size = " Size: ";
        private static readonly string Key_UnderLimit = " Under Limit: ";
        private static readonly string Key_OverLimit = " Over Limit: ";
        private static readonly string Key_TargetWt = " TargetWt: ";
        private static readonly string Key_SP1 = " SP1: ";
        private static readonly string Key_SP2 = " SP2: ";
        /// <summary>
        /// Mode 4 uses this spelling, with no space between Tare and Wt; modes 1 to 3 use
        /// Key_TareWt.
        /// </summary>
        private static readonly string Key_TareWt2 = " TareWt: ";
        /// <summary>
        /// Same text as Key_Name; which field receives a given occurrence depends only on the order
        /// of the GetData calls.
        /// </summary>
        private static readonly string Key_IdName = " Name: ";
        private static readonly string Key_Item = " Item: ";
        private static readonly string Key_Weight = " Weight: ";
        private static readonly string Key_Tare = " Tare: ";
        private static readonly string Key_Value = " Value: ";
        private static readonly string Key_Unit = " Unit: ";
        private static readonly string Key_ValueInMM = " ValueInMM: ";
        private static readonly string Key_IndexInTab = " IndexInTab: ";
        private static readonly string Key_CalculateFM = " FM: ";
        /// <summary>
        /// Has no leading space, so any space written before it stays at the end of the value of
        /// the field that precedes it.
        /// </summary>
        private static readonly string Key_Platform = "Platform: ";

        private static readonly string Key_UserNmae = " UserName: ";
        private static readonly string Key_UserPassword = " UserPSWD: ";
        private static readonly string Key_UserRole = " UserAuthority: ";
        private static readonly string Key_UserDate = " ModifyDate: ";
        #endregion

        /// <summary>
        /// Leaves every field at its default, so IsEmpty stays false even though Id is 0.
        /// </summary>
        public LibraryVO(){ }

        /// <summary>
        /// Returns the text after the last occurrence of key and shortens temp to the text before
        /// it, so repeated calls peel fields off the right end. Example: temp "ID: 7 PN: A1" with
        /// key " PN: " returns "A1" and leaves "ID: 7". A key not found in temp returns an empty
        /// string and leaves temp unchanged.
        /// </summary>
        private string GetData(ref string temp, string key) {
            string resultValue = string.Empty;
            if (temp.Contains(key)) {
                // Because LastIndexOf is used, a label that appears twice (such as " Name: ") is
                // taken from the right. The value runs to the end of temp, which is why any labels
                // to its right must already have been removed.
                resultValue = temp.Substring(temp.LastIndexOf(key) + key.Length);
                temp = temp.Substring(0, temp.LastIndexOf(key));
            }
            return resultValue;
        }
        /// <summary>
        /// Converts to double; empty, null and unparsable text all give 0, so a missing field
        /// cannot be told apart from a real zero.
        /// </summary>
        private double C2D(string oldValue) {
            double result = 0;
            if (!string.IsNullOrEmpty(oldValue)) {
                try {
                    result = Convert.ToDouble(oldValue);
                } catch {
                    result = 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Decimal counterpart of C2D with the same rule: empty or unparsable text yields 0.
        /// </summary>
        private decimal C2DE(string oldValue)
        {
            decimal result=0;
            if (!string.IsNullOrEmpty(oldValue))
            {
                try
                {
                    result = Convert.ToDecimal(oldValue);
                }
                catch
                {
                    result = 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Integer counterpart: empty text, non-integer text such as "1.5" and out-of-range text
        /// such as "3000000000" all yield 0.
        /// </summary>
        private int C2I(string oldValue) {
            int result = 0;
            if (!string.IsNullOrEmpty(oldValue)) {
                try {
                    result = Convert.ToInt32(oldValue);
                } catch {
                    result = 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the text unchanged; spaces are not trimmed.
        /// </summary>
        private string C2S(string oldValue) {
            return oldValue;
        }

        /// <summary>
        /// Parses a labelled line whose field set depends on mode. Each branch calls GetData from
        /// the rightmost label to the leftmost. The flags IsEmpty and IsSubEmpty are then derived
        /// from Id and Item, and LibNum is copied from Id.
        /// </summary>
        public LibraryVO(int mode, string libraryString) {
            this.Mode = mode;
            if (!string.IsNullOrEmpty(libraryString)) {
                string temp = libraryString;
                switch (this.Mode) {
                    // Example: "ID: 12 PN: A1 Name: Bolt Tare Wt: 1.5" yields TareWt 1.5, Name
                    // "Bolt", Pn "A1" and Id 12, taken in that order.
                    case 1:
                        TareWt = C2D(GetData(ref temp, Key_TareWt));
                        Name = C2S(GetData(ref temp, Key_Name));
                        Pn = C2S(GetData(ref temp, Key_PN));
                        Id = C2I(GetData(ref temp, Key_ID));
                        break;
                    // Expected left-to-right order: ID, PN, Name, APW, Size, Tare Wt.
                    case 2:
                        TareWt = C2D(GetData(ref temp, Key_TareWt));
                        Size = C2I(GetData(ref temp, Key_Size));
                        Apw = C2D(GetData(ref temp, Key_APW));
                        Name = C2S(GetData(ref temp, Key_Name));
                        Pn = C2S(GetData(ref temp, Key_PN));
                        Id = C2I(GetData(ref temp, Key_ID));
                        break;
                    // Expected left-to-right order: ID, PN, Name, APW, Size, Under Limit, Over
                    // Limit, Tare Wt.
                    case 3:
                        TareWt = C2D(GetData(ref temp, Key_TareWt));
                        OverLimit = C2D(GetData(ref temp, Key_OverLimit));
                        UnderLimit = C2D(GetData(ref temp, Key_UnderLimit));
                        Size = C2I(GetData(ref temp, Key_Size));
                        Apw = C2D(GetData(ref temp, Key_APW));
                        Name = C2S(GetData(ref temp, Key_Name));
                        Pn = C2S(GetData(ref temp, Key_PN));
                        Id = C2I(GetData(ref temp, Key_ID));
                        break;
                    case 4:
                        // Mode 4 reads the " TareWt: " label; its left-to-right order is ID, PN,
                        // Name, APW, TargetWt, SP1, SP2, TareWt.
                        TareWt = C2D(GetData(ref temp, Key_TareWt2));
                        SP2 = C2D(GetData(ref temp, Key_SP2));
                        SP1 = C2D(GetData(ref temp, Key_SP1));
                        TargetWt = C2D(GetData(ref temp, Key_TargetWt));
                        Apw = C2D(GetData(ref temp, Key_APW));
                        Name = C2S(GetData(ref temp, Key_Name));
                        Pn = C2S(GetData(ref temp, Key_PN));
                        Id = C2I(GetData(ref temp, Key_ID));
                        break;
                    case 5:
                        // NULL anywhere in the line, in any field, selects the reduced form with
                        // only ID, Name and Item; the other fields keep their defaults.
                        if (temp.Contains("NULL")){
                            Item = C2I(GetData(ref temp, Key_Item));
                            IdName = C2S(GetData(ref temp, Key_IdName));
                            Id = C2I(GetData(ref temp, Key_ID));
                        } else {
                            // Expected left-to-right order: ID, Name (IdName), Item, PN, Name,
                            // Platform, Weight, Tare. The second Name label is read first, so it
                            // goes to Name.
                            Tare = C2D(GetData(ref temp, Key_Tare));
                            Weight = C2D(GetData(ref temp, Key_Weight));
                            Platform = C2I(GetData(ref temp, Key_Platform));
                            Name = C2S(GetData(ref temp, Key_Name));
                            Pn = C2S(GetData(ref temp, Key_PN));
                            Item = C2I(GetData(ref temp, Key_Item));
                            IdName = C2S(GetData(ref temp, Key_IdName));
                            Id = C2I(GetData(ref temp, Key_ID));
                        }
                        break;
                    case 6:
                        // Same NULL rule as in mode 5.
                        if (temp.Contains("NULL")) {
                            Item = C2I(GetData(ref temp, Key_Item));
                            IdName = C2S(GetData(ref temp, Key_IdName));
                            Id = C2I(GetData(ref temp, Key_ID));
                        } else {
                            // Expected left-to-right order: ID, Name (IdName), Item, Value, Unit,
                            // ValueInMM, IndexInTab, FM; ValueInMM is parsed as a decimal.
                            CalculateFM = C2I(GetData(ref temp, Key_CalculateFM));
                            IndexInTab = C2I(GetData(ref temp, Key_IndexInTab));
                            ValueInMM = C2DE(GetData(ref temp, Key_ValueInMM));
                            Unit = C2I(GetData(ref temp, Key_Unit));
                            Value = C2S(GetData(ref temp, Key_Value));
                            Item = C2I(GetData(ref temp, Key_Item));
                            IdName = C2S(GetData(ref temp, Key_IdName));
                            Id = C2I(GetData(ref temp, Key_ID));
                        }
                        break;
                    // Expected left-to-right order: ID, UserName, UserPSWD, UserAuthority,
                    // ModifyDate; only Id and UserRole are converted to numbers.
                    case 7:
                        UserDate = C2S(GetData(ref temp, Key_UserDate));
                        UserRole = C2I(GetData(ref temp, Key_UserRole));
                        UserPassword = C2S(GetData(ref temp, Key_UserPassword));
                        UserName = C2S(GetData(ref temp, Key_UserNmae));
                        Id = C2I(GetData(ref temp, Key_ID));
                        break;
                }
                // Id is 0 for a missing or unparsable ID, for an unknown mode and for an explicit
                // 0.
                if (Id == 0) {
                    IsEmpty = true;
                    IsSubEmpty = true;
                } else {
                    IsEmpty = false;
                    IsSubEmpty = false;
                    // Only modes 5 and 6 use Item; a record with an Id but Item 0 is marked
                    // sub-empty, and GetWriteString writes it in short form.
                    if ((Mode == 5 || Mode == 6) && (Item == 0)) {
                        IsSubEmpty = true;
                    }
                }
            } else {
                // Null or empty input parses nothing, and Id stays 0.
                IsEmpty = true;
                IsSubEmpty = true;
            }
            // Runs for every input, so LibNum is 0 whenever Id is 0.
            this.LibNum = this.Id;
        }

        /// <summary>
        /// Rebuilds a record from the 21 slots produced by splitting ToString's output on character
        /// 3. Id, LibNum, Item, the user fields and both empty flags are not in that layout, so
        /// they keep their defaults.
        /// </summary>
        public LibraryVO(string[] arrLibrary) {
            // A null array or any other length leaves every field at its default, including Mode
            // 0.
            if (arrLibrary != null && arrLibrary.Length == 21) {
                Mode = C2I(arrLibrary[0]);
                // Slot 1 holds the "|" written by ToString and is skipped.
                Pn = C2S(arrLibrary[2]);
                Name = C2S(arrLibrary[3]);
                TareWt = C2D(arrLibrary[4]);
                Apw=C2D(arrLibrary[5]);
                Size = C2I(arrLibrary[6]);
                UnderLimit = C2D(arrLibrary[7]);
                OverLimit = C2D(arrLibrary[8]);
                TargetWt=C2D(arrLibrary[9]);
                SP1=C2D(arrLibrary[10]);
                SP2=C2D(arrLibrary[11]);
                IdName = C2S(arrLibrary[12]);
                Weight = C2D(arrLibrary[13]);
                Tare = C2D(arrLibrary[14]);
                Unit = C2I(arrLibrary[15]);
                Value = C2S(arrLibrary[16]);
                ValueInMM = C2DE(arrLibrary[17]);
                IndexInTab = C2I(arrLibrary[18]);
                CalculateFM = C2I(arrLibrary[19]);
                Platform = C2I(arrLibrary[20]);
            }
        }

        /// <summary>
        /// Builds a line in which each field is followed by a double quote, including the last
        /// field. Modes 1 to 4 start with Mode, LibNum and Id padded to four digits. Modes 5 and 6
        /// start with Mode and Id padded to three digits. Mode 7 and unknown modes give an empty
        /// string.
        /// </summary>
        public string GetWriteString() {
            StringBuilder result = new StringBuilder();
            switch (this.Mode) {
                case 1:
                    result.Append(this.Mode);
                    result.Append("\"");
                    result.Append(this.LibNum);
                    result.Append("\"");
                    // PadLeft only widens: Id 12 becomes "0012", while 12345 stays "12345".
                    result.Append(Id.ToString().PadLeft(4, '0'));
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Pn)) {
                        result.Append(Pn);
                    } else {
                        // An empty Pn or Name is written as ~, so the field is never blank.
                        result.Append("~");
                    }
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Name)) {
                        result.Append(Name);
                    } else {
                        result.Append("~");
                    }
                    result.Append("\"");
                    // Doubles are formatted with the current culture. Example for mode 1 with
                    // LibNum 12, Id 12, Pn "A1", an empty Name and TareWt 1.5:
                    // 1"12"0012"A1"~"1.5".
                    result.Append(TareWt);
                    result.Append("\"");
                    break;
                case 2:
                    result.Append(this.Mode);
                    result.Append("\"");
                    result.Append(this.LibNum);
                    result.Append("\"");
                    result.Append(Id.ToString().PadLeft(4, '0'));
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Pn)) {
                        result.Append(Pn);
                    } else {
                        result.Append("~");
                    }
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Name)) {
                        result.Append(Name);
                    } else {
                        result.Append("~");
                    }
                    result.Append("\"");
                    result.Append(Apw);
                    result.Append("\"");
                    result.Append(Size);
                    result.Append("\"");
                    result.Append(TareWt);
                    result.Append("\"");
                    break;
                case 3:
                    result.Append(this.Mode);
                    result.Append("\"");
                    result.Append(this.LibNum);
                    result.Append("\"");
                    result.Append(Id.ToString().PadLeft(4, '0'));
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Pn)) {
                        result.Append(Pn);
                    } else {
                        result.Append("~");
                    }
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Name)) {
                        result.Append(Name);
                    } else {
                        result.Append("~");
                    }
                    result.Append("\"");
                    result.Append(Apw);
                    result.Append("\"");
                    result.Append(Size);
                    result.Append("\"");
                    result.Append(UnderLimit);
                    result.Append("\"");
                    result.Append(OverLimit);
                    result.Append("\"");
                    result.Append(TareWt);
                    result.Append("\"");
                    break;
                case 4:
                    result.Append(this.Mode);
                    result.Append("\"");
                    result.Append(this.LibNum);
                    result.Append("\"");
                    result.Append(Id.ToString().PadLeft(4, '0'));
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Pn)) {
                        result.Append(Pn);
                    } else {
                        result.Append("~");
                    }
                    result.Append("\"");
                    if (!string.IsNullOrEmpty(Name)) {
                        result.Append(Name);
                    } else {
                        result.Append("~");
                    }
                    result.Append("\"");
                    result.Append(Apw);
                    result.Append("\"");
                    result.Append(TargetWt);
                    result.Append("\"");
                    result.Append(SP1);
                    result.Append("\"");
                    result.Append(SP2);
                    result.Append("\"");
                    result.Append(TareWt);
                    result.Append("\"");
                    break;
                case 5:
                    // A sub-empty record writes only Mode, Id, IdName and the fixed text 1000,
                    // whatever Pn, Name and the weights hold.
                    if (IsSubEmpty) {
                        result.Append(this.Mode);
                        result.Append("\"");
                        result.Append(Id.ToString().PadLeft(3, '0'));
                        result.Append("\"");
                        if (!string.IsNullOrEmpty(IdName)) {
                            result.Append(IdName);
                        } else {
                            result.Append("~");
                        }
                        result.Append("\"");
                        result.Append("1000");
                        result.Append("\"");
                    } else {
                        result.Append(this.Mode);
                        result.Append("\"");
                        result.Append(Id.ToString().PadLeft(3, '0'));
                        result.Append("\"");
                        if (!string.IsNullOrEmpty(IdName)) {
                            result.Append(IdName);
                        } else {
                            result.Append("~");
                        }
                        result.Append("\"");
                        // Item is padded to three digits the same way as Id, so 5 becomes "005".
                        result.Append(Item.ToString().PadLeft(3, '0'));
                        result.Append("\"");
                        if (!string.IsNullOrEmpty(Pn)) {
                            result.Append(Pn);
                        } else {
                            result.Append("~");
                        }
                        result.Append("\"");
                        if (!string.IsNullOrEmpty(Name)) {
                            result.Append(Name);
                        } else {
                            result.Append("~");
                        }
                        result.Append("\"");
                        result.Append(Platform);
                        result.Append("\"");
                        result.Append(Weight);
                        result.Append("\"");
                        result.Append(Tare);
                        result.Append("\"");
                    }
                    break;
                case 6:
                    if (IsSubEmpty) {
                        result.Append(this.Mode);
                        result.Append("\"");
                        result.Append(Id.ToString().PadLeft(3, '0'));
                        result.Append("\"");
                        if (!string.IsNullOrEmpty(IdName)) {
                            result.Append(IdName);
                        } else {
                            result.Append("~");
                        }
                        result.Append("\"");
                        result.Append("1000");
                        result.Append("\"");
                    } else {
                        result.Append(this.Mode);
                        result.Append("\"");
                        result.Append(Id.ToString().PadLeft(3, '0'));
                        result.Append("\"");
                        if (!string.IsNullOrEmpty(IdName)) {
                            result.Append(IdName);
                        } else {
                            result.Append("~");
                        }
                        result.Append("\"");
                        result.Append(Item.ToString().PadLeft(3, '0'));
                        result.Append("\"");
                        // Value is written as it is; unlike Pn and Name, an empty Value leaves an
                        // empty field rather than ~.
                        result.Append(Value);
                        result.Append("\"");
                        result.Append(Unit);
                        result.Append("\"");
                        // Decimal output keeps its scale, so a ValueInMM of 2.50 is written as
                        // "2.50".
                        result.Append(ValueInMM);
                        result.Append("\"");
                        result.Append(IndexInTab);
                        result.Append("\"");
                        result.Append(CalculateFM);
                        result.Append("\"");
                    }
                    break;
            }
            return result.ToString();
        }

        /// <summary>
        /// Writes the 21 slots read by the array constructor, separated by character 3, in this
        /// order: Mode, "|", Pn, Name, TareWt, Apw, Size, UnderLimit, OverLimit, TargetWt, SP1,
        /// SP2, IdName, Weight, Tare, Unit, Value, ValueInMM, IndexInTab, CalculateFM, Platform.
        /// </summary>
        public override string ToString() {
            StringBuilder result = new StringBuilder();
            // The separator is the control character with code 3; a value that contains that
            // character would shift every later slot.
            char split = Convert.ToChar(3);
            result.Append(Mode);
            result.Append(split);
            result.Append("|");
            result.Append(split);
            result.Append(Pn);
            result.Append(split);
            result.Append(Name);
            result.Append(split);
            result.Append(TareWt);
            result.Append(split);
            result.Append(Apw);
            result.Append(split);
            result.Append(Size);
            result.Append(split);
            result.Append(UnderLimit);
            result.Append(split);
            result.Append(OverLimit);
            result.Append(split);
            result.Append(TargetWt);
            result.Append(split); 
            result.Append(SP1);
            result.Append(split);
            result.Append(SP2);
            result.Append(split);
            result.Append(IdName);
            result.Append(split);
            result.Append(Weight);
            result.Append(split);
            result.Append(Tare);
            result.Append(split);
            result.Append(Unit);
            result.Append(split);
            result.Append(Value);
            result.Append(split);
            result.Append(ValueInMM);
            result.Append(split);
            result.Append(IndexInTab);
            result.Append(split);
            result.Append(CalculateFM);
            result.Append(split);
            result.Append(Platform);
            return result.ToString();
        }

        /// <summary>
        /// Orders by Mode first. Within a mode it orders by IdName then Pn for mode 5, by IdName
        /// then ValueInMM for mode 6, and by Pn for all other modes. For each string key a
        /// non-empty value sorts before an empty one, and two empty values compare equal, which
        /// ends the comparison.
        /// </summary>
        public int CompareTo(Object obj) {
            int result = 0;
            try {
                LibraryVO comareObj = (LibraryVO)obj;
                if (this.Mode == comareObj.Mode) {
                    if (Mode == 5) {
                        if (string.IsNullOrEmpty(IdName) && !string.IsNullOrEmpty(comareObj.IdName)) {
                            result = 1;
                        } else if (!string.IsNullOrEmpty(IdName) && string.IsNullOrEmpty(comareObj.IdName)) {
                            result = -1;
                        } else if (!string.IsNullOrEmpty(IdName) && !string.IsNullOrEmpty(comareObj.IdName)) {
                            // Pn is consulted only when the IdNames are identical; example: IdName
                            // "A" with Pn "" against IdName "A" with Pn "P1" returns 1.
                            if (IdName.Equals(comareObj.IdName)) {
                                if (string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(comareObj.Pn)) {
                                    result = 1;
                                } else if (!string.IsNullOrEmpty(Pn) && string.IsNullOrEmpty(comareObj.Pn)) {
                                    result = -1;
                                } else if (!string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(comareObj.Pn)) {
                                    result = this.Pn.CompareTo(comareObj.Pn);
                                }
                            } else {
                                // String.CompareTo compares culture-sensitively, while the Equals
                                // check above it is ordinal.
                                result = IdName.CompareTo(comareObj.IdName);
                            }
                        }
                    } else if (Mode == 6) {
                        if (string.IsNullOrEmpty(IdName) && !string.IsNullOrEmpty(comareObj.IdName)) {
                            result = 1;
                        } else if (!string.IsNullOrEmpty(IdName) && string.IsNullOrEmpty(comareObj.IdName)) {
                            result = -1;
                        } else if (!string.IsNullOrEmpty(IdName) && !string.IsNullOrEmpty(comareObj.IdName)) {
                            if (IdName.Equals(comareObj.IdName)) {
                                // The decimal comparison is numeric, so 10 sorts after 9.5.
                                result = ValueInMM.CompareTo(comareObj.ValueInMM);
                            } else {
                                result = IdName.CompareTo(comareObj.IdName);
                            }
                        }
                    } else {
                        if (string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(comareObj.Pn)) {
                            result = 1;
                        } else if (!string.IsNullOrEmpty(Pn) && string.IsNullOrEmpty(comareObj.Pn)) {
                            result = -1;
                        } else if (!string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(comareObj.Pn)) {
                            result = this.Pn.CompareTo(comareObj.Pn);
                        }
                    }
                } else if (Mode > comareObj.Mode) {
                    // Records with different modes are ordered by mode number alone, so mode 2
                    // sorts before mode 5.
                    result = 1;
                } else if (Mode < comareObj.Mode) {
                    result = -1;
                }
            } catch (Exception e) {
                // The cause is kept as the inner exception; a non-LibraryVO or null argument
                // throws.
                throw new Exception("Compare Exception", e);
            }
            return result;
        }

        /// <summary>
        /// Uses the same keys as CompareTo: Mode, then IdName and Pn for mode 5, IdName and
        /// ValueInMM for mode 6, and Pn otherwise. String keys are matched with ordinal Equals, and
        /// an empty key matches only another empty key.
        /// </summary>
        public override bool Equals(Object obj) {
            bool result = false;
            // Null and other types return false here, so the cast below cannot fail.
            if (!(obj is LibraryVO)) {
                return false;
            }
            try {
                LibraryVO comareObj = (LibraryVO)obj;
                if (this.Mode == comareObj.Mode) {
                    if (Mode == 5) {
                        // When both IdNames are empty the records are equal, without looking at
                        // Pn.
                        if (string.IsNullOrEmpty(IdName) && string.IsNullOrEmpty(comareObj.IdName)) {
                            result = true;
                        } else if (!string.IsNullOrEmpty(IdName) && !string.IsNullOrEmpty(comareObj.IdName)) {
                            if (IdName.Equals(comareObj.IdName)) {
                                if (string.IsNullOrEmpty(Pn) && string.IsNullOrEmpty(comareObj.Pn)) {
                                    result = true;
                                } else if (!string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(comareObj.Pn)) {
                                    if (this.Pn.Equals(comareObj.Pn)) {
                                        result = true;
                                    } else {
                                        result = false;
                                    }
                                } else {
                                    result = false;
                                }
                            } else {
                                result = false;
                            }
                        } else {
                            result = false;
                        }
                    } else if (Mode == 6) {
                        if (string.IsNullOrEmpty(IdName) && string.IsNullOrEmpty(comareObj.IdName)) {
                            result = true;
                        } else if (!string.IsNullOrEmpty(IdName) && !string.IsNullOrEmpty(comareObj.IdName)) {
                            if (IdName.Equals(comareObj.IdName)) {
                                if (string.IsNullOrEmpty(ValueInMM.ToString()) && string.IsNullOrEmpty(comareObj.ValueInMM.ToString())) {
                                    result = true;
                                } else if (!string.IsNullOrEmpty(ValueInMM.ToString()) && !string.IsNullOrEmpty(comareObj.ValueInMM.ToString())) {
                                    // Decimal equality is by value, so 1.0 and 1.00 count as
                                    // equal.
                                    if (ValueInMM == comareObj.ValueInMM) {
                                        result = true;
                                    } else {
                                        result = false;
                                    }
                                } else {
                                    result = false;
                                }
                            } else {
                                result = false;
                            }
                        } else {
                            result = false;
                        }
                    } else {
                        // Modes other than 5 and 6 compare Pn only, so two records with the same
                        // mode and the same Pn are equal whatever their Name, Id or weights.
                        if (string.IsNullOrEmpty(Pn) && string.IsNullOrEmpty(comareObj.Pn)) {
                            result = true;
                        } else if (!string.IsNullOrEmpty(Pn) && !string.IsNullOrEmpty(comareObj.Pn)) {
                            if (this.Pn.Equals(comareObj.Pn)) {
                                result = true;
                            } else {
                                result = false;
                            }
                        } else {
                            result = false;
                        }
                    }
                } else {
                    result = false;
                }
            } catch (Exception e) {
                throw new Exception("Equals Exception", e);
            }
            return result;
        }
    }
}
