/*
 * Decodes a sixth 32-bit settings word into print-content, layout and serial-port fields and packs
 * them back. D6Union keeps the raw word in ulVar and the decoded D6Struct in stVar. The
 * constructor fills both from one value, and Calc rebuilds ulVar from the fields, so edits to
 * stVar show in ulVar only after Calc.
 */
using System;

namespace R71Mate.Entities
{
    /// <summary>
    /// Twenty-two fields tile all 32 bits. Ten single content flags sit at the top, then two-bit
    /// Acc and Feed fields, three-bit COM1_Baud (0–7), two-bit COM1_Parity and five-bit
    /// COM1_AC_Print (0–31).
    /// </summary>
    public class D6Struct
    {
        public uint Print2_Content_Result;
        public uint Print2_Content_Gross;
        public uint Print2_Content_Net;
        public uint Print2_Content_Tare;
        public uint Print2_Content_Header;
        public uint Print2_Content_Footer;
        public uint Print2_Content_AppMode;
        public uint Print2_Content_Unit;
        public uint Print2_Content_Info;
        public uint Print2_Content_Apw;
        public uint Print2_Content_Acc;
        public uint Print2_Layout_Format;
        public uint Print2_Layout_Feed;
        public uint Print2_Excel;
        public uint Print2_Library;
        public uint COM1_ResetCom;
        public uint COM1_Baud;
        public uint COM1_Parity;
        public uint COM1_Stop;
        public uint COM1_HandSh;
        public uint COM1_AC_Print;
        public uint Unuse0_1;        

        /// <summary>
        /// Bit comments count from 1. Example: 0x00002800 masked with 0x00003800 and shifted by 11
        /// gives COM1_Baud = 5, and 0x0000007C gives COM1_AC_Print = 31.
        /// </summary>
        public D6Struct(uint uiData)
        {
            //Bit 32
            Print2_Content_Result = Convert.ToUInt32((uiData & 0x80000000) >> 31);

            //Bit 31
            Print2_Content_Gross = Convert.ToUInt32((uiData & 0x40000000) >> 30);

            //Bit 30
            Print2_Content_Net = Convert.ToUInt32((uiData & 0x20000000) >> 29);

            //Bit 29
            Print2_Content_Tare = Convert.ToUInt32((uiData & 0x10000000) >> 28);

            //Bit 28
            Print2_Content_Header = Convert.ToUInt32((uiData & 0x08000000) >> 27);

            //Bit 27
            Print2_Content_Footer = Convert.ToUInt32((uiData & 0x04000000) >> 26);

            //Bit 26
            Print2_Content_AppMode = Convert.ToUInt32((uiData & 0x02000000) >> 25);

            //Bit 25
            Print2_Content_Unit = Convert.ToUInt32((uiData & 0x01000000) >> 24);

            //Bit 24
            Print2_Content_Info = Convert.ToUInt32((uiData & 0x00800000) >> 23);

            //Bit 23
            Print2_Content_Apw = Convert.ToUInt32((uiData & 0x00400000) >> 22);

            // Bit 21,22
            Print2_Content_Acc = Convert.ToUInt32((uiData & 0x00300000) >> 20);

            // Bit 20
            Print2_Layout_Format = Convert.ToUInt32((uiData & 0x00080000) >> 19);
                       
            //Bit 18, 19
            Print2_Layout_Feed = Convert.ToUInt32((uiData & 0x00060000) >> 17);

            //Bit 17
            Print2_Excel = Convert.ToUInt32((uiData & 0x00010000) >> 16);

            //Bit 16
            Print2_Library = Convert.ToUInt32((uiData & 0x00008000) >> 15);
            
            //Bit 15
            COM1_ResetCom = Convert.ToUInt32((uiData & 0x00004000) >> 14);

            //Bit 12, 13,14
            COM1_Baud = Convert.ToUInt32((uiData & 0x00003800) >> 11);

            //Bit 10, 11
            COM1_Parity = Convert.ToUInt32((uiData & 0x00000600) >> 9);

            //Bit 9
            COM1_Stop = Convert.ToUInt32((uiData & 0x00000100) >> 8);

            //Bit 8
            COM1_HandSh = Convert.ToUInt32((uiData & 0x00000080) >> 7);

            //Bit 3,4,5,6,7
            COM1_AC_Print = Convert.ToUInt32((uiData & 0x0000007C) >> 2);

            //Bit 1,2
            Unuse0_1 = Convert.ToUInt32((uiData & 0x00000003));            
        }
    }

    public class D6Union
    {
        /// <summary>
        /// Raw word as last constructed or repacked. Edits to stVar leave it unchanged until Calc
        /// runs.
        /// </summary>
        public uint ulVar = 0;
        public D6Struct stVar;

        public D6Union(uint uiData)
        {
            this.ulVar = uiData;
            this.stVar = new D6Struct(uiData);
        }

        /// <summary>
        /// Each field is OR-ed back at the shift its decode used, so decoding a word and calling
        /// Calc without edits returns the same word. A field above its width spills upward:
        /// COM1_Stop = 2 shifted by 8 sets bit 9, the low bit of COM1_Parity.
        /// </summary>
        public void Calc()
        {
            // With stVar null, ulVar keeps its current value.
            if (this.stVar != null)
            {
                // Cleared so bits from the earlier word cannot leak into the rebuilt one.
                this.ulVar = 0;
                
                this.ulVar |= (uint)((this.stVar.Print2_Content_Result & (uint)0xFFFFFFFFL) << 31);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Gross & (uint)0xFFFFFFFFL) << 30);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Net & (uint)0xFFFFFFFFL) << 29);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Tare & (uint)0xFFFFFFFFL) << 28);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Header & (uint)0xFFFFFFFFL) << 27);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Footer & (uint)0xFFFFFFFFL) << 26);
                this.ulVar |= (uint)((this.stVar.Print2_Content_AppMode & (uint)0xFFFFFFFFL) << 25);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Unit & (uint)0xFFFFFFFFL) << 24);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Info & (uint)0xFFFFFFFFL) << 23);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Apw & (uint)0xFFFFFFFFL) << 22);
                this.ulVar |= (uint)((this.stVar.Print2_Content_Acc & (uint)0xFFFFFFFFL) << 20);
                this.ulVar |= (uint)((this.stVar.Print2_Layout_Format & (uint)0xFFFFFFFFL) << 19);
                this.ulVar |= (uint)((this.stVar.Print2_Layout_Feed & (uint)0xFFFFFFFFL) << 17);
                this.ulVar |= (uint)((this.stVar.Print2_Excel & (uint)0xFFFFFFFFL) << 16);
                this.ulVar |= (uint)((this.stVar.Print2_Library & (uint)0xFFFFFFFFL) << 15);
                this.ulVar |= (uint)((this.stVar.COM1_ResetCom & (uint)0xFFFFFFFFL) << 14);
                this.ulVar |= (uint)((this.stVar.COM1_Baud & (uint)0xFFFFFFFFL) << 11);
                this.ulVar |= (uint)((this.stVar.COM1_Parity & (uint)0xFFFFFFFFL) << 9);
                this.ulVar |= (uint)((this.stVar.COM1_Stop & (uint)0xFFFFFFFFL) << 8);
                this.ulVar |= (uint)((this.stVar.COM1_HandSh & (uint)0xFFFFFFFFL) << 7);                
                this.ulVar |= (uint)((this.stVar.COM1_AC_Print & (uint)0xFFFFFFFFL) << 2);                
                this.ulVar |= (uint)((this.stVar.Unuse0_1 & (uint)0xFFFFFFFFL)); 
            }
        }
    }
}
