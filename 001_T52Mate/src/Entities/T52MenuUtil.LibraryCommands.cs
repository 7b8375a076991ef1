/*
 * Builds the commands sent to the device to read and write library tables, and converts between
 * names and unsigned values of the MID and TID enums. Read commands are plain ASCII lines, one per
 * table row. Write commands begin with a "DE mode" line, followed by one "WRLib " command per
 * filled entry. Each command's payload is a mode-specific struct, turned into bytes and then split
 * into counter-tagged nibbles by DCOMM_SendData. ConvertT52LibraryList pads a short entry list
 * into a full fixed-size table, so each entry sits at the index given by its Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using T52Mate.Constants;
using T52Mate.Utils;

namespace T52Mate.Entities {
    public partial class T52MenuUtil {
        #region 리드골든 테이블 처리
        /// <summary>
        /// Builds num read commands in which both numbers are the row index, counting from 0. For
        /// num 3 the list is "RDLib 0 0", "RDLib 1 1", "RDLib 2 2"; zero or a negative num gives an
        /// empty list.
        /// </summary>
        public static List<string> GetLibraryReadCommandList(int num) {
            
            List<string> readCommands = new List<string>();
            for (int i = 0; i < num; i++) {
                readCommands.Add("RDLib " + i + " " + i);
            }
            return readCommands;
        }
        #endregion

        #region 라이브러리 리드골든 쓰기 처리
        /// <summary>
        /// 데이타를 내부 프로토콜에 맞춰서 전송한다.
        /// </summary>
        private static byte[] DCOMM_SendData(byte[] data) {
            List<byte> buf = new List<byte>();
            // bcc is a running counter stored in the upper nibble of each output byte. It cycles
            // from 1 to 15 and back to 1, so it is never 0 and every output byte is at least 0x10.
            int bcc = 1;
            byte currByte;
            // Each input byte yields two output bytes, high nibble first, so the result is twice
            // the input length. For 0xA7 as the first input byte, the output is 0x1A then 0x27.
            for (int i = 0; i < data.Length * 2; i++) {
                if( i % 2 == 0) {
                    currByte = (byte)(data[i / 2] & 0xF0);
                    currByte >>= 4;
                } else {
                    currByte = (byte)(data[i / 2] & 0x0F);
                }
                currByte |= (byte)(bcc << 4);
                buf.Add(currByte);
                // After 15 the counter wraps, since (15 % 15) + 1 = 1.
                bcc = (bcc % 15) + 1;

            }
            return buf.ToArray();
        }

        /// <summary>
        /// Returns the "DE mode" line first, then one command per non-empty entry in list order.
        /// Empty entries are skipped, and a mode outside 1 to 4 yields only the "DE" line.
        /// </summary>
        public static List<byte[]> GetLibraryWriteCommandList(int mode, List<LibraryVO> libraryList) {
            List<byte[]> result = new List<byte[]>();
            result.Add(Encoding.ASCII.GetBytes("DE "+mode));
            for (int i = 0; i < libraryList.Count; i++) {
                LibraryVO vo = libraryList[i];
                if (vo.IsEmpty) continue;
                string wrlStr = "WRLib ";
                // The command length below uses wrlStr.Length, which equals wrl.Length because
                // ASCII encodes one byte per character.
                byte[] wrl = Encoding.ASCII.GetBytes(wrlStr);
                byte[] data = null;
                byte[] command = null;
                WEIGHINGLIB_tParam wData;
                COUNTINGLIB_tParam cData;
                CHECKLIB_tParam kData;
                USERLIB_tParam uData;
                switch (mode) {
                    case 1: //weighing
                        wData = new WEIGHINGLIB_tParam();
                        // PN and Name are fixed 32-byte fields. A shorter string leaves trailing
                        // zero bytes, an encoded string longer than 32 bytes makes CopyTo throw,
                        // and a null string makes GetBytes throw.
                        wData.PN = new byte[32];
                        wData.Name = new byte[32];

                        Encoding.ASCII.GetBytes(vo.Pn).CopyTo(wData.PN, 0);
                        Encoding.ASCII.GetBytes(vo.Name).CopyTo(wData.Name, 0);
                        wData.tareWt = vo.TareWt;

                        // The struct's byte image is nibble-encoded and then placed after the
                        // "WRLib " prefix in one array.
                        data = DCOMM_SendData(Utils.Calculate.StructToBytes(wData));
                        command = new byte[wrlStr.Length + data.Length];
                        Array.Copy(wrl, command, wrl.Length);
                        Array.Copy(data, 0, command, wrl.Length, data.Length);

                        result.Add(command);
                        break;
                    case 2: //counting
                        cData = new COUNTINGLIB_tParam();
                        cData.PN = new byte[32];
                        cData.Name = new byte[32];

                        Encoding.ASCII.GetBytes(vo.Pn).CopyTo(cData.PN, 0);
                        Encoding.ASCII.GetBytes(vo.Name).CopyTo(cData.Name, 0);
                        cData.fAPW = vo.Apw;
                        cData.refSize = vo.refSize;
                        cData.tareWt = vo.TareWt;

                        data = DCOMM_SendData(Utils.Calculate.StructToBytes(cData));
                        command = new byte[wrlStr.Length + data.Length];
                        Array.Copy(wrl, command, wrl.Length);
                        Array.Copy(data, 0, command, wrl.Length, data.Length);

                        result.Add(command);
                        break;
                    case 3: //checking
                        kData = new CHECKLIB_tParam();
                        kData.PN = new byte[32];
                        kData.Name = new byte[32];

                        Encoding.ASCII.GetBytes(vo.Pn).CopyTo(kData.PN, 0);
                        Encoding.ASCII.GetBytes(vo.Name).CopyTo(kData.Name, 0);
                        kData.fAPW = vo.Apw;
                        kData.refSize = vo.refSize;
                        kData.fUnderLimit = vo.UnderLimit;
                        kData.fOverLimit = vo.OverLimit;
                        kData.tareWt = vo.TareWt;

                        data = DCOMM_SendData(Utils.Calculate.StructToBytes(kData));
                        command = new byte[wrlStr.Length + data.Length];
                        Array.Copy(wrl, command, wrl.Length);
                        Array.Copy(data, 0, command, wrl.Length, data.Length);

                        result.Add(command);
                        break;
					case 4: // user tare
					
						// Mode 4 sends the entry's user Id and user name in place of part number
						// and name, with no weight values.
						uData = new USERLIB_tParam();
                        uData.ID = new byte[32];
                        uData.Name = new byte[32];

                        Encoding.ASCII.GetBytes(vo.UserId).CopyTo(uData.ID, 0);
                        Encoding.ASCII.GetBytes(vo.UserName).CopyTo(uData.Name, 0);

                        data = DCOMM_SendData(Utils.Calculate.StructToBytes(uData));
                        command = new byte[wrlStr.Length + data.Length];
                        Array.Copy(wrl, command, wrl.Length);
                        Array.Copy(data, 0, command, wrl.Length, data.Length);

                        result.Add(command);
						
						break;
                }

            }

            return result;
        }

        /// <summary>
        /// Fills in the table only when the list is shorter than the table size; a list at or above
        /// that size is left as it is.
        /// </summary>
        public static void ConvertT52LibraryList(int mode, ref List<LibraryVO> libraryList) {
            List<LibraryVO> newLibraryList = new List<LibraryVO>();
            LibraryVO vo = null;
            int maxNum = 0;
            
            // Mode 4 uses the user table size; every other mode uses the weighing table size.
            if (mode == 4) {
                maxNum = Constant.LibraryNum.MaxUserNum;
            } else {
                maxNum = Constant.LibraryNum.WeighingNum;
            }
            
            if (libraryList.Count < maxNum) {
                // Placeholders get Ids 1 to maxNum, so the entry with Id n lives at index n - 1.
                for (int i = 1; i <= maxNum; i++) {
                    vo = new LibraryVO();
                    vo.Mode = mode;
                    vo.IsEmpty = true;
                    vo.Id = i;
                    newLibraryList.Add(vo);
                }
                for (int i = 0; i < libraryList.Count; i++) {
                    vo = libraryList[i];
                    // Each filled entry replaces the placeholder at index Id - 1. An Id outside 1
                    // to maxNum throws, and when two entries share an Id the later one wins. Empty
                    // input entries are dropped, so their slots keep fresh placeholders.
                    if (!vo.IsEmpty) {
                        newLibraryList[vo.Id - 1] = vo;
                    }
                }
                // Assigning through ref points the caller's variable at the new list instead of
                // changing the old one.
                libraryList = newLibraryList;
            }
        }

        #endregion

        #region 메뉴이동
        /// <summary>
        /// Looks up the MID member by name; Enum.Parse throws for a name that is not a member.
        /// </summary>
        public static uint GetMIDValue(string enumName) {
            return GetEnumValue(typeof(MID), enumName);
        }

        /// <summary>
        /// Enum.GetName returns null when no member has this value.
        /// </summary>
        public static string GetMIDName(uint enumVale) {
            return GetEnumName(typeof(MID), enumVale);
        }

        /// <summary>
        /// Converts a boxed enum or number directly, with no name lookup.
        /// </summary>
        public static uint GetMIDValue(object value) {
            return Convert.ToUInt32(value);
        }

        public static string GetMIDName(object value) {
            return Enum.GetName(typeof(MID), value);
        }

        /// <summary>
        /// Shared by the MID and TID helpers; an enum value that is negative or too large for uint
        /// makes Convert.ToUInt32 throw.
        /// </summary>
        public static uint GetEnumValue(Type enumType, string enumName) {
            return Convert.ToUInt32(Enum.Parse(enumType, enumName));
        }

        public static string GetEnumName(Type enumType, uint enumVale) {
            return Enum.GetName(enumType, enumVale);
        }

        public static uint GetTIDValue(string enumName) {
            return GetEnumValue(typeof(TID), enumName);
        }

        public static string GetTIDName(uint enumVale) {
            return GetEnumName(typeof(TID), enumVale);
        }

        #endregion
        private static List<string> m_lstResultList = new List<string>();
    }
}
