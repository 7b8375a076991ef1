/*
 * Runs the P1 print tab of the main form, which moves 50 field selections between combo boxes and
 * a template object, imports and exports those settings as .prtx files, and reads or writes them
 * on a connected balance. Import and export store the chosen path in the ini file first, then
 * either load the file into the screen or save the screen into it. Read and write both open the
 * connection, pick the Balance driver for USB/COM or TcpBalance for TCP by connection type, call
 * Lock, and query model and serial number. Each then hands a command list to that driver and calls
 * UnlockBalance last. Every handler treats errors the same way: UserException and other exceptions
 * are logged and shown, while ReturnException ends the action silently.
 */
using System;
using System.Windows.Forms;
using System.IO;


using AlneBex.Files;
using R71Mate.Constants;
using R71Mate.UserMessages;
using R71Mate.Files;


namespace R71Mate
{
    #region Print Menu

    public partial class MainFrame : Form
    {
        #region 使用者函數

        /// <summary>
        /// Copies each of the 50 P1 combo boxes into the matching FieldN and calls
        /// SetPrintEditString with that stored value and the paired text box. The object passed in
        /// is filled and returned. A combo with no selection has SelectedIndex -1, which the uint
        /// cast turns into 4294967295 in the default unchecked context. P1VO2Screen's int cast
        /// turns that back into -1.
        /// </summary>
        public Entities.MenuTemplateVO P1Screen2VO(Entities.MenuTemplateVO template)
        {
            // With null, every field comes from a new MenuTemplateVO; with an existing object, all
            // 50 fields are overwritten in place.
            if (template == null)
                template = new Entities.MenuTemplateVO();

            // Numbering must line up: ddl_P1_FieldN feeds FieldN, and txt_P1_FieldN is its
            // partner, so adding a field means adding all three here and one line in P1VO2Screen.
            template.Field1 = (uint)this.ddl_P1_Field1.SelectedIndex;
            SetPrintEditString(template.Field1, this.txt_P1_Field1);

            template.Field2 = (uint)this.ddl_P1_Field2.SelectedIndex;
            SetPrintEditString(template.Field2, this.txt_P1_Field2);

            template.Field3 = (uint)this.ddl_P1_Field3.SelectedIndex;
            SetPrintEditString(template.Field3, this.txt_P1_Field3);

            template.Field4 = (uint)this.ddl_P1_Field4.SelectedIndex;
            SetPrintEditString(template.Field4, this.txt_P1_Field4);

            template.Field5 = (uint)this.ddl_P1_Field5.SelectedIndex;
            SetPrintEditString(template.Field5, this.txt_P1_Field5);

            template.Field6 = (uint)this.ddl_P1_Field6.SelectedIndex;
            SetPrintEditString(template.Field6, this.txt_P1_Field6);

            template.Field7 = (uint)this.ddl_P1_Field7.SelectedIndex;
            SetPrintEditString(template.Field7, this.txt_P1_Field7);

            template.Field8 = (uint)this.ddl_P1_Field8.SelectedIndex;
            SetPrintEditString(template.Field8, this.txt_P1_Field8);

            template.Field9 = (uint)this.ddl_P1_Field9.SelectedIndex;
            SetPrintEditString(template.Field9, this.txt_P1_Field9);

            template.Field10 = (uint)this.ddl_P1_Field10.SelectedIndex;
            SetPrintEditString(template.Field10, this.txt_P1_Field10);

            template.Field11 = (uint)this.ddl_P1_Field11.SelectedIndex;
            SetPrintEditString(template.Field11, this.txt_P1_Field11);

            template.Field12 = (uint)this.ddl_P1_Field12.SelectedIndex;
            SetPrintEditString(template.Field12, this.txt_P1_Field12);

            template.Field13 = (uint)this.ddl_P1_Field13.SelectedIndex;
            SetPrintEditString(template.Field13, this.txt_P1_Field13);

            template.Field14 = (uint)this.ddl_P1_Field14.SelectedIndex;
            SetPrintEditString(template.Field14, this.txt_P1_Field14);

            template.Field15 = (uint)this.ddl_P1_Field15.SelectedIndex;
            SetPrintEditString(template.Field15, this.txt_P1_Field15);

            template.Field16 = (uint)this.ddl_P1_Field16.SelectedIndex;
            SetPrintEditString(template.Field16, this.txt_P1_Field16);

            template.Field17 = (uint)this.ddl_P1_Field17.SelectedIndex;
            SetPrintEditString(template.Field17, this.txt_P1_Field17);

            template.Field18 = (uint)this.ddl_P1_Field18.SelectedIndex;
            SetPrintEditString(template.Field18, this.txt_P1_Field18);

            template.Field19 = (uint)this.ddl_P1_Field19.SelectedIndex;
            SetPrintEditString(template.Field19, this.txt_P1_Field19);

            template.Field20 = (uint)this.ddl_P1_Field20.SelectedIndex;
            SetPrintEditString(template.Field20, this.txt_P1_Field20);

            template.Field21 = (uint)this.ddl_P1_Field21.SelectedIndex;
            SetPrintEditString(template.Field21, this.txt_P1_Field21);

            template.Field22 = (uint)this.ddl_P1_Field22.SelectedIndex;
            SetPrintEditString(template.Field22, this.txt_P1_Field22);

            template.Field23 = (uint)this.ddl_P1_Field23.SelectedIndex;
            SetPrintEditString(template.Field23, this.txt_P1_Field23);

            template.Field24 = (uint)this.ddl_P1_Field24.SelectedIndex;
            SetPrintEditString(template.Field24, this.txt_P1_Field24);

            template.Field25 = (uint)this.ddl_P1_Field25.SelectedIndex;
            SetPrintEditString(template.Field25, this.txt_P1_Field25);

            template.Field26 = (uint)this.ddl_P1_Field26.SelectedIndex;
            SetPrintEditString(template.Field26, this.txt_P1_Field26);

            template.Field27 = (uint)this.ddl_P1_Field27.SelectedIndex;
            SetPrintEditString(template.Field27, this.txt_P1_Field27);

            template.Field28 = (uint)this.ddl_P1_Field28.SelectedIndex;
            SetPrintEditString(template.Field28, this.txt_P1_Field28);

            template.Field29 = (uint)this.ddl_P1_Field29.SelectedIndex;
            SetPrintEditString(template.Field29, this.txt_P1_Field29);

            template.Field30 = (uint)this.ddl_P1_Field30.SelectedIndex;
            SetPrintEditString(template.Field30, this.txt_P1_Field30);

            template.Field31 = (uint)this.ddl_P1_Field31.SelectedIndex;
            SetPrintEditString(template.Field31, this.txt_P1_Field31);

            template.Field32 = (uint)this.ddl_P1_Field32.SelectedIndex;
            SetPrintEditString(template.Field32, this.txt_P1_Field32);

            template.Field33 = (uint)this.ddl_P1_Field33.SelectedIndex;
            SetPrintEditString(template.Field33, this.txt_P1_Field33);

            template.Field34 = (uint)this.ddl_P1_Field34.SelectedIndex;
            SetPrintEditString(template.Field34, this.txt_P1_Field34);

            template.Field35 = (uint)this.ddl_P1_Field35.SelectedIndex;
            SetPrintEditString(template.Field35, this.txt_P1_Field35);

            template.Field36 = (uint)this.ddl_P1_Field36.SelectedIndex;
            SetPrintEditString(template.Field36, this.txt_P1_Field36);

            template.Field37 = (uint)this.ddl_P1_Field37.SelectedIndex;
            SetPrintEditString(template.Field37, this.txt_P1_Field37);

            template.Field38 = (uint)this.ddl_P1_Field38.SelectedIndex;
            SetPrintEditString(template.Field38, this.txt_P1_Field38);

            template.Field39 = (uint)this.ddl_P1_Field39.SelectedIndex;
            SetPrintEditString(template.Field39, this.txt_P1_Field39);

            template.Field40 = (uint)this.ddl_P1_Field40.SelectedIndex;
            SetPrintEditString(template.Field40, this.txt_P1_Field40);

            template.Field41 = (uint)this.ddl_P1_Field41.SelectedIndex;
            SetPrintEditString(template.Field41, this.txt_P1_Field41);

            template.Field42 = (uint)this.ddl_P1_Field42.SelectedIndex;
            SetPrintEditString(template.Field42, this.txt_P1_Field42);

            template.Field43 = (uint)this.ddl_P1_Field43.SelectedIndex;
            SetPrintEditString(template.Field43, this.txt_P1_Field43);

            template.Field44 = (uint)this.ddl_P1_Field44.SelectedIndex;
            SetPrintEditString(template.Field44, this.txt_P1_Field44);

            template.Field45 = (uint)this.ddl_P1_Field45.SelectedIndex;
            SetPrintEditString(template.Field45, this.txt_P1_Field45);

            template.Field46 = (uint)this.ddl_P1_Field46.SelectedIndex;
            SetPrintEditString(template.Field46, this.txt_P1_Field46);

            template.Field47 = (uint)this.ddl_P1_Field47.SelectedIndex;
            SetPrintEditString(template.Field47, this.txt_P1_Field47);

            template.Field48 = (uint)this.ddl_P1_Field48.SelectedIndex;
            SetPrintEditString(template.Field48, this.txt_P1_Field48);

            template.Field49 = (uint)this.ddl_P1_Field49.SelectedIndex;
            SetPrintEditString(template.Field49, this.txt_P1_Field49);

            template.Field50 = (uint)this.ddl_P1_Field50.SelectedIndex;
            SetPrintEditString(template.Field50, this.txt_P1_Field50);

            return template;
        }

