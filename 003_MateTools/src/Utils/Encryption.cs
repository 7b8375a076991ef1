using System;

namespace MateTools.Utils
{
    /// <summary>
    /// Encryption which will EC character e.g. +-*./@ into readable charater in notepad
    /// </summary>
    public class Encryption
    {
        /// <summary>
        /// Bytes below 32 become char 0. Others drop by 16, so 65 becomes 49.
        /// </summary>
        public static Char Encrypt(byte c)
        {
            byte t = 0;
            if (c >= 32)
                t = (byte)(c - 16);
            return Convert.ToChar(t);
        }

        /// <summary>
        /// Bytes below 16 become char 0. Others rise by 16, and the byte cast wraps, so 250 becomes
        /// 10.
        /// </summary>
        public static Char Decrypt(byte c)
        {
            byte t = 0;
            if (c >= 16)
                t = (byte)(c + 16);
            return Convert.ToChar(t);
        }
    }
}
