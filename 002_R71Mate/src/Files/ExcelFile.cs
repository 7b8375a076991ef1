/*
 * Writes a DataTable into a named worksheet through Excel COM interop, starting at a given cell,
 * and then formats and saves the sheet. The header row goes first, and known sheet names get hint
 * comments on chosen header cells. The data rows follow directly beneath the header. The filled
 * block is then centered, bordered and auto-fitted, and the sheet is saved to m_strFilePath with
 * alerts turned off. Every cell access goes through GetSheet(ws), so the sheet name chooses both
 * the target sheet and which header hints are added.
 */
using System;

using R71Mate.UserMessages;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace R71Mate.Files
{
    public partial class ExcelFile
    {
        /// <summary>
        /// startX is the row and startY the column, because Cells takes row first. With startX=2,
        /// startY=3 and a table of 3 columns and 2 rows, headers fill C2:E2 and data fills C3:E4.
        /// </summary>
        public static void Write(System.Data.DataTable dt, string ws, int startX, int startY)
        {
            try
            {
                // This is the offset of the last column, not the column count, so adding it to
                // startY gives the last column index used in the formatting range.
                int fieldCount = dt.Columns.Count - 1;
                int rowCount = dt.Rows.Count;

                //Add table's field names and comments
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    GetSheet(ws).Cells[startX, j + startY] = dt.Columns[j].ColumnName;

                    // Hints go only on header cells, and column 0 never gets one. An unlisted
                    // sheet name gets headers without hints. In the I00206 and I00210 sheets,
                    // column 2 is skipped.
                    if (ws.Equals(UserMessage.I00202))
                    {
                        if (j == 1) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 2) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 3) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                    }
                    else if (ws.Equals(UserMessage.I00203))
                    {
                        if (j == 1) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 2) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 3) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                        else if (j == 4) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                    }
                    else if (ws.Equals(UserMessage.I00204))
                    {
                        if (j == 1) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 2) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 3) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                        else if (j == 4) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g or PCS");
                        else if (j == 5) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g or PCS");
                        else if (j == 6) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                    }
                    else if (ws.Equals(UserMessage.I00205))
                    {
                        if (j == 1) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 2) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 3) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                        else if (j == 4) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g or PCS");
                        else if (j == 5) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: %");
                        else if (j == 6) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: %");
                        else if (j == 7) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                    }
                    else if (ws.Equals(UserMessage.I00206))
                    {
                        if (j == 1) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 3) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 4) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 5) GetSheet(ws).Cells[startX, j + startY].AddComment("Platform 1 or 2");
                        else if (j == 6) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                        else if (j == 7) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: g");
                    }
                    else if (ws.Equals(UserMessage.I00210))
                    {
                        if (j == 1) GetSheet(ws).Cells[startX, j + startY].AddComment("Max length: 30");
                        else if (j == 3) GetSheet(ws).Cells[startX, j + startY].AddComment("Refer to User Manual");
                        else if (j == 4) GetSheet(ws).Cells[startX, j + startY].AddComment("Refer to User Manual");
                        else if (j == 5) GetSheet(ws).Cells[startX, j + startY].AddComment("Unit: mm");
                        else if (j == 6) GetSheet(ws).Cells[startX, j + startY].AddComment("Refer to User Manual");
                    }
                }

                //Add table's datarow
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= dt.Columns.Count - 1; j++)
                    {
                        // The +1 moves each data row below the header, so table row i lands on
                        // sheet row startX+1+i. The cell value is assigned as the raw object from
                        // the DataRow.
                        GetSheet(ws).Cells[(int)(i + startX + 1), (int)(j + startY)] = dt.Rows[i][j];
                    }
                }

                // The range spans from the header corner to the last data cell. With startX=2,
                // startY=3, 2 rows and fieldCount 2, that gives rows 2 to 4 and columns 3 to 5. An
                // empty table leaves only the header row in the range.
                Microsoft.Office.Interop.Excel.Range excelCells = GetSheet(ws).Range[GetSheet(ws).Cells[startX, startY], GetSheet(ws).Cells[startX + rowCount, startY + fieldCount]];
                excelCells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                excelCells.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                excelCells.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // AutoFit runs after the values are written, so the column widths fit both the
                // headers and the data.
                excelCells.EntireColumn.AutoFit();

                // Alerts are turned off first, so SaveAs overwrites an existing file at
                // m_strFilePath without Excel prompting the user.
                excel.DisplayAlerts = false;
                ((Microsoft.Office.Interop.Excel._Worksheet)GetSheet(ws)).SaveAs(m_strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            }
            catch (System.Runtime.InteropServices.COMException err)
            {
                // Only this HRESULT text is turned into the read-only message; any other
                // COMException goes on to the caller as it is.
                if (err.Message.Equals("Exception from HRESULT: 0x800A03EC"))
                {
                    // The new message includes the file path, so the user can see which file could
                    // not be written.
                    throw new System.Runtime.InteropServices.COMException("This file is read-only.\n(" + m_strFilePath + ")");
                }
                throw;
            }
            catch (System.Exception err)
            {
                throw err;
            }
        }
    }
}
