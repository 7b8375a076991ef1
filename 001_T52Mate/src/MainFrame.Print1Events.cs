/*
 * Reads the alibi log and the library text from a connected balance, exports the library text to a
 * file, and keeps the first print screen in step with six stored print templates. Both read
 * handlers ask the balance for model and serial number, build a list of read commands, and pass it
 * to Balance or TcpBalance, chosen by Connection.ConnectType, before calling UnlockBalance.
 * Results come back through the public methods that check InvokeRequired and re-call themselves on
 * the form's thread. Template state is shared through the m_P_Template fields: P1Screen2VO copies
 * the screen into one of them, P1VO2Screen shows one, and PrintVO2P1Screen and P1Screen2PrintVO
 * move all six between a MenuPrintVO and the form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using T52Mate.Utils;
using T52Mate.Files;
using T52Mate.Entities;
using T52Mate.UserMessages;
using T52Mate.Constants;
using System.Runtime.InteropServices;
using AlneBex.Files;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
#region Alibi
        /// <summary>
        /// Starts an alibi log read. It takes the log header from the balance, turns the range of
        /// written records into one read command per record ID, and gives that list to the
        /// serial/USB or TCP balance object. With a connection type that matches neither case, the
        /// list stays empty and the waiting bar is reset to a count of zero.
        /// </summary>
        private void btn_Alibi_Read_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened before the switch so that Connection.ConnectType and the balance objects
                // are set up when they are checked below.
                OpenConnection();

                String modelNumber = String.Empty;
                String serialNumber = String.Empty;
                APP_ALIBI_tInfo alibiData = new APP_ALIBI_tInfo();
                List<string> commandList = new List<string>();

                switch (Connection.ConnectType)
                {
                    case Constant.CONNECT_USB:
                    case Constant.CONNECT_COM:
                        // Checked before Lock so that a missing balance throws into the catch
                        // blocks before the form is locked.
                        CheckUtil.IsBalanceConnect();

                        // From here on, any UserException or other exception runs Unlock in its
                        // catch block; on success the form stays locked when this method returns.
                        Lock();

                        // "I11" and "I4" are sent one after another, and RxData is read right
                        // after each send, so each reply is taken before the next command replaces
                        // it.
                        Balance.SentCommand("I11"); modelNumber = Balance.RxData;
                        txt_Alibi_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4"); serialNumber = Balance.RxData;
                        txt_Alibi_SerialNumber.Text = serialNumber;

                        // Done before the alibi header is requested, so the text boxes already
                        // show the model and serial number if this check throws.
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        Balance.SentCommand(Command.RDAI); //read alibi basic info
                        byte[] data00 = Balance.RxByte;
                        int size00 = Marshal.SizeOf(typeof(APP_ALIBI_tInfo));
                        byte[] bytes00 = new byte[size00];
                        // The header struct is taken from byte 7 of the reply onward, and exactly
                        // Marshal.SizeOf bytes are copied. A reply shorter than 7 plus that size
                        // makes Array.Copy throw, and the general catch block then shows the
                        // message.
                        Array.Copy(data00, 7, bytes00, 0, size00);
                        alibiData = (APP_ALIBI_tInfo)Calculate.BytesToStruct(bytes00, typeof(APP_ALIBI_tInfo));

                        // Finds the position of the first zero byte in versionBuf, and GetString
                        // below decodes only the bytes before it.
                        int index00 = Calculate.IndexOf(alibiData.versionBuf,new byte[1]);
                        string version00 = Encoding.ASCII.GetString(alibiData.versionBuf, 0,index00);

                        #region initialize read commandlist
                        // When wrapAround is 1, the ID range stored in the header is not used, and
                        // every ID from 1 to 999999 is requested, which gives 999999 commands.
                        if (alibiData.wrapAround == 1)
                        {
                            for (int i = 1; i < 1000000; ++i)
                            {
                                // Called on every pass so the form keeps handling messages while
                                // the list is being built.
                                Application.DoEvents();

                                commandList.Add(Command.RDAD + " "+ i);
                            }
                        }
                        else
                        {
                            // With firstWrittenId 0 the list stays empty. Otherwise the IDs run
                            // from firstWrittenId to lastWrittenId inclusive; for example, 5 and 8
                            // give four commands, RDAD 5 to RDAD 8, and a lastWrittenId below
                            // firstWrittenId gives none.
                            if (alibiData.firstWrittenId > 0)
                            {
                                for (uint i = alibiData.firstWrittenId;
                                    i <= alibiData.lastWrittenId; ++i)
                                {
                                    Application.DoEvents();

                                    commandList.Add(Command.RDAD + " " + i);
                                }
                            }
                        }
                        #endregion

                        // The command list, its type and the read type are all set before
                        // UnlockBalance. READTYPE_ALIBI tells the balance object how to handle the
                        // replies to this list.
                        Balance.Initialize(this);
                        Balance.CommandListType = BalanceCommand.ReadType_Immediate;
                        Balance.ReadCommandList = commandList;
                        Balance.ReadType = Constant.READTYPE_ALIBI;
                        Balance.UnlockBalance();
                        break;

                    // Same steps as the serial/USB case, using TcpBalance. Here the ID loop runs
                    // without testing whether firstWrittenId is above zero.
                    case Constant.CONNECT_TCP:
                        CheckUtil.IsTcpBalanceConnect();

                        Lock();

                        TcpBalance.SentCommand("I11"); modelNumber = TcpBalance.RxData;
                        txt_Alibi_ModelNumber.Text = modelNumber;
                        TcpBalance.SentCommand("I4"); serialNumber = TcpBalance.RxData;
                        txt_Alibi_SerialNumber.Text = serialNumber;

                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        TcpBalance.SentCommand(Command.RDAI); //read alibi basic info
                        byte[] data01 = TcpBalance.RxByte;
                        int size01 = Marshal.SizeOf(typeof(APP_ALIBI_tInfo));
                        byte[] bytes01 = new byte[size01];
                        Array.Copy(data01, 7, bytes01, 0, size01);
                        alibiData = (APP_ALIBI_tInfo)Calculate.BytesToStruct(bytes01, typeof(APP_ALIBI_tInfo));

                        int index01 = Calculate.IndexOf(alibiData.versionBuf, new byte[1]);
                        string version01 = Encoding.ASCII.GetString(alibiData.versionBuf, 0, index01);

                        #region initialize read commandlist
                        if (alibiData.wrapAround == 1)
                        {
                            for (int i = 1; i < 1000000; ++i)
                            {
                                Application.DoEvents();

                                commandList.Add(Command.RDAD + " " + i);
                            }
                        }
                        else
                        {
                            for (uint i = alibiData.firstWrittenId;
                                    i <= alibiData.lastWrittenId; ++i)
                            {
                                Application.DoEvents();

                                commandList.Add(Command.RDAD + " " + i);
                            }
                        }
                        #endregion

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = BalanceCommand.ReadType_Immediate;
                        TcpBalance.ReadCommandList = commandList;
                        TcpBalance.ReadType = Constant.READTYPE_ALIBI;
                        TcpBalance.UnlockBalance();
                        break;
                }

                // The bar's total is the number of queued commands, so a wrapped log sets it to
                // 999999.
                DisplayWaittingBar(0);
                ResetWaittingBar(commandList.Count);
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.H00001
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Releases the lock taken earlier; Unlock is also called when the exception came
                // before Lock.
                Unlock();
            }
            catch (ReturnException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }

        }

#endregion

#region Edit Library
        /// <summary>
        /// Lets a caller on another thread put library bytes into the edit text box.
        /// </summary>
        public delegate void LibraryList2EditScreenDelegate(List<byte> editBytes);
        /// <summary>
        /// Shows the library bytes as ASCII text. A call made from another thread is forwarded
        /// through Invoke and returns at once, so the text box is only touched on the form's
        /// thread. Bytes above 127 decode as '?'.
        /// </summary>
        public void LibraryList2EditScreen(List<byte> editBytes)
        {
            if (this.InvokeRequired)
            {
                Invoke(new LibraryList2EditScreenDelegate(LibraryList2EditScreen)
                    , new object[] { editBytes });
                return;
            }

            txt_Edt_String.Text = Encoding.ASCII.GetString(editBytes.ToArray());
        }
        private void EditScreen2LibraryList(int mode)
        {
            
        }

        /// <summary>
        /// Writes the edit text box to a text file or an Excel-type file chosen in a save dialog,
        /// then stores the path in the ini file.
        /// </summary>
        private void btn_Edit_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                String exportFile = txt_Edit_LibraryFile.Text.Trim();

                if (!String.IsNullOrEmpty(exportFile))
                {
                    // The dialog starts in the folder of the last path only when that path
                    // contains a backslash; a bare file name leaves InitialDirectory unset.
                    if (exportFile.Contains("\\"))
                    {
                        FileInfo fi = new FileInfo(exportFile);
                        saveFileDialog.InitialDirectory = fi.DirectoryName;
                    }
                }

                saveFileDialog.Title = UserMessage.B02002;
                // FilterIndex starts at 1, so the first entry, *.txt, is 1 and the second, *.pdf,
                // is 2. This is what the type choice further down relies on.
                saveFileDialog.Filter = "Text File(*.txt)|*.txt|PDF File(*.pdf)|*.pdf";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_Edit_LibraryFile.Text = saveFileDialog.FileName;

                    exportFile = txt_Edit_LibraryFile.Text.Trim();

                    // Checked before anything is written, so an empty path leaves both the ini
                    // file and the disk unchanged.
                    CheckUtil.IsFileInputed(exportFile, UserMessage.H01011, UserMessage.H01012);

                    // Saved under EDTMEM_FILE so the same path can be read back later from the ini
                    // file.
                    IniFile.WriteValue(Constant.SectionKey.File
                        , Constant.FileKey.EDTMEM_FILE, exportFile);

                    // With the second filter, the type passed is "Excel" and every ".pdf" in the
                    // path becomes ".xls", so "lib.pdf" is written as "lib.xls". With the first
                    // filter, the path is kept and the type is "Text".
                    ExportFile.Initialize(exportFile.Replace(".pdf", ".xls")
                        , saveFileDialog.FilterIndex == 1 ? "Text" : "Excel", this);
                    ExportFile.OpenFile();

                    // Split on CRLF only, keeping empty entries, so each line of the text box,
                    // blank lines included, is written as one entry. A text box with no CRLF is
                    // written as a single entry.
                    String[] exportStrings = txt_Edt_String.Text.Split(new String[] { "\r\n" }, StringSplitOptions.None);
                    foreach (String exportString in exportStrings)
                    {
                        ExportFile.Write(exportString);
                        Application.DoEvents();
                    }

                    ExportFile.CloseFile();

                    // Puts the Read button back to the default look, clearing any colour set on it
                    // elsewhere.
                    btn_Edit_Read.BackColor = SystemColors.Control;
                    btn_Edit_Read.UseVisualStyleBackColor = true;

                    // Shown only when the whole export has finished; an exception ends the handler
                    // before this message.
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01012)
                        , UserMessage.H00003
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (UserException ue)
            {
                // This handler never calls Lock, so its catch blocks only log and show the error.
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.H00001
                   , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001
                   , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a library read: it queues the single RDMemIdx command and hands it to the
        /// selected balance object with READTYPE_LIBRARY. The text comes back through
        /// LibraryList2EditScreen.
        /// </summary>
        private void btn_Edit_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();

                String modelNumber = String.Empty;
                String serialNumber = String.Empty;
                List<string> commandList = new List<string>();
                // The list has one command whatever the connection type.
                commandList.Add(Command.RDMemIdx);

                switch (Connection.ConnectType)
                {
                    case Constant.CONNECT_USB:
                    case Constant.CONNECT_COM:
                        CheckUtil.IsBalanceConnect();

                        Lock();

                        Balance.SentCommand("I11"); modelNumber = Balance.RxData;
                        txt_Edt_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4"); serialNumber = Balance.RxData;
                        txt_Edt_SerialNumber.Text = serialNumber;

                        // Checked before the balance object is given the read list, so an
                        // exception here leaves that object's command list unchanged.
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        Balance.Initialize(this);
                        Balance.CommandListType = BalanceCommand.ReadType_Immediate;
                        Balance.ReadCommandList = commandList;
                        Balance.ReadType = Constant.READTYPE_LIBRARY;
                        Balance.UnlockBalance();
                        break;

                    case Constant.CONNECT_TCP:
                        CheckUtil.IsTcpBalanceConnect();

                        Lock();

                        TcpBalance.SentCommand("I11"); modelNumber = TcpBalance.RxData;
                        txt_Edt_ModelNumber.Text = modelNumber;
                        TcpBalance.SentCommand("I4"); serialNumber = TcpBalance.RxData;
                        txt_Edt_SerialNumber.Text = serialNumber;

                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = BalanceCommand.ReadType_Immediate;
                        TcpBalance.ReadCommandList = commandList;
                        TcpBalance.ReadType = Constant.READTYPE_LIBRARY;
                        TcpBalance.UnlockBalance();
                        break;
                }
        
                // The bar total is set to 0, unlike the alibi read, which uses its command count.
                DisplayWaittingBar(0);
                ResetWaittingBar(0);
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.H00001
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }
#endregion

#region Print 1 Events
        /// <summary>
        /// Runs when the template dropdown gets focus, before the user picks another entry. It
        /// saves the screen into the template that is still selected, so those edits are kept when
        /// SelectedIndexChanged later loads another template. An index that matches no case saves
        /// nothing.
        /// </summary>
        private void P1_PrintTemplateGotFocus(object sender, EventArgs e)
        {
            switch (((ComboBox)sender).SelectedIndex)
            {
                case Constant.PrintTemplate_Simple :
                    P1Screen2VO(m_P_TemplateSimple);
                    break;
                case Constant.PrintTemplate_Custom1:
                    P1Screen2VO(m_P_TemplateCustom1);
                    break;
                case Constant.PrintTemplate_Custom2:
                    P1Screen2VO(m_P_TemplateCustom2);
                    break;
                case Constant.PrintTemplate_Custom3:
                    P1Screen2VO(m_P_TemplateCustom3);
                    break;
                case Constant.PrintTemplate_Custom4:
                    P1Screen2VO(m_P_TemplateCustom4);
                    break;
                case Constant.PrintTemplate_Custom5:
                    P1Screen2VO(m_P_TemplateCustom5);
                    break;
            }
        }

        /// <summary>
        /// Enables the template edit group and shows the newly selected template. An index that
        /// matches no case changes only the Enabled state.
        /// </summary>
        private void P1_PrintTemplateSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ddl = (ComboBox)sender;
            grp_P1_EditTemplate.Enabled = true;
            switch (ddl.SelectedIndex)
            {
                case Constant.PrintTemplate_Simple:
                    P1VO2Screen(m_P_TemplateSimple);
                    break;
                case Constant.PrintTemplate_Custom1:
                    P1VO2Screen(m_P_TemplateCustom1);
                    break;
                case Constant.PrintTemplate_Custom2:
                    P1VO2Screen(m_P_TemplateCustom2);
                    break;
                case Constant.PrintTemplate_Custom3:
                    P1VO2Screen(m_P_TemplateCustom3);
                    break;
                case Constant.PrintTemplate_Custom4:
                    P1VO2Screen(m_P_TemplateCustom4);
                    break;
                case Constant.PrintTemplate_Custom5:
                    P1VO2Screen(m_P_TemplateCustom5);
                    break;
            }
        }

        /// <summary>
        /// Applies the chosen date format to dtp_P1_Date and refreshes the print viewer.
        /// </summary>
        private void P1_DateFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ddl = (ComboBox)sender;

            dtp_P1_Date.Format = DateTimePickerFormat.Custom;
            // The value is saved before CustomFormat changes and set back afterward, so changing
            // the format leaves the chosen date the same.
            DateTime dtTemp = dtp_P1_Date.Value;

            // Index 0 shows month/day/year, 1 day/month/year, 2 year/month/day, and any other
            // index, -1 included, falls back to month/day/year. For example, day 4 of month 3
            // shows as 03/04/yyyy with index 0 and 04/03/yyyy with index 1.
            if (ddl.SelectedIndex == 0)
            {
                dtp_P1_Date.CustomFormat = "MM/dd/yyyy";
            }
            else if (ddl.SelectedIndex == 1)
            {
                dtp_P1_Date.CustomFormat = "dd/MM/yyyy";
            }
            else if (ddl.SelectedIndex == 2) {
                dtp_P1_Date.CustomFormat = "yyyy/MM/dd";
            }
            else
            {
                dtp_P1_Date.CustomFormat = "MM/dd/yyyy";
            }

            dtp_P1_Date.Value = dtTemp;

            // Called with the form as sender, after the new format is in place.
            Print1ViewerChanged(this, e);
        }

        /// <summary>
        /// Same steps as the date handler. Index 0 gives a 12-hour time with AM/PM, such as 02:30
        /// PM, and every other index gives 24-hour time, such as 14:30.
        /// </summary>
        private void P1_TimeFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ddl = (ComboBox)sender;

            dtp_P1_Time.Format = DateTimePickerFormat.Custom;
            DateTime dtTemp = dtp_P1_Time.Value;

            if (ddl.SelectedIndex == 0)
            {
                dtp_P1_Time.CustomFormat = "hh:mm tt";
            } 
            else if (ddl.SelectedIndex == 1)
            {
                dtp_P1_Time.CustomFormat = "HH:mm";
            }
            else
            {
                dtp_P1_Time.CustomFormat = "HH:mm";
            }

            dtp_P1_Time.Value = dtTemp;

            Print1ViewerChanged(this, e);
        }
#endregion

        public delegate void P1AfterReadDelegate();
        /// <summary>
        /// Run after a print read completes. It enables Export, Write and Reset, hides the cover
        /// panel over the print screen, resets the Import and Read button colours and hides the
        /// waiting bar. A call from another thread is forwarded through Invoke.
        /// </summary>
        public void P1AfterRead()
        {
            if (this.InvokeRequired)
            {
                Invoke(new P1AfterReadDelegate(P1AfterRead));
                return;
            }

            btn_P1_Export.Enabled = true;
            btn_P1_Write.Enabled = true;
            btn_P1_Reset.Enabled = true;

            pan_P1_Cover.Visible = false;

            btn_P1_Import.BackColor = SystemColors.Control;
            btn_P1_Read.BackColor = SystemColors.Control;
            btn_P1_Import.UseVisualStyleBackColor = true;
            btn_P1_Read.UseVisualStyleBackColor = true;

            UndisplayWaittingBar();
        }

        public delegate void PrintVO2P1ScreenDelegate(MenuPrintVO print);
        /// <summary>
        /// Loads a print record read from the balance or a file into the first print screen, on the
        /// form's thread.
        /// </summary>
        public void PrintVO2P1Screen(MenuPrintVO print)
        {
            if (this.InvokeRequired)
            {
                Invoke(new PrintVO2P1ScreenDelegate(PrintVO2P1Screen), new object[] { print });
                return;
            }

            // The dropdown is set to the first entry before the template fields are replaced, so
            // the switch below shows the simple template.
            SetScreenValue(ddl_P1_PrintTemplate, 0);

            // The six fields are set to the objects held by print, not to copies of them, so later
            // edits on the screen go into those same objects.
            m_P_TemplateSimple = print.TemplateVO_Simple;
            m_P_TemplateCustom1 = print.TemplateVO_Custom1;
            m_P_TemplateCustom2 = print.TemplateVO_Custom2;
            m_P_TemplateCustom3 = print.TemplateVO_Custom3;
            m_P_TemplateCustom4 = print.TemplateVO_Custom4;
            m_P_TemplateCustom5 = print.TemplateVO_Custom5;

            switch (ddl_P1_PrintTemplate.SelectedIndex)
            {
                case Constant.PrintTemplate_Simple:
                    P1VO2Screen(m_P_TemplateSimple);
                    break;
                case Constant.PrintTemplate_Custom1:
                    P1VO2Screen(m_P_TemplateCustom1);
                    break;
                case Constant.PrintTemplate_Custom2:
                    P1VO2Screen(m_P_TemplateCustom2);
                    break;
                case Constant.PrintTemplate_Custom3:
                    P1VO2Screen(m_P_TemplateCustom3);
                    break;
                case Constant.PrintTemplate_Custom4:
                    P1VO2Screen(m_P_TemplateCustom4);
                    break;
                case Constant.PrintTemplate_Custom5:
                    P1VO2Screen(m_P_TemplateCustom5);
                    break;
            }

            txt_P1_UserID.Text = print.UserID;
            txt_P1_ProjectID.Text = print.ProjectID;
            txt_P1_ScaleID.Text = print.ScaleID;
            // Each format dropdown is set before its picker value. The value is assigned after the
            // CustomFormat has changed, so the format change does not alter it.
            SetScreenValue(ddl_P1_DateFormat, print.DateFormat);
            dtp_P1_Date.Value = print.Date_DT;
            SetScreenValue(ddl_P1_TimeFormat, print.TimeFormat);
            dtp_P1_Time.Value = print.Time_DT;
            txt_P1_ModelNumber.Text = print.ModelNumber;
            txt_P1_SerialNumber.Text = print.SerialNumber;
        }

        /// <summary>
        /// Collects the first print screen into print, creating a new MenuPrintVO when print is
        /// null, and returns it.
        /// </summary>
        public MenuPrintVO P1Screen2PrintVO(MenuPrintVO print)
        {
            if (print == null)
            {
                print = new MenuPrintVO();
            }

            print.PrintTemplate = GetScreenValue(ddl_P1_PrintTemplate);

            // The screen is first saved into the selected template, so edits not yet stored are in
            // the template objects before they are copied into print.
            switch (ddl_P1_PrintTemplate.SelectedIndex)
            {
                case Constant.PrintTemplate_Simple:
                    P1Screen2VO(m_P_TemplateSimple);
                    break;
                case Constant.PrintTemplate_Custom1:
                    P1Screen2VO(m_P_TemplateCustom1);
                    break;
                case Constant.PrintTemplate_Custom2:
                    P1Screen2VO(m_P_TemplateCustom2);
                    break;
                case Constant.PrintTemplate_Custom3:
                    P1Screen2VO(m_P_TemplateCustom3);
                    break;
                case Constant.PrintTemplate_Custom4:
                    P1Screen2VO(m_P_TemplateCustom4);
                    break;
                case Constant.PrintTemplate_Custom5:
                    P1Screen2VO(m_P_TemplateCustom5);
                    break;
            }
           
            print.TemplateVO_Simple = m_P_TemplateSimple;
            print.TemplateVO_Custom1 = m_P_TemplateCustom1;
            print.TemplateVO_Custom2 = m_P_TemplateCustom2;
            print.TemplateVO_Custom3 = m_P_TemplateCustom3;
            print.TemplateVO_Custom4 = m_P_TemplateCustom4;
            print.TemplateVO_Custom5 = m_P_TemplateCustom5;

            print.UserID = txt_P1_UserID.Text.Trim();
            print.ProjectID = txt_P1_ProjectID.Text.Trim();
            print.ScaleID = txt_P1_ScaleID.Text.Trim();
            print.DateFormat = GetScreenValue(ddl_P1_DateFormat);
            print.Date_DT = dtp_P1_Date.Value;
            // Date and Time are stored as text in the picker's current CustomFormat, together with
            // the DateTime values. With format index 1, day 4 of month 3 is stored as
            // "04/03/yyyy".
            print.Date = dtp_P1_Date.Value.ToString(dtp_P1_Date.CustomFormat);
            print.TimeFormat = GetScreenValue(ddl_P1_TimeFormat);
            print.Time = dtp_P1_Time.Value.ToString(dtp_P1_Time.CustomFormat);
            print.Time_DT = dtp_P1_Time.Value;
            print.ModelNumber = txt_P1_ModelNumber.Text.Trim();
            print.SerialNumber = txt_P1_SerialNumber.Text.Trim();

            return print;
        }

        /// <summary>
        /// Stores the text box value in String1 to String10 of m_P_TemplateSimple when index equals
        /// one of the ten edit-variable constants. Any other index leaves everything unchanged.
        /// </summary>
        private void SetPrintEditString(uint index, TextBox txt)
        {
            switch (index)
            {
                case Constant.PrintTemplate_Variable_Edit1:
                    m_P_TemplateSimple.String1 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit2:
                    m_P_TemplateSimple.String2 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit3:
                    m_P_TemplateSimple.String3 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit4:
                    m_P_TemplateSimple.String4 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit5:
                    m_P_TemplateSimple.String5 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit6:
                    m_P_TemplateSimple.String6 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit7:
                    m_P_TemplateSimple.String7 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit8:
                    m_P_TemplateSimple.String8 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit9:
                    m_P_TemplateSimple.String9 = txt.Text;
                    break;
                case Constant.PrintTemplate_Variable_Edit10:
                    m_P_TemplateSimple.String10 = txt.Text;
                    break;
            }
        }
        
        /// <summary>
        /// Copies the 50 field dropdowns into template.Field1 to Field50 and returns it. With a
        /// null argument, a new template is created and only the return value refers to it.
        /// </summary>
        public MenuTemplateVO P1Screen2VO(MenuTemplateVO template)
        {
            if (template == null)
            {
                template = new MenuTemplateVO();
            }

            // SelectedIndex is cast to uint, so a dropdown with no selection (-1) gives
            // 4294967295, which matches none of the edit constants.
            template.Field1 = (uint)ddl_P1_Field1.SelectedIndex;
            // Each field's index is stored first and then passed on, so the matching text box is
            // saved only when that field's dropdown selects an edit variable.
            SetPrintEditString(template.Field1, txt_P1_Field1);
            template.Field2 = (uint)ddl_P1_Field2.SelectedIndex;
            SetPrintEditString(template.Field2, txt_P1_Field2);
            template.Field3 = (uint)ddl_P1_Field3.SelectedIndex;
            SetPrintEditString(template.Field3, txt_P1_Field3);
            template.Field4 = (uint)ddl_P1_Field4.SelectedIndex;
            SetPrintEditString(template.Field4, txt_P1_Field4);
            template.Field5 = (uint)ddl_P1_Field5.SelectedIndex;
            SetPrintEditString(template.Field5, txt_P1_Field5);
            template.Field6 = (uint)ddl_P1_Field6.SelectedIndex;
            SetPrintEditString(template.Field6, txt_P1_Field6);
            template.Field7 = (uint)ddl_P1_Field7.SelectedIndex;
            SetPrintEditString(template.Field7, txt_P1_Field7);
            template.Field8 = (uint)ddl_P1_Field8.SelectedIndex;
            SetPrintEditString(template.Field8, txt_P1_Field8);
            template.Field9 = (uint)ddl_P1_Field9.SelectedIndex;
            SetPrintEditString(template.Field9, txt_P1_Field9);
            template.Field10 = (uint)ddl_P1_Field10.SelectedIndex;
            SetPrintEditString(template.Field10, txt_P1_Field10);
            template.Field11 = (uint)ddl_P1_Field11.SelectedIndex;
            SetPrintEditString(template.Field11, txt_P1_Field11);
            template.Field12 = (uint)ddl_P1_Field12.SelectedIndex;
            SetPrintEditString(template.Field12, txt_P1_Field12);
            template.Field13 = (uint)ddl_P1_Field13.SelectedIndex;
            SetPrintEditString(template.Field13, txt_P1_Field13);
            template.Field14 = (uint)ddl_P1_Field14.SelectedIndex;
            SetPrintEditString(template.Field14, txt_P1_Field14);
            template.Field15 = (uint)ddl_P1_Field15.SelectedIndex;
            SetPrintEditString(template.Field15, txt_P1_Field15);
            template.Field16 = (uint)ddl_P1_Field16.SelectedIndex;
            SetPrintEditString(template.Field16, txt_P1_Field16);
            template.Field17 = (uint)ddl_P1_Field17.SelectedIndex;
            SetPrintEditString(template.Field17, txt_P1_Field17);
            template.Field18 = (uint)ddl_P1_Field18.SelectedIndex;
            SetPrintEditString(template.Field18, txt_P1_Field18);
            template.Field19 = (uint)ddl_P1_Field19.SelectedIndex;
            SetPrintEditString(template.Field19, txt_P1_Field19);
            template.Field20 = (uint)ddl_P1_Field20.SelectedIndex;
            SetPrintEditString(template.Field20, txt_P1_Field20);
            template.Field21 = (uint)ddl_P1_Field21.SelectedIndex;
            SetPrintEditString(template.Field21, txt_P1_Field21);
            template.Field22 = (uint)ddl_P1_Field22.SelectedIndex;
            SetPrintEditString(template.Field22, txt_P1_Field22);
            template.Field23 = (uint)ddl_P1_Field23.SelectedIndex;
            SetPrintEditString(template.Field23, txt_P1_Field23);
            template.Field24 = (uint)ddl_P1_Field24.SelectedIndex;
            SetPrintEditString(template.Field24, txt_P1_Field24);
            template.Field25 = (uint)ddl_P1_Field25.SelectedIndex;
            SetPrintEditString(template.Field25, txt_P1_Field25);
            template.Field26 = (uint)ddl_P1_Field26.SelectedIndex;
            SetPrintEditString(template.Field26, txt_P1_Field26);
            template.Field27 = (uint)ddl_P1_Field27.SelectedIndex;
            SetPrintEditString(template.Field27, txt_P1_Field27);
            template.Field28 = (uint)ddl_P1_Field28.SelectedIndex;
            SetPrintEditString(template.Field28, txt_P1_Field28);
            template.Field29 = (uint)ddl_P1_Field29.SelectedIndex;
            SetPrintEditString(template.Field29, txt_P1_Field29);
            template.Field30 = (uint)ddl_P1_Field30.SelectedIndex;
            SetPrintEditString(template.Field30, txt_P1_Field30);
            template.Field31 = (uint)ddl_P1_Field31.SelectedIndex;
            SetPrintEditString(template.Field31, txt_P1_Field31);
            template.Field32 = (uint)ddl_P1_Field32.SelectedIndex;
            SetPrintEditString(template.Field32, txt_P1_Field32);
            template.Field33 = (uint)ddl_P1_Field33.SelectedIndex;
            SetPrintEditString(template.Field33, txt_P1_Field33);
            template.Field34 = (uint)ddl_P1_Field34.SelectedIndex;
            SetPrintEditString(template.Field34, txt_P1_Field34);
            template.Field35 = (uint)ddl_P1_Field35.SelectedIndex;
            SetPrintEditString(template.Field35, txt_P1_Field35);
            template.Field36 = (uint)ddl_P1_Field36.SelectedIndex;
            SetPrintEditString(template.Field36, txt_P1_Field36);
            template.Field37 = (uint)ddl_P1_Field37.SelectedIndex;
            SetPrintEditString(template.Field37, txt_P1_Field37);
            template.Field38 = (uint)ddl_P1_Field38.SelectedIndex;
            SetPrintEditString(template.Field38, txt_P1_Field38);
            template.Field39 = (uint)ddl_P1_Field39.SelectedIndex;
            SetPrintEditString(template.Field39, txt_P1_Field39);
            template.Field40 = (uint)ddl_P1_Field40.SelectedIndex;
            SetPrintEditString(template.Field40, txt_P1_Field40);
            template.Field41 = (uint)ddl_P1_Field41.SelectedIndex;
            SetPrintEditString(template.Field41, txt_P1_Field41);
            template.Field42 = (uint)ddl_P1_Field42.SelectedIndex;
            SetPrintEditString(template.Field42, txt_P1_Field42);
            template.Field43 = (uint)ddl_P1_Field43.SelectedIndex;
            SetPrintEditString(template.Field43, txt_P1_Field43);
            template.Field44 = (uint)ddl_P1_Field44.SelectedIndex;
            SetPrintEditString(template.Field44, txt_P1_Field44);
            template.Field45 = (uint)ddl_P1_Field45.SelectedIndex;
            SetPrintEditString(template.Field45, txt_P1_Field45);
            template.Field46 = (uint)ddl_P1_Field46.SelectedIndex;
            SetPrintEditString(template.Field46, txt_P1_Field46);
            template.Field47 = (uint)ddl_P1_Field47.SelectedIndex;
            SetPrintEditString(template.Field47, txt_P1_Field47);
            template.Field48 = (uint)ddl_P1_Field48.SelectedIndex;
            SetPrintEditString(template.Field48, txt_P1_Field48);
            template.Field49 = (uint)ddl_P1_Field49.SelectedIndex;
            SetPrintEditString(template.Field49, txt_P1_Field49);
            template.Field50 = (uint)ddl_P1_Field50.SelectedIndex;
            SetPrintEditString(template.Field50, txt_P1_Field50);

            // All 50 fields are written on every call; none are skipped.
            return template;
        }

    }
}
