/*
 * Holds which software type the program is working with, as a single static value shared by all
 * callers. GetInitialSoftwareList builds the selectable entries as pairs of the enum's integer
 * value and a UserMessage text. A selection's key is passed back to SetCurrentSoftware.
 * CancelCurrentSoftware resets the value to 0, which names no member.
 */
using System;
using System.Collections.Generic;
using MateTools.UserMessages;

namespace MateTools.Entities
{
    /// <summary>
    /// 软件
    /// </summary>
    public class Software
    {
        /// <summary>
        /// 软件(Solution)类型
        /// </summary>
        public enum SoftwareType
        {
            /// <summary>
            /// Abacus
            /// </summary>
            Abacus = 1,

            /// <summary>
            /// Printer
            /// </summary>
            Printer = 2,

            /// <summary>
            /// R71
            /// </summary>
            R71 = 3,

            /// <summary>
            /// WMC
            /// </summary>
            WMC = 4,

            /// <summary>
            /// T52
            /// </summary>
            T52 = 5,

            /// <summary>
            /// ART
            /// </summary>
            ART = 6
        }

        #region 字段
        /// <summary>
        /// 软件列表
        /// </summary>
        private static List<KeyValuePair<int, string>> m_lstSoftwareList = new List<KeyValuePair<int, string>>();

        /// <summary>
        /// 当前软件
        /// </summary>
        private static SoftwareType m_strCurrentSoftware;

        #endregion

        #region  公开方法

        /// <summary>
        /// 获取初始化后的软件列表
        /// </summary>
        /// <param name="language">语言</param>
        /// <returns>初始化后的软件列表</returns>
        public static List<KeyValuePair<int, string>> GetInitialSoftwareList(string language)
        {
            // The list is cleared first, so repeated calls keep five entries. Entries appear in
            // the order Abacus, R71, Printer, ART, T52 (keys 1, 3, 2, 6, 5), not in enum order,
            // and WMC (4) is not offered.
            m_lstSoftwareList.Clear();

            m_lstSoftwareList.Add(new KeyValuePair<int, string>(Convert.ToInt32(SoftwareType.Abacus), UserMessage.S001));
            m_lstSoftwareList.Add(new KeyValuePair<int, string>(Convert.ToInt32(SoftwareType.R71), UserMessage.S003));
            m_lstSoftwareList.Add(new KeyValuePair<int, string>(Convert.ToInt32(SoftwareType.Printer), UserMessage.S002));
            m_lstSoftwareList.Add(new KeyValuePair<int, string>(Convert.ToInt32(SoftwareType.ART), UserMessage.S006));
            m_lstSoftwareList.Add(new KeyValuePair<int, string>(Convert.ToInt32(SoftwareType.T52), UserMessage.S005));
            return m_lstSoftwareList;
        }

        /// <summary>
        /// 设定当前软件
        /// </summary>
        /// <param name="softwareId">软件Id</param>
        public static void SetCurrentSoftware(int softwareId)
        {
            // Enum.ToObject does not check the number, so an id such as 9 is stored as an
            // undefined SoftwareType without error.
            m_strCurrentSoftware = (SoftwareType)Enum.ToObject(typeof(SoftwareType), softwareId);
        }

        /// <summary>
        /// 设定当前软件
        /// </summary>
        public static void SetCurrentSoftware(SoftwareType software)
        {
            m_strCurrentSoftware = software;
        }

        /// <summary>
        /// 获取当前软件
        /// </summary>
        /// <returns>当前软件</returns>
        public static SoftwareType GetCurrentSoftware()
        {
            // Returns 0, which matches no member, before any set call and after
            // CancelCurrentSoftware.
            return m_strCurrentSoftware;
        }

        /// <summary>
        /// 关闭当前软件
        /// </summary>
        public static void CancelCurrentSoftware()
        {
            // 0 is the field's default value, so this returns to the state before any selection
            // was made.
            m_strCurrentSoftware = 0;
        }

        #endregion
    }
}
