/*
 * Holds one shared copy of a printer menu's settings and converts them between the text exchanged
 * with the device and numeric fields that callers edit. Read sends the DAT, TIM and UMN1 to UMN7
 * queries through Balance and stores each Balance.RxData value as raw text. ParseCommand splits
 * and converts that text into numbers, including the date, the time and the serial line settings
 * packed into UMN4. ConvertToCommand turns the numbers back into text and builds the command list,
 * and Write hands that list to Balance. The usual order is Read, ParseCommand, caller edits,
 * ConvertToCommand, then Write.
 */
using System;
using System.Collections.Generic;
using PrinterMenuSetting.Constants;

namespace PrinterMenuSetting.Entities
{
	/// <summary>
	/// Every member is static, so all callers in the process read and change the same settings.
	/// </summary>
	public class PrinterMenu
	{
		#region Private Attributes Word

		/// <summary>
		/// When this is 0, ConvertToCommand sends no DAT or TIM command. Any other value makes it
		/// send the date and time taken from m_dtDateTime. ParseCommand sets it back to 0.
		/// </summary>
		private static int m_iDateTimeType = 0;
		private static DateTime m_dtDateTime = new DateTime();
		/// <summary>
		/// ParseCommand uses this as the lower limit for the date. Invalid dates and dates before 1
		/// January 2012 12:00:00 are replaced by this value.
		/// </summary>
		private static DateTime m_dtEarliestDateTime = new DateTime(2012, 1, 1, 12, 0, 0);

		private static int m_iYear = 0;
		private static int m_iMonth = 0;
		private static int m_iDay = 0;
		private static int m_iHour = 0;
		private static int m_iMinute = 0;
		private static int m_iSecond = 0;
		private static int m_iHeader = 0;
		private static int m_iDateFormat = 0;
		private static int m_iTimeFormat = 0;
		private static int m_iCharSet = 0;
		private static int m_iBalanceFeature = 0;
		private static int m_iOTSettings = 0;

		#endregion Private Attributes Word

		#region Private Attributes String

		/// <summary>
		/// These hold the raw text of each setting, as read from the device or as rebuilt for
		/// writing.
		/// </summary>
		private static string m_strYear;
		private static string m_strMonth;
		private static string m_strDay;
		private static string m_strHour;
		private static string m_strMinute;
		private static string m_strSecond;
		private static string m_strDate;
		private static string m_strTime;
		private static string m_strHeader;
		private static string m_strDateFormat;
		private static string m_strTimeFormat;
		private static string m_strCharSet;
		private static string m_strBalanceFeature;
		private static string m_strOTSettings;
		/// <summary>
		/// These hold the three space-separated parts of the UMN4 text: the baud field, the
		/// combined bit code and the flow control value.
		/// </summary>
		private static string m_strBaud;
		private static string m_strBit;
		private static string m_strHs;
		private static string m_strUMN4;

		#endregion Private Attributes String

		#region Public Attributes Word

		/// <summary>
		/// m_iBaudRate is the UMN4 baud field minus 2. DataBits, Parity and StopBits are derived
		/// from the bit code in m_iBit.
		/// </summary>
		private static int m_iBaudRate = 0;
		private static int m_iDataBits = 0;
		private static int m_iParity = 0;
		private static int m_iStopBits = 0;
		private static int m_iFlowControl = 0;
		/// <summary>
		/// m_iBit is a code from 0 to 9 that packs data bits, parity and stop bits into one UMN4
		/// field.
		/// </summary>
		private static int m_iBit = 0;

		public static int DateTimeType
		{
			get { return m_iDateTimeType; }
			set { m_iDateTimeType = value; }
		}

		public static DateTime DateTime
		{
			get { return m_dtDateTime; }
			set { m_dtDateTime = value; }
		}

		public static int Year
		{
			get { return m_iYear; }
			set { m_iYear = value; }
		}

		public static int Month
		{
			get { return m_iMonth; }
			set { m_iMonth = value; }
		}

		public static int Day
		{
			get { return m_iDay; }
			set { m_iDay = value; }
		}

		public static int Hour
		{
			get { return m_iHour; }
			set { m_iHour = value; }
		}

		public static int Minute
		{
			get { return m_iMinute; }
			set { m_iMinute = value; }
		}

		public static int Second
		{
			get { return m_iSecond; }
			set { m_iSecond = value; }
		}

		#endregion Public Attributes Word

		#region Public Attributes String

		public static string YearS
		{
			get { return m_strYear; }
			set { m_strYear = value; }
		}

