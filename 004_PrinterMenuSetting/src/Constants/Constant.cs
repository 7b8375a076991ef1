namespace PrinterMenuSetting.Constants
{
	/// <summary>
	/// Provides most constant variable that are required for this application.
	/// </summary>
	public static class Constant
	{
		/// <summary>
		/// Global switch read as a static flag; being readonly, it is fixed for the whole run.
		/// </summary>
		public static readonly bool IsLogEncrypt = true;

		/// <summary>
		/// Provides key for section in ini.
		/// </summary>
		public static class SectionKey
		{
			public static readonly string Language = "LANGUAGE";
			public static readonly string SerialPort = "PM_SERIALPORT";
			public static readonly string Connection = "CONNECTION";
			public static readonly string Log = "LOG";
		}

		/// <summary>
		/// Provides key for language ini section.
		/// </summary>
		public static class LanguageKey
		{
			public static readonly string Language = "LANGUAGE";
		}

		/// <summary>
		/// Provides key for connection ini section.
		/// </summary>
		public static class ConnectionKey
		{
			public static readonly string Type = "TYPE";
		}

		/// <summary>
		/// Provides key for Printer serial port ini section.
		/// </summary>
		public static class SerialPortKey
		{
			public static readonly string Port = "PORT";
			public static readonly string BaudRate = "BAUDRATE";
			public static readonly string DataBits = "DATABITS";
			public static readonly string Parity = "PARITY";
			public static readonly string StopBits = "STOPBITS";
			public static readonly string FlowControl = "FLOWCONTROL";
		}

		/// <summary>
		/// Provides key for log ini section.
		/// </summary>
		public static class LogKey
		{
			public static readonly string LogFile = "LOG_FILE";
		}
	}
}
