/*
 * Keeps a text library file of LibraryVO records at one static path, along with a static in-memory
 * list of those records. Initialize must run first to set the path. GetData and GetData(mode) each
 * replace the shared list by reading the file. SetData and DeleteData reload the whole file with
 * GetData, merge or remove entries in that list, and then rewrite every record. The file holds a
 * header line containing "v2.22", then one record per line split into 21 fields on the character
 * with code 3. GetData(mode) can also convert older files, if the user agrees in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using R71Mate.Entities;
using R71Mate.UserMessages;
using R71Mate.Constants;
using R71Mate.Utils;
using System.Windows.Forms;

namespace R71Mate.Files
{
    /// <summary>
    /// All state is static, so every caller in the process shares one file path and one record
    /// list, and a second Initialize redirects them all.
    /// </summary>
    public class LibraryFile
    {
        #region ---宣告事件

        /// <summary>
        /// Set only by Initialize and empty until then; File.Exists on an empty path returns false,
        /// so both GetData overloads then leave the list empty.
        /// </summary>
        private static string m_strFullPath = string.Empty;
        /// <summary>
        /// Directory part of the path, which SetData and DeleteData create before writing so saving
        /// works on a first run.
        /// </summary>
        private static string m_strPath = string.Empty;
        private static string m_strName = string.Empty;

        /// <summary>
        /// Each GetData call assigns a new list here rather than clearing this one, so a reference
        /// taken earlier from LibraryList no longer reflects later loads or saves.
        /// </summary>
        private static List<LibraryVO> m_lstLibrary = new List<LibraryVO>();

        #endregion ---宣告事件

        #region ---屬性

        /// <summary>
        /// 取得檔案路徑(含檔名)
        /// </summary>
        public static string FullPath
        {
            get { return m_strFullPath; }
        }

        /// <summary>
        /// 取得檔案路徑(不含檔名)
        /// </summary>
        public static string Path
        {
            get { return m_strPath; }
        }

        /// <summary>
        /// 取得檔名
        /// </summary>
        public static string Name
        {
            get { return m_strName; }
        }

        /// <summary>
        /// 取得私有檔案清單
        /// </summary>
        public static List<LibraryVO> LibraryList
        {
            // Returns the live list, not a copy; edits made through it are lost at the next
            // SetData or DeleteData, because both reload the file before changing anything.
            get { return m_lstLibrary; }
        }

        #endregion ---屬性

        #region ---方法

        //=====================================================================

        /// <summary>
        /// 取得檔案路徑(含檔名)
        /// </summary>
        public static void Initialize(string fileFullPath)
        {
            m_strFullPath = fileFullPath;
            // The path is split once here so the save methods can create the folder without
            // parsing it again.
            m_strPath = System.IO.Path.GetDirectoryName(fileFullPath);
            m_strName = System.IO.Path.GetFileName(fileFullPath);
        }

        /// <summary>
        /// 判斷檔案是否存在
        /// </summary>
        /// <returns></returns>
        public static bool IsExist()
        {
            return File.Exists(m_strFullPath);
        }

        /// <summary>
        /// 從檔案取得私有檔資料
        /// </summary>
        /// <returns></returns>
        public static void GetData()
        {
            // The list is replaced before the existence check, so a missing file yields an empty
            // list rather than the previous contents.
            m_lstLibrary = new List<LibraryVO>();

            //判斷檔案是否存在
            if (File.Exists(m_strFullPath))
            {
                LibraryVO item = null;
                using (StreamReader sr = new StreamReader(m_strFullPath))
                {
                    String line = String.Empty;
                    // An empty file has no header and leaves the list empty. Otherwise the first
                    // line must contain "v2.22" somewhere in it, or UserException H02048 is thrown
                    // while the list is still empty.
                    if ((line = sr.ReadLine()) != null)
                    {
                        if (line.IndexOf("v2.22") == -1)
                            throw new UserException("H02048");

                        // Records are split on the character with code 3 rather than on a comma,
                        // so a comma inside a field does not split it.
                        char splitChar = Convert.ToChar(3);
                        String[] strs;

                        while ((line = sr.ReadLine()) != null)
                        {
                            strs = line.Split(splitChar);
                            // A line that does not split into exactly 21 fields is skipped without
                            // error, including blank lines. Records of every mode are kept, which
                            // is why the save methods call this overload.
                            if (strs.Length == 21)
                            {
                                item = new LibraryVO(strs);
                                m_lstLibrary.Add(item);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 從檔案取得私有檔資料
        /// </summary>
        /// <returns></returns>
        public static void GetData(int mode)
        {
            // Unlike GetData(), this overload keeps only records whose Mode equals mode, and it
            // can upgrade an older file in place before reading.
            m_lstLibrary = new List<LibraryVO>();

            //判斷檔案是否存在
            if (File.Exists(m_strFullPath))
            {
                LibraryVO item = null;
                string line = string.Empty;

                using (StreamReader sr = new StreamReader(m_strFullPath))
                {
                    line = sr.ReadLine();
                    //判斷檔案為舊版 則轉換為新版
                    if (line != null && line.IndexOf("v2.22") == -1)
                    {
                        // If the user answers No, the method returns here with the list already
                        // emptied and the file untouched.
                        if (MessageBox.Show(UserMessager.GetMessage("H02047"), UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //v2.07以Convert.ToChar(3)分隔字串 20個
                            if (line.IndexOf("v2.07") != -1)
                            {
                                List<LibraryVO> lstPriv = new List<LibraryVO>();
                                List<String> lstStr = new List<string>();
                                char splitChar = Convert.ToChar(3);
                                String[] strs = null;

                                // Each 20-field line gets "1" appended as a 21st field to match
                                // the current layout. Lines with any other field count are not
                                // carried into the rewritten file, so they are gone after the
                                // upgrade.
                                while ((line = sr.ReadLine()) != null)
                                {
                                    lstStr.Clear();
                                    strs = line.Split(splitChar);
                                    lstStr.AddRange(strs);
                                    if (lstStr.Count == 20)
                                    {
                                        lstStr.Add("1");
                                        lstPriv.Add(new LibraryVO(lstStr.ToArray()));
                                    }
                                }
                                // The reader is closed before a StreamWriter opens the same path,
                                // because its open read handle would block the write.
                                sr.Close();
                                sr.Dispose();

                                //輸出檔案新格式
                                StreamWriter sw = new StreamWriter(m_strFullPath, false, Encoding.UTF8);
                                // The file is overwritten, not appended, in UTF-8 with the current
                                // header. Each record is written through LibraryVO.ToString, and
                                // the read below keeps only lines that split into 21 fields on the
                                // character with code 3.
                                sw.WriteLine("v2.22");
                                for (int i = 0; i < lstPriv.Count; i++)
                                {
                                    sw.WriteLine(lstPriv[i].ToString());
                                }
                                sw.Close();
                                sw.Dispose();
                            }
                            else//以逗號分隔 20個
                            {
                                List<LibraryVO> lstPriv = new List<LibraryVO>();

                                while ((line = sr.ReadLine()) != null)
                                {
                                    // A header without "v2.07" means comma-separated lines. Only
                                    // lines with exactly 20 fields are kept, and they reach
                                    // LibraryVO as 20 values, with no "1" appended as in the
                                    // branch above.
                                    string[] strs = line.Split(',');
                                    if (strs.Length == 20)
                                    {
                                        item = new LibraryVO(strs);
                                        lstPriv.Add(item);
                                    }
                                }
                                sr.Close();
                                sr.Dispose();

                                //輸出檔案新格式
                                StreamWriter sw = new StreamWriter(m_strFullPath, false, Encoding.UTF8);
                                sw.WriteLine("v2.22");
                                for (int i = 0; i < lstPriv.Count; i++)
                                {
                                    sw.WriteLine(lstPriv[i].ToString());
                                }
                                sw.Close();
                                sw.Dispose();
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }


                // A second reader opens the file after any upgrade, so it sees the rewritten
                // contents. The "v2.22" header splits into a single field and is dropped by the
                // 21-field check.
                using (StreamReader sr = new StreamReader(m_strFullPath))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        char splitChar = Convert.ToChar(3);
                        String[] strs = line.Split(splitChar);
                        if (strs.Length == 21)
                        {
                            item = new LibraryVO(strs);
                            // For example, with mode 5 a record whose Mode is 6 is parsed but not
                            // added.
                            if (item.Mode == mode)
                                m_lstLibrary.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 儲存private檔
        /// </summary>
        /// <param name="libraryList">private List</param>
        /// <param name="mode">モード</param>
        /// <returns></returns>
        public static void SetData(List<LibraryVO> libraryList, int mode)
        {
            // Merges libraryList into the whole file according to mode and rewrites it. Modes
            // below 7 add or replace single records; 7 and 8 replace groups of records after one
            // question per group; any other mode rewrites the loaded records unchanged.
            FileStream fileStream = null;// 檔案IO
            StreamWriter streamWriter = null;// 字串檔寫入IO

            try
            {
                //判斷資料夾是否存在,若不存在則先建立資料夾
                if (!Directory.Exists(m_strPath))
                {
                    Directory.CreateDirectory(m_strPath);
                }

                //判斷檔案是否存在,若不存在則先建立檔案
                if (!File.Exists(m_strFullPath))
                {
                    // A missing file is created empty, so GetData below loads an empty list. An
                    // existing file whose header lacks "v2.22" makes GetData throw H02048, and
                    // nothing is written.
                    fileStream = File.Create(m_strFullPath);
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }

                // Reloads records of every mode, so records outside the current mode are written
                // back as they were.
                GetData();

                //私有檔整理
                if (mode < 7)
                {
                    for (int i = 0; i < libraryList.Count; i++)
                    {
                        LibraryVO priv = libraryList[i];

                        //如果此私有檔已有登錄
                        if (!priv.IsEmpty && !priv.IsSubEmpty)
                        {
                            // Contains and IndexOf rely on how LibraryVO compares equal; that
                            // comparison decides whether an item replaces a stored record or is
                            // added as a new one.
                            if (m_lstLibrary.Contains(priv))
                            {
                                DialogResult dr = DialogResult.None;

                                // The prompt depends on mode. Mode 5 shows Pn and IdName, mode 6
                                // shows ValueInMM formatted by Calculate.FormatData together with
                                // IdName, and any other mode below 7 shows Pn.
                                if (mode == 5)
                                {
                                    dr = MessageBox.Show(UserMessager.GetMessage("H02032", priv.Pn, priv.IdName), UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                }
                                else if (mode == 6)
                                {
                                    dr = MessageBox.Show(UserMessager.GetMessage("H02045", Calculate.FormatData(priv.ValueInMM, 3), priv.IdName),
                                        UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                }
                                else
                                {
                                    dr = MessageBox.Show(UserMessager.GetMessage("H02014", priv.Pn), UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                }

                                if (dr == DialogResult.Yes)
                                {
                                    // On Yes, the first equal record is removed and the new item
                                    // is inserted at the same position, so the file order is kept.
                                    // On No, the stored record stays as it was.
                                    int index = m_lstLibrary.IndexOf(priv);
                                    m_lstLibrary.Remove(priv);
                                    m_lstLibrary.Insert(index, priv);
                                }
                            }
                            else
                            {
                                int index = 0;

                                // A new item goes right after the last record with the same
                                // IdName, keeping records of one IdName together. If none matches,
                                // the loop ends with index -1 and the item is appended. For
                                // example, with stored IdNames A, B, A and a new B, the match is
                                // at index 1 and the item is inserted at index 2.
                                index = m_lstLibrary.Count - 1;
                                for (; index >= 0; index--)
                                {
                                    if (m_lstLibrary[index].IdName.Equals(priv.IdName))
                                        break;
                                }

                                if (index != -1)
                                {
                                    m_lstLibrary.Insert(index + 1, priv);
                                }
                                else
                                {
                                    m_lstLibrary.Add(priv);
                                }
                            }
                        }
                    }
                }
                else if (mode == 7)
                {
                    //Formulation
                    List<LibraryVO> lstRemove = new List<LibraryVO>();
                    LibraryVO item = new LibraryVO();
                    LibraryVO itemPriv = new LibraryVO();
                    int selectedResult = 0;
                    // libraryList is read as FormulationNum1 groups of FormulationNum2 items, so
                    // it must hold at least their product or the indexer throws. The first item of
                    // group i, at index i * FormulationNum2, decides whether the group is handled
                    // at all.
                    for (int i = 0; i < Constant.LibraryNum.FormulationNum1; i++)
                    {
                        item = libraryList[i * Constant.LibraryNum.FormulationNum2];
                        //如果此私有檔已有登錄
                        if (!item.IsEmpty)
                        {
                            selectedResult = 0;
                            lstRemove = new List<LibraryVO>();
                            // Finds stored records with Mode 5 and the same IdName. The question
                            // is asked once, at the first match, and that answer applies to every
                            // further match for the group.
                            for (int j = 0; j < m_lstLibrary.Count; j++)
                            {
                                itemPriv = m_lstLibrary[j];
                                if (itemPriv.Mode == 5 && itemPriv.IdName.Equals(item.IdName))
                                {
                                    if (selectedResult == 0)
                                    {
                                        DialogResult dr = MessageBox.Show(UserMessager.GetMessage("H02033", item.IdName),
                                            UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        if (dr == DialogResult.Yes)
                                        {
                                            selectedResult = 1;
                                        }
                                        else
                                        {
                                            selectedResult = 2;
                                        }
                                    }

                                    if (selectedResult == 1)
                                    {
                                        lstRemove.Add(itemPriv);
                                    }
                                }
                            }

                            // Matches are removed after the scan, so the indexed loop over
                            // m_lstLibrary is not shifted while it runs.
                            for (int j = 0; j < lstRemove.Count; j++)
                            {
                                m_lstLibrary.Remove(lstRemove[j]);
                            }

                            // selectedResult 0 means no stored record matched, so the group is
                            // added. A value of 1 means the old records were removed and the group
                            // replaces them. A value of 2 means the user answered No, and the
                            // group is skipped. Added items go to the end of the list, and those
                            // with IsSubEmpty are left out.
                            if (selectedResult != 2)
                            {
                                if (selectedResult == 1 || selectedResult == 0)
                                {
                                    for (int j = 0; j < Constant.LibraryNum.FormulationNum2; j++)
                                    {
                                        item = libraryList[i * Constant.LibraryNum.FormulationNum2 + j];
                                        if (!item.IsSubEmpty)
                                        {
                                            m_lstLibrary.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (mode == 8)
                {
                    //Sieve
                    List<LibraryVO> lstRemove = new List<LibraryVO>();
                    LibraryVO item = new LibraryVO();
                    LibraryVO itemPriv = new LibraryVO();
                    int selectedResult = 0;
                    // Follows the same steps as the mode 7 branch, but with SieveNum1 groups of
                    // SieveNum2 items, matching stored records whose Mode is 6 and asking with
                    // H02046.
                    for (int i = 0; i < Constant.LibraryNum.SieveNum1; i++)
                    {
                        item = libraryList[i * Constant.LibraryNum.SieveNum2];
                        //如果此私有檔已有登錄
                        if (!item.IsEmpty)
                        {
                            selectedResult = 0;
                            lstRemove = new List<LibraryVO>();
                            for (int j = 0; j < m_lstLibrary.Count; j++)
                            {
                                itemPriv = m_lstLibrary[j];
                                if (itemPriv.Mode == 6 && itemPriv.IdName.Equals(item.IdName))
                                {
                                    if (selectedResult == 0)
                                    {

                                        DialogResult dr = MessageBox.Show(UserMessager.GetMessage("H02046", item.IdName),
                                            UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        if (dr == DialogResult.Yes)
                                        {
                                            selectedResult = 1;
                                        }
                                        else
                                        {
                                            selectedResult = 2;
                                        }
                                    }

                                    if (selectedResult == 1)
                                    {
                                        lstRemove.Add(itemPriv);
                                    }
                                }
                            }

                            for (int j = 0; j < lstRemove.Count; j++)
                            {
                                m_lstLibrary.Remove(lstRemove[j]);
                            }

                            if (selectedResult != 2)
                            {
                                if (selectedResult == 1 || selectedResult == 0)
                                {
                                    for (int j = 0; j < Constant.LibraryNum.SieveNum2; j++)
                                    {
                                        item = libraryList[i * Constant.LibraryNum.SieveNum2 + j];
                                        if (!item.IsSubEmpty)
                                        {
                                            m_lstLibrary.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //寫入資料
                streamWriter = new StreamWriter(m_strFullPath, false, Encoding.UTF8);
                // The file is truncated and rewritten in UTF-8 with the header first, so the order
                // of m_lstLibrary becomes the order of lines in the file.
                streamWriter.WriteLine("v2.22");

                for (int i = 0; i < m_lstLibrary.Count; i++)
                {
                    streamWriter.WriteLine(m_lstLibrary[i].ToString());
                }
            }
            catch (UserException ex)
            {
                throw ex;
            }
            finally
            {
                // 釋放資源
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }

                // Closing flushes the buffered lines to disk; without it the rewritten records
                // could stay in the writer's buffer.
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter.Dispose();
                    streamWriter = null;
                }
            }
        }

        /// <summary>
        /// 刪除private檔資料
        /// </summary>
        /// <param name="libraryList"></param>
        /// <returns></returns>
        public static void DeleteData(List<LibraryVO> libraryList)
        {
            // Removes each non-empty item of libraryList from the full record list and rewrites
            // the file. As in SetData, the file is reloaded first and must carry the "v2.22"
            // header, or GetData throws before anything is written.
            FileStream fileStream = null;// 檔案IO
            StreamWriter streamWriter = null;// 字串檔寫入IO

            try
            {
                //判斷資料夾是否存在,若不存在則先建立資料夾
                if (!Directory.Exists(m_strPath))
                {
                    Directory.CreateDirectory(m_strPath);
                }

                //判斷檔案是否存在,若不存在則先建立檔案
                if (!File.Exists(m_strFullPath))
                {
                    fileStream = File.Create(m_strFullPath);
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }

                GetData();

                //private檔清除
                for (int i = 0; i < libraryList.Count; i++)
                {
                    LibraryVO priv = libraryList[i];

                    //如果此私有檔已有登錄
                    if (!priv.IsEmpty && m_lstLibrary.Contains(priv))
                    {
                        m_lstLibrary.Remove(priv);
                    }
                }

                //寫入資料
                streamWriter = new StreamWriter(m_strFullPath, false, Encoding.UTF8);
                // Every remaining record is written back in its loaded order, including records of
                // other modes.
                streamWriter.WriteLine("v2.22");

                for (int i = 0; i < m_lstLibrary.Count; i++)
                {
                    streamWriter.WriteLine(m_lstLibrary[i].ToString());
                }
            }
            finally
            {
                //釋放資源
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }

                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter.Dispose();
                    streamWriter = null;
                }
            }
        }

        #endregion ---方法
    }
}
