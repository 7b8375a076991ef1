/*
 * Chooses the program's language and manages the culture of the current thread.
 * GetInitialLanguageList fills a shared static list of supported codes and native names, and every
 * other lookup searches that list. The list must therefore be filled first, or each check fails
 * and the choice falls back to English. ChangeUILanguage applies the chosen code, held in a static
 * field, to the thread's UI culture. It also forces number and date formatting to en-US, which can
 * be restored later from a recorded culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

using AlneBex.Files;
using R71Mate.UserMessages;
using R71Mate.Files;

namespace R71Mate.Entities
{
    #region Language
    public class Language
    {
        #region Private Data (definitions for private variables and constants)
        private static List<KeyValuePair<string, string>> m_lstLanguageList = new List<KeyValuePair<string, string>>();
        private static string m_strCurrentLanguage;
        private static CultureInfo m_OldCultureInfo = null;
        private static CultureInfo m_EnglishCulture = new CultureInfo("en-US");
        #endregion Private Data

        #region Public Methods (definitions for public methods in the class)
        public static List<KeyValuePair<string, string>> GetInitialLanguageList()
        {
            // Clearing the list first keeps repeat calls from adding duplicates. The same list
            // object is returned, so any change the caller makes to it also changes later lookups.
            m_lstLanguageList.Clear();

            m_lstLanguageList.Add(new KeyValuePair<string, string>("en", "English"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("zh-CN", "中文"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("ja", "日本語"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("es", "Español"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("de", "Deutsch"));

            return m_lstLanguageList;
        }

        public static string GetInitialLanguage(string language)
        {
            m_strCurrentLanguage = language;

            // The fallback order is the given value, then the installed UI language, then "en" if
            // that code is unsupported. For example, a system installed in French gives "fr",
            // which is not listed, so "en" is chosen.
            if (string.IsNullOrEmpty(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            }

            // The two-letter name for Chinese is "zh" but the list key is "zh-CN", so the code is
            // mapped before the lookup.
            if (m_strCurrentLanguage == "zh")
            {
                m_strCurrentLanguage = "zh-CN";
            }

            if (!IsContainLanguage(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = "en";
            }

            return m_strCurrentLanguage;
        }

        public static string GetInitialLanguage()
        {
            // Uses the same fallbacks as the overload above, with the value read from the settings
            // file.
            m_strCurrentLanguage = IniFile.GetLanguage();
            if (string.IsNullOrEmpty(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            }

            if (m_strCurrentLanguage == "zh")
            {
                m_strCurrentLanguage = "zh-CN";
            }

            if (!IsContainLanguage(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = "en";
            }

            return m_strCurrentLanguage;
        }

        public static void ChangeUILanguage()
        {
            CultureInfo ci = null;

            // Throws if no language has been chosen yet, since the field is then null. The UI
            // culture drives resource lookup only, and formatting is switched to en-US right
            // after.
            ci = new CultureInfo(m_strCurrentLanguage);
            Thread.CurrentThread.CurrentUICulture = ci;

            ChangeCurrentCulture();
        }

        public static void SetCurrentLanguage(string language)
        {
            // Updates the field and the settings file but not the thread, so ChangeUILanguage must
            // run for the change to show.
            m_strCurrentLanguage = language;

            IniFile.SetLanguage(language);
        }

        public static bool IsContainLanguage(string languageISOName)
        {
            bool result = false;

            foreach (KeyValuePair<string, string> kp in m_lstLanguageList)
            {
                if (kp.Key.Equals(languageISOName))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        public static string GetLanguageISOName(string languageNativeName)
        {
            string language = string.Empty;
            foreach (KeyValuePair<string, string> kp in m_lstLanguageList)
            {
                if (kp.Value.Equals(languageNativeName))
                {
                    language = kp.Key;
                    break;
                }
            }

            // An unknown native name gives "en", and GetLanguageNativeName likewise gives
            // "English", so neither method returns an empty result.
            if (string.IsNullOrEmpty(language))
            {
                language = "en";
            }

            return language;
        }

        public static string GetLanguageNativeName(string languageISOName)
        {
            string language = string.Empty;
            foreach (KeyValuePair<string, string> kp in m_lstLanguageList)
            {
                if (kp.Key.Equals(languageISOName))
                {
                    language = kp.Value;
                    break;
                }
            }

            if (string.IsNullOrEmpty(language))
            {
                language = "English";
            }

            return language;
        }

        public static void RecordCurrentCulture()
        {
            // Must run before ChangeCurrentCulture, or the recorded culture is already en-US and
            // reverting restores nothing useful.
            m_OldCultureInfo = Thread.CurrentThread.CurrentCulture;
            LogFile.Write("Recorded Current Culture: " + m_OldCultureInfo.Name, LogLevel.Debug);
        }

        public static void ChangeCurrentCulture()
        {
            LogFile.Write(string.Format("Change Current Culture: {0} to {1}", Thread.CurrentThread.CurrentCulture.Name, m_EnglishCulture.Name), LogLevel.Debug);
            Thread.CurrentThread.CurrentCulture = m_EnglishCulture;
        }

        public static void RevertCurrentCulture()
        {
            // If RecordCurrentCulture has not run, this method changes nothing.
            if (m_OldCultureInfo != null)
            {
                LogFile.Write(string.Format("Revert Current Culture: {0} to {1}", Thread.CurrentThread.CurrentCulture.Name, m_OldCultureInfo.Name), LogLevel.Debug);
                Thread.CurrentThread.CurrentCulture = m_OldCultureInfo;
            }
        }
        #endregion Public Methods
    }
    #endregion
}
