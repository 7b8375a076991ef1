/*
 * Loads and saves a print-template setting as one fixed-size binary file inside a chosen folder,
 * with the folder path and the loaded settings held in static fields shared by all callers.
 * Initialize must run first, since GetData and SetData both build the file path from the stored
 * folder. GetData reads the file and turns its bytes into a PrintTemplate struct through
 * Calculate.BytesToStruct. It wraps that struct in a T52MenuStruct and hands it to T52MenuUtil
 * together with the shared PrintVO object. SetData goes the other way: it packs six templates of
 * 50 field codes plus ten text slots from a MenuPrintVO into a PrintTemplate and writes its bytes
 * through Calculate.StructToBytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using T52Mate.Utils;
using T52Mate.Entities;
using T52Mate.UserMessages;

namespace T52Mate.Files
{
    public class PrintFile
    {
        #region Variables

        /// <summary>
        /// 文本文件名
        /// </summary>
        private static string m_strFullPath = string.Empty;

        private static string m_strPath = string.Empty;

        private static string m_strName = string.Empty;

        /// <summary>
        /// One instance lives for the whole program, and GetData passes this same object on rather
        /// than creating a new one; the PrintVO property exposes it.
        /// </summary>
        private static MenuPrintVO m_PrintVO = new MenuPrintVO();

        #endregion Variables

        #region Property

        public static string FullPath
        {
            // Once Initialize has run, this value ends with a backslash.
            get { return PrintFile.m_strFullPath; }
        }

        public static string Path
        {
            get { return PrintFile.m_strPath; }
        }

        public static string Name
        {
            get { return PrintFile.m_strName; }
        }

        public static MenuPrintVO PrintVO
        {
            get { return PrintFile.m_PrintVO; }
        } 

        #endregion Property

        /// <summary>
        /// 初始化文件类
        /// </summary>
        /// <param name="folderFullPath">文件夹全路径</param>
        public static void Initialize(string folderFullPath)
        {
            // The trailing backslash lets the file name be appended directly: "D:\cfg" becomes
            // "D:\cfg\", so the file path is "D:\cfg\25". A path that already ends in a backslash
            // is kept as it is.
            m_strFullPath = folderFullPath;

            if (!m_strFullPath.EndsWith("\\"))
            {
                m_strFullPath += "\\";
            }
        }

        /// <summary>
        /// 文件是否存在
        /// </summary>
        public static bool IsExist()
        {
            // This tests the template file inside the folder, under the same fixed name that
            // GetData and SetData use.
            return File.Exists(m_strFullPath + "25");
        }

        /// <summary>
        /// Throws UserException "H02002" both when the file is missing and when its size is wrong,
        /// so the exception alone does not tell the two cases apart. Any other error, such as an
        /// I/O failure, is rethrown to the caller.
        /// </summary>
        public static void GetData()
        {
            FileStream fs = null;

            try
            {
                T52MenuStruct tLocal;
                string strFileName;
                int nStructLen;

                strFileName = "25";

                if (File.Exists(m_strFullPath + strFileName) == true)
                {
                    tLocal = new T52MenuStruct();

                    using (fs = new FileStream(m_strFullPath + strFileName, FileMode.Open))
                    {
                        // The file must be exactly as long as the marshalled PrintTemplate. A
                        // shorter or longer file is rejected before any byte is read, so
                        // BytesToStruct always gets a buffer of the struct's full size.
                        nStructLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(PrintTemplate));

                        if (nStructLen != fs.Length)
                        {
                            throw new UserException("H02002");
                        }



                        byte[] data = new byte[nStructLen];


                        fs.Read(data, 0, nStructLen);

                        // The struct goes into the Print member of a newly created T52MenuStruct,
                        // which is the form T52MenuUtil takes here.
                        tLocal.Print = (PrintTemplate)Calculate.BytesToStruct(data, typeof(PrintTemplate));

                        T52MenuUtil.SetPrintTemplateStruct2T52MenuPrintVO(tLocal, PrintFile.m_PrintVO);
                    }
                }
                else
                {
                    throw new UserException("H02002");

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }


        /// <summary>
        /// Writes the whole struct from the start of the file, creating the folder and the file
        /// when they don't exist; errors are rethrown to the caller.
        /// </summary>
        public static void SetData(MenuPrintVO print)
        {
            FileStream fs = null;

            try
            {
                // CreateDirectory also makes any missing parent folders, so a nested path works
                // even when none of its folders exist yet.
                if (Directory.Exists(m_strFullPath) == false)
                {
                    Directory.CreateDirectory(m_strFullPath);
                }

                string strFileName;

                strFileName = "25";

                using (fs = new FileStream(m_strFullPath + strFileName, FileMode.OpenOrCreate))
                {
                    byte[] sendData;


                    PrintTemplate tPrint;

                    tPrint = new PrintTemplate();
                    // The 300 slots hold six templates of 50 fields each, and the 420 bytes hold
                    // ten text slots of 42 bytes each.
                    tPrint.field = new ushort[300];
                    tPrint.editstring = new byte[420];

                    // Template i takes slots 50*i to 50*i+49, in the order Simple, then Custom1 to
                    // Custom5. For example, Custom2 has i equal to 2, so its Field1 goes to slot
                    // 100 and its Field50 to slot 149.
                    for (int i = 0; i < 6; i++)
                    {
                        MenuTemplateVO vo = null;

                        switch (i)
                        {
                            case 0:
                                vo = print.TemplateVO_Simple;
                                break;
                            case 1:
                                vo = print.TemplateVO_Custom1;
                                break;
                            case 2:
                                vo = print.TemplateVO_Custom2;
                                break;
                            case 3:
                                vo = print.TemplateVO_Custom3;
                                break;
                            case 4:
                                vo = print.TemplateVO_Custom4;
                                break;
                            case 5:
                                vo = print.TemplateVO_Custom5;
                                break;
                        }

                        // Each field value is turned into its TID_Field enum name, then into a
                        // numeric code by GetTIDValue, and that code is stored as a 16-bit value.
                        tPrint.field[0 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field1));
                        tPrint.field[1 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field2));
                        tPrint.field[2 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field3));
                        tPrint.field[3 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field4));
                        tPrint.field[4 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field5));
                        tPrint.field[5 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field6));
                        tPrint.field[6 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field7));
                        tPrint.field[7 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field8));
                        tPrint.field[8 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field9));
                        tPrint.field[9 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field10));
                        tPrint.field[10 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field11));
                        tPrint.field[11 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field12));
                        tPrint.field[12 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field13));
                        tPrint.field[13 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field14));
                        tPrint.field[14 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field15));
                        tPrint.field[15 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field16));
                        tPrint.field[16 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field17));
                        tPrint.field[17 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field18));
                        tPrint.field[18 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field19));
                        tPrint.field[19 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field20));
                        tPrint.field[20 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field21));
                        tPrint.field[21 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field22));
                        tPrint.field[22 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field23));
                        tPrint.field[23 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field24));
                        tPrint.field[24 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field25));
                        tPrint.field[25 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field26));
                        tPrint.field[26 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field27));
                        tPrint.field[27 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field28));
                        tPrint.field[28 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field29));
                        tPrint.field[29 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field30));
                        tPrint.field[30 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field31));
                        tPrint.field[31 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field32));
                        tPrint.field[32 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field33));
                        tPrint.field[33 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field34));
                        tPrint.field[34 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field35));
                        tPrint.field[35 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field36));
                        tPrint.field[36 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field37));
                        tPrint.field[37 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field38));
                        tPrint.field[38 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field39));
                        tPrint.field[39 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field40));
                        tPrint.field[40 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field41));
                        tPrint.field[41 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field42));
                        tPrint.field[42 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field43));
                        tPrint.field[43 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field44));
                        tPrint.field[44 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field45));
                        tPrint.field[45 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field46));
                        tPrint.field[46 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field47));
                        tPrint.field[47 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field48));
                        tPrint.field[48 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field49));
                        tPrint.field[49 + 50 * i] = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), vo.Field50));
                    }

                    // String k starts at byte (k-1)*42, so String3 starts at 84. Bytes not written
                    // stay zero. Its box takes 14 characters (MaxLength), which UTF-8 encodes in
                    // at most 42 bytes.
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String1).CopyTo(tPrint.editstring, 0 * 42);
                    // Only the Simple template's strings are stored; the five custom templates
                    // contribute field codes but no text.
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String2).CopyTo(tPrint.editstring, 1 * 42);
                    // The slots are copied in order, so a string longer than 42 bytes runs into
                    // the next slot. The following copy then overwrites only as many bytes as it
                    // encodes.
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String3).CopyTo(tPrint.editstring, 2 * 42);
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String4).CopyTo(tPrint.editstring, 3 * 42);
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String5).CopyTo(tPrint.editstring, 4 * 42);
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String6).CopyTo(tPrint.editstring, 5 * 42);
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String7).CopyTo(tPrint.editstring, 6 * 42);
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String8).CopyTo(tPrint.editstring, 7 * 42);
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String9).CopyTo(tPrint.editstring, 8 * 42);
                    // String10 starts at byte 378, so more than 42 bytes there run past the end of
                    // the array at 420 and CopyTo throws ArgumentException. A null string makes
                    // GetBytes throw ArgumentNullException.
                    System.Text.Encoding.UTF8.GetBytes(print.TemplateVO_Simple.String10).CopyTo(tPrint.editstring, 9 * 42);

                    // The struct is flattened to bytes only after every field and string is set,
                    // so an exception above writes nothing to the file.
                    sendData = Calculate.StructToBytes(tPrint);


                    // The stream was opened with OpenOrCreate, so writing starts at offset 0.
                    // Disposing the BinaryWriter also closes fs.
                    using (BinaryWriter bw = new BinaryWriter(fs))
                    {
                        bw.Write(sendData);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }
    }
}
