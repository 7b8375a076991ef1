/*
 * Fills static option lists for drop-down selections with text taken from UserMessage members:
 * baud rates, two parity sets, stop bits, handshake and data bits. Initialize must run before
 * anything copies these lists. UsbPort's GetInitial*List methods copy from them, so calling those
 * first yields empty lists. Each list is cleared before it is refilled, so repeated calls rebuild
 * the lists rather than grow them.
 */
using System.Collections.Generic;
using MateTools.UserMessages;

namespace MateTools.Entities
{
    /// <summary>
    /// DDL内容
    /// </summary>
    public class DDLItems
    {
        #region 字段

        /// <summary>
        /// RS232Bautrate List
        /// </summary>
        public static List<string> RS232BaudRateList = new List<string>();

        /// <summary>
        /// USBBautrate List
        /// </summary>
        public static List<string> USBBaudRateList = new List<string>();

        /// <summary>
        /// Parity List
        /// </summary>
        public static List<string> ParityDataList = new List<string>();

        /// <summary>
        /// StopBits List
        /// </summary>
        public static List<string> StopBitsList = new List<string>();

        /// <summary>
        /// Handshake List
        /// </summary>
        public static List<string> HandshakeList = new List<string>();

        /// <summary>
        /// DataBits List
        /// </summary>
        public static List<string> DataBitsList = new List<string>();

        /// <summary>
        /// Parity List
        /// </summary>
        public static List<string> ParityList = new List<string>();

        #endregion

        #region 公开方法

        /// <summary>
        /// Initialize the content of DDL Items
        /// </summary>
        public static void Initialize()
        {
            // Because each block clears its list first, calling Initialize twice still leaves
            // eleven baud entries, not twenty-two. The entries are the UserMessage values read at
            // this moment, so later changes to those values show up only after Initialize runs
            // again.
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

            // The USB list gets the same eleven entries as the RS232 list, G19001 through G19011,
            // in the same order.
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

            // This parity set has four entries, while ParityList further down has three. UsbPort
            // reads ParityList and maps its G24 texts to Parity names, so this list is not the one
            // those mappings expect.
            ParityDataList.Clear();
            ParityDataList.Add(UserMessage.G20001);
            ParityDataList.Add(UserMessage.G20002);
            ParityDataList.Add(UserMessage.G20003);
            ParityDataList.Add(UserMessage.G20004);

            StopBitsList.Clear();
            StopBitsList.Add(UserMessage.G21001);
            StopBitsList.Add(UserMessage.G21002);

            // The order here matches UsbPort.GetFlowControlName: G22001 for Handshake.None, G22002
            // for XOnXOff and G22003 for RequestToSend.
            HandshakeList.Clear();
            HandshakeList.Add(UserMessage.G22001);
            HandshakeList.Add(UserMessage.G22002);
            HandshakeList.Add(UserMessage.G22003);

            DataBitsList.Clear();
            DataBitsList.Add(UserMessage.G23001);
            DataBitsList.Add(UserMessage.G23002);

            // The order matches UsbPort.GetParityName: G24001 for None, G24002 for Odd and G24003
            // for Even.
            ParityList.Clear();
            ParityList.Add(UserMessage.G24001);
            ParityList.Add(UserMessage.G24002);
            ParityList.Add(UserMessage.G24003);

        }

        #endregion
    }
}
