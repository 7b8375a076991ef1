/*
 * Serializable UInt32 settings for one mode: an enable flag plus two input and four output
 * assignments, all zero by default.
 */
using System;

namespace R71Mate.Entities
{
    [Serializable()]
    public class MenuModeVO
    {
        public UInt32 Enable = 0;

        public UInt32 ExtIn1 = 0;
        public UInt32 ExtIn2 = 0;
        public UInt32 ExtOut1 = 0;
        public UInt32 ExtOut2 = 0;
        public UInt32 ExtOut3 = 0;
        public UInt32 ExtOut4 = 0;
    }
}
