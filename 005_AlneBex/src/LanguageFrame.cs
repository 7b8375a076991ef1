/*
 * The combo box lists the native names, which are the values of the language list. The saved
 * language is preselected through its native name. On OK, the chosen native name is turned back
 * into its ISO name, so the names are only for display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlneBex.Entities;
using AlneBex.UserMessages;

namespace AlneBex
{
    /// <summary>
    /// Language dialog of Connection > Language. It lists the languages of Language, preset to the
    /// saved one; OK stores the choice through Language.SetCurrentLanguage and returns
    /// DialogResult.OK, after which the caller relabels the UI.
    /// </summary>
    public class LanguageFrame : Form
    {
        private ComboBox ddl_Language;
        private Button btn_OK;
        private Button btn_Cancel;

        public LanguageFrame()
        {
            InitializeComponent();

            foreach (KeyValuePair<String, String> pair in Language.GetInitialLanguageList())
            {
                ddl_Language.Items.Add(pair.Value);
            }
            // Nothing is preselected if the native name matches no list value.
            ddl_Language.SelectedItem = Language.GetLanguageNativeName(Language.GetInitialLanguage());
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            Label label = new Label();
            label.Text = UserMessage.I00112;
            label.Location = new System.Drawing.Point(12, 15);
            label.Size = new System.Drawing.Size(100, 20);
            ddl_Language = new ComboBox();
            ddl_Language.DropDownStyle = ComboBoxStyle.DropDownList;
            ddl_Language.Location = new System.Drawing.Point(118, 12);
            ddl_Language.Size = new System.Drawing.Size(150, 21);
            this.Controls.Add(label);
            this.Controls.Add(ddl_Language);

            btn_OK = new Button();
            btn_OK.Text = UserMessage.I00301;
            btn_OK.Location = new System.Drawing.Point(112, 50);
            btn_OK.Size = new System.Drawing.Size(75, 25);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel = new Button();
            btn_Cancel.Text = UserMessage.I00302;
            btn_Cancel.Location = new System.Drawing.Point(193, 50);
            btn_Cancel.Size = new System.Drawing.Size(75, 25);
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_Cancel);

            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 87);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = UserMessage.I00112;
            this.ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The selected display name is converted back to the ISO name before it is stored.
            Language.SetCurrentLanguage(Language.GetLanguageISOName(ddl_Language.SelectedItem.ToString()));
            this.DialogResult = DialogResult.OK;
        }
    }
}
