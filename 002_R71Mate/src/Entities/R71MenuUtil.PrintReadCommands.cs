using System.Collections.Generic;

namespace R71Mate.Entities
{
    public partial class R71MenuUtil
    {
        /// <summary>
        /// Builds the read command list for one printer slot: the settings that
        /// SetResultList2R71MenuPrintVO takes from the results, in the order it takes them. The
        /// date and time formats, the slot's active template and its 50 fields are read with
        /// RDMID; date, time, the IDs and the 20 text strings (written with WRSTRING by
        /// GetPrintWriteCommandList) with RDSTRING. printType 1 to 4 picks the slot.
        /// </summary>
        public static List<string> GetPrintReadCommandList(int printType)
        {
            List<string> retList = new List<string>();
            uint fieldStart = 0;

            retList.Add("RDMID " + GetMIDValue(MID.MID_DateFormat));
            retList.Add("RDSTRING " + GetMIDValue(MID.MID_Date));
            retList.Add("RDMID " + GetMIDValue(MID.MID_TimeFormat));
            retList.Add("RDSTRING " + GetMIDValue(MID.MID_Time));
            retList.Add("RDSTRING " + GetMIDValue(MID.MID_ProjectID));
            retList.Add("RDSTRING " + GetMIDValue(MID.MID_ScaleID));

            // The field addresses of each slot are those of GetPrintWriteCommandList.
            switch (printType)
            {
                case 1:
                    retList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_PrinterTemp));
                    fieldStart = 148;
                    break;
                case 2:
                    retList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_PrinterTemp));
                    fieldStart = 248;
                    break;
                case 3:
                    retList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_PrinterTemp));
                    fieldStart = 348;
                    break;
                case 4:
                    retList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_PrinterTemp));
                    fieldStart = 453;
                    break;
            }
            for (uint i = 0; i < 50; i++)
            {
                retList.Add("RDMID " + GetMIDValue(fieldStart + i));
            }

            // The text strings are the slot's own EditString1 to 20, which start 52 after its
            // Field1.
            for (uint i = 0; i < 20; i++)
            {
                retList.Add("RDSTRING " + GetMIDValue(fieldStart + 52 + i));
            }
            return retList;
        }
    }
}
