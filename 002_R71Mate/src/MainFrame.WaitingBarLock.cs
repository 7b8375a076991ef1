/*
 * Partial MainFrame code that drives the form's busy state, its progress bars and the reactions of
 * several setup controls. Worker code reaches the UI through Lock, Unlock, DisplayReading,
 * UndisplayReading, UpdateReadProgressBar, ResetWaitingBar and IncreaseWaitingBar, each of which
 * calls itself again through Invoke when used off the UI thread. ResetWaitingBar and
 * IncreaseWaitingBar share m_iWaitingBarId, so SetWaitingBarId must run first to pick which of
 * nine bars they move. Connection.ConnectType decides whether OpenConnection and GetCapacity go
 * through Balance (serial) or TcpBalance (TCP). The other handlers show, hide, enable or normalize
 * setup controls as the user edits them.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using R71Mate.Entities;
using R71Mate.Properties;
using R71Mate.UserMessages;

namespace R71Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Maps a model string to an image by prefix: both "R71MHD..." and "R71MD..." give the key
        /// "R71_2", and any other prefix returns null without a resource lookup, so callers must
        /// accept a null bitmap. A null model throws at StartsWith.
        /// </summary>
        private Bitmap GetModelImage(string model)
        {
            //9.2.7_1
            string sImageKey = string.Empty;

            if (model.StartsWith("R71MHD"))
            {
                sImageKey = "R71_2";
            }
            else if (model.StartsWith("R71MD"))
            {
                sImageKey = "R71_2";

            }

            if (!string.IsNullOrEmpty(sImageKey))
            {
                return Properties.Resources.GetImage(sImageKey);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Opens the link that Connection.ConnectType selects. Both serial variants open the same
        /// Balance port, TCP opens TcpBalance, and any other type opens nothing, so no error is
        /// raised for it here.
        /// </summary>
        private void OpenConnection()
        {
            switch (Connection.ConnectType)
            {
                case R71Mate.Entities.ConnectType.ConnectOnlySerialPort:
                case R71Mate.Entities.ConnectType.ConnectSerialPort:
                    {
                        Balance.OpenSerialPort();
                        break;
                    }
                case R71Mate.Entities.ConnectType.ConnectTcp:
                    {
                        TcpBalance.OpenTcp();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows ComPortFrame modally over this form; its dialog result is not read here.
        /// </summary>
        private void mi_Setting_Click(object sender, EventArgs e)
        {
            ComPortFrame frame = new ComPortFrame();
            frame.ShowDialog(this);
        }

        private void mi_Language_Click(object sender, EventArgs e)
        {
            LanguageFrame frame = new LanguageFrame();
            if (frame.ShowDialog(this) == DialogResult.OK)
            {
                //according to new language, to set the power on unit to the original value
                this.m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(this.ddl_M_Setup_PowerOnUnit.SelectedItem));
                Language.ChangeUILanguage();
                this.ChangeUILanguage();
            }
        }

        /// <summary>
        /// Restores the culture and closes both the serial and the TCP link whichever one is in
        /// use. It then ends the application when m_MateTools is null, or else shows that form
        /// again and closes only this one.
        /// </summary>
        private void mi_Exit_Click(object sender, EventArgs e)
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
        }

        /// <summary>
        /// Disables the menu, the configuration tabs and the language dropdown so no new action can
        /// start until Unlock runs. From a worker thread the call goes through Invoke, which blocks
        /// that thread until the UI thread has run it.
        /// </summary>
        public void Lock()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LockDelegate(this.Lock));
            }
            else
            {
                this.ms_Menu.Enabled = false;
                this.tc_Config.Enabled = false;
                this.ddl_Language.Enabled = false;
            }
        }

        /// <summary>
        /// Reverses Lock and also sets Balance.UnlockCount back to 0, so that counter restarts
        /// after every unlock. Like Lock, it blocks a calling worker thread until the UI thread has
        /// run it.
        /// </summary>
        public void Unlock()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UnlockDelegate(this.Unlock));
            }
            else
            {
                Balance.UnlockCount = 0;
                this.ms_Menu.Enabled = true;
                this.tc_Config.Enabled = true;
                this.ddl_Language.Enabled = true;
                #region 8.4.2.2 - Dose_Lib
                // Each grid's ScrollBars goes to None and then back to Vertical so the vertical
                // bar is applied again once the controls are enabled; setting Vertical alone would
                // change nothing when the property already holds that value.
                this.dgv_L_Library.ScrollBars = ScrollBars.None;
                this.dgv_L_Library.ScrollBars = ScrollBars.Vertical;
                this.dgv_L2_Library.ScrollBars = ScrollBars.None;
                this.dgv_L2_Library.ScrollBars = ScrollBars.Vertical;
                this.dgv_L3_Library.ScrollBars = ScrollBars.None;
                this.dgv_L3_Library.ScrollBars = ScrollBars.Vertical;
                this.dgv_L4_Library.ScrollBars = ScrollBars.None;
                this.dgv_L4_Library.ScrollBars = ScrollBars.Vertical;

                this.dgv_L5_Library1.ScrollBars = ScrollBars.None;
                this.dgv_L5_Library1.ScrollBars = ScrollBars.Vertical;
                this.dgv_L5_Library2.ScrollBars = ScrollBars.None;
                this.dgv_L5_Library2.ScrollBars = ScrollBars.Vertical;

                this.dgv_L6_Library1.ScrollBars = ScrollBars.None;
                this.dgv_L6_Library1.ScrollBars = ScrollBars.Vertical;
                this.dgv_L6_Library2.ScrollBars = ScrollBars.None;
                this.dgv_L6_Library2.ScrollBars = ScrollBars.Vertical;
                #endregion
            }
        }

        /// <summary>
        /// Calls BringToFront before making the reading panel visible, so it draws over sibling
        /// controls. Its progress bar is driven separately by UpdateReadProgressBar.
        /// </summary>
        public void DisplayReading()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ReadingDelegate(this.DisplayReading));
            }
            else
            {
                this.pan_Reading.BringToFront();
                this.pan_Reading.Visible = true;
            }
        }

        /// <summary>
        /// Hides the progress bar as well as the panel, so a later DisplayReading shows the panel
        /// without the bar until UpdateReadProgressBar makes the bar visible again.
        /// </summary>
        public void UndisplayReading()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UnReadingDelegate(this.UndisplayReading));
            }
            else
            {
                this.lbl_ReadingBar.Visible = false;
                this.pan_Reading.Visible = false;
            }
        }

        /// <summary>
        /// Sends the same query over the active link and reads RxData right after, so this code
        /// relies on SentCommand having filled RxData by the time it returns. For any other
        /// ConnectType the reply stays empty. The result is cached in m_dCapacity, and when nothing
        /// below matches, the last cached value is returned unchanged.
        /// </summary>
        private double GetCapacity()
        {
            string sResponse = string.Empty;

            switch (Connection.ConnectType)
            {
                case R71Mate.Entities.ConnectType.ConnectOnlySerialPort:
                case R71Mate.Entities.ConnectType.ConnectSerialPort:
                    {
                        Balance.SentCommand("XP0301");
                        sResponse = Balance.RxData;
                        break;
                    }
                case R71Mate.Entities.ConnectType.ConnectTcp:
                    {
                        TcpBalance.SentCommand("XP0301");
                        sResponse = TcpBalance.RxData;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            #region 9.2.7_1
            // Capacity is picked by substring, so the order of the tests matters: "35" is tested
            // before "3" because a reply containing "35" also contains "3". Example: a reply
            // holding "R71MHD35" matches "35" first and gives 35000. A reply without either model
            // string keeps the cached value.
            if (sResponse.Contains("R71MD") || sResponse.Contains("R71MHD"))
            {
                if (sResponse.Contains("35"))
                {
                    m_dCapacity = 35000;
                    return m_dCapacity;
                }
                if (sResponse.Contains("15"))
                {
                    m_dCapacity = 15000;
                    return m_dCapacity;
                }
                if (sResponse.Contains("6"))
                {
                    m_dCapacity = 6000;
                    return m_dCapacity;
                }
                if (sResponse.Contains("3"))
                {
                    m_dCapacity = 3000;
                    return m_dCapacity;
                }
            }
            #endregion

            return m_dCapacity;
        }

        /// <summary>
        /// Drives the reading progress bar from worker code, where -1 is a marker value: a maximum
        /// of -1 leaves the range alone, a progress of -1 leaves Value alone, and both -1 switch to
        /// marquee mode.
        /// </summary>
        public void UpdateReadProgressBar(int progress, int maximum)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateProgressBarDelegate(this.UpdateReadProgressBar), new object[] { progress, maximum });
            }
            else
            {
                if (maximum != -1)
                {                   
                    // The range is reset only when it differs from the current Maximum, so
                    // repeated calls with the same maximum keep the current Value. Example: (0,
                    // 200) sets Blocks style, Maximum 200 and Value 0; a later (150, -1) skips
                    // this block and sets Value to 150.
                    if (maximum >= 50)
                    {
                        this.lbl_ReadingBar.Visible = true;
                        if (maximum != lbl_ReadingBar.Maximum)
                        {
                            this.lbl_ReadingBar.Style = ProgressBarStyle.Blocks;
                            this.lbl_ReadingBar.Visible = true;
                            this.lbl_ReadingBar.Maximum = maximum;
                            this.lbl_ReadingBar.Value = 0;
                        }           
                    }
                    else
                    {                       
                        // Any maximum below 50 other than -1 hides the bar and sets Maximum to 0,
                        // so later progress above 0 fails the Maximum check below and is ignored.
                        this.lbl_ReadingBar.Visible = false;
                        this.lbl_ReadingBar.Maximum = 0;
                        this.lbl_ReadingBar.Value = 0;
                    }
                }

                // With (-1, -1) the bar becomes a marquee with Maximum 5000. Value updates are
                // then skipped by the style check below until a call with a maximum of 50 or more
                // that differs from 5000 sets Blocks again.
                if (progress == -1 && maximum == -1)
                {
                    this.lbl_ReadingBar.Style = ProgressBarStyle.Marquee;
                    this.lbl_ReadingBar.Visible = true;
                    this.lbl_ReadingBar.Maximum = 5000;
                    this.lbl_ReadingBar.Value = 0;
                }

                // Progress is written only in Blocks style and only up to the current Maximum, so
                // a value past the range is dropped rather than clamped.
                if (progress != -1 && progress <= lbl_ReadingBar.Maximum && this.lbl_ReadingBar.Style == ProgressBarStyle.Blocks)
                {
                    this.lbl_ReadingBar.Value = progress;
                }
            }
        }

        /// <summary>
        /// Selects the bar that ResetWaitingBar and IncreaseWaitingBar move. It is a plain field
        /// write with no Invoke, and it must come before those calls for a new bar to take effect.
        /// </summary>
        public void SetWaitingBarId(int id)
        {
            this.m_iWaitingBarId = id;
        }

        /// <summary>
        /// Prepares the selected waiting bar for a run of maximum steps. From a worker thread it
        /// goes through Invoke and blocks until the UI thread has run it.
        /// </summary>
        public void ResetWaitingBar(int maximum)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ResetWaitingBarDelegate(this.ResetWaitingBar), new object[] { maximum });
            }
            else
            {
                ProgressBar bar = null;
                #region R71_9.1.0.2
                // Ids 0 to 8 map to the nine waiting bars; any other id leaves bar null and the
                // call does nothing. IncreaseWaitingBar uses the same mapping, so both switches
                // must change together.
                switch (this.m_iWaitingBarId)
                {
                    case 0:
                        {
                            bar = this.bar_M_Waiting;
                            break;
                        }
                    case 1:
                        {
                            bar = this.bar_L_Waiting;
                            break;
                        }
                    case 2:
                        {
                            bar = this.bar_L2_Waiting;
                            break;
                        }
                    case 3:
                        {
                            bar = this.bar_L3_Waiting;
                            break;
                        }
                    case 4:
                        {
                            bar = this.bar_L4_Waiting;
                            break;
                        }
                    case 5:
                        {
                            bar = this.bar_L5_Waiting;
                            break;
                        }
                    case 6:
                        {
                            bar = this.bar_L6_Waiting;
                            break;
                        }
                    case 7:
                        {
                            bar = this.bar_L7_Waiting;
                            break;
                        }                    
                    case 8:
                        {
                            bar = this.bar_P1_Waiting;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                #endregion
                if (bar != null)
                {
                    // Below 50 the bar is hidden with Maximum 0. Otherwise Maximum is the count
                    // plus 10%, rounded by Convert.ToInt32: a maximum of 100 gives 110, so 100
                    // single steps leave the bar short of full until IncreaseWaitingBar receives
                    // "End".
                    if (maximum < 50)
                    {
                        bar.Visible = false;
                        bar.Maximum = 0;
                    }
                    else
                    {
                        bar.Visible = true;
                        bar.Maximum = Convert.ToInt32(maximum * 1.1);
                    }
                    // Value restarts at 0 in both branches, so each run begins from an empty bar.
                    bar.Value = 0;
                }
            }
        }

        /// <summary>
        /// Advances the selected waiting bar by one step, or fills it when status is "End". A bar
        /// id outside 0 to 8 makes the call do nothing.
        /// </summary>
        public void IncreaseWaitingBar(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new IncreaseWaitingBarDelegate(this.IncreaseWaitingBar), new object[] { status });
            }
            else
            {
                ProgressBar bar = null;
                #region R71_9.1.0.2
                switch (this.m_iWaitingBarId)
                {
                    case 0:
                        {
                            bar = this.bar_M_Waiting;
                            break;
                        }
                    case 1:
                        {
                            bar = this.bar_L_Waiting;
                            break;
                        }
                    case 2:
                        {
                            bar = this.bar_L2_Waiting;
                            break;
                        }
                    case 3:
                        {
                            bar = this.bar_L3_Waiting;
                            break;
                        }
                    case 4:
                        {
                            bar = this.bar_L4_Waiting;
                            break;
                        }
                    case 5:
                        {
                            bar = this.bar_L5_Waiting;
                            break;
                        }
                    case 6:
                        {
                            bar = this.bar_L6_Waiting;
                            break;
                        }
                    case 7:
                        {
                            bar = this.bar_L7_Waiting;
                            break;
                        }                    
                    case 8:
                        {
                            bar = this.bar_P1_Waiting;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                #endregion
                if (bar != null)
                {
                    // Only the exact, case-sensitive text "End" fills the bar at once; a null
                    // status throws here because Equals is called on it.
                    if (status.Equals("End"))
                    {
                        bar.Value = bar.Maximum;
                    }
                    else
                    {
                        // Any other status adds one step and stops at Maximum; after a small run
                        // reset Maximum to 0, Value stays 0.
                        if (bar.Value < bar.Maximum) //for MaxRecord = 0
                        {
                            bar.Value++;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// The first match text box can be edited only while its check box is ticked.
        /// </summary>
        private void Match1CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_M_Setup_Match1.Checked)
            {
                this.txt_M_Setup_Match1.Enabled = true;
            }
            else
            {
                this.txt_M_Setup_Match1.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as Match1CheckedChanged, for the second match field.
        /// </summary>
        private void Match2CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_M_Setup_Match2.Checked)
            {
                this.txt_M_Setup_Match2.Enabled = true;
            }
            else
            {
                this.txt_M_Setup_Match2.Enabled = false;
            }
        }

        /// <summary>
        /// Switches the GMP date picker to a custom display format chosen by the sending combo
        /// box's index.
        /// </summary>
        private void DateFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;
            this.dtp_M_GMP_Date.Format = DateTimePickerFormat.Custom;
            // The current value is taken before the format changes and written back after it, so
            // the picked date is the same under the new format.
            DateTime theDay = this.dtp_M_GMP_Date.Value;

            // Index 0 gives month first, 1 day first, 2 year first; any other index, including -1
            // when nothing is selected, falls back to month first.
            if (cbb.SelectedIndex == 0)
            {
                this.dtp_M_GMP_Date.CustomFormat = "MM/dd/yyyy";
            }
            else if (cbb.SelectedIndex == 1)
            {
                this.dtp_M_GMP_Date.CustomFormat = "dd/MM/yyyy";
            }
            else if (cbb.SelectedIndex == 2)
            {
                this.dtp_M_GMP_Date.CustomFormat = "yyyy/MM/dd";
            }
            else
            {
                this.dtp_M_GMP_Date.CustomFormat = "MM/dd/yyyy";
            }

            this.dtp_M_GMP_Date.Value = theDay;
        }

        /// <summary>
        /// Same pattern as the date handler, for the GMP time picker.
        /// </summary>
        private void TimeFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;
            this.dtp_M_GMP_Time.Format = DateTimePickerFormat.Custom;
            DateTime theDay = this.dtp_M_GMP_Time.Value;

            if (cbb.SelectedIndex == 0)
            {
                // Index 0 shows 12-hour time with the AM/PM designator; every other index,
                // including -1, shows 24-hour time.
                this.dtp_M_GMP_Time.CustomFormat = "hh:mm tt";
            }
            else if (cbb.SelectedIndex == 1)
            {
                this.dtp_M_GMP_Time.CustomFormat = "HH:mm";
            }
            else
            {
                this.dtp_M_GMP_Time.CustomFormat = "HH:mm";
            }

            this.dtp_M_GMP_Time.Value = theDay;
        }

        /// <summary>
        /// Shows only the sub-settings that fit the chosen auto-print mode of output 1: index 1
        /// shows the stability choice, 2 the interval, 4 the continuous choice, and any other
        /// index, including 0, 3 and -1, hides all of them. AutoPrint2 to AutoPrint4 repeat this
        /// for their own controls, so a change here must be made there too.
        /// </summary>
        private void AutoPrint1SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;

            if (cbb.SelectedIndex == 1)//Stable
            {
                this.lbl_M_Print1_WhenStbl.Visible = true;
                this.ddl_M_Print1_WhenStbl.Visible = true;
                this.lbl_M_Print1_Continuous.Visible = false;
                this.ddl_M_Print1_Continuous.Visible = false;
                this.lbl_M_Print1_Interval.Visible = false;
                this.txt_M_Print1_Interval.Visible = false;
                this.chk_M_Print1_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 2)//Repetitive
            {
                this.lbl_M_Print1_WhenStbl.Visible = false;
                this.ddl_M_Print1_WhenStbl.Visible = false;
                this.lbl_M_Print1_Interval.Visible = true;
                this.txt_M_Print1_Interval.Visible = true;
                this.lbl_M_Print1_Continuous.Visible = false;
                this.ddl_M_Print1_Continuous.Visible = false;
                this.chk_M_Print1_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 4)//4.5.3.1 G
            {
                this.lbl_M_Print1_WhenStbl.Visible = false;
                this.ddl_M_Print1_WhenStbl.Visible = false;
                this.lbl_M_Print1_Interval.Visible = false;
                this.txt_M_Print1_Interval.Visible = false;
                this.lbl_M_Print1_Continuous.Visible = true;
                this.ddl_M_Print1_Continuous.Visible = true;
                // The checksum box needs two things: mode 4 and a continuous choice whose text
                // equals UserMessage.G31002. The match is by display text, not by index.
                if (ddl_M_Print1_Continuous.Text.Equals(UserMessage.G31002))
                {
                    this.chk_M_Print1_Checksum.Visible = true;
                }
                else
                {
                    this.chk_M_Print1_Checksum.Visible = false;
                }
            }
            else
            {
                this.lbl_M_Print1_WhenStbl.Visible = false;
                this.ddl_M_Print1_WhenStbl.Visible = false;
                this.lbl_M_Print1_Interval.Visible = false;
                this.txt_M_Print1_Interval.Visible = false;
                this.lbl_M_Print1_Continuous.Visible = false;
                this.ddl_M_Print1_Continuous.Visible = false;
                this.chk_M_Print1_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the checksum box in step when the continuous choice changes after mode 4 was
        /// chosen; it tests only this combo box's text, not the auto-print mode.
        /// </summary>
        private void AutoPrint1ContinuousSelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text.Equals(UserMessage.G31002))
            {
                this.chk_M_Print1_Checksum.Visible = true;
            }
            else
            {
                this.chk_M_Print1_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// Same visibility rules as AutoPrint1SelectedIndexChanged, applied to output 2's controls.
        /// </summary>
        private void AutoPrint2SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;

            if (cbb.SelectedIndex == 1)//Stable
            {
                this.lbl_M_Print2_WhenStbl.Visible = true;
                this.ddl_M_Print2_WhenStbl.Visible = true;
                this.lbl_M_Print2_Interval.Visible = false;
                this.txt_M_Print2_Interval.Visible = false;
                this.lbl_M_Print2_Continuous.Visible = false;
                this.ddl_M_Print2_Continuous.Visible = false;
                this.chk_M_Print2_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 2)//Repetitive
            {
                this.lbl_M_Print2_WhenStbl.Visible = false;
                this.ddl_M_Print2_WhenStbl.Visible = false;
                this.lbl_M_Print2_Interval.Visible = true;
                this.txt_M_Print2_Interval.Visible = true;
                this.lbl_M_Print2_Continuous.Visible = false;
                this.ddl_M_Print2_Continuous.Visible = false;
                this.chk_M_Print2_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 4)//4.5.3.1 G
            {
                this.lbl_M_Print2_WhenStbl.Visible = false;
                this.ddl_M_Print2_WhenStbl.Visible = false;
                this.lbl_M_Print2_Interval.Visible = false;
                this.txt_M_Print2_Interval.Visible = false;
                this.lbl_M_Print2_Continuous.Visible = true;
                this.ddl_M_Print2_Continuous.Visible = true;
                if (ddl_M_Print2_Continuous.Text.Equals(UserMessage.G31002))
                {
                    this.chk_M_Print2_Checksum.Visible = true;
                }
                else
                {
                    this.chk_M_Print2_Checksum.Visible = false;
                }
            }
            else
            {
                this.lbl_M_Print2_WhenStbl.Visible = false;
                this.ddl_M_Print2_WhenStbl.Visible = false;
                this.lbl_M_Print2_Interval.Visible = false;
                this.txt_M_Print2_Interval.Visible = false;
                this.lbl_M_Print2_Continuous.Visible = false;
                this.ddl_M_Print2_Continuous.Visible = false;
                this.chk_M_Print2_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// Same checksum rule as AutoPrint1ContinuousSelectedIndexChanged, for output 2.
        /// </summary>
        private void AutoPrint2ContinuousSelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text.Equals(UserMessage.G31002))
            {
                this.chk_M_Print2_Checksum.Visible = true;
            }
            else
            {
                this.chk_M_Print2_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// Same visibility rules as AutoPrint1SelectedIndexChanged, applied to output 3's controls.
        /// </summary>
        private void AutoPrint3SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;

            if (cbb.SelectedIndex == 1)//Stable
            {
                this.lbl_M_Print3_WhenStbl.Visible = true;
                this.ddl_M_Print3_WhenStbl.Visible = true;
                this.lbl_M_Print3_Interval.Visible = false;
                this.txt_M_Print3_Interval.Visible = false;
                this.lbl_M_Print3_Continuous.Visible = false;
                this.ddl_M_Print3_Continuous.Visible = false;
                this.chk_M_Print3_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 2)//Repetitive
            {
                this.lbl_M_Print3_WhenStbl.Visible = false;
                this.ddl_M_Print3_WhenStbl.Visible = false;
                this.lbl_M_Print3_Interval.Visible = true;
                this.txt_M_Print3_Interval.Visible = true;
                this.lbl_M_Print3_Continuous.Visible = false;
                this.ddl_M_Print3_Continuous.Visible = false;
                this.chk_M_Print3_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 4)//4.5.3.1 G
            {
                this.lbl_M_Print3_WhenStbl.Visible = false;
                this.ddl_M_Print3_WhenStbl.Visible = false;
                this.lbl_M_Print3_Interval.Visible = false;
                this.txt_M_Print3_Interval.Visible = false;
                this.lbl_M_Print3_Continuous.Visible = true;
                this.ddl_M_Print3_Continuous.Visible = true;
                if (ddl_M_Print3_Continuous.Text.Equals(UserMessage.G31002))
                {
                    this.chk_M_Print3_Checksum.Visible = true;
                }
                else
                {
                    this.chk_M_Print3_Checksum.Visible = false;
                }
            }
            else
            {
                this.lbl_M_Print3_WhenStbl.Visible = false;
                this.ddl_M_Print3_WhenStbl.Visible = false;
                this.lbl_M_Print3_Interval.Visible = false;
                this.txt_M_Print3_Interval.Visible = false;
                this.lbl_M_Print3_Continuous.Visible = false;
                this.ddl_M_Print3_Continuous.Visible = false;
                this.chk_M_Print3_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// Same checksum rule as AutoPrint1ContinuousSelectedIndexChanged, for output 3.
        /// </summary>
        private void AutoPrint3ContinuousSelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text.Equals(UserMessage.G31002))
            {
                this.chk_M_Print3_Checksum.Visible = true;
            }
            else
            {
                this.chk_M_Print3_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// Same visibility rules as AutoPrint1SelectedIndexChanged, applied to output 4's controls.
        /// </summary>
        private void AutoPrint4SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;

            if (cbb.SelectedIndex == 1)//Stable
            {
                this.lbl_M_Print4_WhenStbl.Visible = true;
                this.ddl_M_Print4_WhenStbl.Visible = true;
                this.lbl_M_Print4_Interval.Visible = false;
                this.txt_M_Print4_Interval.Visible = false;
                this.lbl_M_Print4_Continuous.Visible = false;
                this.ddl_M_Print4_Continuous.Visible = false;
                this.chk_M_Print4_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 2)//Repetitive
            {
                this.lbl_M_Print4_WhenStbl.Visible = false;
                this.ddl_M_Print4_WhenStbl.Visible = false;
                this.lbl_M_Print4_Interval.Visible = true;
                this.txt_M_Print4_Interval.Visible = true;
                this.lbl_M_Print4_Continuous.Visible = false;
                this.ddl_M_Print4_Continuous.Visible = false;
                this.chk_M_Print4_Checksum.Visible = false;
            }
            else if (cbb.SelectedIndex == 4)//4.5.3.1 G
            {
                this.lbl_M_Print4_WhenStbl.Visible = false;
                this.ddl_M_Print4_WhenStbl.Visible = false;
                this.lbl_M_Print4_Interval.Visible = false;
                this.txt_M_Print4_Interval.Visible = false;
                this.lbl_M_Print4_Continuous.Visible = true;
                this.ddl_M_Print4_Continuous.Visible = true;
                if (ddl_M_Print4_Continuous.Text.Equals(UserMessage.G31002))
                {
                    this.chk_M_Print4_Checksum.Visible = true;
                }
                else
                {
                    this.chk_M_Print4_Checksum.Visible = false;
                }
            }
            else
            {
                this.lbl_M_Print4_WhenStbl.Visible = false;
                this.ddl_M_Print4_WhenStbl.Visible = false;
                this.lbl_M_Print4_Interval.Visible = false;
                this.txt_M_Print4_Interval.Visible = false;
                this.lbl_M_Print4_Continuous.Visible = false;
                this.ddl_M_Print4_Continuous.Visible = false;
                this.chk_M_Print4_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// Same checksum rule as AutoPrint1ContinuousSelectedIndexChanged, for output 4.
        /// </summary>
        private void AutoPrint4ContinuousSelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text.Equals(UserMessage.G31002))
            {
                this.chk_M_Print4_Checksum.Visible = true;
            }
            else
            {
                this.chk_M_Print4_Checksum.Visible = false;
            }
        }

        /// <summary>
        /// With DHCP ticked, the five static network fields are disabled; clearing the tick enables
        /// them again. Their text is kept either way.
        /// </summary>
        private void DHCPCheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_M_COM4_DHCP.Checked)
            {
                this.txt_M_COM4_IPAddress.Enabled = false;
                this.txt_M_COM4_Gateway.Enabled = false;
                this.txt_M_COM4_SubnetMask.Enabled = false;
                this.txt_M_COM4_PrimaryDNS.Enabled = false;
                this.txt_M_COM4_SecondaryDNS.Enabled = false;
            }
            else
            {
                this.txt_M_COM4_IPAddress.Enabled = true;
                this.txt_M_COM4_Gateway.Enabled = true;
                this.txt_M_COM4_SubnetMask.Enabled = true;
                this.txt_M_COM4_PrimaryDNS.Enabled = true;
                this.txt_M_COM4_SecondaryDNS.Enabled = true;
            }
        }

        private void IPLostFocus(object sender, EventArgs e)
        {
            string value = ((TextBox)sender).Text.Trim();

            int ip1 = 0;
            int ip2 = 0;
            int ip3 = 0;
            int ip4 = 0;

            try
            {
                string[] vals = value.Split(new char[] { '.' });
                if (vals.Length == 4)
                {
                    // Convert.ToInt32 throws on an empty part such as in "10..0.1", on non-digits
                    // and on values past Int32; all of those land in the catch below. A part like
                    // "-1" parses but fails the range test.
                    ip1 = Convert.ToInt32(vals[0]);
                    ip2 = Convert.ToInt32(vals[1]);
                    ip3 = Convert.ToInt32(vals[2]);
                    ip4 = Convert.ToInt32(vals[3]);

                    if (ip1 < 0 || ip1 > 255 || ip2 < 0 || ip2 > 255 || ip3 < 0 || ip3 > 255 || ip4 < 0 || ip4 > 255)
                    {
                        value = "0.0.0.0";
                    }
                    else
                    {
                        value = Convert.ToString(ip1) + '.' + Convert.ToString(ip2) + '.' + Convert.ToString(ip3) + '.' + Convert.ToString(ip4);
                    }
                }
                else
                {
                    value = "0.0.0.0";
                }
            }
            catch
            {
                // Any parse failure resets the field instead of leaving invalid text in it.
                value = "0.0.0.0";
            }

            ((TextBox)sender).Text = value;
        }

        /// <summary>
        /// Normalizes a host name on focus loss: letters and digits only, shown in upper case, so
        /// "eth01" becomes "ETH01". Any other character replaces the whole text with a fixed
        /// default name.
        /// </summary>
        private void HostNameLostFocus(object sender, EventArgs e)
        {
            string value = ((TextBox)sender).Text.Trim();

            try
            {
                // The pattern uses *, so an empty or all-space entry also matches and stays empty
                // after Trim.
                Regex regex = new Regex(@"^[0-9a-zA-Z]*$");
                if (regex.IsMatch(value))
                {
                    value = value.ToUpper();
                }
                else
                {
                    value = "OHAUSETH";
                }
            }
            catch
            {
                value = "OHAUSETH";
            }

            ((TextBox)sender).Text = value;
        }

        /// <summary>
        /// Sets all eight key-lock dropdowns at once: index 0 passes 0u to each, and any other
        /// index, including -1, passes 1u.
        /// </summary>
        private void LockKeyAllSelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == 0)
            {
                SetScreenValue(this.ddl_M_LockKey_LockZero, 0u);
                SetScreenValue(this.ddl_M_LockKey_LockPrint, 0u);
                SetScreenValue(this.ddl_M_LockKey_LockUnit, 0u);
                SetScreenValue(this.ddl_M_LockKey_LockSoft, 0u);
                SetScreenValue(this.ddl_M_LockKey_LockMode, 0u);
                SetScreenValue(this.ddl_M_LockKey_LockTare, 0u);
                SetScreenValue(this.ddl_M_LockKey_LockMenu, 0u);
                SetScreenValue(this.ddl_M_LockKey_LockLib, 0u);
            }
            else
            {
                SetScreenValue(this.ddl_M_LockKey_LockZero, 1u);
                SetScreenValue(this.ddl_M_LockKey_LockPrint, 1u);
                SetScreenValue(this.ddl_M_LockKey_LockUnit, 1u);
                SetScreenValue(this.ddl_M_LockKey_LockSoft, 1u);
                SetScreenValue(this.ddl_M_LockKey_LockMode, 1u);
                SetScreenValue(this.ddl_M_LockKey_LockTare, 1u);
                SetScreenValue(this.ddl_M_LockKey_LockMenu, 1u);
                SetScreenValue(this.ddl_M_LockKey_LockLib, 1u);
            }
        }
    }
}
