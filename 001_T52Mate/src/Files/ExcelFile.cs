/*
 * Records strings into a spreadsheet file and, when closed successfully, saves the workbook,
 * exports a PDF copy and deletes the workbook file. Every field is static, so the class serves one
 * file at a time, and callers go Initialize, then OpenFile, then any number of Write or Write0
 * calls, then CloseFile. Two paths share those calls, chosen by m_bIsDatabaseMode. One opens an
 * OLE DB connection, creates a timestamped table and inserts one row per call. The other drives a
 * hidden Excel instance through COM and puts each string into a cell. CloseFile ends the Excel
 * process by id after Quit, so no hidden instance keeps running.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Diagnostics;

using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;


using System.Text;

using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace T52Mate.Files
{
    /// <summary>
    /// Holds no instance state: a second Initialize or OpenFile before CloseFile overwrites the
    /// static handles of the first.
    /// </summary>
    public class ExcelFile
    {
        /// <summary>
        /// Puts the id of the process that owns the window into ID. CloseFile uses it to find the
        /// Excel process from its main window handle, so the process can be killed if it outlives
        /// Quit.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);
        private static string m_strFilePath = string.Empty;
        private static string m_strPath = string.Empty;
        private static string m_strName = string.Empty;
        /// <summary>
        /// Non-null only briefly inside OpenFile. CloseFile still closes it if it was left set.
        /// </summary>
        private static FileStream fs = null;
        /// <summary>
        /// Passed for every optional COM argument, so Excel applies its own default for each one.
        /// </summary>
        private static object missing = Type.Missing;
        private static Excel.Application excel = null;
        private static Excel.Workbook workbook = null;
        private static Excel.Worksheet worksheet = null;
        private static MainFrame m_MainFrame = null;
        private static string m_strConnectionString = string.Empty;
        private static string m_strTableName = string.Empty;
        private static string m_strColumnName = string.Empty;
        /// <summary>
        /// Lives from OpenFile to CloseFile in database mode. Each write begins and commits its own
        /// transaction on this connection.
        /// </summary>
        private static OleDbTransaction transaction = null;
        private static OleDbConnection connection = null;
        /// <summary>
        /// Set only after the CREATE TABLE commits. CloseFile reopens the file in Excel for saving
        /// and PDF export only while this is true.
        /// </summary>
        private static bool m_bIsSheetCreated = false;
        /// <summary>
        /// Holds one of "2000", "2003", "2007" or "2010", as returned by GetExcelVersion.
        /// </summary>
        private static string m_strExcelVersion = string.Empty;
        private static bool m_bIsDatabaseMode = false;
        public static bool IsDatabaseMode
        {
            get
            {
                return m_bIsDatabaseMode;
            }
        }
        /// <summary>
        /// Must run before OpenFile; splits the full path into folder and file name.
        /// </summary>
        public static void Initialize(string filePath, MainFrame mainFrame)
        {
            m_strFilePath = filePath;
            m_strPath = Path.GetDirectoryName(filePath);
            m_strName = Path.GetFileName(filePath);
            m_MainFrame = mainFrame;
            // The version decides which OLE DB provider goes into the connection string below.
            m_strExcelVersion = GetExcelVersion();
            // The timestamp runs down to the second, so each Initialize gets a fresh table name
            // made of the prefix and 14 digits.
            m_strTableName = "SerialPortData_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            m_strColumnName = "[Received Data]";
            // Jet 4.0 with Excel 8.0 serves the older releases and ACE 12.0 serves 2007/2010.
            // GetExcelVersion returns only these four values, so one branch always fills the
            // connection string.
            if ("2000".Equals(m_strExcelVersion) || "2003".Equals(m_strExcelVersion))
            {
                m_strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_strFilePath +
                ";" + "Extended Properties=Excel 8.0";
            }
            else if ("2007".Equals(m_strExcelVersion) || "2010".Equals(m_strExcelVersion))
            {
                m_strConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + m_strFilePath +
                ";" + "Extended Properties=Excel 12.0";
            }
            if ("2000".Equals(m_strExcelVersion) || "2003".Equals(m_strExcelVersion))
            {
                m_bIsDatabaseMode = false;
            }
            else if ("2010".Equals(m_strExcelVersion) || "2007".Equals(m_strExcelVersion))
            {
                m_bIsDatabaseMode = false;
            }
        }
        public static void OpenFile()
        {
            fs = null;
            try
            {
                // A missing folder and an empty file are created first, so Excel's Open and the
                // OLE DB data source both find an existing path.
                if (!Directory.Exists(m_strPath))
                {
                    Directory.CreateDirectory(m_strPath);
                }
                if (!File.Exists(m_strFilePath))
                {
                    // The new stream is closed and disposed at once, so the file is not held open
                    // when Excel or OLE DB opens it.
                    fs = File.Create(m_strFilePath);
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
                if (m_bIsDatabaseMode)
                {
                    connection = new OleDbConnection(m_strConnectionString);
                    connection.Open();
                    transaction = connection.BeginTransaction();
                    StringBuilder sqlBuilder = new StringBuilder();
                    // The column name is bracketed because it contains a space; the table and
                    // column names are pasted straight into the statement.
                    sqlBuilder.Append("CREATE TABLE ").Append(m_strTableName) ;
                    sqlBuilder.Append("(").Append(m_strColumnName).Append(" VarChar) ");
                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.Connection = connection;
                    sqlCommand.Transaction = transaction;
                    sqlCommand.CommandText = sqlBuilder.ToString();
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.ExecuteNonQuery();
                    transaction.Commit();
                    m_bIsSheetCreated = true;
                }
                else
                {
                    // The instance stays invisible, so the user never sees this window.
                    excel = new Excel.Application();
                    excel.Visible = false;
                    excel.WindowState = Excel.XlWindowState.xlMaximized;
                    workbook = (Excel.Workbook)(excel.Workbooks.Open(m_strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing));
                    // Worksheets is 1-based, so this is the first sheet of the workbook just
                    // opened.
                    worksheet = (Excel.Worksheet)(excel.Worksheets[1]);
                }
            }
            catch (Exception ex)
            {
                // The rollback and the cleared flag stop CloseFile from running its Excel save and
                // export for a table that was never committed.
                if (m_bIsDatabaseMode)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    m_bIsSheetCreated = false;
                    // The provider's "could not find the object" message is reported to the caller
                    // as a read-only file; any other failure is rethrown.
                    if (ex.Message.Contains("The Microsoft Access database engine could not find the object"))
                    {
                        throw new Exception("This file is read-only.\n(" + m_strFilePath + ")");
                    }
                    else
                    {
                        throw ex;
                    }
                }
                else
                {
                    throw ex;
                }
            }
        }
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
                if (m_bIsDatabaseMode)
                {
                    if (transaction != null)
                    {
                        transaction.Dispose();
                        transaction = null;
                    }
                    if (connection != null)
                    {
                        if (!ConnectionState.Closed.Equals(connection.State))
                        {
                            connection.Close();
                        }
                        connection.Dispose();
                        connection = null;
                    }
                    if (m_bIsSheetCreated)
                    {
                        // With OLE DB closed, Excel opens the file to do what OLE DB cannot: move
                        // the sheet that is last in order before the first sheet, save, and export
                        // a PDF.
                        excel = new Excel.Application();
                        excel.Visible = false;
                        workbook = (Excel.Workbook)(excel.Workbooks.Open(m_strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing));
                        worksheet = (Excel.Worksheet)(excel.Worksheets[excel.Worksheets.Count]);
                        worksheet.Move(excel.Worksheets[1], missing);
                        // Turning alerts off lets SaveAs overwrite the existing file without a
                        // prompt, which no one could answer in the hidden instance.
                        excel.DisplayAlerts = false;
                        worksheet.SaveAs(m_strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        if (excel != null)
                        {
                            // The process id is read from the window handle while Excel is still
                            // reachable, because Quit and ReleaseComObject come before the Kill
                            // check.
                            IntPtr t = new IntPtr(excel.Hwnd);
                            int k = 0;
                            GetWindowThreadProcessId(t, out k);
                            System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k);
                            // The PDF target is the file path with ".xls" removed. The
                            // IncludeDocProperties argument is true and IgnorePrintAreas is false.
                            workbook.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF, m_strFilePath.Replace(".xls", ""), missing, true, false, missing, missing, missing, missing);
                            excel.Workbooks.Close();
                            worksheet = null;
                            workbook = null;
                            excel.Quit();
                            Marshal.ReleaseComObject(excel);
                            excel = null;
                            // Collecting lets any remaining COM wrappers be finalized. If the
                            // process is still running afterwards, Kill ends it.
                            System.GC.Collect();
                            if (p != null && !p.HasExited)
                            {
                                p.Kill();
                            }
                        }
                        // Cleared so a repeated CloseFile does not reopen and export the file
                        // again.
                        m_bIsSheetCreated = false;
                    }
                }
                else
                {
                    if (excel != null)
                    {
                        // Automation mode saves over the same path, then exports the PDF and shuts
                        // Excel down in the same order as the database branch.
                        excel.DisplayAlerts = false;
                        worksheet.SaveAs(m_strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        IntPtr t = new IntPtr(excel.Hwnd);
                        int k = 0;
                        GetWindowThreadProcessId(t, out k);
                        System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k);
                        workbook.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF, m_strFilePath.Replace(".xls", ""), missing, true, false, missing, missing, missing, missing);
                        excel.Workbooks.Close();
                        worksheet = null;
                        workbook = null;
                        excel.Quit();
                        // The Excel stand-in under Mono is no COM object, and ReleaseComObject throws on it.
                        if (Marshal.IsComObject(excel))
                        {
                            Marshal.ReleaseComObject(excel);
                        }
                        excel = null;
                        System.GC.Collect();
                        if (p != null && !p.HasExited)
                        {
                            p.Kill();
                        }
                    }
                }
                // Reached only when every step above succeeded, so the workbook is removed and the
                // exported PDF remains.
                File.Delete(m_strFilePath);
            }
            catch
            {
                // On any failure Excel is still shut down and the working file is kept, so no
                // hidden Excel process stays behind and the received data is not lost.
                if (m_bIsDatabaseMode)
                {
                    // Only the database branch shuts Excel down here; in automation mode the catch
                    // rethrows without touching the instance.
                    if (excel != null)
                    {
                        IntPtr t = new IntPtr(excel.Hwnd);
                        int k = 0;
                        GetWindowThreadProcessId(t, out k);
                        System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k);
                        excel.Workbooks.Close();
                        worksheet = null;
                        workbook = null;
                        excel.Quit();
                        Marshal.ReleaseComObject(excel);
                        excel = null;
                        System.GC.Collect();
                        if (p != null && !p.HasExited)
                        {
                            p.Kill();
                        }
                    }
                    m_bIsSheetCreated = false;
                }
                // A bare throw keeps the original exception and its stack for the caller.
                throw;
            }
        }
        /// <summary>
        /// Appends data below the last filled cell of the column in use, finding that column by
        /// scanning the sheet's bottom row. Write, in contrast, writes at the active cell. The
        /// database branch is the same as Write's.
        /// </summary>
        public static void Write0(string data)
        {
            if (m_bIsDatabaseMode)
            {
                try
                {
                    // Each call commits its own transaction, so a failed insert rolls back only
                    // that one row.
                    transaction = connection.BeginTransaction();
                    StringBuilder sqlBuilder = new StringBuilder();
                    sqlBuilder.Append("INSERT INTO ").Append(m_strTableName).Append("  ").Append("\r\n");
                    sqlBuilder.Append("(                                               ").Append("\r\n");
                    sqlBuilder.Append("    ").Append(m_strColumnName).Append("         ").Append("\r\n");
                    sqlBuilder.Append(")                                               ").Append("\r\n");
                    sqlBuilder.Append("VALUES                                          ").Append("\r\n");
                    sqlBuilder.Append("(                                               ").Append("\r\n");
                    sqlBuilder.Append("    @ReceivedData                               ").Append("\r\n");
                    sqlBuilder.Append(")                                               ").Append("\r\n");
                    // The value is bound as a parameter, not pasted into the SQL, so quotes or
                    // brackets in data cannot change the statement.
                    OleDbParameter Parameter = new OleDbParameter("@ReceivedData", data);
                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.Connection = connection;
                    sqlCommand.Transaction = transaction;
                    sqlCommand.CommandText = sqlBuilder.ToString();
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(Parameter);
                    sqlCommand.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (OleDbException oleDBex)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    throw oleDBex;
                }
                catch (Exception ex)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            else
            {
                try
                {
                    // These counts are the sheet's full grid size, not its used range. A column
                    // counts as full once its cell in the bottom row holds a value.
                    long maxRow = worksheet.Rows.Count;
                    long maxCol = worksheet.Columns.Count;
                    long row = 1;
                    long col = 1;
                    // If the bottom-right cell is filled, every column counts as full, so a new
                    // sheet is added and col stays 1.
                    Excel.Range range = (Excel.Range)worksheet.Cells[maxRow, maxCol];
                    if(!string.IsNullOrEmpty(Convert.ToString(range.Value2)))
                    {
                        worksheet = (Excel.Worksheet)workbook.Worksheets.Add(missing, missing, missing, missing);
                        worksheet.Name = "DataExtend_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    else
                    {
                        // Searching left from the bottom-right cell finds the last filled bottom
                        // cell, or column 1 when the row is empty. If that cell is filled, col
                        // moves one column right of it.
                        Excel.Range lastCell = range.get_End(Excel.XlDirection.xlToLeft);
                        string lastString = Convert.ToString(lastCell.get_Address(true, true, Excel.XlReferenceStyle.xlR1C1, false, missing));
                        // The R1C1 address has the form "R<row>C<col>", so the text after "C" is
                        // the column: "R65536C3" gives 3.
                        col = Convert.ToInt64(lastString.Substring(lastString.IndexOf("C") + 1));
                        string preString = Convert.ToString(lastCell.Value2);
                        if (!string.IsNullOrEmpty(preString))
                        {
                            col++;
                        }
                    }

                    range = (Excel.Range)worksheet.Cells[maxRow, col];
                    string str = Convert.ToString(range.Value2);
                    // Skips columns whose bottom cell is already filled. Passing the last column
                    // adds a new sheet and restarts at column 1.
                    while (!string.IsNullOrEmpty(str))
                    {
                        col++;
                        if (col > maxCol)
                        {
                            col = 1;
                            worksheet = (Excel.Worksheet)workbook.Worksheets.Add(missing, missing, missing, missing);
                            worksheet.Name = "DataExtend_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        }
                        range = (Excel.Range)worksheet.Cells[maxRow, col];
                        str = Convert.ToString(range.Value2);
                    }
                    // Searching up from the bottom of the chosen column finds its last filled
                    // cell, or row 1 if the column is empty.
                    Excel.Range lastCell2 = range.get_End(Excel.XlDirection.xlUp);
                    string lastString2 = Convert.ToString(lastCell2.get_Address(true, true, Excel.XlReferenceStyle.xlR1C1, false, missing));
                    // Because the address starts with "R", the length LastIndexOf("C")-1 equals
                    // the number of row digits. "R3C1" gives start 1, length 1, row 3; since R3C1
                    // is filled, row becomes 4.
                    row = Convert.ToInt64(lastString2.Substring(lastString2.LastIndexOf("R") + 1, lastString2.LastIndexOf("C") - 1));
                    string preString2 = Convert.ToString(lastCell2.Value2);
                    // An empty landing cell means the column is empty, so row stays 1 and writing
                    // starts at the top.
                    if (!string.IsNullOrEmpty(preString2))
                    {
                        row++;
                    }
                    worksheet.Cells[row, col] = (object)data;
                }
                catch (COMException ex)
                {
                    // Only this HRESULT is mapped to a read-only message; any other COMException
                    // goes on to the caller as it is.
                    if (ex.Message.Equals("Exception from HRESULT: 0x800A03EC"))
                    {
                        throw new COMException("This file is read-only.\n(" + m_strFilePath + ")");
                    }
                    throw;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Probes for a cell edit in progress by turning Interactive off and back on; if either
        /// assignment throws, that is taken as an edit. When Interactive is already false, it
        /// reports false without probing.
        /// </summary>
        private static Boolean IsEditing()
        {
            Boolean bFlg = false;
            if (excel.Interactive)
            {
                try
                {
                    excel.Interactive = false;
                    excel.Interactive = true;
                }
                catch
                {
                    bFlg = true;
                }
            }
            else
            {
                bFlg = false;
            }
            return bFlg;
        }
        /// <summary>
        /// Writes data at Excel's active cell and then moves the active cell down, so successive
        /// calls fill a column top to bottom and then go on in the next column.
        /// </summary>
        public static void Write(string data)
        {
            if (m_bIsDatabaseMode)
            {
                try
                {
                    // Same per-row transaction and parameter binding as in Write0.
                    transaction = connection.BeginTransaction();
                    StringBuilder sqlBuilder = new StringBuilder();
                    sqlBuilder.Append("INSERT INTO ").Append(m_strTableName).Append("  ").Append("\r\n");
                    sqlBuilder.Append("(                                               ").Append("\r\n");
                    sqlBuilder.Append("    ").Append(m_strColumnName).Append("         ").Append("\r\n");
                    sqlBuilder.Append(")                                               ").Append("\r\n");
                    sqlBuilder.Append("VALUES                                          ").Append("\r\n");
                    sqlBuilder.Append("(                                               ").Append("\r\n");
                    sqlBuilder.Append("    @ReceivedData                               ").Append("\r\n");
                    sqlBuilder.Append(")                                               ").Append("\r\n");
                    OleDbParameter Parameter = new OleDbParameter("@ReceivedData", data);
                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.Connection = connection;
                    sqlCommand.Transaction = transaction;
                    sqlCommand.CommandText = sqlBuilder.ToString();
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(Parameter);
                    sqlCommand.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (OleDbException oleDBex)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    throw oleDBex;
                }
                catch (Exception ex)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            else
            {
                try
                {
                    // While a cell is being edited, the call returns without writing and the data
                    // is not kept.
                    if (IsEditing())
                    {
                        return;
                    }
                    // The target follows whatever sheet and cell are active in Excel, not the
                    // worksheet field set by OpenFile.
                    worksheet = (Excel.Worksheet)excel.ActiveSheet;
                    if (worksheet == null)
                    {
                        return;
                    }
                    long maxRow = worksheet.Rows.Count;
                    long maxCol = worksheet.Columns.Count;
                    Excel.Range range = excel.ActiveCell;
                    if(range == null)
                    {
                        return;
                    }
                    string preString = Convert.ToString(range.get_Address(true, true, Excel.XlReferenceStyle.xlR1C1, false, missing));
                    // From "R12C3", the column is the text after the first "C" (3). The row starts
                    // after "R" with length LastIndexOf("C")-1 = 2, which gives 12.
                    long col = Convert.ToInt64(preString.Substring(preString.IndexOf("C") + 1));
                    long row = Convert.ToInt64(preString.Substring(preString.LastIndexOf("R") + 1, preString.LastIndexOf("C") - 1));
                    worksheet.Cells[row, col] = (object)data;
                    
                    // The next cell is one row down. Past the last row it wraps to row 1 of the
                    // next column, and past the last column it moves to cell (1,1) of a new sheet.
                    long nextRow = row + 1;
                    long nextCol = col;
                    if (nextRow > maxRow)
                    {
                        nextRow = 1;
                        nextCol++;
                        if (nextCol > maxCol)
                        {
                            nextRow = 1;
                            nextCol = 1;
                            worksheet = (Excel.Worksheet)workbook.Worksheets.Add(missing, missing, missing, missing);
                            worksheet.Name = "DataExtend_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        }
                    }
                    range = (Excel.Range)worksheet.Cells[nextRow, nextCol];
                    // Activating the next cell is what makes the following Write call land there.
                    range.Activate();
                }
                catch (COMException ex)
                {
                    // Only this HRESULT is mapped to a read-only message; any other COMException
                    // goes on to the caller as it is.
                    if (ex.Message.Equals("Exception from HRESULT: 0x800A03EC"))
                    {
                        // Same read-only mapping as in Write0.
                        throw new COMException("This file is read-only.\n(" + m_strFilePath + ")");
                    }
                    throw;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Returns the newest of four Excel releases whose install folder in the registry holds
        /// EXCEL.EXE.
        /// </summary>
        private static string GetExcelVersion()
        {
            // Stays "2010" when none of the four keys leads to an existing EXCEL.EXE.
            string version = "2010";
            RegistryKey localMachine = Registry.LocalMachine;
            RegistryKey rkHKey2000 = localMachine.OpenSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\9.0\\\\Excel\\\\InstallRoot\\\\");
            RegistryKey rkHKey2003 = localMachine.OpenSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\11.0\\\\Excel\\\\InstallRoot\\\\");
            RegistryKey rkHKey2007 = localMachine.OpenSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\12.0\\\\Excel\\\\InstallRoot\\\\");
            RegistryKey rkHKey2010 = localMachine.OpenSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\14.0\\\\Excel\\\\InstallRoot\\\\");
            // The checks run in ascending order and each hit overwrites the last, so with both
            // 2003 and 2010 present the result is "2010". The Path value and "EXCEL.EXE" are
            // joined with no separator added.
            if (rkHKey2000 != null && File.Exists(rkHKey2000.GetValue("Path").ToString() + "EXCEL.EXE"))
            {
                version = "2000";
            }
            if (rkHKey2003 != null && File.Exists(rkHKey2003.GetValue("Path").ToString() + "EXCEL.EXE"))
            {
                version = "2003";
            }
            if (rkHKey2007 != null && File.Exists(rkHKey2007.GetValue("Path").ToString() + "EXCEL.EXE"))
            {
                version = "2007";
            }
            if (rkHKey2010 != null && File.Exists(rkHKey2010.GetValue("Path").ToString() + "EXCEL.EXE"))
            {
                version = "2010";
            }
            return version;
        }
    }
}
