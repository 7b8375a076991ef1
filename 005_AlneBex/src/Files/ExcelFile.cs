using Microsoft.Win32;
using AlneBex.UserMessages;
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace AlneBex.Files
{
    public class ExcelFile
    {
        private static String m_strFilePath = String.Empty;
        private static String m_strPath = String.Empty;
        private static String m_strName = String.Empty;

        private static System.IO.FileStream fs = null;

        private static object missing = System.Reflection.Missing.Value;

        private static Excel.Application excel = null;
        private static Excel.Workbook workbook = null;

        private static MainFrame m_MainFrame = null;

        private static String m_strTableName = String.Empty;
        private static String m_strColumnName = String.Empty;

        private static String m_strExcelVersion = String.Empty;

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// localization ok
        /// exception ok
        /// log ok
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="mainFrame"></param>
        public static void Initialize(String filePath, MainFrame mainFrame)
        {
            m_strFilePath = filePath;
            // With no folder in filePath the folder is empty and the name is the whole path.
            m_strPath = System.IO.Path.GetDirectoryName(filePath);
            m_strName = System.IO.Path.GetFileName(filePath);

            m_MainFrame = mainFrame;

            m_strExcelVersion = ExcelFile.GetExcelVersion();
            if (String.IsNullOrEmpty(ExcelFile.m_strExcelVersion))
            {
                // Initialize fails when no known Excel version is found in the registry, so
                // nothing is exported without Excel.
                throw new UserException("H02002");
            }
        }

        /// <summary>
        /// localization ok
        /// log ok
        /// </summary>
        public static void OpenFile()
        {
            fs = null;

            try
            {
                if (!System.IO.Directory.Exists(m_strPath))
                {
                    System.IO.Directory.CreateDirectory(m_strPath);
                }

                // An existing file at the target path is deleted first, so each export starts a
                // new workbook.
                if (System.IO.File.Exists(m_strFilePath))
                {
                    System.IO.File.Delete(m_strFilePath);
                }

                excel = new Excel.Application();
                excel.Visible = false;
                excel.DisplayAlerts = false;

                workbook = excel.Workbooks.Add(System.Reflection.Missing.Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// log
        /// </summary>
        /// <param name="sheets"></param>
        public static void CloseFile(List<String> sheets)
        {
            try
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }

                if (excel != null)
                {
                    DeleteSheet(sheets);

                    // The Excel process id is taken from its window handle before Quit, because
                    // the handle is gone afterwards and Quit alone may leave the process running.
                    IntPtr hwnd = new IntPtr(excel.Hwnd);
                    int iID = 0;
                    GetWindowThreadProcessId(hwnd, out iID);
                    System.Diagnostics.Process ps = Process.GetProcessById(iID);

                    excel.Workbooks.Close();
                    workbook = null;
                    excel.Quit();
                    // The Excel stand-in under Mono is no COM object, and ReleaseComObject throws on it.
                    if (Marshal.IsComObject(excel))
                    {
                        Marshal.ReleaseComObject(excel);
                    }
                    excel = null;
                    GC.Collect();

                    // The process is killed after the COM object is released and collected, so the
                    // Excel instance started by OpenFile does not stay alive; one that has already
                    // ended is left alone, as Kill throws on it.
                    if (ps != null && !ps.HasExited)
                    {
                        ps.Kill();
                    }
                }
            }
            catch
            {
                // On any failure while closing, the partly written file is deleted instead of
                // being left behind, and the caller is told of the failure.
                if (System.IO.File.Exists(m_strFilePath))
                {
                    System.IO.File.Delete(m_strFilePath);
                }
                throw;
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="SheetName"></param>
        /// <returns></returns>
        public static Excel.Worksheet GetSheet(String SheetName)
        {
            return workbook.Worksheets[SheetName];
        }

        /// <summary>
        /// localization ok
        /// </summary>
        /// <param name="SheetName"></param>
        /// <returns></returns>
        public static Excel.Worksheet AddSheet(String SheetName)
        {
            bool isExit = false;

            // The loop looks at every sheet and does not stop at the first match; AddSheet returns
            // null when the name already exists.
            for (int i = 1; i <= workbook.Worksheets.Count; i++)
            {
                if (((Excel.Worksheet)workbook.Worksheets[i]).Name.Equals(SheetName))
                {
                    isExit = true;
                }
            }

            if (!isExit)
            {
                Excel.Worksheet ws_new = workbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                ws_new.Name = SheetName;

                return ws_new;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="sheets"></param>
        public static void DeleteSheet(List<String> sheets)
        {
            foreach (Excel.Worksheet ws in workbook.Worksheets)
            {
                if (!sheets.Contains(ws.Name))
                {
                    // Deletion is done by name through Worksheets while that same collection is
                    // enumerated; DisplayAlerts stays false so Excel shows no confirmation dialog.
                    workbook.Worksheets[ws.Name].Delete();
                }
            }

            excel.DisplayAlerts = false;
            workbook.Save();
        }

        /// <summary>
        /// localization ok
        /// </summary>
        /// <param name="OldSheetName"></param>
        /// <param name="NewSheetName"></param>
        /// <returns></returns>
        public static Excel.Worksheet ReNameSheet(String OldSheetName, String NewSheetName)
        {
            Excel.Worksheet ws = workbook.Worksheets[OldSheetName];
            ws.Name = NewSheetName;

            return ws;
        }

        /// <summary>
        /// localization ok
        /// </summary>
        /// <param name="Sheet"></param>
        /// <param name="NewSheetName"></param>
        /// <returns></returns>
        public static Excel.Worksheet ReNameSheet(Excel.Worksheet Sheet, String NewSheetName)
        {
            Sheet.Name = NewSheetName;

            return Sheet;
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ws"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        public static void InsertTable(DataTable dt, String ws, int startX, int startY)
        {
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                for (int j = 0; j <= dt.Columns.Count - 1; j++)
                {
                    GetSheet(ws).Cells[startX + i, j + startY] = dt.Rows[i][j];
                }
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ws"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        public static void InsertTable(DataTable dt, Excel.Worksheet ws, int startX, int startY)
        {
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                for (int j = 0; j <= dt.Columns.Count - 1; j++)
                {
                    ws.Cells[startX + i, j + startY] = dt.Rows[i][j];
                }
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        public static void AddTable(DataTable dt, String ws, int startX, int startY)
        {
            try
            {
                int columnCount = dt.Columns.Count - 1;
                int rowCount = dt.Rows.Count;

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    GetSheet(ws).Cells[startX, i + startY] = dt.Columns[i].ColumnName;
                }

                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= dt.Columns.Count - 1; j++)
                    {
                        GetSheet(ws).Cells[i + startX + 1, j + startY] = dt.Rows[i][j];
                    }
                }

                // The formatted range covers the header row plus rowCount data rows; columnCount
                // is already Columns.Count - 1, so the last column index is startY + columnCount.
                Excel.Range range = GetSheet(ws).Range[GetSheet(ws).Cells[startX, startY], GetSheet(ws).Cells[(startX + rowCount), startY + columnCount]];

                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                range.EntireColumn.AutoFit();

                excel.DisplayAlerts = false;
                ((Excel._Worksheet)GetSheet(ws)).SaveAs(m_strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only this HRESULT is rethrown as a read-only message; any other COMException
                // goes on to the caller as it is.
                if (ex.Message.Equals("Exception from HRESULT: 0x800A03EC"))
                {
                    throw new System.Runtime.InteropServices.COMException("This file is read-only.\n(" + m_strFilePath + ")");
                }
                throw;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ws"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        public static void AddTable(DataTable dt, Excel.Worksheet ws, int startX, int startY)
        {
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                for (int j = 0; j <= dt.Columns.Count - 1; j++)
                {
                    ws.Cells[i + startX, j + startY] = dt.Rows[i][j];
                }
            }
        }

        /// <summary>
        /// check target file status
        /// </summary>
        /// <returns></returns>
        private static bool IsEditing()
        {
            if (!excel.Interactive)
            {
                return false;
            }

            try
            {
                // Toggling Interactive throws while a cell is being edited in Excel, which is how
                // an editing state is detected.
                excel.Interactive = false;
                excel.Interactive = true;
            }
            catch
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// get installed Excel version
        /// </summary>
        /// <returns></returns>
        private static String GetExcelVersion()
        {
            String strRetVal = String.Empty;
            RegistryKey hkml = null;

            try
            {
                hkml = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Excel.exe");
                Object objPath = hkml.GetValue("Path");
                String strExcelVersionPath = objPath.ToString();
                // The registry Path value ends with a backslash, which is cut off so that the last
                // folder name (for example "Office14") can be read.
                String strPath = strExcelVersionPath.Substring(0, strExcelVersionPath.Length - 1);
                String strFolderName = strPath.Substring(strPath.LastIndexOf("\\") + 1);

                switch (strFolderName)
                {
                    case "Office12":
                        strRetVal = "2007";
                        break;
                    case "Office14":
                        strRetVal = "2010";
                        break;
                    case "Office15":
                        strRetVal = "2013";
                        break;
                    case "Office16":
                        strRetVal = "2016";
                        break;
                    default:
                        break;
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
                    hkml = null;
                }
            }

            return strRetVal;
        }
    }
}
