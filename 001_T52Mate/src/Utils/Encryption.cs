/*
 * Maps single bytes to characters by a fixed offset of 0x10: Encrypt shifts bytes from 0x20 up
 * down by 0x10, Decrypt shifts bytes from 0x10 up up by 0x10, and bytes below those limits become
 * the null character.
 */
using System;
using System.Windows;
using T52Mate.Entities;
using T52Mate.UserMessages;

namespace T52Mate.Utils
{
    /// <summary>
    /// T52 菜单软件加密类
    /// </summary>
    public class Encryption
    {
        /// <summary>
        /// 转换单个字节
        /// </summary>
        public static char Encrypt(byte c)
        {
            byte rc = 0;
            if (c >= 0x20)
            {
                // For example 0x41 becomes 0x31, and Decrypt turns 0x31 back into 0x41.
                rc = (byte)(c - 0x10);
            }
            return Convert.ToChar(rc);
        }

        /// <summary>
        /// 转换单个字节
        /// </summary>
        public static char Decrypt(byte c)
        {
            byte rc = 0;
            if (c >= 0x10)
            {
                rc = (byte)(c + 0x10);
            }
            return Convert.ToChar(rc);
        }
    }
}
