/*
 * Converts 32-bit configuration words to and from named bit fields and computes a checksum for
 * each word. Each *Struct constructor splits a word into fields with masks and shifts. The
 * matching *Union keeps the raw word in ulVar and the split fields in stVar, and its Calc packs
 * the fields back into ulVar. Each *Data class holds a union, calls the union's Calc, and then
 * sets checkSum so that ulVar plus checkSum equals 0xA5A5A5A5 modulo 2^32. The XP0322 and XP0320
 * data classes build their union from the first of two decimal numbers in a space-separated
 * string.
 */
using System;
namespace R71Mate.Entities
{
    #region D6
    public class D6Data
    {
        public D6Union var;
        public UInt32 checkSum = 0;
        /// <summary>
        /// No constructor sets var, so it must be assigned before this call. The union's Calc runs
        /// first so that the checksum covers the current ulVar rather than a stale raw word.
        /// </summary>
        public void Calc()
        {
            var.Calc();
            // Unsigned subtraction from 0xA5A5A5A5, which wraps modulo 2^32 in an unchecked
            // context. For ulVar 0xA5A5A5A6 the result is 0xFFFFFFFF, and adding that back to
            // ulVar gives 0xA5A5A5A5.
            checkSum = Convert.ToUInt32((UInt32)(0xA5A5A5A5) - (UInt32)(var.ulVar));
        }
    }
    #endregion D6

    #region D7
    //com set & key setting(07h)
    public class D7Struct
    {
        public UInt32 COM1_AC_Tare;
        public UInt32 COM1_AC_Zero;

        public UInt32 COM2_ResetCom;
        public UInt32 COM2_Baud;
        public UInt32 COM2_Parity;
        public UInt32 COM2_Stop;
        public UInt32 COM2_HandSh;
        public UInt32 COM2_AC_Print;
        public UInt32 COM2_AC_Tare;

        public UInt32 Unuse0_3;
        /// <summary>
        /// Splits the word from the top bit down. Bits 31-27 and 26-22 are five-bit fields, bit 21
        /// is one bit, 20-18 is three bits, 17-16 is two bits, and bits 15 and 14 are one bit each.
        /// Bits 13-9 and 8-4 are five bits each and 3-0 hold the rest, so every bit lands in
        /// exactly one field.
        /// </summary>
        public D7Struct(UInt32 uiData)
        {
            COM1_AC_Tare = Convert.ToUInt32((uiData & 0xF8000000) >> 27);
            COM1_AC_Zero = Convert.ToUInt32((uiData & 0x07C00000) >> 22);

            COM2_ResetCom = Convert.ToUInt32((uiData & 0x200000) >> 21);
            // Example: for 0x00140000 only bits 20 and 18 are set, so COM2_Baud becomes 0b101 = 5
            // and the neighbouring fields stay zero.
            COM2_Baud = Convert.ToUInt32((uiData & 0x1C0000) >> 18);
            COM2_Parity = Convert.ToUInt32((uiData & 0x30000) >> 16);
            COM2_Stop = Convert.ToUInt32((uiData & 0x8000) >> 15);
            COM2_HandSh = Convert.ToUInt32((uiData & 0x4000) >> 14);
            COM2_AC_Print = Convert.ToUInt32((uiData & 0x3E00) >> 9);
            COM2_AC_Tare = Convert.ToUInt32((uiData & 0x01F0) >> 4);

            Unuse0_3 = Convert.ToUInt32(uiData & 0x0000000F);
        }
    }
    /// <summary>
    /// Holds the raw word and its split fields side by side. After a field is edited, ulVar is
    /// stale until Calc runs.
    /// </summary>
    public class D7Union
    {
        public UInt32 ulVar;
        public D7Struct stVar;
        public D7Union(UInt32 uiData)
        {
            ulVar = uiData;
            stVar = new D7Struct(uiData);
        }

