/*
 * Decodes a second 32-bit settings word into named bit fields, repacks them and derives a check
 * value, following the same path as the D1 types. The constructor fills both the raw word and the
 * decoded fields. D2Union.Calc rebuilds the raw word from the fields, and D2Data.Calc repacks
 * before computing checkSum, so the check value tracks any edits made to stVar.
 */
using System;

namespace R71Mate.Entities
{
    /// <summary>
    /// Seventeen fields tile all 32 bits without overlap. Two-bit fields such as Readout_AZT hold
    /// 0–3, and Unuse0_5 keeps the low six bits so they survive a round trip.
    /// </summary>
    public class D2Struct
    {
        public uint Setup_Accumulate;
        public uint Readout_ResetReadout;
        public uint Readout_StableRange;
        public uint Readout_AvgLevel;
        public uint Readout_AZT;
        public uint Readout_BackLight;
        public uint Readout_BackLightAuto;
        public uint Readout_Bright;
        public uint Readout_Sleep;
        public uint Readout_ShutOff;
        public uint Mode_ResetMode;
        public uint Mode_Weigh;
        public uint Mode_Percent;
        public uint Mode_Count;
        public uint Mode_Check;
        public uint Mode_Dynamic;
        public uint Unuse0_5;

        /// <summary>
        /// Bit comments count from 1, so 'Bit 31 ~ 32' is zero-based bits 30–31. Example: for
        /// 0x10000000, masking with 0x18000000 and shifting by 27 gives Readout_StableRange = 2,
        /// and every other field is 0.
        /// </summary>
        public D2Struct(uint uiData)
        {
            //Bit 31 ~ 32
            Setup_Accumulate = Convert.ToUInt32((uiData & 0xC0000000) >> 30);

            //Bit 30
            Readout_ResetReadout = Convert.ToUInt32((uiData & 0x20000000) >> 29);

            //Bit 28 ~ 29
            Readout_StableRange = Convert.ToUInt32((uiData & 0x18000000) >> 27);

            //Bit 26 ~ 27
            Readout_AvgLevel = Convert.ToUInt32((uiData & 0x06000000) >> 25);

            //Bit 24, 25
            Readout_AZT = Convert.ToUInt32((uiData & 0x01800000) >> 23);

            //Bit 22, 23
            Readout_BackLight = Convert.ToUInt32((uiData & 0x00600000) >> 21);

            //Bit 20, 21
            Readout_BackLightAuto = Convert.ToUInt32((uiData & 0x00180000) >> 19);

            //Bit 18, 19
            Readout_Bright = Convert.ToUInt32((uiData & 0x00060000) >> 17);

            //Bit 17
            Readout_Sleep = Convert.ToUInt32((uiData & 0x00010000) >> 16);

            //Bit 15, 16
            Readout_ShutOff = Convert.ToUInt32((uiData & 0x0000C000) >> 14);

            //Bit 14
            Mode_ResetMode = Convert.ToUInt32((uiData & 0x00002000) >> 13);

            //Bit 13
            Mode_Weigh = Convert.ToUInt32((uiData & 0x00001000) >> 12);

            //Bit 12
            Mode_Percent = Convert.ToUInt32((uiData &  0x00000800) >> 11);

            //Bit 11
            Mode_Count = Convert.ToUInt32((uiData & 0x00000400) >> 10);

            //Bit 9, 10
            Mode_Check = Convert.ToUInt32((uiData & 0x00000300) >> 8);

            //Bit 7, 8
            Mode_Dynamic = Convert.ToUInt32((uiData & 0x000000C0) >> 6);

            //Bit 1 ~ 6
            Unuse0_5 = Convert.ToUInt32((uiData & 0x0000003F)); 
        }
    }

    public class D2Union
    {
        public uint ulVar = 0;
        public D2Struct stVar;

        public D2Union(uint uiData)
        {
            this.ulVar = uiData;
            this.stVar = new D2Struct(uiData);
        }

        /// <summary>
        /// Only a field held within its width repacks cleanly. Setup_Accumulate = 4 shifted by 30
        /// runs past bit 31 and drops out of the uint, while Readout_Sleep = 2 shifted by 16 sets
        /// bit 17, the low bit of Readout_Bright. With stVar null, ulVar keeps its value.
        /// </summary>
        public void Calc()
        {
            if (this.stVar != null)
            {
                // Starts from zero so the result depends only on the current fields.
                this.ulVar = 0;

                this.ulVar |= (uint)((this.stVar.Setup_Accumulate & (uint)0xFFFFFFFFL) << 30);
                this.ulVar |= (uint)((this.stVar.Readout_ResetReadout & (uint)0xFFFFFFFFL) << 29);
                this.ulVar |= (uint)((this.stVar.Readout_StableRange & (uint)0xFFFFFFFFL) << 27);
                this.ulVar |= (uint)((this.stVar.Readout_AvgLevel & (uint)0xFFFFFFFFL) << 25);
                this.ulVar |= (uint)((this.stVar.Readout_AZT & (uint)0xFFFFFFFFL) << 23);
                this.ulVar |= (uint)((this.stVar.Readout_BackLight & (uint)0xFFFFFFFFL) << 21);
                this.ulVar |= (uint)((this.stVar.Readout_BackLightAuto & (uint)0xFFFFFFFFL) << 19);
                this.ulVar |= (uint)((this.stVar.Readout_Bright & (uint)0xFFFFFFFFL) << 17);
                this.ulVar |= (uint)((this.stVar.Readout_Sleep & (uint)0xFFFFFFFFL) << 16);
                this.ulVar |= (uint)((this.stVar.Readout_ShutOff & (uint)0xFFFFFFFFL) << 14);
                this.ulVar |= (uint)((this.stVar.Mode_ResetMode & (uint)0xFFFFFFFFL) << 13);
                this.ulVar |= (uint)((this.stVar.Mode_Weigh & (uint)0xFFFFFFFFL) << 12);
                this.ulVar |= (uint)((this.stVar.Mode_Percent & (uint)0xFFFFFFFFL) << 11);
                this.ulVar |= (uint)((this.stVar.Mode_Count & (uint)0xFFFFFFFFL) << 10);
                this.ulVar |= (uint)((this.stVar.Mode_Check & (uint)0xFFFFFFFFL) << 8);
                this.ulVar |= (uint)((this.stVar.Mode_Dynamic & (uint)0xFFFFFFFFL) << 6);
                this.ulVar |= (uint)((this.stVar.Unuse0_5 & (uint)0xFFFFFFFFL)); 
            }
        }
    }

    /// <summary>
    /// Uses the same check rule and constant as D1Data, so both words are checked alike. var must
    /// be set before Calc, or the call throws NullReferenceException.
    /// </summary>
    public class D2Data
    {
        public D2Union var;
        public uint checkSum;

        public void Calc()
        {
            this.var.Calc();
            // Example: ulVar 0x40000000 gives checkSum 0x65BC41F3, and the two add back to
            // 0xA5BC41F3 modulo 2^32.
            this.checkSum = Convert.ToUInt32((0xA5BC41F3 - this.var.ulVar) & 0xFFFFFFFFL);            
        }

    }
}
