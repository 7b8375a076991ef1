/*
 * Maps one byte to a char by a fixed offset: Encrypt subtracts 16 from bytes of 32 or more,
 * Decrypt adds 16 to bytes of 16 or more, and other bytes become char 0.
 */
using System;

namespace PrinterMenuSetting.Utils
{
    public class Encryption
    {
        public static char Encrypt(byte c)
        {
            byte bRet = 0;
            if (c >= 32)
            {
                bRet = (byte)(c - 16);
            }
            return Convert.ToChar(bRet);
        }

        public static char Decrypt(byte c)
        {
            byte bRet = 0;
            if (c >= 16)
            {
                bRet = (byte)(c + 16);
            }
            return Convert.ToChar(bRet);
        }
    }
}
