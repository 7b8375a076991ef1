/*
 * Resets the P1 area of MainFrame to fixed starting values. ResetPrintTemplateVO discards the six
 * template objects held in the form's m_P_Template fields and builds new MenuTemplateVO instances
 * in their place. All six get the same fifty numeric Field values, and only m_P_TemplateSimple
 * also has String1 to String10 set. btn_P1_Reset_Click resets the date, time and ID inputs,
 * rebuilds the templates, selects the first template list entry and then calls
 * P1_PrintTemplateSelectedIndexChanged itself, in that order, so the last two calls see the
 * rebuilt objects. Failures are logged and shown in an error box, except ReturnException, which
 * ends the reset silently.
 */
using System;
using System.Windows.Forms;
using T52Mate.Files;
using T52Mate.Entities;
using T52Mate.UserMessages;
using AlneBex.Files;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        #region private methods

        //Print, Upload, ... preset
        private void ResetPrintTemplateVO()
        {
            // A new object is assigned rather than the existing one being edited. Any other
            // variable that still points to the old template keeps its old values, and only code
            // that reads m_P_TemplateSimple afterwards sees the defaults. Each of the six
            // templates below is replaced the same way.
            m_P_TemplateSimple = new MenuTemplateVO();
            // The first eight fields alternate. The odd-numbered Field1, Field3, Field5 and Field7
            // take 3, 6, 7 and 8, and every even-numbered field from Field2 to Field8 takes 9. The
            // same eight values open each of the five custom templates, so to keep all six
            // identical a change here has to be made in each block.
            m_P_TemplateSimple.Field1 = 3;
            m_P_TemplateSimple.Field2 = 9;
            m_P_TemplateSimple.Field3 = 6;
            m_P_TemplateSimple.Field4 = 9;
            m_P_TemplateSimple.Field5 = 7;
            m_P_TemplateSimple.Field6 = 9;
            m_P_TemplateSimple.Field7 = 8;
            m_P_TemplateSimple.Field8 = 9;
            // From Field9 through Field50 every field is set to 10. That is 42 consecutive fields
            // (50 - 9 + 1), and the same run appears in all six templates.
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
            // Only the simple template gets string values: String1 and String2 receive fixed text,
            // and String3 to String10 are assigned explicitly below.
            m_P_TemplateSimple.String1 = "VALROREX";
            m_P_TemplateSimple.String2 = "T52";
            // Assigning these explicitly means their value after a reset does not depend on what a
            // newly constructed MenuTemplateVO holds by default.
            m_P_TemplateSimple.String3 = "";
            m_P_TemplateSimple.String4 = "";
            m_P_TemplateSimple.String5 = "";
            m_P_TemplateSimple.String6 = "";
            m_P_TemplateSimple.String7 = "";
            m_P_TemplateSimple.String8 = "";
            m_P_TemplateSimple.String9 = "";
            m_P_TemplateSimple.String10 = "";

            // The first custom template repeats the numeric defaults of the simple one exactly,
            // but none of its String properties are assigned. They keep whatever a new
            // MenuTemplateVO gives them, and the same holds for custom templates 2 to 5.
            m_P_TemplateCustom1 = new MenuTemplateVO();
            m_P_TemplateCustom1.Field1 = 3;
            m_P_TemplateCustom1.Field2 = 9;
            m_P_TemplateCustom1.Field3 = 6;
            m_P_TemplateCustom1.Field4 = 9;
            m_P_TemplateCustom1.Field5 = 7;
            m_P_TemplateCustom1.Field6 = 9;
            m_P_TemplateCustom1.Field7 = 8;
            m_P_TemplateCustom1.Field8 = 9;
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

            // Custom template 2 gets the identical numeric set; the only difference between these
            // blocks is which form field receives the new object.
            m_P_TemplateCustom2 = new MenuTemplateVO();
            m_P_TemplateCustom2.Field1 = 3;
            m_P_TemplateCustom2.Field2 = 9;
            m_P_TemplateCustom2.Field3 = 6;
            m_P_TemplateCustom2.Field4 = 9;
            m_P_TemplateCustom2.Field5 = 7;
            m_P_TemplateCustom2.Field6 = 9;
            m_P_TemplateCustom2.Field7 = 8;
            m_P_TemplateCustom2.Field8 = 9;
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

            // Custom template 3 gets the same values: 3, 9, 6, 9, 7, 9, 8, 9 for Field1 to Field8
            // and 10 for Field9 to Field50.
            m_P_TemplateCustom3 = new MenuTemplateVO();
            m_P_TemplateCustom3.Field1 = 3;
            m_P_TemplateCustom3.Field2 = 9;
            m_P_TemplateCustom3.Field3 = 6;
            m_P_TemplateCustom3.Field4 = 9;
            m_P_TemplateCustom3.Field5 = 7;
            m_P_TemplateCustom3.Field6 = 9;
            m_P_TemplateCustom3.Field7 = 8;
            m_P_TemplateCustom3.Field8 = 9;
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

            // Custom template 4 gets the same values as the blocks above.
            m_P_TemplateCustom4 = new MenuTemplateVO();
            m_P_TemplateCustom4.Field1 = 3;
            m_P_TemplateCustom4.Field2 = 9;
            m_P_TemplateCustom4.Field3 = 6;
            m_P_TemplateCustom4.Field4 = 9;
            m_P_TemplateCustom4.Field5 = 7;
            m_P_TemplateCustom4.Field6 = 9;
            m_P_TemplateCustom4.Field7 = 8;
            m_P_TemplateCustom4.Field8 = 9;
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

            // Custom template 5 is the last one; after this block all six template fields refer to
            // new objects. No control is touched by this method, and the reset button handler
            // updates the template list with the calls that follow its call to this method.
            m_P_TemplateCustom5 = new MenuTemplateVO();
            m_P_TemplateCustom5.Field1 = 3;
            m_P_TemplateCustom5.Field2 = 9;
            m_P_TemplateCustom5.Field3 = 6;
            m_P_TemplateCustom5.Field4 = 9;
            m_P_TemplateCustom5.Field5 = 7;
            m_P_TemplateCustom5.Field6 = 9;
            m_P_TemplateCustom5.Field7 = 8;
            m_P_TemplateCustom5.Field8 = 9;
            m_P_TemplateCustom5.Field9 = 10;
            m_P_TemplateCustom5.Field10 = 10;
            m_P_TemplateCustom5.Field11 = 10;
            m_P_TemplateCustom5.Field12 = 10;
            m_P_TemplateCustom5.Field13 = 10;
            m_P_TemplateCustom5.Field14 = 10;
            m_P_TemplateCustom5.Field15 = 10;
            m_P_TemplateCustom5.Field16 = 10;
            m_P_TemplateCustom5.Field17 = 10;
            m_P_TemplateCustom5.Field18 = 10;
            m_P_TemplateCustom5.Field19 = 10;
            m_P_TemplateCustom5.Field20 = 10;
            m_P_TemplateCustom5.Field21 = 10;
            m_P_TemplateCustom5.Field22 = 10;
            m_P_TemplateCustom5.Field23 = 10;
            m_P_TemplateCustom5.Field24 = 10;
            m_P_TemplateCustom5.Field25 = 10;
            m_P_TemplateCustom5.Field26 = 10;
            m_P_TemplateCustom5.Field27 = 10;
            m_P_TemplateCustom5.Field28 = 10;
            m_P_TemplateCustom5.Field29 = 10;
            m_P_TemplateCustom5.Field30 = 10;
            m_P_TemplateCustom5.Field31 = 10;
            m_P_TemplateCustom5.Field32 = 10;
            m_P_TemplateCustom5.Field33 = 10;
            m_P_TemplateCustom5.Field34 = 10;
            m_P_TemplateCustom5.Field35 = 10;
            m_P_TemplateCustom5.Field36 = 10;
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
        }

        #endregion

        #region event

        /// <summary>
        /// Click handler for the P1 reset button. It restores the inputs one after another with no
        /// rollback: if a step throws, the steps before it stay applied and those after it are
        /// skipped. For example, a failure inside ResetPrintTemplateVO leaves the date, time and ID
        /// fields already reset but the template list unchanged.
        /// </summary>
        private void btn_P1_Reset_Click(object sender, EventArgs e)
        {
            // The whole sequence sits in one try block, so an exception from any of the helper
            // calls is handled here instead of propagating out of the click event.
            try
            {
                // Puts the date-format list back to value 0 through SetScreenValue, the same
                // helper used for the other two lists below.
                SetScreenValue(ddl_P1_DateFormat, 0);
                // The date picker gets a fixed constant date rather than the current date, so a
                // reset always yields the same value.
                dtp_P1_Date.Value = new DateTime(2013, 1, 1);

                // The time-format list is reset to 1, not 0, so the two format lists do not share
                // a default.
                SetScreenValue(ddl_P1_TimeFormat, 1);
                // This constructor gives midnight of the same constant date used for the date
                // picker. It equals the single-date form above, with the zero time spelled out.
                dtp_P1_Time.Value = new DateTime(2013, 1, 1, 0, 0, 0);

                // Both ID boxes are emptied with String.Empty, so after a reset their Text holds
                // no leftover value.
                txt_P1_ProjectID.Text = String.Empty;
                txt_P1_ScaleID.Text = String.Empty;
                // The templates are rebuilt before the template list is touched, so the list
                // selection and the handler call that follow work on the new default objects
                // rather than the previous ones.
                ResetPrintTemplateVO();
                // Selects value 0 in the template list.
                SetScreenValue(ddl_P1_PrintTemplate, 0);
                // The selection handler is called directly, with the list as sender and null as
                // the EventArgs, so it runs even if the selection did not change. A WinForms list
                // raises its selection-changed event only when the index actually changes, and the
                // list may already have been at 0 before the line above. Because e is null here,
                // that handler must not read its event arguments.
                P1_PrintTemplateSelectedIndexChanged(this.ddl_P1_PrintTemplate, null);
            }
            catch (UserException ue)
            {
                // A UserException is written to the log with a "Message: " prefix, and its text is
                // shown in an error box titled with UserMessage.H00001.
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                // Any other exception is logged and shown the same way as a UserException. This
                // general catch has to stay last, because C# rejects a catch for a derived type
                // placed after a catch for its base type. A ReturnException never reaches this
                // point: the empty catch above swallows it with no log entry and no message box,
                // ending the reset at whatever step raised it.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
