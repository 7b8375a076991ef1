/*
 * Main window that configures a printer's menu settings over a serial link. Initialize prepares
 * the INI and log files, localized texts, list contents and saved COM values, then leaves the form
 * in its disconnected layout. Connect copies the COM choices into ComPort, opens the port through
 * Balance, reads the device settings with PrinterMenu.Read and shows them via SetVOToScreen. Read,
 * Write and Reset each check IsBalanceConnect and call PrinterMenu. Disable, Enable, Lock and
 * Unlock are the four control layouts. The exit paths close the serial port, then either end the
 * application or show m_MateTools again.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PrinterMenuSetting.UserMessages;
using PrinterMenuSetting.Entities;
using PrinterMenuSetting.Files;

namespace PrinterMenuSetting
{
    public partial class MainFrame : Form
    {
        #region Callback

        /// <summary>
        /// These delegates let Disable, Enable, Lock, Unlock and SetVOToScreen re-invoke themselves
        /// on the UI thread when they are called from another thread.
        /// </summary>
        internal delegate void DisableDelegate();
        internal delegate void EnableDelegate();
        internal delegate void LockDelegate();
        internal delegate void UnlockDelegate();
        internal delegate void SetVOToScreenDelegate();

        #endregion

        #region Variable

        /// <summary>
        /// Optional form to return to. When it is null, closing this window ends the application;
        /// otherwise that form is shown again and this one closes.
        /// </summary>
        private Form m_MateTools;

        /// <summary>
        /// Passed to InitializeLanguage at startup; the parameterless constructor leaves it empty.
        /// </summary>
        private string m_Language = string.Empty;

        #endregion

        #region Initialization Function

        /// <summary>
        /// Leaves m_MateTools null, so every close path ends the whole application.
        /// </summary>
        public MainFrame()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// The fields are assigned before Initialize runs because Initialize reads m_Language while
        /// setting up the language list.
        /// </summary>
        public MainFrame(Form mateTools, string language)
        {
            m_MateTools = mateTools;
            m_Language = language;

            InitializeComponent();
            Initialize();
        }


        /// <summary>
        /// Sets up files before the GUI. The log directory is resolved and LogFile initialized
        /// outside the try block, so a failure there escapes the constructor. Inside the try block,
        /// the order matters: language selection can already refresh texts, InitializeMessage fills
        /// the lists that InitializeData then selects from, and the Disposed handler is attached
        /// last.
        /// </summary>
        public void Initialize()
        {
            //-----------------------------------------------
            // 初始化设置
            //-----------------------------------------------
            IniFile.Initialize();
            // Stays empty when the INI file is absent, which sends control to the default folder
            // below.
            string logFilePath = string.Empty;
            if (IniFile.IsExist())
            {
                logFilePath = IniFile.GetLogFilePath();
            }
            if (!string.IsNullOrEmpty(logFilePath))
            {
                LogFile.Initialize(logFilePath);
            }
            else
            {
                // The trailing backslash is needed because LogFile appends the file name directly
                // to this path.
                logFilePath = System.Environment.CurrentDirectory + "\\Log\\";
                LogFile.Initialize(logFilePath);
            }

            try
            {
                //----------------
                // GUI 初始化
                //----------------
                InitializeLanguageComponents();
                
                // The same handler serves selection changes and mouse hovers, so the description
                // box updates either way. It is attached before InitializeMessage fills the lists,
                // so it already runs when those lists get their first selection.
                ddl_BalanceFeature.SelectedValueChanged += new EventHandler(ddl_BalanceFeature_MouseHover);
                ddl_BalanceFeature.MouseHover += new EventHandler(ddl_BalanceFeature_MouseHover);
                ddl_CharSet.SelectedValueChanged += new EventHandler(ddl_CharSet_MouseHover);
                ddl_CharSet.MouseHover += new EventHandler(ddl_CharSet_MouseHover);

                // Must run before InitializeData, which selects saved COM values by text among the
                // items added here.
                InitializeMessage();
                InitializeData();
                
                //----------------
                // 参数初始化
                //----------------
                Balance.FirstInitializeComponent();

                //----------------
                // 事件初始化
                //----------------
                this.Disposed += delegate
                {
                    // Runs when the form is disposed, including from the title-bar close handler
                    // in WndProc; the port is closed before the application ends or m_MateTools is
                    // shown again.
                    Balance.CloseSerialPort();

                    if (m_MateTools == null)
                    {
                        Application.Exit();
                    }
                    else
                    {
                        m_MateTools.Show();
                        this.Close();
                    }
                };
            }
            catch (Exception eError)
            {
                // The form is still constructed after this error, so it may show with partly
                // filled lists.
                LogFile.Write("Message: " + eError.Message, 1);
                MessageBox.Show(eError.Message, UserMessage.I002, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        
        /// <summary>
        /// Fills the language list with native names. SelectUILanguage is attached before
        /// InitializeLanguage, so choosing the starting language also applies it. The designer
        /// hides this combo, so on this form the language comes from m_Language.
        /// </summary>
        private void InitializeLanguageComponents()
        {
            ddl_Language.Items.Clear();
            foreach (KeyValuePair<string, string> language in Language.GetInitialLanguageList())
            {
                ddl_Language.Items.Add(language.Value);
            }
            ddl_Language.SelectedIndexChanged += new EventHandler(SelectUILanguage);

            InitializeLanguage(m_Language);
        }

        private void InitializeLanguage(string language)
        {
            // An empty result, or a name missing from the list, leaves the current selection
            // untouched. IndexOf returns -1 for a missing name, and setting -1 clears the
            // selection.
            string languageNativeName = Language.GetLanguageNativeName(language);
            if (!string.IsNullOrEmpty(languageNativeName))
            {
                ddl_Language.SelectedIndex = ddl_Language.Items.IndexOf(languageNativeName);
            }
        }

        private void SelectUILanguage(object sender, EventArgs e)
        {
            // Maps the displayed native name back to its ISO name, switches the Language
            // resources, and then re-applies every caption and list text on this form.
            Language.SetCurrentLanguage(Language.GetLanguageISOName(((ComboBox)sender).SelectedItem.ToString()));
            Language.ChangeUILanguage();
            ChangeUILanguage();
        }

        private void ChangeUILanguage()
        {
            InitializeMessage();
        }

        /// <summary>
        /// Called at startup and after each language change. It resets every caption from
        /// UserMessage and refills every list. SetComboListValue keeps each combo's selected index,
        /// so after a language switch the same option stays chosen in its new wording.
        /// DDLItems.Initialize must run before its lists are read.
        /// </summary>
        public void InitializeMessage()
        {
            SetCaption();

            mi_System.Text = UserMessage.I021;
            mi_Exit.Text = UserMessage.I006;
            mi_Connection.Text = UserMessage.I022;
            mi_Setting.Text = UserMessage.I023;

            //---------------------------
            // 設定類控件
            //---------------------------
            grp_ComSetting.Text = UserMessage.I003;
            grp_MenuSetting.Text = UserMessage.I004;
            btn_Exit.Text = UserMessage.I006;

            //----------------
            // COM 設定側
            //----------------
            lbl_Prompt.Text = UserMessage.I101;
            lbl_Port.Text = UserMessage.I102;
            lbl_BaudRate.Text = UserMessage.I103;
            lbl_DataBits.Text = UserMessage.I104;
            lbl_Parity.Text = UserMessage.I105;
            lbl_StopBits.Text = UserMessage.I106;
            lbl_FlowControl.Text = UserMessage.I107;
            btn_Connect.Text = UserMessage.I108;
            btn_Disconnect.Text = UserMessage.I109;

            //----------------
            // Menu 設定側
            //----------------
            lbl_DateTime.Text = UserMessage.I201;
            rb_KeepPrinterTime.Text = UserMessage.I202;
            rb_CurrentSystemTime.Text = UserMessage.I203;
            rb_Custom.Text = UserMessage.I204;
            lbl_Header.Text = UserMessage.I205;
            lbl_DateFormat.Text = UserMessage.I206;
            lbl_TimeFormat.Text = UserMessage.I207;
            lbl_CharSet.Text = UserMessage.I208;
            lbl_BalanceFeature.Text = UserMessage.I209;
            lbl_OTSettings.Text = UserMessage.I210;
            lbl_BaudRate2.Text = UserMessage.I103;
            lbl_DataBits2.Text = UserMessage.I104;
            lbl_Parity2.Text = UserMessage.I105;
            lbl_StopBits2.Text = UserMessage.I106;
            lbl_FlowControl2.Text = UserMessage.I107;
            btn_Reset.Text = UserMessage.I212;
            btn_GetStatus.Text = UserMessage.I213;
            btn_SaveStatus.Text = UserMessage.I214;

            DDLItems.Initialize();

            SetComboListValue(ddl_Port, ComPort.GetInitialComPortList());
            SetComboListValue(ddl_Parity, ComPort.GetInitialParityList());
            SetComboListValue(ddl_BaudRate, ComPort.GetInitialBaudRateList());
            SetComboListValue(ddl_DataBits, ComPort.GetInitialDataBitsList());
            SetComboListValue(ddl_StopBits, ComPort.GetInitialStopBitsList());
            SetComboListValue(ddl_FlowControl, ComPort.GetInitialFlowControlList());

            SetComboListValue(ddl_Header, DDLItems.HeaderList);
            SetComboListValue(ddl_DateFormat, DDLItems.DateFormatList);
            SetComboListValue(ddl_TimeFormat, DDLItems.TimeFormatList);
            SetComboListValue(ddl_BalanceFeature, DDLItems.BalanceFeatureList);
            SetComboListValue(ddl_CharSet, DDLItems.CharSetList);
            SetComboListValue(ddl_OTSettings, DDLItems.OTSettingsList);

            SetComboListValue(ddl_Parity2, ComPort.GetInitialParityList());
            SetComboListValue(ddl_BaudRate2, ComPort.GetInitialBaudRateList());
            SetComboListValue(ddl_DataBits2, ComPort.GetInitialDataBitsList());
            SetComboListValue(ddl_StopBits2, ComPort.GetInitialStopBitsList());
            SetComboListValue(ddl_FlowControl2, ComPort.GetInitialFlowControlList());
        }

        /// <summary>
        /// Keeps the selected position across a refill. Example: index 4 is selected and the new
        /// list has 3 items; 3 &gt; 4 is false, so nothing is selected, and the fallback picks
        /// index 0. When nothing was selected before, index starts at 0. An empty list leaves the
        /// combo with no selection.
        /// </summary>
        private void SetComboListValue(ComboBox cb, List<string> lstValue)
        {
            int index = 0;
            if(cb.SelectedItem != null) {
                index = cb.SelectedIndex;
            }
            cb.Items.Clear();

            foreach (string aValue in lstValue)
            {
                cb.Items.Add(aValue);
            }

            if (cb.Items.Count > index)
            {
                cb.SelectedIndex = index;
            }

            if (cb.SelectedItem == null && cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// ChangeParity is attached before the saved COM values are applied, so setting data bits
        /// and stop bits rebuilds the parity list. That rebuild restores the parity already chosen,
        /// or the first entry when it no longer fits.
        /// </summary>
        private void InitializeData()
        {
            //----------------
            // COM 设定侧
            //----------------
            ddl_DataBits.SelectedValueChanged += new EventHandler(ChangeParity);
            ddl_StopBits.SelectedValueChanged += new EventHandler(ChangeParity);

            // Loads the stored COM values as strings. A string that is not among the items leaves
            // that combo unselected, and the checks below then fall back to the first entry.
            ComPort.InitializeComPort();
            ddl_Port.SelectedItem = ComPort.PortValue;
            ddl_BaudRate.SelectedItem = ComPort.BaudRateValue;
            ddl_Parity.SelectedItem = ComPort.ParityValue;
            ddl_DataBits.SelectedItem = ComPort.DataBitsValue;
            ddl_StopBits.SelectedItem = ComPort.StopBitsValue;
            ddl_FlowControl.SelectedItem = ComPort.FlowControlValue;

            // Only the port list is checked for being non-empty, since a machine may expose no COM
            // ports; Check later rejects Connect when no port is selected.
            if (ddl_Port.SelectedItem == null && ddl_Port.Items.Count > 0)
            {
                ddl_Port.SelectedIndex = 0;
            }
            if (ddl_BaudRate.SelectedItem == null)
            {
                ddl_BaudRate.SelectedIndex = 0;
            }
            if (ddl_Parity.SelectedItem == null)
            {
                ddl_Parity.SelectedIndex = 0;
            }
            if (ddl_DataBits.SelectedItem == null)
            {
                ddl_DataBits.SelectedIndex = 0;
            }
            if (ddl_StopBits.SelectedItem == null)
            {
                ddl_StopBits.SelectedIndex = 0;
            }
            if (ddl_FlowControl.SelectedItem == null)
            {
                ddl_FlowControl.SelectedIndex = 0;
            }

            dtp_DateTime.Enabled = false;
            rb_KeepPrinterTime.CheckedChanged += new EventHandler(DateTimeCheckedChanged);
            rb_CurrentSystemTime.CheckedChanged += new EventHandler(DateTimeCheckedChanged);
            rb_Custom.CheckedChanged += new EventHandler(DateTimeCheckedChanged);
            // Checking this radio raises DateTimeCheckedChanged, which keeps the picker disabled.
            rb_KeepPrinterTime.Checked = true;

            //----------------
            // Menu 設定侧
            //----------------
            ddl_DataBits2.SelectedValueChanged += new EventHandler(ChangeParity2);
            // The menu-side combos got index 0 from SetComboListValue before this handler was
            // attached, so ChangeParity2 has not run yet. Parity2 still holds the full ComPort
            // list at this point.
            ddl_StopBits2.SelectedValueChanged += new EventHandler(ChangeParity2);

            if (ddl_BaudRate2.SelectedItem == null)
            {
                ddl_BaudRate2.SelectedIndex = 0;
            }
            if (ddl_Parity2.SelectedItem == null)
            {
                ddl_Parity2.SelectedIndex = 0;
            }
            if (ddl_DataBits2.SelectedItem == null)
            {
                ddl_DataBits2.SelectedIndex = 0;
            }
            if (ddl_StopBits2.SelectedItem == null)
            {
                ddl_StopBits2.SelectedIndex = 0;
            }
            if (ddl_FlowControl2.SelectedItem == null)
            {
                ddl_FlowControl2.SelectedIndex = 0;
            }

            // Starts in the disconnected layout: only the COM controls and Connect are usable.
            Disable();
        }

        /// <summary>
        /// Each radio raises CheckedChanged both when it is unchecked and when it is checked, so
        /// the handler reads the current state. The picker is editable only in Custom mode.
        /// </summary>
        private void DateTimeCheckedChanged(object sender, EventArgs e)
        {
            if (rb_KeepPrinterTime.Checked)
            {
                dtp_DateTime.Enabled = false;
            }
            else if (rb_CurrentSystemTime.Checked)
            {
                dtp_DateTime.Enabled = false;
            }
            else if (rb_Custom.Checked)
            {
                dtp_DateTime.Enabled = true;
            }
        }

        private void ddl_CharSet_MouseHover(object sender, EventArgs e)
        {
            // SelectedItem must be non-null here, since ToString is called on it directly.
            string selectedValue = ddl_CharSet.SelectedItem.ToString().Trim();

            // Compares the trimmed item text with five localized names and shows the I211 prefix
            // plus the matching description. A text with no match leaves the previous description
            // in place.
            if (UserMessage.I319.Equals(selectedValue))
            {
                txt_Description.Text = UserMessage.I211 + UserMessage.I328;
            }
            if (UserMessage.I320.Equals(selectedValue))
            {
                txt_Description.Text = UserMessage.I211 + UserMessage.I329;
            }
            if (UserMessage.I321.Equals(selectedValue))
            {
                txt_Description.Text = UserMessage.I211 + UserMessage.I330;
            }
            if (UserMessage.I322.Equals(selectedValue))
            {
                txt_Description.Text = UserMessage.I211 + UserMessage.I331;
            }
            if (UserMessage.I323.Equals(selectedValue))
            {
                txt_Description.Text = UserMessage.I211 + UserMessage.I332;
            }
        }

        private void ddl_BalanceFeature_MouseHover(object sender, EventArgs e)
        {
            // Same pattern as the char-set handler, with two known items.
            string selectedValue = ddl_BalanceFeature.SelectedItem.ToString().Trim();

            if (UserMessage.I324.Equals(selectedValue))
            {
                txt_Description.Text = UserMessage.I211 + UserMessage.I333;
            }
            if (UserMessage.I325.Equals(selectedValue))
            {
                txt_Description.Text = UserMessage.I211 + UserMessage.I334;
            }
        }

        /// <summary>
        /// When data bits and stop bits are both at index 1, parity is cut to the single entry
        /// I301; otherwise I301, I302 and I303 are offered. Example: with I302 chosen, selecting
        /// index 1 in both lists leaves only I301, the text lookup fails, and index 0 is selected.
        /// After the first run the items come from UserMessage rather than ComPort.
        /// </summary>
        private void ChangeParity(object sender, EventArgs e)
        {
            // The previous choice is saved as text before Clear, because clearing drops the
            // selection.
            string selectedItem = Convert.ToString(ddl_Parity.SelectedItem);

            if (ddl_DataBits.SelectedIndex == 1 && ddl_StopBits.SelectedIndex == 1)
            {
                ddl_Parity.Items.Clear();
                ddl_Parity.Items.Add(UserMessage.I301);
            }
            else
            {
                ddl_Parity.Items.Clear();
                ddl_Parity.Items.Add(UserMessage.I301);
                ddl_Parity.Items.Add(UserMessage.I302);
                ddl_Parity.Items.Add(UserMessage.I303);
            }

            ddl_Parity.SelectedItem = selectedItem;
            if (ddl_Parity.SelectedItem == null)
            {
                ddl_Parity.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Mirrors ChangeParity for the printer-side settings. SetScreenToVO stores ddl_Parity2's
        /// index, so when the list is cut to one entry the index written to PrinterMenu is 0.
        /// </summary>
        private void ChangeParity2(object sender, EventArgs e)
        {
            string selectedItem = Convert.ToString(ddl_Parity2.SelectedItem);

            if (ddl_DataBits2.SelectedIndex == 1 && ddl_StopBits2.SelectedIndex == 1)
            {
                ddl_Parity2.Items.Clear();
                ddl_Parity2.Items.Add(UserMessage.I301);
            }
            else
            {
                ddl_Parity2.Items.Clear();
                ddl_Parity2.Items.Add(UserMessage.I301);
                ddl_Parity2.Items.Add(UserMessage.I302);
                ddl_Parity2.Items.Add(UserMessage.I303);
            }

            ddl_Parity2.SelectedItem = selectedItem;
            if (ddl_Parity2.SelectedItem == null)
            {
                ddl_Parity2.SelectedIndex = 0;
            }
        }

        public void Disable()
        {
            // When called off the UI thread, Invoke runs the same method on the UI thread and
            // waits for it; the return stops the body from running twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new DisableDelegate(Disable));
                return;
            }

            ddl_Port.Enabled = true;
            ddl_BaudRate.Enabled = true;
            ddl_DataBits.Enabled = true;
            ddl_Parity.Enabled = true;
            ddl_StopBits.Enabled = true;
            ddl_FlowControl.Enabled = true;
            btn_Connect.Enabled = true;
            btn_Disconnect.Enabled = false;

            rb_KeepPrinterTime.Enabled = false;
            rb_CurrentSystemTime.Enabled = false;
            rb_Custom.Enabled = false;
            dtp_DateTime.Enabled = false;
            ddl_Header.Enabled = false;
            ddl_DateFormat.Enabled = false;
            ddl_TimeFormat.Enabled = false;
            ddl_CharSet.Enabled = false;
            ddl_BalanceFeature.Enabled = false;
            ddl_OTSettings.Enabled = false;

            ddl_BaudRate2.Enabled = false;
            ddl_DataBits2.Enabled = false;
            ddl_Parity2.Enabled = false;
            ddl_StopBits2.Enabled = false;
            ddl_FlowControl2.Enabled = false;
            txt_Description.Enabled = false;
            btn_Reset.Enabled = false;
            btn_GetStatus.Enabled = false;
            btn_SaveStatus.Enabled = false;

            btn_Connect.Focus();
        }

        /// <summary>
        /// The connected layout: the COM settings are frozen and every menu control is usable. The
        /// picker is enabled only when Custom is checked, matching DateTimeCheckedChanged.
        /// </summary>
        public void Enable()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EnableDelegate(Enable));
                return;
            }

            ddl_Port.Enabled = false;
            ddl_BaudRate.Enabled = false;
            ddl_DataBits.Enabled = false;
            ddl_Parity.Enabled = false;
            ddl_StopBits.Enabled = false;
            ddl_FlowControl.Enabled = false;
            btn_Connect.Enabled = false;
            btn_Disconnect.Enabled = true;

            rb_KeepPrinterTime.Enabled = true;
            rb_CurrentSystemTime.Enabled = true;
            rb_Custom.Enabled = true;
            if (rb_Custom.Checked)
            {
                dtp_DateTime.Enabled = true;
            }
            else
            {
                dtp_DateTime.Enabled = false;
            }
            ddl_Header.Enabled = true;
            ddl_DateFormat.Enabled = true;
            ddl_TimeFormat.Enabled = true;
            ddl_CharSet.Enabled = true;
            ddl_BalanceFeature.Enabled = true;
            ddl_OTSettings.Enabled = true;

            ddl_BaudRate2.Enabled = true;
            ddl_DataBits2.Enabled = true;
            ddl_Parity2.Enabled = true;
            ddl_StopBits2.Enabled = true;
            ddl_FlowControl2.Enabled = true;
            txt_Description.Enabled = true;
            btn_Reset.Enabled = true;
            btn_GetStatus.Enabled = true;
            btn_SaveStatus.Enabled = true;

            btn_Disconnect.Focus();
        }

        /// <summary>
        /// Disables every control, including Disconnect and the exit button, while a write or reset
        /// is in progress. In this class, Unlock is called only from the error paths of the write
        /// and reset handlers.
        /// </summary>
        public void Lock()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LockDelegate(Lock));
                return;
            }

            ddl_Port.Enabled = false;
            ddl_BaudRate.Enabled = false;
            ddl_DataBits.Enabled = false;
            ddl_Parity.Enabled = false;
            ddl_StopBits.Enabled = false;
            ddl_FlowControl.Enabled = false;
            btn_Connect.Enabled = false;
            btn_Disconnect.Enabled = false;

            rb_KeepPrinterTime.Enabled = false;
            rb_CurrentSystemTime.Enabled = false;
            rb_Custom.Enabled = false;
            dtp_DateTime.Enabled = false;
            ddl_Header.Enabled = false;
            ddl_DateFormat.Enabled = false;
            ddl_TimeFormat.Enabled = false;
            ddl_CharSet.Enabled = false;
            ddl_BalanceFeature.Enabled = false;
            ddl_OTSettings.Enabled = false;

            ddl_BaudRate2.Enabled = false;
            ddl_DataBits2.Enabled = false;
            ddl_Parity2.Enabled = false;
            ddl_StopBits2.Enabled = false;
            ddl_FlowControl2.Enabled = false;
            txt_Description.Enabled = false;
            btn_Reset.Enabled = false;
            btn_GetStatus.Enabled = false;
            btn_SaveStatus.Enabled = false;
            btn_Exit.Enabled = false;
        }

        /// <summary>
        /// Same layout as Enable, except that it also re-enables btn_Exit and does not move the
        /// focus.
        /// </summary>
        public void Unlock()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UnlockDelegate(Unlock));
                return;
            }

            ddl_Port.Enabled = false;
            ddl_BaudRate.Enabled = false;
            ddl_DataBits.Enabled = false;
            ddl_Parity.Enabled = false;
            ddl_StopBits.Enabled = false;
            ddl_FlowControl.Enabled = false;
            btn_Connect.Enabled = false;
            btn_Disconnect.Enabled = true;

            rb_KeepPrinterTime.Enabled = true;
            rb_CurrentSystemTime.Enabled = true;
            rb_Custom.Enabled = true;
            if (rb_Custom.Checked)
            {
                dtp_DateTime.Enabled = true;
            }
            else
            {
                dtp_DateTime.Enabled = false;
            }
            ddl_Header.Enabled = true;
            ddl_DateFormat.Enabled = true;
            ddl_TimeFormat.Enabled = true;
            ddl_CharSet.Enabled = true;
            ddl_BalanceFeature.Enabled = true;
            ddl_OTSettings.Enabled = true;

            ddl_BaudRate2.Enabled = true;
            ddl_DataBits2.Enabled = true;
            ddl_Parity2.Enabled = true;
            ddl_StopBits2.Enabled = true;
            ddl_FlowControl2.Enabled = true;
            txt_Description.Enabled = true;
            btn_Reset.Enabled = true;
            btn_GetStatus.Enabled = true;
            btn_SaveStatus.Enabled = true;
            btn_Exit.Enabled = true;
        }

        private void ConfigComPort()
        {
            // ToString is called on each selection directly. Check guarantees a port is selected,
            // and InitializeData gave the other combos a selection.
            ComPort.PortValue = ddl_Port.SelectedItem.ToString();
            ComPort.BaudRateValue = ddl_BaudRate.SelectedItem.ToString();
            ComPort.DataBitsValue = ddl_DataBits.SelectedItem.ToString();
            ComPort.ParityValue = ddl_Parity.SelectedItem.ToString();
            ComPort.StopBitsValue = ddl_StopBits.SelectedItem.ToString();
            ComPort.FlowControlValue = ddl_FlowControl.SelectedItem.ToString();

            // Applies the values just copied into ComPort; Balance.InitializeSerialPort is called
            // after this in btn_Connect_Click.
            ComPort.ConfigComPort();
        }

        private string GetVersion()
        {
            // Returns the four-part assembly version, the same value LogFile writes at startup.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string strVersion = version.ToString();
            return strVersion;
        }

        public void SetCaption()
        {
            // Replaces the designer's fixed title with the localized I010 text.
            Text = UserMessage.I010;
        }

        #endregion

        #region Others Function

        [DllImport("USER32.DLL")]
        public static extern int GetSystemMenu(int hwnd, int bRevert); //Get a system menu

        [DllImport("USER32.DLL")]
        public static extern int RemoveMenu(int hMenu, int nPosition, int wFlags); //Remove menu item

        /// <summary>
        /// The iHWND argument is not used; the system menu comes from this form's own Handle. Flag
        /// 0x400 is MF_BYPOSITION, so 6 is a zero-based position in that menu.
        /// </summary>
        public int RemoveXButton(int iHWND)
        {
            return RemoveMenu(GetSystemMenu(this.Handle.ToInt32(), 0), 6, 0x400);
        }

        private void Check()
        {
            // A null port selection happens when no COM port was listed; UserException is thrown
            // with code E001.
            if (ddl_Port.SelectedItem == null)
            {
                throw new UserException("E001");
            }
        }

        private void IsBalanceConnect()
        {
            // Throws UserException with code E002 whenever Balance reports no connection. Each
            // device action calls this first.
            if (!Balance.IsConnect())
            {
                throw new UserException("E002");
            }
        }

        #endregion

        #region GUI Object Event

        /// <summary>
        /// The order is: validate, push the COM settings, create the port, give Balance a reference
        /// to this form before opening, open, and confirm the connection. Only then is the device
        /// read and the connected layout shown. UserException and other exceptions are logged,
        /// shown and followed by Disable. A ReturnException is swallowed and leaves the layout
        /// unchanged.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            try
            {
                Check();

                ConfigComPort();

                //-------------------
                // try to open port
                //-------------------
                Balance.InitializeSerialPort();
                Balance.Frame = this;
                Balance.OpenSerialPort();

                //---------------------------
                // 确认 Balance 是否连接在启
                //---------------------------
                IsBalanceConnect();

                //---------------------
                // 提示设定装置完毕
                //---------------------
                if (MessageBox.Show(UserMessage.I007,
                    UserMessage.I002,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information) == DialogResult.OK)
                {
                    //---------------------
                    // 下载设定选项
                    //---------------------
                    PrinterMenu.Read();

                    //-------------
                    // 设定到画面
                    //-------------
                    SetVOToScreen();

                    Enable();
                }

            }
            catch (UserException ue)
            {
                // LogFile.Write with level 1 tags the entry as INFO.
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disable();
            }
            catch (ReturnException)
            {
            }
            catch (Exception eError)
            {
                LogFile.Write("Message: " + eError.Message, 1);
                MessageBox.Show(eError.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disable();
            }
        }

        /// <summary>
        /// On failure the connected layout is restored with Enable, since the port may still be
        /// open.
        /// </summary>
        private void btn_Disconnect_Click(object sender, EventArgs e)
        {
            try
            {
                //-------------------
                // try to close port
                //-------------------
                Balance.CloseSerialPort();

                Disable();
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enable();
            }
            catch (ReturnException)
            {
            }
            catch (Exception eError)
            {
                LogFile.Write("Message: " + eError.Message, 1);
                MessageBox.Show(eError.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enable();
            }
        }

        /// <summary>
        /// Re-reads the device and refreshes the screen without locking the controls. Errors leave
        /// the layout as it was.
        /// </summary>
        private void btn_GetStatus_Click(object sender, EventArgs e)
        {
            try
            {
                //---------------------------
                // 确认 Balance 是否连接在启
                //---------------------------
                IsBalanceConnect();

                //---------------------
                // 重新從裝置獲得最近狀態
                //---------------------
                PrinterMenu.Read();

                //-------------
                // 设定到画面
                //-------------
                SetVOToScreen();
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception eError)
            {
                LogFile.Write("Message: " + eError.Message, 1);
                MessageBox.Show(eError.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_SaveStatus_Click(object sender, EventArgs e)
        {
            try
            {
                //---------------------------
                // 确认 Balance 是否连接在启
                //---------------------------
                IsBalanceConnect();

                // Lock runs before the screen is copied to PrinterMenu, so the values cannot
                // change during the write. After a successful write, or a ReturnException, this
                // handler leaves the form locked.
                Lock();

                //---------------------
                // 更新至装置
                //---------------------
                SetScreenToVO();

                PrinterMenu.Write();
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception eError)
            {
                LogFile.Write("Message: " + eError.Message, 1);
                MessageBox.Show(eError.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }

        }

        /// <summary>
        /// Locks the form and asks PrinterMenu to reset the device without re-reading it, so the
        /// screen keeps the values it showed before. Only the error paths unlock here.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            try
            {
                //---------------------------
                // 确认 Balance 是否连接在启
                //---------------------------
                IsBalanceConnect();
                
                Lock();

                PrinterMenu.Reset();
                
                //---------------------
                // 不用做任何事情
                //---------------------
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception eError)
            {
                LogFile.Write("Message: " + eError.Message, 1);
                MessageBox.Show(eError.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Asks for confirmation with I005 before closing the port; the designer hides this button.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(UserMessage.I005,
                UserMessage.I002,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Balance.CloseSerialPort();

                if (m_MateTools == null)
                {
                    Application.Exit();
                }
                else
                {
                    m_MateTools.Show();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// PrinterMenu.ParseCommand must run first so that its fields hold the values just read. A
        /// DateTimeType outside 0 to 2 leaves the radios unchanged. The fields are used directly as
        /// list indexes, so an out-of-range value throws ArgumentOutOfRangeException, which the
        /// calling handler catches. The same happens with a DateTime outside the picker's MinDate
        /// and MaxDate.
        /// </summary>
        public void SetVOToScreen()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetVOToScreenDelegate(SetVOToScreen));
                return;
            }
            PrinterMenu.ParseCommand();

            switch (PrinterMenu.DateTimeType)
            {
                // Setting Checked raises DateTimeCheckedChanged, so the picker's enabled state
                // follows the value read from the device.
                case 0:
                    //Keep Printer Time
                    rb_KeepPrinterTime.Checked = true;
                    break;
                case 1:
                    //Current System Time
                    rb_CurrentSystemTime.Checked = true;
                    break;
                case 2:
                    //Custom
                    rb_Custom.Checked = true;
                    break;
            }
            dtp_DateTime.Value = PrinterMenu.DateTime;

            ddl_Header.SelectedIndex = PrinterMenu.Header;
            ddl_DateFormat.SelectedIndex = PrinterMenu.DateFormat;
            ddl_TimeFormat.SelectedIndex = PrinterMenu.TimeFormat;
            ddl_CharSet.SelectedIndex = PrinterMenu.CharSet;
            ddl_BalanceFeature.SelectedIndex = PrinterMenu.BalanceFeature;
            ddl_OTSettings.SelectedIndex = PrinterMenu.OTSettings;

            ddl_BaudRate2.SelectedIndex = PrinterMenu.BaudRate;
            ddl_DataBits2.SelectedIndex = PrinterMenu.DataBits;
            // Setting DataBits2 and StopBits2 reruns ChangeParity2, which narrows or widens the
            // parity list, so StopBits2 is set before Parity2 and the parity index fits the list.
            ddl_StopBits2.SelectedIndex = PrinterMenu.StopBits;
            ddl_Parity2.SelectedIndex = PrinterMenu.Parity;
            ddl_FlowControl2.SelectedIndex = PrinterMenu.FlowControl;
        }

        /// <summary>
        /// Keep Printer Time leaves PrinterMenu.DateTime as it was last read. Current System Time
        /// captures the clock when Write is clicked. Custom takes the picker value. Every other
        /// setting is stored as a list index, and ConvertToCommand turns them into the command that
        /// PrinterMenu.Write sends.
        /// </summary>
        private void SetScreenToVO()
        {
            if (rb_KeepPrinterTime.Checked)
            {
                //Keep Printer Time
                PrinterMenu.DateTimeType = 0;
            }
            else if (rb_CurrentSystemTime.Checked)
            {
                //Current System Time
                PrinterMenu.DateTimeType = 1;
                PrinterMenu.DateTime = DateTime.Now;
            }
            else if (rb_Custom.Checked)
            {
                //Custom
                PrinterMenu.DateTimeType = 2;
                PrinterMenu.DateTime = dtp_DateTime.Value;
            }

            PrinterMenu.Header = ddl_Header.SelectedIndex;
            PrinterMenu.DateFormat = ddl_DateFormat.SelectedIndex;
            PrinterMenu.TimeFormat = ddl_TimeFormat.SelectedIndex;
            PrinterMenu.CharSet = ddl_CharSet.SelectedIndex;
            PrinterMenu.BalanceFeature = ddl_BalanceFeature.SelectedIndex;
            PrinterMenu.OTSettings = ddl_OTSettings.SelectedIndex;

            PrinterMenu.BaudRate = ddl_BaudRate2.SelectedIndex;
            PrinterMenu.DataBits = ddl_DataBits2.SelectedIndex;
            PrinterMenu.Parity = ddl_Parity2.SelectedIndex;
            PrinterMenu.StopBits = ddl_StopBits2.SelectedIndex;
            PrinterMenu.FlowControl = ddl_FlowControl2.SelectedIndex;

            //-------------
            // 转换为命令
            //-------------
            PrinterMenu.ConvertToCommand();
        }

        /// <summary>
        /// Unlike btn_Exit and the title-bar close, this menu item closes the port and exits
        /// without asking for confirmation.
        /// </summary>
        private void mi_Exit_Click(object sender, EventArgs e)
        {
            Balance.CloseSerialPort();

            if (m_MateTools == null)
            {
                Application.Exit();
            }
            else
            {
                m_MateTools.Show();
                this.Close();
            }
        }

        /// <summary>
        /// Opens ComPortFrame modally. Only an OK result continues to the connection check and
        /// device read, which follow the same steps as Connect. The designer hides the Connection
        /// menu that holds this item.
        /// </summary>
        private void mi_Setting_Click(object sender, EventArgs e)
        {
            try
            {
                ComPortFrame comPortFrame = new ComPortFrame();
                if (comPortFrame.ShowDialog(this) == DialogResult.OK)
                {
                    //---------------------------
                    // 确认 Balance 是否连接在启
                    //---------------------------
                    IsBalanceConnect();

                    //---------------------
                    // 提示设定装置完毕
                    //---------------------
                    if (MessageBox.Show(UserMessage.I007,
                        UserMessage.I002,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        //---------------------
                        // 下载设定选项
                        //---------------------
                        PrinterMenu.Read();

                        //-------------
                        // 设定到画面
                        //-------------
                        SetVOToScreen();

                        Enable();
                    }
                }
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, 1);
                MessageBox.Show(ue.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disable();
            }
            catch (ReturnException)
            {
            }
            catch (Exception eError)
            {
                LogFile.Write("Message: " + eError.Message, 1);
                MessageBox.Show(eError.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disable();
            }
        }


        #endregion

        #region Override Method

        /// <summary>
        /// Set after a No answer so that a WM_CLOSE arriving next is dropped. The BeginInvoke below
        /// clears it once the messages already queued have been handled.
        /// </summary>
        private bool m_bCloseRefused;
        /// <summary>
        /// Message 274 with WParam 61536 is WM_SYSCOMMAND carrying SC_CLOSE. It is handled here
        /// rather than passed to base, so the form closes only after a Yes. On Yes, Dispose also
        /// raises the Disposed handler from Initialize, which closes the port again and exits or
        /// shows m_MateTools. Every other message goes to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x0010 is WM_CLOSE.
            if (m.Msg == 0x0010 && m_bCloseRefused) return;
            //Ask before the system menu's close command
            if (m.Msg == 274 && (int)m.WParam == 61536)
            {
                if (MessageBox.Show(UserMessage.I005,
                    UserMessage.I002,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Balance.CloseSerialPort();
                    this.Dispose();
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
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Releases the designer's components before base disposal. Base disposal raises Disposed,
        /// which runs the close-port handler attached in Initialize.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
