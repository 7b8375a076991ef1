/*
 * Stores one R71MenuVO in a text file guarded by a checksum and a per-byte offset. SetData
 * serializes the object with Calculate.ObjectToBytes and writes the byte sum as the first line. It
 * then writes each byte plus a position offset as three hex digits, 30 bytes per line. GetData
 * reverses this, verifies the sum and rebuilds the object with Calculate.BytesToObject into the
 * static Menu field. Initialize must set the path before either call.
 */
using System;
using System.Text;
using System.IO;
using R71Mate.Entities;
using R71Mate.Constants;
using R71Mate.Utils;
using System.Windows.Forms;
using R71Mate.UserMessages;

namespace R71Mate.Files
{
    public class MenuFile
    {
        #region ---宣告事件

        /// <summary>
        /// Empty until Initialize; GetData then finds no file and keeps the current Menu.
        /// </summary>
        private static string m_strFullPath = string.Empty;
        private static string m_strPath = string.Empty;
        private static string m_strName = string.Empty;

        /// <summary>
        /// Holds a new empty R71MenuVO until a GetData succeeds; a failed or skipped load leaves
        /// the previous value in place.
        /// </summary>
        private static R71MenuVO m_MenuVO = new R71MenuVO();

        #endregion ---宣告事件

        #region ---屬性

        /// <summary>
        /// 取得檔案路徑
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
        /// 取得R71配方檔之內容
        /// </summary>
        public static R71MenuVO Menu
        {
            get { return m_MenuVO; }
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
        /// 從檔案取得Menu
        /// </summary>
        /// <returns></returns>
        public static void GetData()
        {
            if (File.Exists(m_strFullPath))
            {
                FileStream fileStream = null;// 檔案IO
                BinaryWriter binaryWriter = null;// 二進位寫入IO

                try
                {
                    //將檔案讀入
                    string[] fileLines = File.ReadAllLines(m_strFullPath);

                    ushort byteX_n = 0;
                    // Each byte was stored as its value plus addon, which runs from 1 to 30.
                    // SetData restarts addon at each 30-byte line, and wrapping at 31 here
                    // produces the same values because every full line holds exactly 30 bytes.
                    ushort addon = 1;
                    string line = string.Empty;

                    //解密,並檢查checkSum與加密後checkSum是否相同
                    if (fileLines.Length != 0)
                    {
                        //取得checkSum
                        uint checkSumCalc = Convert.ToUInt32(fileLines[0], 16);

                        //累計校驗碼
                        uint checkSumCurrent = 0;

                        for (int i = 1; i < fileLines.Length; i++)
                        {
                            line = fileLines[i];
                            for (int j = 0; j < line.Length / 3; j++)
                            {
                                // Three hex digits decode to one byte; for example, "11D" at the
                                // 30th position gives 0x11D - 30 = 0xFF. A result below 0 or above
                                // 255 makes Convert.ToByte throw OverflowException.
                                byteX_n = Convert.ToUInt16(line.Substring(3 * j, 3), 16);
                                checkSumCurrent += Convert.ToUInt32(Convert.ToByte(byteX_n - addon));
                                addon++;

                                if (addon == 31)
                                    addon = 1;
                            }
                        }

                        //檢查checkSum與加密後checkSum是否相同
                        if (checkSumCalc != checkSumCurrent)
                        {
                            // This first pass only verifies, so a sum mismatch throws before any
                            // buffer or object is built, and Menu keeps its old value.
                            throw new UserException("H02004", UserMessage.H01002);
                        }
                    }

                    //算出位元length
                    int bytesLength = 0;
                    // Counts three-character groups on every line, including the checksum line.
                    // That line is always nine characters and adds exactly 3 groups, which the
                    // subtraction below removes. For 45 payload bytes the count is 3 + 30 + 15 =
                    // 48, and 48 - 3 gives 45.
                    foreach (string strLine in fileLines)
                    {
                        bytesLength += strLine.Length / 3;
                    }

                    // The guard keeps a file with fewer than 3 groups at a length of 0 instead of
                    // a negative size.
                    if (bytesLength >= 3)
                        bytesLength -= 3;

                    byte[] bytesBuffer = new byte[bytesLength];
                    byteX_n = 0;
                    addon = 1;
                    line = string.Empty;

                    int index = 0;
                    for (int i = 1; i < fileLines.Length; i++)
                    {
                        line = fileLines[i];
                        for (int j = 0; j < line.Length / 3; j++)
                        {
                            byteX_n = Convert.ToUInt16(line.Substring(3 * j, 3), 16);
                            bytesBuffer[index] = Convert.ToByte(byteX_n - addon);
                            index++;
                            addon++;

                            if (addon == 31)
                                addon = 1;
                        }
                    }


                    // Runs only after every group has decoded, so Menu changes only on a complete
                    // read.
                    m_MenuVO = (R71MenuVO)Calculate.BytesToObject(bytesBuffer);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // 釋放資源
                    if (binaryWriter != null)
                    {
                        binaryWriter.Close();
                        binaryWriter.Dispose();
                        binaryWriter = null;
                    }

                    if (fileStream != null)
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                        fileStream = null;
                    }
                }
            }
        }

