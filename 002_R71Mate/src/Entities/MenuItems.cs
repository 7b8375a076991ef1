/*
 * Builds the list of menu entries a caller can show, as pairs of an enum number and a message
 * text, and tracks which entry is current. The list is shared static state that is rebuilt on each
 * call. The current entry is set, read and cleared through static methods, and a cleared state is
 * the value 0.
 */
using System;
using System.Collections.Generic;

namespace R71Mate.Entities
{
    public class MenuItems
    {
        /// <summary>
        /// One shared instance for the whole process; each call to GetInitialMenuItemList clears
        /// and refills it, so a list returned earlier changes too.
        /// </summary>
        private static List<KeyValuePair<int, string>> m_lstMenuItemList = new List<KeyValuePair<int, string>>();

        /// <summary>
        /// Holds 0 until a setter runs, which matches no named member.
        /// </summary>
        private static MenuItem m_strCurrentMenuItem; 

        /// <summary>
        /// Each member's number is the key stored in the menu list, so Setup appears as key 2.
        /// </summary>
        public enum MenuItem
        {
            Calibration = 1, 
            Setup = 2,
            Readout = 3,
            Mode = 4,
            Unit = 5,
            GMP = 6,
            Print1 = 7,
            Print2 = 8,
            Print3 = 9,
            Print4 = 10,
            COM1 = 11,
            COM2 = 12,
            COM3 = 13,
            COM4 = 14,
            Memory = 15,
            User = 16,
            LockKey = 17

        };


        public static List<KeyValuePair<int, string>> GetInitialMenuItemList(bool isLftOn, int opState)
        {
            m_lstMenuItemList.Clear();

            // Calibration is left out whenever isLftOn is true, so such a list starts at Setup.
            if (!isLftOn)
                m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Calibration), UserMessages.UserMessage.M01001));
            
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Setup), UserMessages.UserMessage.M01002));
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Readout), UserMessages.UserMessage.M01003));
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Mode), UserMessages.UserMessage.M01004));
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Unit), UserMessages.UserMessage.M01005));
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.GMP), UserMessages.UserMessage.M01006));
            
            
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.COM1), UserMessages.UserMessage.M01011));
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.COM2), UserMessages.UserMessage.M01012));
            
            // opState 1 adds COM3, 2 adds COM4, 3 adds both in that order; any other value adds
            // neither and goes straight to Memory.
            if (opState == 1)
                m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.COM3), UserMessages.UserMessage.M01013));
            else if (opState == 2)
                m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.COM4), UserMessages.UserMessage.M01014));
            else if (opState == 3)
            {
                m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.COM3), UserMessages.UserMessage.M01013));
                m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.COM4), UserMessages.UserMessage.M01014));
            }

            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Memory), UserMessages.UserMessage.M01015));
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.User), UserMessages.UserMessage.M01016));
            m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.LockKey), UserMessages.UserMessage.M01017));
            
            return m_lstMenuItemList;
        }

        public static void SetCurrentMenuItem(int menuItemId)
        {
            // Enum.ToObject does not check that the number is defined, so an id such as 99 is
            // stored as is.
            m_strCurrentMenuItem = (MenuItem)Enum.ToObject(typeof(MenuItem), menuItemId);
        }

        public static void SetCurrentMenuItem(MenuItem menuItem)
        {
            m_strCurrentMenuItem = menuItem;
        }

        public static MenuItem GetCurrentMenuItem()
        {
            return m_strCurrentMenuItem;
        }

        public static void CancelCurrentMenuItem()
        {
            // Sets the same 0 state the field has before any item is chosen.
            m_strCurrentMenuItem = (MenuItem)(0);
        }
    }
}
