/*
 * Holds a library folder path and a shared list of LibraryVO entries in static state. It also
 * formats unsigned values as hex digits into a byte buffer. Initialize sets the folder path that
 * IsExist checks. RB_FORMAT_Hex writes a zero-terminated ASCII string and returns its length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AlneBex.Entities;

namespace AlneBex.Files
{
    public class LibraryFile
    {
        private static String m_strFullPath = String.Empty;
        private static String m_strPath = String.Empty;
        private static String m_strName = String.Empty;

        private static List<LibraryVO> m_lstLibrary = new List<LibraryVO>();

        public static String FullPath
        {
            get
            {
                return m_strFullPath;
            }
        }

        public static String Path
        {
            get
            {
                return m_strPath;
            }
        }

        public static String Name
        {
            get
            {
                return m_strName;
            }
        }

        public static List<LibraryVO> LibraryList
        {
            get
            {
                // Returns the static list itself, so changes made by one caller are seen by every
                // other user of this class.
                return m_lstLibrary;
            }
        }

        public static void Initialize(String folderFullPath)
        {
            m_strFullPath = folderFullPath;

            // A trailing backslash is ensured, so "D:" becomes "D:\" and names the drive root, and
            // "C:\lib" becomes "C:\lib\".
            if (!m_strFullPath.EndsWith("\\")) //The situation that folderFullPath equals "D:"
            {
                m_strFullPath += "\\";
            }
        }

        /// <summary>
        /// localization ok
        /// </summary>
        /// <returns></returns>
        public static bool IsExist()
        {
            return Directory.Exists(m_strFullPath);
        }

        public static void GetData(int mode)
        {
        }

        public static void SetData(List<LibraryVO> libraryList, int mode)
        {
        }

        public static void DeleteData(List<LibraryVO> libraryList, int mode)
        {
        }

        public static void WriteFile(int mode)
        {
        }

        public static uint RB_FORMAT_Hex(byte[] pOutput, uint value, int maxStrlen, uint digits, bool leading_0x)
        {
            uint i;
            uint len = 0;
            uint required_len;
            byte[] alpanum = System.Text.Encoding.ASCII.GetBytes("0123456789ABCDEF");

            // Digits are clamped to the range 1 to 8, the most a 32-bit value needs.
            if (0 == digits)
            {
                digits = 1;
            }
            if (8 < digits)
            {
                digits = 8;
            }

            required_len = digits;
            if (true == leading_0x)
            {
                required_len += 2;
            }

            /* check for space */
            if (maxStrlen <= required_len)
            {
                // The buffer must also hold the terminator, so maxStrlen must exceed required_len;
                // otherwise only an empty string is written and 0 is returned.
                pOutput[0] = 0;
                return 0;
            }

            /* leading: "0x" */
            if (true == leading_0x)
            {
                /* "0x" */
                pOutput[len++] = (byte)'0';
                pOutput[len++] = (byte)'x';
            }
            /* null termination */
            len = required_len;
            // len now points just past the digits, where the terminator goes, and after this step
            // it points at the last digit position.
            pOutput[len--] = 0;
            /* insert digit */
            for (i = 0; i < digits; i++)
            {
                // Digits are filled from right to left, taking the lowest nibble each time. For
                // example, value 0x1F with digits 2 and leading_0x true gives '0','x','1','F',0
                // and returns 4, while value 0x1234 with digits 2 gives "34", dropping the higher
                // digits.
                pOutput[len--] = alpanum[value % 0x10];
                value /= 0x10;
            }
            /* return number of character of pOutput */
            return required_len;
        }
    }
}
