/*
 * Keeps a folder of library records for four modes, each stored as one fixed-size binary file plus
 * a shared INDEX.TXT listing the record keys. Initialize sets the folder. GetData rebuilds the
 * shared static list from the index and the record files. SetData and DeleteData first reload that
 * list with GetData, then merge or remove entries, then call WriteFile to rewrite every record
 * file and the index from the list. CalcFileName turns a record key into its file name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Windows.Forms;
using T52Mate.Entities;
using T52Mate.UserMessages;
using T52Mate.Utils;

namespace T52Mate.Files
{
    public class LibraryFile
    {
        /// <summary>
        /// Folder path with a trailing backslash, shared by every static method; all file names are
        /// appended to it directly.
        /// </summary>
        private static string m_strFullPath = string.Empty;
        private static string m_strPath = string.Empty;
        private static string m_strName = string.Empty;
        /// <summary>
        /// List loaded by GetData and written out by WriteFile; SetData and DeleteData change it in
        /// place between those two calls.
        /// </summary>
        private static List<LibraryVO> m_lstLibrary = new List<LibraryVO>();

        public static string FullPath
        {
            get { return m_strFullPath; }
        }

        public static string Path
        {
            get { return m_strPath; }
        }

        public static string Name
        {
            get { return m_strName; }
        }

        public static List<LibraryVO> LibraryList
        {
            get { return m_lstLibrary; }
        }

        /// <summary>
        /// 처방라이브러리 화일 위치 초기화
        /// </summary>
        /// <param name="folderFullPath"></param>
        public static void Initialize(string folderFullPath)
        {
            // Adds a trailing backslash so later concatenation such as FullPath + "INDEX.TXT"
            // forms a valid path; a null argument would throw here.
            m_strFullPath = folderFullPath;
            if (!m_strFullPath.EndsWith(@"\")) 
                m_strFullPath += @"\";
        }

        public static bool IsExist()
        {
            return Directory.Exists(m_strFullPath);
        }

        /// <summary>
        /// 화일라이브러리 정보를 조합한다
        /// </summary>
        /// <param name="mode">1, 계량, 2, 계수, 3, 검사, 4, 사용자</param>
        /// <returns></returns>
        public static void GetData(int mode)
        {
            // Replaced at once, so a missing index file or an unknown mode leaves an empty list
            // rather than stale data.
            m_lstLibrary = new List<LibraryVO>();

            if (File.Exists(m_strFullPath + "INDEX.TXT"))
            {
                using (FileStream fsIndex = new FileStream(m_strFullPath + "INDEX.TXT", FileMode.Open))
                {
                    using (BinaryReader bReader = new BinaryReader(fsIndex))
                    {
                        // The header is 12 bytes: a 10-byte ASCII version field and a ushort item
                        // count in machine byte order, matching what WriteFile writes.
                        byte[] byHeader = new byte[12];
                        bReader.Read(byHeader, 0, byHeader.Length);

                        string strVersion = Encoding.ASCII.GetString(byHeader, 0, 10);
                        ushort iItemTotal = BitConverter.ToUInt16(byHeader, 10);
                        byte[] reco_flash = new byte[32];
                        int i = 0;
                        // Reads one 32-byte key record at a time until the stream is exhausted;
                        // the header count is not used to bound the loop.
                        while (bReader.Read(reco_flash, 0, reco_flash.Length) != 0)
                        {
                            // Keys in the index are zero-padded, and CalcFileName stops at the
                            // first zero byte, so the same file name comes out as in WriteFile,
                            // which hashes the unpadded key.
                            string strFileName = CalcFileName(reco_flash);
                            using (FileStream fsLib = new FileStream(m_strFullPath + strFileName, FileMode.Open))
                            {
                                int iLen = 0;

                                // The expected file length is the marshalled size of the mode's
                                // struct; any other mode returns and leaves whatever was read so
                                // far.
                                if (mode == 1) iLen = Marshal.SizeOf(typeof(WEIGHINGLIB_tParam));
                                else if (mode == 2) iLen = Marshal.SizeOf(typeof(COUNTINGLIB_tParam));
                                else if (mode == 3) iLen = Marshal.SizeOf(typeof(CHECKLIB_tParam));
                                else if (mode == 4) iLen = Marshal.SizeOf(typeof(USERLIB_tParam));
                                else return;

                                // A record file whose length differs from that struct size aborts
                                // the whole load with message H02002.
                                if (iLen != fsLib.Length) throw new UserException("H02002");
                                
                                byte[] _byData = new byte[iLen];

                                using (BinaryReader _brFile = new BinaryReader(fsLib))
                                {
                                    _brFile.Read(_byData, 0, iLen);
                                }
                                // Entries are numbered from 1 in index order.
                                m_lstLibrary.Add(new LibraryVO(mode, ++i, ref _byData));
                            }
                        }
                    }
                }
            }
        }

        public static void SetData(List<LibraryVO> libraryList, int mode)
        {
            try
            {
                // Reloads the list from disk so the merge compares against what is stored, not
                // against earlier in-memory changes.
                GetData(mode);

                for (int i = 0; i < libraryList.Count; i++)
                {
                    LibraryVO _vo = libraryList[i];
                    if (_vo.IsEmpty) continue;

                    // Matching relies on LibraryVO's own equality; an incoming item equal to a
                    // stored one prompts the user, using the user ID in mode 4 and Pn otherwise.
                    if (m_lstLibrary.Contains(_vo))
                    {
                        DialogResult drResult = DialogResult.None;

                        if (mode == 4) drResult = MessageBox.Show(UserMessager.GetMessage("H02014", _vo.UserId), UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        else drResult = MessageBox.Show(UserMessager.GetMessage("H02013", _vo.Pn), UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (drResult == DialogResult.Yes)
                        {
                            // On Yes the stored entry is swapped for the incoming one at the same
                            // position, so index order is kept; on No the stored entry stays
                            // unchanged.
                            int index = m_lstLibrary.IndexOf(_vo);
                            m_lstLibrary.Remove(_vo);
                            m_lstLibrary.Insert(index, _vo);
                        }
                    }
                    else
                    {
                        m_lstLibrary.Add(_vo);
                    }
                }
                WriteFile(mode);
            }
            catch (UserException ex)
            {
                // Rethrowing with throw ex resets the exception's stack trace to this method.
                throw ex;
            }
        }

        public static void DeleteData(List<LibraryVO> libraryList, int mode)
        {
            // With no folder, nothing is loaded and nothing is written, so the call does nothing.
            if (!Directory.Exists(m_strFullPath)) return;

            GetData(mode);

            for (int i = 0; i < libraryList.Count; i++)
            {
                LibraryVO _vo = libraryList[i];
                
                if (_vo.IsEmpty) continue;

                // Only the list entry is removed; WriteFile later drops its key from the index,
                // but the record file itself is not deleted.
                if (m_lstLibrary.Contains(_vo)) m_lstLibrary.Remove(_vo);
            }

            WriteFile(mode);
        }

        public static void WriteFile(int mode)
        {
            FileStream fs = null;
            try
            {
                if (Directory.Exists(m_strFullPath))
                {
                    // The index is deleted by a case-insensitive name match so an existing
                    // index.txt of any casing is removed before a new INDEX.TXT is created.
                    string[] strFiles = Directory.GetFiles(m_strFullPath);
                    foreach (string _strFile in strFiles)
                    {
                        if (System.IO.Path.GetFileName(_strFile).Equals("index.txt", StringComparison.InvariantCultureIgnoreCase))
                        {
                            File.Delete(_strFile);
                        }
                    }
                }

                if (!Directory.Exists(m_strFullPath)) Directory.CreateDirectory(m_strFullPath);

                int itemTotal = m_lstLibrary.Count;
                // Key table for the index, 32 bytes per item; the item at position n fills bytes
                // n*32 to n*32+31.
                byte[] byRecord = new byte[itemTotal * 32];

                for (ushort index = 0; index < itemTotal; index++)
                {
                    LibraryVO _vo = m_lstLibrary[index];
                    string strFileName = string.Empty;

                    // The file name is the hash of the key: user ID in mode 4, Pn otherwise. For
                    // the key "AB" (65, 66) the hash is 65*131+66 = 8581, so the file is 00002185.
                    if (mode == 4) strFileName = CalcFileName(Encoding.ASCII.GetBytes(_vo.UserId));
                    else strFileName = CalcFileName(Encoding.ASCII.GetBytes(_vo.Pn));

                    // OpenOrCreate does not truncate, so the struct bytes overwrite the file from
                    // its start.
                    using (fs = new FileStream(m_strFullPath + strFileName, FileMode.OpenOrCreate))
                    {
                        byte[] byCont = null;

                        switch (mode)
                        {
                            case 1:
                                WEIGHINGLIB_tParam _weigh_rec = new WEIGHINGLIB_tParam();
                                // Fixed 32-byte buffers; a key or name longer than 32 ASCII bytes
                                // makes CopyTo throw, and shorter ones stay zero-padded.
                                _weigh_rec.PN = new byte[32];
                                _weigh_rec.Name = new byte[32];

                                Encoding.ASCII.GetBytes(_vo.Pn).CopyTo(_weigh_rec.PN, 0);
                                Encoding.ASCII.GetBytes(_vo.Name).CopyTo(_weigh_rec.Name, 0);
                                _weigh_rec.tareWt = _vo.TareWt;

                                byCont = Calculate.StructToBytes(_weigh_rec);
                                _weigh_rec.PN.CopyTo(byRecord, index * 32);
                                break;
                            case 2:
                                COUNTINGLIB_tParam count_rec = new COUNTINGLIB_tParam();
                                count_rec.PN = new byte[32];
                                count_rec.Name = new byte[32];

                                Encoding.ASCII.GetBytes(_vo.Pn).CopyTo(count_rec.PN, 0);
                                Encoding.ASCII.GetBytes(_vo.Name).CopyTo(count_rec.Name, 0);
                                count_rec.fAPW = _vo.Apw;
                                count_rec.refSize = _vo.refSize;
                                count_rec.tareWt = _vo.TareWt;
                                
                                byCont = Calculate.StructToBytes(count_rec);
                                count_rec.PN.CopyTo(byRecord, index * 32);
                                break;
                            case 3:
                                CHECKLIB_tParam check_rec = new CHECKLIB_tParam();
                                check_rec.PN = new byte[32];
                                check_rec.Name = new byte[32];

                                Encoding.ASCII.GetBytes(_vo.Pn).CopyTo(check_rec.PN, 0);
                                Encoding.ASCII.GetBytes(_vo.Name).CopyTo(check_rec.Name, 0);
                                check_rec.fAPW = _vo.Apw;
                                check_rec.refSize = _vo.refSize;
                                check_rec.fOverLimit = _vo.OverLimit;
                                check_rec.fUnderLimit = _vo.UnderLimit;
                                check_rec.tareWt = _vo.TareWt;
                                
                                byCont = Calculate.StructToBytes(check_rec);
                                check_rec.PN.CopyTo(byRecord, index * 32);
                                break;
                            case 4:
                                USERLIB_tParam user_rec = new USERLIB_tParam();
                                user_rec.ID = new byte[32];
                                user_rec.Name = new byte[32];

                                Encoding.ASCII.GetBytes(_vo.UserId).CopyTo(user_rec.ID, 0);
                                Encoding.ASCII.GetBytes(_vo.UserName).CopyTo(user_rec.Name, 0);

                                byCont = Calculate.StructToBytes(user_rec);
                                user_rec.ID.CopyTo(byRecord, index * 32);
                                break;
                        }

                        if (byCont != null)
                        {
                            using (BinaryWriter bWriter = new BinaryWriter(fs))
                            {
                                bWriter.Write(byCont);
                            }
                        }
                    }
                }

                using (fs = new FileStream(m_strFullPath + "INDEX.TXT", FileMode.OpenOrCreate))
                {
                    using (BinaryWriter bWriter = new BinaryWriter(fs))
                    {
                        byte[] fileHead = new byte[10];
                        // The version field is "1.00" followed by zero bytes up to 10 bytes.
                        Encoding.ASCII.GetBytes("1.00").CopyTo(fileHead, 0);

                        bWriter.Write(fileHead);

                        // The count is cast to ushort, so it is only exact for up to 65535 items.
                        byte[] itemTotalByte = BitConverter.GetBytes((ushort)itemTotal);
                        bWriter.Write(itemTotalByte);

                        bWriter.Write(byRecord);
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Final cleanup for the last stream assigned to fs, including when an exception
                // interrupts the loop.
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }

        /// <summary>
        /// Computes a running hash = hash*131 + byte, stopping at the first zero byte, with uint
        /// overflow wrapping. It then keeps the low 31 bits and formats them as eight uppercase hex
        /// digits. An empty key gives 00000000.
        /// </summary>
        public static string CalcFileName(byte[] PN)
        {
            uint hash = 0;

            foreach (byte ch in PN)
            {
                if (ch == 0x00) break;
                hash = (hash * 131u)+ch;
            }

            hash &= 0x7FFFFFFFu;

            return hash.ToString("X8");
        }

        /// <summary>
        /// Writes value as uppercase hex into pOutput with exactly digits digits, clamped to 1..8,
        /// optionally prefixed with 0x, and followed by a zero terminator. It returns the character
        /// count without the terminator. Example: value 0x2F, digits 4, leading_0x true gives
        /// "0x002F" and returns 6; maxStrlen must then be at least 7.
        /// </summary>
        public static uint RB_FORMAT_Hex(byte[] pOutput, uint value, int maxStrlen, uint digits, bool leading_0x)
        {
            uint os, digits_written;
            uint len = 0;

            byte[] pszHex = Encoding.ASCII.GetBytes("0123456789ABCDEF");
            
            if (digits == 0) digits = 1;
            if (digits > 8) digits = 8;

            digits_written = digits;

            // Update the "digits_written" value if leading 0x is desired.
            if (leading_0x)
            {
                digits_written += 2;
            }

            // If we don't have enough buffer space, just return.
            if (digits_written >= maxStrlen)
            {
                pOutput[0] = 0;
                return 0;
            }

            // Prepend "0x", if requested.
            if (leading_0x)
            {
                pOutput[len++] = (byte)'0';
                pOutput[len++] = (byte)'x';
            }

            // Terminate the string.
            len = digits_written;
            // Digits are written right to left from just before the terminator, so unused high
            // digits become 0 and bits above the requested width are dropped.
            pOutput[len--] = 0x00;

            for (os = 0; os < (uint)digits; os++)
            {
                pOutput[len--] = pszHex[value % 0x10]; // "0123456789ABCDEF"
                value /= 0x10;
            }

            return digits_written;
        }
    }
}
