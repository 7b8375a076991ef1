/*
 * Copies option values from a T52MenuStruct into the matching properties of a T52MenuVO, with one
 * static method per menu section. Each option field is passed to GetTIDName, and that result goes
 * to GetEnumValue together with the enum type for that setting. Plain numeric fields, such as the
 * RS485 interval and the analog zero and full-scale values, are assigned directly. Each method
 * writes its own group of menu properties, so calling several in sequence fills separate sections
 * without overwriting one another.
 */
using T52Mate;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        /// <summary>
        /// Fills the RS485PVO sub-object of the menu. Four options go through the name and enum
        /// lookup, and Interval is copied as is.
        /// </summary>
        public static void SetRS485SetupStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            menu.RS485PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.RS485PVO.assignment));
            menu.RS485PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.RS485PVO.stableOnly));
            menu.RS485PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.RS485PVO.automode));
            menu.RS485PVO.Interval = menuStruct.RS485PVO.interval;
            // The template value is read from the nested option field of printerTemplate, not from
            // printerTemplate itself.
            menu.RS485PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.RS485PVO.printerTemplate.option));
        }
        public static void SetEthernetSetupStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
        }
        public static void SetWIFISetupStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {

        }
        /// <summary>
        /// Source and output type are looked up through their enums. Zero and full-scale values are
        /// copied unchanged, so whatever range the struct carries reaches the menu directly.
        /// </summary>
        public static void SetAnalogStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            menu.Analog_Source = GetEnumValue(typeof(TID_Source), GetTIDName(menuStruct.Analog.source));
            menu.Analog_OutputType = GetEnumValue(typeof(TID_OutputType), GetTIDName(menuStruct.Analog.outputType));
            menu.Analog_ZeroValue = menuStruct.Analog.zeroValue;
            menu.Analog_FullScaleValue = menuStruct.Analog.fullScaleValue;
        }
        /// <summary>
        /// All nine lock flags are resolved against TID_Enable. The struct's function button field
        /// feeds LockKey_Soft.
        /// </summary>
        public static void SetLockKeyStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            menu.LockKey_All = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockAllButtons));
            menu.LockKey_Off = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockOffButton));
            menu.LockKey_Zero = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockZeroButton));
            menu.LockKey_Print = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockPrintButton));
            menu.LockKey_Unit = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockUnitButton));
            menu.LockKey_Soft = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockFunctionButton));
            menu.LockKey_Mode = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockModeButton));
            menu.LockKey_Tare = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockTareButton));
            menu.LockKey_Menu = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockMenuButton));
        }
        /// <summary>
        /// Besides the three SDCard_ settings, this method also fills the User_SA_ authority flags
        /// and the User_PR_ password rules, all read from menuStruct.SDCard.
        /// </summary>
        public static void SetSDCardStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            menu.SDCard_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.libraryEnable));
            menu.SDCard_Memory = GetEnumValue(typeof(TID_Memory), GetTIDName(menuStruct.SDCard.memoryEnable));
            menu.SDCard_LinkTo = GetEnumValue(typeof(TID_LinkTo), GetTIDName(menuStruct.SDCard.linkto));
            menu.User_SA_Calibration = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.calibrationauthority));
            menu.User_SA_DateTime = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.dateandtimeauthority));
            menu.User_SA_Setup = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.setupauthority));
            menu.User_SA_Communicatino = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.communicationauthority));
            menu.User_SA_Memory = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.memoryauthority));
            menu.User_SA_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.libraryauthority));
            menu.User_SA_Maintenance = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.maintenanceauthority));
            menu.User_PR_PasswordNotification = GetEnumValue(typeof(TID_PasswordNotification), GetTIDName(menuStruct.SDCard.passwordnotification));
            // The minimum length is resolved through the TID_MinLength enum instead of being
            // copied as a number, like the other option fields.
            menu.User_PR_MinLength = GetEnumValue(typeof(TID_MinLength), GetTIDName(menuStruct.SDCard.minlength));
            menu.User_PR_Complexity = GetEnumValue(typeof(TID_Complexity), GetTIDName(menuStruct.SDCard.complexity));
        }
    }
}