        /// <summary>
        /// Rebuilds ulVar using, for each field, the same shift the constructor used, so a word
        /// that is split and packed again without edits comes back unchanged. The &amp; 0xFFFFFFFF
        /// masks nothing, so each field must stay within its width. For example, COM2_Baud = 9
        /// would set bit 21 and turn on COM2_ResetCom, and any bits shifted past bit 31 are lost.
        /// </summary>
        public void Calc()
        {
            // With no fields to pack, ulVar keeps its previous value.
            if (null != stVar)
            {
                // Cleared first because the fields are ORed in; otherwise bits from the old word
                // would survive.
                ulVar = 0;
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM1_AC_Tare) & 0xFFFFFFFF) << 27);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM1_AC_Zero) & 0xFFFFFFFF) << 22);

                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_ResetCom) & 0xFFFFFFFF) << 21);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_Baud) & 0xFFFFFFFF) << 18);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_Parity) & 0xFFFFFFFF) << 16);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_Stop) & 0xFFFFFFFF) << 15);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_HandSh) & 0xFFFFFFFF) << 14);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_AC_Print) & 0xFFFFFFFF) << 9);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_AC_Tare) & 0xFFFFFFFF) << 4);

                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Unuse0_3) & 0xFFFFFFFF));
            }
        }
    }

    public class D7Data
    {
        public D7Union var;
        public UInt32 checkSum = 0;
        /// <summary>
        /// var has no default and must be assigned before this call; the checksum is computed after
        /// repacking.
        /// </summary>
        public void Calc()
        {
            var.Calc();
            checkSum = Convert.ToUInt32((UInt32)(0xA5A5A5A5) - (UInt32)(var.ulVar));
        }
    }
    #endregion D7

    #region D8
    public class D8Struct
    {
        public UInt32 COM2_AC_Zero;

        public UInt32 MenuLock_Reset;
        public UInt32 MenuLock_Calibrate;
        public UInt32 MenuLock_Setup;
        public UInt32 MenuLock_Readout;
        public UInt32 MenuLock_Mode;
        public UInt32 MenuLock_Unit;
        public UInt32 MenuLock_Print;
        public UInt32 MenuLock_Com;
        public UInt32 MenuLock_Library;

        public UInt32 Unuse0_17;
        /// <summary>
        /// Bits 31-27 form a five-bit field and bits 26 down to 18 are nine single-bit menu lock
        /// flags. The 18 low bits (17-0) go into Unuse0_17 so that they survive a repack.
        /// </summary>
        public D8Struct(UInt32 uiData)
        {
            COM2_AC_Zero = Convert.ToUInt32((uiData & 0xF8000000) >> 27);

            MenuLock_Reset = Convert.ToUInt32((uiData & 0x04000000) >> 26);
            MenuLock_Calibrate = Convert.ToUInt32((uiData & 0x02000000) >> 25);
            MenuLock_Setup = Convert.ToUInt32((uiData & 0x01000000) >> 24);
            MenuLock_Readout = Convert.ToUInt32((uiData & 0x00800000) >> 23);
            MenuLock_Mode = Convert.ToUInt32((uiData & 0x00400000) >> 22);
            MenuLock_Unit = Convert.ToUInt32((uiData & 0x00200000) >> 21);
            MenuLock_Print = Convert.ToUInt32((uiData & 0x00100000) >> 20);
            MenuLock_Com = Convert.ToUInt32((uiData & 0x00080000) >> 19);
            MenuLock_Library = Convert.ToUInt32((uiData & 0x00040000) >> 18);

            Unuse0_17 = Convert.ToUInt32(uiData & 0x0003FFFF);
        }
    }
    public class D8Union
    {
        public UInt32 ulVar;
        public D8Struct stVar;
        public D8Union(UInt32 uiData)
        {
            ulVar = uiData;
            stVar = new D8Struct(uiData);
        }

        /// <summary>
        /// Packs with the same shifts the constructor uses to unpack. Each lock flag must be 0 or
        /// 1: a value of 2 in MenuLock_Unit would shift into bit 22 and set MenuLock_Mode.
        /// </summary>
        public void Calc()
        {
            if (null != stVar)
            {
                ulVar = 0;
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.COM2_AC_Zero) & 0xFFFFFFFF) << 27);

                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Reset) & 0xFFFFFFFF) << 26);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Calibrate) & 0xFFFFFFFF) << 25);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Setup) & 0xFFFFFFFF) << 24);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Readout) & 0xFFFFFFFF) << 23);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Mode) & 0xFFFFFFFF) << 22);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Unit) & 0xFFFFFFFF) << 21);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Print) & 0xFFFFFFFF) << 20);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Com) & 0xFFFFFFFF) << 19);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.MenuLock_Library) & 0xFFFFFFFF) << 18);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Unuse0_17) & 0xFFFFFFFF));
            }
        }
    }

    public class D8Data
    {
        public D8Union var;
        public UInt32 checkSum = 0;
        /// <summary>
        /// Same order as the other data classes: repack first, then derive checkSum from the
        /// rebuilt ulVar.
        /// </summary>
        public void Calc()
        {
            var.Calc();
            checkSum = Convert.ToUInt32((UInt32)(0xA5A5A5A5) - (UInt32)(var.ulVar));
        }
    }
    #endregion D8

    #region XP0322
    public class XP0322Struct
    {
        public UInt32 Unuse5_31;

        public UInt32 Dynamic;
        public UInt32 Check;
        public UInt32 Percent;
        public UInt32 Count;
        public UInt32 Weight;
        /// <summary>
        /// Bits 4 down to 0 are five single-bit flags, and the remaining 27 high bits are kept
        /// whole in Unuse5_31. Example: 0x13 gives Dynamic 1, Count 1 and Weight 1, with Check and
        /// Percent 0.
        /// </summary>
        public XP0322Struct(UInt32 uiData)
        {
            Unuse5_31 = Convert.ToUInt32((uiData & 0xFFFFFFE0) >> 5);

            Dynamic = Convert.ToUInt32((uiData & 0x00000010) >> 4);
            Check = Convert.ToUInt32((uiData & 0x00000008) >> 3);
            Percent = Convert.ToUInt32((uiData & 0x00000004) >> 2);
            Count = Convert.ToUInt32((uiData & 0x00000002) >> 1);
            Weight = Convert.ToUInt32(uiData & 0x00000001);
        }
    }
    public class XP0322Union
    {
        public UInt32 ulVar;
        public XP0322Struct stVar;
        public XP0322Union(UInt32 uiData)
        {
            ulVar = uiData;
            stVar = new XP0322Struct(uiData);
        }

        /// <summary>
        /// Each flag must be 0 or 1, and Unuse5_31 must fit in 27 bits, or its excess bits are
        /// shifted out past bit 31.
        /// </summary>
        public void Calc()
        {
            if (null != stVar)
            {
                ulVar = 0;
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Unuse5_31) & 0xFFFFFFFF) << 5);

                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Dynamic) & 0xFFFFFFFF) << 4);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Check) & 0xFFFFFFFF) << 3);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Percent) & 0xFFFFFFFF) << 2);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Count) & 0xFFFFFFFF) << 1);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Weight) & 0xFFFFFFFF));
            }
        }
    }
    public class XP0322Data
    {
        public XP0322Union var;
        public UInt32 checkSum = 0;

        /// <summary>
        /// uiSet is the word the union is built from. uiFactory is parsed from the same string but
        /// is only stored; it is never packed or checksummed here.
        /// </summary>
        private UInt32 uiSet = 0;
        public UInt32 uiFactory = 0;

        private String strSet = "0";
        private String strFactory = "0";
        /// <summary>
        /// Expects at least two space-separated decimal numbers: the first becomes uiSet and the
        /// second uiFactory, and any later tokens are ignored. Null, empty or single-token input
        /// leaves both at 0, so the union starts from 0.
        /// </summary>
        public XP0322Data(String XP0322String)
        {
            if (!String.IsNullOrEmpty(XP0322String))
            {
                // Splitting on each single space means a doubled space puts an empty token in the
                // second slot, and that empty token is then parsed as the factory value.
                String[] res = XP0322String.Split(new Char[] { ' ' });
                if (res.Length >= 2)
                {
                    strSet = res[0];
                    strFactory = res[1];

                    // Base-10 parse: text that is not a valid unsigned 32-bit decimal number
                    // throws instead of falling back to 0. The & 0xFFFFFFFF changes nothing on a
                    // UInt32.
                    uiSet = Convert.ToUInt32(Convert.ToUInt32(strSet, (Int32)10) & 0xFFFFFFFF);
                    uiFactory = Convert.ToUInt32(Convert.ToUInt32(strFactory, (Int32)10) & 0xFFFFFFFF);
                }
            }

            // Created after parsing, so the union holds either the parsed uiSet or the default 0.
            var = new XP0322Union(uiSet);
        }

        public void Calc()
        {
            var.Calc();
            checkSum = Convert.ToUInt32((UInt32)(0xA5A5A5A5) - (UInt32)(var.ulVar));
        }
    }
    #endregion XP0322

    #region XP0320
    public class XP0320Struct
    {
        public UInt32 Unuse21_31;

        public UInt32 PoundOunces;
        public UInt32 Unuse9_19;
        public UInt32 Ounces;
        public UInt32 Pounds;
        public UInt32 Unuse2_6;
        public UInt32 Kilogram;
        public UInt32 Grams;
        /// <summary>
        /// Single-bit flags sit at bits 20, 8, 7, 1 and 0. The gaps (31-21, 19-9 and 6-2) are kept
        /// in the Unuse fields so that a repack does not clear them. Example: 0x182 sets Ounces
        /// (bit 8), Pounds (bit 7) and Kilogram (bit 1).
        /// </summary>
        public XP0320Struct(UInt32 uiData)
        {
            Unuse21_31 = Convert.ToUInt32((uiData & 0xFFE00000) >> 21);

            PoundOunces = Convert.ToUInt32((uiData & 0x00100000) >> 20);
            Unuse9_19 = Convert.ToUInt32((uiData & 0x000FFE00) >> 9);
            Ounces = Convert.ToUInt32((uiData & 0x00000100) >> 8);
            Pounds = Convert.ToUInt32((uiData & 0x00000080) >> 7);
            Unuse2_6 = Convert.ToUInt32((uiData & 0x0000007C) >> 2);
            Kilogram = Convert.ToUInt32((uiData & 0x00000002) >> 1);
            Grams = Convert.ToUInt32(uiData & 0x00000001);
        }
    }
    public class XP0320Union
    {
        public UInt32 ulVar;
        public XP0320Struct stVar;
        public XP0320Union(UInt32 uiData)
        {
            ulVar = uiData;
            stVar = new XP0320Struct(uiData);
        }

        /// <summary>
        /// Packs with the constructor's shifts. The unit flags must be 0 or 1 and each Unuse field
        /// must fit its width, or its bits spill into the next field up.
        /// </summary>
        public void Calc()
        {
            if (null != stVar)
            {
                ulVar = 0;
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Unuse21_31) & 0xFFFFFFFF) << 21);

                ulVar |= Convert.ToUInt32(((UInt32)(stVar.PoundOunces) & 0xFFFFFFFF) << 20);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Unuse9_19) & 0xFFFFFFFF) << 9);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Ounces) & 0xFFFFFFFF) << 8);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Pounds) & 0xFFFFFFFF) << 7);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Unuse2_6) & 0xFFFFFFFF) << 2);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Kilogram) & 0xFFFFFFFF) << 1);
                ulVar |= Convert.ToUInt32(((UInt32)(stVar.Grams) & 0xFFFFFFFF));
            }
        }
    }
    public class XP0320Data
    {
        public XP0320Union var;
        public UInt32 checkSum = 0;

        private UInt32 uiSet = 0;
        public UInt32 uiFactory = 0;

        private String strSet = "0";
        private String strFactory = "0";

        /// <summary>
        /// Parses the same way as the XP0322 data constructor: the first of two space-separated
        /// decimal numbers seeds the union, the second is stored only in uiFactory, and missing
        /// input leaves both at 0.
        /// </summary>
        public XP0320Data(String XP0320String)
        {
            if (!String.IsNullOrEmpty(XP0320String))
            {
                String[] res = XP0320String.Split(new Char[] { ' ' });
                if (res.Length >= 2)
                {
                    strSet = res[0];
                    strFactory = res[1];

                    uiSet = Convert.ToUInt32(Convert.ToUInt32(strSet, (Int32)10) & 0xFFFFFFFF);
                    uiFactory = Convert.ToUInt32(Convert.ToUInt32(strFactory, (Int32)10) & 0xFFFFFFFF);
                }
            }

            var = new XP0320Union(uiSet);
        }

        /// <summary>
        /// var is always set by the constructor here, so Calc can run right after construction; the
        /// checksum follows the repacked ulVar.
        /// </summary>
        public void Calc()
        {
            var.Calc();
            checkSum = Convert.ToUInt32((UInt32)(0xA5A5A5A5) - (UInt32)(var.ulVar));
        }
    }
    #endregion XP0320
}
