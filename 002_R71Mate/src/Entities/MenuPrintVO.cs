/*
 * Holds the serializable print settings for one print slot. Numeric option values default to zero,
 * identity fields are strings, and date and time are kept both as text and as DateTime. Each
 * instance also creates six template objects of its own, so no template reference is null after
 * construction.
 */
using System;

namespace R71Mate.Entities
{
    [Serializable()]
    public class MenuPrintVO
    {
        public MenuPrintVO() { }

        public UInt32 StableOnly = 0;
        public UInt32 Sics = 0;
        public UInt32 PrintOptions = 0;
        public UInt32 AutoPrint = 0;
        public UInt32 WhenStbl = 0;
        public UInt32 Interval = 0;
        public UInt32 Continuous = 0;
        public UInt32 Checksum = 0;
        public UInt32 PrintTemplate = 0;
        public UInt32 DataTransfer = 0;
        public UInt32 Platform = 0;
        public UInt32 PrintCal = 0;
        public UInt32 DateFormat = 0;
        public UInt32 TimeFormat = 0;

        public String UserID = string.Empty; 	
        public String ProjectID = string.Empty;       
        public String ScaleID = string.Empty;
        /// <summary>
        /// Date/Date_DT and Time/Time_DT store the same value in two forms, and nothing in this
        /// class keeps each pair in step.
        /// </summary>
        public String Date = string.Empty;
        public DateTime Date_DT = new DateTime(2013, 1, 1);
        public String Time = string.Empty;
        public DateTime Time_DT = new DateTime(2013, 1, 1, 0, 0, 0);
        public String SerialNumber = string.Empty;
        public String ModelNumber = string.Empty;

        /// <summary>
        /// There are six templates, matching the six members of R71MenuUtil.TID_PrintTemplate, and
        /// each is created here so none starts null.
        /// </summary>
        public MenuTemplateVO TemplateVO_Simple= new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom1 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom2 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom3 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom4 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom5 = new MenuTemplateVO();
    }
}