        /// <summary>
        /// Loads a template into the P1 panel. Unlike P1Screen2VO it has no null check, so template
        /// must not be null. The panel is cleared first, then each combo is selected from its
        /// field.
        /// </summary>
        public void P1VO2Screen(Entities.MenuTemplateVO template)
        {
            // Controls holds only direct children of pan_P1_EditTemplate, so controls nested in
            // another container inside the panel are not reset.
            foreach (Control o in pan_P1_EditTemplate.Controls)
            {
                // Every combo in the panel, including any not among the 50 set below, is left with
                // no selection unless it is set again. Going through -1 also means a combo set to
                // its old index still changes selection twice.
                if (o is ComboBox)
                    ((ComboBox)o).SelectedIndex = -1;

                // Text boxes are hidden here and nothing in this method shows them again, so their
                // visibility afterwards depends on other code.
                if (o is TextBox)
                    ((TextBox)o).Visible = false;
            }

            // In an unchecked context a stored 4294967295 becomes -1, meaning no selection. Any
            // other value must be below the combo's item count, or the ComboBox setter throws
            // ArgumentOutOfRangeException, which stops the load part-way with the earlier fields
            // already set.
            ddl_P1_Field1.SelectedIndex = (int)template.Field1;
            ddl_P1_Field2.SelectedIndex = (int)template.Field2;
            ddl_P1_Field3.SelectedIndex = (int)template.Field3;
            ddl_P1_Field4.SelectedIndex = (int)template.Field4;
            ddl_P1_Field5.SelectedIndex = (int)template.Field5;
            ddl_P1_Field6.SelectedIndex = (int)template.Field6;
            ddl_P1_Field7.SelectedIndex = (int)template.Field7;
            ddl_P1_Field8.SelectedIndex = (int)template.Field8;
            ddl_P1_Field9.SelectedIndex = (int)template.Field9;
            ddl_P1_Field10.SelectedIndex = (int)template.Field10;
            ddl_P1_Field11.SelectedIndex = (int)template.Field11;
            ddl_P1_Field12.SelectedIndex = (int)template.Field12;
            ddl_P1_Field13.SelectedIndex = (int)template.Field13;
            ddl_P1_Field14.SelectedIndex = (int)template.Field14;
            ddl_P1_Field15.SelectedIndex = (int)template.Field15;
            ddl_P1_Field16.SelectedIndex = (int)template.Field16;
            ddl_P1_Field17.SelectedIndex = (int)template.Field17;
            ddl_P1_Field18.SelectedIndex = (int)template.Field18;
            ddl_P1_Field19.SelectedIndex = (int)template.Field19;
            ddl_P1_Field20.SelectedIndex = (int)template.Field20;
            ddl_P1_Field21.SelectedIndex = (int)template.Field21;
            ddl_P1_Field22.SelectedIndex = (int)template.Field22;
            ddl_P1_Field23.SelectedIndex = (int)template.Field23;
            ddl_P1_Field24.SelectedIndex = (int)template.Field24;
            ddl_P1_Field25.SelectedIndex = (int)template.Field25;
            ddl_P1_Field26.SelectedIndex = (int)template.Field26;
            ddl_P1_Field27.SelectedIndex = (int)template.Field27;
            ddl_P1_Field28.SelectedIndex = (int)template.Field28;
            ddl_P1_Field29.SelectedIndex = (int)template.Field29;
            ddl_P1_Field30.SelectedIndex = (int)template.Field30;
            ddl_P1_Field31.SelectedIndex = (int)template.Field31;
            ddl_P1_Field32.SelectedIndex = (int)template.Field32;
            ddl_P1_Field33.SelectedIndex = (int)template.Field33;
            ddl_P1_Field34.SelectedIndex = (int)template.Field34;
            ddl_P1_Field35.SelectedIndex = (int)template.Field35;
            ddl_P1_Field36.SelectedIndex = (int)template.Field36;
            ddl_P1_Field37.SelectedIndex = (int)template.Field37;
            ddl_P1_Field38.SelectedIndex = (int)template.Field38;
            ddl_P1_Field39.SelectedIndex = (int)template.Field39;
            ddl_P1_Field40.SelectedIndex = (int)template.Field40;
            ddl_P1_Field41.SelectedIndex = (int)template.Field41;
            ddl_P1_Field42.SelectedIndex = (int)template.Field42;
            ddl_P1_Field43.SelectedIndex = (int)template.Field43;
            ddl_P1_Field44.SelectedIndex = (int)template.Field44;
            ddl_P1_Field45.SelectedIndex = (int)template.Field45;
            ddl_P1_Field46.SelectedIndex = (int)template.Field46;
            ddl_P1_Field47.SelectedIndex = (int)template.Field47;
            ddl_P1_Field48.SelectedIndex = (int)template.Field48;
            ddl_P1_Field49.SelectedIndex = (int)template.Field49;
            ddl_P1_Field50.SelectedIndex = (int)template.Field50;
        }

