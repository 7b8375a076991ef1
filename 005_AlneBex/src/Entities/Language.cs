/*
 * Keeps the application's language choice in static state. GetInitialLanguageList fills the shared
 * list of ISO-code and native-name pairs, and every lookup here searches that list. It has to be
 * filled first, or each check fails and every choice falls back to English. GetInitialLanguage
 * resolves a code from an argument or the ini file, then from the installed UI culture, and
 * SetCurrentLanguage stores and persists one. ChangeUILanguage applies the chosen code as the
 * thread's UI culture while pinning the formatting culture to en-US, and RecordCurrentCulture and
 * RevertCurrentCulture save and restore the thread's earlier formatting culture.
 */
using AlneBex.Files;
using System;
using System.Collections.Generic;
using System.Threading;

namespace AlneBex.Entities
{
    public class Language
    {
        /// <summary>
        /// Pairs of ISO code (key) and native display name (value); the same list instance is
        /// returned to callers, and refilling clears it first so repeated calls leave no
        /// duplicates.
        /// </summary>
        private static List<KeyValuePair<String, String>> m_lstLanguageList = new List<KeyValuePair<String, String>>();
        private static String m_strCurrentLanguage;
        /// <summary>
        /// Null until RecordCurrentCulture runs; RevertCurrentCulture does nothing while it is
        /// null.
        /// </summary>
        private static System.Globalization.CultureInfo m_OldCultureInfo = null;
        /// <summary>
        /// Formatting culture forced by ChangeCurrentCulture whatever UI language is chosen, so
        /// numbers and dates on this thread format the en-US way.
        /// </summary>
        private static System.Globalization.CultureInfo m_EnglishCulture = new System.Globalization.CultureInfo("en-US");

        /// <summary>
        /// get initial language list
        /// </summary>
        /// <returns></returns>
        public static List<KeyValuePair<String, String>> GetInitialLanguageList()
        {
            m_lstLanguageList.Clear();

            m_lstLanguageList.Add(new KeyValuePair<string, string>("en", "English"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("zh-CN", "中文"));

            return m_lstLanguageList;
        }

        public static String GetInitialLanguage(String language)
        {
            m_strCurrentLanguage = language;

            if (String.IsNullOrEmpty(m_strCurrentLanguage))
            {
                // A null or empty argument falls back to the OS install language as a two-letter
                // code; a Chinese install, for example, gives "zh".
                m_strCurrentLanguage = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            }

            // The list holds "zh-CN", not "zh", so the bare code is mapped; other codes such as
            // "zh-TW" are not mapped and fail the check below.
            if (m_strCurrentLanguage == "zh")
            {
                m_strCurrentLanguage = "zh-CN";
            }

            // Matching is exact and case-sensitive, so "ZH-CN" or any unlisted code ends up as
            // "en".
            if (!Language.IsContainLanguage(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = "en";
            }

            return m_strCurrentLanguage;
        }

        /// <summary>
        /// get initial language.
        /// </summary>
        /// <returns></returns>
        public static String GetInitialLanguage()
        {
            // Same resolution as the overload above, but the starting value is read from the ini
            // file.
            m_strCurrentLanguage = IniFile.GetLanguage();

            if (String.IsNullOrEmpty(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            }

            if (m_strCurrentLanguage == "zh")
            {
                m_strCurrentLanguage = "zh-CN";
            }

            if (!Language.IsContainLanguage(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = "en";
            }

            return m_strCurrentLanguage;
        }

        /// <summary>
        /// change UI language
        /// </summary>
        public static void ChangeUILanguage()
        {
            System.Globalization.CultureInfo new_cultureInfo = null;

            // Throws if m_strCurrentLanguage is still null, so GetInitialLanguage or
            // SetCurrentLanguage must run first.
            new_cultureInfo = new System.Globalization.CultureInfo(m_strCurrentLanguage);

            System.Threading.Thread.CurrentThread.CurrentUICulture = new_cultureInfo;
            // The UI culture follows the chosen language, but every call resets the formatting
            // culture to en-US.
            Language.ChangeCurrentCulture();
        }

        public static void SetCurrentLanguage(String language)
        {
            // The value is stored and written to the ini file without being checked against the
            // language list, and it only takes effect on the thread once ChangeUILanguage runs.
            m_strCurrentLanguage = language;
            // change language to ini file
            IniFile.SetLanguage(language);
        }

        public static bool IsContainLanguage(String languageISOName)
        {
            bool bolRetVal = false;

            foreach (KeyValuePair<String, String> each_language in m_lstLanguageList)
            {
                if (each_language.Key.Equals(languageISOName))
                {
                    bolRetVal = true;
                    break;
                }
            }

            return bolRetVal;
        }

        public static String GetLanguageISOName(String languageNativeName)
        {
            String strRetVal = String.Empty;
            foreach (KeyValuePair<String, String> each_language in m_lstLanguageList)
            {
                // Reverse lookup by native name; no match, or an empty list, returns "en" rather
                // than an empty string.
                if (each_language.Value.Equals(languageNativeName))
                {
                    strRetVal = each_language.Key;
                    break;
                }
            }

            if (String.IsNullOrEmpty(strRetVal))
            {
                strRetVal = "en";
            }

            return strRetVal;
        }

        public static String GetLanguageNativeName(String languageISOName)
        {
            String strRetVal = String.Empty;
            foreach (KeyValuePair<String, String> each_language in m_lstLanguageList)
            {
                if (each_language.Key.Equals(languageISOName))
                {
                    strRetVal = each_language.Value;
                    break;
                }
            }

            // An unknown code, or an empty list, yields "English".
            if (String.IsNullOrEmpty(strRetVal))
            {
                strRetVal = "English";
            }

            return strRetVal;
        }
        
        public static void RecordCurrentCulture()
        {
            // Only the current thread's culture is saved, and a second call overwrites the value
            // saved by the first.
            m_OldCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

            LogFile.Write(String.Format("Recorded Current Culture: {0}", m_OldCultureInfo.Name), LogFile.LOG_LEVEL.DEBUG);
        }

        public static void ChangeCurrentCulture()
        {
            LogFile.Write(String.Format("Change Current Culture: {0} to {1}", System.Threading.Thread.CurrentThread.CurrentCulture.Name, m_EnglishCulture.Name), LogFile.LOG_LEVEL.DEBUG);

            System.Threading.Thread.CurrentThread.CurrentCulture = m_EnglishCulture;
        }

        public static void RevertCurrentCulture()
        {
            if (m_OldCultureInfo != null)
            {
                LogFile.Write(String.Format("Revert Current Culture: {0} to {1}", System.Threading.Thread.CurrentThread.CurrentCulture.Name, m_OldCultureInfo.Name), LogFile.LOG_LEVEL.DEBUG);

                // The saved value is kept after restoring, so a later revert restores it again.
                System.Threading.Thread.CurrentThread.CurrentCulture = m_OldCultureInfo;
            }
        }
    }
}
