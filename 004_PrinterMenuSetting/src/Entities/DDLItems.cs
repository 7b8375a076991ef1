/*
 * Fills six shared lists with the UserMessage strings offered as choices for header, date format,
 * time format, balance feature, character set and OT settings.
 */
using System;
using System.Collections.Generic;
using PrinterMenuSetting.UserMessages;

namespace PrinterMenuSetting.Entities
{
    public class DDLItems
    {
        public static List<String> HeaderList = new List<string>();
        public static List<String> DateFormatList = new List<string>();
        public static List<String> TimeFormatList = new List<string>();
        public static List<String> BalanceFeatureList = new List<string>();
        public static List<String> CharSetList = new List<string>();
        public static List<String> OTSettingsList = new List<string>();

        /// <summary>
        /// Clears each list before refilling it, so a repeated call replaces the entries instead of
        /// doubling them. The list objects stay the same, so a reference taken earlier sees the new
        /// text. The order of the Add calls fixes each entry's index.
        /// </summary>
        public static void Initialize()
        {
            HeaderList.Clear();
            HeaderList.Add(UserMessage.I307);
            HeaderList.Add(UserMessage.I308);
            HeaderList.Add(UserMessage.I309);

            DateFormatList.Clear();
            DateFormatList.Add(UserMessage.I310);
            DateFormatList.Add(UserMessage.I311);
            DateFormatList.Add(UserMessage.I312);
            DateFormatList.Add(UserMessage.I313);
            DateFormatList.Add(UserMessage.I314);

            TimeFormatList.Clear();
            TimeFormatList.Add(UserMessage.I315);
            TimeFormatList.Add(UserMessage.I316);
            TimeFormatList.Add(UserMessage.I317);
            TimeFormatList.Add(UserMessage.I318);

            BalanceFeatureList.Clear();
            BalanceFeatureList.Add(UserMessage.I324);
            BalanceFeatureList.Add(UserMessage.I325);

            CharSetList.Clear();
            CharSetList.Add(UserMessage.I319);
            CharSetList.Add(UserMessage.I320);
            CharSetList.Add(UserMessage.I321);
            CharSetList.Add(UserMessage.I322);
            CharSetList.Add(UserMessage.I323);

            OTSettingsList.Clear();
            OTSettingsList.Add(UserMessage.I326);
            OTSettingsList.Add(UserMessage.I327);
        }
    }
}
