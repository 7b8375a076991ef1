using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using R71Mate.Constants;
using R71Mate.Entities;
using R71Mate.UserMessages;
using R71Mate.Utils;
using Excel = Microsoft.Office.Interop.Excel;

namespace R71Mate.Files
{
    /// <summary>
    /// The file handling of ExcelFile, as the sibling parts' ExcelFile classes do it: Initialize,
    /// OpenFile, GetSheet and CloseFile for the export (Write), and GetData reading a library
    /// sheet back into LibraryList for the import dialog. Each library has its own sheet, named
    /// by its tab title, with the columns of the MainFrame P{n}Screen2DataTable methods: a
    /// header row, then one entry a row.
    /// </summary>
    public partial class ExcelFile
    {
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// Library entries read by GetData.
        /// </summary>
        public static List<LibraryVO> LibraryList
        {
            get { return m_lstLibrary; }
        }

        /// <summary>
        /// Must run before OpenFile or GetData; keeps the path, its folder and name.
        /// </summary>
        public static void Initialize(string filePath, MainFrame mainFrame)
        {
            m_strFilePath = filePath;
            m_strPath = Path.GetDirectoryName(filePath);
            m_strName = Path.GetFileName(filePath);
            m_MainFrame = mainFrame;
            m_strExcelVersion = GetExcelVersion();
        }

        /// <summary>
        /// Starts a hidden Excel with a new workbook; an existing file at the path is replaced.
        /// </summary>
        public static void OpenFile()
        {
            fs = null;
            if (!string.IsNullOrEmpty(m_strPath) && !Directory.Exists(m_strPath))
            {
                Directory.CreateDirectory(m_strPath);
            }
            if (File.Exists(m_strFilePath))
            {
                File.Delete(m_strFilePath);
            }
            excel = new Excel.Application();
            excel.Visible = false;
            excel.DisplayAlerts = false;
            workbook = excel.Workbooks.Add(missing);
        }

        /// <summary>
        /// Shuts Excel down after the export (Write has saved the file). On a failure the partly
        /// written file is deleted and the failure goes on to the caller.
        /// </summary>
        public static void CloseFile()
        {
            try
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
                QuitExcel();
            }
            catch
            {
                if (File.Exists(m_strFilePath))
                {
                    File.Delete(m_strFilePath);
                }
                throw;
            }
        }

        /// <summary>
        /// The sheet of that name; a new workbook's first sheet takes the name. The sheet is
        /// dynamic as Excel's embedded interop types give it, so that a cell's members
        /// (AddComment) can be called on Cells[row, column].
        /// </summary>
        private static dynamic GetSheet(string SheetName)
        {
            foreach (Excel.Worksheet sheet in workbook.Worksheets)
            {
                if (sheet.Name.Equals(SheetName))
                {
                    return sheet;
                }
            }
            Excel.Worksheet first = workbook.Worksheets[1];
            first.Name = SheetName;
            return first;
        }

