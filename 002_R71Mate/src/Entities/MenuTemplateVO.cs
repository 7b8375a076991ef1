/*
 * Template settings are held in two forms. MenuTemplateVO stores a layout as fifty numeric slots
 * and twenty text strings. TemplateStruct, TemplateUnion and TemplateData handle a packed 32-bit
 * word of bit fields. TemplateStruct splits the word into fields, TemplateUnion keeps the raw word
 * beside its split form and repacks it on demand, and TemplateData adds a checksum over the
 * repacked word. Callers edit the split fields and then call TemplateData.Calc, which repacks
 * before computing the checksum. The word and checksum match the fields only after that call.
 */
using System;

namespace R71Mate.Entities
{
    /// <summary>
    /// Every numeric slot starts at 20 and every string starts empty, so two new instances hold
    /// identical values.
    /// </summary>
    [Serializable()]
    public class MenuTemplateVO
    {
        public MenuTemplateVO() { }

        public UInt32 Field1 = 20;
        public UInt32 Field2 = 20;
        public UInt32 Field3 = 20;
        public UInt32 Field4 = 20;
        public UInt32 Field5 = 20;
        public UInt32 Field6 = 20;
        public UInt32 Field7 = 20;
        public UInt32 Field8 = 20;
        public UInt32 Field9 = 20;
        public UInt32 Field10 = 20;
        public UInt32 Field11 = 20;
        public UInt32 Field12 = 20;
        public UInt32 Field13 = 20;
        public UInt32 Field14 = 20;
        public UInt32 Field15 = 20;
        public UInt32 Field16 = 20;
        public UInt32 Field17 = 20;
        public UInt32 Field18 = 20;
        public UInt32 Field19 = 20;
        public UInt32 Field20 = 20;
        public UInt32 Field21 = 20;
        public UInt32 Field22 = 20;
        public UInt32 Field23 = 20;
        public UInt32 Field24 = 20;
        public UInt32 Field25 = 20;
        public UInt32 Field26 = 20;
        public UInt32 Field27 = 20;
        public UInt32 Field28 = 20;
        public UInt32 Field29 = 20;
        public UInt32 Field30 = 20;
        public UInt32 Field31 = 20;
        public UInt32 Field32 = 20;
        public UInt32 Field33 = 20;
        public UInt32 Field34 = 20;
        public UInt32 Field35 = 20;
        public UInt32 Field36 = 20;
        public UInt32 Field37 = 20;
        public UInt32 Field38 = 20;
        public UInt32 Field39 = 20;
        public UInt32 Field40 = 20;
        public UInt32 Field41 = 20;
        public UInt32 Field42 = 20;
        public UInt32 Field43 = 20;
        public UInt32 Field44 = 20;
        public UInt32 Field45 = 20;
        public UInt32 Field46 = 20;
        public UInt32 Field47 = 20;
        public UInt32 Field48 = 20;
        public UInt32 Field49 = 20;
        public UInt32 Field50 = 20;

        /// <summary>
        /// These are twenty free-text slots; R71MenuUtil.TID_Field has TID_Print_String1 to
        /// TID_Print_String20 at values 20 to 39, one name per slot.
        /// </summary>
        public String String1 = string.Empty;
        public String String2 = string.Empty;
        public String String3 = string.Empty;
        public String String4 = string.Empty;
        public String String5 = string.Empty;
        public String String6 = string.Empty;
        public String String7 = string.Empty;
        public String String8 = string.Empty;
        public String String9 = string.Empty;
        public String String10 = string.Empty;
        public String String11 = string.Empty;
        public String String12 = string.Empty;
        public String String13 = string.Empty;
        public String String14 = string.Empty;
        public String String15 = string.Empty;
        public String String16 = string.Empty;
        public String String17 = string.Empty;
        public String String18 = string.Empty;
        public String String19 = string.Empty;
        public String String20 = string.Empty;
    }

