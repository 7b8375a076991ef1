/*
 * Decodes a fifth 32-bit settings word into named bit fields, repacks them through D5Union.Calc
 * and derives checkSum in D5Data.Calc, in that order, from the same constant as the other words.
 */
using System;

namespace R71Mate.Entities
{
    /// <summary>
    /// Print2_Interval and Print2_Interval2 are each twelve bits (0–4095), and Print2_AutoPrint is
    /// three bits. The eight fields tile the word.
    /// </summary>
    public class D5Struct
    {
        public uint Print2_ResetPrint;
        public uint Print2_StableOnly;
        public uint Print2_AutoPrint;
        public uint Print2_Interval;
        public uint Print2_Interval2;
        public uint Print2_WhenStbl;
        public uint Print2_Content_Pn;
        public uint Unuse0;        

        /// <summary>
        /// Example: 0x00008008 gives Print2_Interval = 1 (0x8000 &gt;&gt; 15) and Print2_Interval2
        /// = 1 (0x8 &gt;&gt; 3).
        /// </summary>
        public D5Struct(uint uiData)
        {
            //Bit 32
            Print2_ResetPrint = Convert.ToUInt32((uiData & 0x80000000) >> 31);

            //Bit 31
            Print2_StableOnly = Convert.ToUInt32((uiData & 0x40000000) >> 30);

            //Bit 28 ~ 30
            Print2_AutoPrint = Convert.ToUInt32((uiData & 0x38000000) >> 27);

            //Bit 16 ~ 27
            Print2_Interval = Convert.ToUInt32((uiData & 0x07FF8000) >> 15);

            //Bit 4 ~ 15
            Print2_Interval2 = Convert.ToUInt32((uiData & 0x00007FF8) >> 3);

            //Bit 3
            Print2_WhenStbl = Convert.ToUInt32((uiData & 0x00000004) >> 2);
                       
            //Bit 2
            Print2_Content_Pn = Convert.ToUInt32((uiData & 0x00000002) >> 1);

            //Bit 1
            Unuse0 = Convert.ToUInt32((uiData & 0x00000001));
        }
    }

    public class D5Union
    {
        public uint ulVar = 0;
        public D5Struct stVar;

        public D5Union(uint uiData)
        {
            this.ulVar = uiData;
            this.stVar = new D5Struct(uiData);
        }

        /// <summary>
        /// Fields must stay within their widths. For example, Print2_Interval = 4096 shifted by 15
        /// sets bit 27, the low bit of Print2_AutoPrint. A null stVar leaves ulVar as it was.
        /// </summary>
        public void Calc()
        {
            if (this.stVar != null)
            {
                this.ulVar = 0;

                this.ulVar |= (uint)((this.stVar.Print2_ResetPrint & (uint)0xFFFFFFFFL) << 31);
                this.ulVar |= (uint)((this.stVar.Print2_StableOnly & (uint)0xFFFFFFFFL) << 30);
                this.ulVar |= (uint)((this.stVar.Print2_AutoPrint & (uint)0xFFFFFFFFL) << 27);
                this.ulVar |= (uint)((this.stVar.Print2_Interval & (uint)0xFFFFFFFFL) << 15);
                this.ulVar |= (uint)((this.stVar.Print2_Interval2 & (uint)0xFFFFFFFFL) << 3);
                this.ulVar |= (uint)((this.stVar.Print2_WhenStbl & (uint)0xFFFFFFFFL) << 2);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Pn & (uint)0xFFFFFFFFL) << 1);                
                this.ulVar |= (uint)((this.stVar.Unuse0 & (uint)0xFFFFFFFFL)); 
            }
        }
    }

    public class D5Data
    {
        public D5Union var;
        public uint checkSum;

        public void Calc()
        {
            this.var.Calc();
            // checkSum + ulVar equals 0xA5BC41F3 modulo 2^32, and the subtraction wraps in uint.
            this.checkSum = Convert.ToUInt32((0xA5BC41F3 - this.var.ulVar) & 0xFFFFFFFFL);            
        }
    }
}
