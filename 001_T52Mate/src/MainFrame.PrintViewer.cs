/*
 * Drives a print-template editor whose rows are combo boxes named ddl_P1_Field plus a row number,
 * each paired with a text box txt_P1_Field for custom strings, and renders a text preview in
 * txt_P1_PrintViewer. Print1ViewerChanged first syncs custom-string text between those text boxes
 * and m_P_TemplateSimple, then gathers header inputs into a MenuPrintVO and walks the rows in
 * order, appending fixed text or input values for each selected element until an end entry.
 * Print1AddRemoveField inserts or removes a row by shifting the combo selections. WndProc confirms
 * a title-bar close, closes the serial port and disposes the form, and Dispose releases designer
 * components.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using T52Mate.Entities;
using T52Mate.UserMessages;

namespace T52Mate
{
	public partial class MainFrame : System.Windows.Forms.Form
	{
		/// <summary>
		/// P1_EditTemplate Event Handler Methods
		/// </summary>
		private void Print1ViewerChanged(object sender, EventArgs e)
		{
			// Combo path: the paired text box is shown, then filled from the stored custom string
			// when the selection is one of the ten custom-string entries, or hidden again for any
			// other selection.
			if (sender is ComboBox)
			{
				string unit = ((ComboBox)sender).Text;

				//EX. get 01 from ddl_P1_Field01
				string indexField = ((ComboBox)sender).Name.Substring(((ComboBox)sender).Name.IndexOf("Field") + 5);
				((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Visible = true;

				// A09031 through A09040 map in order to String1 through String10; the same mapping
				// is used when storing and when rendering below.
				if (unit.Equals(UserMessage.A09031))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String1;
				}
				else if (unit.Equals(UserMessage.A09032))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String2;
				}
				else if (unit.Equals(UserMessage.A09033))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String3;
				}
				else if (unit.Equals(UserMessage.A09034))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String4;
				}

				else if (unit.Equals(UserMessage.A09035))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String5;
				}
				else if (unit.Equals(UserMessage.A09036))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String6;
				}

				else if (unit.Equals(UserMessage.A09037))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String7;
				}

				else if (unit.Equals(UserMessage.A09038))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String8;
				}
					
				else if (unit.Equals(UserMessage.A09039))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String9;
				}
				else if (unit.Equals(UserMessage.A09040))
				{
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text
						= m_P_TemplateSimple.String10;
				}
				else 
				{
					//Not a custom string field, the textbox is hidden
					((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Visible = false;
				}
			}

			// Text box path: the edited text is written back into m_P_TemplateSimple under the
			// entry its own row's combo box selects.
			if (sender is TextBox)
			{	
				// The row number is the part of the control name after "Field", so text box and
				// combo box names must share the same suffix.
				string indexField = ((TextBox)sender).Name.Substring(((TextBox)sender).Name.IndexOf("Field") + 5);
				// Every row whose combo box shows the same entry as the sender's row gets the
				// sender's text, so several rows that select one custom string stay identical.
				foreach (Control c in pan_P1_EditTemplate.Controls)
				{
					if (c is ComboBox)
					{
						if (((ComboBox)c).Text.Equals(((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + indexField, false)[0]).Text))
						{
							// indexField is overwritten here, but only with rows whose selection
							// equals the sender's, so the lookup after the loop still reads the
							// sender's entry.
							indexField = ((ComboBox)c).Name.Substring(((ComboBox)c).Name.IndexOf("Field") + 5);
							((TextBox)pan_P1_EditTemplate.Controls.Find("txt_P1_Field" + indexField, false)[0]).Text = ((TextBox)sender).Text;
							
						}
					}
				}
				string unit = ((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + indexField, false)[0]).Text;

				// A selection outside the ten custom-string entries stores nothing.
				if (unit.Equals(UserMessage.A09031))
				{
					m_P_TemplateSimple.String1 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09032))
				{
					m_P_TemplateSimple.String2 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09033))
				{
					m_P_TemplateSimple.String3 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09034))
				{
					m_P_TemplateSimple.String4 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09035))
				{
					m_P_TemplateSimple.String5 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09036))
				{
					m_P_TemplateSimple.String6 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09037))
				{
					m_P_TemplateSimple.String7 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09038))
				{
					m_P_TemplateSimple.String8 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09039))
				{
					m_P_TemplateSimple.String9 = ((TextBox)sender).Text;
				}
				else if (unit.Equals(UserMessage.A09040))
				{
					m_P_TemplateSimple.String10 = ((TextBox)sender).Text;
				}
			}

			// The preview is rebuilt for any sender, including one that is neither a combo box nor
			// a text box.
			MenuPrintVO menuP1VO = new MenuPrintVO();
			menuP1VO.PrintTemplate = GetScreenValue(ddl_P1_PrintTemplate);
			menuP1VO.UserID = txt_P1_UserID.Text.Trim();
			menuP1VO.ProjectID = txt_P1_ProjectID.Text.Trim();
			menuP1VO.ScaleID = txt_P1_ScaleID.Text.Trim();
			menuP1VO.DateFormat = GetScreenValue(ddl_P1_DateFormat);
			menuP1VO.Date_DT = this.dtp_P1_Date.Value;
			//Use user defined date time format to format markup
			menuP1VO.Date = dtp_P1_Date.Value.ToString(this.dtp_P1_Date.CustomFormat);
			menuP1VO.TimeFormat = GetScreenValue(ddl_P1_TimeFormat);
			//Use user defined date time format to format markup
			menuP1VO.Time = this.dtp_P1_Time.Value.ToString(this.dtp_P1_Time.CustomFormat);
			menuP1VO.Time_DT = this.dtp_P1_Time.Value;
			menuP1VO.ModelNumber = txt_P1_ModelNumber.Text.Trim();
			menuP1VO.SerialNumber = txt_P1_SerialNumber.Text.Trim();

			StringBuilder sbPrintTemplate = new StringBuilder();

			#region Format view
			// Used only by the statistics block to separate its lines.
			string lineBreak = "\r\n";
			string format = "HH:mm";
			string formatDate = "MM/dd/yyyy";
			// format is only the fallback for an empty Time string; 0 gives 12-hour time with
			// AM/PM, 1 gives 24-hour, and any other value keeps "HH:mm".
			switch (menuP1VO.TimeFormat)
			{
				case 0: format = "hh:mm tt"; break;
				case 1: format = "HH:mm"; break;
			}
			
			// Any value other than 0, 1 or 2 keeps the month-first default.
			switch (menuP1VO.DateFormat)
			{
				case 0: formatDate = "MM/dd/yyyy"; break;
				case 1: formatDate = "dd/MM/yyyy"; break;
				case 2: formatDate = "yyyy/MM/dd"; break;
			}
			//print Value
			
			for (int i = 1; i < 50; i++)
			{
				//Loop template
				bool isExit = false;
				// Rows are read from 1 to 49 in order; Find(...)[0] throws if a row's combo box is
				// missing from the panel.
				string unit = ((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + Convert.ToString(i), false)[0]).Text;

				// Spacer entries A09010, A09011 and A09012 append 3, 10 and 15 spaces
				// respectively.
				if (unit.Equals(UserMessage.A09010))
				{
					sbPrintTemplate.Append("   ");
				}
					//No AN spaces on first row
				else if (unit.Equals(UserMessage.A09011))
				{
					sbPrintTemplate.Append("          ");
				}
					//No AN spaces on first row
				else if (unit.Equals(UserMessage.A09012))
				{
					sbPrintTemplate.Append("               ");
				}
					//No AN spaces on first row
				else if (unit.Equals(UserMessage.A09013))
				{
					// Weight entries append a fixed-width number field followed by a unit field;
					// later entries add a one-letter suffix.
					sbPrintTemplate.Append("      0.000 ");
					sbPrintTemplate.Append("   kg   ");
				}
					//Decimal
				else if (unit.Equals(UserMessage.A09014))
				{
					sbPrintTemplate.Append("      0.300 ");
					sbPrintTemplate.Append("   kg   ");
				}
					//Decimal
				else if (unit.Equals(UserMessage.A09015))
				{
					// The m_bIsLftOn flag decides whether this entry ends with the "kg" unit field
					// or with two spaces.
					if (m_bIsLftOn)
					{
						//Lift-off Strangth Method
						sbPrintTemplate.Append("      0.300 ");
						sbPrintTemplate.Append("   kg   ");
					}
					else
					{
						//Tear-off Strangth Method
						sbPrintTemplate.Append("      0.300 ");
						sbPrintTemplate.Append("  ");
					}


				}
				else if (unit.Equals(UserMessage.A09016))
				{
					sbPrintTemplate.Append("      0.300 ");
					sbPrintTemplate.Append("   kg   ");
					sbPrintTemplate.Append(" G");
				}
					//Single Mark Query
				else if (unit.Equals(UserMessage.A09017))
				{
					sbPrintTemplate.Append("      0.000 ");
					sbPrintTemplate.Append("   kg   ");
					sbPrintTemplate.Append(" N");
				}
					//Single Mark Query
				else if (unit.Equals(UserMessage.A09018))
				{
					sbPrintTemplate.Append("      0.100 ");
					sbPrintTemplate.Append("   kg   ");
					sbPrintTemplate.Append(" T");
				}
					//Single Mark Query
				else if (unit.Equals(UserMessage.A09019))
				{
					// CRLF matches the line endings a multi-line Windows text box displays.
					sbPrintTemplate.Append("\r\n");
				}
					//New Line
				else if (unit.Equals(UserMessage.A09020))
				{
					//End Of Template
					isExit = true;
				}
				else if (unit.Equals(UserMessage.A09021))
				{
					// The current clock time, in the date format chosen above, is used only when
					// the picker's formatted date came out empty.
					if (!String.IsNullOrEmpty(menuP1VO.Date))
					{
						sbPrintTemplate.Append(menuP1VO.Date);
					}
					else
					{
						//定義日期形態
						String dtFormat = System.DateTime.Now.ToString(formatDate);
						sbPrintTemplate.Append(dtFormat);
					}
				}
				else if (unit.Equals(UserMessage.A09022))		 //Time
				{
					// Same fallback as the date, using the 12- or 24-hour format chosen above.
					if (!String.IsNullOrEmpty(menuP1VO.Time))
					{
						sbPrintTemplate.Append(menuP1VO.Time);
					}
					else
					{
						//定義時間形態
						String tmFormat = System.DateTime.Now.ToString(format);
						sbPrintTemplate.Append(tmFormat);
					}
				}
				else if (unit.Equals(UserMessage.A09023))		 //User ID
				{
					sbPrintTemplate.Append(menuP1VO.UserID);
				}
				else if (unit.Equals(UserMessage.A09024))		 //Project ID
				{
					sbPrintTemplate.Append(menuP1VO.ProjectID);
				}
				else if (unit.Equals(UserMessage.A09025))		 //ScaleID
				{
					sbPrintTemplate.Append(menuP1VO.ScaleID);
				}
				else if (unit.Equals(UserMessage.A09026))
				{
					// These entries append the same literal text whatever the form's inputs hold.
					sbPrintTemplate.Append("W0001");
				}
				else if (unit.Equals(UserMessage.A09027))		 //Task
				{
					sbPrintTemplate.Append("T0001");
				}
				else if (unit.Equals(UserMessage.A09028))		 //Node 
				{
					sbPrintTemplate.Append("N0001");
				}
				else if (unit.Equals(UserMessage.A09029))		 //Plot
				{
					sbPrintTemplate.Append("P0001");
				}
				else if (unit.Equals(UserMessage.A09030))		 //Character Set String
				{
					sbPrintTemplate.Append("123456");
				}
				else if (unit.Equals(UserMessage.A09031))
				{
					// Custom-string entries append the values the two handler branches above keep
					// in m_P_TemplateSimple.
					sbPrintTemplate.Append(m_P_TemplateSimple.String1);
				}
				else if (unit.Equals(UserMessage.A09032))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String2);
				}
				else if (unit.Equals(UserMessage.A09033))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String3);
				}
				else if (unit.Equals(UserMessage.A09034))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String4);
				}
				else if (unit.Equals(UserMessage.A09035))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String5);
				}
				else if (unit.Equals(UserMessage.A09036))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String6);
				}
				else if (unit.Equals(UserMessage.A09037))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String7);
				}
				else if (unit.Equals(UserMessage.A09038))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String8);
				}
				else if (unit.Equals(UserMessage.A09039))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String9);
				}
				else if (unit.Equals(UserMessage.A09040))
				{
					sbPrintTemplate.Append(m_P_TemplateSimple.String10);
				}
				else if (unit.Equals(UserMessage.A09041))	//Running Number
				{
					sbPrintTemplate.Append("00");
				}
				else if (unit.Equals(UserMessage.A09042))	//Graph
				{		
					sbPrintTemplate.Append("0000");
				}
				else if (unit.Equals(UserMessage.A09043))	//Statistics
				{
					// Statistics spans six lines separated by lineBreak, with no break after the
					// last line.
					sbPrintTemplate.Append("Number of Samples: 0");
					sbPrintTemplate.Append(lineBreak);
					sbPrintTemplate.Append("Total: 0.0 g");
					sbPrintTemplate.Append(lineBreak);
					sbPrintTemplate.Append("Average: 0.0 g");
					sbPrintTemplate.Append(lineBreak);
					sbPrintTemplate.Append("Minimun: 0.0 g");
					sbPrintTemplate.Append(lineBreak);
					sbPrintTemplate.Append("Maximum: 0.0 g");
					sbPrintTemplate.Append(lineBreak);
					sbPrintTemplate.Append("Range: 0.0 g");
				}
				else if (unit.Equals(UserMessage.A09044))	//Mode
				{		
					sbPrintTemplate.Append("[...Mode...]");
				}
				else if (unit.Equals(UserMessage.A09045))	//Serial Number
				{		
					sbPrintTemplate.Append(menuP1VO.SerialNumber);
				}
				else if (unit.Equals(UserMessage.A09046))	//Calibration and Adjustment Information
				{		
					sbPrintTemplate.Append("[...Information...]");
				}

				// The end entry itself appends nothing; selections matching no branch also append
				// nothing and the loop simply moves on.
				if (isExit)
				{
					break;
				}
			}
			#endregion

			// The preview text is replaced as a whole, not appended to.
			txt_P1_PrintViewer.Text = sbPrintTemplate.ToString();
		}
		
		/// <summary>
		/// Button names end in the row number after "Plus" or "Minus"; the method only shifts
		/// selections and does not rebuild the preview itself.
		/// </summary>
		private void Print1AddRemoveField(object sender, System.EventArgs e)
		{
			if (sender is Button)
			{
				if (((Button)sender).Name.IndexOf("Plus") != -1)
				{
					String bt_Name = ((Button)sender).Name;
					// A non-numeric suffix makes Convert.ToInt32 throw FormatException.
					int line = Convert.ToInt32(bt_Name.Substring(bt_Name.IndexOf("Plus") + 4));
					// Copying from row 50 downward reads each source before it is overwritten;
					// with Plus3, row 50 takes 49, down to row 4 taking row 3, so rows 3 and 4
					// match afterwards and the old row 50 is lost.
					for (int a = 50; a > line; a--)
					{
						((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + a, false)[0]).Text =
							((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + Convert.ToString(a - 1), false)[0]).Text;	
					}
				}
				else if (((Button)sender).Name.IndexOf("Minus") != -1)
				{
					String bt_Name = ((Button)sender).Name;
					int line = Convert.ToInt32(bt_Name.Substring(bt_Name.IndexOf("Minus") + 5));
					// Copying upward from the clicked row pulls each lower row up by one; with
					// Minus3, row 3 takes 4, row 4 takes 5, and so on, so row 3's old selection is
					// dropped.
					for (int a = line; a < 50; a++)
					{
						((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + a, false)[0]).Text =
							((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + Convert.ToString(a + 1), false)[0]).Text;	
					}
					((ComboBox)pan_P1_EditTemplate.Controls.Find("ddl_P1_Field" + 50, false)[0]).Text = UserMessage.A09020;
				}
			}	
		}
		/// <summary>
		/// Set while a declined close is being handled so a following WM_CLOSE is swallowed.
		/// </summary>
		private bool m_bCloseRefused;
		protected override void WndProc(ref Message m) 
		{
			// 0x0010 is WM_CLOSE; it is dropped without reaching the base class while the refusal
			// flag is set.
			if (m.Msg == 0x0010 && m_bCloseRefused) return;
			// WM_SYSCOMMAND with SC_CLOSE
			if ( m.Msg == 0x0112 && (int)m.WParam == 0xF060 ) 
			{					
				// Only a Yes answer closes the form; m_MateTools decides whether the whole
				// application exits or only this form is disposed.
				if(MessageBox.Show(UserMessage.I005, UserMessage.I002, MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes) 
				{

					// The serial port is closed before the form is disposed and the application
					// exits, or the launcher shows again.
					T52Mate.Entities.Balance.CloseSerialPort(); 

					// The serial port is closed on the preceding line, before disposal.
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
					// BeginInvoke queues the reset behind the messages already pending, so only
					// the close that was already queued is refused.
					BeginInvoke(new MethodInvoker(delegate { m_bCloseRefused = false; }));
				}
				// Returning here keeps SC_CLOSE from the base class, which would otherwise close
				// the form without the prompt.
				return;         
			}         
			// Pass on to base class
			base.WndProc(ref m);	
		}
		/// <summary>
		/// Releases the designer's component container when called from Dispose(), then lets the
		/// base Form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
}
}