    /// <summary>
    /// This is the unpacked view of a 32-bit word. Footer through Header are two bits wide each,
    /// AlibiRecord through PN are one bit each, and Unuse26_31 is six bits wide.
    /// </summary>
    public class TemplateStruct
    {
        /// <summary>
        /// Each field is computed as (uiData &amp; mask) &gt;&gt; shift, so two-bit fields range
        /// 0..3, one-bit fields 0..1 and the top field 0..63. For example, 0x03000005 gives Footer
        /// 3, Gross 1, PN 1 and zero everywhere else.
        /// </summary>
        public TemplateStruct(UInt32 uiData)
        {
            this.Unuse26_31 = System.Convert.ToUInt32((uiData & 0xfc000000) >> 26);
            this.Footer = System.Convert.ToUInt32((uiData & 0x03000000) >> 24);
            this.Accu = System.Convert.ToUInt32((uiData & 0x00c00000) >> 22);
            this.DateTime = System.Convert.ToUInt32((uiData & 0x00300000) >> 20);
            this.ScaleId = System.Convert.ToUInt32((uiData & 0x000c0000) >> 18);
            this.ProjectId = System.Convert.ToUInt32((uiData & 0x00030000) >> 16);
            this.UserId = System.Convert.ToUInt32((uiData & 0x0000c000) >> 14);
            this.Header = System.Convert.ToUInt32((uiData & 0x00003000) >> 12);
            // The mask has an extra leading zero but still equals 0x800, which is bit 11.
            this.AlibiRecord = System.Convert.ToUInt32((uiData & 0x000000800) >> 11);
            this.LibName = System.Convert.ToUInt32((uiData & 0x00000400) >> 10);
            this.LibId = System.Convert.ToUInt32((uiData & 0x00000200) >> 9);
            this.Unuse8 = System.Convert.ToUInt32((uiData & 0x00000100) >> 8);
            this.Infor = System.Convert.ToUInt32((uiData & 0x00000080) >> 7);
            this.Unit = System.Convert.ToUInt32((uiData & 0x00000040) >> 6);
            this.Mode = System.Convert.ToUInt32((uiData & 0x00000020) >> 5);
            this.Tare = System.Convert.ToUInt32((uiData & 0x00000010) >> 4);
            this.Net = System.Convert.ToUInt32((uiData & 0x00000008) >> 3);
            this.Gross = System.Convert.ToUInt32((uiData & 0x00000004) >> 2);
            this.Result = System.Convert.ToUInt32((uiData & 0x00000002) >> 1);
            this.PN = System.Convert.ToUInt32(uiData & 0x00000001);
        }

        public UInt32 Unuse26_31;                          //save at 26~31
        public UInt32 Footer;                            //save at 24~25

        public UInt32 Accu;                              //save at 22~23
        public UInt32 DateTime;                          //save at 20~21
        public UInt32 ScaleId;                           //save at 18~19
        public UInt32 ProjectId;                         //save at 16~17
        public UInt32 UserId;                            //save at 14~15
        public UInt32 Header;                            //save at 12~13

        public UInt32 AlibiRecord;                       //save at 11
        public UInt32 LibName;                           //save at 10
        public UInt32 LibId;                             //save at 9
        public UInt32 Unuse8;                            //save at 8
        public UInt32 Infor;                             //save at 7
        public UInt32 Unit;                              //save at 6

        public UInt32 Mode;                              //save at 5
        public UInt32 Tare;                              //save at 4
        public UInt32 Net;                               //save at 3
        public UInt32 Gross;                             //save at 2
        public UInt32 Result;                            //save at 1
        public UInt32 PN;                                //save at 0
    }

    /// <summary>
    /// Holds a raw word alongside its unpacked fields, but the two are not linked. Writing ulVar
    /// leaves stVar stale, and Calc overwrites ulVar from stVar.
    /// </summary>
    public class TemplateUnion
    {
        public UInt32 ulVar;
        public TemplateStruct stVar;

        /// <summary>
        /// Both views are filled from the same word, so they agree right after construction.
        /// </summary>
        public TemplateUnion(UInt32 uiData)
        {
            ulVar = uiData;
            stVar = new TemplateStruct(uiData);
        }