		public static string MonthS
		{
			get { return m_strMonth; }
			set { m_strMonth = value; }
		}

		public static string DayS
		{
			get { return m_strDay; }
			set { m_strDay = value; }
		}

		public static string HourS
		{
			get { return m_strHour; }
			set { m_strHour = value; }
		}

		public static string MinuteS
		{
			get { return m_strMinute; }
			set { m_strMinute = value; }
		}

		public static string SecondS
		{
			get { return m_strSecond; }
			set { m_strSecond = value; }
		}

		public static string Date
		{
			get { return m_strDate; }
			set { m_strDate = value; }
		}

		public static string Time
		{
			get { return m_strTime; }
			set { m_strTime = value; }
		}

		public static string HeaderS
		{
			get { return m_strHeader; }
			set { m_strHeader = value; }
		}

		public static string DateFormatS
		{
			get { return m_strDateFormat; }
			set { m_strDateFormat = value; }
		}

		public static string TimeFormatS
		{
			get { return m_strTimeFormat; }
			set { m_strTimeFormat = value; }
		}

		public static string CharSetS
		{
			get { return m_strCharSet; }
			set { m_strCharSet = value; }
		}

		public static string BalanceFeatureS
		{
			get { return m_strBalanceFeature; }
			set { m_strBalanceFeature = value; }
		}

		public static string OTSettingsS
		{
			get { return m_strOTSettings; }
			set { m_strOTSettings = value; }
		}

		public static int Header
		{
			get { return m_iHeader; }
			set { m_iHeader = value; }
		}

		public static int DateFormat
		{
			get { return m_iDateFormat; }
			set { m_iDateFormat = value; }
		}

		public static int TimeFormat
		{
			get { return m_iTimeFormat; }
			set { m_iTimeFormat = value; }
		}

		public static int CharSet
		{
			get { return m_iCharSet; }
			set { m_iCharSet = value; }
		}

		public static int BalanceFeature
		{
			get { return m_iBalanceFeature; }
			set { m_iBalanceFeature = value; }
		}

		public static int OTSettings
		{
			get { return m_iOTSettings; }
			set { m_iOTSettings = value; }
		}

		public static int BaudRate
		{
			get { return m_iBaudRate; }
			set { m_iBaudRate = value; }
		}
		public static int DataBits
		{
			get { return m_iDataBits; }
			set { m_iDataBits = value; }
		}
		public static int Parity
		{
			get { return m_iParity; }
			set { m_iParity = value; }
		}
		public static int StopBits
		{
			get { return m_iStopBits; }
			set { m_iStopBits = value; }
		}
		public static int FlowControl
		{
			get { return m_iFlowControl; }
			set { m_iFlowControl = value; }
		}
		public static string Baud
		{
			get { return m_strBaud; }
			set { m_strBaud = value; }
		}
		public static int Bit
		{
			get { return m_iBit; }
			set { m_iBit = value; }
		}
		public static string BitS
		{
			get { return m_strBit; }
			set { m_strBit = value; }
		}
		public static string Hs
		{
			get { return m_strHs; }
			set { m_strHs = value; }
		}
		public static string UMN4
		{
			get { return m_strUMN4; }
			set { m_strUMN4 = value; }
		}

		#endregion Public Attributes String

		#region Properties

		/// <summary>
		/// ConvertToCommand clears and refills whatever list is assigned here. Write passes this
		/// list to Balance.CommandList.
		/// </summary>
		private static List<string> m_lstUpdateCommandList = new List<string>();

