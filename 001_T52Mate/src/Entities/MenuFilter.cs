namespace T52Mate.Entities
{
    /// <summary>
    /// Option board codes that OPSTATE reports in its first byte (the first option slot).
    /// </summary>
    public class MenuFilter
    {
        public enum OptionPortState
        {
            Option232Installed = 2,
            OptionUSBInstalled = 3,
            OptionRS485Installed = 4,
            OptionAnalogInstalled = 7
        }
    }
}
