// Stand-in for Microsoft.Office.Interop.Excel, the automation interface of the Excel host program,
// which does not exist on Linux. Only the types and members the parts' ExcelFile classes call are
// here. Cells are kept in memory in a ClosedXML workbook, and SaveAs/Save write a real .xlsx
// (Workbooks.Open reads one; ExportAsFixedFormat writes the cells as a plain-text PDF).
// The "Excel process" is a child process started with the Application (Hwnd gives its id, which
// the user32 stand-in hands back from GetWindowThreadProcessId), so the callers' kill path has a
// real process to end. HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Excel.exe, which
// the callers read for the version, ships in registry/ (MONO_REGISTRY_PATH points Mono at it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter }

    public enum XlVAlign { xlVAlignCenter }

    public enum XlLineStyle { xlContinuous }

    public enum XlWindowState { xlMaximized }

    public enum XlFixedFormatType { xlTypePDF }

    public enum XlDirection { xlUp, xlToLeft }

    public enum XlReferenceStyle { xlR1C1 }

    public class Application
    {
        private readonly Process m_Process;

        public Application()
        {
            Workbooks = new Workbooks();
            Interactive = true;
            // Own pipes, so that the process holds none of the caller's.
            m_Process = Process.Start(new ProcessStartInfo("sleep", "600") { UseShellExecute = false,
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true });
        }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool Interactive { get; set; }
        public Workbooks Workbooks { get; private set; }
        public XlWindowState WindowState { get; set; }

        /// <summary>The sheets of the active (last opened) workbook.</summary>
        public Sheets Worksheets
        {
            get { return Workbooks.Active.Worksheets; }
        }

        public object ActiveSheet
        {
            get { return Workbooks.Active.Worksheets.Active; }
        }

        public Range ActiveCell
        {
            get { return Workbooks.Active.Worksheets.Active.ActiveCell; }
        }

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

        internal Workbook Active
        {
            get { return m_Books[m_Books.Count - 1]; }
        }

        /// <summary>Opens a workbook file; an empty file (as a new file is) opens as a new workbook.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            byte[] content = File.ReadAllBytes(Filename);
            Workbook book = content.Length == 0 ? new Workbook() : new Workbook(new XLWorkbook(new MemoryStream(content)));
            book.FileName = Filename;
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

        internal Workbook(XLWorkbook book)
        {
            Book.Dispose();
            Book = book;
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }

        /// <summary>
        /// Writes the cells of every sheet as a PDF, one text line per used row (cells of a row
        /// separated by two spaces). As in Excel, ".pdf" is appended to a name without it.
        /// </summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality,
            object IncludeDocProperties, object IgnorePrintAreas, object From, object To,
            object OpenAfterPublish, object FixedFormatExtClassPtr)
        {
            string path = Convert.ToString(Filename);
            if (!path.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                path += ".pdf";
            }
            List<string> lines = new List<string>();
            foreach (IXLWorksheet sheet in Book.Worksheets)
            {
                foreach (IXLRow row in sheet.RowsUsed())
                {
                    lines.Add(String.Join("  ", row.Cells(1, row.LastCellUsed().Address.ColumnNumber)
                        .Select(c => Convert.ToString(c.Value))).TrimEnd());
                }
            }
            PdfText.Write(path, lines);
        }

        public void Save()
        {
            if (FileName != null)
            {
                // Through a memory stream, so that a name ending in .xls is written too (as .xlsx
                // content). ClosedXML copies the last saved stream on the next save, so it stays open.
                MemoryStream stream = new MemoryStream();
                Book.SaveAs(stream);
                File.WriteAllBytes(FileName, stream.ToArray());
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

        internal Worksheet Active
        {
            get { return this[Math.Min(m_iActive, Count)]; }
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

        public Range Rows
        {
            get { return new Range(Cells.XLRange, XLHelper.MaxRowNumber); }
        }

        public Range Columns
        {
            get { return new Range(Cells.XLRange, XLHelper.MaxColumnNumber); }
        }

        internal Range ActiveCell
        {
            get { return new Range((m_Sheet.ActiveCell ?? m_Sheet.Cell(1, 1)).AsRange()); }
        }

        public void Move(object Before, object After)
        {
            m_Sheet.Position = ((Worksheet)Before).m_Sheet.Position;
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
            m_Workbook.Save();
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

        private readonly int m_iCount;

        internal Range(IXLRange range)
        {
            m_Range = range;
        }

        /// <summary>Rows and Columns: the whole sheet, counted in rows or in columns.</summary>
        internal Range(IXLRange range, int count)
        {
            m_Range = range;
            m_iCount = count;
        }

        internal IXLRange XLRange
        {
            get { return m_Range; }
        }

        public int Count
        {
            get { return m_iCount > 0 ? m_iCount : m_Range.RowCount() * m_Range.ColumnCount(); }
        }

        /// <summary>The value of the first cell ("" when it is empty).</summary>
        public object Value2
        {
            get { return m_Range.FirstCell().Value; }
            set { m_Range.FirstCell().Value = value; }
        }

        /// <summary>Adds a note with this text to the first cell (kept in the saved .xlsx).</summary>
        public object AddComment(object Text)
        {
            return m_Range.FirstCell().Comment.AddText(Convert.ToString(Text));
        }

        /// <summary>
        /// As Ctrl+arrow from the first cell: inside a block of filled cells, to the block's end;
        /// otherwise to the next filled cell, or to the sheet's edge.
        /// </summary>
        public Range get_End(XlDirection Direction)
        {
            IXLCell cell = m_Range.FirstCell();
            bool left = Direction == XlDirection.xlToLeft;
            int row = cell.Address.RowNumber;
            int column = cell.Address.ColumnNumber;
            HashSet<int> filled = new HashSet<int>((left ? (IEnumerable<IXLCell>)cell.WorksheetRow().CellsUsed() : cell.WorksheetColumn().CellsUsed())
                .Where(c => Convert.ToString(c.Value) != String.Empty)
                .Select(c => left ? c.Address.ColumnNumber : c.Address.RowNumber));
            int at = left ? column : row;
            if (filled.Contains(at) && filled.Contains(at - 1))
            {
                while (filled.Contains(at - 1))
                {
                    at--;
                }
            }
            else
            {
                at = filled.Where(i => i < at).DefaultIfEmpty(1).Max();
            }
            return new Range((left ? cell.Worksheet.Cell(row, at) : cell.Worksheet.Cell(at, column)).AsRange());
        }

        /// <summary>The first cell's address: "R2C3" in R1C1 style, "$C$2" otherwise.</summary>
        public string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle,
            object External, object RelativeTo)
        {
            IXLAddress address = m_Range.FirstCell().Address;
            return ReferenceStyle == XlReferenceStyle.xlR1C1
                ? "R" + address.RowNumber + "C" + address.ColumnNumber
                : address.ToStringFixed();
        }

        /// <summary>Makes the first cell the active cell of its sheet.</summary>
        public object Activate()
        {
            m_Range.FirstCell().SetActive();
            return true;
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
                IXLCell cell = m_Range.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex));
                cell.Value = value;
                // Like Excel, a text read as a date is shown in the short date format.
                if (cell.DataType == XLDataType.DateTime && cell.Style.NumberFormat.NumberFormatId == 0)
                {
                    cell.Style.NumberFormat.NumberFormatId = 14;
                }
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

    /// <summary>A plain PDF of text lines (Courier 9 pt, A4, 70 lines a page), for ExportAsFixedFormat.</summary>
    internal static class PdfText
    {
        internal static void Write(string path, List<string> lines)
        {
            const int perPage = 70;
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + String.Join(" ", Enumerable.Range(0, pages).Select(i => (4 + 2 * i) + " 0 R"))
                + "] /Count " + pages + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder text = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                foreach (string line in lines.Skip(p * perPage).Take(perPage))
                {
                    text.Append("(").Append(Escape(line)).Append(") Tj T*\n");
                }
                text.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents "
                    + (5 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
            }
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n")
                .Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes(pdf.ToString()));
        }

        /// <summary>Characters outside printable ASCII become '?'.</summary>
        private static string Escape(string line)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in line)
            {
                if (ch == '(' || ch == ')' || ch == '\\')
                {
                    sb.Append('\\');
                }
                sb.Append(ch >= ' ' && ch < 127 ? ch : '?');
            }
            return sb.ToString();
        }
    }
}