        private void InitializePrint1Menu(String model)
        {
        }

        #endregion 使用者函數

        /// <summary>
        /// Lets the user pick a .prtx file, stores its path, loads it into the P1 screen, then
        /// enables export, write and reset and hides the cover panel.
        /// </summary>
        private void btn_P1_Import_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();

                String fullName = this.txt_P1_PrintFile.Text.Trim();
                // The dialog starts in the folder of the current path only when the box holds text
                // containing a backslash. A bare file name or an empty box leaves the dialog's
                // default folder.
                if (!String.IsNullOrEmpty(fullName) && fullName.Contains("\\"))
                {
                    // FileInfo is used only to split off DirectoryName; the file does not have to
                    // exist for this.
                    FileInfo fileInfo = new FileInfo(fullName);
                    dlg.InitialDirectory = fileInfo.DirectoryName;
                }

                dlg.Title = UserMessage.C02002;
                // The filter uses the "label|pattern" form, so by default the dialog lists only
                // names ending in .prtx.
                dlg.Filter = UserMessage.C02003 + "(*.prtx)|*.prtx";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The text box takes the new name before the checks, so it keeps that name
                    // even if a check or the load below fails.
                    this.txt_P1_PrintFile.Text = dlg.FileName;

                    fullName = this.txt_P1_PrintFile.Text.Trim();
                    // Any UserException raised by these checks skips the rest of the block and is
                    // shown by the first catch.
                    Utils.CheckUtil.IsFileInputed(fullName, UserMessage.H01007, UserMessage.H01008);
                    Utils.CheckUtil.IsFileMatched(fullName, ".prtx");
                    // The path is saved to the ini file before the file is read, so a file that
                    // then fails to load is still remembered as the print file.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.PrintFile, fullName);
                    // The file object is pointed at the new path before GetData runs, and its
                    // PrintVO goes to the screen only after GetData returns.
                    Files.PrintFile.Initialize(fullName);
                    Files.PrintFile.GetData();
                    this.PrintVO2P1Screen(Files.PrintFile.PrintVO);

