/*
 * Keeps the ExcelFile state in static fields, so all instances share one set of paths, one Excel
 * application and workbook, one file stream and one library list. The empty constructor sets
 * nothing, so this state carries over between instances.
 */
namespace R71Mate.Files {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Runtime.Remoting.Channels;
    using Microsoft.Office.Interop.Excel;
    using Microsoft;
    using R71Mate.Entities;
    
    public partial class ExcelFile {
        
        private static string m_strFilePath = string.Empty;
        
        private static string m_strPath = string.Empty;
        
        private static string m_strName = string.Empty;
        
        /// <summary>
        /// Type.Missing is the value COM interop accepts for an optional argument that is left out.
        /// </summary>
        private static object missing = Type.Missing;
        
        private static Microsoft.Office.Interop.Excel.Application excel = null;
        
        private static Microsoft.Office.Interop.Excel.Workbook workbook = null;
        
        private static MainFrame m_MainFrame = null;
        
        private static string m_strTableName = string.Empty;
        
        private static string m_strColumnName = string.Empty;
        
        private static string m_strExcelVersion = string.Empty;
        
        private static FileStream fs = null;
        
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        private static List<LibraryVO> m_lstLibrary = new List<LibraryVO>();
        
        public ExcelFile() {
        }
    }
}
