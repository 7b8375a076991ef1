/*
 * Keeps the chosen UI language and the thread cultures as static state. GetInitialLanguageList
 * fills the supported list of ISO code and native name pairs, and every lookup here searches that
 * list, so it must run first. Otherwise GetInitialLanguage always falls back to "en" and the name
 * lookups return their defaults. ChangeUILanguage applies the current language to the calling
 * thread and forces that thread's formatting culture to en-US. RecordCurrentCulture and
 * RevertCurrentCulture save and restore that formatting culture.
 */
using System;
using System.Collections.Generic;
using MateTools.Files;
using System.Globalization;
using System.Threading;

namespace MateTools.Entities
{
    /// <summary>
    /// 语言
    /// </summary>
    public class Language
    {

        #region 字段

        /// <summary>
        /// 语言列表
        /// </summary>
        private static List<KeyValuePair<string, string>> m_lstLanguageList = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// 当前语言
        /// </summary>
        private static string m_strCurrentLanguage = null;

        /// <summary>
        /// 语言变更之前的语言
        /// </summary>
        private static CultureInfo m_OldCultureInfo = null;

        /// <summary>
        /// 英语
        /// </summary>
        private static CultureInfo m_EnglishCulture = new CultureInfo("en-US");

        #endregion

        #region  公开方法

        /// <summary>
        /// 获取初始化后的语言列表
        /// </summary>
        /// <returns>初始化后的语言列表</returns>
        public static List<KeyValuePair<string, string>> GetInitialLanguageList()
        {
            // Clearing before adding keeps the list at five pairs however often this is called.
            // The same list object is returned each time, so a caller that edits it changes what
            // the lookups below search.
            m_lstLanguageList.Clear();
            m_lstLanguageList.Add(new KeyValuePair<string, string>("zh-CN", "中文"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("en", "English"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("ja", "日本語"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("es", "Español"));
            m_lstLanguageList.Add(new KeyValuePair<string, string>("de", "Deutsch"));
            return m_lstLanguageList;
        }

        /// <summary>
        /// 获取初始化语言
        /// </summary>
        /// <returns>语言</returns>
        public static string GetInitialLanguage()
        {
            // The fallbacks run in this order: the stored value, then the installed system UI
            // language, then "en". A system language of "zh" becomes "zh-CN", and "fr" is not in
            // the list so it becomes "en". A stored "en-US" also becomes "en", because only exact
            // list keys count.
            m_strCurrentLanguage = IniFile.GetLanguage();
            if (string.IsNullOrEmpty(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            }
            if ("zh" == m_strCurrentLanguage)
            {
                m_strCurrentLanguage = "zh-CN";
            }
            if (!IsContainLanguage(m_strCurrentLanguage))
            {
                m_strCurrentLanguage = "en";
            }
            return m_strCurrentLanguage;
        }

        /// <summary>
        /// 变更语言
        /// </summary>
        public static void ChangeUILanguage()
        {
            CultureInfo Culture = null;
            // m_strCurrentLanguage must already be set by GetInitialLanguage or
            // SetCurrentLanguage, because the CultureInfo constructor throws on null. Only the
            // calling thread is changed.
            Culture = new CultureInfo(m_strCurrentLanguage);
            Thread.CurrentThread.CurrentUICulture = Culture;
            // Once the UI culture is switched, the formatting culture is set to en-US. Texts then
            // follow the chosen language while numbers and dates use English formats.
            ChangeCurrentCulture();
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        /// <param name="language">语言</param>
        public static void SetCurrentLanguage(string language)
        {
            // The new value is kept and written to the ini file, but the thread cultures do not
            // change until ChangeUILanguage runs.
            m_strCurrentLanguage = language;
            IniFile.SetLanguage(language);
        }

        /// <summary>
        /// 是否包含该语言
        /// </summary>
        /// <param name="languageISOName">语言的ISO简称</param>
        /// <returns>是否</returns>
        public static bool IsContainLanguage(string languageISOName)
        {
            bool isContain = false;
            foreach (KeyValuePair<string, string> kvp in m_lstLanguageList)
            {
                // The comparison is exact and case-sensitive, so "ZH-CN" or "zh" do not match
                // "zh-CN".
                if (kvp.Key.Equals(languageISOName))
                {
                    isContain = true;
                    break;
                }
            }
            return isContain;
        }

        /// <summary>
        /// 获取该语言的ISO简称
        /// </summary>
        /// <param name="languageNativeName">语言的母语简称</param>
        /// <returns>该语言的ISO简称</returns>
        public static string GetLanguageISOName(string languageNativeName)
        {
            string languageISOName = string.Empty;
            foreach (KeyValuePair<string, string> kvp in m_lstLanguageList)
            {
                if (kvp.Value.Equals(languageNativeName))
                {
                    languageISOName = kvp.Key;
                    break;
                }
            }
            // An unknown native name, including null, maps to "en"; for example "Français" returns
            // "en".
            if (string.IsNullOrEmpty(languageISOName))
            {
                languageISOName = "en";
            }
            return languageISOName;
        }

        /// <summary>
        /// 获取该语言的母语简称
        /// </summary>
        /// <param name="languageISOName">语言的ISO简称</param>
        /// <returns>该语言的母语简称</returns>
        public static string GetLanguageNativeName(string languageISOName)
        {
            string languageNativeName = string.Empty;
            foreach (KeyValuePair<string, string> kvp in m_lstLanguageList)
            {
                if (kvp.Key.Equals(languageISOName))
                {
                    languageNativeName = kvp.Value;
                    break;
                }
            }
            // An unknown code maps to "English", matching the "en" fallback used above.
            if (string.IsNullOrEmpty(languageNativeName))
            {
                languageNativeName = "English";
            }
            return languageNativeName;
        }

        /// <summary>
        /// 记录当前语言
        /// </summary>
        public static void RecordCurrentCulture()
        {
            // Call this before ChangeCurrentCulture or ChangeUILanguage so there is something to
            // restore. A later call overwrites the saved culture, so calling it after the switch
            // saves en-US.
            m_OldCultureInfo = Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// 转换到英语环境
        /// </summary>
        public static void ChangeCurrentCulture()
        {
            Thread.CurrentThread.CurrentCulture = m_EnglishCulture;
        }

        /// <summary>
        /// 恢复到转换前的语言环境
        /// </summary>
        public static void RevertCurrentCulture()
        {
            // If RecordCurrentCulture was never called, the culture is left unchanged.
            if (m_OldCultureInfo != null)
            {
                Thread.CurrentThread.CurrentCulture = m_OldCultureInfo;
            }
        }

        #endregion
    }
}
