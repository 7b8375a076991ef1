using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using T52Mate;
using T52Mate.Entities;
using T52Mate.Utils;
using Excel = Microsoft.Office.Interop.Excel;

namespace TD52Mate.Files
{
    /// <summary>
    /// Library spreadsheets (.xlsx) through Excel: Write puts a library table (header row, then one
    /// row per record) on a sheet of a new workbook and saves it; GetData reads such a sheet back
    /// into LibraryList. The columns are those of the library grids: No., PN, Name, then
    /// Tare Wt. (mode 1), APW and Tare Wt. (mode 2), or APW, Under, Over and Tare Wt. (mode 3).
    /// </summary>
    public static class ExcelFile2
    {
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        private const double DEFAULT_VALUE = 999999.0;

        private static string m_strFilePath = string.Empty;
        private static object missing = Type.Missing;
        private static Excel.Application excel = null;
        private static Excel.Workbook workbook = null;
        private static MainFrame m_MainFrame = null;
        private static List<LibraryVO> m_lstLibrary = new List<LibraryVO>();

        public static List<LibraryVO> LibraryList
        {
            get { return m_lstLibrary; }
        }

        public static void Initialize(string filePath, MainFrame mainFrame)
        {
            m_strFilePath = filePath;
            m_MainFrame = mainFrame;
        }

        /// <summary>
        /// Starts Excel with a new workbook; a file already at the path is replaced on save.
        /// </summary>
        public static void OpenFile()
        {
            string folder = Path.GetDirectoryName(m_strFilePath);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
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
        /// Writes the table on the workbook's first sheet, named sheetName: the column names in row
        /// startX from column startY, the rows below them; then saves the file.
        /// </summary>
        public static void Write(DataTable dt, string sheetName, int startX, int startY)
        {
            try
            {
                Excel.Worksheet sheet = workbook.Worksheets[1];
                sheet.Name = sheetName;
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    sheet.Cells[startX, j + startY] = dt.Columns[j].ColumnName;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        sheet.Cells[startX + i + 1, j + startY] = dt.Rows[i][j];
                    }
                }
                Excel.Range range = sheet.Range[sheet.Cells[startX, startY], sheet.Cells[startX + dt.Rows.Count, startY + dt.Columns.Count - 1]];
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                range.EntireColumn.AutoFit();

                excel.DisplayAlerts = false;
                ((Excel._Worksheet)sheet).SaveAs(m_strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            }
            catch (COMException ex)
            {
                if (ex.Message.Equals("Exception from HRESULT: 0x800A03EC"))
                {
                    throw new COMException("This file is read-only.\n(" + m_strFilePath + ")");
                }
                throw;
            }
        }

        /// <summary>
        /// Ends Excel: the process found from its window handle is killed once it has quit, unless
        /// it has already ended.
        /// </summary>
        public static void CloseFile()
        {
            if (excel == null)
            {
                return;
            }
            int id = 0;
            GetWindowThreadProcessId(new IntPtr(excel.Hwnd), out id);
            Process process = Process.GetProcessById(id);
            excel.Workbooks.Close();
            workbook = null;
            excel.Quit();
            if (Marshal.IsComObject(excel))
            {
                Marshal.ReleaseComObject(excel);
            }
            excel = null;
            GC.Collect();
            if (process != null && !process.HasExited)
            {
                process.Kill();
            }
        }

        /// <summary>
        /// Reads the first sheet of the file into LibraryList (mode 1 weighing, 2 counting, 3 check):
        /// one record per row below the header row, up to the first row without No. and PN. Empty
        /// weights are the unset value 999999.
        /// </summary>
        public static void GetData(int mode)
        {
            m_lstLibrary = new List<LibraryVO>();
            excel = new Excel.Application();
            try
            {
                excel.Visible = false;
                excel.DisplayAlerts = false;
                workbook = excel.Workbooks.Open(m_strFilePath, missing, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing);
                Excel.Worksheet sheet = workbook.Worksheets[1];
                for (int row = 2; ; row++)
                {
                    string no = Cell(sheet, row, 1);
                    string pn = Cell(sheet, row, 2);
                    if (string.IsNullOrEmpty(no) && string.IsNullOrEmpty(pn))
                    {
                        break;
                    }
                    LibraryVO vo = new LibraryVO();
                    vo.Mode = mode;
                    vo.IsEmpty = false;
                    vo.Id = (int)Calculate.GetDoubleValue(no);
                    vo.LibNum = vo.Id;
                    vo.Pn = pn;
                    vo.Name = Cell(sheet, row, 3);
                    switch (mode)
                    {
                        case 1:
                            vo.TareWt = Calculate.GetDoubleValueEx(Cell(sheet, row, 4));
                            break;
                        case 2:
                            vo.Apw = Calculate.GetDoubleValueEx(Cell(sheet, row, 4));
                            vo.TareWt = Calculate.GetDoubleValueEx(Cell(sheet, row, 5));
                            break;
                        case 3:
                            vo.Apw = Calculate.GetDoubleValueEx(Cell(sheet, row, 4));
                            vo.UnderLimit = Calculate.GetDoubleValueEx(Cell(sheet, row, 5));
                            vo.OverLimit = Calculate.GetDoubleValueEx(Cell(sheet, row, 6));
                            vo.TareWt = Calculate.GetDoubleValueEx(Cell(sheet, row, 7));
                            break;
                    }
                    m_lstLibrary.Add(vo);
                }
            }
            finally
            {
                CloseFile();
            }
        }

        private static string Cell(Excel.Worksheet sheet, int row, int column)
        {
            return Convert.ToString(((Excel.Range)sheet.Cells[row, column]).Value2).Trim();
        }
    }
}