        /// <summary>
        /// Rebuilds ulVar by OR-ing each field back at its shift, which reverses the constructor.
        /// For example, Footer 3, Gross 1 and PN 1 give 0x03000005 again. If stVar is null, ulVar
        /// keeps its old value.
        /// </summary>
        public void Calc()
        {
            if (stVar != null)
            {
                // Clearing first is required because every later step ORs into ulVar, so stale
                // bits would otherwise survive.
                ulVar = 0;

                // The & 0xffffffff narrows nothing on a UInt32, so a field larger than its width
                // spills into its neighbour: Gross set to 2 lands on bit 3, which is Net. Bits
                // shifted past 31 are dropped, so Unuse26_31 keeps only its low six bits.
                ulVar |= System.Convert.ToUInt32((stVar.Unuse26_31 & 0xffffffff) << 26);
                ulVar |= System.Convert.ToUInt32((stVar.Footer & 0xffffffff) << 24);

                ulVar |= System.Convert.ToUInt32((stVar.Accu & 0xffffffff) << 22);
                ulVar |= System.Convert.ToUInt32((stVar.DateTime & 0xffffffff) << 20);
                ulVar |= System.Convert.ToUInt32((stVar.ScaleId & 0xffffffff) << 18);
                ulVar |= System.Convert.ToUInt32((stVar.ProjectId & 0xffffffff) << 16);
                ulVar |= System.Convert.ToUInt32((stVar.UserId & 0xffffffff) << 14);
                ulVar |= System.Convert.ToUInt32((stVar.Header & 0xffffffff) << 12);

                ulVar |= System.Convert.ToUInt32((stVar.AlibiRecord & 0xffffffff) << 11);
                ulVar |= System.Convert.ToUInt32((stVar.LibName & 0xffffffff) << 10);
                ulVar |= System.Convert.ToUInt32((stVar.LibId & 0xffffffff) << 9);
                ulVar |= System.Convert.ToUInt32((stVar.Unuse8 & 0xffffffff) << 8);
                ulVar |= System.Convert.ToUInt32((stVar.Infor & 0xffffffff) << 7);
                ulVar |= System.Convert.ToUInt32((stVar.Unit & 0xffffffff) << 6);

                ulVar |= System.Convert.ToUInt32((stVar.Mode & 0xffffffff) << 5);
                ulVar |= System.Convert.ToUInt32((stVar.Tare & 0xffffffff) << 4);
                ulVar |= System.Convert.ToUInt32((stVar.Net & 0xffffffff) << 3);
                ulVar |= System.Convert.ToUInt32((stVar.Gross & 0xffffffff) << 2);
                ulVar |= System.Convert.ToUInt32((stVar.Result & 0xffffffff) << 1);
                ulVar |= System.Convert.ToUInt32(stVar.PN & 0xffffffff);
            }
        }
    }

    /// <summary>
    /// Holds a template word plus its checksum. var starts null and must be assigned before Calc,
    /// which otherwise throws NullReferenceException.
    /// </summary>
    public class TemplateData
    {
        public TemplateUnion var;
        /// <summary>
        /// This value is valid only after Calc and is not updated when var changes.
        /// </summary>
        public UInt32 checkSum;
        /// <summary>
        /// This is the checksum seed, from which Calc subtracts the packed word.
        /// </summary>
        private const UInt32 checkSum_Initial = 0xA5A5A5A5;

        /// <summary>
        /// Repacks var first so the checksum covers the current fields rather than a stale word.
        /// </summary>
        public void Calc()
        {
            var.Calc();
            // UInt32 subtraction wraps in the default unchecked context, so checkSum + ulVar
            // always equals 0xA5A5A5A5 modulo 2^32. For example, ulVar 0x03000005 gives
            // 0xA2A5A5A0, and ulVar 0xFFFFFFFF wraps to 0xA5A5A5A6. The trailing mask changes
            // nothing.
            checkSum = System.Convert.ToUInt32((checkSum_Initial - var.ulVar) & 0xffffffff);
        }
    }

}
