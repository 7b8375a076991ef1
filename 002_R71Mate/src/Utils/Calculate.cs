/*
 * Numeric helpers: fixed-point formatting of doubles and decimals, lenient parsing of display
 * strings that may carry unit suffixes, and conversion of objects to and from BinaryFormatter
 * bytes.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace R71Mate.Utils
{
	public class Calculate
	{
		
		public static string FormatData(double data, int accuracy)
		{
			string value = string.Empty;
            // Builds a standard fixed-point format string. For example, accuracy 2 gives "F2", so
            // 3.14159 becomes "3.14" with the current culture's decimal separator.
            string accuracyText = "F" + Convert.ToString(accuracy); //"F4"

			value = data.ToString(accuracyText);

			return value;
		}

		public static string FormatData(decimal data, int accuracy)
		{
			// The decimal is cast to double first, so it is formatted with double precision.
			return FormatData((double)data, accuracy);
		}

		public static double GetDoubleValue(string value)
		{
			double doubleValue = 0;
 
			if(value != null && value != String.Empty)
			{
                // Strips the display suffixes before parsing, so "12.5 g" parses as 12.5.
                // Unparseable text yields 0 instead of throwing, and null or empty input also
                // returns 0.
                value = value.Replace(" g", "").Replace(" PCS","").Replace(" %","");
				try
				{
					doubleValue = Convert.ToDouble(value);
				}
				catch
				{
					doubleValue = 0;
				}
			}

			value = Convert.ToString(Convert.ToDecimal(doubleValue));

			return doubleValue;
		}

        public static double GetDoubleValueEx(string value)
        {
            double doubleValue = 0;

            if (value != null && value != String.Empty)
            {
                value = value.Replace(" g", "").Replace(" PCS", "").Replace(" %", "");
                try
                {
                    doubleValue = Convert.ToDouble(value);
                }
                catch
                {
                    doubleValue = 0;
                }
            }
            else
            {
                // The only difference from GetDoubleValue: missing input gives 999999 rather than
                // 0, while unparseable text still gives 0.
                doubleValue = 999999;
            }


            value = Convert.ToString(Convert.ToDecimal(doubleValue));

            return doubleValue;
        }

		public static byte[] ObjectToBytes(object obj)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				IFormatter formatter = new BinaryFormatter();
				formatter.Serialize(ms, obj);
				return ms.GetBuffer();
			}
		}


		public static object BytesToObject(byte[] Bytes)
		{
			using (MemoryStream ms = new MemoryStream(Bytes))
			{
				IFormatter formatter = new BinaryFormatter();
				// Deserialize reads one object graph from the start of the buffer, so it accepts
				// the bytes that ObjectToBytes returns.
				return formatter.Deserialize(ms);
			}
		}
		



	}
}
