using System;

namespace AlneBex.Utils
{
    /// <summary>
    /// Encryption.
    /// </summary>
    public class Encryption
    {
        /// <summary>
        /// Encryption a character.
        /// </summary>
        /// <param name="c">a byte of character.</param>
        /// <returns>a character encrypted.</returns>
        public static char Encrypt(byte c)
        {
            byte temp = 0;
            if (c >= 32)
            {
                // Printable bytes shift down by 16; bytes below 32 all become 0, so they cannot be
                // restored.
                temp = (byte)(c - 16);
            }

            return Convert.ToChar(temp);
        }

        /// <summary>
        /// Decrypt a character.
        /// </summary>
        /// <param name="c">a byte of encrypted character.</param>
        /// <returns>a character decrypted.</returns>
        public static char Decrypt(byte c)
        {
            byte temp = 0;
            if (c >= 16)
            {
                // Reverses Encrypt; bytes below 16 become 0, and bytes above 239 wrap around past
                // 255.
                temp = (byte)(c + 16);
            }

            return Convert.ToChar(temp);
        }
    }
}
