/*
 * Sets up the main form: both constructors build the designer controls and then run Initialize,
 * which prepares the INI and log files, the culture, menus, events, messages and connection, and
 * fills the file path boxes from the INI before loading data. A Disposed handler restores the
 * recorded culture, closes the serial and TCP links, and either exits the application or shows the
 * calling form again. Changing the language rebuilds the menu grid and reselects the current menu
 * item by its id.
 */
namespace T52Mate
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using T52Mate.Constants;
    using T52Mate.Entities;
    using T52Mate.Files;
    using T52Mate.UserMessages;
    using AlneBex.Entities;
    using AlneBex.Files;

    #endregion

    /// <summary>
    /// メインカラスです。
    /// </summary>
    public partial class MainFrame : Form
    {
        #region フィールド

        /// <summary>
        /// 指示数値の最大桁数(3桁固定)
        /// </summary>
        private int m_iAccuracy = 3;

        private List<LibraryVO> m_lstLibraryForLanguage = new List<LibraryVO>();

        private double m_dCapacity = 3000;

        private string m_strCap1 = string.Empty;

        private string m_strCap2 = string.Empty;

        /// <summary>
        /// Every template field starts as a new empty MenuTemplateVO, so none of them is null
        /// before data is loaded.
        /// </summary>
        private MenuTemplateVO m_PrintTemplateSimple = new MenuTemplateVO();
        private MenuTemplateVO m_PrintTemplateCustom1 = new MenuTemplateVO();
        private MenuTemplateVO m_PrintTemplateCustom2 = new MenuTemplateVO();
        private MenuTemplateVO m_PrintTemplateCustom3 = new MenuTemplateVO();
        private MenuTemplateVO m_PrintTemplateCustom4 = new MenuTemplateVO();
        private MenuTemplateVO m_PrintTemplateCustom5 = new MenuTemplateVO();

        private MenuTemplateVO m_CurrentPrint1Template = new MenuTemplateVO();
        private MenuTemplateVO m_CurrentPrint2Template = new MenuTemplateVO();
        private MenuTemplateVO m_CurrentPrint3Template = new MenuTemplateVO();

        private MenuTemplateVO m_P_TemplateSimple = new MenuTemplateVO();
        private MenuTemplateVO m_P_TemplateCustom1 = new MenuTemplateVO();
        private MenuTemplateVO m_P_TemplateCustom2 = new MenuTemplateVO();
        private MenuTemplateVO m_P_TemplateCustom3 = new MenuTemplateVO();
        private MenuTemplateVO m_P_TemplateCustom4 = new MenuTemplateVO();
        private MenuTemplateVO m_P_TemplateCustom5 = new MenuTemplateVO();

        /// <summary>
        /// Passed with m_bIsLftOn to MenuItems.GetInitialMenuItemList, so these three bytes decide
        /// which menu entries appear; all start at zero.
        /// </summary>
        private Byte[] m_iOptionState = new Byte[3];

        #endregion

        #region フォーム初期化処理

        /// <summary>
        /// クラスの新しいインスタンスを初期化します。
        /// </summary>
        public MainFrame()
        {
            // InitializeComponent has to run first, because Initialize adds columns to the grids
            // and writes to the text boxes that it creates.
            this.InitializeComponent();

            this.Initialize();
        }

        /// <summary>
        /// クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="mateTools">前画面</param>
        /// <param name="language">言語</param>
        public MainFrame(Form mateTools, string language)
        {
            // These are set before initialization because InitializeLanguageComponents reads
            // m_Language and the Disposed handler checks m_MateTools; the parameterless
            // constructor leaves them unset, so closing that form exits the application.
            this.m_MateTools = mateTools;
            this.m_Language = language;

            this.InitializeComponent();

            this.Initialize();
        }

        /// <summary>
        /// フォームを初期化します。
        /// </summary>
        private void Initialize()
        {
            // INIファイルの初期化
            IniFile.Initialize();

            // logPath stays empty when the INI file is missing or has no log path, which selects
            // the fallback below.
            string logPath = string.Empty;
            if (IniFile.IsExist())
            {
                logPath = IniFile.GetLogFilePath();
            }

            // ログファイルの初期化
            if (!string.IsNullOrEmpty(logPath))
            {
                LogFile.Initialize(logPath);
            }
            else
            {
                // The fallback is the Log subfolder of the process's current working directory,
                // with a trailing backslash.
                logPath = System.Environment.CurrentDirectory + "\\Log\\";
                LogFile.Initialize(logPath);
            }

            // Runs before the try block, so the title is set even if a later step throws.
            this.SetCaption();

            try
            {
                // Each library grid gets an extra hidden int column, added after the columns built
                // by the designer.
                DataGridViewTextBoxColumn cellLib = new DataGridViewTextBoxColumn();
                cellLib.ValueType = typeof(int);
                cellLib.Visible = false;
                this.dgv_L2_Library.Columns.Add(cellLib);

                DataGridViewTextBoxColumn cellLib1 = new DataGridViewTextBoxColumn();
                cellLib1.ValueType = typeof(int);
                cellLib1.Visible = false;
                this.dgv_L3_Library.Columns.Add(cellLib1);

                // The culture is recorded before it is changed so that the Disposed handler can
                // restore it.
                Language.RecordCurrentCulture();
                Language.ChangeCurrentCulture();

                // InitializeLanguageComponents already builds the menu grid and calls
                // InitializeMessage through ChangeUILanguage; InitializeMessage runs again two
                // calls later.
                this.InitializeLanguageComponents();
                this.InitailizeMenuItems();
                this.InitializeEvent();
                this.InitializeMessage();
                this.InitializeConnection();

                // Cleanup runs when the form is disposed: culture first, then both balance
                // connections, then either ending the application or returning to the caller.
                this.Disposed += (c, e) =>
                {
                    Language.RevertCurrentCulture();

                    Balance.CloseSerialPort();
                    TcpBalance.CloseTcp();

                    if (this.m_MateTools == null)
                    {
                        Application.Exit();
                    }
                    else
                    {
                        this.m_MateTools.Show();
                        this.Close();
                    }
                };

                //INIファイルから該当値を取得し、設定・カウント・確認各ファイルを表示する。
                txt_M_MenuFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.MenuFile, string.Empty);
                // Each box shows a path from the File section of the INI file, or an empty string
                // when the key is absent.
                txt_L_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.WEIGHINGLIB_FILE, string.Empty);
                txt_L2_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.COUNTINGLIB_FILE, string.Empty);
                txt_L3_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.CHECKLIB_FILE, string.Empty);
                txt_L4_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.USERIB_FILE, string.Empty);
                txt_Alibi_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.ALIBIMEM_FILE, string.Empty);
                txt_Edit_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.EDTMEM_FILE, string.Empty);
                txt_P1_PrintFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.PrintFile, string.Empty);

                // Runs last, after every path box has been filled.
                this.InitializeData();
            }
            catch (Exception error)
            {
                // Any exception from the steps above is only shown as a warning, so the form still
                // opens, possibly only partly initialized.
                MessageBox.Show(error.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// バージョン情報を取得します。
        /// </summary>
        private string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// タイトルをセットします。
        /// </summary>
        public void SetCaption()
        {
            this.Text = UserMessage.I00000;
        }

        /// <summary>
        /// ヘッダー部分のx（閉じる）ボタンを消しています
        /// </summary>
        public int RemoveXButton(int iHWND)
        {
            // Uses this.Handle and ignores iHWND; 0x400 is the Win32 MF_BYPOSITION flag, so 6 is a
            // position in the system menu.
            return RemoveMenu(GetSystemMenu(this.Handle.ToInt32(), 0), 6, 0x400);
        }

        private void InitializeLanguageComponents()
        {
            // The selector stays hidden; the language comes from m_Language, which the caller
            // passes to the constructor.
            this.ddl_Language.Visible = false;
            Language.GetInitialLanguageList();
            Language.GetInitialLanguage(this.m_Language);
            Language.ChangeUILanguage();
            ChangeUILanguage();
        }

        /// <summary>
        /// 言語リストにを初期化します。
        /// </summary>
        /// <param name="language">言語</param>
        private void InitializeLanguage(string language)
        {
            // When the name is empty the selection is left alone; a name missing from the list
            // gives IndexOf -1, which clears the selection.
            string currentLanguage = Language.GetLanguageNativeName(language);

            if (!string.IsNullOrEmpty(currentLanguage))
            {
                this.ddl_Language.SelectedIndex = this.ddl_Language.Items.IndexOf(currentLanguage);
            }
        }

        #endregion

        #region Language

        private void SelectUILanguage(object sender, EventArgs e)
        {

            //変更前の設定を取得しておく
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));

            // The sender must be a ComboBox with a selected item; a null SelectedItem throws here.
            Language.SetCurrentLanguage(Language.GetLanguageISOName(((ComboBox)sender).SelectedItem.ToString()));
            Language.ChangeUILanguage();
            ChangeUILanguage();
        }

        /// <summary>
        /// コントロールに設定されている文字列リソースを切り替えます。
        /// </summary>
        private void ChangeUILanguage()
        {
            // The menu list depends on the lift flag and the option bytes, so it is rebuilt each
            // time rather than just relabelled.
            List<KeyValuePair<int, string>> mLstMenus = MenuItems.GetInitialMenuItemList(this.m_bIsLftOn, this.m_iOptionState);
            string strCurrentID = Convert.ToString(this.m_iCurrentMenuItemId);

            // Clearing the rows loses the selection, so the loop below restores it by id.
            this.dgv_M_Menu.Rows.Clear();

            DataGridViewRow row = null;

            foreach (KeyValuePair<int, string> kvp in mLstMenus)
            {
                row = new DataGridViewRow();
                row.CreateCells(this.dgv_M_Menu);
                // Cell 0 holds the localized label and cell 1 holds the numeric id used for
                // reselection.
                row.Cells[0].Value = kvp.Value;
                row.Cells[1].Value = kvp.Key;

                this.dgv_M_Menu.Rows.Add(row);
            }

            foreach (DataGridViewRow selRow in this.dgv_M_Menu.Rows)
            {
                // Ids are compared as strings; with current id 5, the row whose cell 1 holds 5 is
                // selected, and if no row matches, none is selected.
                if (selRow.Cells[1].Value.ToString().Equals(strCurrentID))
                {
                    selRow.Selected = true;

                    this.dgv_M_Menu.CurrentCell = selRow.Cells[0];
                    break;
                }
            }

            // Reapplies the message texts in the newly selected language.
            this.InitializeMessage();
        }
        #endregion
    }
}