                    // These buttons and the cover panel change only after a successful load; a
                    // failure anywhere above leaves them as they were.
                    this.btn_P1_Export.Enabled = true;
                    this.btn_P1_Write.Enabled = true;
                    this.btn_P1_Reset.Enabled = true;
                    this.pan_P1_Cover.Visible = false;

                    // Setting the system Control colour and turning visual styles back on gives
                    // Import and Read their normal look again.
                    this.btn_P1_Import.BackColor = System.Drawing.SystemColors.Control;
                    this.btn_P1_Read.BackColor = System.Drawing.SystemColors.Control;
                    this.btn_P1_Import.UseVisualStyleBackColor = true;
                    this.btn_P1_Read.UseVisualStyleBackColor = true;

                    // The success message comes last, so it appears only when every step above has
                    // completed.
                    System.Windows.Forms.MessageBox.Show(UserMessager.GetMessage("H02005", UserMessage.H01008), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (UserException ex)
            {
                // User errors and unexpected errors are handled alike: logged, then shown with a
                // stop icon. No earlier change on the form is rolled back.
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Saves the current P1 screen to a .prtx file chosen in a save dialog, using the same
        /// starting-folder rule, title and filter as import.
        /// </summary>
        private void btn_P1_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();

                String fullName = this.txt_P1_PrintFile.Text.Trim();
                if (!String.IsNullOrEmpty(fullName) && fullName.Contains("\\"))
                {
                    FileInfo fileInfo = new FileInfo(fullName);
                    dlg.InitialDirectory = fileInfo.DirectoryName;
                }

                dlg.Title = UserMessage.C02002;
                dlg.Filter = UserMessage.C02003 + "(*.prtx)|*.prtx";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // As in import, the box takes the new name before validation, so it keeps that
                    // name even when the save fails.
                    this.txt_P1_PrintFile.Text = dlg.FileName;

                    fullName = this.txt_P1_PrintFile.Text.Trim();
                    Utils.CheckUtil.IsFileInputed(fullName, UserMessage.H01007, UserMessage.H01008);
                    Utils.CheckUtil.IsFileMatched(fullName, ".prtx");
                    // The ini entry is written before CheckPrint1. A screen that fails the check
                    // therefore still changes the remembered print file, while Initialize and
                    // SetData never run and nothing is written to the file.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.PrintFile, fullName);

                    this.CheckPrint1();
                    Files.PrintFile.Initialize(fullName);
                    // P1Screen2PrintVO is given null rather than an existing object, and its
                    // result goes to SetData on the file just initialized.
                    Files.PrintFile.SetData(this.P1Screen2PrintVO(null));

                    System.Windows.Forms.MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01008), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Starts reading the P1 print settings from the balance. It identifies the device, records
        /// whether it reports LFT ON, then gives the read command list and print VO to the driver
        /// chosen by connection type.
        /// </summary>
        private void btn_P1_Read_Click(object sender, EventArgs e)
        {
            try
            {

                // OpenConnection runs before the connection type is examined. A failure here
                // reaches the catch blocks, which call Unlock even though Lock has not run yet.
                OpenConnection();

                String modelNumber = String.Empty;
                String serialNumber = String.Empty;

                Entities.MenuPrintVO r71Print = new Entities.MenuPrintVO();
                System.Collections.Generic.List<String> commandList = new System.Collections.Generic.List<string>();
                // The read command list is built before any contact with the device, and both
                // connection branches use it.
                commandList = Entities.R71MenuUtil.GetPrintReadCommandList(1);

                // Types 1 and 2 share the Balance driver, and type 3 uses TcpBalance. Any other
                // value matches no case, so no command is sent, yet the progress bar and reading
                // display below are still updated.
                switch (Entities.Connection.ConnectType)
                {
                    case 1: //USB
                    case 2: //COM
                        // The connection check comes before Lock, so a disconnected balance is
                        // reported before the form is locked.
                        Utils.CheckUtil.IsBalanceConnect();
                        Lock();

                        //Load Model Number
                        Entities.Balance.SentCommand("XP0301");
                        // RxData is read right after SentCommand returns, so the code relies on
                        // SentCommand leaving its reply there before the next command replaces it.
                        modelNumber = Entities.Balance.RxData;
                        this.txt_P1_ModelNumber.Text = modelNumber;

                        //Load Serial Number
                        Entities.Balance.SentCommand("XP0304");
                        serialNumber = Entities.Balance.RxData;
                        this.txt_P1_SerialNumber.Text = serialNumber;
                        // The serial check follows the display, so if it raises a UserException
                        // the box already shows the reply that failed.
                        Utils.CheckUtil.IsSerialNumberEmpty(serialNumber);

                        //R71 Print
                        r71Print.ModelNumber = modelNumber;
                        r71Print.SerialNumber = serialNumber;

                        // The LFT state comes from ReceiveData, not RxData, and is a plain
                        // substring test; any reply without "LFT ON" clears m_bIsLftOn.
                        Entities.Balance.SentCommand("PV"); //R90 LFT ON
                        if (Entities.Balance.ReceiveData.Contains("LFT ON"))
                            this.m_bIsLftOn = true;
                        else
                            this.m_bIsLftOn = false;

                        // The driver is initialized with this form first, then given the command
                        // list, list type, print VO and read type. UnlockBalance is the branch's
                        // last call, made only after all of these are set.
                        Entities.Balance.Initialize(this);
                        Entities.Balance.CommandListType = 1;
                        Entities.Balance.CommandList = commandList;
                        Entities.Balance.R71MenuPrint = r71Print;
                        Entities.Balance.ReadType = 1; //Print
                        Entities.Balance.UnlockBalance();
                        break;
                    // Mirrors the USB/COM branch step for step, using TcpBalance and the TCP
                    // connection check, so a change to one branch needs the same change in the
                    // other.
                    case 3: //TCP IP
                        Utils.CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        //Load Model Number
                        Entities.TcpBalance.SentCommand("XP0301");
                        modelNumber = Entities.TcpBalance.RxData;
                        this.txt_P1_ModelNumber.Text = modelNumber;

                        //Load Serial Number
                        Entities.TcpBalance.SentCommand("XP0304");
                        serialNumber = Entities.TcpBalance.RxData;
                        this.txt_P1_SerialNumber.Text = serialNumber;
                        Utils.CheckUtil.IsSerialNumberEmpty(serialNumber);

                        //R71 Print
                        r71Print.ModelNumber = modelNumber;
                        r71Print.SerialNumber = serialNumber;

                        Entities.TcpBalance.SentCommand("PV"); //R90 LFT ON
                        if (Entities.TcpBalance.ReceiveData.Contains("LFT ON"))
                            this.m_bIsLftOn = true;
                        else
                            this.m_bIsLftOn = false;

                        Entities.TcpBalance.Initialize(this);
                        Entities.TcpBalance.CommandListType = 1;
                        Entities.TcpBalance.CommandList = commandList;
                        Entities.TcpBalance.R71MenuPrint = r71Print;
                        Entities.TcpBalance.ReadType = 1; //Print
                        Entities.TcpBalance.UnlockBalance();
                        break;
                }

                // Runs after whichever branch ran, passing -1 for both arguments, and only if no
                // exception was thrown above.
                this.UpdateReadProgressBar(-1, -1);
                this.DisplayReading();
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Unlock runs for user and general errors, but a ReturnException leaves the form
                // as it is, so any path that throws it after Lock has to unlock on its own.
                this.Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Unlock();
            }
        }

        /// <summary>
        /// Calls only Admin_Check_OP with 8 and handles its errors; this method does not call
        /// Write_P1_OP itself.
        /// </summary>
        private void btn_P1_Write_Click(object sender, EventArgs e)
        {
            try
            {
                this.Admin_Check_OP(8);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Unlock();
            }
        }

        /// <summary>
        /// Writes the P1 screen settings to the balance. After identifying the device, it reads the
        /// current MID_Print_1_PrinterTemp value, builds the write command list from the screen,
        /// and appends a command that writes that value back.
        /// </summary>
        public void Write_P1_OP()
        {
            try
            {
                this.OpenConnection();
                // CheckPrint1 runs before Lock and before any device command, so screen values
                // that fail it stop the write before the balance is contacted; the catch still
                // calls Unlock.
                this.CheckPrint1();

                String modelNumber = String.Empty;
                String serialNumber = String.Empty;
                String printerTemp = String.Empty;

                Entities.MenuPrintVO r71Print = null;
                System.Collections.Generic.List<String> commandList = new System.Collections.Generic.List<string>();

                switch (Entities.Connection.ConnectType)
                {
                    case 1: //USB
                    case 2: //COM
                        Utils.CheckUtil.IsBalanceConnect();
                        Lock();

                        //Load Model Number
                        Entities.Balance.SentCommand("XP0301");
                        modelNumber = Entities.Balance.RxData;
                        this.txt_P1_ModelNumber.Text = modelNumber;

                        //Load Serial Number
                        Entities.Balance.SentCommand("XP0304");
                        serialNumber = Entities.Balance.RxData;
                        this.txt_P1_SerialNumber.Text = serialNumber;
                        Utils.CheckUtil.IsSerialNumberEmpty(serialNumber);

                        //Temp
                        Entities.Balance.SentCommand("RDMID " + Entities.R71MenuUtil.GetMIDValue(Entities.R71MenuUtil.MID.MID_Print_1_PrinterTemp));
                        // The RDMID reply is kept as raw text and later appended unchanged to the
                        // WRMID command, so MID_Print_1_PrinterTemp is written back with the value
                        // it had before this write.
                        printerTemp = Entities.Balance.RxData;

                        //Write Print
                        r71Print = this.P1Screen2PrintVO(r71Print);
                        commandList = new System.Collections.Generic.List<String>();
                        commandList = Entities.R71MenuUtil.GetPrintWriteCommandList(r71Print, 1);
                        // WRMID goes after every generated write command. For example, if the
                        // generated list has 10 commands, the list now holds 11.
                        commandList.Add("WRMID " + Entities.R71MenuUtil.GetMIDValue(Entities.R71MenuUtil.MID.MID_Print_1_PrinterTemp) + " " + printerTemp);

                        this.SetWaitingBarId(8);
                        // The waiting bar is sized from the final count, so it includes the
                        // appended WRMID; in the example above it is reset to 11.
                        this.ResetWaitingBar(commandList.Count);
                        Entities.Balance.Initialize(this);
                        // Write uses CommandListType 2, and unlike the read path it sets neither
                        // R71MenuPrint nor ReadType and sends no PV query.
                        Entities.Balance.CommandListType = 2;
                        Entities.Balance.CommandList = commandList;
                        Entities.Balance.UnlockBalance();
                        break;
                    // Same steps as the USB/COM branch, done through TcpBalance after the TCP
                    // connection check; keep both branches in step.
                    case 3: //TCP IP
                        Utils.CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        //Load Model Number
                        Entities.TcpBalance.SentCommand("XP0301");
                        modelNumber = Entities.TcpBalance.RxData;
                        this.txt_P1_ModelNumber.Text = modelNumber;

                        //Load Serial Number
                        Entities.TcpBalance.SentCommand("XP0304");
                        serialNumber = Entities.TcpBalance.RxData;
                        this.txt_P1_SerialNumber.Text = serialNumber;
                        Utils.CheckUtil.IsSerialNumberEmpty(serialNumber);

                        //Temp
                        Entities.TcpBalance.SentCommand("RDMID " + Entities.R71MenuUtil.GetMIDValue(Entities.R71MenuUtil.MID.MID_Print_1_PrinterTemp));
                        printerTemp = Entities.TcpBalance.RxData;

                        //Write Print
                        r71Print = this.P1Screen2PrintVO(r71Print);
                        commandList = new System.Collections.Generic.List<String>();
                        commandList = Entities.R71MenuUtil.GetPrintWriteCommandList(r71Print, 1);
                        commandList.Add("WRMID " + Entities.R71MenuUtil.GetMIDValue(Entities.R71MenuUtil.MID.MID_Print_1_PrinterTemp) + " " + printerTemp);

                        this.SetWaitingBarId(8);
                        this.ResetWaitingBar(commandList.Count);
                        Entities.TcpBalance.Initialize(this);
                        Entities.TcpBalance.CommandListType = 2;
                        Entities.TcpBalance.CommandList = commandList;
                        Entities.TcpBalance.UnlockBalance();
                        break;
                }

            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // As in the read handler, Unlock runs for handled errors but not for
                // ReturnException.
                this.Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                System.Windows.Forms.MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Unlock();
            }
        }
    }

    #endregion Print Menu
}
