/*
 * Copies peripheral settings (RS485, analog output, key locks, SD card, and user authority and
 * password options) from a T52MenuStruct into an existing ARTMenuVO, writing into the object it is
 * given. Each enumerated setting is converted in two steps: the raw struct field goes to
 * GetTIDName, and that result is passed with a target enum type to GetEnumValue. The result is
 * then assigned to the matching menu property. Plain numbers are assigned directly. Each method
 * reads one sub-struct of menuStruct and writes its own group of menu properties.
 */
namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        /// <summary>
        /// Reads menuStruct.RS485PVO and fills menu.RS485PVO. menu.RS485PVO is dereferenced here,
        /// not created, so it must already be non-null.
        /// </summary>
        public static void SetRS485SetupStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            menu.RS485PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.RS485PVO.assignment));
            menu.RS485PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.RS485PVO.stableOnly));
            menu.RS485PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.RS485PVO.automode));
            // Interval skips the enum lookup, so the struct's number reaches the menu unchanged.
            menu.RS485PVO.Interval = menuStruct.RS485PVO.interval;
            // The template value sits one level deeper, in printerTemplate.option, unlike the
            // other RS485 fields.
            menu.RS485PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.RS485PVO.printerTemplate.option));
        }
        public static void SetEthernetSetupStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu) { }
        public static void SetWIFISetupStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu) { }
        public static void SetAnalogStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            menu.Analog_Source = GetEnumValue(typeof(TID_Source), GetTIDName(menuStruct.Analog.source));
            menu.Analog_OutputType = GetEnumValue(typeof(TID_OutputType), GetTIDName(menuStruct.Analog.outputType));
            // The zero and full-scale values are copied unchanged, with no conversion or
            // validation in this method.
            menu.Analog_ZeroValue = menuStruct.Analog.zeroValue;
            menu.Analog_FullScaleValue = menuStruct.Analog.fullScaleValue;
        }
        public static void SetLockKeyStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // All nine lock flags map through TID_Enable, so each key's lock state uses the same
            // enum.
            menu.LockKey_All = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockAllButtons));
            menu.LockKey_Off = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockOffButton));
            menu.LockKey_Zero = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockZeroButton));
            menu.LockKey_Print = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockPrintButton));
            menu.LockKey_Unit = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockUnitButton));
            // LockKey_Soft takes its value from lockFunctionButton, so the names differ between
            // the two models.
            menu.LockKey_Soft = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockFunctionButton));
            menu.LockKey_Mode = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockModeButton));
            menu.LockKey_Tare = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockTareButton));
            menu.LockKey_Menu = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.LockKey.lockMenuButton));
        }
        public static void SetSDCardStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            menu.SDCard_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.libraryEnable));
            menu.SDCard_Memory = GetEnumValue(typeof(TID_Memory), GetTIDName(menuStruct.SDCard.memoryEnable));
            menu.SDCard_LinkTo = GetEnumValue(typeof(TID_LinkTo), GetTIDName(menuStruct.SDCard.linkto));
            // From here on the targets are User_ properties, but their source is still the SDCard
            // sub-struct.
            menu.User_SA_Calibration = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.calibrationauthority));
            menu.User_SA_DateTime = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.dateandtimeauthority));
            menu.User_SA_Setup = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.setupauthority));
            menu.User_SA_Communicatino = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.communicationauthority));
            menu.User_SA_Memory = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.memoryauthority));
            menu.User_SA_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.libraryauthority));
            menu.User_SA_Maintenance = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.SDCard.maintenanceauthority));
            // The three password rules each use their own enum type, while the seven authority
            // flags before them share TID_Enable.
            menu.User_PR_PasswordNotification = GetEnumValue(typeof(TID_PasswordNotification), GetTIDName(menuStruct.SDCard.passwordnotification));
            menu.User_PR_MinLength = GetEnumValue(typeof(TID_MinLength), GetTIDName(menuStruct.SDCard.minlength));
            menu.User_PR_Complexity = GetEnumValue(typeof(TID_Complexity), GetTIDName(menuStruct.SDCard.complexity));
        }
    }
}
