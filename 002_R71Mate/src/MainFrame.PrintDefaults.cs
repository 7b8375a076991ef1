/*
 * Holds the factory defaults for the print tab of the main form: six print template objects and
 * the starting values of the tab's controls. ResetPrintTemplateVO replaces all six template fields
 * with new objects; the reset button handler calls it partway through restoring the tab's
 * controls. The handler then selects the first template entry and calls the template selection
 * handler itself. Errors raised on that path are logged and shown to the user, except
 * ReturnException, which is dropped. CheckPrint1 passes a trimmed text field to an alphanumeric
 * check together with a numbered message.
 */
using System;
using System.Windows.Forms;

using AlneBex.Files;
using R71Mate.UserMessages;
using R71Mate.Entities;

namespace R71Mate {
    public partial class MainFrame : Form {

        /// <summary>
        /// Builds all six print templates from scratch. Each template field gets a new
        /// MenuTemplateVO, so any edits made to the previous objects are dropped, and code holding
        /// an old reference keeps the old object. Templates 1 to 5 share the same numeric layout.
        /// Template 6 has its own layout. Only template 1 has its String properties set.
        /// </summary>
        private void ResetPrintTemplateVO() {
            #region template 1
            // Template 1 is the only one whose String properties are filled here; the other five
            // keep whatever the MenuTemplateVO constructor gives them.
            m_P_TemplateSimple = new MenuTemplateVO();
            // Field1 is 3 and Field2 is 9; Field3 through Field50 all hold 10. Templates 2 to 5
            // repeat this exact sequence.
            m_P_TemplateSimple.Field1 = 3;
            m_P_TemplateSimple.Field2 = 9;
            m_P_TemplateSimple.Field3 = 10;
            m_P_TemplateSimple.Field4 = 10;
            m_P_TemplateSimple.Field5 = 10;
            m_P_TemplateSimple.Field6 = 10;
            m_P_TemplateSimple.Field7 = 10;
            m_P_TemplateSimple.Field8 = 10;
            m_P_TemplateSimple.Field9 = 10;
            m_P_TemplateSimple.Field10 = 10;
            m_P_TemplateSimple.Field11 = 10;
            m_P_TemplateSimple.Field12 = 10;
            m_P_TemplateSimple.Field13 = 10;
            m_P_TemplateSimple.Field14 = 10;
            m_P_TemplateSimple.Field15 = 10;
            m_P_TemplateSimple.Field16 = 10;
            m_P_TemplateSimple.Field17 = 10;
            m_P_TemplateSimple.Field18 = 10;
            m_P_TemplateSimple.Field19 = 10;
            m_P_TemplateSimple.Field20 = 10;
            m_P_TemplateSimple.Field21 = 10;
            m_P_TemplateSimple.Field22 = 10;
            m_P_TemplateSimple.Field23 = 10;
            m_P_TemplateSimple.Field24 = 10;
            m_P_TemplateSimple.Field25 = 10;
            m_P_TemplateSimple.Field26 = 10;
            m_P_TemplateSimple.Field27 = 10;
            m_P_TemplateSimple.Field28 = 10;
            m_P_TemplateSimple.Field29 = 10;
            m_P_TemplateSimple.Field30 = 10;
            m_P_TemplateSimple.Field31 = 10;
            m_P_TemplateSimple.Field32 = 10;
            m_P_TemplateSimple.Field33 = 10;
            m_P_TemplateSimple.Field34 = 10;
            m_P_TemplateSimple.Field35 = 10;
            m_P_TemplateSimple.Field36 = 10;
            m_P_TemplateSimple.Field37 = 10;
            m_P_TemplateSimple.Field38 = 10;
            m_P_TemplateSimple.Field39 = 10;
            m_P_TemplateSimple.Field40 = 10;
            m_P_TemplateSimple.Field41 = 10;
            m_P_TemplateSimple.Field42 = 10;
            m_P_TemplateSimple.Field43 = 10;
            m_P_TemplateSimple.Field44 = 10;
            m_P_TemplateSimple.Field45 = 10;
            m_P_TemplateSimple.Field46 = 10;
            m_P_TemplateSimple.Field47 = 10;
            m_P_TemplateSimple.Field48 = 10;
            m_P_TemplateSimple.Field49 = 10;
            m_P_TemplateSimple.Field50 = 10;
            // String1 and String2 are the fixed header text of this template.
            m_P_TemplateSimple.String1 = "VALROREX";
            m_P_TemplateSimple.String2 = "Ranger 7000";
            // String3 to String8 are set to empty strings, not left at the constructor default, so
            // these six lines always start out empty.
            m_P_TemplateSimple.String3 = "";
            m_P_TemplateSimple.String4 = "";
            m_P_TemplateSimple.String5 = "";
            m_P_TemplateSimple.String6 = "";
            m_P_TemplateSimple.String7 = "";
            m_P_TemplateSimple.String8 = "";
            // String9 is a row of asterisks, used as a divider line in the text.
            m_P_TemplateSimple.String9 = "************************";
            // String10 to String14 are placeholder text for a company name and four address lines,
            // which the user is expected to overwrite.
            m_P_TemplateSimple.String10 = "Company Name";
            m_P_TemplateSimple.String11 = "Address 1";
            m_P_TemplateSimple.String12 = "Address 2";
            m_P_TemplateSimple.String13 = "Address 3";
            m_P_TemplateSimple.String14 = "Address 4";
            // String15 to String18 are label texts that end in a colon, one each for user,
            // project, scale and mode.
            m_P_TemplateSimple.String15 = "User ID:";
            m_P_TemplateSimple.String16 = "Project ID:";
            m_P_TemplateSimple.String17 = "Scale ID:";
            m_P_TemplateSimple.String18 = "Mode:";
            // String19 and String20 end in a run of underscores, leaving blank lines for a
            // handwritten signature and a verification.
            m_P_TemplateSimple.String19 = "Signature:____________________";
            m_P_TemplateSimple.String20 = "Verified by:____________________";
            #endregion
            #region template 2
            // Template 2 uses the same Field1 to Field50 values as template 1 but sets no String
            // property.
            m_P_TemplateCustom1 = new MenuTemplateVO();
            m_P_TemplateCustom1.Field1 = 3;
            m_P_TemplateCustom1.Field2 = 9;
            m_P_TemplateCustom1.Field3 = 10;
            m_P_TemplateCustom1.Field4 = 10;
            m_P_TemplateCustom1.Field5 = 10;
            m_P_TemplateCustom1.Field6 = 10;
            m_P_TemplateCustom1.Field7 = 10;
            m_P_TemplateCustom1.Field8 = 10;
            m_P_TemplateCustom1.Field9 = 10;
            m_P_TemplateCustom1.Field10 = 10;
            m_P_TemplateCustom1.Field11 = 10;
            m_P_TemplateCustom1.Field12 = 10;
            m_P_TemplateCustom1.Field13 = 10;
            m_P_TemplateCustom1.Field14 = 10;
            m_P_TemplateCustom1.Field15 = 10;
            m_P_TemplateCustom1.Field16 = 10;
            m_P_TemplateCustom1.Field17 = 10;
            m_P_TemplateCustom1.Field18 = 10;
            m_P_TemplateCustom1.Field19 = 10;
            m_P_TemplateCustom1.Field20 = 10;
            m_P_TemplateCustom1.Field21 = 10;
            m_P_TemplateCustom1.Field22 = 10;
            m_P_TemplateCustom1.Field23 = 10;
            m_P_TemplateCustom1.Field24 = 10;
            m_P_TemplateCustom1.Field25 = 10;
            m_P_TemplateCustom1.Field26 = 10;
            m_P_TemplateCustom1.Field27 = 10;
            m_P_TemplateCustom1.Field28 = 10;
            m_P_TemplateCustom1.Field29 = 10;
            m_P_TemplateCustom1.Field30 = 10;
            m_P_TemplateCustom1.Field31 = 10;
            m_P_TemplateCustom1.Field32 = 10;
            m_P_TemplateCustom1.Field33 = 10;
            m_P_TemplateCustom1.Field34 = 10;
            m_P_TemplateCustom1.Field35 = 10;
            m_P_TemplateCustom1.Field36 = 10;
            m_P_TemplateCustom1.Field37 = 10;
            m_P_TemplateCustom1.Field38 = 10;
            m_P_TemplateCustom1.Field39 = 10;
            m_P_TemplateCustom1.Field40 = 10;
            m_P_TemplateCustom1.Field41 = 10;
            m_P_TemplateCustom1.Field42 = 10;
            m_P_TemplateCustom1.Field43 = 10;
            m_P_TemplateCustom1.Field44 = 10;
            m_P_TemplateCustom1.Field45 = 10;
            m_P_TemplateCustom1.Field46 = 10;
            m_P_TemplateCustom1.Field47 = 10;
            m_P_TemplateCustom1.Field48 = 10;
            m_P_TemplateCustom1.Field49 = 10;
            m_P_TemplateCustom1.Field50 = 10;
            #endregion
            #region template 3
            // Template 3 copies template 2 value for value.
            m_P_TemplateCustom2 = new MenuTemplateVO();
            m_P_TemplateCustom2.Field1 = 3;
            m_P_TemplateCustom2.Field2 = 9;
            m_P_TemplateCustom2.Field3 = 10;
            m_P_TemplateCustom2.Field4 = 10;
            m_P_TemplateCustom2.Field5 = 10;
            m_P_TemplateCustom2.Field6 = 10;
            m_P_TemplateCustom2.Field7 = 10;
            m_P_TemplateCustom2.Field8 = 10;
            m_P_TemplateCustom2.Field9 = 10;
            m_P_TemplateCustom2.Field10 = 10;
            m_P_TemplateCustom2.Field11 = 10;
            m_P_TemplateCustom2.Field12 = 10;
            m_P_TemplateCustom2.Field13 = 10;
            m_P_TemplateCustom2.Field14 = 10;
            m_P_TemplateCustom2.Field15 = 10;
            m_P_TemplateCustom2.Field16 = 10;
            m_P_TemplateCustom2.Field17 = 10;
            m_P_TemplateCustom2.Field18 = 10;
            m_P_TemplateCustom2.Field19 = 10;
            m_P_TemplateCustom2.Field20 = 10;
            m_P_TemplateCustom2.Field21 = 10;
            m_P_TemplateCustom2.Field22 = 10;
            m_P_TemplateCustom2.Field23 = 10;
            m_P_TemplateCustom2.Field24 = 10;
            m_P_TemplateCustom2.Field25 = 10;
            m_P_TemplateCustom2.Field26 = 10;
            m_P_TemplateCustom2.Field27 = 10;
            m_P_TemplateCustom2.Field28 = 10;
            m_P_TemplateCustom2.Field29 = 10;
            m_P_TemplateCustom2.Field30 = 10;
            m_P_TemplateCustom2.Field31 = 10;
            m_P_TemplateCustom2.Field32 = 10;
            m_P_TemplateCustom2.Field33 = 10;
            m_P_TemplateCustom2.Field34 = 10;
            m_P_TemplateCustom2.Field35 = 10;
            m_P_TemplateCustom2.Field36 = 10;
            m_P_TemplateCustom2.Field37 = 10;
            m_P_TemplateCustom2.Field38 = 10;
            m_P_TemplateCustom2.Field39 = 10;
            m_P_TemplateCustom2.Field40 = 10;
            m_P_TemplateCustom2.Field41 = 10;
            m_P_TemplateCustom2.Field42 = 10;
            m_P_TemplateCustom2.Field43 = 10;
            m_P_TemplateCustom2.Field44 = 10;
            m_P_TemplateCustom2.Field45 = 10;
            m_P_TemplateCustom2.Field46 = 10;
            m_P_TemplateCustom2.Field47 = 10;
            m_P_TemplateCustom2.Field48 = 10;
            m_P_TemplateCustom2.Field49 = 10;
            m_P_TemplateCustom2.Field50 = 10;
            #endregion
            #region template 4
            // Template 4 copies template 2 value for value.
            m_P_TemplateCustom3 = new MenuTemplateVO();
            m_P_TemplateCustom3.Field1 = 3;
            m_P_TemplateCustom3.Field2 = 9;
            m_P_TemplateCustom3.Field3 = 10;
            m_P_TemplateCustom3.Field4 = 10;
            m_P_TemplateCustom3.Field5 = 10;
            m_P_TemplateCustom3.Field6 = 10;
            m_P_TemplateCustom3.Field7 = 10;
            m_P_TemplateCustom3.Field8 = 10;
            m_P_TemplateCustom3.Field9 = 10;
            m_P_TemplateCustom3.Field10 = 10;
            m_P_TemplateCustom3.Field11 = 10;
            m_P_TemplateCustom3.Field12 = 10;
            m_P_TemplateCustom3.Field13 = 10;
            m_P_TemplateCustom3.Field14 = 10;
            m_P_TemplateCustom3.Field15 = 10;
            m_P_TemplateCustom3.Field16 = 10;
            m_P_TemplateCustom3.Field17 = 10;
            m_P_TemplateCustom3.Field18 = 10;
            m_P_TemplateCustom3.Field19 = 10;
            m_P_TemplateCustom3.Field20 = 10;
            m_P_TemplateCustom3.Field21 = 10;
            m_P_TemplateCustom3.Field22 = 10;
            m_P_TemplateCustom3.Field23 = 10;
            m_P_TemplateCustom3.Field24 = 10;
            m_P_TemplateCustom3.Field25 = 10;
            m_P_TemplateCustom3.Field26 = 10;
            m_P_TemplateCustom3.Field27 = 10;
            m_P_TemplateCustom3.Field28 = 10;
            m_P_TemplateCustom3.Field29 = 10;
            m_P_TemplateCustom3.Field30 = 10;
            m_P_TemplateCustom3.Field31 = 10;
            m_P_TemplateCustom3.Field32 = 10;
            m_P_TemplateCustom3.Field33 = 10;
            m_P_TemplateCustom3.Field34 = 10;
            m_P_TemplateCustom3.Field35 = 10;
            m_P_TemplateCustom3.Field36 = 10;
            m_P_TemplateCustom3.Field37 = 10;
            m_P_TemplateCustom3.Field38 = 10;
            m_P_TemplateCustom3.Field39 = 10;
            m_P_TemplateCustom3.Field40 = 10;
            m_P_TemplateCustom3.Field41 = 10;
            m_P_TemplateCustom3.Field42 = 10;
            m_P_TemplateCustom3.Field43 = 10;
            m_P_TemplateCustom3.Field44 = 10;
            m_P_TemplateCustom3.Field45 = 10;
            m_P_TemplateCustom3.Field46 = 10;
            m_P_TemplateCustom3.Field47 = 10;
            m_P_TemplateCustom3.Field48 = 10;
            m_P_TemplateCustom3.Field49 = 10;
            m_P_TemplateCustom3.Field50 = 10;
            #endregion
            #region template 5
            // Template 5 copies template 2 value for value.
            m_P_TemplateCustom4 = new MenuTemplateVO();
            m_P_TemplateCustom4.Field1 = 3;
            m_P_TemplateCustom4.Field2 = 9;
            m_P_TemplateCustom4.Field3 = 10;
            m_P_TemplateCustom4.Field4 = 10;
            m_P_TemplateCustom4.Field5 = 10;
            m_P_TemplateCustom4.Field6 = 10;
            m_P_TemplateCustom4.Field7 = 10;
            m_P_TemplateCustom4.Field8 = 10;
            m_P_TemplateCustom4.Field9 = 10;
            m_P_TemplateCustom4.Field10 = 10;
            m_P_TemplateCustom4.Field11 = 10;
            m_P_TemplateCustom4.Field12 = 10;
            m_P_TemplateCustom4.Field13 = 10;
            m_P_TemplateCustom4.Field14 = 10;
            m_P_TemplateCustom4.Field15 = 10;
            m_P_TemplateCustom4.Field16 = 10;
            m_P_TemplateCustom4.Field17 = 10;
            m_P_TemplateCustom4.Field18 = 10;
            m_P_TemplateCustom4.Field19 = 10;
            m_P_TemplateCustom4.Field20 = 10;
            m_P_TemplateCustom4.Field21 = 10;
            m_P_TemplateCustom4.Field22 = 10;
            m_P_TemplateCustom4.Field23 = 10;
            m_P_TemplateCustom4.Field24 = 10;
            m_P_TemplateCustom4.Field25 = 10;
            m_P_TemplateCustom4.Field26 = 10;
            m_P_TemplateCustom4.Field27 = 10;
            m_P_TemplateCustom4.Field28 = 10;
            m_P_TemplateCustom4.Field29 = 10;
            m_P_TemplateCustom4.Field30 = 10;
            m_P_TemplateCustom4.Field31 = 10;
            m_P_TemplateCustom4.Field32 = 10;
            m_P_TemplateCustom4.Field33 = 10;
            m_P_TemplateCustom4.Field34 = 10;
            m_P_TemplateCustom4.Field35 = 10;
            m_P_TemplateCustom4.Field36 = 10;
            m_P_TemplateCustom4.Field37 = 10;
            m_P_TemplateCustom4.Field38 = 10;
            m_P_TemplateCustom4.Field39 = 10;
            m_P_TemplateCustom4.Field40 = 10;
            m_P_TemplateCustom4.Field41 = 10;
            m_P_TemplateCustom4.Field42 = 10;
            m_P_TemplateCustom4.Field43 = 10;
            m_P_TemplateCustom4.Field44 = 10;
            m_P_TemplateCustom4.Field45 = 10;
            m_P_TemplateCustom4.Field46 = 10;
            m_P_TemplateCustom4.Field47 = 10;
            m_P_TemplateCustom4.Field48 = 10;
            m_P_TemplateCustom4.Field49 = 10;
            m_P_TemplateCustom4.Field50 = 10;
            #endregion

            #region template 6
            // Template 6 is the only one with a different numeric layout. Only Field37 to Field50
            // keep the value 10 that fills Field3 onward in the other templates.
            m_P_TemplateCustom5 = new MenuTemplateVO();
            // From Field1 to Field13 the values alternate between a rising number (28, 29 … 33)
            // and 9, and the run ends with 34 in Field13.
            m_P_TemplateCustom5.Field1 = 28;
            m_P_TemplateCustom5.Field2 = 9;
            m_P_TemplateCustom5.Field3 = 29;
            m_P_TemplateCustom5.Field4 = 9;
            m_P_TemplateCustom5.Field5 = 30;
            m_P_TemplateCustom5.Field6 = 9;
            m_P_TemplateCustom5.Field7 = 31;
            m_P_TemplateCustom5.Field8 = 9;
            m_P_TemplateCustom5.Field9 = 32;
            m_P_TemplateCustom5.Field10 = 9;
            m_P_TemplateCustom5.Field11 = 33;
            m_P_TemplateCustom5.Field12 = 9;
            m_P_TemplateCustom5.Field13 = 34;
            // From Field13 to Field21 the values come in groups of three: a rising number (34, 35,
            // 36), a second rising number (13, 14, 15), then 9.
            m_P_TemplateCustom5.Field14 = 13;
            m_P_TemplateCustom5.Field15 = 9;
            m_P_TemplateCustom5.Field16 = 35;
            m_P_TemplateCustom5.Field17 = 14;
            m_P_TemplateCustom5.Field18 = 9;
            m_P_TemplateCustom5.Field19 = 36;
            m_P_TemplateCustom5.Field20 = 15;
            m_P_TemplateCustom5.Field21 = 9;
            // Field23 is set to 0. That value appears in no other template.
            m_P_TemplateCustom5.Field22 = 11;
            m_P_TemplateCustom5.Field23 = 0;
            m_P_TemplateCustom5.Field24 = 12;
            m_P_TemplateCustom5.Field25 = 9;
            // Field26 and Field27 hold 37 and 43, and Field28 and Field29 both hold 9. Field30 is
            // 3, the value every other template puts in Field1.
            m_P_TemplateCustom5.Field26 = 37;
            m_P_TemplateCustom5.Field27 = 43;
            m_P_TemplateCustom5.Field28 = 9;
            m_P_TemplateCustom5.Field29 = 9;
            m_P_TemplateCustom5.Field30 = 3;
            m_P_TemplateCustom5.Field31 = 9;
            m_P_TemplateCustom5.Field32 = 9;
            m_P_TemplateCustom5.Field33 = 38;
            m_P_TemplateCustom5.Field34 = 9;
            m_P_TemplateCustom5.Field35 = 39;
            m_P_TemplateCustom5.Field36 = 9;
            // Field37 through Field50 fall back to 10, the same trailing value as templates 1 to
            // 5.
            m_P_TemplateCustom5.Field37 = 10;
            m_P_TemplateCustom5.Field38 = 10;
            m_P_TemplateCustom5.Field39 = 10;
            m_P_TemplateCustom5.Field40 = 10;
            m_P_TemplateCustom5.Field41 = 10;
            m_P_TemplateCustom5.Field42 = 10;
            m_P_TemplateCustom5.Field43 = 10;
            m_P_TemplateCustom5.Field44 = 10;
            m_P_TemplateCustom5.Field45 = 10;
            m_P_TemplateCustom5.Field46 = 10;
            m_P_TemplateCustom5.Field47 = 10;
            m_P_TemplateCustom5.Field48 = 10;
            m_P_TemplateCustom5.Field49 = 10;
            m_P_TemplateCustom5.Field50 = 10;
            #endregion
        }

