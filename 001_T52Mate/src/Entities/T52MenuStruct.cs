/*
 * Groups one settings block per scale menu into a single object. The field order follows the
 * TID_Menu numbers from Setup (1) through Analog (22), then SDCard (24) and Print (25). The six
 * communication channels share one block type and the six printing channels share another. LockKey
 * has no matching TID_Menu value.
 */
namespace T52Mate.Entities
{
    public class T52MenuStruct
    {
        public MENU_SETUP_tParams Setup;
        public MENU_READOUT_tParams Readout;
        public Menu_Weighing_tParams Weighing;
        public Menu_Counting_tParams Counting;
        public Menu_Check_tParams Check;
        public Menu_Percent_tParams Percent;
        public Menu_Dynamic_tParams Dynamic;
        public Menu_Units_tParams Units;
        public Menu_GMP_tParams GMP;
        public Menu_RS232_tParams RS232MVO;
        public Menu_RS232_tParams OptionRS232MVO;
        public Menu_RS232_tParams USBMVO;
        public Menu_RS232_tParams RS485MVO;
        public Menu_RS232_tParams EthernetMVO;
        public Menu_RS232_tParams WIFIMVO;
        public Menu_Printing_tParams RS232PVO;
        public Menu_Printing_tParams OptionRS232PVO;
        public Menu_Printing_tParams USBPVO;
        public Menu_Printing_tParams RS485PVO;
        public Menu_Printing_tParams EthernetPVO;
        public Menu_Printing_tParams WIFIPVO;
        public Menu_Analog_tParams Analog;
        public Menu_LockKey_tParams LockKey;
        public Menu_SDCARD_tParams SDCard;
        public PrintTemplate Print;
    }
}
