/*
 * Provides numeric helpers: fixed-point formatting, parsing of display strings that may carry unit
 * suffixes, a byte-pattern search, and conversion between byte arrays and marshalled structs
 * through a temporary unmanaged buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace T52Mate.Utils
{
    /// <summary>
    /// T52 菜单软件计算工具类
    /// </summary>
    public static class Calculate
    {
        /// <summary>
        /// Builds a standard fixed-point format such as F2 from the accuracy, so 3.14159 with
        /// accuracy 2 gives 3.14; ToString uses the current culture's decimal separator.
        /// </summary>
        public static String FormatData(double data, int accuracy)
        {
            String strValue = String.Empty;
            String strFormat = "F" + Convert.ToString(accuracy);

            return data.ToString(strFormat);
        }

        public static String FormatData(decimal data, int accuracy)
        {
            // Converts the decimal to double first, so digits beyond double precision are rounded
            // before formatting.
            return FormatData(Convert.ToDouble(data), accuracy);
        }

        public static Double GetDoubleValue(String value)
        {
            double data = 0;

            if (!String.IsNullOrEmpty(value))
            {
                // Strips the unit suffixes " g", " PCS" and " %" wherever they occur, so "12.5 g"
                // parses as 12.5.
                value = value.Replace(" g", "");
                value = value.Replace(" PCS", "");
                value = value.Replace(" %", "");

                try
                {
                    data = Convert.ToDouble(value);
                }
                catch
                {
                    // Any parse failure, such as non-numeric text, yields 0, as does a null or
                    // empty input.
                    data = 0;
                }                    
            }

            return data;
        }

        public static Double GetDoubleValueEx(String value)
        {
            double data = 0;

            if (!String.IsNullOrEmpty(value))
            {
                value = value.Replace(" g", "");
                value = value.Replace(" PCS", "");
                value = value.Replace(" %", "");

                try
                {
                    data = Convert.ToDouble(value);
                }
                catch
                {
                    data = 0;                    
                }
            }
            else
            {
                // Unlike GetDoubleValue, a null or empty input maps to 999999 instead of 0, while
                // unparsable text still gives 0.
                data = 999999;
            }

            value = Convert.ToString(Convert.ToDecimal(data));

            return data;
        }

        public static int IndexOf(this byte[] srcBytes, byte[] searchBytes)
        {
            // Null or empty arrays, or a pattern longer than the source, give -1, so an empty
            // pattern is never reported as found.
            if (srcBytes == null) return -1;
            if (searchBytes == null) return -1;
            if (srcBytes.Length == 0) return -1;
            if (searchBytes.Length == 0) return -1;
            if (srcBytes.Length < searchBytes.Length) return -1;

            // Tries each start position where the whole pattern still fits and returns the first
            // full match; e.g. searching {2,3} in {1,2,3,2,3} matches at i=1 and returns 1.
            for (int i = 0; i <= srcBytes.Length - searchBytes.Length; i++)
            {
                if (srcBytes[i] == searchBytes[0])
                {   
                    if (searchBytes.Length == 1)
                        return i;
                        
                    bool find = true;

                    for (int j = 1; j < searchBytes.Length; j++)
                    {
                        if (srcBytes[i + j] != searchBytes[j])
                        {
                            find = false;
                            
                            break;
                        }
                    }

                    if (find)
                    {
                        return i;
                    }    
                }
            }

            return -1;
        }

        #region bytes <--> struct

        /// <summary>
        /// 将bytes[]类型的报文转换成对应的结构体
        /// </summary>
        /// <param name="bytes">输入报文</param>
        /// <param name="strcutType">对应结构体</param>
        /// <returns>转换后的结构体</returns>
        public static object BytesToStruct(this Byte[] bytes, Type strcutType)
	    {
		    Int32 size = Marshal.SizeOf(strcutType);
		    // Input shorter than the struct's marshalled size yields null; longer input is
		    // accepted and only its first size bytes are read.
		    if (size > bytes.Length)
		    {
			    return null;
		    }

		    IntPtr structPtr = Marshal.AllocHGlobal(size);

		    try
		    {
			    Marshal.Copy(bytes, 0, structPtr, size);
			    return Marshal.PtrToStructure(structPtr, strcutType);
		    }
		    finally
		    {
			    // Freed in finally so the unmanaged buffer is released even when marshalling
			    // throws.
			    Marshal.FreeHGlobal(structPtr);
		    }
	    }

        /// <summary>
        /// 将结构体类型的数据转换成bytes[]类型的
        /// </summary>
        /// <param name="structObj">输入结构体</param>
        /// <returns>bytes[]类型的数据</returns>
        public static Byte[] StructToBytes(Object structObj)
	    {
		    Int32 size = Marshal.SizeOf(structObj);
		    IntPtr buffer = Marshal.AllocHGlobal(size);

		    try
		    {
			    // .NET writes a null fixed-size array as zeros, Mono leaves what the buffer held.
			    Marshal.Copy(new Byte[size], 0, buffer, size);
			    // Passing false skips destroying old contents of the buffer, which holds only
			    // zeros at this point.
			    Marshal.StructureToPtr(structObj, buffer, false);
			    Byte[] bytes = new Byte[size];
			    Marshal.Copy(buffer, bytes, 0, size);
			    return bytes;
		    }
		    finally
		    {
			    Marshal.FreeHGlobal(buffer);
		    }
	    }
	    #endregion
    }
}