        #region Print

        /// <summary>
        /// Restores every control on the print tab to its default, rebuilds the templates, and
        /// refreshes the template selection. Each step runs in order inside one try block. If a
        /// step throws, the steps before it stay applied and the rest are skipped.
        /// </summary>
        private void btn_P1_Reset_Click(object sender, EventArgs e) {
            try
            {
                // SetScreenValue receives unsigned values: 0 for the date format list and 1 for
                // the time format list.
                SetScreenValue(ddl_P1_DateFormat, 0u);
                // The date and time pickers are set to fixed constants, not the current clock. A
                // reset therefore always gives the same screen, whenever it is run.
                dtp_P1_Date.Value = new DateTime(2013, 1, 1);

                SetScreenValue(ddl_P1_TimeFormat, 1u);
                dtp_P1_Time.Value = new DateTime(2013, 1, 1, 0, 0, 0);

                // The project ID and scale ID boxes are cleared to empty strings, not null.
                txt_P1_ProjectID.Text = string.Empty;
                txt_P1_ScaleID.Text = string.Empty;

                // The templates are rebuilt before the template list is set and the selection
                // handler is called. Any template the handler reads is then the new default
                // object, not an edited one.
                ResetPrintTemplateVO();

                // Entry 0 of the template list is selected, which puts the screen back on the
                // first template.
                SetScreenValue(ddl_P1_PrintTemplate, 0u);

                // The selection handler is called directly, with the list as sender and null
                // EventArgs, so the handler must not use its event argument. Calling it by hand
                // means the refresh does not depend on whether setting the list raised a change
                // event.
                P1_PrintTemplateSelectedIndexChanged(ddl_P1_PrintTemplate, null);
            }
            catch (UserException ex)
            {
                // A UserException is logged at level 1 and its message is shown in an error box
                // captioned with H00001.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
                // Do Nothing...
            }
            catch (Exception ex)
            {
                // Any other exception is logged and shown the same way as a UserException. This
                // clause must stay last, because C# requires the more specific catch clauses to
                // come before Exception.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the first print text field, on its own, as alphanumeric. The result of
        /// IsAlphanumericValid is discarded, so the check can only take effect by throwing or
        /// through a side effect of the call.
        /// </summary>
        private void CheckPrint1() {
            // The text is trimmed before the check, so leading and trailing spaces are not judged.
            // The message passed along is H01009 with the field number 1 appended.
            R71Mate.Utils.CheckUtil.IsAlphanumericValid(txt_P1_Field1.Text.Trim(), UserMessage.H01009 + "1");
        }

        #endregion

    }
}
