/*
 * Keeps a print-template editor and its live text preview in step. The editor panel holds numbered
 * field slots, each a combo box that picks an item and a text box for free text. Picking one of
 * the twenty string items loads the stored text into the slot. Typing copies the text to every
 * slot that picks the same item and writes it back to m_P_TemplateSimple, the store the preview
 * reads. After either change the handler gathers the header inputs into a MenuPrintVO, walks the
 * slots in order appending sample output until a None item, and replaces the viewer text;
 * Plus/Minus buttons shift slot selections, and the window procedure confirms closing and releases
 * the serial port.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using R71Mate.UserMessages;
using R71Mate.Entities;

namespace R71Mate {
    public partial class MainFrame : Form {
        #region [Print1 Editor Textbox - Filed Changed Event]
        #region [Print1_Field_Changed]
        /// <summary>
        /// Shared handler for the combo boxes and text boxes of the slots. Either kind first syncs
        /// the slot against m_P_TemplateSimple, then both fall through to rebuilding the whole
        /// preview, so every edit redraws it from scratch.
        /// </summary>
        private void Print1ViewerChanged(object sender, EventArgs e) {

            // ↓ When the user input direct listbox
            if (sender is System.Windows.Forms.ComboBox) {
                // A combo box sender means the user picked an item for a slot, so the slot's text
                // box is refreshed from the stored string for that item.
                string ddlText  = ((System.Windows.Forms.ComboBox)sender).Text;
                // The slot number is whatever follows "Field" in the control name, so
                // "ddl_P1_Field7" gives "7". The text box is then found as "txt_P1_Field" plus
                // that number, which relies on both controls sharing the suffix and sitting
                // directly in pan_P1_EditTemplate, since Find is not recursive here.
                string fieldnum = ((System.Windows.Forms.ComboBox)sender).Name.Substring(((System.Windows.Forms.ComboBox)sender).Name.IndexOf("Field") + 5);
                ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Visible = true;
                // The twenty items A09030 to A09049 map in order to String1 to String20. Any other
                // item (spaces, weight, date and so on) has no free text, so the final else hides
                // the text box instead of filling it.
                if (ddlText.Equals(UserMessage.A09030)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String1; }
                else if (ddlText.Equals(UserMessage.A09031)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String2; }
                else if (ddlText.Equals(UserMessage.A09032)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String3; }
                else if (ddlText.Equals(UserMessage.A09033)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String4; }
                else if (ddlText.Equals(UserMessage.A09034)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String5; }
                else if (ddlText.Equals(UserMessage.A09035)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String6; }
                else if (ddlText.Equals(UserMessage.A09036)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String7; }
                else if (ddlText.Equals(UserMessage.A09037)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String8; }
                else if (ddlText.Equals(UserMessage.A09038)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String9; }
                else if (ddlText.Equals(UserMessage.A09039)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String10; }
                else if (ddlText.Equals(UserMessage.A09040)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String11; }
                else if (ddlText.Equals(UserMessage.A09041)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String12; }
                else if (ddlText.Equals(UserMessage.A09042)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String13; }
                else if (ddlText.Equals(UserMessage.A09043)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String14; }
                else if (ddlText.Equals(UserMessage.A09044)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String15; }
                else if (ddlText.Equals(UserMessage.A09045)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String16; }
                else if (ddlText.Equals(UserMessage.A09046)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String17; }
                else if (ddlText.Equals(UserMessage.A09047)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String18; }
                else if (ddlText.Equals(UserMessage.A09048)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String19; }
                else if (ddlText.Equals(UserMessage.A09049)) { ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = m_P_TemplateSimple.String20; }
                else ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Visible = false;
            } // End of if (sender is System.Windows.Forms.ComboBox)

            // ↓ When the user input direct text
            if (sender is System.Windows.Forms.TextBox) {
                // A text box sender means the user typed free text; the slot number comes from the
                // text box name the same way as for combo boxes.
                string fieldnum = ((System.Windows.Forms.TextBox)sender).Name.Substring(((System.Windows.Forms.TextBox)sender).Name.IndexOf("Field") + 5);
                // Every slot whose combo box shows the same item as the edited slot gets the typed
                // text, so two slots that both pick String3 keep showing the same value.
                foreach (System.Windows.Forms.Control control in this.pan_P1_EditTemplate.Controls) {
                    // Only combo boxes are compared; the panel's text boxes and buttons are
                    // skipped.
                    if (control is System.Windows.Forms.ComboBox) {
                        // The edited slot's own combo box also matches, so its text box is
                        // rewritten with the text it already holds.
                        if (((System.Windows.Forms.ComboBox)control).Text.Equals(((System.Windows.Forms.ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + fieldnum, false)[0]).Text)) {
                            // fieldnum is overwritten with each matching slot and ends as the last
                            // match. Because every match shows the same item, the lookup that
                            // follows still picks the same StringN as the original slot would.
                            fieldnum = ((System.Windows.Forms.ComboBox)control).Name.Substring(((System.Windows.Forms.ComboBox)control).Name.IndexOf("Field") + 5);
                            ((System.Windows.Forms.TextBox)(this.pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + fieldnum, false)[0])).Text = ((System.Windows.Forms.TextBox)sender).Text;
                        }
                    }
                }

                // ▨ In any case, handling about that when inputs assigned template
                string ddlText = ((System.Windows.Forms.ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + fieldnum, false)[0]).Text;
                // Writes the typed text into the StringN that matches the item, the same order as
                // the read above, so the preview loop and later picks of that item see it. If the
                // slot's item is not a string item, nothing is stored.
                if (ddlText.Equals(UserMessage.A09030)) { m_P_TemplateSimple.String1 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09031)) { m_P_TemplateSimple.String2 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09032)) { m_P_TemplateSimple.String3 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09033)) { m_P_TemplateSimple.String4 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09034)) { m_P_TemplateSimple.String5 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09035)) { m_P_TemplateSimple.String6 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09036)) { m_P_TemplateSimple.String7 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09037)) { m_P_TemplateSimple.String8 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09038)) { m_P_TemplateSimple.String9 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09039)) { m_P_TemplateSimple.String10 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09040)) { m_P_TemplateSimple.String11 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09041)) { m_P_TemplateSimple.String12 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09042)) { m_P_TemplateSimple.String13 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09043)) { m_P_TemplateSimple.String14 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09044)) { m_P_TemplateSimple.String15 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09045)) { m_P_TemplateSimple.String16 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09046)) { m_P_TemplateSimple.String17 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09047)) { m_P_TemplateSimple.String18 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09048)) { m_P_TemplateSimple.String19 = ((System.Windows.Forms.TextBox)sender).Text; }
                else if (ddlText.Equals(UserMessage.A09049)) { m_P_TemplateSimple.String20 = ((System.Windows.Forms.TextBox)sender).Text; }
            } // End of if (sender is System.Windows.Forms.TextBox)


            // Gathers the header inputs into a new value object each time; the preview reads only
            // from it and the slot combo boxes.
            MenuPrintVO voPrint = new MenuPrintVO();
            // GetScreenValue is used for the selection combo boxes; its result is compared with
            // small integers by the format switches below.
            voPrint.PrintTemplate   = this.GetScreenValue(this.ddl_P1_PrintTemplate);
            // Free-text IDs are trimmed, so leading or trailing spaces never reach the preview.
            voPrint.UserID          = this.txt_P1_UserID.Text.Trim();
            voPrint.ProjectID       = this.txt_P1_ProjectID.Text.Trim();
            voPrint.ScaleID         = this.txt_P1_ScaleID.Text.Trim();
            voPrint.DateFormat      = this.GetScreenValue(this.ddl_P1_DateFormat);
            // Both the raw DateTime and a formatted string are kept; the preview uses only the
            // formatted Date string.
            voPrint.Date_DT         = this.dtp_P1_Date.Value;
            // The date string is formatted with the picker's own CustomFormat, not with the
            // DateFormat selection below.
            voPrint.Date            = this.dtp_P1_Date.Value.ToString(this.dtp_P1_Date.CustomFormat);
            voPrint.TimeFormat      = this.GetScreenValue(this.ddl_P1_TimeFormat);
            // Likewise the time string uses the time picker's CustomFormat; the TimeFormat
            // selection only affects the fallback below.
            voPrint.Time            = this.dtp_P1_Time.Value.ToString(this.dtp_P1_Time.CustomFormat);
            voPrint.Time_DT         = this.dtp_P1_Time.Value;
            voPrint.ModelNumber     = this.txt_P1_ModelNumber.Text.Trim();
            voPrint.SerialNumber    = this.txt_P1_SerialNumber.Text.Trim();


            // Do not delete this 'StringBuilder' Class
            // It provides best performance in .Net' string operation
            StringBuilder templateDisplay = new StringBuilder();

            // Windows line ending, needed so the multiline viewer text box breaks lines.
            const string NEWLINE = "\r\n";
            // Fallback time pattern used only when voPrint.Time is empty. Selection 0 gives
            // 12-hour with AM/PM ("hh:mm tt"), 1 gives 24-hour, and any other value keeps the
            // 24-hour default set here.
            string timeFormat = "HH:mm";
            switch (voPrint.TimeFormat) {
                case 0: timeFormat = "hh:mm tt"; break;
                case 1: timeFormat = "HH:mm"; break;
            }

            // Fallback date pattern used only when voPrint.Date is empty: 0 month first, 1 day
            // first, 2 year first; any other value keeps the month-first default.
            string formatDate = "MM/dd/yyyy";
            switch (voPrint.DateFormat) {
                case 0: formatDate = "MM/dd/yyyy"; break;
                case 1: formatDate = "dd/MM/yyyy"; break;
                case 2: formatDate = "yyyy/MM/dd"; break;
            }

            #region [Bind Template]
            // Walks slots 1 to 49 in order and appends each slot's sample output, so the preview
            // reads top to bottom like a printout. Each slot is looked up by name and indexed with
            // [0], so every number in this range must exist as a combo box in the panel.
            for (int i = 1; i < 50; i++) { // 50 must be continuously equally matched with field count that be defined in designer file.
                // Set only by the None item and checked after the item chain, so the slot holding
                // None adds nothing and no later slot is read.
                bool breakFor = false;
                // Items are matched by their displayed text against the UserMessage strings, so a
                // text that matches none of them adds nothing and the loop moves on.
                string field = ((ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + i, false)[0]).Text;
                // The three space items add runs of 3, 10 and 15 spaces.
                if (field.Equals(UserMessage.A09010)) { // Space 1
                    templateDisplay.Append("   ");
                }
                else if (field.Equals(UserMessage.A09011)) { // Space 2
                    templateDisplay.Append("          ");
                }
                else if (field.Equals(UserMessage.A09012)) { // Space 3
                    templateDisplay.Append("               ");
                }
                else if (field.Equals(UserMessage.A09013)) { // g
                    // Weight items show fixed sample values, not a live reading; the number is
                    // padded to a fixed width before the unit.
                    templateDisplay.Append("      0.000 ");
                    templateDisplay.Append("   kg   ");
                }
                else if (field.Equals(UserMessage.A09014)) { // kg
                    templateDisplay.Append("      0.300 ");
                    templateDisplay.Append("   kg   ");
                }
                else if (field.Equals(UserMessage.A09015)) { // On/Off
                    // With m_bIsLftOn set the sample weight is followed by the kg unit; otherwise
                    // only two spaces follow the number.
                    if (this.m_bIsLftOn) {
                        templateDisplay.Append("      0.300 ");
                        templateDisplay.Append("   kg   ");
                    }
                    else {
                        templateDisplay.Append("      0.300 ");
                        templateDisplay.Append("  ");
                    }
                }
                else if (field.Equals(UserMessage.A09016)) { // G
                    // Gross, net and tare items add a sample weight, the unit and then a
                    // one-letter marker G, N or T.
                    templateDisplay.Append("      0.300 ");
                    templateDisplay.Append("   kg   ");
                    templateDisplay.Append(" G");
                }
                else if (field.Equals(UserMessage.A09017)) { // N
                    templateDisplay.Append("      0.000 ");
                    templateDisplay.Append("   kg   ");
                    templateDisplay.Append(" N");
                }
                else if (field.Equals(UserMessage.A09018)) { // T
                    templateDisplay.Append("      0.100 ");
                    templateDisplay.Append("   kg   ");
                    templateDisplay.Append(" T");
                }
                else if (field.Equals(UserMessage.A09019)) { // NewLine
                    // The NewLine item ends the current preview line so the following slots start
                    // a new one.
                    templateDisplay.Append(NEWLINE);
                }
                else if (field.Equals(UserMessage.A09020)) { // None
                    // None marks the end of the template; with slots shifted up by Minus, trailing
                    // slots fall back to None.
                    breakFor = true;
                }
                else if (field.Equals(UserMessage.A09021)) { // Date
                    // Uses the formatted picker date when present; the current clock in formatDate
                    // is used only for an empty string.
                    if (!string.IsNullOrEmpty(voPrint.Date)) { templateDisplay.Append(voPrint.Date); }
                    else {
                        string curDate = System.DateTime.Now.ToString(formatDate);
                        templateDisplay.Append(curDate);
                    }
                }
                else if (field.Equals(UserMessage.A09022)) { // Time  
                    // Same rule for the time: picker string first, current clock in timeFormat as
                    // fallback.
                    if (!string.IsNullOrEmpty(voPrint.Time)) { templateDisplay.Append(voPrint.Time); }
                    else {
                        string curTime = System.DateTime.Now.ToString(timeFormat);
                        templateDisplay.Append(curTime);
                    }
                }
                else if (field.Equals(UserMessage.A09023)) { // User ID
                    // User, project and balance IDs are the trimmed header inputs, so an empty
                    // input adds nothing.
                    templateDisplay.Append(voPrint.UserID);
                }
                else if (field.Equals(UserMessage.A09024)) { // Project ID
                    templateDisplay.Append(voPrint.ProjectID);
                }
                else if (field.Equals(UserMessage.A09025)) { // Balance ID
                    templateDisplay.Append(voPrint.ScaleID);
                }
                else if (field.Equals(UserMessage.A09026)) { // GLP No
                    // The numbered items (GLP, repeat, page, R/0) show fixed sample text because
                    // no real counter exists in a preview.
                    templateDisplay.Append("1234");
                }
                else if (field.Equals(UserMessage.A09027)) { // Repeat No /'Count:'
                    templateDisplay.Append("N0001");
                }
                else if (field.Equals(UserMessage.A09028)) { // Page No
                    templateDisplay.Append("P0001");
                }
                else if (field.Equals(UserMessage.A09029)) { // R/0  
                    templateDisplay.Append("123456");
                }
                else if (field.Equals(UserMessage.A09030)) { // String1  
                    // The twenty string items append whatever is stored in m_P_TemplateSimple,
                    // which the text-box branch above keeps up to date before this loop runs.
                    templateDisplay.Append(m_P_TemplateSimple.String1);
                }
                else if (field.Equals(UserMessage.A09031)) { // String2
                    templateDisplay.Append(m_P_TemplateSimple.String2);
                }
                else if (field.Equals(UserMessage.A09032)) { // String3  
                    templateDisplay.Append(m_P_TemplateSimple.String3);
                }
                else if (field.Equals(UserMessage.A09033)) { // String4
                    templateDisplay.Append(m_P_TemplateSimple.String4);
                }
                else if (field.Equals(UserMessage.A09034)) { // String5  
                    templateDisplay.Append(m_P_TemplateSimple.String5);
                }
                else if (field.Equals(UserMessage.A09035)) { // String6
                    templateDisplay.Append(m_P_TemplateSimple.String6);
                }
                else if (field.Equals(UserMessage.A09036)) { // String7 
                    templateDisplay.Append(m_P_TemplateSimple.String7);
                }
                else if (field.Equals(UserMessage.A09037)) { // String8
                    templateDisplay.Append(m_P_TemplateSimple.String8);
                }
                else if (field.Equals(UserMessage.A09038)) { // String9
                    templateDisplay.Append(m_P_TemplateSimple.String9);
                }
                else if (field.Equals(UserMessage.A09039)) { // String10
                    templateDisplay.Append(m_P_TemplateSimple.String10);
                }
                else if (field.Equals(UserMessage.A09040)) { // String11
                    templateDisplay.Append(m_P_TemplateSimple.String11);
                }
                else if (field.Equals(UserMessage.A09041)) { // String12
                    templateDisplay.Append(m_P_TemplateSimple.String12);
                }
                else if (field.Equals(UserMessage.A09042)) { // String13
                    templateDisplay.Append(m_P_TemplateSimple.String13);
                }
                else if (field.Equals(UserMessage.A09043)) { // String14
                    templateDisplay.Append(m_P_TemplateSimple.String14);
                }
                else if (field.Equals(UserMessage.A09044)) { // String15
                    templateDisplay.Append(m_P_TemplateSimple.String15);
                }
                else if (field.Equals(UserMessage.A09045)) { // String16
                    templateDisplay.Append(m_P_TemplateSimple.String16);
                }
                else if (field.Equals(UserMessage.A09046)) { // String17
                    templateDisplay.Append(m_P_TemplateSimple.String17);
                }
                else if (field.Equals(UserMessage.A09047)) { // String18
                    templateDisplay.Append(m_P_TemplateSimple.String18);
                }
                else if (field.Equals(UserMessage.A09048)) { // String19
                    templateDisplay.Append(m_P_TemplateSimple.String19);
                }
                else if (field.Equals(UserMessage.A09049)) { // String20
                    templateDisplay.Append(m_P_TemplateSimple.String20);
                }
                else if (field.Equals(UserMessage.A09050)) { // 1 (<STATIC> MENU_ADV_INDIRECT_WINTERVAL)
                    // These two items show zero-filled samples of two and four digits.
                    templateDisplay.Append("00");
                }
                else if (field.Equals(UserMessage.A09051)) { // 2 (<STATIC> MENU_ADV_INDIRECT_WPULSE_START_TIME)
                    templateDisplay.Append("0000");
                }
                else if (field.Equals(UserMessage.A09052)) { // Statistics
                    // The statistics item adds a multi-line block of sample totals. Each line but
                    // the last ends with NEWLINE, so a following slot continues on the Range line.
                    templateDisplay.Append("Number of Samples: 0"); templateDisplay.Append(NEWLINE);
                    templateDisplay.Append("Total: 0.0 g");          templateDisplay.Append(NEWLINE);
                    templateDisplay.Append("Average: 0.0 g");        templateDisplay.Append(NEWLINE);
                    templateDisplay.Append("Minimun: 0.0 g");        templateDisplay.Append(NEWLINE);
                    templateDisplay.Append("Maximum: 0.0 g");        templateDisplay.Append(NEWLINE);
                    templateDisplay.Append("Range: 0.0 g");
                }
                else if (field.Equals(UserMessage.A09053)) { // Classification Result
                    // Classification and formula results are shown as bracketed placeholders
                    // rather than values.
                    templateDisplay.Append("[...Mode...]");
                }
                else if (field.Equals(UserMessage.A09054)) { // Serial No
                    // The serial number comes from the trimmed header input.
                    templateDisplay.Append(voPrint.SerialNumber);
                }
                else if (field.Equals(UserMessage.A09055)) { // Formula Result
                    templateDisplay.Append("[...Information...]");
                }
                // Ends the walk after the None slot; slots after it are never read even if they
                // hold other items.
                if (breakFor) break;

            } // End of for
            #endregion

            // Replaces the whole viewer content, so nothing from an earlier preview survives.
            this.txt_P1_PrintViewer.Text = templateDisplay.ToString();

        } // End of Print1ViewerChanged

        /// <summary>
        /// Add or remove template line
        /// </summary>
        private void Print1AddRemoveField(object sender, EventArgs e) {
            // Plus and Minus buttons carry their slot number in their names. Plus N copies each
            // combo text from slot i-1 into slot i for i from 50 down to N+1, so slots N and N+1
            // then show the same item and the old item in slot 50 is lost. Minus N copies each
            // text from slot i+1 into slot i for i from N to 49 and sets slot 50 to the None item.
            // Only combo texts move; text boxes follow through the combo handler if it is wired to
            // them.
            if (sender is System.Windows.Forms.Button) {
                // The button name decides the action; a name with neither "Plus" nor "Minus" does
                // nothing.
                string controlName = ((System.Windows.Forms.Button)sender).Name;
                // The number after "Plus" or "Minus" is parsed with Convert.ToInt32, so the name
                // must end in digits, as in "Plus12" giving 12.
                if (controlName.IndexOf("Plus") != -1) {
                    // <Add>
                    int index = System.Convert.ToInt32(controlName.Substring(controlName.IndexOf("Plus") + 4));
                    // ↓ Moves controls
                    for (int i = 50; i > index; i--) {
                        ((System.Windows.Forms.ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + i, false)[0]).Text
                            = ((System.Windows.Forms.ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + (i - 1), false)[0]).Text;
                    }
                }
                else if (controlName.IndexOf("Minus") != -1) {
                    // <Remove>
                    int index = System.Convert.ToInt32(controlName.Substring(controlName.IndexOf("Minus") + 5));
                    // ↓ Moves controls
                    for (int i = index; i < 50; i++) {
                        ((System.Windows.Forms.ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + i, false)[0]).Text
                            = ((System.Windows.Forms.ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + (i + 1), false)[0]).Text;
                    }
                    // ↓ Assigns default
                    ((System.Windows.Forms.ComboBox)this.pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + 50, false)[0]).Text = R71Mate.UserMessages.UserMessage.A09020;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Set while a declined close is in flight, so the WM_CLOSE (0x0010) that may follow the
        /// system close command is dropped instead of closing the form.
        /// </summary>
        private bool m_bCloseRefused;
        // For exit program, override WndProc of Form.
        // http://stackoverflow.com/questions/1839154/having-trouble-capturing-close-before-form-closes
        protected override void WndProc(ref Message m) {
            // Swallows WM_CLOSE only during that short window; at other times it reaches the base
            // handler as usual.
            if (m.Msg == 0x0010 && m_bCloseRefused) return;
            // X (Close) 버튼을 막는 코드
            if (m.Msg == 0x0112 && (int)m.WParam == 0xF060) { // WM_SYSCOMMAND 이벤트
                // The title bar or system-menu close (WM_SYSCOMMAND with SC_CLOSE) is turned into
                // a Yes/No question instead of closing at once.
                if (MessageBox.Show(UserMessage.I005, UserMessage.I002,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The serial port is closed before the form is disposed and the application
                    // exits (or the launcher shows again), so the scale connection is released
                    // first.
                    R71Mate.Entities.Balance.CloseSerialPort();
                    // On Yes the form is disposed here directly, after the port is closed, rather
                    // than letting the base handler run the normal close.
                    this.Dispose();
                    // The application exits only when m_MateTools is null; otherwise disposing
                    // this form is the whole effect.
                    if (m_MateTools == null) {
                        System.Windows.Forms.Application.Exit();
                    }
                } else {
                    // Mono follows the title bar's SC_CLOSE with a WM_CLOSE; after a No it is refused too, until the queue moves on.
                    m_bCloseRefused = true;
                    // BeginInvoke posts the reset to run after the messages already queued, so a
                    // WM_CLOSE that follows the declined SC_CLOSE still finds the flag set and is
                    // dropped.
                    BeginInvoke(new MethodInvoker(delegate { m_bCloseRefused = false; }));
                }
                // Returning without calling the base handler keeps the close command from closing
                // the form on either answer.
                return;
            }
            // Ctrl + Alt + Delete는 막지못함.

            base.WndProc(ref m);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container when it exists and managed disposal was
            // requested; a finalizer call with disposing false skips it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base Form releases its own window and controls last, after the components above.
            base.Dispose(disposing);
        }

    } // End of class
} // End of namespace