        /// <summary>
        /// 儲存Menu
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public static void SetData(R71MenuVO menu)
        {
            FileStream fileStream = null;// 檔案IO
            BinaryWriter binaryWriter = null;// 二進位寫入IO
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

                // FileMode.Create truncates an existing file, so the old menu contents are gone
                // once this line runs.
                fileStream = File.Open(m_strFullPath, FileMode.Create);
                streamWriter = new StreamWriter(fileStream);

                byte[] bytesBuff = Calculate.ObjectToBytes(menu);

                //生成檔案
                StringBuilder str = new StringBuilder();
                ushort byteX = 0;
                ushort addon = 1;

                //將checkSum寫入第一行
                uint checkSum = 0;
                for (int i = 0; i < bytesBuff.Length; i++)
                {
                    checkSum += Convert.ToUInt32(bytesBuff[i]);
                }
                // The sum of all serialized bytes wraps past the uint maximum in the same way as
                // the sum in GetData. A uint has at most eight hex digits, so padding to nine
                // makes this line exactly nine characters.
                streamWriter.WriteLine(Convert.ToString(checkSum, 16).PadLeft(9, '0').ToUpper());

                //生成資料行
                str = new StringBuilder();
                for (int i = 0; i < bytesBuff.Length; i++)
                {
                    byteX = Convert.ToUInt16(bytesBuff[i]);
                    // Each byte is written as byte + addon in three uppercase hex digits; the
                    // largest value, 255 + 30 = 285, is "11D", so three digits are enough. For
                    // example, byte 0x41 at the first position becomes "042".
                    str.Append(Convert.ToString(byteX + addon, 16).PadLeft(3, '0').ToUpper());
                    addon++;

                    //換行
                    if ((i + 1) % 30 == 0)
                    {
                        streamWriter.WriteLine(str.ToString());
                        str = new StringBuilder();
                        addon = 1;
                    }
                }
                // Writes the remaining bytes. When the byte count is a multiple of 30 this is an
                // empty line, which GetData reads as zero groups.
                streamWriter.WriteLine(str.ToString());
                str = new StringBuilder();

                streamWriter.Flush();

                // 關閉IO
                streamWriter.Close();
                fileStream.Close();
            }
            catch (Exception ex)
            {
                string errorMsg = ex.Message;
                throw ex;
            }
            finally
            {
                // 釋放資源
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter.Dispose();
                    streamWriter = null;
                }

                if (binaryWriter != null)
                {
                    binaryWriter.Close();
                    binaryWriter.Dispose();
                    binaryWriter = null;
                }

                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }
            }
        }

        #endregion ---方法
    }
}
