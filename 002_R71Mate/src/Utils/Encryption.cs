/*
 * Shifts each byte by 16. Encrypt maps 65 ('A') to 49, and Decrypt maps 49 back to 65. Bytes below
 * the thresholds, 32 and 16, become character 0.
 */
using System;

namespace R71Mate.Utils
{
    public class Encryption
    {
 
        public static char Encrypt(byte c)
        {
            byte value = 0;
            if (c >= 32)
            {
                value = (byte)(c - 16);
            }

            return Convert.ToChar(value);
        }

        public static char Decrypt(byte c)
        {
            byte value = 0;
            if (c >= 16)
            {
                value = (byte)(c + 16);
            }

            return Convert.ToChar(value);

        }


    }
}
