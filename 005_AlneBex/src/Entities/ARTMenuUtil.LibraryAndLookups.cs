/*
 * Builds controller command strings for reading library barcodes, splits bytes into block-numbered
 * nibbles for sending, and converts between the names and numeric values of the MID and TID enums.
 * The command builders and enum helpers are independent static functions that share no state.
 */
namespace AlneBex.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public partial class ARTMenuUtil
	{

        #region 新DLR用の命令
        /// <summary>
        /// ライブラリ装置のバーコードリードを行います。
        /// 1番からnum番まで、番号ごとに1つずつコマンドを生成して返します。
        /// </summary>
        public static List<string> GetLibraryReadCommandList(string prefix, int num)
        {
            List<string> lsCommands = new List<string>();
            for (int i = 1; i <= num; i++ )
            {
                // Builds one command per slot, with the slot number repeated as both start and
                // end: prefix "RD" and num 3 give "RD 1 1", "RD 2 2", "RD 3 3"; a num of zero or
                // less gives an empty list.
                lsCommands.Add(string.Format("{0} {1} {2}", prefix , i, i));
            }
            return lsCommands;
        }
        /// <summary>
        /// ライブラリ装置のバーコードリードを行います。
        /// 100品種は100個の作業に分割し、RD3コマンドを複数生成して返します。
        /// </summary>
        public static List<string> GetLibraryReadCommandList2(int num)
        {
            List<string> lsCommands = new List<string>();

            // Full ranges of 100 come first, then the remainder: num 250 gives "RD3 1 100", "RD3
            // 101 200" and, since idx is 2 after the loop, "RD3 201 250".
            int nLoop = num / 100;
            int idx=0;
            for (idx = 0; idx < nLoop; idx++)
            {
                lsCommands.Add(string.Format("RD3 {0} {1}", idx * 100 + 1, idx * 100 + 100));
            }
            if (num % 100 > 0)
            {
                lsCommands.Add(string.Format("RD3 {0} {1}", idx * 100 + 1, num));
            }
            return lsCommands;
        }

        #endregion


        #region 旧DLRBlock用の変換

        private static List<string> m_lstResultList = new List<string>();
        /*
         * PC ==> SENDDATA ==> CONTROLER
         * PC <== RECIVEDATA <== CONTROLER
         */

        /// <summary>
        /// SendData メソッド
        /// </summary>
        /// <param name="data">送信するデータ</param>
        /// <returns></returns>
        private static byte[] DCOMM_SendData(byte[] data)
        {
            List<byte> lstBinData = new List<byte>();

            int nBlock = 1;

            // Each input byte yields two output bytes, high nibble first, so {0xAB} becomes {0x1A,
            // 0x2B} with block numbers 1 and 2.
            for (int i = 0; i < data.Length * 2; ++i)
            {
                byte data4bit;
                if (i % 2 == 0)
                {
                    data4bit = (byte)(data[i / 2] & 0xF0);
                    data4bit >>= 4;
                }
                else
                {
                    data4bit = (byte)(data[i / 2] & 0x0F);
                }

                // 上位4bitにブロック番号を付加
                data4bit = (byte)(data4bit | (nBlock << 4));

                // データバッファに送信データを書き込む
                lstBinData.Add(data4bit);

                // The block number cycles from 1 to 15 and wraps: after 15 comes 1, never 0.
                nBlock = (nBlock % 15) + 1;
            }
            return lstBinData.ToArray();

        }

        
        #endregion
        public static uint GetMIDValue(string enumName)
        {
            return GetEnumValue(typeof(MID), enumName);
        }
        public static string GetMIDName(uint enumVale)
        {
            return GetEnumName(typeof(MID), enumVale);
        }

        public static uint GetMIDValue(object value)
        {
            return Convert.ToUInt32(value);
        }
        public static string GetMIDName(object value)
        {
            return System.Enum.GetName(typeof(MID), value);
        }

        /// <summary>
        /// Enum.Parse throws on an unknown name, and Convert.ToUInt32 throws on a negative member
        /// value.
        /// </summary>
        public static uint GetEnumValue(Type enumType, string enumName)
        {
            return Convert.ToUInt32(Enum.Parse(enumType, enumName));
        }
        /// <summary>
        /// Returns null when no member has the given value.
        /// </summary>
        public static string GetEnumName(Type enumType, uint enumVale)
        {
            return Enum.GetName(enumType, enumVale);
        }


        public static uint GetTIDValue(string enumName)
        {
            return GetEnumValue(typeof(TID), enumName);
        }
        public static string GetTIDName(uint enumVale)
        {
            return GetEnumName(typeof(TID), enumVale);
        }
    }

}