		public static List<string> UpdateCommandList
		{
			get { return m_lstUpdateCommandList; }
			set { m_lstUpdateCommandList = value; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Expects Date as "day month year", Time as "hour minute second" and UMN4 as "baud bit
		/// flow", each separated by single spaces. Fewer parts throw IndexOutOfRangeException, and
		/// non-numeric parts throw FormatException. A null Date or Time, for example when Read has
		/// not run, fails at Split.
		/// </summary>
		public static void ParseCommand()
		{
			// For example, "15 03 24" gives day 15, month 3 and year 24. DateTime then builds the
			// year 24, which is before the lower limit, so the result becomes 2012-01-01 12:00:00.
			string[] aDate = Date.Split(' ');
			m_strDay = aDate[0];
			m_strMonth = aDate[1];
			m_strYear = aDate[2];

			string[] aTime = Time.Split(' ');
			m_strHour = aTime[0];
			m_strMinute = aTime[1];
			m_strSecond = aTime[2];

			m_iYear = Convert.ToInt32(m_strYear);
			m_iMonth = Convert.ToInt32(m_strMonth);
			m_iDay = Convert.ToInt32(m_strDay);
			m_iHour = Convert.ToInt32(m_strHour);
			m_iMinute = Convert.ToInt32(m_strMinute);
			m_iSecond = Convert.ToInt32(m_strSecond);

			// Impossible values such as month 13 or 31 April make the constructor throw, and the
			// catch falls back to the lower limit.
			try
			{
				m_dtDateTime = new DateTime(m_iYear, m_iMonth, m_iDay, m_iHour, m_iMinute, m_iSecond);
			}
			catch
			{
				m_dtDateTime = m_dtEarliestDateTime;
			}
			if (m_dtDateTime.CompareTo(m_dtEarliestDateTime) < 0)
			{
				m_dtDateTime = m_dtEarliestDateTime;
			}
			// After a read, the next ConvertToCommand leaves out date and time unless the caller
			// sets a nonzero type.
			m_iDateTimeType = 0;

			m_iHeader = Convert.ToInt32(m_strHeader);
			m_iDateFormat = Convert.ToInt32(m_strDateFormat);
			m_iTimeFormat = Convert.ToInt32(m_strTimeFormat);
			m_iCharSet = Convert.ToInt32(m_strCharSet);
			m_iBalanceFeature = Convert.ToInt32(m_strBalanceFeature);
			m_iOTSettings = Convert.ToInt32(m_strOTSettings);

			string[] aUMN4 = m_strUMN4.Split(' ');
			m_strBaud = aUMN4[0];
			m_strBit = aUMN4[1];
			m_strHs = aUMN4[2];

			// For example, UMN4 "5 3 1" gives baud index 3, bit code 3 and flow control 1. Bit
			// code 3 then maps to data bits 1, parity 0 and stop bits 0.
			m_iBaudRate = Convert.ToInt32(m_strBaud) - 2;
			m_iBit = Convert.ToInt32(m_strBit);
			m_iFlowControl = Convert.ToInt32(m_strHs);

			// A code outside 0 to 9 matches no case, so the previous data bits, parity and stop
			// bits stay unchanged.
			switch (m_iBit)
			{
				case 0:
					m_iDataBits = 0;
					m_iParity = 2;
					m_iStopBits = 0;
					break;
				case 1:
					m_iDataBits = 0;
					m_iParity = 1;
					m_iStopBits = 0;
					break;
				case 2:
					m_iDataBits = 0;
					m_iParity = 0;
					m_iStopBits = 0;
					break;
				case 3:
					m_iDataBits = 1;
					m_iParity = 0;
					m_iStopBits = 0;
					break;
				case 4:
					m_iDataBits = 0;
					m_iParity = 2;
					m_iStopBits = 1;
					break;
				case 5:
					m_iDataBits = 0;
					m_iParity = 1;
					m_iStopBits = 1;
					break;
				case 6:
					m_iDataBits = 0;
					m_iParity = 0;
					m_iStopBits = 1;
					break;
				case 7:
					m_iDataBits = 1;
					m_iParity = 0;
					m_iStopBits = 1;
					break;
				case 8:
					m_iDataBits = 1;
					m_iParity = 2;
					m_iStopBits = 0;
					break;
				case 9:
					m_iDataBits = 1;
					m_iParity = 1;
					m_iStopBits = 0;
					break;
			}
		}

		/// <summary>
		/// Always ends the list with UMN1 to UMN7 in that order. DAT and TIM come first only when
		/// DateTimeType is nonzero.
		/// </summary>
		public static void ConvertToCommand()
		{
			m_lstUpdateCommandList.Clear();

			if (m_iDateTimeType != 0)
			{
				m_iYear = m_dtDateTime.Year;
				m_iMonth = m_dtDateTime.Month;
				m_iDay = m_dtDateTime.Day;
				m_iHour = m_dtDateTime.Hour;
				m_iMinute = m_dtDateTime.Minute;
				m_iSecond = m_dtDateTime.Second;

				// PadLeft makes one-digit values two digits wide and leaves longer values as they
				// are. For example, 2024-03-05 09:07:00 gives "DAT 05 03 2024" and "TIM 09 07 00".
				m_strYear = Convert.ToString(m_iYear).PadLeft(2, '0');
				m_strMonth = Convert.ToString(m_iMonth).PadLeft(2, '0');
				m_strDay = Convert.ToString(m_iDay).PadLeft(2, '0');
				m_strHour = Convert.ToString(m_iHour).PadLeft(2, '0');
				m_strMinute = Convert.ToString(m_iMinute).PadLeft(2, '0');
				m_strSecond = Convert.ToString(m_iSecond).PadLeft(2, '0');

				m_strDate = m_strDay + " " + m_strMonth + " " + m_strYear;
				m_strTime = m_strHour + " " + m_strMinute + " " + m_strSecond;

				m_lstUpdateCommandList.Add("DAT " + m_strDate);
				m_lstUpdateCommandList.Add("TIM " + m_strTime);
			}

			m_strHeader = Convert.ToString(m_iHeader);
			m_strDateFormat = Convert.ToString(m_iDateFormat);
			m_strTimeFormat = Convert.ToString(m_iTimeFormat);
			m_strCharSet = Convert.ToString(m_iCharSet);
			m_strBalanceFeature = Convert.ToString(m_iBalanceFeature);
			m_strOTSettings = Convert.ToString(m_iOTSettings);

			// Reverses the table in ParseCommand. Data bits 1 with stop bits 1 and parity 1 or 2
			// has no code. That combination, or any value outside the table, leaves m_iBit at its
			// previous value, which is then written out.
			switch (m_iDataBits)
			{
				case 0:
					switch (m_iStopBits)
					{
						case 0:
							switch (m_iParity)
							{
								case 0:
									m_iBit = 2;
									break;
								case 1:
									m_iBit = 1;
									break;
								case 2:
									m_iBit = 0;
									break;
							}
							break;
						case 1:
							switch (m_iParity)
							{
								case 0:
									m_iBit = 6;
									break;
								case 1:
									m_iBit = 5;
									break;
								case 2:
									m_iBit = 4;
									break;
							}
							break;
					}
					break;
				case 1:
					switch (m_iStopBits)
					{
						case 0:
							switch (m_iParity)
							{
								case 0:
									m_iBit = 3;
									break;
								case 1:
									m_iBit = 9;
									break;
								case 2:
									m_iBit = 8;
									break;
							}
							break;
						case 1:
							if (m_iParity == 0)
							{
								m_iBit = 7;
							}
							break;
					}
					break;
			}

			// Adds back the 2 that ParseCommand subtracted. For example, baud index 3, bit code 3
			// and flow control 1 give "UMN4 5 3 1".
			m_strBaud = Convert.ToString(m_iBaudRate + 2);
			m_strBit = Convert.ToString(m_iBit);
			m_strHs = Convert.ToString(m_iFlowControl);

			m_strUMN4 = m_strBaud + " " + m_strBit + " " + m_strHs;

			m_lstUpdateCommandList.Add("UMN1 " + m_strHeader);
			m_lstUpdateCommandList.Add("UMN2 " + m_strDateFormat);
			m_lstUpdateCommandList.Add("UMN3 " + m_strTimeFormat);
			m_lstUpdateCommandList.Add("UMN4 " + m_strUMN4);
			m_lstUpdateCommandList.Add("UMN5 " + m_strCharSet);
			m_lstUpdateCommandList.Add("UMN6 " + m_strBalanceFeature);
			m_lstUpdateCommandList.Add("UMN7 " + m_strOTSettings);
		}

		/// <summary>
		/// Takes Balance.RxData right after each SentCommand, so each query and its read must stay
		/// paired and in this order. Only the raw text is stored here, so ParseCommand must run
		/// before the numeric properties reflect the device.
		/// </summary>
		public static void Read()
		{
			Balance.SentCommand("DAT");
			m_strDate = Balance.RxData;

			Balance.SentCommand("TIM");
			m_strTime = Balance.RxData;

			Balance.SentCommand("UMN1");
			m_strHeader = Balance.RxData;

			Balance.SentCommand("UMN2");
			m_strDateFormat = Balance.RxData;

			Balance.SentCommand("UMN3");
			m_strTimeFormat = Balance.RxData;

			Balance.SentCommand("UMN4");
			m_strUMN4 = Balance.RxData;

			Balance.SentCommand("UMN5");
			m_strCharSet = Balance.RxData;

			Balance.SentCommand("UMN6");
			m_strBalanceFeature = Balance.RxData;

			Balance.SentCommand("UMN7");
			m_strOTSettings = Balance.RxData;
		}

		/// <summary>
		/// Sends whatever the list holds at this moment. ConvertToCommand must run first, or the
		/// list is empty or stale.
		/// </summary>
		public static void Write()
		{
			Balance.CommandList = m_lstUpdateCommandList;
			Balance.UnlockBalance();
		}

		/// <summary>
		/// Hands off to Balance.Reset and changes none of the fields in this class.
		/// </summary>
		public static void Reset()
		{
			Balance.Reset();
		}

		#endregion Methods
	}
}