        /// <summary>
        /// Reads the sheet of library mode 1 to 6 into LibraryList, one entry for each row below
        /// the header up to the first row without a number in column 1. Blank limit and tare
        /// cells keep the LibraryVO default (not set). A file without the sheet gives no entries.
        /// </summary>
        public static void GetData(int mode)
        {
            string[] sheetNames = { UserMessage.I00202, UserMessage.I00203, UserMessage.I00204,
                UserMessage.I00205, UserMessage.I00206, UserMessage.I00210 };
            string[] units = { "", "mm", "inch", "#", "cm" };
            m_lstLibrary = new List<LibraryVO>();
            try
            {
                excel = new Excel.Application();
                excel.Visible = false;
                excel.DisplayAlerts = false;
                workbook = excel.Workbooks.Open(m_strFilePath, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing);
                Excel.Worksheet sheet = null;
                foreach (Excel.Worksheet ws in workbook.Worksheets)
                {
                    if (ws.Name.Equals(sheetNames[mode - 1]))
                    {
                        sheet = ws;
                    }
                }
                for (int row = 2; sheet != null; row++)
                {
                    Func<int, string> cell = column => Convert.ToString(((Excel.Range)sheet.Cells[row, column]).Value2).Trim();
                    Func<int, double, double> number = (column, blank) =>
                        cell(column).Length == 0 ? blank : Calculate.GetDoubleValue(cell(column));
                    int id;
                    if (!int.TryParse(cell(1), out id))
                    {
                        break;
                    }
                    LibraryVO library = new LibraryVO();
                    library.Mode = mode;
                    library.Id = id;
                    library.LibNum = id;
                    if (mode <= 4)
                    {
                        library.Pn = cell(2);
                        library.Name = cell(3);
                        int tare = new[] { 4, 5, 7, 8 }[mode - 1];
                        library.TareWt = number(tare, library.TareWt);
                        if (mode >= 2)
                        {
                            library.Apw = number(4, library.Apw);
                        }
                        if (mode == 3)
                        {
                            library.UnderLimit = number(5, library.UnderLimit);
                            library.OverLimit = number(6, library.OverLimit);
                        }
                        if (mode == 4)
                        {
                            library.TargetWt = number(5, library.TargetWt);
                            library.SP1 = number(6, library.SP1);
                            library.SP2 = number(7, library.SP2);
                        }
                    }
                    else
                    {
                        library.IdName = cell(2);
                        library.Item = (int)number(3, 0);
                        if (mode == Constant.RecipeMode.Formulation)
                        {
                            library.Pn = cell(4);
                            library.Name = cell(5);
                            library.Platform = (int)number(6, 1);
                            library.Weight = number(7, 0);
                            library.Tare = number(8, 0);
                        }
                        else
                        {
                            library.Unit = Math.Max(0, Array.IndexOf(units, cell(4)));
                            library.Value = cell(5);
                            library.ValueInMM = Convert.ToDecimal(number(6, -1));
                            library.CalculateFM = cell(7).Equals("On") ? 1 : 0;
                            for (int i = 0; i < Constant.sieveTab.Length; i++)
                            {
                                if ((int)Constant.sieveTab[i].Unit == library.Unit && Constant.sieveTab[i].ValueInMM == library.ValueInMM)
                                {
                                    library.IndexInTab = i;
                                    break;
                                }
                            }
                        }
                    }
                    m_lstLibrary.Add(library);
                }
            }
            finally
            {
                QuitExcel();
            }
        }

        /// <summary>
        /// Closes the workbooks and ends the Excel process. Its id is taken from the window handle
        /// before Quit, because Quit alone may leave the process running; one that has already
        /// ended is left alone, as Kill throws on it.
        /// </summary>
        private static void QuitExcel()
        {
            if (excel != null)
            {
                IntPtr hwnd = new IntPtr(excel.Hwnd);
                int iID = 0;
                GetWindowThreadProcessId(hwnd, out iID);
                Process ps = Process.GetProcessById(iID);

                excel.Workbooks.Close();
                workbook = null;
                excel.Quit();
                if (Marshal.IsComObject(excel))
                {
                    Marshal.ReleaseComObject(excel);
                }
                excel = null;
                GC.Collect();
                if (ps != null && !ps.HasExited)
                {
                    ps.Kill();
                }
            }
        }

        /// <summary>
        /// The installed Excel version, from the folder of its App Paths registry entry
        /// (for example Office14 is 2010); empty when none is found.
        /// </summary>
        private static string GetExcelVersion()
        {
            string strRetVal = string.Empty;
            RegistryKey hkml = null;
            try
            {
                hkml = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Excel.exe");
                string strExcelVersionPath = hkml.GetValue("Path").ToString();
                string strPath = strExcelVersionPath.Substring(0, strExcelVersionPath.Length - 1);
                switch (strPath.Substring(strPath.LastIndexOf("\\") + 1))
                {
                    case "Office12": strRetVal = "2007"; break;
                    case "Office14": strRetVal = "2010"; break;
                    case "Office15": strRetVal = "2013"; break;
                    case "Office16": strRetVal = "2016"; break;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (hkml != null)
                {
                    hkml.Close();
                }
            }
            return strRetVal;
        }
    }
}
