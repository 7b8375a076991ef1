/*
 * Runs the Print 1 tab of the main form: it loads a menu template into fifty field dropdowns,
 * imports or exports print settings through a folder the user picks, and reads or writes those
 * settings on a connected balance. Import and export both save the chosen folder to the INI file
 * and call PrintFile.Initialize before GetData or SetData. Reads and writes pick the serial/USB
 * Balance object or the TcpBalance object by Connection.ConnectType and query the model and serial
 * number first. They then hand a command list to that object and call UnlockBalance last. Errors
 * are logged and shown in a message box, and after a failed read or write Unlock is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using T52Mate.UserMessages;
using T52Mate.Entities;
using System.Threading;
using T52Mate.Utils;
using T52Mate.Files;
using T52Mate.Constants;
using System.Data.SqlClient;
using AlneBex.Files;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Clears the selection of every ComboBox and hides every TextBox placed directly on
        /// pan_P1_EditTemplate. It then selects each of the fifty dropdowns by casting the matching
        /// template field to an int index. A field value of 3, for example, selects the fourth
        /// entry. A value that is not a valid index for its dropdown makes SelectedIndex throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void P1VO2Screen(MenuTemplateVO template)
        {
            // Only direct children of the panel are visited, so controls inside nested containers
            // keep their state.
            foreach (Control control in pan_P1_EditTemplate.Controls)
            {
                if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedIndex = -1;
                }
                if (control is TextBox)
                {
                    ((TextBox)control).Visible = false;
                }
            }

            // Field N of the template always maps to ddl_P1_FieldN, and the enum value is used
            // unchanged as the list position.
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

        private void InitializePrint1Menu(string model)
        { }

        /// <summary>
        /// Lets the user pick a folder, checks it, stores it in the INI file, loads the print data
        /// from it and shows the data with PrintVO2P1Screen. On success it enables Export, Write
        /// and Reset, hides the cover panel and gives Import and Read their default look again.
        /// </summary>
        private void btn_P1_Import_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                String DlgFile = txt_P1_PrintFile.Text.Trim();
                // Directory.Exists is false for an empty or missing path, and in that case the
                // dialog opens at its own default location.
                if (Directory.Exists(DlgFile))
                {
                    dialog.SelectedPath = DlgFile;
                }
                dialog.Description = UserMessage.C02002;
                // On cancel nothing changes, not even the text box.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The text box is updated before the check, so a rejected folder still shows
                    // in it afterwards.
                    txt_P1_PrintFile.Text = dialog.SelectedPath;
                    DlgFile = txt_P1_PrintFile.Text.Trim();
                    // Runs before the INI write and the load, so a check that throws stops both.
                    CheckUtil.IsFileInputed(DlgFile, UserMessage.H01007, UserMessage.H01008);

                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.PrintFile, DlgFile);

                    // Initialize must run first. GetData then fills PrintFile.PrintVO, which the
                    // next line shows.
                    PrintFile.Initialize(DlgFile);
                    PrintFile.GetData();

                    PrintVO2P1Screen(PrintFile.PrintVO);

                    btn_P1_Export.Enabled = true;
                    btn_P1_Write.Enabled = true;
                    btn_P1_Reset.Enabled = true;
                    pan_P1_Cover.Visible = false;
                    // Setting BackColor to Control and UseVisualStyleBackColor to true returns
                    // both buttons to the normal system appearance.
                    btn_P1_Import.BackColor = System.Drawing.SystemColors.Control;
                    btn_P1_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_P1_Import.UseVisualStyleBackColor = true;
                    btn_P1_Read.UseVisualStyleBackColor = true;

                    MessageBox.Show(UserMessager.GetMessage("H02005", UserMessage.H01008),
                        UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (UserException ue)
            {
                // UserException messages are logged at level 1 and shown as errors. A
                // ReturnException, caught below, ends the handler without any message.
                LogFile.Write("Message: " + ue.Message, 1);

                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            { }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);

                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same folder choice, check and INI update as import. It then writes the current
        /// screen values to the print file and leaves the button states as they are.
        /// </summary>
        private void btn_P1_Export_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                String DlgFile = txt_P1_PrintFile.Text.Trim();
                if (Directory.Exists(DlgFile))
                {
                    dialog.SelectedPath = DlgFile;
                }
                dialog.Description = UserMessage.C02002;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_P1_PrintFile.Text = dialog.SelectedPath;
                    DlgFile = txt_P1_PrintFile.Text.Trim();
                    CheckUtil.IsFileInputed(DlgFile, UserMessage.H01007, UserMessage.H01008);

                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.PrintFile, DlgFile);

                    PrintFile.Initialize(DlgFile);
                    // P1Screen2PrintVO is given null here, as it is in Write_P1_OP, so the object
                    // passed to SetData is built from the screen.
                    PrintFile.SetData(P1Screen2PrintVO(null));

                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01008),
                        UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);

                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            { }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);

                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the connection and queries the model ("I11"), serial number ("I4") and "PV"
        /// status. It then sets up the balance object for a print read with list type 1 and
        /// releases it. This method only prepares the read and shows the waiting bar; it does not
        /// handle the replies.
        /// </summary>
        private void btn_P1_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();

                String modelNo = String.Empty;
                String serialNo = String.Empty;
                String lft = String.Empty;
                MenuPrintVO printVO = new MenuPrintVO();
                T52MenuVO ee = new T52MenuVO();
                // The same list goes to whichever balance object is used, and its length sizes the
                // waiting bar below.
                List<String> commandList = T52MenuUtil.GetPrintReadCommandList(1);
                // A ConnectType that matches neither case skips both branches, but the waiting bar
                // is still shown.
                switch (Connection.ConnectType)
                {
                    case Constant.Connect.ConnectSerial:
                    case Constant.Connect.ConnectUSB:
                        // The connection check runs before Lock, so a missing balance fails before
                        // the screen is locked.
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        // RxData is read straight after each SentCommand and holds that command's
                        // reply.
                        Balance.SentCommand("I11");
                        modelNo = Balance.RxData;
                        txt_P1_ModelNumber.Text = modelNo;

                        Balance.SentCommand("I4");
                        serialNo = Balance.RxData;
                        txt_P1_SerialNumber.Text = serialNo;
                        // The serial number is shown in the text box before it is checked, so an
                        // empty reply is still displayed when the check throws.
                        CheckUtil.IsSerialNumberEmpty(serialNo);

                        printVO.ModelNumber = modelNo;
                        printVO.SerialNumber = serialNo;

                        Balance.SentCommand("PV");
                        // The flag is true only when the PV reply contains "LFT ON". Any other
                        // reply, including an empty one, sets it false.
                        if (Balance.RxData.Contains("LFT ON"))
                        {
                            m_bIsLftOn = true;
                        }
                        else
                        {
                            m_bIsLftOn = false;
                        }                        

                        // Initialize comes after the direct queries. The read settings are
                        // assigned next, and UnlockBalance is called only once they are all set.
                        Balance.Initialize(this);
                        Balance.CommandListType = 1;
                        Balance.ReadCommandList = commandList;
                        Balance.T52MenuPrint = printVO;
                        Balance.ReadType = Constant.ReadType.PrintRead;
                        Balance.UnlockBalance();
                        break;

                    // The TCP branch repeats the serial/USB steps on TcpBalance, with the same
                    // commands and the same order.
                    case Constant.Connect.ConnectTcp:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        TcpBalance.SentCommand("I11");
                        modelNo = TcpBalance.RxData;
                        txt_P1_ModelNumber.Text = modelNo;

                        TcpBalance.SentCommand("I4");
                        serialNo = TcpBalance.RxData;
                        txt_P1_SerialNumber.Text = serialNo;
                        CheckUtil.IsSerialNumberEmpty(serialNo);

                        printVO.ModelNumber = modelNo;
                        printVO.SerialNumber = serialNo;

                        TcpBalance.SentCommand("PV");
                        if (TcpBalance.RxData.Contains("LFT ON"))
                        {
                            m_bIsLftOn = true;
                        }
                        else
                        {
                            m_bIsLftOn = false;
                        }                        

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.ReadCommandList = commandList;
                        TcpBalance.T52MenuPrint = printVO;
                        TcpBalance.ReadType = Constant.ReadType.PrintRead;
                        TcpBalance.UnlockBalance();
                        break;
                }
                // Mode 0 is used for reads; Write_P1_OP uses 1.
                DisplayWaittingBar(0);
                // The bar's range is commandList.Count + 250 + 5 + 1. With 40 commands, for
                // example, it spans 296 steps.
                ResetWaittingBar(commandList.Count + 250 + 5 + 1);
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);

                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Unlock runs on error because Lock may already have been called in the branch
                // before the failure.
                Unlock();
            }
            catch (ReturnException)
            { }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);

                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
        }

        /// <summary>
        /// Does not write directly. It passes the Write_P1 operation to Admin_Check_OP, and the
        /// actual write steps are in the public Write_P1_OP.
        /// </summary>
        private void btn_P1_Write_Click(object sender, EventArgs e)
        {
            try
            {
                Admin_Check_OP((int)AdminOp.Write_P1);
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);

                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
            catch (ReturnException)
            { }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);

                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
        }

        /// <summary>
        /// Queries model and serial as a read does, then reads the current RS232_1_SelectTemp MID
        /// value with RDMID. It builds the print write commands from the screen and adds a final
        /// WRMID that writes the saved reply back to the same MID. The balance object then gets
        /// list type 2 and the full list.
        /// </summary>
        public void Write_P1_OP()
        {
            try
            {
                OpenConnection();

                String modelNo = String.Empty;
                String serialNo = String.Empty;
                String RDMIDOtherData = String.Empty;
                MenuPrintVO printVO = null;
                List<Byte[]> commandList = null;
                switch (Connection.ConnectType)
                {
                    case Constant.Connect.ConnectSerial:
                    case Constant.Connect.ConnectUSB:
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        Balance.SentCommand("I11");
                        modelNo = Balance.RxData;
                        txt_P1_ModelNumber.Text = modelNo;

                        Balance.SentCommand("I4");
                        serialNo = Balance.RxData;
                        txt_P1_SerialNumber.Text = serialNo;
                        CheckUtil.IsSerialNumberEmpty(serialNo);

                        // The RDMID reply is kept exactly as received and reused as the argument
                        // of the last command.
                        Balance.SentCommand("RDMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_1_SelectTemp));
                        RDMIDOtherData = Balance.RxData;

                        printVO = P1Screen2PrintVO(printVO);
                        commandList = T52MenuUtil.GetPrintWriteCommandList(printVO, 1);
                        // If GetMIDValue returns X and the RDMID reply was R, the added bytes are
                        // the ASCII text "WRMID X R". ASCII encoding turns any non-ASCII character
                        // into '?'.
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_1_SelectTemp) + " " + RDMIDOtherData));
                        // The count includes the added WRMID command, so the bar covers every
                        // write step.
                        DisplayWaittingBar(1);
                        ResetWaittingBar(commandList.Count);

                        Balance.Initialize(this);
                        // Type 2 with WriteCommandList marks a write, in contrast to type 1 with
                        // ReadCommandList used for reads.
                        Balance.CommandListType = 2;
                        Balance.WriteCommandList = commandList;
                        Balance.UnlockBalance();
                        break;

                    case Constant.Connect.ConnectTcp:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        TcpBalance.SentCommand("I11");
                        modelNo = TcpBalance.RxData;
                        txt_P1_ModelNumber.Text = modelNo;

                        TcpBalance.SentCommand("I4");
                        serialNo = TcpBalance.RxData;
                        txt_P1_SerialNumber.Text = serialNo;
                        CheckUtil.IsSerialNumberEmpty(serialNo);

                        TcpBalance.SentCommand("RDMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_1_SelectTemp));
                        RDMIDOtherData = TcpBalance.RxData;

                        printVO = P1Screen2PrintVO(printVO);
                        commandList = T52MenuUtil.GetPrintWriteCommandList(printVO, 1);
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_1_SelectTemp) + " " + RDMIDOtherData));
                        DisplayWaittingBar(1);
                        ResetWaittingBar(commandList.Count);

                        // The TCP branch builds the same list, appends the same WRMID command and
                        // sets up TcpBalance the same way.
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 2;
                        TcpBalance.WriteCommandList = commandList;
                        TcpBalance.UnlockBalance();
                        break;
                }
                DisplayWaittingBar(1);
                ResetWaittingBar(commandList.Count);
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);

                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Unlock is called as in the read path, because Lock may have run before the
                // error.
                Unlock();
            }
            catch (ReturnException)
            { }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);

                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
        }
    }
}
