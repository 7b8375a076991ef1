/*
 * Decodes a third 32-bit settings word into named bit fields, repacks them and derives a check
 * value, the same way as the other word types. The constructor fills raw and decoded forms,
 * D3Union.Calc rebuilds the raw word, and D3Data.Calc repacks before computing checkSum.
 */
using System;

namespace R71Mate.Entities
{
    /// <summary>
    /// Mode_DynamicLevel is six bits (0–63) and Print1_Interval is twelve bits (0–4095). The rest
    /// are one- to three-bit fields, and all twelve fields tile the word.
    /// </summary>
    public class D3Struct
    {
        public uint Mode_DynamicLevel;
        public uint Unit_ResetUnit;
        public uint Unit_Kilogram;
        public uint Unit_Grams;
        public uint Unit_Pounds;
        public uint Unit_Ounces;
        public uint Unit_PoundOunces;
        public uint Print1_ResetPrint;
        public uint Print1_StableOnly;
        public uint Print1_AutoPrint;
        public uint Print1_Interval;
        public uint Unuse0_2;


        /// <summary>
        /// Example: 0x00000050 masked with 0x00007FF8 and shifted by 3 gives Print1_Interval = 10,
        /// with Unuse0_2 = 0.
        /// </summary>
        public D3Struct(uint uiData)
        {
            //Bit 27 ~ 32
            Mode_DynamicLevel = Convert.ToUInt32((uiData & 0xFC000000) >> 26);

            //Bit 26
            Unit_ResetUnit = Convert.ToUInt32((uiData & 0x02000000) >> 25);

            //Bit 25
            Unit_Kilogram = Convert.ToUInt32((uiData & 0x01000000) >> 24);

            //Bit 24
            Unit_Grams = Convert.ToUInt32((uiData & 0x00800000) >> 23);
            
            //Bit 23
            Unit_Pounds = Convert.ToUInt32((uiData & 0x00400000) >> 22);
            
            //Bit 22
            Unit_Ounces = Convert.ToUInt32((uiData & 0x00200000) >> 21);

            //Bit 21
            Unit_PoundOunces = Convert.ToUInt32((uiData & 0x00100000) >> 20);

            //Bit 20
            Print1_ResetPrint = Convert.ToUInt32((uiData & 0x00080000) >> 19);

            //Bit 19
            Print1_StableOnly = Convert.ToUInt32((uiData & 0x00040000) >> 18);

            //Bit 16, 17,18
            Print1_AutoPrint = Convert.ToUInt32((uiData & 0x00038000) >> 15);

            //Bit 4 ~ 15
            Print1_Interval = Convert.ToUInt32((uiData & 0x00007FF8) >> 3);

            //Bit 1,2,3
            Unuse0_2 = Convert.ToUInt32((uiData & 0x00000007)); 
        }
    }

    public class D3Union
    {
        public uint ulVar = 0;
        public D3Struct stVar;

        public D3Union(uint uiData)
        {
            this.ulVar = uiData;
            this.stVar = new D3Struct(uiData);
        }

        /// <summary>
        /// The masks do not limit width, so keep each field in range. For example, Print1_Interval
        /// = 4096 shifted by 3 reaches bit 15, the low bit of Print1_AutoPrint. With stVar null,
        /// ulVar is left untouched.
        /// </summary>
        public void Calc()
        {
            if (this.stVar != null)
            {
                this.ulVar = 0;

                this.ulVar |= (uint)((this.stVar.Mode_DynamicLevel & (uint)0xFFFFFFFFL) << 26);
                this.ulVar |= (uint)((this.stVar.Unit_ResetUnit & (uint)0xFFFFFFFFL) << 25);
                this.ulVar |= (uint)((this.stVar.Unit_Kilogram & (uint)0xFFFFFFFFL) << 24);
                this.ulVar |= (uint)((this.stVar.Unit_Grams & (uint)0xFFFFFFFFL) << 23);
                this.ulVar |= (uint)((this.stVar.Unit_Pounds & (uint)0xFFFFFFFFL) << 22);
                this.ulVar |= (uint)((this.stVar.Unit_Ounces & (uint)0xFFFFFFFFL) << 21);
                this.ulVar |= (uint)((this.stVar.Unit_PoundOunces & (uint)0xFFFFFFFFL) << 20);
                this.ulVar |= (uint)((this.stVar.Print1_ResetPrint & (uint)0xFFFFFFFFL) << 19);
                this.ulVar |= (uint)((this.stVar.Print1_StableOnly & (uint)0xFFFFFFFFL) << 18);
                this.ulVar |= (uint)((this.stVar.Print1_AutoPrint & (uint)0xFFFFFFFFL) << 15);
                this.ulVar |= (uint)((this.stVar.Print1_Interval & (uint)0xFFFFFFFFL) << 3);
                this.ulVar |= (uint)((this.stVar.Unuse0_2 & (uint)0xFFFFFFFFL)); 
            }
        }
    }

    public class D3Data
    {
        public D3Union var;
        public uint checkSum;

        public void Calc()
        {
            this.var.Calc();
            // Subtracts the repacked word from 0xA5BC41F3 with uint wrap-around, so checkSum +
            // ulVar is 0xA5BC41F3 modulo 2^32.
            this.checkSum = Convert.ToUInt32((0xA5BC41F3 - this.var.ulVar) & 0xFFFFFFFFL);            
        }

    }
}
