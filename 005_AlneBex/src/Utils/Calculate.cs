/*
 * Static helpers for numbers and raw bytes: fixed-point formatting of double or decimal values,
 * parsing grid text that may carry unit suffixes, searching a byte array for a pattern, and
 * copying between byte arrays and marshaled structures through a temporary unmanaged buffer. The
 * methods share no state and can be called in any order.
 */
using System;

namespace AlneBex.Utils
{
    /// <summary>
    /// 計算クラス。
    /// </summary>
    public class Calculate
    {
        /// <summary>
        /// データ書式変更。
        /// </summary>
        /// <param name="data">データ。</param>
        /// <param name="accuracy">小数点以下精度。</param>
        /// <returns>変更後データ。</returns>
        public static string FormatData(double data, int accuracy)
        {
            string strChangeData = string.Empty;
            // The fixed-point specifier takes its digit count after F, so accuracy 2 gives "F2"
            // and 3.14159 becomes "3.14", rounded and using the current culture's decimal
            // separator.
            string formatStr = "F" + Convert.ToString(accuracy);
            strChangeData = data.ToString(formatStr);

            return strChangeData;
        }

        /// <summary>
        /// データ書式変更。
        /// </summary>
        /// <param name="data">データ。</param>
        /// <param name="accuracy">小数点以下精度。</param>
        /// <returns>変更後データ。</returns>
        public static string FormatData(decimal data, int accuracy)
        {
            // Converting to double lets both overloads share one formatting path.
            return Calculate.FormatData(Convert.ToDouble(data), accuracy);
        }

        /// <summary>
        /// datagridviewの文字列インターフェースを変換する。
        /// </summary>
        /// <param name="value">変更元インターフェース。</param>
        /// <returns>変更先double値。</returns>
        public static double GetDoubleValue(string value)
        {
            double ret = Convert.ToDouble(0);

            if (!string.IsNullOrEmpty(value))
            {
                // Unit suffixes are stripped before parsing, so "12.5 g" becomes "12.5" and yields
                // 12.5; null or empty input skips this and returns 0.
                value = value.Replace(" g", "").Replace(" PCS", "").Replace(" %", "");
                try
                {
                    ret = Convert.ToDouble(value);
                }
                catch
                {
                    // Text that still fails to parse, such as "abc", falls back to 0,
                    // indistinguishable from a real zero.
                    ret = Convert.ToDouble(0);
                }
            }

            return ret;
        }

        /// <summary>
        /// 検索パターンのバイトデータはソースのバイト配列内で最初の位置を見つける。
        /// </summary>
        /// <param name="srcBytes">検索されるバイト配列。</param>
        /// <param name="searchBytes">指定された位置から検索するバイト配列。</param>
        /// <returns>見つかった場合は、searchBytesのsrcBytesの先頭からインデックスを返します。</returns>
        public static int IndexOf(byte[] srcBytes, byte[] searchBytes)
        {
            if (srcBytes == null) { return -1; }
            if (searchBytes == null) { return -1; }
            if (srcBytes.Length == 0) { return -1; }
            if (searchBytes.Length == 0) { return -1; }
            // Null or empty arrays, or a pattern longer than the source, return -1 before
            // scanning.
            if (srcBytes.Length < searchBytes.Length) { return -1; }

            // The upper bound keeps i + j inside srcBytes; for source {1,2,3,2,3} and pattern
            // {2,3}, i stops at 3 and the match returns 1.
            for (int i = 0; i <= srcBytes.Length - searchBytes.Length; i++)
            {
                if (srcBytes[i] != searchBytes[0]) { continue; }

                if (searchBytes.Length == 1) { return i; }
                bool Flag = true;
                for (int j = 1; j < searchBytes.Length; j++)
                {
                    if (srcBytes[i + j] != searchBytes[j])
                    {
                        Flag = false;
                        break;
                    }
                }

                if (Flag) { return i; }
            }
            return -1;
        }

        /// <summary>
        /// Converts a byte array to structural body.
        /// </summary>
        /// <param name="bytes">Byte array.</param>
        /// <param name="strcutType">Structure of data type.</param>
        /// <returns>Structural body.</returns>
        public static object BytesToStruct(byte[] bytes, Type strcutType)
        {
            int size = System.Runtime.InteropServices.Marshal.SizeOf(strcutType);
            // A source shorter than the marshaled size returns null; extra trailing bytes are
            // ignored since only size bytes are copied.
            if (size > bytes.Length)
            {
                return null;
            }
            IntPtr structPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);

            try
            {
                System.Runtime.InteropServices.Marshal.Copy(bytes, 0, structPtr, size);
                return System.Runtime.InteropServices.Marshal.PtrToStructure(structPtr, strcutType);
            }
            finally
            {
                // Freeing in finally releases the unmanaged buffer even when copying or conversion
                // throws.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(structPtr);
            }
        }

        /// <summary>
        /// Converts a structural data to byte array.
        /// </summary>
        /// <param name="structObj">Structural body.</param>
        /// <returns>Byte array.</returns>
        public static byte[] StructToBytes(object structObj)
        {
            int size = System.Runtime.InteropServices.Marshal.SizeOf(structObj);
            IntPtr structPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);

            try
            {
                // False skips releasing old buffer contents, since the buffer was just allocated
                // and holds no earlier structure.
                System.Runtime.InteropServices.Marshal.StructureToPtr(structObj, structPtr, false);
                byte[] bytes = new byte[size];

                System.Runtime.InteropServices.Marshal.Copy(structPtr, bytes, 0, size);

                return bytes;
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(structPtr);
            }
        }
    }
}
