// Stand-in for Microsoft.Office.Interop.Excel, the automation interface of the Excel host program,
// which does not exist on Linux. Only the types and members the parts' ExcelFile classes call are
// here. Cells are kept in memory in a ClosedXML workbook, and SaveAs/Save write a real .xlsx.
// The "Excel process" is a child process started with the Application (Hwnd gives its id, which
// the user32 stand-in hands back from GetWindowThreadProcessId), so the callers' kill path has a
// real process to end. HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Excel.exe, which
// the callers read for the version, ships in registry/ (MONO_REGISTRY_PATH points Mono at it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlVAlign { xlVAlignCenter = -4108 }

    public enum XlLineStyle { xlContinuous = 1 }

    public class Application
    {
        private readonly Process m_Process;

        public Application()
        {
            Workbooks = new Workbooks();
            Interactive = true;
            m_Process = Process.Start(new ProcessStartInfo("sleep", "600") { UseShellExecute = false });
        }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool Interactive { get; set; }
        public Workbooks Workbooks { get; private set; }

        /// <summary>The stand-in's window handle is the id of its process.</summary>
        public int Hwnd
        {
            get { return m_Process.Id; }
        }

        /// <summary>Like Excel, Quit may leave the process running; callers end it by its id.</summary>
        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> m_Books = new List<Workbook>();

        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            m_Books.Add(book);
            return book;
        }

        public void Close()
        {
            foreach (Workbook book in m_Books)
            {
                book.Book.Dispose();
            }
            m_Books.Clear();
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Book = new XLWorkbook();
        internal string FileName;

        public Workbook()
        {
            Worksheets = new Sheets(this);
            Worksheets.Add(null, null, null, null);
        }

        public Sheets Worksheets { get; private set; }

        public void Save()
        {
            if (FileName != null)
            {
                Book.SaveAs(FileName);
            }
        }
    }

    /// <summary>
    /// The workbook's sheets, 1-based or by name. A new sheet goes before the active one and becomes
    /// active, as in Excel.
    /// </summary>
    public class Sheets : IEnumerable
    {
        private readonly Workbook m_Workbook;
        private int m_iActive = 1;
        private int m_iCreated = 0;

        internal Sheets(Workbook workbook)
        {
            m_Workbook = workbook;
        }

        public int Count
        {
            get { return m_Workbook.Book.Worksheets.Count; }
        }

        public Worksheet this[object Index]
        {
            get
            {
                IXLWorksheet sheet = Index is string
                    ? m_Workbook.Book.Worksheet((string)Index)
                    : m_Workbook.Book.Worksheet(Convert.ToInt32(Index));
                return new Worksheet(m_Workbook, sheet);
            }
        }

        public Worksheet Add(object Before, object After, object Count, object Type)
        {
            string name;
            do
            {
                name = "Sheet" + (++m_iCreated);
            } while (m_Workbook.Book.Worksheets.Contains(name));
            int position = Math.Min(m_iActive, this.Count + 1);
            IXLWorksheet sheet = m_Workbook.Book.Worksheets.Add(name, position);
            m_iActive = position;
            return new Worksheet(m_Workbook, sheet);
        }

        /// <summary>Enumerates a snapshot, so sheets may be deleted while enumerating.</summary>
        public IEnumerator GetEnumerator()
        {
            return m_Workbook.Book.Worksheets.Select(s => new Worksheet(m_Workbook, s)).ToList().GetEnumerator();
        }
    }

    public interface _Worksheet
    {
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local);
    }

    public class Worksheet : _Worksheet
    {
        private readonly Workbook m_Workbook;
        private readonly IXLWorksheet m_Sheet;

        internal Worksheet(Workbook workbook, IXLWorksheet sheet)
        {
            m_Workbook = workbook;
            m_Sheet = sheet;
        }

        public string Name
        {
            get { return m_Sheet.Name; }
            set { m_Sheet.Name = value; }
        }

        /// <summary>All cells; Cells[row, column] is one cell.</summary>
        public Range Cells
        {
            get { return new Range(m_Sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)); }
        }

        /// <summary>Range[cell1, cell2] spans two cells.</summary>
        public RangeSpan Range
        {
            get { return new RangeSpan(Cells); }
        }

        public void Delete()
        {
            m_Sheet.Delete();
        }

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            m_Workbook.FileName = Filename;
            m_Workbook.Book.SaveAs(Filename);
        }
    }

    public class RangeSpan
    {
        private readonly Range m_Cells;

        internal RangeSpan(Range cells)
        {
            m_Cells = cells;
        }

        public Range this[object Cell1, object Cell2]
        {
            get { return (Range)m_Cells[Cell1, Cell2]; }
        }
    }

    public class Range
    {
        private readonly IXLRange m_Range;

        internal Range(IXLRange range)
        {
            m_Range = range;
        }

        /// <summary>
        /// With two row/column numbers: the cell at that place in this range, whose value is set by
        /// assignment. With two ranges: the range from the first to the second.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                Range from = RowIndex as Range;
                Range to = ColumnIndex as Range;
                if (from != null && to != null)
                {
                    return new Range(m_Range.Worksheet.Range(from.m_Range.FirstCell().Address, to.m_Range.LastCell().Address));
                }
                IXLCell cell = m_Range.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex));
                return new Range(cell.AsRange());
            }
            set
            {
                m_Range.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)).Value = value;
            }
        }

        public object HorizontalAlignment
        {
            set { m_Range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; }
        }

        public object VerticalAlignment
        {
            set { m_Range.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center; }
        }

        public Borders Borders
        {
            get { return new Borders(m_Range); }
        }

        public Range EntireColumn
        {
            get { return new Range(m_Range.Worksheet.Range(1, m_Range.RangeAddress.FirstAddress.ColumnNumber,
                XLHelper.MaxRowNumber, m_Range.RangeAddress.LastAddress.ColumnNumber)); }
        }

        public object AutoFit()
        {
            m_Range.Worksheet.Columns(m_Range.RangeAddress.FirstAddress.ColumnNumber,
                m_Range.RangeAddress.LastAddress.ColumnNumber).AdjustToContents();
            return true;
        }
    }

    public class Borders
    {
        private readonly IXLRange m_Range;

        internal Borders(IXLRange range)
        {
            m_Range = range;
        }

        /// <summary>xlContinuous draws thin lines around and inside the range.</summary>
        public object LineStyle
        {
            set
            {
                m_Range.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                m_Range.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
            }
        }
    }
}
