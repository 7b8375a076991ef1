/*
 * Splits a 32-bit settings word into named bit fields, packs the fields back into a word, and
 * derives a check value from that word. D1Union keeps the raw word in ulVar and the decoded
 * D1Struct in stVar. The constructor fills both, but edits made later to stVar reach ulVar only
 * when Calc runs. D1Data.Calc repacks first and then computes checkSum, so the check value matches
 * the fields as they stand at that call.
 */
using System;

namespace R71Mate.Entities
{
    /// <summary>
    /// The fields tile all 32 bits without overlap. Each is stored shifted down to bit 0, so a
    /// 5-bit field such as Cal_GeoAdjust ranges 0–31.
    /// </summary>
    public class D1Struct
    {
        public uint Cal_GeoAdjust;
        public uint Setup_ResetSetup;
        public uint Setup_DualScale;
        public uint Setup_Grad2;
        public uint Setup_PowerOnUnit;
        public uint Setup_ZeroRange;
        public uint Setup_ApwOpt;
        public uint Setup_AutoTare;
        public uint Setup_LegalTrade;
        public uint Setup_BeeperOpt;
        public uint Setup_BeeperSignal;
        public uint Setup_BeeperKey;
        public uint Setup_SensorFunc;
        public uint Setup_SensorHeight;
        
        /// <summary>
        /// The low two bits are decoded and repacked unchanged, so whatever the input held there
        /// survives a round trip.
        /// </summary>
        public uint Unuse1_2;

        /// <summary>
        /// The bit comments count from 1, so 'Bit 28 ~ 32' means zero-based bits 27–31. Each field
        /// is mask then shift: for 0x18000000, masking with 0xF8000000 and shifting by 27 gives
        /// Cal_GeoAdjust = 3.
        /// </summary>
        public D1Struct(uint uiData)
        {
            //Bit 28 ~ 32 
            Cal_GeoAdjust = Convert.ToUInt32((uiData & 0xF8000000) >> 27);

            //Bit 27
            Setup_ResetSetup = Convert.ToUInt32((uiData & 0x04000000) >> 26);

            //Bit 26
            Setup_DualScale = Convert.ToUInt32((uiData & 0x02000000) >> 25);

            //Bit 21 ~ 25
            Setup_Grad2 = Convert.ToUInt32((uiData & 0x01F00000) >> 20);

            //Bit 18, 19, 20
            Setup_PowerOnUnit = Convert.ToUInt32((uiData & 0x000E0000) >> 17);

            //Bit 17
            Setup_ZeroRange = Convert.ToUInt32((uiData & 0x00010000) >> 16);

            //Bit 16
            Setup_ApwOpt = Convert.ToUInt32((uiData & 0x00008000) >> 15);

            //Bit 14, 15
            Setup_AutoTare = Convert.ToUInt32((uiData & 0x00006000) >> 13);
            
            //Bit 13
            Setup_LegalTrade = Convert.ToUInt32((uiData & 0x00001000) >> 12);
            
            //Bit 12
            Setup_BeeperOpt = Convert.ToUInt32((uiData &  0x00000800) >> 11);

            //Bit 9, 10, 11
            Setup_BeeperSignal = Convert.ToUInt32((uiData & 0x00000700) >> 8);

            //Bit 8
            Setup_BeeperKey = Convert.ToUInt32((uiData & 0x00000080) >> 7);

            //Bit 5, 6, 7
            Setup_SensorFunc = Convert.ToUInt32((uiData & 0x00000070) >> 4);

            //Bit 3, 4
            Setup_SensorHeight = Convert.ToUInt32((uiData & 0x0000000C) >> 2);

            //Bit 1,2
            Unuse1_2 = Convert.ToUInt32((uiData & 0x00000003));
        }

    }

    public class D1Union
    {
        public uint ulVar = 0;
        public D1Struct stVar;

        public D1Union(uint uiData)
        {
            this.ulVar = uiData;
            this.stVar = new D1Struct(uiData);
        }

        /// <summary>
        /// Rebuilds ulVar from the fields by OR-ing each back at the shift its decode used; with
        /// stVar null the old ulVar is kept. The 0xFFFFFFFF masks do not trim a field to its width,
        /// so values must stay in range: Setup_ZeroRange = 2 lands on bit 17, the low bit of
        /// Setup_PowerOnUnit.
        /// </summary>
        public void Calc()
        {
            if (this.stVar != null)
            {
                // Cleared first so no bit of the previous word survives the OR steps.
                this.ulVar = 0;                

                this.ulVar |= (uint)((this.stVar.Cal_GeoAdjust & (uint)0xFFFFFFFFL) << 27);
                this.ulVar |= (uint)((this.stVar.Setup_ResetSetup & (uint)0xFFFFFFFFL) << 26);
                this.ulVar |= (uint)((this.stVar.Setup_DualScale & (uint)0xFFFFFFFFL) << 25);
                this.ulVar |= (uint)((this.stVar.Setup_Grad2 & (uint)0xFFFFFFFFL) << 20);
                this.ulVar |= (uint)((this.stVar.Setup_PowerOnUnit & (uint)0xFFFFFFFFL) << 17);
                this.ulVar |= (uint)((this.stVar.Setup_ZeroRange & (uint)0xFFFFFFFFL) << 16);
                this.ulVar |= (uint)((this.stVar.Setup_ApwOpt & (uint)0xFFFFFFFFL) << 15);
                this.ulVar |= (uint)((this.stVar.Setup_AutoTare & (uint)0xFFFFFFFFL) << 13);
                this.ulVar |= (uint)((this.stVar.Setup_LegalTrade & (uint)0xFFFFFFFFL) << 12);
                this.ulVar |= (uint)((this.stVar.Setup_BeeperOpt & (uint)0xFFFFFFFFL) << 11);
                this.ulVar |= (uint)((this.stVar.Setup_BeeperSignal & (uint)0xFFFFFFFFL) << 8);
                this.ulVar |= (uint)((this.stVar.Setup_BeeperKey & (uint)0xFFFFFFFFL) << 7);
                this.ulVar |= (uint)((this.stVar.Setup_SensorFunc & (uint)0xFFFFFFFFL) << 4);
                this.ulVar |= (uint)((this.stVar.Setup_SensorHeight & (uint)0xFFFFFFFFL) << 2);
                this.ulVar |= (uint)((this.stVar.Unuse1_2 & (uint)0xFFFFFFFFL)); 
            }
        }
    }
        
    
    /// <summary>
    /// var has no default and must be assigned before Calc, or the call throws
    /// NullReferenceException.
    /// </summary>
    public class D1Data
    {
        public D1Union var;
        public uint checkSum;

        public void Calc()
        {
            this.var.Calc();
            // checkSum plus ulVar equals 0xA5BC41F3 modulo 2^32. For example, ulVar 1 gives
            // 0xA5BC41F2, and ulVar 0xFFFFFFFF wraps to 0xA5BC41F4 under unchecked uint
            // arithmetic.
            this.checkSum = Convert.ToUInt32((0xA5BC41F3 - this.var.ulVar) & 0xFFFFFFFFL);                     
        }

    }
}
