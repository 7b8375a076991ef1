/*
 * Startup for the main form: each constructor runs the designer setup and then Initialize.
 * Initialize picks the log folder, switches the culture and adds hidden list-typed columns to the
 * library grids. It then runs the language, menu, event, message and connection steps, hooks
 * disposal cleanup, fills the file path boxes from the ini file and finally loads data. The
 * language part rebuilds the menu grid for the current language and reselects the current menu
 * item. The fields hold state shared with the other parts of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AlneBex.Files;
using R71Mate.Entities;
using R71Mate.Files;
using R71Mate.UserMessages;

using Constant = R71Mate.Constants.Constant;


namespace R71Mate
{
    public partial class MainFrame : Form
    {
        // 소수 3자리 표현 유지
        private int m_iAccuracy = 3;

        private List<LibraryVO> m_lstLibraryForLanguage = new List<LibraryVO>();

        // 이전 Formulation ID
        private int m_iLastFormulationId = -1;

        // 이전 Sieve ID
        private int m_iLastSieveId = -1;

        // 바구니 용량 3kg
        private double m_dCapacity = 3000;

        // 프린트 정보 초기화
        private PrintVO m_CurrentPrintVO = new PrintVO();

        #region 템플릿 설정

        /// <summary>
        /// Each template field starts as its own empty instance, so none of them are null before
        /// they are filled.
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
        #endregion

        /// <summary>
        /// Starts at -1, before any row index has been stored.
        /// </summary>
        int m_iEditRowIndex = -1;

        /// <summary>
        /// Passed with m_bIsLftOn to GetInitialMenuItemList, so its value affects which menu items
        /// ChangeUILanguage lists.
        /// </summary>
        private int m_iOptionState = 3;

        #region Constructor
        /// <summary>
        /// Leaves m_MateTools null, so disposing this form ends the application instead of showing
        /// another form.
        /// </summary>
        public MainFrame()
        {
            InitializeComponent();
            Initialize();
        }

        public MainFrame(System.Windows.Forms.Form mateTools, string language)
        {
            // Both fields are set before Initialize runs, because Initialize reads m_Language for
            // the language setup and the disposal handler reads m_MateTools.
            m_MateTools = mateTools;
            m_Language = language;

            InitializeComponent();
            Initialize();
        }
        #endregion

        #region Private Methods
        private void Initialize()
        {
            // Initialize Ini File
            IniFile.Initialize();

            // Initialize Log File and Folder
            string sLogFilePath = string.Empty;

            // The log path is read from the ini file only if that file exists; otherwise the path
            // stays empty and the fallback below is used.
            if (IniFile.IsExist())
            {
                sLogFilePath = IniFile.GetLogFilePath();
            }

            if (!String.IsNullOrEmpty(sLogFilePath))
            {
                LogFile.Initialize(sLogFilePath);
            }
            else
            {
                // The fallback is the current working directory with a Log subfolder appended,
                // including the trailing separator.
                sLogFilePath = Environment.CurrentDirectory + "\\Log\\";
                LogFile.Initialize(sLogFilePath);
            }

            // Runs before the try block, so the caption is set even if a later step throws.
            SetCaption();

            // An exception in any step below stops the remaining steps and is shown as a warning
            // box instead of propagating.
            try
            {
                // 언어 초기화
                R71Mate.Entities.Language.RecordCurrentCulture();   // 현재 Culture 정보 백업
                // The culture is recorded before it is changed, so RevertCurrentCulture in the
                // disposal handler can restore it.
                R71Mate.Entities.Language.ChangeCurrentCulture();   // 시스템 언어 Culture 정보로 변경

                // 라이브러리 DataGridView 컬럼 추가
                DataGridViewTextBoxColumn columnLibrary1 = new DataGridViewTextBoxColumn();
                // Each hidden column is added after the designer's columns and holds a
                // List<LibraryVO> rather than text.
                columnLibrary1.ValueType = typeof(List<LibraryVO>);
                columnLibrary1.Visible = false;
                dgv_L5_Library1.Columns.Add(columnLibrary1);

                DataGridViewTextBoxColumn columnLibrary2 = new DataGridViewTextBoxColumn();
                columnLibrary2.ValueType = typeof(List<LibraryVO>);
                columnLibrary2.Visible = false;
                dgv_L6_Library1.Columns.Add(columnLibrary2);

                DataGridViewTextBoxColumn columnLibrary3 = new DataGridViewTextBoxColumn();
                columnLibrary3.ValueType = typeof(List<LibraryVO>);
                columnLibrary3.Visible = false;
                dgv_L6_Library2.Columns.Add(columnLibrary3);

                DataGridViewTextBoxColumn columnLibrary4 = new DataGridViewTextBoxColumn();
                columnLibrary4.ValueType = typeof(List<LibraryVO>);
                columnLibrary4.Visible = false;
                dgv_L6_Library2.Columns.Add(columnLibrary4);

                // Language setup comes first, because it rebuilds the menu grid and calls
                // InitializeMessage, which InitializeMessage then repeats.
                InitializeLanguageComponents();     // 언어변경에 관한 ComboBox 관련 UI 초기화
                InitailizeMenuItems();              // 메뉴 항목 초기화
                InitializeEvent();                  // 컨트롤 이벤트 초기화
                InitializeMessage();                // 메시지 초기화
                InitializeConnection();             // 서버 설정 초기화

                Disposed += delegate
                {
                    R71Mate.Entities.Language.RevertCurrentCulture(); // 언어 복원

                    R71Mate.Entities.Balance.CloseSerialPort();
                    R71Mate.Entities.TcpBalance.CloseTcp();

                    // With no owning form the whole application exits; otherwise the owning form
                    // is shown again.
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

                #region 설정값 초기화
                txt_M_MenuFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.MenuFile, string.Empty);

                // All six library path boxes read the same ini key, so they start with the same
                // path, or empty text if the key is missing.
                txt_L_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.LibraryFile, string.Empty);
                txt_L2_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.LibraryFile, string.Empty);
                txt_L3_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.LibraryFile, string.Empty);
                txt_L4_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.LibraryFile, string.Empty);
                txt_L5_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.LibraryFile, string.Empty);
                txt_L6_LibraryFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.LibraryFile, string.Empty);

                txt_P1_PrintFile.Text = IniFile.GetString(Constant.SectionKey.File, Constant.FileKey.PrintFile, string.Empty);
                #endregion
                // Runs last, after the file path boxes have been filled from the ini file.
                InitializeData();
            }
            catch (Exception ex)
            {
                // The exception text is shown with UserMessage.H00002 as the title.
                MessageBox.Show(ex.Message, UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
        #endregion

        #region Public Methods
        public void SetCaption()
        {
            this.Text = UserMessage.I00000;
        }

        /// <summary>
        /// Uses this form's own handle. The flag 1024 is MF_BYPOSITION in Win32, so 6 is treated as
        /// a position in the system menu rather than as a command id.
        /// </summary>
        public int RemoveXButton(int iHWND)
        {
            return RemoveMenu(GetSystemMenu(this.Handle.ToInt32(), 0), 6, 1024);
        }
        #endregion

        #region Language
        /// <summary>
        /// 언어 ComboBox 관련 Control 초기화 (언어변경에 관한 ComboBox 관련 UI 초기화)
        /// </summary>
        private void InitializeLanguageComponents()
        {
            // The combo is hidden, so the starting language comes from m_Language and not from a
            // user choice.
            ddl_Language.Visible = false;

            Entities.Language.GetInitialLanguageList();
            Entities.Language.GetInitialLanguage(m_Language);
            // The entity-level language change runs before the form's own ChangeUILanguage, which
            // then rebuilds the menu text.
            Entities.Language.ChangeUILanguage();
            ChangeUILanguage();
        }

        /// <summary>
        /// 언어 초기화
        /// </summary>
        /// <param name="language">현재 언어</param>
        private void InitializeLanguage(string language)
        {
            string sLanguageNativeName = R71Mate.Entities.Language.GetLanguageNativeName(language);

            if (!String.IsNullOrEmpty(sLanguageNativeName))
            {
                // If the name is not among the items, IndexOf returns -1, and setting that index
                // clears the selection.
                ddl_Language.SelectedIndex = ddl_Language.Items.IndexOf(sLanguageNativeName);
            }
        }

        /// <summary>
        /// 사용자 언어 선택
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void SelectUILanguage(object sender, EventArgs e)
        {
            // Captured before ChangeUILanguage runs, so the index reflects the power-on unit text
            // selected under the previous language.
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));

            // The combo shows native language names, which are converted to an ISO name before
            // being set.
            Entities.Language.SetCurrentLanguage(Entities.Language.GetLanguageISOName(((ComboBox)sender).SelectedItem.ToString()));
            Entities.Language.ChangeUILanguage();
            ChangeUILanguage();
        }

        /// <summary>
        /// 사용자 인터페이스 언어를 변경한다.
        /// </summary>
        private void ChangeUILanguage()
        {
            List<KeyValuePair<int, string>> lstMenuItem =  MenuItems.GetInitialMenuItemList(m_bIsLftOn, m_iOptionState);
            // The id is kept as text because it is compared below with each row's id cell through
            // ToString.
            string sMenuItemId = Convert.ToString(m_iCurrentMenuItemId);

            // The grid is cleared and rebuilt, with the menu text in column 0 and its numeric id
            // in column 1.
            dgv_M_Menu.Rows.Clear();

            DataGridViewRow dgvRow = null;

            foreach (KeyValuePair<int, string> MenuItem in lstMenuItem)
            {
                dgvRow = new DataGridViewRow();

                dgvRow.CreateCells(dgv_M_Menu);

                dgvRow.Cells[0].Value = MenuItem.Value;
                dgvRow.Cells[1].Value = MenuItem.Key;

                dgv_M_Menu.Rows.Add(dgvRow);
            }

            foreach (DataGridViewRow dataGridViewRow in dgv_M_Menu.Rows)
            {
                // For example, if m_iCurrentMenuItemId is 5, the row whose id cell holds 5 is
                // selected and made current. Only the first match is used, and if no row matches,
                // no row is selected.
                if (dataGridViewRow.Cells[1].Value.ToString().Equals(sMenuItemId))
                {
                    dataGridViewRow.Selected = true;
                    dgv_M_Menu.CurrentCell = dataGridViewRow.Cells[0];
                    break;
                }
            }

            // Messages are reloaded so they follow the newly applied language.
            InitializeMessage();
        }
        #endregion
    }
}
