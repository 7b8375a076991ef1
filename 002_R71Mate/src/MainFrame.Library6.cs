/*
 * Runs the library-6 screen, where each of SieveNum1 sieve sets has SieveNum2 positions, and each
 * position has a unit, a size, a value in mm and an FM flag. The first grid lists the sets and
 * keeps each set's positions as a List<LibraryVO> in its hidden cell 2. The second grid edits the
 * positions of one set, and m_iLastSieveId records which first-grid row they came from. Before a
 * new set is loaded with LibraryList2P6Screen2, the grid is written back to that row through
 * P6Screen2LibraryList2. Cell edits normalize input, resolve sizes against Constant.sieveTab and
 * keep position numbers and mm values unique. The buttons move the whole list between the screen,
 * .libx or .xlsx files, and Balance or TcpBalance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlneBex.Files;
using R71Mate.Constants;
using R71Mate.Entities;
using R71Mate.Files;
using R71Mate.UserMessages;
using R71Mate.Utils;

namespace R71Mate
{
    public partial class MainFrame
    {
        #region Event

        /// <summary>
        /// Handles a finished edit in dgv_L6_Library2, whose columns, as LibraryList2P6Screen2
        /// fills them, are: 0 position, 1 unit, 2 size, 3 display text, 4 value in mm, 5 FM, 6
        /// padded key, 7 index in Constant.sieveTab. The e.ColumnIndex + n offsets below address
        /// these columns from the edited one: from column 1, +3 is the mm column; from column 2, +2
        /// is. Each case works out the dependent cells from the edited cell. The code after the
        /// switch applies the FM rules and writes the normalized value back into the edited cell.
        /// </summary>
        private void Library6CellEndEdit2(object sender, DataGridViewCellEventArgs e)
        {
            var dg = (DataGridView)sender;
            // Convert.ToString returns an empty string for a null cell value, so the Trim and
            // IndexOf calls further on never receive null.
            var dgValue = Convert.ToString(dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            decimal dmValue = 0;
            long lgPos = 0;
            if (string.IsNullOrEmpty(dgValue))
            {
                dmValue = 0;
            }
            switch (e.ColumnIndex)
            {
                #region
                // Position column: the number is clamped into 1..SieveNum2 and kept unique within
                // the set by swapping with the row that already holds it.
                case 0:
                    try
                    {
                        // Text that is not a number throws and falls back to 1 in the catch. A
                        // typed 0 becomes 1, and anything above SieveNum2 becomes SieveNum2.
                        lgPos = Convert.ToInt64(dgValue);
                        if (lgPos < 1)
                        {
                            lgPos = 1;
                        }
                        if (lgPos > Constant.LibraryNum.SieveNum2)
                        {
                            lgPos = Constant.LibraryNum.SieveNum2;
                        }
                    }
                    catch
                    {
                        lgPos = 1;
                    }
                    // Padding to two digits makes the text sort of column 0 follow numeric order
                    // for one- and two-digit numbers, so "03" sorts before "10".
                    dgValue = Convert.ToString(lgPos).PadLeft(2, '0');

                    // m_dbLastNo2 holds the number the cell had before editing (see
                    // Library6CellBeginEdit2). If another row already has the new number, that row
                    // takes the old number, so the numbers stay unique. For example, if row A
                    // changes from 03 to 05 while row B holds 05, then B becomes 03. Only the
                    // first matching row is changed.
                    if (lgPos != m_dbLastNo2)
                    {
                        new LibraryVO();
                        DataGridViewRow dgRow = null;
                        for (var loop = 0; loop < dgv_L6_Library2.Rows.Count; loop++)
                        {
                            dgRow = dgv_L6_Library2.Rows[loop];
                            if (loop != e.RowIndex)
                            {
                                if (lgPos == Convert.ToInt64(dgRow.Cells[0].Value))
                                {
                                    dgRow.Cells[0].Value = Convert.ToString(m_dbLastNo2).PadLeft(2, '0');
                                    break;
                                }
                            }
                        }
                    }
                    break;
                #endregion
                // Unit column: the size already in column 2 is resolved again under the new unit.
                // When the size cell is blank, none of this runs, and only the rules after the
                // switch apply.
                case 1:
                    #region
                    {
                        dgValue = Convert.ToString(dgValue);
                        var strDisplay = Convert.ToString(dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value);
                        if (!string.IsNullOrEmpty(strDisplay.Trim()))
                        {
                            // The codes 0 to 4 follow the order of the units arrays used elsewhere
                            // in this class and are compared with (int)sieveTab.Unit. Any unit
                            // text not listed stays at 0.
                            var intUnit = 0;
                            switch (dgValue)
                            {
                                case "": intUnit = 0; break;
                                case "mm": intUnit = 1; break;
                                case "inch": intUnit = 2; break;
                                case "#": intUnit = 3; break;
                                case "cm": intUnit = 4; break;
                            }
                            var strNewDisplay = string.Empty;
                            // -1 means no valid size has been found yet. Every path that fails to
                            // resolve the size leaves it at -1, and the check after these branches
                            // then shows warning H02039.
                            var dmNewValueInMM = -1M;
                            var lgSieveId = -1;
                            // A size without '/' is treated as a number; a size with '/' is looked
                            // up as a fraction, as text, in Constant.sieveTab.
                            if (strDisplay.IndexOf('/') == -1)
                            {
                                // A size of zero stands for the pan. It gets the display "Pan", 0
                                // mm and table index 0, whatever the unit is.
                                if (Convert.ToDecimal(strDisplay) == 0)
                                {
                                    strNewDisplay = "Pan";
                                    dmNewValueInMM = 0;
                                    lgSieveId = 0;
                                }
                                else
                                {
                                    // For mm the number is taken as typed. For cm it is multiplied
                                    // by ten, so 2.5 cm gives 25 mm. In both cases the display is
                                    // the formatted number followed by the unit text, and the
                                    // table index stays -1.
                                    if (dgValue == "mm")
                                    {
                                        strNewDisplay = Calculate.FormatData(Convert.ToDecimal(strDisplay), m_iAccuracy) + dgValue;
                                        dmNewValueInMM = Convert.ToDecimal(strDisplay);
                                    }
                                    else if (dgValue == "cm")
                                    {
                                        strNewDisplay = Calculate.FormatData(Convert.ToDecimal(strDisplay), m_iAccuracy) + dgValue;
                                        dmNewValueInMM = Convert.ToDecimal(strDisplay) * 10;
                                    }
                                    else
                                    {
                                        // For inch, # or no unit, the value must equal, as a
                                        // number, a table entry of the same unit whose Value has
                                        // no '/'. Spaces are removed first, and the first match
                                        // supplies the display, the mm value and the table index.
                                        // If nothing matches, the value stays -1 and the warning
                                        // follows.
                                        for (var loop = 0; loop < Constant.sieveTab.Count(); loop++)
                                        {
                                            var sieveTab = Constant.sieveTab[loop];
                                            if (sieveTab.Value.IndexOf("/") == -1)
                                            {
                                                if ((int)sieveTab.Unit == intUnit)
                                                {
                                                    if (Convert.ToDecimal(sieveTab.Value) == Convert.ToDecimal(strDisplay.Replace(" ", "")))
                                                    {
                                                        strNewDisplay = sieveTab.Display;
                                                        dmNewValueInMM = sieveTab.ValueInMM;
                                                        lgSieveId = loop;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Fractions are accepted only for units looked up in the table.
                                // With no unit, mm or cm, the value stays -1 and the entry is
                                // rejected.
                                if (dgValue == "")
                                {
                                    dmNewValueInMM = -1;
                                }
                                else if (dgValue == "mm")
                                {
                                    dmNewValueInMM = -1;
                                }
                                else if (dgValue == "cm")
                                {
                                    dmNewValueInMM = -1;
                                }
                                else
                                {
                                    // The comparison is by text after spaces are removed, so a
                                    // typed "1 / 2" is compared as "1/2" and matches only an entry
                                    // whose Value is exactly that string.
                                    for (var loop = 0; loop < Constant.sieveTab.Count(); loop++)
                                    {
                                        var sieveTab = Constant.sieveTab[loop];
                                        if ((int)sieveTab.Unit == intUnit)
                                        {
                                            if (Convert.ToString(sieveTab.Value) == Convert.ToString(strDisplay.Replace(" ", "")))
                                            {
                                                // The size text is replaced by the table's display
                                                // with quotes and '#' removed, and that form is
                                                // written to the size column when the entry is
                                                // accepted.
                                                strDisplay = sieveTab.Display.Replace("\"", "").Replace("#", "");
                                                strNewDisplay = sieveTab.Display;
                                                dmNewValueInMM = sieveTab.ValueInMM;
                                                lgSieveId = loop;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // Scans the mm column of every other row, skipping blank ones. The
                            // loop runs to the end only when no other row has the same mm value,
                            // so the loop counter equals the row count exactly when the new size
                            // is unique. For example, if another row already holds 25, then 2.5 cm
                            // (25 mm) is rejected.
                            if (dmNewValueInMM != -1)
                            {
                                var loop = 0;
                                for (loop = 0; loop < dg.Rows.Count; loop++)
                                {
                                    var intRow = Convert.ToInt32(e.RowIndex);
                                    var strVInMM = Convert.ToString(dg.Rows[loop].Cells[e.ColumnIndex + 3].Value);
                                    var dmVInMM = 0M;
                                    if (intRow != loop)
                                    {
                                        if (!string.IsNullOrEmpty(strVInMM))
                                        {
                                            dmVInMM = Convert.ToDecimal(strVInMM);
                                            if (dmVInMM == dmNewValueInMM)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (loop == dgv_L6_Library2.Rows.Count)
                                {
                                    // When accepted, the size, display, mm value, key and table
                                    // index are written; FM is set after the switch. The key is
                                    // the formatted mm value padded with '0' to nine characters:
                                    // if FormatData gives "25.00", the key is "000025.00". Such
                                    // keys compare as text in numeric order when they have the
                                    // same number of decimals, and blank rows, keyed "999999999",
                                    // come after all of them.
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = strDisplay;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = strNewDisplay;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 3].Value = Calculate.FormatData(Convert.ToDecimal(dmNewValueInMM), m_iAccuracy);
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 5].Value = (Calculate.FormatData(Convert.ToDecimal(dmNewValueInMM), m_iAccuracy)).PadLeft(9, '0');
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 6].Value = lgSieveId;
                                }
                                else
                                {
                                    // The warning shows the mm value of the row that already holds
                                    // this size. The dependent cells are cleared and the table
                                    // index set to "-1". The unit stays, because dgValue is
                                    // written back into it at the end.
                                    MessageBox.Show(string.Format(UserMessage.H02037, dg.Rows[loop].Cells[e.ColumnIndex + 3].Value), UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 3].Value = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 4].Value = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 5].Value = string.Empty.PadLeft(9, '9');
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 6].Value = "-1";
                                }
                            }
                            else
                            {
                                // No valid size was found. The size text in column 2 is kept so it
                                // can be corrected, while the display, mm, FM, key and index are
                                // reset to the blank state.
                                MessageBox.Show(UserMessage.H02039, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = string.Empty;
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 3].Value = string.Empty;
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 4].Value = string.Empty;
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 5].Value = string.Empty.PadLeft(9, '9');
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 6].Value = "-1";
                            }
                        }
                    }
                    break;
                #endregion
                // Size column: the typed size is resolved under the unit in column 1, with the
                // same rules as the unit case. The offsets shift by one because the edited column
                // is now 2.
                case 2:
                    #region
                    {
                        dgValue = Convert.ToString(dgValue);
                        var strUnit = Convert.ToString(dg.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value);
                        // Blanking the size also clears the unit and every dependent cell.
                        // P6Screen2LibraryList2 then treats the row as an empty position, because
                        // its mm cell is empty.
                        if (string.IsNullOrEmpty(dgValue.Trim()))
                        {
                            dg.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = string.Empty;
                            dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = string.Empty;
                            dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = string.Empty;
                            dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 3].Value = string.Empty;
                            dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 4].Value = string.Empty.PadLeft(9, '9');
                            dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 5].Value = "-1";
                        }
                        else
                        {
                            var intUnit = 0;
                            switch (strUnit)
                            {
                                case "": intUnit = 0; break;
                                case "mm": intUnit = 1; break;
                                case "inch": intUnit = 2; break;
                                case "#": intUnit = 3; break;
                                case "cm": intUnit = 4; break;
                            }
                            var strNewDisplay = string.Empty;
                            var dmNewValueInMM = -1M;
                            var lgSieveId = -1;
                            if (dgValue.IndexOf('/') == -1)
                            {
                                // A negative or unreadable number becomes 0, so it resolves to
                                // "Pan". dgValue is replaced by the parsed decimal's text, so "-3"
                                // is written back as "0".
                                try
                                {
                                    dmValue = Convert.ToDecimal(dgValue);
                                    if (dmValue < 0)
                                    {
                                        dmValue = 0;
                                    }
                                }
                                catch
                                {
                                    dmValue = 0;
                                }
                                dgValue = Convert.ToString(dmValue);
                                if (dmValue == 0)
                                {
                                    strNewDisplay = "Pan";
                                    dmNewValueInMM = 0;
                                    lgSieveId = 0;
                                }
                                else
                                {
                                    // For mm and cm the display takes the unit text straight from
                                    // column 1. The cm value is multiplied by ten, as in the unit
                                    // case.
                                    if (strUnit == "mm")
                                    {
                                        strNewDisplay = Calculate.FormatData(Convert.ToDecimal(dgValue), m_iAccuracy) + dg.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value;
                                        dmNewValueInMM = Convert.ToDecimal(dgValue);
                                    }
                                    else if (strUnit == "cm")
                                    {
                                        strNewDisplay = Calculate.FormatData(Convert.ToDecimal(dgValue), m_iAccuracy) + dg.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value;
                                        dmNewValueInMM = Convert.ToDecimal(dgValue) * 10;
                                    }
                                    else
                                    {
                                        // For the table units, a non-fraction size must match a
                                        // same-unit entry as a number. The first match wins, and a
                                        // miss leaves -1.
                                        for (var loop = 0; loop < Constant.sieveTab.Count(); loop++)
                                        {
                                            var sieveTab = Constant.sieveTab[loop];
                                            if (sieveTab.Value.IndexOf("/") == -1)
                                            {
                                                if ((int)sieveTab.Unit == intUnit)
                                                {
                                                    if (Convert.ToDecimal(sieveTab.Value) == Convert.ToDecimal(dgValue.Replace(" ", "")))
                                                    {
                                                        strNewDisplay = sieveTab.Display;
                                                        dmNewValueInMM = sieveTab.ValueInMM;
                                                        lgSieveId = loop;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // As in the unit case, a fraction with no unit, mm or cm cannot be
                                // resolved and is rejected.
                                if (strUnit == "")
                                {
                                    dmNewValueInMM = -1;
                                }
                                else if (strUnit == "mm")
                                {
                                    dmNewValueInMM = -1;
                                }
                                else if (strUnit == "cm")
                                {
                                    dmNewValueInMM = -1;
                                }
                                else
                                {
                                    // Fractions are matched as text with spaces removed. Unlike
                                    // the unit case, the typed size text is left as entered rather
                                    // than replaced by the table form.
                                    for (var loop = 0; loop < Constant.sieveTab.Count(); loop++)
                                    {
                                        var sieveTab = Constant.sieveTab[loop];
                                        if ((int)sieveTab.Unit == intUnit)
                                        {
                                            if (Convert.ToString(sieveTab.Value) == Convert.ToString(dgValue).Replace(" ", ""))
                                            {
                                                strNewDisplay = sieveTab.Display;
                                                dmNewValueInMM = sieveTab.ValueInMM;
                                                lgSieveId = loop;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // Uniqueness check against the mm column, which is column 4
                            // (e.ColumnIndex + 2), of every other row.
                            if (dmNewValueInMM != -1)
                            {
                                var loop = 0;
                                for (loop = 0; loop < dg.Rows.Count; loop++)
                                {
                                    var intRow = Convert.ToInt32(e.RowIndex);
                                    var strVInMM = Convert.ToString(dg.Rows[loop].Cells[e.ColumnIndex + 2].Value);
                                    var dmVInMM = 0M;
                                    if (intRow != loop)
                                    {
                                        if (!string.IsNullOrEmpty(strVInMM))
                                        {
                                            dmVInMM = Convert.ToDecimal(strVInMM);
                                            if (dmVInMM == dmNewValueInMM)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (loop == dg.Rows.Count)
                                {
                                    // Writes the display, mm value, nine-character key and table
                                    // index; the FM default is applied after the switch.
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = strNewDisplay;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = Calculate.FormatData(Convert.ToDecimal(dmNewValueInMM), m_iAccuracy);
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 4].Value = (Calculate.FormatData(Convert.ToDecimal(dmNewValueInMM), m_iAccuracy)).PadLeft(9, '0');
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 5].Value = lgSieveId;
                                }
                                else
                                {
                                    // On a duplicate, the unit is cleared too, and dgValue is
                                    // emptied so the size cell is blanked by the final write-back.
                                    // The row ends up as an empty position.
                                    MessageBox.Show(string.Format(UserMessage.H02037, dg.Rows[loop].Cells[e.ColumnIndex + 2].Value), UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = string.Empty;
                                    dgValue = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 3].Value = string.Empty;
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 4].Value = string.Empty.PadLeft(9, '9');
                                    dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 5].Value = "-1";
                                }
                            }
                            else
                            {
                                // No valid size was found: the unit and the typed size stay, and
                                // the dependent cells are reset to the blank state.
                                MessageBox.Show(UserMessage.H02039, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = string.Empty;
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = string.Empty;
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 3].Value = string.Empty;
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 4].Value = string.Empty.PadLeft(9, '9');
                                dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 5].Value = "-1";
                            }
                        }
                    }
                    break;
                #endregion
                // Columns 3 and 4 have no handling of their own; the FM rules below still run for
                // them.
                case 3:

                    break;
                case 4:

                    break;
            }
            // A position with an mm value and a blank FM cell defaults to "On". Rejected entries
            // blank the FM cell, so the next valid size turns it on again. This runs for edits in
            // any column, so clearing FM on a row that has an mm value puts "On" back.
            if (string.IsNullOrEmpty(Convert.ToString(dg.Rows[e.RowIndex].Cells["col_L6_FM"].Value)))
            {
                if (!string.IsNullOrEmpty(Convert.ToString(dg.Rows[e.RowIndex].Cells["col_L6_ValueInMM"].Value)))
                {
                    dg.Rows[e.RowIndex].Cells["col_L6_FM"].Value = "On";
                }
            }
            // The pan is always "Off". This check comes after the default, so a pan row that was
            // just set to "On" ends up "Off".
            if (Convert.ToString(dg.Rows[e.RowIndex].Cells["col_L6_DisplayValue"].Value).Equals("Pan"))
            {
                dg.Rows[e.RowIndex].Cells["col_L6_FM"].Value = "Off";
            }
            // Writes the normalized text back into the edited cell, for example "05" for a typed 5
            // in column 0, or "0" for a negative size.
            dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgValue;
        }

        /// <summary>
        /// The grid reuses one TextBox as its editing control. Removing the handler before adding
        /// it keeps a single KeyPress subscription however often column 2 is edited.
        /// m_iEditRowIndex records the row so that tx_KeyPress can read its unit.
        /// </summary>
        private void dgv_L6_Library2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var dg = (DataGridView)sender;
            if (dg.CurrentCell.ColumnIndex == 2)
            {
                var txt = e.Control as TextBox;
                txt.KeyPress -= new KeyPressEventHandler(tx_KeyPress);
                txt.KeyPress += new KeyPressEventHandler(tx_KeyPress);
                m_iEditRowIndex = dg.CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// Filters keys typed into the size editor, and setting e.Handled drops the key. Rows with
        /// unit "inch" or "#" may type digits, '/', '.', backspace (8) and space (32), so fractions
        /// such as "1 1/2" can be entered. All other rows may type only digits, '.' and backspace.
        /// </summary>
        private void tx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_iEditRowIndex != -1)
            {
                // The static Equals compares the unit cell's value with the string, so this is
                // true only when the cell holds exactly "inch" or "#".
                if (Equals("inch", dgv_L6_Library2.Rows[m_iEditRowIndex].Cells[1].Value)
                    || Equals("#", dgv_L6_Library2.Rows[m_iEditRowIndex].Cells[1].Value)
                   )
                {
                    if (!char.IsNumber(e.KeyChar)
                     && e.KeyChar != '/'
                     && e.KeyChar != '.'
                     && e.KeyChar != 8
                     && e.KeyChar != 32
                    )
                    {
                        e.Handled = true;
                    }
                    return;
                }
            }
            // Without a table unit, '/' and space are refused because such sizes are parsed as
            // plain numbers.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switches the set shown in the second grid. Before anything else, the positions currently
        /// shown are written back into the hidden cell of the row recorded in m_iLastSieveId, so
        /// edits are not lost.
        /// </summary>
        private void Library6CellClick1(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the header of column 0 sorts the sets by number, descending. Sorting moves
            // rows, so m_iLastSieveId is set to e.RowIndex, which is -1 here. The next click then
            // does not write the second grid into a row that may now hold another set.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                if (m_iLastSieveId >= 0)
                {
                    dgv_L6_Library1.Rows[m_iLastSieveId].Cells[2].Value = P6Screen2LibraryList2();
                }
                dgv_L6_Library1.Sort(dgv_L6_Library1.Columns[0], ListSortDirection.Descending);
                m_iLastSieveId = e.RowIndex;
            }
            // A row click writes the second grid back into the previous row, loads the clicked
            // set's positions and records the clicked row. Clicking the same row again saves it
            // and reloads it.
            if (e.RowIndex >= 0)
            {
                if (m_iLastSieveId >= 0)
                {
                    dgv_L6_Library1.Rows[m_iLastSieveId].Cells[2].Value = P6Screen2LibraryList2();
                }
                var libraryVOList = (List<LibraryVO>)dgv_L6_Library1.Rows[e.RowIndex].Cells[2].Value;
                LibraryList2P6Screen2(libraryVOList);
                m_iLastSieveId = e.RowIndex;
            }
        }

        /// <summary>
        /// A right-click on a set row first switches the second grid to that set in the same way as
        /// a click, unless it is already shown. It then opens the shared context menu on that row.
        /// </summary>
        private void Library6CellMouseDown1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex >= 0 && m_iLastSieveId != e.RowIndex)
                    {
                        if (m_iLastSieveId >= 0)
                        {
                            dgv_L6_Library1.Rows[m_iLastSieveId].Cells[2].Value = P6Screen2LibraryList2();
                        }
                        var libraryVOList = (List<LibraryVO>)dgv_L6_Library1.Rows[e.RowIndex].Cells[2].Value;
                        LibraryList2P6Screen2(libraryVOList);
                        m_iLastSieveId = e.RowIndex;
                    }
                    // m_iCurrentLibraryID is 7 here and 8 in Library6CellMouseDown2, which tells
                    // the two grids apart, since both open cms_Library. m_iCurrentLibraryRow keeps
                    // the clicked row. tsmi_Clear is relabelled for this grid.
                    m_iCurrentLibraryID = 7;
                    m_iCurrentLibraryRow = e.RowIndex;
                    dgv_L6_Library1.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                    tsmi_Clear.Text = UserMessage.E03001;
                    // Control.MousePosition is in screen coordinates, so the menu opens at the
                    // pointer.
                    cms_Library.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// Clicking the header of column 0 in the position grid sorts it by column 5, descending.
        /// </summary>
        private void Library6CellClick2(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                dgv_L6_Library2.Sort(dgv_L6_Library2.Columns[5], ListSortDirection.Descending);
            }
        }

        /// <summary>
        /// A right-click on a position row records 8 and the row for the shared context menu,
        /// selects the clicked cell and relabels tsmi_Clear before showing the menu at the pointer.
        /// </summary>
        private void Library6CellMouseDown2(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    m_iCurrentLibraryID = 8;
                    m_iCurrentLibraryRow = e.RowIndex;
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                    tsmi_Clear.Text = UserMessage.E03002;
                    cms_Library.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// Imports a library file: LibraryFile or ExcelFile loads it, LibraryImportFrame lets the
        /// user review it, and the result rebuilds the screen when that dialog returns OK.
        /// </summary>
        private void btn_L6_Import_Click(object sender, EventArgs e)
        {
            // With m_iLastSieveId at -1, the positions now in the second grid are not written back
            // into any set row by the next set click. On a successful import LibraryList2P6Screen
            // sets it to 0 again.
            dgv_L6_Library1.Rows[0].Cells[0].Selected = true;
            m_iLastSieveId = -1;
            try
            {
                // The dialog starts in the folder of the last file path, used only when that path
                // contains a backslash, so FileInfo can give a directory.
                var dlg = new OpenFileDialog();
                var strFile = txt_L6_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(strFile))
                {
                    if (strFile.Contains(@"\"))
                    {
                        var fi = new FileInfo(strFile);
                        dlg.InitialDirectory = fi.DirectoryName;
                    }
                }
                dlg.Title = UserMessage.B02002;
                // FilterIndex is 1-based: 1 selects the .libx entry and 2 the .xlsx entry, and the
                // branch below reads the file accordingly.
                dlg.Filter = UserMessage.B02003 + "(*.libx)|*.libx|" + UserMessage.B02004 + "(*.xlsx)|*.xlsx";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L6_LibraryFile.Text = dlg.FileName;
                    strFile = txt_L6_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strFile, UserMessage.H01005, UserMessage.H01006);

                    // The file is checked against the extension of the chosen filter, then loaded
                    // through LibraryFile or ExcelFile. LibraryImportFrame is given the same
                    // filter index along with 6 and m_dCapacity.
                    if (dlg.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(strFile, ".libx");
                        LibraryFile.Initialize(strFile);
                        LibraryFile.GetData(6);
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(strFile, ".xlsx");
                        ExcelFile.Initialize(strFile, this);
                        ExcelFile.GetData(6);
                    }
                    // The path is saved to the ini file before the review dialog, so it is kept
                    // even if that dialog is cancelled.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);
                    var frmLibraryImport = new LibraryImportFrame(6, m_dCapacity, dlg.FilterIndex);
                    if (frmLibraryImport.ShowDialog(this) == DialogResult.OK)
                    {
                        // Only an OK from the review dialog replaces both grids with the imported
                        // list and returns the Import and Read buttons to the default system
                        // color.
                        LibraryList2P6Screen(frmLibraryImport.LibraryList);
                        btn_L6_Import.BackColor = System.Drawing.SystemColors.Control;
                        btn_L6_Read.BackColor = System.Drawing.SystemColors.Control;
                        btn_L6_Import.UseVisualStyleBackColor = true;
                        btn_L6_Read.UseVisualStyleBackColor = true;
                    }
                }
            }
            catch (UserException ex)
            {
                // A UserException and any other exception are logged and shown as an error. A
                // ReturnException ends the action without a message.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the whole library, with the shown set refreshed from the second grid, to a .libx
        /// file or to an .xlsx sheet after CheckLibrary6 has run on it.
        /// </summary>
        private void btn_L6_Export_Click(object sender, EventArgs e)
        {
            try
            {
                var dlg = new SaveFileDialog();
                var strFile = txt_L6_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(strFile))
                {
                    if (strFile.Contains(@"\"))
                    {
                        var fi = new FileInfo(strFile);
                        dlg.InitialDirectory = fi.DirectoryName;
                    }
                }
                dlg.Title = UserMessage.B02002;
                dlg.Filter = UserMessage.B02003 + "(*.libx)|*.libx|" + UserMessage.B02004 + "(*.xlsx)|*.xlsx";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L6_LibraryFile.Text = dlg.FileName;
                    strFile = txt_L6_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strFile, UserMessage.H01005, UserMessage.H01006);

                    if (dlg.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(strFile, ".libx");
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(strFile, ".xlsx");
                    }
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);

                    // LibraryFile.Initialize runs for both formats, before the branch on the
                    // filter.
                    LibraryFile.Initialize(strFile);
                    // P6Screen2LibraryList copies the selected set's positions from the second
                    // grid into its row before collecting every set. CheckLibrary6 runs before
                    // anything is written.
                    var LibraryVOList = P6Screen2LibraryList(6);
                    CheckLibrary6(LibraryVOList);
                    if (dlg.FilterIndex == 1)
                    {
                        LibraryFile.SetData(LibraryVOList, 8);
                    }
                    else
                    {
                        // For Excel, the file is opened, a table holding only the positions in use
                        // is written under the name UserMessage.I00210, and the file is closed
                        // again.
                        ExcelFile.Initialize(strFile, this);
                        ExcelFile.OpenFile();
                        ExcelFile.Write(P6Screen2DataTable(LibraryVOList), UserMessage.I00210, 1, 1);
                        ExcelFile.CloseFile();
                    }
                    btn_L6_Import.BackColor = System.Drawing.SystemColors.Control;
                    btn_L6_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L6_Import.UseVisualStyleBackColor = true;
                    btn_L6_Read.UseVisualStyleBackColor = true;
                    // The Import and Read buttons go back to the default color and a confirmation
                    // message is shown.
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the library from the balance. It queries the model and serial number, then passes
        /// the library read command list to Balance or TcpBalance and unlocks it there.
        /// </summary>
        private void btn_L6_Read_Click(object sender, EventArgs e)
        {
            dgv_L6_Library1.Rows[0].Cells[0].Selected = true;
            m_iLastSieveId = -1;
            try
            {
                // OpenConnection runs first. R71MenuUtil supplies the commands for library 6,
                // which are handed to the connection below.
                OpenConnection();
                var strModel = string.Empty;
                var libraryVOListSearch = new List<LibraryVO>();
                var libraryVOListSieve = string.Empty;
                var strSerialNumber = string.Empty;

                var commandList = new List<string>();

                commandList = R71MenuUtil.GetLibraryReadCommandList(6);

                // ConnectType 1 and 2 use Balance, and 3 uses TcpBalance; any other value does
                // nothing after OpenConnection.
                switch (Entities.Connection.ConnectType)
                {
                    case 1:
                    case 2:
                        CheckUtil.IsBalanceConnect();
                        // Lock runs before the first command. This method calls Unlock only in its
                        // UserException and general catch blocks, so a successful start leaves the
                        // screen locked, and a ReturnException does not unlock it.
                        Lock();
                        // Each reply is read from RxData after SentCommand. The model and serial
                        // number are shown before the serial check, so they stay visible even when
                        // that check stops the read.
                        Balance.SentCommand("XP0301");
                        strModel = Balance.RxData;
                        txt_L6_ModelNumber.Text = strModel;
                        Balance.SentCommand("XP0304");
                        strSerialNumber = Balance.RxData;
                        txt_L6_SerialNumber.Text = strSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(strSerialNumber);
                        GetCapacity();
                        // The connection is initialized with this form, then the command list
                        // type, the list and the read type are set. UnlockBalance comes last,
                        // after those settings.
                        Balance.Initialize(this);
                        Balance.CommandListType = 1;
                        Balance.CommandList = commandList;
                        Balance.ReadType = 10;
                        Balance.UnlockBalance();
                        break;
                    case 3:
                        // Same sequence as the serial case, through TcpBalance.
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("XP0301");
                        strModel = TcpBalance.RxData;
                        txt_L6_ModelNumber.Text = strModel;
                        TcpBalance.SentCommand("XP0304");
                        strSerialNumber = TcpBalance.RxData;
                        txt_L6_SerialNumber.Text = strSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(strSerialNumber);
                        GetCapacity();
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.CommandList = commandList;
                        TcpBalance.ReadType = 10;
                        TcpBalance.UnlockBalance();
                        break;
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// All work is done in Admin_Check_OP(7). Errors are logged and shown, and Unlock runs for
        /// them, as in the read handler.
        /// </summary>
        private void btn_L6_Write_Click(object sender, EventArgs e)
        {
            try
            {
                Admin_Check_OP(7);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Saves the sieve set number before editing, for the swap in Library6CellEndEdit1.
        /// </summary>
        private void Library6CellBeginEdit1(object sender, DataGridViewCellCancelEventArgs e)
        {
            var dg = (DataGridView)sender;
            var dgValue = Convert.ToString(dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (e.ColumnIndex == 0)
            {
                try
                {
                    // A value that is not a number is remembered as 1. m_dbLastNo is a double,
                    // which Library6CellEndEdit1 compares with the new whole number.
                    m_dbLastNo = Convert.ToDouble(dgValue);
                }
                catch
                {
                    m_dbLastNo = 1;
                }
            }
            // The value is written back as text, so a null cell becomes an empty string.
            dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgValue;
        }

        /// <summary>
        /// Set numbers are clamped to 1..SieveNum1 and kept unique by swapping, as in
        /// Library5CellEndEdit1.
        /// </summary>
        private void Library6CellEndEdit1(object sender, DataGridViewCellEventArgs e)
        {
            var dg = (DataGridView)sender;
            var dgValue = Convert.ToString(dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            long lgValue = 0;
            if (e.ColumnIndex == 0)
            {
                try
                {
                    // For example, "0" becomes 1, and text that cannot be parsed also becomes 1
                    // through the catch.
                    lgValue = Convert.ToInt64(dgValue);
                    if (lgValue < 1)
                    {
                        lgValue = 1;
                    }
                    if (lgValue > Constant.LibraryNum.SieveNum1)
                    {
                        lgValue = Constant.LibraryNum.SieveNum1;
                    }
                }
                catch
                {
                    lgValue = 1;
                }
                // Padding gives "07" for 7, which keeps column 0 in numeric order when it is
                // sorted as text.
                dgValue = Convert.ToString(lgValue).PadLeft(2, '0');
                // For example, if this row changes from 02 to 04 while another row holds 04, that
                // row becomes 02. Only the first match is changed.
                if (lgValue != m_dbLastNo)
                {
                    for (var loop = 0; loop < dgv_L6_Library1.Rows.Count; loop++)
                    {
                        if (loop != e.RowIndex && lgValue == Convert.ToInt64(dgv_L6_Library1.Rows[loop].Cells[0].Value))
                        {
                            dgv_L6_Library1.Rows[loop].Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(2, '0');
                            break;
                        }
                    }
                }
            }
            // The padded number, or the untouched text for other columns, goes back into the
            // edited cell.
            dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgValue;
        }

        /// <summary>
        /// Saves the position number before editing, for the swap in Library6CellEndEdit2.
        /// </summary>
        private void Library6CellBeginEdit2(object sender, DataGridViewCellCancelEventArgs e)
        {
            var dg = (DataGridView)sender;
            var dgValue = Convert.ToString(dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (e.ColumnIndex == 0)
            {
                try
                {
                    // A value that is not a number is remembered as 1, and the swap in
                    // Library6CellEndEdit2 then gives that number to the displaced row.
                    m_dbLastNo2 = Convert.ToDouble(dgValue);
                }
                catch
                {
                    m_dbLastNo2 = 1;
                }
            }
            dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgValue;
        }

        #endregion

        #region Screen

        /// <summary>
        /// LIBRARY LIST TO P6 SCREEN (THREAD): one row per sieve set, its SieveNum2 positions kept
        /// in the hidden cell 2; the first set is opened in the second grid.
        /// </summary>
        public void LibraryList2P6Screen(List<LibraryVO> libraryList)
        {
            // A call from a worker thread is passed to the UI thread with Invoke and ends here, so
            // the grids are touched only on their own thread.
            if (InvokeRequired)
            {
                Invoke(new LibraryList2P6ScreenDelegate(LibraryList2P6Screen), libraryList);
                return;
            }

            dgv_L6_Library1.Rows.Clear();
            // A null or empty list is replaced by SieveNum1 × SieveNum2 placeholders, numbered
            // from 1, whose positions are all marked IsSubEmpty.
            if (libraryList == null || libraryList.Count == 0)
            {
                libraryList = new List<LibraryVO>();
                for (var i = 1; i <= Constant.LibraryNum.SieveNum1; i++)
                {
                    for (var j = 1; j <= Constant.LibraryNum.SieveNum2; j++)
                    {
                        var library = new LibraryVO();
                        library.IsEmpty = false;
                        library.Id = i;
                        library.IsSubEmpty = true;
                        library.Item = j;
                        libraryList.Add(library);
                    }
                }
            }

            LibraryVO libraryTmp = null;
            var strIdName = string.Empty;
            // The list is read as flat and ordered by set, then position: entry i × SieveNum2 + j
            // is position j of set i. A list shorter than SieveNum1 × SieveNum2 entries makes this
            // indexing go out of range.
            for (var i = 0; i < Constant.LibraryNum.SieveNum1; i++)
            {
                var row = new DataGridViewRow();
                row.CreateCells(dgv_L6_Library1);
                var libraryListTmp = new List<LibraryVO>();
                for (var j = 0; j < Constant.LibraryNum.SieveNum2; j++)
                {
                    libraryTmp = libraryList[i * Constant.LibraryNum.SieveNum2 + j];
                    // The set name starts as position 0's IdName and is replaced by the IdName of
                    // each later position that is in use. Every entry is given the name current at
                    // its place, so the row shows the name carried to the last position.
                    if (j == 0)
                    {
                        strIdName = libraryTmp.IdName;
                    }
                    if (!libraryTmp.IsEmpty && !libraryTmp.IsSubEmpty)
                    {
                        strIdName = libraryTmp.IdName;
                    }
                    // The LibraryVO objects passed in are changed here, and the same objects are
                    // stored in the row's hidden cell.
                    libraryTmp.IdName = strIdName;
                    libraryListTmp.Add(libraryTmp);
                }
                // The set number shown comes from the last position read, padded to two digits.
                row.Cells[0].Value = Convert.ToString(libraryTmp.Id).PadLeft(2, '0');
                row.Cells[1].Value = libraryTmp.IdName;
                row.Cells[2].Value = libraryListTmp;
                dgv_L6_Library1.Rows.Add(row);
                // The first set built is loaded into the second grid. After the ascending sort,
                // row 0 is recorded as the set on screen.
                if (i == 0)
                {
                    LibraryList2P6Screen2(libraryListTmp);
                }
            }
            dgv_L6_Library1.Sort(dgv_L6_Library1.Columns[0], ListSortDirection.Ascending);
            m_iLastSieveId = 0;
        }

        /// <summary>
        /// LIBRARY LIST TO P6 SCREEN 2 (THREAD): one row per position, with the cells
        /// Library6CellEndEdit2 fills: unit, size, display, value in mm, FM, sort key, table index.
        /// </summary>
        public void LibraryList2P6Screen2(List<LibraryVO> libraryList)
        {
            // Fills the position grid from one set's list, on the UI thread. A null or empty list
            // shows SieveNum2 empty positions numbered from 1.
            if (InvokeRequired)
            {
                Invoke(new LibraryList2P6Screen2Delegate(LibraryList2P6Screen2), libraryList);
                return;
            }

            dgv_L6_Library2.Rows.Clear();
            if (libraryList == null || libraryList.Count == 0)
            {
                libraryList = new List<LibraryVO>();
                for (var j = 1; j <= Constant.LibraryNum.SieveNum2; j++)
                {
                    var library = new LibraryVO();
                    library.IsEmpty = false;
                    library.IsSubEmpty = true;
                    library.Item = j;
                    libraryList.Add(library);
                }
            }

            // The index into this array is the LibraryVO.Unit code, in the same order as the unit
            // switches in Library6CellEndEdit2. An out-of-range code shows as no unit.
            string[] units = { "", "mm", "inch", "#", "cm" };
            for (var i = 0; i < Constant.LibraryNum.SieveNum2; i++)
            {
                var row = new DataGridViewRow();
                row.CreateCells(dgv_L6_Library2);
                var libraryTmp = libraryList[i];
                row.Cells[0].Value = Convert.ToString(libraryTmp.Item).PadLeft(2, '0');
                if (!libraryTmp.IsSubEmpty)
                {
                    var strUnit = libraryTmp.Unit >= 0 && libraryTmp.Unit < units.Length ? units[libraryTmp.Unit] : string.Empty;
                    var strDisplay = string.Empty;
                    // The display is worked out again rather than stored: 0 mm is "Pan", mm and cm
                    // show the formatted number with the unit, and other units take the table
                    // display when IndexInTab is in range. If none of these applies, the display
                    // stays blank.
                    if (libraryTmp.ValueInMM == 0)
                    {
                        strDisplay = "Pan";
                    }
                    else if (strUnit == "mm" || strUnit == "cm")
                    {
                        strDisplay = Calculate.FormatData(Calculate.GetDoubleValue(libraryTmp.Value), m_iAccuracy) + strUnit;
                    }
                    else if (libraryTmp.IndexInTab >= 0 && libraryTmp.IndexInTab < Constant.sieveTab.Length)
                    {
                        strDisplay = Constant.sieveTab[libraryTmp.IndexInTab].Display;
                    }
                    row.Cells[1].Value = strUnit;
                    row.Cells[2].Value = libraryTmp.Value;
                    row.Cells[3].Value = strDisplay;
                    row.Cells[4].Value = Calculate.FormatData(libraryTmp.ValueInMM, m_iAccuracy);
                    // FM is "On" only when CalculateFM is 1. The key is the same nine-character
                    // padded mm text that Library6CellEndEdit2 writes.
                    row.Cells[5].Value = libraryTmp.CalculateFM == 1 ? "On" : "Off";
                    row.Cells[6].Value = Calculate.FormatData(libraryTmp.ValueInMM, m_iAccuracy).PadLeft(9, '0');
                    row.Cells[7].Value = Convert.ToString(libraryTmp.IndexInTab);
                }
                else
                {
                    row.Cells[1].Value = string.Empty;
                    row.Cells[2].Value = string.Empty;
                    row.Cells[3].Value = string.Empty;
                    row.Cells[4].Value = string.Empty;
                    row.Cells[5].Value = string.Empty;
                    // Empty positions get the blank-row key "999999999" and table index "-1", the
                    // same values Library6CellEndEdit2 uses when it clears a row.
                    row.Cells[6].Value = string.Empty.PadLeft(9, '9');
                    row.Cells[7].Value = "-1";
                }
                dgv_L6_Library2.Rows.Add(row);
            }
            // Padded position numbers make this text sort match numeric order.
            dgv_L6_Library2.Sort(dgv_L6_Library2.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// CHECK SCREEN TO LIBRARY LIST: every set with its SieveNum2 positions, in screen order;
        /// the selected set's positions are taken from the second grid first.
        /// </summary>
        private List<LibraryVO> P6Screen2LibraryList(int mode)
        {
            // Builds the full export list, one entry per position of every set, in the first
            // grid's current row order, with Mode set to the caller's value.
            var libraryList = new List<LibraryVO>();
            for (var i = 0; i < dgv_L6_Library1.Rows.Count; i++)
            {
                var row = dgv_L6_Library1.Rows[i];
                // The row whose number or name cell is selected is taken to be the set shown in
                // the second grid. Its hidden list is refreshed from that grid before it is read.
                if (row.Cells[0].Selected || row.Cells[1].Selected)
                {
                    row.Cells[2].Value = P6Screen2LibraryList2();
                }
                var subList = (List<LibraryVO>)row.Cells[2].Value;
                // blnEmpty stays true only if every position of the set is unused.
                var blnEmpty = true;
                foreach (var sub in subList)
                {
                    if (!sub.IsSubEmpty)
                    {
                        blnEmpty = false;
                        break;
                    }
                }
                foreach (var sub in subList)
                {
                    var library = new LibraryVO();
                    library.Mode = mode;
                    // The set number and name come from the visible cells, so edits made there
                    // reach the export. "03" converts to 3.
                    library.Id = Convert.ToInt32(row.Cells[0].Value);
                    library.IdName = Convert.ToString(row.Cells[1].Value);
                    // A set counts as empty only when it has no name and every position is unused;
                    // a named set is never empty.
                    library.IsEmpty = string.IsNullOrEmpty(library.IdName) ? blnEmpty : false;
                    library.Item = sub.Item;
                    library.IsSubEmpty = sub.IsSubEmpty;
                    library.Value = sub.Value;
                    library.Unit = sub.Unit;
                    library.ValueInMM = sub.ValueInMM;
                    library.IndexInTab = sub.IndexInTab;
                    library.CalculateFM = sub.CalculateFM;
                    libraryList.Add(library);
                }
            }
            return libraryList;
        }

        /// <summary>
        /// CHECK SCREEN TO LIBRARY LIST 2: the positions of the second grid, in position order. A
        /// position is empty when it has no value in mm.
        /// </summary>
        private List<LibraryVO> P6Screen2LibraryList2()
        {
            // Reads the second grid into one LibraryVO per row, with Mode 6.
            var libraryList = new List<LibraryVO>();
            var units = new List<string> { "", "mm", "inch", "#", "cm" };
            // Sorting by position first puts the returned list in position order, whatever order
            // the user sorted the grid into. The grid stays sorted that way afterwards.
            dgv_L6_Library2.Sort(dgv_L6_Library2.Columns[0], ListSortDirection.Ascending);
            for (var i = 0; i < dgv_L6_Library2.Rows.Count; i++)
            {
                var row = dgv_L6_Library2.Rows[i];
                var library = new LibraryVO();
                library.Mode = 6;
                library.IsEmpty = false;
                library.Item = Convert.ToInt32(row.Cells[0].Value);
                // IndexOf gives -1 for unit text that is not in the list, and Math.Max turns that
                // into 0, the no-unit code.
                library.Unit = Math.Max(0, units.IndexOf(Convert.ToString(row.Cells[1].Value)));
                library.Value = Convert.ToString(row.Cells[2].Value);
                var strValueInMM = Convert.ToString(row.Cells[4].Value);
                // A position counts as used exactly when its mm cell has text, and an unused one
                // gets ValueInMM -1.
                library.IsSubEmpty = string.IsNullOrEmpty(strValueInMM);
                library.ValueInMM = library.IsSubEmpty ? -1 : Convert.ToDecimal(Calculate.GetDoubleValue(strValueInMM));
                int indexInTab;
                // An unreadable table index becomes -1.
                library.IndexInTab = int.TryParse(Convert.ToString(row.Cells[7].Value), out indexInTab) ? indexInTab : -1;
                // Only the exact text "On" gives CalculateFM 1; a blank or "Off" cell gives 0.
                library.CalculateFM = Equals("On", row.Cells[5].Value) ? 1 : 0;
                libraryList.Add(library);
            }
            return libraryList;
        }

        /// <summary>
        /// CHECK SCREEN TO DATATABLE: the positions in use, with the columns of sheet I00210
        /// (set number, set name, position, unit, size, value in mm, FM).
        /// </summary>
        private DataTable P6Screen2DataTable(List<LibraryVO> libraryList)
        {
            // The column headers are taken from the position and set grid columns, so the sheet
            // uses the same captions as the screen.
            var dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn(col_L6_Id.HeaderText));
            dataTable.Columns.Add(new DataColumn(col_L6_IdName.HeaderText));
            dataTable.Columns.Add(new DataColumn(col_L6_Item.HeaderText));
            dataTable.Columns.Add(new DataColumn(col_L6_Unit.HeaderText));
            dataTable.Columns.Add(new DataColumn(col_L6_Value.HeaderText));
            dataTable.Columns.Add(new DataColumn(col_L6_ValueInMM.HeaderText));
            dataTable.Columns.Add(new DataColumn(col_L6_FM.HeaderText));
            string[] units = { "", "mm", "inch", "#", "cm" };
            foreach (var library in libraryList)
            {
                // Unused positions are left out, so a set with no positions in use adds no rows.
                if (!library.IsSubEmpty)
                {
                    var dr = dataTable.NewRow();
                    dr[0] = library.Id;
                    dr[1] = library.IdName;
                    dr[2] = library.Item;
                    // The unit code is turned back into its text, and an out-of-range code becomes
                    // blank, as on screen.
                    dr[3] = library.Unit >= 0 && library.Unit < units.Length ? units[library.Unit] : string.Empty;
                    dr[4] = library.Value;
                    dr[5] = library.ValueInMM;
                    // FM is written as "On" or "Off", matching the grid text that
                    // P6Screen2LibraryList2 parses.
                    dr[6] = library.CalculateFM == 1 ? "On" : "Off";
                    dataTable.Rows.Add(dr);
                }
            }
            return dataTable;
        }

        #endregion
    }
}
