/*
 * Decodes a fourth 32-bit settings word, mostly single-bit print flags, into named fields and
 * packs them back, then derives a check value. D4Union holds the raw word and the decoded D4Struct
 * side by side; the constructor fills both, and Calc rebuilds the raw word from the fields.
 * D4Data.Calc repacks before computing checkSum, so the check value follows edits to the fields.
 */
using System;

namespace R71Mate.Entities
{
    /// <summary>
    /// Print1_Interval2 takes the top twelve bits (0–4095), and Print1_Content_Acc and
    /// Print1_Layout_Feed are two bits each. The others are single bits, and all nineteen fields
    /// tile the word.
    /// </summary>
    public class D4Struct
    {
        public uint Print1_Interval2;
        public uint Print1_WhenStbl;
        public uint Print1_Content_Pn;
        public uint Print1_Content_Result;
        public uint Print1_Content_Gross;
        public uint Print1_Content_Net;
        public uint Print1_Content_Tare;
        public uint Print1_Content_Header;
        public uint Print1_Content_Footer;
        public uint Print1_Content_AppMode;
        public uint Print1_Content_Unit;
        public uint Print1_Content_Info;
        public uint Print1_Content_Apw;
        public uint Print1_Content_Acc;
        public uint Print1_Layout_Format;
        public uint Print1_Layout_Feed;
        public uint Print1_Excel;        
        public uint Print1_Library;
        public uint Unuse0;

        /// <summary>
        /// Bit comments count from 1. Example: 0x00A00000 masked with 0xFFF00000 and shifted by 20
        /// gives Print1_Interval2 = 10, and 0x00000018 gives Print1_Layout_Feed = 3.
        /// </summary>
        public D4Struct(uint uiData)
        {
            //Bit 21 ~ 32
            Print1_Interval2 = Convert.ToUInt32((uiData & 0xFFF00000) >> 20);

            //Bit 20
            Print1_WhenStbl = Convert.ToUInt32((uiData & 0x00080000) >> 19);

            //Bit 19
            Print1_Content_Pn = Convert.ToUInt32((uiData & 0x00040000) >> 18);

            //Bit 18
            Print1_Content_Result = Convert.ToUInt32((uiData & 0x00020000) >> 17);
            
            //Bit 17
            Print1_Content_Gross = Convert.ToUInt32((uiData & 0x00010000) >> 16);
            
            //Bit 16
            Print1_Content_Net = Convert.ToUInt32((uiData & 0x00008000) >> 15);

            //Bit 15
            Print1_Content_Tare = Convert.ToUInt32((uiData & 0x00004000) >> 14);

            //Bit 14
            Print1_Content_Header = Convert.ToUInt32((uiData & 0x00002000) >> 13);

            //Bit 13
            Print1_Content_Footer = Convert.ToUInt32((uiData & 0x00001000) >> 12);

            //Bit 12
            Print1_Content_AppMode = Convert.ToUInt32((uiData & 0x00000800) >> 11);

            //Bit 11
            Print1_Content_Unit = Convert.ToUInt32((uiData & 0x00000400) >> 10);

            //Bit 10
            Print1_Content_Info = Convert.ToUInt32((uiData & 0x00000200) >> 9);

            //Bit 9
            Print1_Content_Apw = Convert.ToUInt32((uiData & 0x00000100) >> 8);

            //Bit 7, 8
            Print1_Content_Acc = Convert.ToUInt32((uiData & 0x000000C0) >> 6);

            //Bit 6
            Print1_Layout_Format = Convert.ToUInt32((uiData & 0x00000020) >> 5);

            //Bit 4, 5
            Print1_Layout_Feed = Convert.ToUInt32((uiData & 0x00000018) >> 3);

            //Bit 3
            Print1_Excel = Convert.ToUInt32((uiData & 0x00000004) >> 2);

            //Bit 2
            Print1_Library = Convert.ToUInt32((uiData & 0x00000002) >> 1);

            //Bit 1
            Unuse0 = Convert.ToUInt32((uiData & 0x00000001)); 
        }
    }

    public class D4Union
    {
        public uint ulVar = 0;
        public D4Struct stVar;

        public D4Union(uint uiData)
        {
            this.ulVar = uiData;
            this.stVar = new D4Struct(uiData);
        }

        /// <summary>
        /// Each field goes back at the shift its decode used, so decoding then repacking with no
        /// edits returns the same word. Print1_Interval2 of 4096 or more loses its upper bits,
        /// since the shift by 20 is cut to 32 bits. A single-bit field set to 2 spills upward:
        /// Print1_Library = 2 becomes bit 2, which is Print1_Excel.
        /// </summary>
        public void Calc()
        {
            if (this.stVar != null)
            {
                // Reset so only the current field values end up in the word.
                this.ulVar = 0;

                this.ulVar |= (uint)((this.stVar.Print1_Interval2 & (uint)0xFFFFFFFFL) << 20);
                this.ulVar |= (uint)((this.stVar.Print1_WhenStbl & (uint)0xFFFFFFFFL) << 19);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Pn & (uint)0xFFFFFFFFL) << 18);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Result & (uint)0xFFFFFFFFL) << 17);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Gross & (uint)0xFFFFFFFFL) << 16);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Net & (uint)0xFFFFFFFFL) << 15);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Tare & (uint)0xFFFFFFFFL) << 14);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Header & (uint)0xFFFFFFFFL) << 13);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Footer & (uint)0xFFFFFFFFL) << 12);
                this.ulVar |= (uint)((this.stVar.Print1_Content_AppMode & (uint)0xFFFFFFFFL) << 11);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Unit & (uint)0xFFFFFFFFL) << 10);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Info & (uint)0xFFFFFFFFL) << 9);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Apw & (uint)0xFFFFFFFFL) << 8);
                this.ulVar |= (uint)((this.stVar.Print1_Content_Acc & (uint)0xFFFFFFFFL) << 6);
                this.ulVar |= (uint)((this.stVar.Print1_Layout_Format & (uint)0xFFFFFFFFL) << 5);
                this.ulVar |= (uint)((this.stVar.Print1_Layout_Feed & (uint)0xFFFFFFFFL) << 3);
                this.ulVar |= (uint)((this.stVar.Print1_Excel & (uint)0xFFFFFFFFL) << 2);
                this.ulVar |= (uint)((this.stVar.Print1_Library & (uint)0xFFFFFFFFL) << 1);
                this.ulVar |= (uint)((this.stVar.Unuse0 & (uint)0xFFFFFFFFL)); 
            }
        }
    }

    /// <summary>
    /// var must be assigned before Calc. Inside Calc the repack runs first, which keeps checkSum in
    /// step with the fields.
    /// </summary>
    public class D4Data
    {
        public D4Union var;
        public uint checkSum;

        public void Calc()
        {
            this.var.Calc();
            // Example: ulVar equal to 0xA5BC41F3 gives checkSum 0, and ulVar 0 gives 0xA5BC41F3.
            this.checkSum = Convert.ToUInt32((0xA5BC41F3 - this.var.ulVar) & 0xFFFFFFFFL);            
        }
    }
}
