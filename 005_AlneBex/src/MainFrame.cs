/*
 * Main window of a tool that reads five kinds of stored library records from a device reached
 * through the static Balance class, shows each kind in its own tab grid, and exports every grid to
 * one Excel workbook. A Read button first queries the model (I11) and serial number (I4). It then
 * asks for an index with an RDIDX command, turns the reply into a list of read commands, hands
 * that list to Balance and shows the wait panel. The screen-filling and wait-bar methods may be
 * called from a non-UI thread, because each one re-invokes itself through Invoke first. Initialize
 * sets up logging, culture, localized texts and the connection. A title-bar close goes through
 * WndProc, which asks before disposing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AlneBex.Constants;
using AlneBex.Entities;
using AlneBex.Files;
using AlneBex.UserMessages;
using AlneBex.Utils;
using System.Collections.Generic;


namespace AlneBex
{
    /// <summary>
    /// The form runs either on its own or opened from another window; m_MateTools decides whether
    /// closing ends the application or shows that window again.
    /// </summary>
    public class MainFrame : System.Windows.Forms.Form
    {
        /// <summary>
        /// The window that opened this form, or null when the form runs on its own; the Disposed
        /// handler, mi_Exit_Click and WndProc all branch on it.
        /// </summary>
        System.Windows.Forms.Form m_MateTools;
        /// <summary>
        /// Language passed in by the opening window; InitializeLanguageComponents hands it to
        /// Language.GetInitialLanguage.
        /// </summary>
        String m_Language;
 
        /// <summary>
        /// Each public UI method that re-invokes itself uses the delegate below whose signature
        /// matches its own, so Invoke can pass the same arguments through.
        /// </summary>
        internal delegate void AfterReadDelegate();
        internal delegate void UnReadingDelegate();
        internal delegate void ReadingDelegate();
        internal delegate void IncreaseReadingBarDelegate(int value);
        internal delegate void ResetReadingBarDelegate(int maximum);
        internal delegate void IncreaseWrittingBarDelegate(String status);
        internal delegate void ResetWrittingBarDelegate(int maximum);
        internal delegate void DisplayWaittingBarDelegate(int type);
        internal delegate void UndisplayWaittingBarDelegate();
        internal delegate void ResetWaittingBarDelegate(int maximum);
        internal delegate void IncreaseWaittingBarDelegate(int value);
        internal delegate void P1AfterReadDelegate();
        internal delegate void P2AfterReadDelegate();
        internal delegate void P3AfterReadDelegate();
        internal delegate void LockDelegate();
        internal delegate void UnlockDelegate();
        internal delegate void PrintVO2ScreenDelegate(MenuPrintVO print);
        internal delegate void PrintVO2P1ScreenDelegate(MenuPrintVO print);
        internal delegate void PrintVO2P2ScreenDelegate(MenuPrintVO print);
        internal delegate void PrintVO2P3ScreenDelegate(MenuPrintVO print);
        internal delegate void VO2ScreenDelegate(ARTMenuVO menu);
        internal delegate void InitializeScaleMenuDelegate(String model);
        internal delegate void LibraryList2P1ScreenDelegate(List<LibraryVO> libraryList);
        internal delegate void LibraryList2P2ScreenDelegate(List<LibraryVO> libraryList);
        internal delegate void LibraryList2P3ScreenDelegate(List<LibraryVO> libraryList);
        internal delegate void LibraryList2P4ScreenDelegate(List<LibraryVO> libraryList);
        internal delegate void LibraryList2P5ScreenDelegate(List<LibraryVO> libraryList);
        internal delegate void LibraryAfterReadDelegate(int mode);

        MenuTemplateVO m_PrintTemplateSimple = new MenuTemplateVO();
        MenuTemplateVO m_PrintTemplateCustom1 = new MenuTemplateVO();
        MenuTemplateVO m_PrintTemplateCustom2 = new MenuTemplateVO();
        MenuTemplateVO m_PrintTemplateCustom3 = new MenuTemplateVO();
        MenuTemplateVO m_PrintTemplateCustom4 = new MenuTemplateVO();
        MenuTemplateVO m_PrintTemplateCustom5 = new MenuTemplateVO();
        MenuTemplateVO m_CurrentPrint1Template = new MenuTemplateVO();
        MenuTemplateVO m_CurrentPrint2Template = new MenuTemplateVO();
        MenuTemplateVO m_CurrentPrint3Template = new MenuTemplateVO();
        MenuTemplateVO m_P_TemplateSimple = new MenuTemplateVO();
        MenuTemplateVO m_P_TemplateCustom1 = new MenuTemplateVO();
        MenuTemplateVO m_P_TemplateCustom2 = new MenuTemplateVO();
        MenuTemplateVO m_P_TemplateCustom3 = new MenuTemplateVO();
        MenuTemplateVO m_P_TemplateCustom4 = new MenuTemplateVO();
        MenuTemplateVO m_P_TemplateCustom5 = new MenuTemplateVO();
        
        Byte[] m_iOptionState = new Byte[3];

        /// <summary>
        /// Standalone start: m_MateTools stays null, so closing the form ends the application.
        /// </summary>
        public MainFrame()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Start from another window: that window is kept so it can be shown again when this form
        /// closes.
        /// </summary>
        public MainFrame(System.Windows.Forms.Form mateTools, String language)
        {
            m_MateTools = mateTools;
            m_Language = language;
            InitializeComponent();
            Initialize();

        }

        /// <summary>
        /// Order matters here: logging comes first so later steps can log, and the culture is
        /// recorded before it is changed so the Disposed handler can revert it.
        /// </summary>
        private void Initialize()
        {
            IniFile.Initialize();
            String logFilePath = String.Empty;

            // The log folder comes from the ini file only when the file exists and gives a
            // non-empty path; otherwise the else branch falls back to a Log folder under the
            // current directory.
            if (IniFile.IsExist())
            {
                logFilePath = IniFile.GetLogFilePath();
            }

            if (!(String.IsNullOrEmpty(logFilePath)))
            {
                LogFile.Initialize(logFilePath);
            }
            else
            {
                // Fallback log folder, built by plain string concatenation, so it always ends with
                // a backslash.
                logFilePath = Environment.CurrentDirectory
                    + "\\Log\\";
                LogFile.Initialize(logFilePath);
            }

            SetCaption();
            
            try
            {
                // RecordCurrentCulture must run before ChangeCurrentCulture, because
                // RevertCurrentCulture in the Disposed handler restores what was recorded here.
                Language.RecordCurrentCulture();
                Language.ChangeCurrentCulture();
                InitializeLanguageComponents();
                InitializeEvent();
                InitializeMessage();
                // After this call Connection.ConnectType is set, which OpenConnection and every
                // Read handler switch on.
                InitializeConnection();
                // Runs whenever the form is disposed, including from WndProc after a Yes answer.
                // It restores the culture and closes the serial port, then either exits the
                // application or shows the opening window again.
                Disposed += (c, e) => 
                    {
                        Language.RevertCurrentCulture();
                        Balance.CloseSerialPort();
                        if (m_MateTools == null)
                        {
                            Application.Exit();
                        }
                        else
                        {
                            m_MateTools.Show();
                            Close();
                        }
                    };
                // Restores the last export path saved under the File section, so
                // btn_L_Export_Click can start its dialog in that folder.
                txt_L_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File,
                        Constant.FileKey.ART_FILE, String.Empty);
                InitializeData();
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as a warning and the form still opens; steps
                // after the failing one, such as InitializeData, are then skipped.
                MessageBox.Show(ex.Message, UserMessage.H00002
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private String GetVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// The caption comes from the message table, so it follows the current UI language each
        /// time InitializeMessage runs.
        /// </summary>
        public void SetCaption()
        {
            Text = UserMessage.I00000;
        }

        /// <summary>
        /// Win32 import used by RemoveXButton to get the window's system menu; with bRevert 0 it
        /// returns the menu's handle rather than resetting the menu.
        /// </summary>
        [DllImport("USER32.DLL", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetSystemMenu(int hwnd, int bRevert);

        /// <summary>
        /// Win32 import used by RemoveXButton to delete one entry from a menu.
        /// </summary>
        [DllImport("USER32.DLL", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int RemoveMenu(int hMenu, int nPosition, int wFlags);

        /// <summary>
        /// 移除系統列的關閉按鈕(X按鈕)
        /// </summary>
        /// <param name="iHWND">視窗代號</param>
        /// <returns></returns>
        public int RemoveXButton(int iHWND)
        {
            // The menu handle is read from this form's own Handle; the entry at position 6 is
            // removed with flag 0x400, which makes RemoveMenu treat that number as a position
            // rather than a command id.
            int hMenu;
            int iResult;
            hMenu = GetSystemMenu(Handle.ToInt32(), 0);
            iResult = RemoveMenu(hMenu, 6, 0x400);
            return iResult;
        }

        /// <summary>
        /// Replaces the designer's resource-loaded language items with the names from Language, so
        /// the combo always shows exactly that list.
        /// </summary>
        private void InitializeLanguageComponents()
        {
            ddl_Language.Items.Clear();

            foreach (KeyValuePair<String, String> pair in Language.GetInitialLanguageList())
            {
                ddl_Language.Items.Add(pair.Value);
            }

            // The handler is attached before InitializeLanguage sets SelectedIndex, so choosing
            // the starting language can already fire SelectUILanguage.
            ddl_Language.SelectedIndexChanged += new EventHandler(SelectUILanguage);
            String initLanguage = Language.GetInitialLanguage();


            // Preselects the initial language in the combo by its native name; a language with no
            // native name leaves the selection unchanged.
            InitializeLanguage(initLanguage);
            Language.GetInitialLanguageList();
            Language.GetInitialLanguage(m_Language);
            Language.ChangeUILanguage();
            // Applies the chosen language to every form text through InitializeMessage.
            ChangeUILanguage();
        }

        /// <summary>
        /// IndexOf returns -1 when the native name is not among the items, which clears the
        /// selection instead of throwing.
        /// </summary>
        private void InitializeLanguage(String language)
        {
            String nativeName = Language.GetLanguageNativeName(language);
            if (!String.IsNullOrEmpty(nativeName))
            {
                ddl_Language.SelectedIndex = ddl_Language.Items.IndexOf(nativeName);
            }
        }

        /// <summary>
        /// The combo shows native names, so the selected text is turned back into an ISO name
        /// before it is stored as the current language.
        /// </summary>
        private void SelectUILanguage(object sender, EventArgs e)
        {
            Language.SetCurrentLanguage(Language.GetLanguageISOName(((ComboBox)sender).SelectedItem.ToString()));
            Language.ChangeUILanguage();
            ChangeUILanguage();
        }

        /// <summary>
        /// A language switch only needs the texts reapplied, and InitializeMessage does all of
        /// that.
        /// </summary>
        private void ChangeUILanguage()
        {
            InitializeMessage();
        }

        /// <summary>
        /// Rewrites every caption, label, button and column header from the UserMessage table. It
        /// runs at startup and again after each language change, so any new control text must be
        /// set here to follow the language.
        /// </summary>
        private void InitializeMessage()
        {
            

            SetCaption();
            mi_System.Text = UserMessage.I00101;
            mi_Connection.Text = UserMessage.I00104;
            mi_Exit.Text = UserMessage.I00103;
            mi_Setting.Text = UserMessage.I00102;
            mi_Language.Text = UserMessage.I00112;
            mi_Disconnection.Text = UserMessage.I00114;

            tp_Library1.Text = UserMessage.I00201;
            tp_Library2.Text = UserMessage.I00202;
            tp_Library3.Text = UserMessage.I00203;
            tp_Library4.Text = UserMessage.I00204;
            tp_Library5.Text = UserMessage.I00205;
            lbl_Waitting.Text = UserMessage.H00004;

            lbl_L_LibraryFile.Text = UserMessage.B02001;
            lbl_L_SerialNumber.Text = UserMessage.I00113;
            lbl_L_ModelNumber.Text = UserMessage.I00105;
            btn_L_Export.Text = UserMessage.I00108;
            btn_L_Read.Text = UserMessage.I00109;
            

            col_L_SensorId.HeaderText = UserMessage.B03001;
            col_L_UserId.HeaderText = UserMessage.B03002;
            col_L_Date.HeaderText = UserMessage.B03003;
            col_L_Time.HeaderText = UserMessage.B03004;
            // The five calibration points share one localized header and are told apart by the
            // suffix " 1" to " 5"; the MV and temperature columns below follow the same pattern.
            col_L_Point1.HeaderText = UserMessage.B03005 + " 1";
            col_L_Point2.HeaderText = UserMessage.B03005 + " 2";
            col_L_Point3.HeaderText = UserMessage.B03005 + " 3";
            col_L_Point4.HeaderText = UserMessage.B03005 + " 4";
            col_L_Point5.HeaderText = UserMessage.B03005 + " 5";
            col_L_MV1.HeaderText = UserMessage.B03006 + " 1";
            cal_L_MV2.HeaderText = UserMessage.B03006 + " 2";
            col_L_MV3.HeaderText = UserMessage.B03006 + " 3";
            col_L_MV4.HeaderText = UserMessage.B03006 + " 4";
            col_L_MV5.HeaderText = UserMessage.B03006 + " 5";
            col_L_Temp1.HeaderText = UserMessage.B03007 + "(°C) 1";
            col_L_Temp2.HeaderText = UserMessage.B03007 + "(°C) 2";
            col_L_Temp3.HeaderText = UserMessage.B03007 + "(°C) 3";
            col_L_Temp4.HeaderText = UserMessage.B03007 + "(°C) 4";
            col_L_Temp5.HeaderText = UserMessage.B03007 + "(°C) 5";
            col_L_Offset.HeaderText = UserMessage.B03008;
            col_L_Slope.HeaderText = UserMessage.B03009;

            
            
          

            lbl_L2_SerialNumber.Text = UserMessage.I00113;
            lbl_L2_ModelNumber.Text = UserMessage.I00105;
            btn_L2_Read.Text = UserMessage.I00109;

            col_L2_SensorId.HeaderText = UserMessage.B03001;
            col_L2_UserId.HeaderText = UserMessage.B03002;
            col_L2_Date.HeaderText = UserMessage.B03003;
            col_L2_Time.HeaderText = UserMessage.B03004;
            col_L2_CalStandard.HeaderText = UserMessage.B03010;
            col_L2_Temp.HeaderText = UserMessage.B03007 + "(°C)";
            col_L2_K.HeaderText = UserMessage.B03011;


            lbl_L3_SerialNumber.Text = UserMessage.I00113;
            lbl_L3_ModelNumber.Text = UserMessage.I00105;
            btn_L3_Read.Text = UserMessage.I00109;

            col_L3_SensorId.HeaderText = UserMessage.B03001;
            col_L3_UserId.HeaderText = UserMessage.B03002;
            col_L3_SampleId.HeaderText = UserMessage.B03019;
            col_L3_Date.HeaderText = UserMessage.B03003;
            col_L3_Time.HeaderText = UserMessage.B03004;
            col_L3_Mode.HeaderText = UserMessage.B03015;
            col_L3_EndPoint.HeaderText = UserMessage.B03016;
            col_L3_Result.HeaderText = UserMessage.B03012;
            col_L3_MV.HeaderText = UserMessage.B03013;
            col_L3_Temp.HeaderText = UserMessage.B03007;
            col_L3_TCType.HeaderText = UserMessage.B03014;
            col_L3_Offset.HeaderText = UserMessage.B03008;
            col_L3_Slope.HeaderText = UserMessage.B03009;

            lbl_L4_SerialNumber.Text = UserMessage.I00113;
            lbl_L4_ModelNumber.Text = UserMessage.I00105;
            btn_L4_Read.Text = UserMessage.I00109;


            col_L4_SensorId.HeaderText = UserMessage.B03001;
            col_L4_UserId.HeaderText = UserMessage.B03002;
            col_L4_SampleId.HeaderText = UserMessage.B03019;
            col_L4_Date.HeaderText = UserMessage.B03003;
            col_L4_Time.HeaderText = UserMessage.B03004;
            col_L4_Result.HeaderText = UserMessage.B03020;
            col_L4_Temp.HeaderText = UserMessage.B03007;
            col_L4_Mode.HeaderText = UserMessage.B03015;
            col_L4_EndPoint.HeaderText = UserMessage.B03016;
            col_L4_RefTemp.HeaderText = UserMessage.B03017;
            col_L4_Alpha.HeaderText = UserMessage.B03018;
            col_L4_K.HeaderText = UserMessage.B03011;

            lbl_L5_SerialNumber.Text = UserMessage.I00113;
            lbl_L5_ModelNumber.Text = UserMessage.I00105;
            btn_L5_Read.Text = UserMessage.I00109;

            col_L5_B_UserId.HeaderText = UserMessage.B03002;
            col_L5_B_SampleId.HeaderText = UserMessage.B03019;
            col_L5_B_SensorId.HeaderText = UserMessage.B03001;
            col_L5_B_Date.HeaderText = UserMessage.B03003;
            col_L5_B_Time.HeaderText = UserMessage.B03004;
            col_L5_B_Mode.HeaderText = UserMessage.B03015;
            col_L5_B_TCType.HeaderText = UserMessage.B03014;
            col_L5_B_Unit.HeaderText = UserMessage.B03021;
            col_L5_B_Offset.HeaderText = UserMessage.B03008;
            col_L5_B_Slope.HeaderText = UserMessage.B03009;
            col_L5_Time.HeaderText = UserMessage.B03004;
            col_L5_Result.HeaderText = UserMessage.B03012;
            col_L5_MV.HeaderText = UserMessage.B03013;
            col_L5_Temp.HeaderText = UserMessage.B03007;
            col_L5_E_Date.HeaderText = UserMessage.B03003;
            col_L5_E_Time.HeaderText = UserMessage.B03004;
            col_L5_E_RecNum.HeaderText = UserMessage.B03022;

            // Rebuilds the drop-down item texts for the new language once all headers are set.
            DDLItems.Initialize();
        }

        /// <summary>
        /// Refills a combo box while trying to keep the current position. Example: index 2 selected
        /// and four new values gives index 2 again. With only two new values index 2 is out of
        /// range, so the fallback picks 0. An empty list leaves nothing selected.
        /// </summary>
        private void SetComboListValue(ComboBox cb, List<String> lstValue)
        {
            Int32 iSelectedIndex = 0;

            if (cb.SelectedItem != null)
            {
                iSelectedIndex = cb.SelectedIndex;
            }

            cb.Items.Clear();

            foreach (String value in lstValue)
            {
                cb.Items.Add(value);
            }

            // The old index is reused only if it still exists in the new list.
            if (cb.Items.Count > iSelectedIndex)
            {
                cb.SelectedIndex = iSelectedIndex;
            }

            // Fallback when nothing ended up selected, chosen only when the list is not empty.
            if ((cb.SelectedItem == null) && (cb.Items.Count > 0))
            {
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Read buttons start light green; LibraryAfterRead returns each one to the default look
        /// after a read on its tab.
        /// </summary>
        private void InitializeData()
        {
            btn_L_Read.BackColor = Color.LightGreen;
            btn_L2_Read.BackColor = Color.LightGreen;
            btn_L3_Read.BackColor = Color.LightGreen;
            btn_L4_Read.BackColor = Color.LightGreen;
            btn_CancelOperation.BackColor = Color.LightGreen;

            // The wait panel stays hidden until a read calls DisplayWaittingBar.
            pan_Waitting.Visible = false;
        }

        private void InitializeConnection()
        {
            Balance.FirstInitializeComponent();
            ComPort.InitializeComPort();
            UsbPort.InitializeUsbPort();

            // The connection type is stored as text in the ini file, with ONE as the default when
            // the key is missing.
            String connectType = IniFile.GetString(Constant.SectionKey.Connection,
                Constant.ConnectionKey.Type, Constant.Number.ONE);

            // The text is mapped to a number: TWO gives Two, THREE gives Three, and any other
            // text, including unknown values, gives One.
            if (connectType == Constant.Number.TWO)
            {
                Connection.ConnectType = Constant.Number.Two;
            }
            else if (connectType == Constant.Number.THREE)
            {
                Connection.ConnectType = Constant.Number.Three;
            }
            else
            {
                Connection.ConnectType = Constant.Number.One;
            }
            
            // Only types One and Two prepare the serial port here; type Three gets no port setup
            // in this method.
            switch (Connection.ConnectType)
            {
                case (Constant.Number.One):
                    Balance.InitializeSerialPort();
                    break;
                case (Constant.Number.Two):
                    Balance.InitializeSerialPort();
                    break;
            }
            
        }

        private void InitializeEvent()
        {
            
        }

        /// <summary>
        /// Called at the start of every Read handler; types One and Two open the serial port, and
        /// other types do nothing.
        /// </summary>
        public void OpenConnection()
        {
            switch (Connection.ConnectType)
            {
                case Constant.Number.One:
                case Constant.Number.Two:
                    Balance.OpenSerialPort();
                    break;
            }
        }

        /// <summary>
        /// Opens the port settings dialog modally over this form.
        /// </summary>
        private void mi_Setting_Click(object sender, EventArgs e)
        {
            ComPortFrame portFrame = new ComPortFrame();
            portFrame.ShowDialog(this);
        }

        /// <summary>
        /// Texts are reapplied only when the language dialog ends with OK; any other result leaves
        /// the UI unchanged.
        /// </summary>
        private void mi_Language_Click(object sender, EventArgs e)
        {
            LanguageFrame languageFrame = new LanguageFrame();
            if (languageFrame.ShowDialog(this) == DialogResult.OK)
            {
                Language.ChangeUILanguage();
                ChangeUILanguage();
                
            }
        }

        /// <summary>
        /// Closes the serial port for types One and Two only; other types have nothing to close
        /// here.
        /// </summary>
        private void mi_Disconnection_Click(object sender, EventArgs e)
        {
            switch (Connection.ConnectType)
            {
                case Constant.Number.One:
                case Constant.Number.Two:
                    Balance.CloseSerialPort();
                    break;
            }
        }
        /// <summary>
        /// Follows the same steps as the Disposed handler: restore culture, close the port, then
        /// exit or return to the opening window.
        /// </summary>
        private void mi_Exit_Click(object sender, EventArgs e)
        {
            Language.RevertCurrentCulture();
            Balance.CloseSerialPort();
            if (m_MateTools == null)
            {
                Application.Exit();
            }
            else
            {
                m_MateTools.Show();
                Close();
            }
        }

        /// <summary>
        /// Disables the menu, the tab control and the language combo while a read is in progress; a
        /// call from another thread is moved onto the UI thread first.
        /// </summary>
        public void Lock()
        {
            // When called off the UI thread, the same method is re-run through Invoke and this
            // call returns, so the controls are only touched on the thread that owns them.
            if (this.InvokeRequired)
            {
                this.Invoke(new LockDelegate(Lock));
                return;
            }
            ms_Menu.Enabled = false;
            tc_Config.Enabled = false;
            ddl_Language.Enabled = false;
        }

        /// <summary>
        /// Re-enables the controls that Lock disabled and sets Balance.UnlockCount back to 0.
        /// </summary>
        public void Unlock()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UnlockDelegate(Unlock));
                return;
            }
            Balance.UnlockCount = 0;
            ms_Menu.Enabled = true;
            tc_Config.Enabled = true;
            ddl_Language.Enabled = true;

            // Setting ScrollBars to None and then Both makes each grid rebuild its scroll bars
            // after rows were filled in while it was disabled.
            dgv_L_Library.ScrollBars = ScrollBars.None;
            dgv_L_Library.ScrollBars = ScrollBars.Both;
            dgv_L2_Library.ScrollBars = ScrollBars.None;
            dgv_L2_Library.ScrollBars = ScrollBars.Both;
            dgv_L3_Library.ScrollBars = ScrollBars.None;
            dgv_L3_Library.ScrollBars = ScrollBars.Both;
            dgv_L4_Library.ScrollBars = ScrollBars.None;
            dgv_L4_Library.ScrollBars = ScrollBars.Both;
            dgv_L5_Begin.ScrollBars = ScrollBars.None;
            dgv_L5_Begin.ScrollBars = ScrollBars.Both;
            dgv_L5_Library.ScrollBars = ScrollBars.None;
            dgv_L5_Library.ScrollBars = ScrollBars.Both;
            dgv_L5_End.ScrollBars = ScrollBars.None;
            dgv_L5_End.ScrollBars = ScrollBars.Both;
        }

        /// <summary>
        /// Shows the wait panel on top of all other controls. Only type Zero resets the label to
        /// the default waiting text, so other types keep whatever text is already there.
        /// </summary>
        public void DisplayWaittingBar(Int32 type)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisplayWaittingBarDelegate(DisplayWaittingBar), type);
                return;
            }

            if (type == Constant.Number.Zero)
            {
                lbl_Waitting.Text = UserMessage.H00004;
            }

            // Enabling the panel again matters because btn_CancelOpertion_Click disables it.
            pan_Waitting.Enabled = true;
            pan_Waitting.BringToFront();
            pan_Waitting.Visible = true;
        }

        public void UndisplayWaittingBar()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UndisplayWaittingBarDelegate(UndisplayWaittingBar));
                return;
            }
            pan_Waitting.Visible = false;
        }

        /// <summary>
        /// A non-zero maximum gives a stepped bar that counts from 0 to that number. Zero gives a
        /// marquee bar, with maximum 5000, for reads of unknown length. Example: 12 read commands
        /// give Blocks style with Maximum 12.
        /// </summary>
        public void ResetWaittingBar(Int32 maximum)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ResetWaittingBarDelegate(ResetWaittingBar), maximum);
                return;
            }

            if (maximum != Constant.Number.Zero)
            {
                bar_Waitting.Style = ProgressBarStyle.Blocks;
                bar_Waitting.Visible = true;
                bar_Waitting.Maximum = maximum;
                bar_Waitting.Value = Constant.Number.Zero;
            }
            else
            {
                bar_Waitting.Style = ProgressBarStyle.Marquee;
                bar_Waitting.Visible = true; ;
                bar_Waitting.Maximum = 5000;
                bar_Waitting.Value = Constant.Number.Zero;
            }
        }

        /// <summary>
        /// Values above the current Maximum are dropped, so the bar keeps its last valid position.
        /// </summary>
        public void IncreaseWaittingBar(Int32 value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new IncreaseWaittingBarDelegate(IncreaseWaittingBar), value);
                return;
            }
            if (value <= bar_Waitting.Maximum)
            {
                bar_Waitting.Value = value;
            }
        }

        /// <summary>
        /// Sets Balance's cancel flag and disables the wait panel, so the cancel button cannot be
        /// pressed again until DisplayWaittingBar enables the panel.
        /// </summary>
        private void btn_CancelOpertion_Click(object sender, EventArgs e)
        {
            Balance.CancelOperation = true;
            pan_Waitting.Enabled = false;
        }

        /// <summary>
        /// Called when a read finishes. Modes One to Five pick the tab whose Read button goes back
        /// to the default look. Any other mode only hides the wait panel.
        /// </summary>
        public void LibraryAfterRead(Int32 mode)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryAfterReadDelegate(LibraryAfterRead), mode);
                return;
            }
            switch (mode)
            {
                case Constant.Number.One:
                    btn_L_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L_Read.UseVisualStyleBackColor = true;
                    break;
                case Constant.Number.Two:
                    btn_L2_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L2_Read.UseVisualStyleBackColor = true;
                    break;
                case Constant.Number.Three:
                    btn_L3_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L3_Read.UseVisualStyleBackColor = true;
                    break;
                case Constant.Number.Four:
                    btn_L4_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L4_Read.UseVisualStyleBackColor = true;
                    break;
                case Constant.Number.Five:
                    btn_L5_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L5_Read.UseVisualStyleBackColor = true;
                    break;
                default:
                    break;
            }
            UndisplayWaittingBar();
        }

        /// <summary>
        /// Replaces the first tab's grid with one row per record. CreateCells gives each row
        /// exactly the grid's columns, and cell indexes follow the designer's column order: UserId,
        /// SensorId, Date, Time, then Point, MV and Temp for each of five points, then Offset and
        /// Slope.
        /// </summary>
        public void LibraryList2P1Screen(List<LibraryVO> libraryList)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryList2P1ScreenDelegate(LibraryList2P1Screen), libraryList);
                return;
            }

            // Old rows are cleared first, so an empty list leaves the grid empty.
            dgv_L_Library.Rows.Clear();
            DataGridViewRow row = null;
            for (int i = 0; i < libraryList.Count; i++)
            {
                row = new DataGridViewRow();
                row.CreateCells(dgv_L_Library);
                LibraryVO vo = libraryList[i];
                row.Cells[0].Value = vo.UserId;
                row.Cells[1].Value = vo.SensorId;
                row.Cells[2].Value = vo.Date;
                row.Cells[3].Value = vo.Time;
                row.Cells[4].Value = vo.Point1;
                row.Cells[5].Value = vo.MV1;
                row.Cells[6].Value = vo.Temp1;
                row.Cells[7].Value = vo.Point2;
                row.Cells[8].Value = vo.MV2;
                row.Cells[9].Value = vo.Temp2;
                row.Cells[10].Value = vo.Point3;
                row.Cells[11].Value = vo.MV3;
                row.Cells[12].Value = vo.Temp3;
                row.Cells[13].Value = vo.Point4;
                row.Cells[14].Value = vo.MV4;
                row.Cells[15].Value = vo.Temp4;
                row.Cells[16].Value = vo.Point5;
                row.Cells[17].Value = vo.MV5;
                row.Cells[18].Value = vo.Temp5;
                row.Cells[19].Value = vo.Offset;
                row.Cells[20].Value = vo.Slope;

                dgv_L_Library.Rows.Add(row);
            }
            // Clears the default selection, so no row is highlighted after the refill.
            dgv_L_Library.ClearSelection();
        }

        /// <summary>
        /// Copies a grid into a DataTable for export. Columns are named after the current,
        /// localized header texts, so two columns with the same header in one grid would make
        /// Columns.Add throw. Convert.ToString turns empty cells into empty strings.
        /// </summary>
        private DataTable Screen2DataTable(DataGridView dgv)
        {
            DataTable table = new DataTable();

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn col = new DataColumn(dgv.Columns[i].HeaderText);
                table.Columns.Add(col);
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow row = table.NewRow();

                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    row[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }

                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// Asks for an .xlsx path and saves it to the ini file. It then writes every tab's grid
        /// into one workbook, one sheet per tab named by the tab title, and confirms when done.
        /// </summary>
        private void btn_L_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();

                String txt_Filename = txt_L_LibraryFile.Text.Trim();

                // The dialog starts in the saved file's folder only when the saved path contains a
                // backslash; a bare file name leaves the dialog at its default folder.
                if (!(String.IsNullOrEmpty(txt_Filename)) && txt_Filename.Contains("\\"))
                {
                    FileInfo fileInfo = new FileInfo(txt_Filename);
                    sfd.InitialDirectory = fileInfo.DirectoryName;
                }

                sfd.Title = UserMessage.B02002;
                sfd.Filter = "Excel File(*.xlsx)|*.xlsx";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L_LibraryFile.Text = sfd.FileName;
                    txt_Filename = txt_L_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(txt_Filename, UserMessage.H01005, UserMessage.H01006);
                    // The chosen path is stored before the file is written, so it is restored at
                    // the next start even if the export fails.
                    IniFile.WriteValue(Constant.SectionKey.File,
                        Constant.FileKey.ART_FILE, txt_Filename);
                    ExportFile.Initialize(txt_Filename, "Excel", this); 
                    ExportFile.OpenFile();
                    // The fifth tab's sheet gets three blocks, placed by the third and fourth
                    // arguments: the begin grid at 1, the readings at 5, and the end grid after
                    // the readings.
                    ExportFile.Write(Screen2DataTable(dgv_L5_Begin), UserMessage.I00205, Constant.Number.One, Constant.Number.One);
                    ExportFile.Write(Screen2DataTable(dgv_L5_Library), UserMessage.I00205, Constant.Number.Five, Constant.Number.One);
                    // The end block's offset grows with the number of readings. Example: 20
                    // reading rows give 20 + 5 + 4 = 29.
                    ExportFile.Write(Screen2DataTable(dgv_L5_End), UserMessage.I00205, dgv_L5_Library.Rows.Count + Constant.Number.Five + Constant.Number.Four, Constant.Number.One);
                    ExportFile.Write(Screen2DataTable(dgv_L4_Library), UserMessage.I00204, Constant.Number.One, Constant.Number.One);
                    ExportFile.Write(Screen2DataTable(dgv_L3_Library), UserMessage.I00203, Constant.Number.One, Constant.Number.One);
                    ExportFile.Write(Screen2DataTable(dgv_L2_Library), UserMessage.I00202, Constant.Number.One, Constant.Number.One);
                    ExportFile.Write(Screen2DataTable(dgv_L_Library), UserMessage.I00201, Constant.Number.One, Constant.Number.One);
                    // Closes the workbook and passes the sheet names, in the order fifth tab to
                    // first.
                    ExportFile.CloseFile(new List<String> { UserMessage.I00205 , UserMessage.I00204 , UserMessage.I00203 , UserMessage.I00202 , UserMessage.I00201});
                    // Returns the first tab's Read button to its default look, the same way
                    // LibraryAfterRead does for mode One.
                    btn_L_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L_Read.UseVisualStyleBackColor = true;

                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
            }
            catch (UserException ex)
            {
                // UserException and other exceptions are both logged and shown as errors, while
                // ReturnException ends the handler with no message.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the first tab's library. It queries the model and serial number, then asks for
        /// index 0 with RDIDX 0. Each indexed entry becomes one RD0 command, and the list is handed
        /// to Balance with ReadType One.
        /// </summary>
        private void btn_L_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();
                String modelNumber = String.Empty;
                String serailNumber = String.Empty;
                List<String> commandList = new List<String>();

                switch (Connection.ConnectType)
                {
                    case Constant.Number.One:
                    case Constant.Number.Two:
                        // From here on the UI is locked. On success it stays locked after this
                        // handler returns; the Unlock calls below run only on the error paths.
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        // SentCommand is followed at once by a read of Balance.RxData, so each
                        // reply is taken before the next command replaces it.
                        Balance.SentCommand("I11");

                        modelNumber = Balance.RxData;
                        txt_L_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4");
                        serailNumber = Balance.RxData;
                        txt_L_SerialNumber.Text = serailNumber;
                        // The serial-number check runs after the text box is filled, so a failing
                        // check still leaves the empty value on screen.
                        CheckUtil.IsSerialNumberEmpty(serailNumber);

                        Balance.SentCommand("RDIDX 0");
                        // The raw reply bytes are decoded as ASCII so the line breaks survive for
                        // the split below.
                        String librarySizeStr0 = Encoding.ASCII.GetString(Balance.RxByte);
                        // A reply of exactly "EL" raises H03001. A reply of exactly "RDIDX 0 I"
                        // means the index is empty and leaves the command list empty.
                        if (librarySizeStr0.Equals("EL"))
                        {
                            throw new UserException("H03001");
                        }
                        else if (!(librarySizeStr0.Equals("RDIDX 0 I")))
                        {
                            String[] splitSizeStr = librarySizeStr0.Split(new String[] { "\r\n" },
                                StringSplitOptions.RemoveEmptyEntries);
                            for (Int32 i = 0; i < splitSizeStr.Length; i++)
                            {
                                String item = splitSizeStr[i];
                                // Only lines containing "RDIDX 0 B " count; Substring(10) drops
                                // the first ten characters, the length of that prefix, and the
                                // first ';'-separated field names the entry. Example: "RDIDX 0 B
                                // 7;x" gives "RD0 7".
                                if (item.Contains("RDIDX 0 B "))
                                {
                                    String[] splitDatas = item.Substring(10).Split(new String[] { ";" }
                                    , StringSplitOptions.RemoveEmptyEntries);
                                    commandList.Add("RD0 " + splitDatas[0]);
                                }
                            }
                        }

                        // Balance gets this form, the command list and ReadType One before
                        // UnlockBalance is called, so all are in place when it runs.
                        Balance.Initialize(this);
                        Balance.CommandListType = Constant.Number.One;
                        Balance.ReadCommandList = commandList;
                        Balance.ReadType = Constant.Number.One;
                        Balance.UnlockBalance();
                        break;
                }

                // An empty command list gives a marquee bar through ResetWaittingBar(0); otherwise
                // the bar counts one step per RD0 command.
                DisplayWaittingBar(Constant.Number.Zero);
                ResetWaittingBar(commandList.Count);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        private void btn_L_Write_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Replaces the second tab's grid; cell indexes follow its column order UserId, SensorId,
        /// Date, Time, CalStandard, Temp, then CellConstant in the K column.
        /// </summary>
        public void LibraryList2P2Screen(List<LibraryVO> libraryList)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryList2P2ScreenDelegate(LibraryList2P2Screen), libraryList);
                return;
            }

            dgv_L2_Library.Rows.Clear();
            DataGridViewRow row = null;
            for (int i = 0; i < libraryList.Count; i++)
            {
                row = new DataGridViewRow();
                row.CreateCells(dgv_L2_Library);
                LibraryVO vo = libraryList[i];
                row.Cells[0].Value = vo.UserId;
                row.Cells[1].Value = vo.SensorId;
                row.Cells[2].Value = vo.Date;
                row.Cells[3].Value = vo.Time;
                row.Cells[4].Value = vo.CalStandard;
                row.Cells[5].Value = vo.Temp;
                row.Cells[6].Value = vo.CellConstant;

                dgv_L2_Library.Rows.Add(row);
            }
            dgv_L2_Library.ClearSelection();
        }

        private List<LibraryVO> P2Screen2LibraryList(Int32 mode)
        {
            return new List<LibraryVO>();
        }

        /// <summary>
        /// Same flow as btn_L_Read_Click with index 1, RD1 commands and ReadType Two, plus a model
        /// check.
        /// </summary>
        private void btn_L2_Read_Click(object sender, EventArgs e)
        {
             try
            {
                OpenConnection();
                String modelNumber = String.Empty;
                String serailNumber = String.Empty;
                List<String> commandList = new List<String>();

                switch (Connection.ConnectType)
                {
                    case Constant.Number.One:
                    case Constant.Number.Two:
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        Balance.SentCommand("I11");

                        modelNumber = Balance.RxData;
                        txt_L2_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4");
                        serailNumber = Balance.RxData;
                        txt_L2_SerialNumber.Text = serailNumber;
                        CheckUtil.IsSerialNumberEmpty(serailNumber);

                        // A non-empty model other than "ST400M" stops the read with H02004; an
                        // empty model number passes this check.
                        if (!(String.IsNullOrEmpty(modelNumber)) && (!modelNumber.Equals("ST400M")))
                        {
                            throw new UserException("H02004");
                        }
                        Balance.SentCommand("RDIDX 1");
                        String librarySizeStr1 = Encoding.ASCII.GetString(Balance.RxByte);
                        if (librarySizeStr1.Equals("EL"))
                        {
                            throw new UserException("H03001");
                        }
                        else if (!(librarySizeStr1.Equals("RDIDX 1 I")))
                        {
                            // Splits the reply into lines and keeps those containing "RDIDX 1 B ";
                            // as in the first tab, Substring(10) removes that ten-character prefix
                            // and the first ';' field follows "RD1 ".
                            String[] splitSizeStr = librarySizeStr1.Split(new String[] { "\r\n" },
                                StringSplitOptions.RemoveEmptyEntries);
                            for (Int32 i = 0; i < splitSizeStr.Length; i++)
                            {
                                String item = splitSizeStr[i];
                                if (item.Contains("RDIDX 1 B "))
                                {
                                    String[] splitDatas = item.Substring(10).Split(new String[] { ";" }
                                    , StringSplitOptions.RemoveEmptyEntries);
                                    commandList.Add("RD1 " + splitDatas[0]);
                                }
                            }
                        }

                        Balance.Initialize(this);
                        Balance.CommandListType = Constant.Number.One;
                        Balance.ReadCommandList = commandList;
                        Balance.ReadType = Constant.Number.Two;
                        Balance.UnlockBalance();
                        break;
                }

                DisplayWaittingBar(Constant.Number.Zero);
                ResetWaittingBar(commandList.Count);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        private void btn_L2_Write_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the third tab's grid; cell order is UserId, SampleId, SensorId, Date, Time,
        /// Mode, EndPoint, TestResult, MV, Temp, TCType, Offset, Slope.
        /// </summary>
        public void LibraryList2P3Screen(List<LibraryVO> libraryList)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryList2P3ScreenDelegate(LibraryList2P3Screen), libraryList);
                return;
            }

            dgv_L3_Library.Rows.Clear();
            DataGridViewRow row = null;
            for (int i = 0; i < libraryList.Count; i++)
            {
                row = new DataGridViewRow();
                row.CreateCells(dgv_L3_Library);
                LibraryVO vo = libraryList[i];
                row.Cells[0].Value = vo.UserId;
                row.Cells[1].Value = vo.SampleId;
                row.Cells[2].Value = vo.SensorId;
                row.Cells[3].Value = vo.Date;
                row.Cells[4].Value = vo.Time;
                row.Cells[5].Value = vo.Mode;
                row.Cells[6].Value = vo.EndPoint;
                row.Cells[7].Value = vo.TestResult;
                row.Cells[8].Value = vo.MV;
                row.Cells[9].Value = vo.Temp;
                row.Cells[10].Value = vo.TCType;
                row.Cells[11].Value = vo.Offset;
                row.Cells[12].Value = vo.Slope;

                dgv_L3_Library.Rows.Add(row);
            }
            dgv_L3_Library.ClearSelection();
        }

        private List<LibraryVO> P3Screen2LibraryList(Int32 mode)
        {
            return new List<LibraryVO>();
        }

        /// <summary>
        /// Reads the third tab's library with index 2. The reply carries a record count instead of
        /// entry lines, and ARTMenuUtil builds the RD2 command list from that count. ReadType is
        /// Three.
        /// </summary>
        private void btn_L3_Read_Click(object sender, EventArgs e)
        {
             try
            {
                OpenConnection();
                String modelNumber = String.Empty;
                String serailNumber = String.Empty;
                List<String> commandList = new List<String>();

                switch (Connection.ConnectType)
                {
                    case Constant.Number.One:
                    case Constant.Number.Two:
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        Balance.SentCommand("I11");

                        modelNumber = Balance.RxData;
                        txt_L3_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4");
                        serailNumber = Balance.RxData;
                        txt_L3_SerialNumber.Text = serailNumber;
                        CheckUtil.IsSerialNumberEmpty(serailNumber);


                        Balance.SentCommand("RDIDX 2");
                        String librarySizeStr2 = Encoding.ASCII.GetString(Balance.RxByte);
                        // Only a reply that contains "RDIDX 2 A " and is not "RDIDX 2 I" is used;
                        // the text after the ten-character prefix must be a whole number, or
                        // Convert.ToInt32 throws and the generic catch shows the message and
                        // unlocks.
                        if (!(librarySizeStr2.Equals("RDIDX 2 I")) && librarySizeStr2.Contains("RDIDX 2 A "))
                        {
                            String num = librarySizeStr2.Substring(10);
                            commandList = ARTMenuUtil.GetLibraryReadCommandList("RD2", Convert.ToInt32(num));
                        }

                        Balance.Initialize(this);
                        Balance.CommandListType = Constant.Number.One;
                        Balance.ReadCommandList = commandList;
                        Balance.ReadType = Constant.Number.Three;
                        Balance.UnlockBalance();
                        break;
                }

                DisplayWaittingBar(Constant.Number.Zero);
                ResetWaittingBar(commandList.Count);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        private void btn_L3_Write_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the fourth tab's grid, filling the conductivity fields: CondMode, EndPoint,
        /// CondVal, CondTemp, RefTemp, Alpha and CellConstant after the id, date and time cells.
        /// </summary>
        public void LibraryList2P4Screen(List<LibraryVO> libraryList)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryList2P4ScreenDelegate(LibraryList2P4Screen), libraryList);
                return;
            }

            dgv_L4_Library.Rows.Clear();
            DataGridViewRow row = null;
            for (int i = 0; i < libraryList.Count; i++)
            {
                row = new DataGridViewRow();
                row.CreateCells(dgv_L4_Library);
                LibraryVO vo = libraryList[i];
                row.Cells[0].Value = vo.UserId;
                row.Cells[1].Value = vo.SampleId;
                row.Cells[2].Value = vo.SensorId;
                row.Cells[3].Value = vo.Date;
                row.Cells[4].Value = vo.Time;
                row.Cells[5].Value = vo.CondMode;
                row.Cells[6].Value = vo.EndPoint;
                row.Cells[7].Value = vo.CondVal;
                row.Cells[8].Value = vo.CondTemp;
                row.Cells[9].Value = vo.RefTemp;
                row.Cells[10].Value = vo.Alpha;
                row.Cells[11].Value = vo.CellConstant;
                dgv_L4_Library.Rows.Add(row);
            }
            dgv_L4_Library.ClearSelection();
        }

        private List<LibraryVO> P4Screen2LibraryList(Int32 mode)
        {
            return new List<LibraryVO>();
        }

        /// <summary>
        /// Sends the same RDIDX 2 query and builds the same RD2 list as the third tab, but adds the
        /// ST400M model check and sets ReadType Four.
        /// </summary>
        private void btn_L4_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();
                String modelNumber = String.Empty;
                String serailNumber = String.Empty;
                List<String> commandList = new List<String>();

                switch (Connection.ConnectType)
                {
                    case Constant.Number.One:
                    case Constant.Number.Two:
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        Balance.SentCommand("I11");

                        modelNumber = Balance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4");
                        serailNumber = Balance.RxData;
                        txt_L4_SerialNumber.Text = serailNumber;
                        CheckUtil.IsSerialNumberEmpty(serailNumber);


                        if (!(String.IsNullOrEmpty(modelNumber)) && (!modelNumber.Equals("ST400M")))
                        {
                            throw new UserException("H02004");
                        }

                        Balance.SentCommand("RDIDX 2");
                        String librarySizeStr2 = Encoding.ASCII.GetString(Balance.RxByte);
                        if (!(librarySizeStr2.Equals("RDIDX 2 I")) && librarySizeStr2.Contains("RDIDX 2 A "))
                        {
                            String num = librarySizeStr2.Substring(10);
                            commandList = ARTMenuUtil.GetLibraryReadCommandList("RD2", Convert.ToInt32(num));
                        }

                        Balance.Initialize(this);
                        Balance.CommandListType = Constant.Number.One;
                        Balance.ReadCommandList = commandList;
                        Balance.ReadType = Constant.Number.Four;
                        Balance.UnlockBalance();
                        break;
                }

                DisplayWaittingBar(Constant.Number.Zero);
                ResetWaittingBar(commandList.Count);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Splits one list across the fifth tab's three grids. The first element fills the begin
        /// grid, the last fills the end grid, and everything between goes to the middle grid. An
        /// empty list changes nothing, so all three grids keep their old rows.
        /// </summary>
        public void LibraryList2P5Screen(List<LibraryVO> libraryList)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryList2P5ScreenDelegate(LibraryList2P5Screen), libraryList);
                return;
            }
            if (libraryList.Count > Constant.Number.Zero)
            {
                dgv_L5_Begin.Rows.Clear();
                DataGridViewRow row = null;
                row = new DataGridViewRow();
                row.CreateCells(dgv_L5_Begin);
                LibraryVO vo = libraryList[Constant.Number.Zero];
                row.Cells[0].Value = vo.UserId;
                row.Cells[1].Value = vo.SampleId;
                row.Cells[2].Value = vo.SensorId;
                row.Cells[3].Value = vo.Date;
                row.Cells[4].Value = vo.Time;
                row.Cells[5].Value = vo.Mode;
                row.Cells[6].Value = vo.TCType;
                row.Cells[7].Value = vo.Unit;
                row.Cells[8].Value = vo.Offset;
                row.Cells[9].Value = vo.Slope;

                dgv_L5_Begin.Rows.Add(row);
                dgv_L5_Begin.ClearSelection();

                dgv_L5_Library.Rows.Clear();
                row = null;

                // Reading numbers are zero-padded to the width of the reading count. Example: 12
                // elements give 10 readings, width 2, and ids 01 to 10.
                Int32 intLen = Convert.ToString(libraryList.Count - 2).Length;
                // Starting at 1 and stopping before Count - 1 skips the first and last elements;
                // with one or two elements the middle grid ends up empty.
                for (int i = 1; i < libraryList.Count - 1; i++)
                {
                    row = new DataGridViewRow();
                    row.CreateCells(dgv_L5_Library);
                    vo = libraryList[i];
                    row.Cells[0].Value = Convert.ToString(i).PadLeft(intLen, '0');
                    row.Cells[1].Value = vo.Time;
                    row.Cells[2].Value = vo.TestResult;
                    row.Cells[3].Value = vo.MV;
                    row.Cells[4].Value = vo.Temp;

                    dgv_L5_Library.Rows.Add(row);
                }

                dgv_L5_Library.ClearSelection();

                dgv_L5_End.Rows.Clear();
                row = null;
                row = new DataGridViewRow();
                row.CreateCells(dgv_L5_End);
                // With a single element this is the same element used for the begin grid.
                vo = libraryList[libraryList.Count - 1];
                row.Cells[0].Value = vo.Date;
                row.Cells[1].Value = vo.Time;
                row.Cells[2].Value = vo.RecordNum;

                dgv_L5_End.Rows.Add(row);
                dgv_L5_End.ClearSelection();
            }
            
        }

        

        private List<LibraryVO> P5Screen2LibraryList(Int32 mode)
        {
            return new List<LibraryVO>();
        }

        /// <summary>
        /// Reads the fifth tab's log with index 3. RDIDX 3 returns a record count, which sets both
        /// the RD3 list from ARTMenuUtil and the wait bar maximum.
        /// </summary>
        private void btn_L5_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();
                String modelNumber = String.Empty;
                String serailNumber = String.Empty;
                List<String> commandList = new List<String>();
                Int32 iResult = Constant.Number.Zero;

                switch (Connection.ConnectType)
                {
                    case Constant.Number.One:
                    case Constant.Number.Two:
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        Balance.SentCommand("I11");

                        modelNumber = Balance.RxData;
                        txt_L5_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4");
                        serailNumber = Balance.RxData;
                        txt_L5_SerialNumber.Text = serailNumber;
                        CheckUtil.IsSerialNumberEmpty(serailNumber);


                        Balance.SentCommand("RDIDX 3");
                        String librarySizeStr3 = Encoding.ASCII.GetString(Balance.RxByte);
                        // The list is framed as RD3_HEAD, the generated commands, then RD3_END.
                        // When the count is 0 it is cleared again, so nothing is read.
                        if (!(librarySizeStr3.Equals("RDIDX 3 I")) && librarySizeStr3.Contains("RDIDX 3 A "))
                        {
                            commandList.Add("RD3_HEAD");
                            iResult = Convert.ToInt32(librarySizeStr3.Substring(10));
                            if (iResult > Constant.Number.Zero)
                            {
                                List<String> tempCommandList = ARTMenuUtil.GetLibraryReadCommandList2(iResult);
                                commandList.AddRange(tempCommandList);
                                commandList.Add("RD3_END");
                            }
                            else
                            {
                                commandList.Clear();
                            }
                        }

                        Balance.Initialize(this);
                        Balance.CommandListType = Constant.Number.One;
                        Balance.ReadCommandList = commandList;
                        Balance.ReadType = Constant.Number.Five;
                        Balance.UnlockBalance();
                        break;
                }

                DisplayWaittingBar(Constant.Number.Zero);
                // The bar maximum is the record count, not the list length: for 10 records the
                // list has 10 + 2 framing entries, but the bar counts to 10. A count of 0 gives a
                // marquee bar.
                ResetWaittingBar(iResult);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// While true, WndProc drops plain WM_CLOSE messages; it is set after the user answers No
        /// to the close question.
        /// </summary>
        private bool m_bCloseRefused;
        /// <summary>
        /// Intercepts the title-bar close command to ask for confirmation. A Yes closes the port
        /// and disposes the form; a No keeps it open. In both cases the command is not passed on to
        /// the default handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x0010 is WM_CLOSE; it is dropped while the refusal flag is set.
            if (m.Msg == 0x0010 && m_bCloseRefused) return;
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_CLOSE = 0xF060;

            // Only SC_CLOSE system commands are handled here; every other message goes to
            // base.WndProc below.
            if (m.Msg == WM_SYSCOMMAND && m.WParam.ToInt32() == SC_CLOSE)
            {
                if (MessageBox.Show(UserMessage.I005,UserMessage.I002,MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Balance.CloseSerialPort();
                    // Disposing runs the Disposed handler set up in Initialize, which also reverts
                    // the culture and shows the opening window when there is one.
                    Dispose();
                    if (m_MateTools == null)
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    // Mono follows the title bar's SC_CLOSE with a WM_CLOSE; after a No it is refused too, until the queue moves on.
                    m_bCloseRefused = true;
                    BeginInvoke(new MethodInvoker(delegate { m_bCloseRefused = false; }));
                }
                // Returning without base.WndProc keeps the default close from running after either
                // answer.
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Disposes the designer's component container, which holds components created with it such
        /// as the context menu strip, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates every control, sets grid column order and styles, and
        /// loads sizes and texts from resources. Texts set here are later overwritten by
        /// InitializeMessage, and the language combo items by InitializeLanguageComponents.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.mi_System = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Connection = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Disconnection = new System.Windows.Forms.ToolStripMenuItem();
            this.ddl_Language = new System.Windows.Forms.ComboBox();
            this.pan_Waitting = new System.Windows.Forms.Panel();
            this.btn_CancelOperation = new System.Windows.Forms.Button();
            this.bar_Waitting = new System.Windows.Forms.ProgressBar();
            this.lbl_Waitting = new System.Windows.Forms.Label();
            this.cms_Library = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.tp_Library5 = new System.Windows.Forms.TabPage();
            this.dgv_L5_End = new System.Windows.Forms.DataGridView();
            this.col_L5_E_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_E_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_E_RecNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_L5_SerialNumber = new System.Windows.Forms.TextBox();
            this.txt_L5_ModelNumber = new System.Windows.Forms.TextBox();
            this.lbl_L5_SerialNumber = new System.Windows.Forms.Label();
            this.lbl_L5_ModelNumber = new System.Windows.Forms.Label();
            this.btn_L5_Read = new System.Windows.Forms.Button();
            this.pb_L5_Picture = new System.Windows.Forms.PictureBox();
            this.dgv_L5_Begin = new System.Windows.Forms.DataGridView();
            this.col_L5_B_UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_SampleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_SensorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_TCType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_B_Slope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_L5_Library = new System.Windows.Forms.DataGridView();
            this.col_L5_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_MV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L5_Temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_Library4 = new System.Windows.Forms.TabPage();
            this.txt_L4_SerialNumber = new System.Windows.Forms.TextBox();
            this.txt_L4_ModelNumber = new System.Windows.Forms.TextBox();
            this.lbl_L4_SerialNumber = new System.Windows.Forms.Label();
            this.lbl_L4_ModelNumber = new System.Windows.Forms.Label();
            this.btn_L4_Read = new System.Windows.Forms.Button();
            this.pb_L4_Picture = new System.Windows.Forms.PictureBox();
            this.dgv_L4_Library = new System.Windows.Forms.DataGridView();
            this.col_L4_UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_SampleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_SensorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_EndPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_Temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_RefTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_Alpha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L4_K = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_Library3 = new System.Windows.Forms.TabPage();
            this.txt_L3_SerialNumber = new System.Windows.Forms.TextBox();
            this.txt_L3_ModelNumber = new System.Windows.Forms.TextBox();
            this.lbl_L3_ModelNumber = new System.Windows.Forms.Label();
            this.lbl_L3_SerialNumber = new System.Windows.Forms.Label();
            this.dgv_L3_Library = new System.Windows.Forms.DataGridView();
            this.col_L3_UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_SampleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_SensorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_EndPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_MV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_Temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_TCType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L3_Slope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_L3_Read = new System.Windows.Forms.Button();
            this.pb_L3_Picture = new System.Windows.Forms.PictureBox();
            this.tp_Library2 = new System.Windows.Forms.TabPage();
            this.txt_L2_SerialNumber = new System.Windows.Forms.TextBox();
            this.txt_L2_ModelNumber = new System.Windows.Forms.TextBox();
            this.lbl_L2_SerialNumber = new System.Windows.Forms.Label();
            this.lbl_L2_ModelNumber = new System.Windows.Forms.Label();
            this.btn_L2_Read = new System.Windows.Forms.Button();
            this.pb_L2_Picture = new System.Windows.Forms.PictureBox();
            this.dgv_L2_Library = new System.Windows.Forms.DataGridView();
            this.col_L2_UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L2_SensorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L2_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L2_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L2_CalStandard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L2_Temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L2_K = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_Library1 = new System.Windows.Forms.TabPage();
            this.txt_L_SerialNumber = new System.Windows.Forms.TextBox();
            this.txt_L_ModelNumber = new System.Windows.Forms.TextBox();
            this.lbl_L_SerialNumber = new System.Windows.Forms.Label();
            this.lbl_L_ModelNumber = new System.Windows.Forms.Label();
            this.btn_L_Read = new System.Windows.Forms.Button();
            this.pb_L_Picture = new System.Windows.Forms.PictureBox();
            this.dgv_L_Library = new System.Windows.Forms.DataGridView();
            this.col_L_UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_SensorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Point1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_MV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Temp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Point2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cal_L_MV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Temp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Point3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_MV3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Temp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Point4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_MV4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Temp4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Point5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_MV5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Temp5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_L_Slope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_L_LibraryFile = new System.Windows.Forms.TextBox();
            this.btn_L_Export = new System.Windows.Forms.Button();
            this.lbl_L_LibraryFile = new System.Windows.Forms.Label();
            this.tc_Config = new System.Windows.Forms.TabControl();
            this.ms_Menu.SuspendLayout();
            this.pan_Waitting.SuspendLayout();
            this.cms_Library.SuspendLayout();
            this.tp_Library5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L5_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Begin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Library)).BeginInit();
            this.tp_Library4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L4_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L4_Library)).BeginInit();
            this.tp_Library3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L3_Library)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L3_Picture)).BeginInit();
            this.tp_Library2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L2_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L2_Library)).BeginInit();
            this.tp_Library1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L_Library)).BeginInit();
            this.tc_Config.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_Menu
            // 
            this.ms_Menu.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_System,
            this.mi_Connection});
            resources.ApplyResources(this.ms_Menu, "ms_Menu");
            this.ms_Menu.Name = "ms_Menu";
            // 
            // mi_System
            // 
            this.mi_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Exit});
            this.mi_System.Name = "mi_System";
            resources.ApplyResources(this.mi_System, "mi_System");
            // 
            // mi_Exit
            // 
            this.mi_Exit.Name = "mi_Exit";
            resources.ApplyResources(this.mi_Exit, "mi_Exit");
            this.mi_Exit.Click += new System.EventHandler(this.mi_Exit_Click);
            // 
            // mi_Connection
            // 
            this.mi_Connection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Setting,
            this.mi_Language,
            this.mi_Disconnection});
            this.mi_Connection.Name = "mi_Connection";
            resources.ApplyResources(this.mi_Connection, "mi_Connection");
            // 
            // mi_Setting
            // 
            this.mi_Setting.Name = "mi_Setting";
            resources.ApplyResources(this.mi_Setting, "mi_Setting");
            this.mi_Setting.Click += new System.EventHandler(this.mi_Setting_Click);
            // 
            // mi_Language
            // 
            this.mi_Language.Name = "mi_Language";
            resources.ApplyResources(this.mi_Language, "mi_Language");
            this.mi_Language.Click += new System.EventHandler(this.mi_Language_Click);
            // 
            // mi_Disconnection
            // 
            this.mi_Disconnection.Name = "mi_Disconnection";
            resources.ApplyResources(this.mi_Disconnection, "mi_Disconnection");
            this.mi_Disconnection.Click += new System.EventHandler(this.mi_Disconnection_Click);
            // 
            // ddl_Language
            // 
            this.ddl_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Language.FormattingEnabled = true;
            this.ddl_Language.Items.AddRange(new object[] {
            resources.GetString("ddl_Language.Items"),
            resources.GetString("ddl_Language.Items1"),
            resources.GetString("ddl_Language.Items2"),
            resources.GetString("ddl_Language.Items3"),
            resources.GetString("ddl_Language.Items4"),
            resources.GetString("ddl_Language.Items5"),
            resources.GetString("ddl_Language.Items6"),
            resources.GetString("ddl_Language.Items7"),
            resources.GetString("ddl_Language.Items8"),
            resources.GetString("ddl_Language.Items9"),
            resources.GetString("ddl_Language.Items10")});
            resources.ApplyResources(this.ddl_Language, "ddl_Language");
            this.ddl_Language.Name = "ddl_Language";
            // 
            // pan_Waitting
            // 
            this.pan_Waitting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_Waitting.Controls.Add(this.btn_CancelOperation);
            this.pan_Waitting.Controls.Add(this.bar_Waitting);
            this.pan_Waitting.Controls.Add(this.lbl_Waitting);
            resources.ApplyResources(this.pan_Waitting, "pan_Waitting");
            this.pan_Waitting.Name = "pan_Waitting";
            // 
            // btn_CancelOperation
            // 
            resources.ApplyResources(this.btn_CancelOperation, "btn_CancelOperation");
            this.btn_CancelOperation.Name = "btn_CancelOperation";
            this.btn_CancelOperation.UseVisualStyleBackColor = true;
            this.btn_CancelOperation.Click += new System.EventHandler(this.btn_CancelOpertion_Click);
            // 
            // bar_Waitting
            // 
            resources.ApplyResources(this.bar_Waitting, "bar_Waitting");
            this.bar_Waitting.Maximum = 5000;
            this.bar_Waitting.Name = "bar_Waitting";
            // 
            // lbl_Waitting
            // 
            resources.ApplyResources(this.lbl_Waitting, "lbl_Waitting");
            this.lbl_Waitting.Name = "lbl_Waitting";
            // 
            // cms_Library
            // 
            this.cms_Library.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Clear});
            this.cms_Library.Name = "cms_Library";
            resources.ApplyResources(this.cms_Library, "cms_Library");
            // 
            // tsmi_Clear
            // 
            this.tsmi_Clear.Name = "tsmi_Clear";
            resources.ApplyResources(this.tsmi_Clear, "tsmi_Clear");
            // 
            // tp_Library5
            // 
            this.tp_Library5.BackColor = System.Drawing.SystemColors.Control;
            this.tp_Library5.Controls.Add(this.dgv_L5_End);
            this.tp_Library5.Controls.Add(this.txt_L5_SerialNumber);
            this.tp_Library5.Controls.Add(this.txt_L5_ModelNumber);
            this.tp_Library5.Controls.Add(this.lbl_L5_SerialNumber);
            this.tp_Library5.Controls.Add(this.lbl_L5_ModelNumber);
            this.tp_Library5.Controls.Add(this.btn_L5_Read);
            this.tp_Library5.Controls.Add(this.pb_L5_Picture);
            this.tp_Library5.Controls.Add(this.dgv_L5_Begin);
            this.tp_Library5.Controls.Add(this.dgv_L5_Library);
            resources.ApplyResources(this.tp_Library5, "tp_Library5");
            this.tp_Library5.Name = "tp_Library5";
            // 
            // dgv_L5_End
            // 
            this.dgv_L5_End.AllowUserToAddRows = false;
            this.dgv_L5_End.AllowUserToDeleteRows = false;
            this.dgv_L5_End.AllowUserToResizeColumns = false;
            this.dgv_L5_End.AllowUserToResizeRows = false;
            this.dgv_L5_End.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_End.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_L5_End.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L5_End.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L5_E_Date,
            this.col_L5_E_Time,
            this.col_L5_E_RecNum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L5_End.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgv_L5_End, "dgv_L5_End");
            this.dgv_L5_End.MultiSelect = false;
            this.dgv_L5_End.Name = "dgv_L5_End";
            this.dgv_L5_End.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_End.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_L5_End.RowHeadersVisible = false;
            this.dgv_L5_End.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_L5_End.ShowCellToolTips = false;
            // 
            // col_L5_E_Date
            // 
            resources.ApplyResources(this.col_L5_E_Date, "col_L5_E_Date");
            this.col_L5_E_Date.MaxInputLength = 31;
            this.col_L5_E_Date.Name = "col_L5_E_Date";
            this.col_L5_E_Date.ReadOnly = true;
            this.col_L5_E_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_E_Time
            // 
            resources.ApplyResources(this.col_L5_E_Time, "col_L5_E_Time");
            this.col_L5_E_Time.MaxInputLength = 24;
            this.col_L5_E_Time.Name = "col_L5_E_Time";
            this.col_L5_E_Time.ReadOnly = true;
            this.col_L5_E_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_E_RecNum
            // 
            resources.ApplyResources(this.col_L5_E_RecNum, "col_L5_E_RecNum");
            this.col_L5_E_RecNum.Name = "col_L5_E_RecNum";
            this.col_L5_E_RecNum.ReadOnly = true;
            this.col_L5_E_RecNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_L5_SerialNumber
            // 
            resources.ApplyResources(this.txt_L5_SerialNumber, "txt_L5_SerialNumber");
            this.txt_L5_SerialNumber.Name = "txt_L5_SerialNumber";
            this.txt_L5_SerialNumber.ReadOnly = true;
            // 
            // txt_L5_ModelNumber
            // 
            resources.ApplyResources(this.txt_L5_ModelNumber, "txt_L5_ModelNumber");
            this.txt_L5_ModelNumber.Name = "txt_L5_ModelNumber";
            this.txt_L5_ModelNumber.ReadOnly = true;
            // 
            // lbl_L5_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L5_SerialNumber, "lbl_L5_SerialNumber");
            this.lbl_L5_SerialNumber.Name = "lbl_L5_SerialNumber";
            // 
            // lbl_L5_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L5_ModelNumber, "lbl_L5_ModelNumber");
            this.lbl_L5_ModelNumber.Name = "lbl_L5_ModelNumber";
            // 
            // btn_L5_Read
            // 
            resources.ApplyResources(this.btn_L5_Read, "btn_L5_Read");
            this.btn_L5_Read.Name = "btn_L5_Read";
            this.btn_L5_Read.UseVisualStyleBackColor = true;
            this.btn_L5_Read.Click += new System.EventHandler(this.btn_L5_Read_Click);
            // 
            // pb_L5_Picture
            // 
            resources.ApplyResources(this.pb_L5_Picture, "pb_L5_Picture");
            this.pb_L5_Picture.Name = "pb_L5_Picture";
            this.pb_L5_Picture.TabStop = false;
            // 
            // dgv_L5_Begin
            // 
            this.dgv_L5_Begin.AllowUserToAddRows = false;
            this.dgv_L5_Begin.AllowUserToDeleteRows = false;
            this.dgv_L5_Begin.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_Begin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_L5_Begin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L5_Begin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L5_B_UserId,
            this.col_L5_B_SampleId,
            this.col_L5_B_SensorId,
            this.col_L5_B_Date,
            this.col_L5_B_Time,
            this.col_L5_B_Mode,
            this.col_L5_B_TCType,
            this.col_L5_B_Unit,
            this.col_L5_B_Offset,
            this.col_L5_B_Slope});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L5_Begin.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dgv_L5_Begin, "dgv_L5_Begin");
            this.dgv_L5_Begin.MultiSelect = false;
            this.dgv_L5_Begin.Name = "dgv_L5_Begin";
            this.dgv_L5_Begin.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_Begin.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_L5_Begin.RowHeadersVisible = false;
            this.dgv_L5_Begin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_L5_Begin.ShowCellToolTips = false;
            // 
            // col_L5_B_UserId
            // 
            resources.ApplyResources(this.col_L5_B_UserId, "col_L5_B_UserId");
            this.col_L5_B_UserId.MaxInputLength = 31;
            this.col_L5_B_UserId.Name = "col_L5_B_UserId";
            this.col_L5_B_UserId.ReadOnly = true;
            this.col_L5_B_UserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_SampleId
            // 
            resources.ApplyResources(this.col_L5_B_SampleId, "col_L5_B_SampleId");
            this.col_L5_B_SampleId.Name = "col_L5_B_SampleId";
            this.col_L5_B_SampleId.ReadOnly = true;
            this.col_L5_B_SampleId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_SensorId
            // 
            resources.ApplyResources(this.col_L5_B_SensorId, "col_L5_B_SensorId");
            this.col_L5_B_SensorId.MaxInputLength = 5;
            this.col_L5_B_SensorId.Name = "col_L5_B_SensorId";
            this.col_L5_B_SensorId.ReadOnly = true;
            this.col_L5_B_SensorId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_Date
            // 
            resources.ApplyResources(this.col_L5_B_Date, "col_L5_B_Date");
            this.col_L5_B_Date.MaxInputLength = 31;
            this.col_L5_B_Date.Name = "col_L5_B_Date";
            this.col_L5_B_Date.ReadOnly = true;
            this.col_L5_B_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_Time
            // 
            resources.ApplyResources(this.col_L5_B_Time, "col_L5_B_Time");
            this.col_L5_B_Time.MaxInputLength = 24;
            this.col_L5_B_Time.Name = "col_L5_B_Time";
            this.col_L5_B_Time.ReadOnly = true;
            this.col_L5_B_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_Mode
            // 
            resources.ApplyResources(this.col_L5_B_Mode, "col_L5_B_Mode");
            this.col_L5_B_Mode.MaxInputLength = 24;
            this.col_L5_B_Mode.Name = "col_L5_B_Mode";
            this.col_L5_B_Mode.ReadOnly = true;
            this.col_L5_B_Mode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_TCType
            // 
            resources.ApplyResources(this.col_L5_B_TCType, "col_L5_B_TCType");
            this.col_L5_B_TCType.Name = "col_L5_B_TCType";
            this.col_L5_B_TCType.ReadOnly = true;
            this.col_L5_B_TCType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_Unit
            // 
            resources.ApplyResources(this.col_L5_B_Unit, "col_L5_B_Unit");
            this.col_L5_B_Unit.Name = "col_L5_B_Unit";
            this.col_L5_B_Unit.ReadOnly = true;
            // 
            // col_L5_B_Offset
            // 
            resources.ApplyResources(this.col_L5_B_Offset, "col_L5_B_Offset");
            this.col_L5_B_Offset.Name = "col_L5_B_Offset";
            this.col_L5_B_Offset.ReadOnly = true;
            this.col_L5_B_Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_B_Slope
            // 
            resources.ApplyResources(this.col_L5_B_Slope, "col_L5_B_Slope");
            this.col_L5_B_Slope.Name = "col_L5_B_Slope";
            this.col_L5_B_Slope.ReadOnly = true;
            this.col_L5_B_Slope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgv_L5_Library
            // 
            this.dgv_L5_Library.AllowUserToAddRows = false;
            this.dgv_L5_Library.AllowUserToDeleteRows = false;
            this.dgv_L5_Library.AllowUserToResizeColumns = false;
            this.dgv_L5_Library.AllowUserToResizeRows = false;
            this.dgv_L5_Library.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_L5_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L5_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L5_Id,
            this.col_L5_Time,
            this.col_L5_Result,
            this.col_L5_MV,
            this.col_L5_Temp});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L5_Library.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.dgv_L5_Library, "dgv_L5_Library");
            this.dgv_L5_Library.MultiSelect = false;
            this.dgv_L5_Library.Name = "dgv_L5_Library";
            this.dgv_L5_Library.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_L5_Library.RowHeadersVisible = false;
            this.dgv_L5_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_L5_Library.ShowCellToolTips = false;
            // 
            // col_L5_Id
            // 
            resources.ApplyResources(this.col_L5_Id, "col_L5_Id");
            this.col_L5_Id.Name = "col_L5_Id";
            this.col_L5_Id.ReadOnly = true;
            this.col_L5_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_Time
            // 
            resources.ApplyResources(this.col_L5_Time, "col_L5_Time");
            this.col_L5_Time.MaxInputLength = 7;
            this.col_L5_Time.Name = "col_L5_Time";
            this.col_L5_Time.ReadOnly = true;
            this.col_L5_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_Result
            // 
            resources.ApplyResources(this.col_L5_Result, "col_L5_Result");
            this.col_L5_Result.MaxInputLength = 20;
            this.col_L5_Result.Name = "col_L5_Result";
            this.col_L5_Result.ReadOnly = true;
            this.col_L5_Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_MV
            // 
            resources.ApplyResources(this.col_L5_MV, "col_L5_MV");
            this.col_L5_MV.MaxInputLength = 20;
            this.col_L5_MV.Name = "col_L5_MV";
            this.col_L5_MV.ReadOnly = true;
            this.col_L5_MV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_Temp
            // 
            resources.ApplyResources(this.col_L5_Temp, "col_L5_Temp");
            this.col_L5_Temp.MaxInputLength = 32;
            this.col_L5_Temp.Name = "col_L5_Temp";
            this.col_L5_Temp.ReadOnly = true;
            this.col_L5_Temp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tp_Library4
            // 
            this.tp_Library4.BackColor = System.Drawing.SystemColors.Control;
            this.tp_Library4.Controls.Add(this.txt_L4_SerialNumber);
            this.tp_Library4.Controls.Add(this.txt_L4_ModelNumber);
            this.tp_Library4.Controls.Add(this.lbl_L4_SerialNumber);
            this.tp_Library4.Controls.Add(this.lbl_L4_ModelNumber);
            this.tp_Library4.Controls.Add(this.btn_L4_Read);
            this.tp_Library4.Controls.Add(this.pb_L4_Picture);
            this.tp_Library4.Controls.Add(this.dgv_L4_Library);
            resources.ApplyResources(this.tp_Library4, "tp_Library4");
            this.tp_Library4.Name = "tp_Library4";
            // 
            // txt_L4_SerialNumber
            // 
            resources.ApplyResources(this.txt_L4_SerialNumber, "txt_L4_SerialNumber");
            this.txt_L4_SerialNumber.Name = "txt_L4_SerialNumber";
            this.txt_L4_SerialNumber.ReadOnly = true;
            // 
            // txt_L4_ModelNumber
            // 
            resources.ApplyResources(this.txt_L4_ModelNumber, "txt_L4_ModelNumber");
            this.txt_L4_ModelNumber.Name = "txt_L4_ModelNumber";
            this.txt_L4_ModelNumber.ReadOnly = true;
            // 
            // lbl_L4_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L4_SerialNumber, "lbl_L4_SerialNumber");
            this.lbl_L4_SerialNumber.Name = "lbl_L4_SerialNumber";
            // 
            // lbl_L4_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L4_ModelNumber, "lbl_L4_ModelNumber");
            this.lbl_L4_ModelNumber.Name = "lbl_L4_ModelNumber";
            // 
            // btn_L4_Read
            // 
            resources.ApplyResources(this.btn_L4_Read, "btn_L4_Read");
            this.btn_L4_Read.Name = "btn_L4_Read";
            this.btn_L4_Read.UseVisualStyleBackColor = true;
            this.btn_L4_Read.Click += new System.EventHandler(this.btn_L4_Read_Click);
            // 
            // pb_L4_Picture
            // 
            resources.ApplyResources(this.pb_L4_Picture, "pb_L4_Picture");
            this.pb_L4_Picture.Name = "pb_L4_Picture";
            this.pb_L4_Picture.TabStop = false;
            // 
            // dgv_L4_Library
            // 
            this.dgv_L4_Library.AllowUserToAddRows = false;
            this.dgv_L4_Library.AllowUserToDeleteRows = false;
            this.dgv_L4_Library.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L4_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_L4_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L4_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L4_UserId,
            this.col_L4_SampleId,
            this.col_L4_SensorId,
            this.col_L4_Date,
            this.col_L4_Time,
            this.col_L4_Mode,
            this.col_L4_EndPoint,
            this.col_L4_Result,
            this.col_L4_Temp,
            this.col_L4_RefTemp,
            this.col_L4_Alpha,
            this.col_L4_K});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L4_Library.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.dgv_L4_Library, "dgv_L4_Library");
            this.dgv_L4_Library.MultiSelect = false;
            this.dgv_L4_Library.Name = "dgv_L4_Library";
            this.dgv_L4_Library.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L4_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_L4_Library.RowHeadersVisible = false;
            this.dgv_L4_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_L4_Library.ShowCellToolTips = false;
            // 
            // col_L4_UserId
            // 
            resources.ApplyResources(this.col_L4_UserId, "col_L4_UserId");
            this.col_L4_UserId.MaxInputLength = 30;
            this.col_L4_UserId.Name = "col_L4_UserId";
            this.col_L4_UserId.ReadOnly = true;
            this.col_L4_UserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_SampleId
            // 
            resources.ApplyResources(this.col_L4_SampleId, "col_L4_SampleId");
            this.col_L4_SampleId.Name = "col_L4_SampleId";
            this.col_L4_SampleId.ReadOnly = true;
            this.col_L4_SampleId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_SensorId
            // 
            resources.ApplyResources(this.col_L4_SensorId, "col_L4_SensorId");
            this.col_L4_SensorId.MaxInputLength = 7;
            this.col_L4_SensorId.Name = "col_L4_SensorId";
            this.col_L4_SensorId.ReadOnly = true;
            this.col_L4_SensorId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Date
            // 
            resources.ApplyResources(this.col_L4_Date, "col_L4_Date");
            this.col_L4_Date.MaxInputLength = 30;
            this.col_L4_Date.Name = "col_L4_Date";
            this.col_L4_Date.ReadOnly = true;
            this.col_L4_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Time
            // 
            resources.ApplyResources(this.col_L4_Time, "col_L4_Time");
            this.col_L4_Time.Name = "col_L4_Time";
            this.col_L4_Time.ReadOnly = true;
            this.col_L4_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Mode
            // 
            resources.ApplyResources(this.col_L4_Mode, "col_L4_Mode");
            this.col_L4_Mode.Name = "col_L4_Mode";
            this.col_L4_Mode.ReadOnly = true;
            this.col_L4_Mode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_EndPoint
            // 
            resources.ApplyResources(this.col_L4_EndPoint, "col_L4_EndPoint");
            this.col_L4_EndPoint.Name = "col_L4_EndPoint";
            this.col_L4_EndPoint.ReadOnly = true;
            this.col_L4_EndPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Result
            // 
            resources.ApplyResources(this.col_L4_Result, "col_L4_Result");
            this.col_L4_Result.Name = "col_L4_Result";
            this.col_L4_Result.ReadOnly = true;
            this.col_L4_Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Temp
            // 
            resources.ApplyResources(this.col_L4_Temp, "col_L4_Temp");
            this.col_L4_Temp.Name = "col_L4_Temp";
            this.col_L4_Temp.ReadOnly = true;
            this.col_L4_Temp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_RefTemp
            // 
            resources.ApplyResources(this.col_L4_RefTemp, "col_L4_RefTemp");
            this.col_L4_RefTemp.Name = "col_L4_RefTemp";
            this.col_L4_RefTemp.ReadOnly = true;
            this.col_L4_RefTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Alpha
            // 
            resources.ApplyResources(this.col_L4_Alpha, "col_L4_Alpha");
            this.col_L4_Alpha.Name = "col_L4_Alpha";
            this.col_L4_Alpha.ReadOnly = true;
            this.col_L4_Alpha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_K
            // 
            resources.ApplyResources(this.col_L4_K, "col_L4_K");
            this.col_L4_K.Name = "col_L4_K";
            this.col_L4_K.ReadOnly = true;
            this.col_L4_K.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tp_Library3
            // 
            this.tp_Library3.Controls.Add(this.txt_L3_SerialNumber);
            this.tp_Library3.Controls.Add(this.txt_L3_ModelNumber);
            this.tp_Library3.Controls.Add(this.lbl_L3_ModelNumber);
            this.tp_Library3.Controls.Add(this.lbl_L3_SerialNumber);
            this.tp_Library3.Controls.Add(this.dgv_L3_Library);
            this.tp_Library3.Controls.Add(this.btn_L3_Read);
            this.tp_Library3.Controls.Add(this.pb_L3_Picture);
            resources.ApplyResources(this.tp_Library3, "tp_Library3");
            this.tp_Library3.Name = "tp_Library3";
            // 
            // txt_L3_SerialNumber
            // 
            resources.ApplyResources(this.txt_L3_SerialNumber, "txt_L3_SerialNumber");
            this.txt_L3_SerialNumber.Name = "txt_L3_SerialNumber";
            this.txt_L3_SerialNumber.ReadOnly = true;
            // 
            // txt_L3_ModelNumber
            // 
            resources.ApplyResources(this.txt_L3_ModelNumber, "txt_L3_ModelNumber");
            this.txt_L3_ModelNumber.Name = "txt_L3_ModelNumber";
            this.txt_L3_ModelNumber.ReadOnly = true;
            // 
            // lbl_L3_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L3_ModelNumber, "lbl_L3_ModelNumber");
            this.lbl_L3_ModelNumber.Name = "lbl_L3_ModelNumber";
            // 
            // lbl_L3_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L3_SerialNumber, "lbl_L3_SerialNumber");
            this.lbl_L3_SerialNumber.Name = "lbl_L3_SerialNumber";
            // 
            // dgv_L3_Library
            // 
            this.dgv_L3_Library.AllowUserToAddRows = false;
            this.dgv_L3_Library.AllowUserToDeleteRows = false;
            this.dgv_L3_Library.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L3_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_L3_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L3_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L3_UserId,
            this.col_L3_SampleId,
            this.col_L3_SensorId,
            this.col_L3_Date,
            this.col_L3_Time,
            this.col_L3_Mode,
            this.col_L3_EndPoint,
            this.col_L3_Result,
            this.col_L3_MV,
            this.col_L3_Temp,
            this.col_L3_TCType,
            this.col_L3_Offset,
            this.col_L3_Slope});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L3_Library.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.dgv_L3_Library, "dgv_L3_Library");
            this.dgv_L3_Library.MultiSelect = false;
            this.dgv_L3_Library.Name = "dgv_L3_Library";
            this.dgv_L3_Library.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L3_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgv_L3_Library.RowHeadersVisible = false;
            this.dgv_L3_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_L3_Library.ShowCellToolTips = false;
            // 
            // col_L3_UserId
            // 
            resources.ApplyResources(this.col_L3_UserId, "col_L3_UserId");
            this.col_L3_UserId.MaxInputLength = 31;
            this.col_L3_UserId.Name = "col_L3_UserId";
            this.col_L3_UserId.ReadOnly = true;
            this.col_L3_UserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_SampleId
            // 
            resources.ApplyResources(this.col_L3_SampleId, "col_L3_SampleId");
            this.col_L3_SampleId.Name = "col_L3_SampleId";
            this.col_L3_SampleId.ReadOnly = true;
            this.col_L3_SampleId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_SensorId
            // 
            resources.ApplyResources(this.col_L3_SensorId, "col_L3_SensorId");
            this.col_L3_SensorId.MaxInputLength = 5;
            this.col_L3_SensorId.Name = "col_L3_SensorId";
            this.col_L3_SensorId.ReadOnly = true;
            this.col_L3_SensorId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_Date
            // 
            resources.ApplyResources(this.col_L3_Date, "col_L3_Date");
            this.col_L3_Date.MaxInputLength = 31;
            this.col_L3_Date.Name = "col_L3_Date";
            this.col_L3_Date.ReadOnly = true;
            this.col_L3_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_Time
            // 
            resources.ApplyResources(this.col_L3_Time, "col_L3_Time");
            this.col_L3_Time.MaxInputLength = 24;
            this.col_L3_Time.Name = "col_L3_Time";
            this.col_L3_Time.ReadOnly = true;
            this.col_L3_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_Mode
            // 
            resources.ApplyResources(this.col_L3_Mode, "col_L3_Mode");
            this.col_L3_Mode.MaxInputLength = 24;
            this.col_L3_Mode.Name = "col_L3_Mode";
            this.col_L3_Mode.ReadOnly = true;
            this.col_L3_Mode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_EndPoint
            // 
            resources.ApplyResources(this.col_L3_EndPoint, "col_L3_EndPoint");
            this.col_L3_EndPoint.Name = "col_L3_EndPoint";
            this.col_L3_EndPoint.ReadOnly = true;
            this.col_L3_EndPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_Result
            // 
            resources.ApplyResources(this.col_L3_Result, "col_L3_Result");
            this.col_L3_Result.MaxInputLength = 24;
            this.col_L3_Result.Name = "col_L3_Result";
            this.col_L3_Result.ReadOnly = true;
            this.col_L3_Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_MV
            // 
            resources.ApplyResources(this.col_L3_MV, "col_L3_MV");
            this.col_L3_MV.Name = "col_L3_MV";
            this.col_L3_MV.ReadOnly = true;
            this.col_L3_MV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_Temp
            // 
            resources.ApplyResources(this.col_L3_Temp, "col_L3_Temp");
            this.col_L3_Temp.MaxInputLength = 24;
            this.col_L3_Temp.Name = "col_L3_Temp";
            this.col_L3_Temp.ReadOnly = true;
            this.col_L3_Temp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_TCType
            // 
            resources.ApplyResources(this.col_L3_TCType, "col_L3_TCType");
            this.col_L3_TCType.Name = "col_L3_TCType";
            this.col_L3_TCType.ReadOnly = true;
            this.col_L3_TCType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_Offset
            // 
            resources.ApplyResources(this.col_L3_Offset, "col_L3_Offset");
            this.col_L3_Offset.Name = "col_L3_Offset";
            this.col_L3_Offset.ReadOnly = true;
            this.col_L3_Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L3_Slope
            // 
            resources.ApplyResources(this.col_L3_Slope, "col_L3_Slope");
            this.col_L3_Slope.Name = "col_L3_Slope";
            this.col_L3_Slope.ReadOnly = true;
            this.col_L3_Slope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_L3_Read
            // 
            resources.ApplyResources(this.btn_L3_Read, "btn_L3_Read");
            this.btn_L3_Read.Name = "btn_L3_Read";
            this.btn_L3_Read.UseVisualStyleBackColor = true;
            this.btn_L3_Read.Click += new System.EventHandler(this.btn_L3_Read_Click);
            // 
            // pb_L3_Picture
            // 
            resources.ApplyResources(this.pb_L3_Picture, "pb_L3_Picture");
            this.pb_L3_Picture.Name = "pb_L3_Picture";
            this.pb_L3_Picture.TabStop = false;
            // 
            // tp_Library2
            // 
            this.tp_Library2.Controls.Add(this.txt_L2_SerialNumber);
            this.tp_Library2.Controls.Add(this.txt_L2_ModelNumber);
            this.tp_Library2.Controls.Add(this.lbl_L2_SerialNumber);
            this.tp_Library2.Controls.Add(this.lbl_L2_ModelNumber);
            this.tp_Library2.Controls.Add(this.btn_L2_Read);
            this.tp_Library2.Controls.Add(this.pb_L2_Picture);
            this.tp_Library2.Controls.Add(this.dgv_L2_Library);
            resources.ApplyResources(this.tp_Library2, "tp_Library2");
            this.tp_Library2.Name = "tp_Library2";
            // 
            // txt_L2_SerialNumber
            // 
            resources.ApplyResources(this.txt_L2_SerialNumber, "txt_L2_SerialNumber");
            this.txt_L2_SerialNumber.Name = "txt_L2_SerialNumber";
            this.txt_L2_SerialNumber.ReadOnly = true;
            // 
            // txt_L2_ModelNumber
            // 
            resources.ApplyResources(this.txt_L2_ModelNumber, "txt_L2_ModelNumber");
            this.txt_L2_ModelNumber.Name = "txt_L2_ModelNumber";
            this.txt_L2_ModelNumber.ReadOnly = true;
            // 
            // lbl_L2_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L2_SerialNumber, "lbl_L2_SerialNumber");
            this.lbl_L2_SerialNumber.Name = "lbl_L2_SerialNumber";
            // 
            // lbl_L2_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L2_ModelNumber, "lbl_L2_ModelNumber");
            this.lbl_L2_ModelNumber.Name = "lbl_L2_ModelNumber";
            // 
            // btn_L2_Read
            // 
            resources.ApplyResources(this.btn_L2_Read, "btn_L2_Read");
            this.btn_L2_Read.Name = "btn_L2_Read";
            this.btn_L2_Read.UseVisualStyleBackColor = true;
            this.btn_L2_Read.Click += new System.EventHandler(this.btn_L2_Read_Click);
            // 
            // pb_L2_Picture
            // 
            resources.ApplyResources(this.pb_L2_Picture, "pb_L2_Picture");
            this.pb_L2_Picture.Name = "pb_L2_Picture";
            this.pb_L2_Picture.TabStop = false;
            // 
            // dgv_L2_Library
            // 
            this.dgv_L2_Library.AllowUserToAddRows = false;
            this.dgv_L2_Library.AllowUserToDeleteRows = false;
            this.dgv_L2_Library.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L2_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_L2_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L2_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L2_UserId,
            this.col_L2_SensorId,
            this.col_L2_Date,
            this.col_L2_Time,
            this.col_L2_CalStandard,
            this.col_L2_Temp,
            this.col_L2_K});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L2_Library.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.dgv_L2_Library, "dgv_L2_Library");
            this.dgv_L2_Library.MultiSelect = false;
            this.dgv_L2_Library.Name = "dgv_L2_Library";
            this.dgv_L2_Library.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L2_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgv_L2_Library.RowHeadersVisible = false;
            this.dgv_L2_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_L2_Library.ShowCellToolTips = false;
            // 
            // col_L2_UserId
            // 
            resources.ApplyResources(this.col_L2_UserId, "col_L2_UserId");
            this.col_L2_UserId.MaxInputLength = 31;
            this.col_L2_UserId.Name = "col_L2_UserId";
            this.col_L2_UserId.ReadOnly = true;
            this.col_L2_UserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_SensorId
            // 
            resources.ApplyResources(this.col_L2_SensorId, "col_L2_SensorId");
            this.col_L2_SensorId.MaxInputLength = 5;
            this.col_L2_SensorId.Name = "col_L2_SensorId";
            this.col_L2_SensorId.ReadOnly = true;
            this.col_L2_SensorId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_Date
            // 
            resources.ApplyResources(this.col_L2_Date, "col_L2_Date");
            this.col_L2_Date.MaxInputLength = 31;
            this.col_L2_Date.Name = "col_L2_Date";
            this.col_L2_Date.ReadOnly = true;
            this.col_L2_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_Time
            // 
            resources.ApplyResources(this.col_L2_Time, "col_L2_Time");
            this.col_L2_Time.MaxInputLength = 24;
            this.col_L2_Time.Name = "col_L2_Time";
            this.col_L2_Time.ReadOnly = true;
            this.col_L2_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_CalStandard
            // 
            resources.ApplyResources(this.col_L2_CalStandard, "col_L2_CalStandard");
            this.col_L2_CalStandard.MaxInputLength = 24;
            this.col_L2_CalStandard.Name = "col_L2_CalStandard";
            this.col_L2_CalStandard.ReadOnly = true;
            this.col_L2_CalStandard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_Temp
            // 
            resources.ApplyResources(this.col_L2_Temp, "col_L2_Temp");
            this.col_L2_Temp.Name = "col_L2_Temp";
            this.col_L2_Temp.ReadOnly = true;
            this.col_L2_Temp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_K
            // 
            resources.ApplyResources(this.col_L2_K, "col_L2_K");
            this.col_L2_K.Name = "col_L2_K";
            this.col_L2_K.ReadOnly = true;
            this.col_L2_K.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tp_Library1
            // 
            this.tp_Library1.Controls.Add(this.txt_L_SerialNumber);
            this.tp_Library1.Controls.Add(this.txt_L_ModelNumber);
            this.tp_Library1.Controls.Add(this.lbl_L_SerialNumber);
            this.tp_Library1.Controls.Add(this.lbl_L_ModelNumber);
            this.tp_Library1.Controls.Add(this.btn_L_Read);
            this.tp_Library1.Controls.Add(this.pb_L_Picture);
            this.tp_Library1.Controls.Add(this.dgv_L_Library);
            resources.ApplyResources(this.tp_Library1, "tp_Library1");
            this.tp_Library1.Name = "tp_Library1";
            // 
            // txt_L_SerialNumber
            // 
            resources.ApplyResources(this.txt_L_SerialNumber, "txt_L_SerialNumber");
            this.txt_L_SerialNumber.Name = "txt_L_SerialNumber";
            this.txt_L_SerialNumber.ReadOnly = true;
            // 
            // txt_L_ModelNumber
            // 
            resources.ApplyResources(this.txt_L_ModelNumber, "txt_L_ModelNumber");
            this.txt_L_ModelNumber.Name = "txt_L_ModelNumber";
            this.txt_L_ModelNumber.ReadOnly = true;
            // 
            // lbl_L_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L_SerialNumber, "lbl_L_SerialNumber");
            this.lbl_L_SerialNumber.Name = "lbl_L_SerialNumber";
            // 
            // lbl_L_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L_ModelNumber, "lbl_L_ModelNumber");
            this.lbl_L_ModelNumber.Name = "lbl_L_ModelNumber";
            // 
            // btn_L_Read
            // 
            resources.ApplyResources(this.btn_L_Read, "btn_L_Read");
            this.btn_L_Read.Name = "btn_L_Read";
            this.btn_L_Read.UseVisualStyleBackColor = true;
            this.btn_L_Read.Click += new System.EventHandler(this.btn_L_Read_Click);
            // 
            // pb_L_Picture
            // 
            resources.ApplyResources(this.pb_L_Picture, "pb_L_Picture");
            this.pb_L_Picture.Name = "pb_L_Picture";
            this.pb_L_Picture.TabStop = false;
            // 
            // dgv_L_Library
            // 
            this.dgv_L_Library.AllowUserToAddRows = false;
            this.dgv_L_Library.AllowUserToDeleteRows = false;
            this.dgv_L_Library.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_L_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L_UserId,
            this.col_L_SensorId,
            this.col_L_Date,
            this.col_L_Time,
            this.col_L_Point1,
            this.col_L_MV1,
            this.col_L_Temp1,
            this.col_L_Point2,
            this.cal_L_MV2,
            this.col_L_Temp2,
            this.col_L_Point3,
            this.col_L_MV3,
            this.col_L_Temp3,
            this.col_L_Point4,
            this.col_L_MV4,
            this.col_L_Temp4,
            this.col_L_Point5,
            this.col_L_MV5,
            this.col_L_Temp5,
            this.col_L_Offset,
            this.col_L_Slope});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L_Library.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.dgv_L_Library, "dgv_L_Library");
            this.dgv_L_Library.MultiSelect = false;
            this.dgv_L_Library.Name = "dgv_L_Library";
            this.dgv_L_Library.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgv_L_Library.RowHeadersVisible = false;
            this.dgv_L_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_L_Library.ShowCellToolTips = false;
            // 
            // col_L_UserId
            // 
            resources.ApplyResources(this.col_L_UserId, "col_L_UserId");
            this.col_L_UserId.Name = "col_L_UserId";
            this.col_L_UserId.ReadOnly = true;
            this.col_L_UserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_SensorId
            // 
            resources.ApplyResources(this.col_L_SensorId, "col_L_SensorId");
            this.col_L_SensorId.Name = "col_L_SensorId";
            this.col_L_SensorId.ReadOnly = true;
            this.col_L_SensorId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Date
            // 
            resources.ApplyResources(this.col_L_Date, "col_L_Date");
            this.col_L_Date.MaxInputLength = 31;
            this.col_L_Date.Name = "col_L_Date";
            this.col_L_Date.ReadOnly = true;
            this.col_L_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Time
            // 
            resources.ApplyResources(this.col_L_Time, "col_L_Time");
            this.col_L_Time.MaxInputLength = 24;
            this.col_L_Time.Name = "col_L_Time";
            this.col_L_Time.ReadOnly = true;
            this.col_L_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Point1
            // 
            resources.ApplyResources(this.col_L_Point1, "col_L_Point1");
            this.col_L_Point1.Name = "col_L_Point1";
            this.col_L_Point1.ReadOnly = true;
            this.col_L_Point1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_MV1
            // 
            resources.ApplyResources(this.col_L_MV1, "col_L_MV1");
            this.col_L_MV1.Name = "col_L_MV1";
            this.col_L_MV1.ReadOnly = true;
            this.col_L_MV1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Temp1
            // 
            resources.ApplyResources(this.col_L_Temp1, "col_L_Temp1");
            this.col_L_Temp1.Name = "col_L_Temp1";
            this.col_L_Temp1.ReadOnly = true;
            this.col_L_Temp1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Point2
            // 
            resources.ApplyResources(this.col_L_Point2, "col_L_Point2");
            this.col_L_Point2.Name = "col_L_Point2";
            this.col_L_Point2.ReadOnly = true;
            this.col_L_Point2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cal_L_MV2
            // 
            resources.ApplyResources(this.cal_L_MV2, "cal_L_MV2");
            this.cal_L_MV2.Name = "cal_L_MV2";
            this.cal_L_MV2.ReadOnly = true;
            this.cal_L_MV2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Temp2
            // 
            resources.ApplyResources(this.col_L_Temp2, "col_L_Temp2");
            this.col_L_Temp2.Name = "col_L_Temp2";
            this.col_L_Temp2.ReadOnly = true;
            this.col_L_Temp2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Point3
            // 
            resources.ApplyResources(this.col_L_Point3, "col_L_Point3");
            this.col_L_Point3.Name = "col_L_Point3";
            this.col_L_Point3.ReadOnly = true;
            this.col_L_Point3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_MV3
            // 
            resources.ApplyResources(this.col_L_MV3, "col_L_MV3");
            this.col_L_MV3.Name = "col_L_MV3";
            this.col_L_MV3.ReadOnly = true;
            this.col_L_MV3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Temp3
            // 
            resources.ApplyResources(this.col_L_Temp3, "col_L_Temp3");
            this.col_L_Temp3.Name = "col_L_Temp3";
            this.col_L_Temp3.ReadOnly = true;
            this.col_L_Temp3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Point4
            // 
            resources.ApplyResources(this.col_L_Point4, "col_L_Point4");
            this.col_L_Point4.Name = "col_L_Point4";
            this.col_L_Point4.ReadOnly = true;
            this.col_L_Point4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_MV4
            // 
            resources.ApplyResources(this.col_L_MV4, "col_L_MV4");
            this.col_L_MV4.Name = "col_L_MV4";
            this.col_L_MV4.ReadOnly = true;
            this.col_L_MV4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Temp4
            // 
            resources.ApplyResources(this.col_L_Temp4, "col_L_Temp4");
            this.col_L_Temp4.Name = "col_L_Temp4";
            this.col_L_Temp4.ReadOnly = true;
            this.col_L_Temp4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Point5
            // 
            resources.ApplyResources(this.col_L_Point5, "col_L_Point5");
            this.col_L_Point5.Name = "col_L_Point5";
            this.col_L_Point5.ReadOnly = true;
            this.col_L_Point5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_MV5
            // 
            resources.ApplyResources(this.col_L_MV5, "col_L_MV5");
            this.col_L_MV5.Name = "col_L_MV5";
            this.col_L_MV5.ReadOnly = true;
            this.col_L_MV5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Temp5
            // 
            resources.ApplyResources(this.col_L_Temp5, "col_L_Temp5");
            this.col_L_Temp5.Name = "col_L_Temp5";
            this.col_L_Temp5.ReadOnly = true;
            this.col_L_Temp5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Offset
            // 
            resources.ApplyResources(this.col_L_Offset, "col_L_Offset");
            this.col_L_Offset.Name = "col_L_Offset";
            this.col_L_Offset.ReadOnly = true;
            this.col_L_Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L_Slope
            // 
            resources.ApplyResources(this.col_L_Slope, "col_L_Slope");
            this.col_L_Slope.Name = "col_L_Slope";
            this.col_L_Slope.ReadOnly = true;
            this.col_L_Slope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_L_LibraryFile
            // 
            resources.ApplyResources(this.txt_L_LibraryFile, "txt_L_LibraryFile");
            this.txt_L_LibraryFile.Name = "txt_L_LibraryFile";
            // 
            // btn_L_Export
            // 
            resources.ApplyResources(this.btn_L_Export, "btn_L_Export");
            this.btn_L_Export.Name = "btn_L_Export";
            this.btn_L_Export.UseVisualStyleBackColor = true;
            this.btn_L_Export.Click += new System.EventHandler(this.btn_L_Export_Click);
            // 
            // lbl_L_LibraryFile
            // 
            resources.ApplyResources(this.lbl_L_LibraryFile, "lbl_L_LibraryFile");
            this.lbl_L_LibraryFile.Name = "lbl_L_LibraryFile";
            // 
            // tc_Config
            // 
            this.tc_Config.Controls.Add(this.tp_Library1);
            this.tc_Config.Controls.Add(this.tp_Library2);
            this.tc_Config.Controls.Add(this.tp_Library3);
            this.tc_Config.Controls.Add(this.tp_Library4);
            this.tc_Config.Controls.Add(this.tp_Library5);
            resources.ApplyResources(this.tc_Config, "tc_Config");
            this.tc_Config.Name = "tc_Config";
            this.tc_Config.SelectedIndex = 0;
            // 
            // MainFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tc_Config);
            this.Controls.Add(this.txt_L_LibraryFile);
            this.Controls.Add(this.ddl_Language);
            this.Controls.Add(this.pan_Waitting);
            this.Controls.Add(this.ms_Menu);
            this.Controls.Add(this.lbl_L_LibraryFile);
            this.Controls.Add(this.btn_L_Export);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.ms_Menu;
            this.MaximizeBox = false;
            this.Name = "MainFrame";
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.pan_Waitting.ResumeLayout(false);
            this.cms_Library.ResumeLayout(false);
            this.tp_Library5.ResumeLayout(false);
            this.tp_Library5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L5_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Begin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Library)).EndInit();
            this.tp_Library4.ResumeLayout(false);
            this.tp_Library4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L4_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L4_Library)).EndInit();
            this.tp_Library3.ResumeLayout(false);
            this.tp_Library3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L3_Library)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L3_Picture)).EndInit();
            this.tp_Library2.ResumeLayout(false);
            this.tp_Library2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L2_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L2_Library)).EndInit();
            this.tp_Library1.ResumeLayout(false);
            this.tp_Library1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L_Library)).EndInit();
            this.tc_Config.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Container passed to components such as cms_Library, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip ms_Menu;
        private System.Windows.Forms.ToolStripMenuItem mi_System;
        private System.Windows.Forms.ToolStripMenuItem mi_Connection;
        private System.Windows.Forms.ToolStripMenuItem mi_Exit;
        private System.Windows.Forms.ToolStripMenuItem mi_Setting;
        /// <summary>
        /// Lists native language names; its selection drives SelectUILanguage and it is disabled by
        /// Lock.
        /// </summary>
        private System.Windows.Forms.ComboBox ddl_Language;
        private System.Windows.Forms.ContextMenuStrip cms_Library;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Clear;
        /// <summary>
        /// Wait panel holding the cancel button, progress bar and label; shown by
        /// DisplayWaittingBar and hidden by UndisplayWaittingBar.
        /// </summary>
        private System.Windows.Forms.Panel pan_Waitting;
        private System.Windows.Forms.Label lbl_Waitting;
        private System.Windows.Forms.ToolStripMenuItem mi_Language;
        /// <summary>
        /// Progress bar whose style and maximum ResetWaittingBar sets before each read.
        /// </summary>
        private System.Windows.Forms.ProgressBar bar_Waitting;
        private System.Windows.Forms.Button btn_CancelOperation;
        private System.Windows.Forms.ToolStripMenuItem mi_Disconnection;
        private System.Windows.Forms.TabPage tp_Library5;
        private System.Windows.Forms.TextBox txt_L5_SerialNumber;
        private System.Windows.Forms.TextBox txt_L5_ModelNumber;
        private System.Windows.Forms.Label lbl_L5_SerialNumber;
        /// <summary>
        /// Middle grid of the fifth tab, one row per reading; its row count also places the end
        /// block in the export.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_L5_Library;
        private System.Windows.Forms.Label lbl_L5_ModelNumber;
        private System.Windows.Forms.Button btn_L5_Read;
        private System.Windows.Forms.PictureBox pb_L5_Picture;
        private System.Windows.Forms.TabPage tp_Library4;
        private System.Windows.Forms.TextBox txt_L4_SerialNumber;
        private System.Windows.Forms.TextBox txt_L4_ModelNumber;
        private System.Windows.Forms.Label lbl_L4_SerialNumber;
        private System.Windows.Forms.DataGridView dgv_L4_Library;
        private System.Windows.Forms.Label lbl_L4_ModelNumber;
        private System.Windows.Forms.Button btn_L4_Read;
        private System.Windows.Forms.PictureBox pb_L4_Picture;
        private System.Windows.Forms.TabPage tp_Library3;
        private System.Windows.Forms.TextBox txt_L3_SerialNumber;
        private System.Windows.Forms.TextBox txt_L3_ModelNumber;
        private System.Windows.Forms.Label lbl_L3_ModelNumber;
        private System.Windows.Forms.Label lbl_L3_SerialNumber;
        private System.Windows.Forms.DataGridView dgv_L3_Library;
        private System.Windows.Forms.Button btn_L3_Read;
        private System.Windows.Forms.PictureBox pb_L3_Picture;
        private System.Windows.Forms.TabPage tp_Library2;
        private System.Windows.Forms.TextBox txt_L2_SerialNumber;
        private System.Windows.Forms.TextBox txt_L2_ModelNumber;
        private System.Windows.Forms.Label lbl_L2_SerialNumber;
        private System.Windows.Forms.DataGridView dgv_L2_Library;
        private System.Windows.Forms.Label lbl_L2_ModelNumber;
        private System.Windows.Forms.Button btn_L2_Read;
        private System.Windows.Forms.PictureBox pb_L2_Picture;
        private System.Windows.Forms.TabPage tp_Library1;
        private System.Windows.Forms.TextBox txt_L_SerialNumber;
        private System.Windows.Forms.TextBox txt_L_ModelNumber;
        private System.Windows.Forms.TextBox txt_L_LibraryFile;
        private System.Windows.Forms.Label lbl_L_SerialNumber;
        private System.Windows.Forms.DataGridView dgv_L_Library;
        private System.Windows.Forms.Label lbl_L_ModelNumber;
        private System.Windows.Forms.Button btn_L_Read;
        private System.Windows.Forms.Button btn_L_Export;
        private System.Windows.Forms.Label lbl_L_LibraryFile;
        private System.Windows.Forms.PictureBox pb_L_Picture;
        /// <summary>
        /// Tab control holding the five library tabs; Lock disables it as a whole.
        /// </summary>
        private System.Windows.Forms.TabControl tc_Config;
        /// <summary>
        /// End grid of the fifth tab, filled from the last list element with date, time and record
        /// number.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_L5_End;
        /// <summary>
        /// Begin grid of the fifth tab, filled from the first list element.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_L5_Begin;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_E_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_E_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_E_RecNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_SampleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_SensorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_TCType;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_Offset;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_B_Slope;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_MV;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L5_Temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L2_UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L2_SensorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L2_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L2_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L2_CalStandard;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L2_Temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L2_K;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_SampleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_SensorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_EndPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_Temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_RefTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_Alpha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L4_K;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_SampleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_SensorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_EndPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_MV;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_Temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_TCType;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_Offset;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L3_Slope;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_SensorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Point1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_MV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Temp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Point2;
        /// <summary>
        /// Second MV column of the first tab's grid; it stays at cell index 8 in
        /// LibraryList2P1Screen.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cal_L_MV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Temp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Point3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_MV3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Temp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Point4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_MV4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Temp4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Point5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_MV5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Temp5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Offset;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_L_Slope;
    }
}
