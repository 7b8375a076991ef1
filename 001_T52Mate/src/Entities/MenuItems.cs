/*
 * Builds the main menu as (id, text) pairs from an LFT flag and two option-slot codes, and keeps
 * one process-wide "current" menu selection. Both the list and the selection are static, so every
 * caller shares them. Each build clears and refills the same list object.
 */
using System;
using System.Collections.Generic;
using T52Mate.UserMessages;
namespace T52Mate.Entities
{
    public class MenuItems
    {
          /// <summary>
          /// Every GetInitialMenuItemList call clears and refills this one instance and returns it,
          /// so a list returned earlier changes when the menu is rebuilt.
          /// </summary>
          private static List<KeyValuePair<int, string>> m_lstMenuItemList = new List<KeyValuePair<int, string>>();
          /// <summary>
          /// Starts at the default value 0, which is not a named MenuItem. CancelCurrentMenuItem
          /// sets it back to 0.
          /// </summary>
          private static MenuItem m_strCurrentMenuItem;
          /// <summary>
          /// Its numbering differs from MenuItem (for example, Setup is 1 here but 2 there), so the
          /// two enums' integer values can't be swapped for each other.
          /// </summary>
          public enum MenuIndex : int
          {
              Setup = 1,
              Readout = 2,
              Mode_Weighing = 3,
              Mode_Counting = 4,
              Mode_Check = 5,
              Mode_Percent = 6,
              Mode_Dynamic = 7,
              Unit = 8,
              GMP = 9,
              RS232_Config = 10,
              Option_RS232_Config = 11,
              USB_Config = 12,
              RS485_Config = 13,
              Ethernet_Config = 14,
              WIFI_Config = 15,
              RS232_Setup = 16,
              Option_RS232_Setup = 17,
              USB_Setup = 18,
              RS485_Setup = 19,
              Ethernet_Setup = 20,
              WIFI_Setup = 21,
              Analog = 22,
              LcokKey = 23,
              SDCard=24,
              Print_Template=25,
          }
          /// <summary>
          /// These values are the keys stored in the menu list and accepted by
          /// SetCurrentMenuItem(int).
          /// </summary>
          public enum MenuItem : int
          {
              Calibration = 1,
              Setup=2,
              Readout=3,
              Mode=4,
              Unit=5,
              GMP=6,
              RS232=7,
              OptionRS232=8,
              USB=9,
              RS485=10,
              Ethernet=11,
              WIFI=12,
              Analog=13,
              LockKey=14,
              SDCARD=15
          }

          /// <summary>
          /// opStates must hold at least two bytes. Each slot code adds at most one entry, because
          /// the equality tests are mutually exclusive. Example: isLftOn true with opStates {3,6}
          /// gives ten entries: Setup, Readout, Mode, Unit, GMP, RS232, USB, WIFI, LockKey, SDCARD.
          /// </summary>
          public static List<KeyValuePair<int, string>> GetInitialMenuItemList(bool isLftOn, byte[] opStates)
        {
              // Without this, entries from earlier builds would pile up in the shared list.
              m_lstMenuItemList.Clear();
              if (!isLftOn)
              {
                  m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Calibration), UserMessage.M01001));
              }
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Setup), UserMessage.M01002));
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Readout), UserMessage.M01003));
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Mode), UserMessage.M01004));
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Unit), UserMessage.M01005));
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.GMP), UserMessage.M01006));
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.RS232), UserMessage.M01007));
              // Slot 0 picks one of OptionRS232, USB, RS485 or Analog. Analog is appended before
              // Ethernet and WIFI, so the list is not in ascending id order.
              if (opStates[0]==2)//RS232 option connected
              {
                  m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.OptionRS232), UserMessage.M01008));
              }
              if (opStates[0] ==3)//USB option connected
              {
                  m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.USB), UserMessage.M01012));
              }
              if (opStates[0] ==4)//RS485 option connected
              {
                  m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.RS485), UserMessage.M01009));
              }
              if (opStates[0] ==7)//Analog option connected
              {
                  m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Analog), UserMessage.M01013));
              }
              if (opStates[1] ==5)//Ethernet option connected
              {
                  m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.Ethernet), UserMessage.M01010));
              }
              if (opStates[1] ==6)// Wifi option connected
              {
                  m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.WIFI), UserMessage.M01011));
              }
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.LockKey), UserMessage.M01015));
              m_lstMenuItemList.Add(new KeyValuePair<int, string>(Convert.ToInt32(MenuItem.SDCARD), UserMessage.M01014));

              return m_lstMenuItemList;
        }
        public static void SetCurrentMenuItem(int menuItemId)
        {
            // Enum.ToObject does not check that the number is a defined member, so an unknown id
            // is stored unchanged.
            m_strCurrentMenuItem = (MenuItem)System.Enum.ToObject(typeof(MenuItem), menuItemId);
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
            // Zero matches no MenuItem member, so it marks that no item is selected.
            m_strCurrentMenuItem = (MenuItem)0;
        }

    }
}
