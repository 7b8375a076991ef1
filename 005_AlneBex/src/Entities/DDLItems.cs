/*
 * Holds the option lists for the serial-port drop-downs as shared static lists, which Initialize
 * fills from UserMessage texts. The lists stay empty until Initialize runs, and UsbPort copies
 * them into new lists, so Initialize must come first. Each list is cleared before it is refilled,
 * so a second call to Initialize does not duplicate entries.
 */
using System.Collections.Generic;
using AlneBex.UserMessages;

namespace AlneBex.Entities
{
    /// <summary>
    /// Class of drop-down list's items
    /// </summary>
    public class DDLItems
    {
        #region Var
        /// <summary>
        /// The RS232 and USB baud-rate lists get the same eleven entries, G19001 to G19011, in the
        /// same order.
        /// </summary>
        public static List<string> RS232BaudRateList = new List<string>();
        public static List<string> USBBaudRateList = new List<string>();
        /// <summary>
        /// ParityDataList takes the four G20 entries. ParityList, which UsbPort copies, takes the
        /// three G24 entries that GetParityName and GetParityValue compare against.
        /// </summary>
        public static List<string> ParityDataList = new List<string>();
        public static List<string> StopBitsList = new List<string>();
        /// <summary>
        /// HandshakeList holds the three G22 entries that UsbPort's flow-control conversion
        /// matches. StopBitsList and DataBitsList hold two entries each.
        /// </summary>
        public static List<string> HandshakeList = new List<string>();
        public static List<string> DataBitsList = new List<string>();
        public static List<string> ParityList = new List<string>();
        #endregion        

        #region Initialize
        /// <summary>
        /// Initialize baud rate list
        /// </summary>
        public static void Initialize()
        {
            // Clearing first makes Initialize repeatable. Without it, a second call would list
            // every option twice.
            RS232BaudRateList.Clear();
            RS232BaudRateList.Add(UserMessage.G19001);
            RS232BaudRateList.Add(UserMessage.G19002);
            RS232BaudRateList.Add(UserMessage.G19003);
            RS232BaudRateList.Add(UserMessage.G19004);
            RS232BaudRateList.Add(UserMessage.G19005);
            RS232BaudRateList.Add(UserMessage.G19006);
            RS232BaudRateList.Add(UserMessage.G19007);
            RS232BaudRateList.Add(UserMessage.G19008);
            RS232BaudRateList.Add(UserMessage.G19009);
            RS232BaudRateList.Add(UserMessage.G19010);
            RS232BaudRateList.Add(UserMessage.G19011);

            USBBaudRateList.Clear();
            USBBaudRateList.Add(UserMessage.G19001);
            USBBaudRateList.Add(UserMessage.G19002);
            USBBaudRateList.Add(UserMessage.G19003);
            USBBaudRateList.Add(UserMessage.G19004);
            USBBaudRateList.Add(UserMessage.G19005);
            USBBaudRateList.Add(UserMessage.G19006);
            USBBaudRateList.Add(UserMessage.G19007);
            USBBaudRateList.Add(UserMessage.G19008);
            USBBaudRateList.Add(UserMessage.G19009);
            USBBaudRateList.Add(UserMessage.G19010);
            USBBaudRateList.Add(UserMessage.G19011);
            //ParityDataList
            ParityDataList.Clear();
            ParityDataList.Add(UserMessage.G20001);
            ParityDataList.Add(UserMessage.G20002);
            ParityDataList.Add(UserMessage.G20003);
            ParityDataList.Add(UserMessage.G20004);

            StopBitsList.Clear();
            StopBitsList.Add(UserMessage.G21001);
            StopBitsList.Add(UserMessage.G21002);

            HandshakeList.Clear();
            HandshakeList.Add(UserMessage.G22001);
            HandshakeList.Add(UserMessage.G22002);
            HandshakeList.Add(UserMessage.G22003);

            DataBitsList.Clear();
            DataBitsList.Add(UserMessage.G23001);
            DataBitsList.Add(UserMessage.G23002);

            ParityList.Clear();
            ParityList.Add(UserMessage.G24001);
            ParityList.Add(UserMessage.G24002);
            ParityList.Add(UserMessage.G24003);
        }
        #endregion
    }
}
