/*
 * Keeps the two supported languages as code and native-name pairs, plus the current language code,
 * which is read from the ini file and saved back on change. GetInitialLanguageList must run first:
 * every lookup searches only that list, so before it is filled GetInitialLanguage always falls
 * back to "en".
 */
using System;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;
using PrinterMenuSetting.Files;

namespace PrinterMenuSetting.Entities
{
    public class Language
    {
        private static List<KeyValuePair<String, String>> m_lstLanguageList = new List<KeyValuePair<String, String>>();
        private static String m_strCurrentLanguage;

        /// <summary>
        /// Clears before adding, so repeated calls keep exactly two entries; the caller receives
        /// the shared list itself.
        /// </summary>
        public static List<KeyValuePair<String, String>> GetInitialLanguageList()
        {
            m_lstLanguageList.Clear();
            m_lstLanguageList.Add(new KeyValuePair<String, String>("en", "English"));
            m_lstLanguageList.Add(new KeyValuePair<String, String>("zh-CN", "中文"));

            return m_lstLanguageList;
        }

        /// <summary>
        /// Falls back from the ini value to the installed UI culture's two-letter code, maps "zh"
        /// to "zh-CN", and uses "en" for anything not in the list, so an installed "de" becomes
        /// "en".
        /// </summary>
        public static String GetInitialLanguage()
        {
            m_strCurrentLanguage = IniFile.GetLanguage();
            //If Language Has Not Set, Then Use Installed UI Culture
            if (String.IsNullOrEmpty(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            }
            //If Language Is zh, Then Convert To zh-CN
            if (m_strCurrentLanguage == "zh")
            {
                m_strCurrentLanguage = "zh-CN";
            }
            //If Language Is Not In Language List, Then Use English
            if (!IsContainLanguage(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = "en";
            }

            return m_strCurrentLanguage;
        }

        /// <summary>
        /// Sets only the calling thread's UI culture, so other threads, such as the Mono receive
        /// thread, call it themselves. m_strCurrentLanguage must already be set, since new
        /// CultureInfo(null) throws.
        /// </summary>
        public static void ChangeUILanguage()
        {
            CultureInfo cultureInfo = null;

            cultureInfo = new CultureInfo(m_strCurrentLanguage);
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        /// <summary>
        /// Persists the code without checking it against the language list.
        /// </summary>
        public static void SetCurrentLanguage(String language)
        {
            m_strCurrentLanguage = language;
            IniFile.SetLanguage(language);
        }

        public static Boolean IsContainLanguage(String languageISOName)
        {
            Boolean bIsContain = false;

            foreach (KeyValuePair<String, String> kvp in m_lstLanguageList)
            {
                if (kvp.Key.Equals(languageISOName))
                {
                    bIsContain = true;
                    break;
                }
            }

            return bIsContain;
        }

        /// <summary>
        /// Finds the code for a native name, so "中文" gives "zh-CN"; an unknown name gives "en".
        /// </summary>
        public static String GetLanguageISOName(String languageNativeName)
        {
            String strLaunguageISOName = String.Empty;

            foreach (KeyValuePair<String, String> kvp in m_lstLanguageList)
            {
                if (kvp.Value.Equals(languageNativeName))
                {
                    strLaunguageISOName = kvp.Key;
                    break;
                }
            }

            if (String.IsNullOrEmpty(strLaunguageISOName))
            {
                strLaunguageISOName = "en";
            }

            return strLaunguageISOName;
        }

        /// <summary>
        /// Reverse lookup, with "English" as the result for an unknown code.
        /// </summary>
        public static String GetLanguageNativeName(String languageISOName)
        {
            String strLaunguageNativeName = String.Empty;

            foreach (KeyValuePair<String, String> kvp in m_lstLanguageList)
            {
                if (kvp.Key.Equals(languageISOName))
                {
                    strLaunguageNativeName = kvp.Value;
                    break;
                }
            }

            if (String.IsNullOrEmpty(strLaunguageNativeName))
            {
                strLaunguageNativeName = "English";
            }

            return strLaunguageNativeName;
        }
    }
}
