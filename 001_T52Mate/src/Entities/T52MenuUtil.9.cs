using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        /// <summary>
        /// TID数据类型
        /// </summary>
        public enum TID_Field
        {
            /// <summary>
            /// Field codes read from resultDictionary for the print templates.
            /// SetResultList2T52MenuPrintVO turns each code into a member name and back, so a code
            /// needs a member here or the conversion throws. 0 is Unused, and it is also what a
            /// null dictionary entry becomes.
            /// </summary>
            Unused = 0x0000,     //Unused
            /// <summary>
            /// From AreaDensity to SpeedErrorMax (0x0001 to 0x0063), every measurement takes three
            /// consecutive codes in the order value, Min, Max. For example, LineALength is 0x000A,
            /// its Min 0x000B and its Max 0x000C.
            /// </summary>
            AreaDensity = 0x0001,     //Area Density
            AreaDensityMin = 0x0002,     //Area Density Min
            AreaDensityMax = 0x0003,     //Area Density Max
            DSP = 0x0004,     //Display
            DSPMin = 0x0005,     //Display Min
            DSPMax = 0x0006,     //Display Max
            ImpedanceAreaRatio = 0x0007,     //Impedance Area Ratio (IA)
            ImpedanceAreaRatioMin = 0x0008,     //Impedance Area Ratio Min
            ImpedanceAreaRatioMax = 0x0009,     //Impedance Area Ratio Max
            LineALength = 0x000A,     //Line A 
            LineALengthMin = 0x000B,     //Line A Min
            LineALengthMax = 0x000C,     //Line A Max
            LineAMaxForce = 0x000D,     //Line A Max Force
            LineAMaxForceMin = 0x000E,     //Line A Max Force Min
            LineAMaxForceMax = 0x000F,     //Line A Max Force Max
            LineARunningAverageForce = 0x0010,     //Line A Running Average Force
            LineARunningAverageForceMin = 0x0011,     //Line A Running Average Force Min
            LineARunningAverageForceMax = 0x0012,     //Line A Running Average Force Max
            LineAAverageForce = 0x0013,     //Line A Average Force
            LineAAverageForceMin = 0x0014,     //Line A Average Force Min
            LineAAverageForceMax = 0x0015,     //Line A Average Force Max
            LineAMaxVelocity = 0x0016,     //Line A Max Velocity
            LineAMaxVelocityMin = 0x0017,     //Line A Max Velocity Min
            LineAMaxVelocityMax = 0x0018,     //Line A Max Velocity Max
            LineAAverageVelocity = 0x0019,     //Line A Average Velocity
            LineAAverageVelocityMin = 0x001A,     //Line A Average Velocity Min
            LineAAverageVelocityMax = 0x001B,     //Line A Average Velocity Max
            LineAMaxRateOfChange = 0x001C,     //Line A  Max Rate Of Change
            LineAMaxRateOfChangeMin = 0x001D,     //Line A Max Rate Of Change Min
            LineAMaxRateOfChangeMax = 0x001E,     //Line A Max Rate Of Change Max
            LineALocation = 0x001F,     //Line A Location
            LineALocationMin = 0x0020,     //Line A Location Min
            LineALocationMax = 0x0021,     //Line A Location Max
            LineASpeed = 0x0022,     //Line A Speed
            LineASpeedMin = 0x0023,     //Line A Speed Min
            LineASpeedMax = 0x0024,     //Line A Speed Max
            LineAMaxAccleration = 0x0025,     //Line A Max acceleration
            LineAMaxAcclerationMin = 0x0026,     //Line A Max acceleration Min
            LineAMaxAcclerationMax = 0x0027,     //Line A Max acceleration Max
            /// <summary>
            /// Line B repeats the ten Line A groups in the same order, 30 (0x1E) codes higher.
            /// LineBMaxForce 0x002B is LineAMaxForce 0x000D + 0x1E.
            /// </summary>
            LineBLength = 0x0028,     //Line B 
            LineBLengthMin = 0x0029,     //Line B  Min
            LineBLengthMax = 0x002A,     //Line B  mAX
            LineBMaxForce = 0x002B,     //Line B Max Force
            LineBMaxForceMin = 0x002C,     //Line B Max Force Min
            LineBMaxForceMax = 0x002D,     //Line B Max Force Max
            LineBRunningAverageForce = 0x002E,     //Line B Running Average Force
            LineBRunningAverageForceMin = 0x002F,     //Line B Running Average Force Min
            LineBRunningAverageForceMax = 0x0030,     //Line B Running Average Force Max
            LineBAverageForce = 0x0031,     //Line B Average Force
            LineBAverageForceMin = 0x0032,     //Line B Average Force Min
            LineBAverageForceMax = 0x0033,     //Line B Average Force Max
            LineBMaxVelocity = 0x0034,     //Line B Max Velocity
            LineBMaxVelocityMin = 0x0035,     //Line B Max Velocity Min
            LineBMaxVelocityMax = 0x0036,     //Line B Max Velocity Max
            LineBAverageVelocity = 0x0037,     //Line B Average Velocity
            LineBAverageVelocityMin = 0x0038,     //Line B Average Velocity Min
            LineBAverageVelocityMax = 0x0039,     //Line B Average Velocity Max
            LineBMaxRateOfChange = 0x003A,     //Line B  Max Rate Of Change
            LineBMaxRateOfChangeMin = 0x003B,     //Line B Max Rate Of Change Min
            LineBMaxRateOfChangeMax = 0x003C,     //Line B Max Rate Of Change Max
            LineBLocation = 0x003D,     //Line B Location
            LineBLocationMin = 0x003E,     //Line B Location Min
            LineBLocationMax = 0x003F,     //Line B Location Max
            LineBSpeed = 0x0040,     //Line B Speed
            LineBSpeedMin = 0x0041,     //Line B Speed Min
            LineBSpeedMax = 0x0042,     //Line B Speed Max
            LineBMaxAccleration = 0x0043,     //Line B Max acceleration
            LineBMaxAcclerationMin = 0x0044,     //Line B Max acceleration Min
            LineBMaxAcclerationMax = 0x0045,     //Line B Max acceleration Max
            
            WeightedArea = 0x0046,     //Weighted Area
            WeightedAreaMin = 0x0047,     //Weighted Area Min
            WeightedAreaMax = 0x0048,     //Weighted Area Max
            Value2D = 0x0049,     //2D Value
            Value2DMin = 0x004A,     //2D Value Min
            Value2DMax = 0x004B,     //2D Value Max
            CyclesCompleted = 0x004C,     //Cycles Completed
            CyclesCompletedMin = 0x004D,     //Cycles Completed Min
            CyclesCompletedMax = 0x004E,     //Cycles Completed Max
            TotalLostTimeAbsolute = 0x004F,     //Total Lost Time Absolute
            TotalLostTimeAbsoluteMin = 0x0050,     //Total Lost Time Absolute Min
            TotalLostTimeAbsoluteMax = 0x0051,     //Total Lost Time Absolute Max
            TotalLostTimeRelative = 0x0052,     //Total Lost Time Relative
            TotalLostTimeRelativeMin = 0x0053,     //Total Lost Time Relative Min
            TotalLostTimeRelativeMax = 0x0054,     //Total Lost Time Relative Max
            AvailableOutThroughput = 0x0055,     //Available Out Throughput
            AvailableOutThroughputMin = 0x0056,     //Available Out Throughput Min
            AvailableOutThroughputMax = 0x0057,     //Available Out Throughput Max
            AvailableInThroughput = 0x0058,     //Available In Throughput
            AvailableInThroughputMin = 0x0059,     //Available In Throughput Min
            AvailableInThroughputMax = 0x005A,     //Available In Throughput Max
            MaximumAcceleration = 0x005B,     //Maximum Acceleration
            MaximumAccelerationMin = 0x005C,     //Maximum Acceleration Min
            MaximumAccelerationMax = 0x005D,     //Maximum Acceleration Max
            MaxError = 0x005E,     //MaxError
            MaxErrorMin = 0x005F,     //MaxError Min
            MaxErrorMax = 0x0060,     //MaxError Max
            SpeedError = 0x0061,     //Speed Error 
            SpeedErrorMin = 0x0062,     //Speed Error Min
            SpeedErrorMax = 0x0063,     //Speed Error Max
            /// <summary>
            /// TimeStamp and the two shot counters after it take one code each. This ends the
            /// three-codes-per-measurement pattern that runs from 0x0001 to 0x0063. Their Min and
            /// Max members, where they have them, are implicit members further down.
            /// </summary>
            TimeStamp = 0x0064,     //TimeStamp
            ShotNumberCurProd = 0x0065,     //ShotNumber Since Current Production Start
            ShotNumberSinceStartUp = 0x0066,     //ShotNumber Since StartUp
            /// <summary>
            /// LineBPosition below is LineAPosition + 3 (0x006A = 0x0067 + 3).
            /// </summary>
            LineAPosition = 0x0067,     //Line A position
            LineAPositionMin = 0x0068,     //Line A position Min
            LineAPositionMax = 0x0069,     //Line A position Max

            LineBPosition = 0x006A,     //Line B position
            LineBPositionMin = 0x006B,     //Line B position Min
            LineBPositionMax = 0x006C,     //Line B position Max

            Channel1Speed = 0x006D,     //Channel 1 speed
            Channel1SpeedMin = 0x006E,     //Channel 1 speed Min
            Channel1SpeedMax = 0x006F,     //Channel 1 speed Max

            /// <summary>
            /// Calibration, ExternalInput and Teaching take one code each. Graph1 between them is a
            /// normal value, Min, Max group.
            /// </summary>
            Calibration = 0x0070,     //Calibration
            ExternalInput = 0x0071,     //External input
            Graph1 = 0x0072,     //Graph 1
            Graph1Min = 0x0073,     //Graph 1 Min
            Graph1Max = 0x0074,     //Graph 1 Max
            
            Teaching = 0x0075,     //Teaching

            ShotNumberSinceReset = 0x0076,     //ShotNumber since last  reset
            PreLoadDelta = 0x0077,     //PreLoad Delta
            PreLoadDeltaMin = 0x0078,     //PreLoad Delta Min
            PreLoadDeltaMax = 0x0079,     //PreLoad Delta Max
            /// <summary>
            /// Codes 0x007A to 0x007F (122 to 127) have no member, because PeakLoadDelta is pinned
            /// to 0x0080. GetTIDName returns null for them, GetEnumValue then throws
            /// NullReferenceException at Replace, and SetResultList2T52MenuPrintVO stops on any
            /// field set to one of these codes.
            /// </summary>
            PeakLoadDelta = 0x0080,     //PeakLoad Delta
            PeakLoadDeltaMin = 0x0081,     //PeakLoad Delta Min
            PeakLoadDeltaMax = 0x0082,     //PeakLoad Delta Max

            Workstation = 0x0083,     //Workstation
            Operator = 0x0084,     //Operator
            AcqTime = 0x0085,     //Acquisition time
            AcqTimeMin = 0x0086,     //Acquisition time Min
            AcqTimeMax = 0x0087,     //Acquisition time Max
            /// <summary>
            /// UpperDieLoadedCounter and LowerDieLoadedCounter take one code each here. Their Min
            /// and Max are implicit further down: 271 and 272 for the upper die, 278 and 279 for
            /// the lower die.
            /// </summary>
            UpperDieLoadedCounter = 0x0088,     //Upper Die Loaded Counter

            LowerDieLoadedCounter = 0x0089,     //Lower Die Loaded Counter
            UpperDieAlarmID = 0x008A,     //Upper Die Alarm ID
            LowerDieAlarmID = 0x008B,     //Lower Die Alarm ID
            /// <summary>
            /// UpCounter, Position and PositionEncoder also take single codes here. UpCounterMin
            /// and UpCounterMax are 263 and 264, and PositionMin to PositionEncoderMax run from 282
            /// to 285.
            /// </summary>
            UpCounter = 0x008C,     //UpCounter
            TargetID = 0x008D,     //Target ID
            Position = 0x008E,     //Position
            PositionEncoder = 0x008F,     //Position (Encoder)
            PressureSensor = 0x0090,     //Pressure Sensor
            CapacityUsageDeltaForce = 0x0091,     //Capacity Usage Delta Force
            CapacityUsageDeltaForceMin = 0x0092,     //Capacity Usage Delta Force Min 
            CapacityUsageDeltaForceMax = 0x0093,     //Capacity Usage Delta Force Max

            /// <summary>
            /// Position at contact, detected force at contact and delta keep the three-code order,
            /// Line A first, then Line B. Each Line B group is its Line A group + 3, for example
            /// 0x0094 and 0x0097.
            /// </summary>
            LineAPositionAtContact = 0x0094,     //Line A position at contact
            LineAPositionAtContactMin = 0x0095,     //Line A position at contact Min
            LineAPositionAtContactMax = 0x0096,     //Line A position at contact Max
            LineBPositionAtContact = 0x0097,     //Line B position at contact
            LineBPositionAtContactMin = 0x0098,     //Line B position at contact Min
            LineBPositionAtContactMax = 0x0099,     //Line B position at contact Max

            DisplayChange = 0x009A,     //DisplayChange
            TotalThroughput = 0x009B,     //Total Throughput
            TotalThroughputMin = 0x009C,     //Total Throughput Min
            TotalThroughputMax = 0x009D,     //Total Throughput Max
            TotalThroughputReject = 0x009E,     //Total Throughput With REJECT
            TotalThroughputRejectMin = 0x009F,     //Total Throughput With REJECT Min
            TotalThroughputRejectMax = 0x00A0,     //Total Throughput With REJECT Max

            LineADetectedForceAtContact = 0x00A1,     //LineADetectedForceAtContact
            LineADetectedForceAtContactMin = 0x00A2,     //LineADetectedForceAtContact Min
            LineADetectedForceAtContactMax = 0x00A3,     //LineADetectedForceAtContact Max
            LineBDetectedForceAtContact = 0x00A4,     //LineBDetectedForceAtContact
            LineBDetectedForceAtContactMin = 0x00A5,     //LineBDetectedForceAtContact Min
            LineBDetectedForceAtContactMax = 0x00A6,     //LineBDetectedForceAtContact Max
            LineADelta = 0x00A7,     //Line A Delta
            LineADeltaMin = 0x00A8,     //Line A Delta Min
            LineADeltaMax = 0x00A9,     //Line A Delta Max
            LineBDelta = 0x00AA,     //Line B Delta
            LineBDeltaMin = 0x00AB,     //Line B Delta Min
            LineBDeltaMax = 0x00AC,     //Line B Delta Max

            /// <summary>
            /// This is the first member without an explicit value. It follows LineBDeltaMax
            /// (0x00AC), so it is 173, and each later member adds one: Line1DeltaMax is 214 and
            /// Line2D_Length is 215. Inserting, removing or moving any member between here and
            /// ClampWeightDelta shifts every code after it. A field code already held in
            /// resultDictionary would then map to a different field.
            /// </summary>
            Line1D_Length,//Line 1D Length
            Line1DLengthMin,//Line 1D Length Min
            Line1DLengthMax,//Line 1D Length Max
            Line1DMaxForce,//Line 1D Max Force
            Line1DMaxForceMin,//Line 1D Max Force Min
            Line1DMaxForceMax,//Line 1D Max Force Max
            Line1DRunningAverageForce,//Line 1D Running Average Force
            Line1DRunningAverageForceMin,//Line 1D Running Average Force Min
            Line1DRunningAverageForceMax,//Line 1D Running Average Force Max
            Line1DAverageForce,//Line 1D Average Force
            Line1DAverageForceMin,//Line 1D Average Force Min
            Line1DAverageForceMax,//Line 1D Average Force Max
            Line1DMaxVelocity,//Line 1D Max Velocity
            Line1DMaxVelocityMin,//Line 1D Max Velocity Min
            Line1DMaxVelocityMax,//Line 1D Max Velocity Max
            Line1DAverageVelocity,//       Line 1D Average Velocity
            Line1DAverageVelocityMin,//Line 1D Average Velocity Min
            Line1DAverageVelocityMax,//Line 1D Average Velocity Max
            Line1DMaxRateOfForceChange,//Line 1D Max Rate Of Change
            Line1DMaxRateOfForceChangeMin,//Line 1D Max Rate Of Change Min
            Line1DMaxRateOfForceChangeMax,//Line 1D Max Rate Of Change Max
            Line1DLocation,//Line 1D Location
            Line1DLocationMin,//Line 1D Location Min 
            Line1DLocationMax,//Line 1D Location Max
            Line1DSpeed,//Line 1D Speed
            Line1DSpeedMin,//Line 1D Speed Min
            Line1DSpeedMax,//Line 1D Speed Max
            /// <summary>
            /// Counted from 173, this member is 200. ShotNumberSinceStartUpCurPC is given the same
            /// number explicitly further down.
            /// </summary>
            Line1DMaxAccleration,//Line 1D
            Line1DMaxAcclerationMin,//       Line 1D Max acceleration Min
            Line1DMaxAcclerationMax,//       Line 1D Max acceleration Max
            Line1Position,//Line 1 position
            Line1PositionMin,//Line 1 position Min
            Line1PositionMax,//Line 1 position Max
            Line1PositionAtContact,//Line 1 position at contact
            Line1PositionAtContactMin,//Line 1 position at contact Min
            Line1PositionAtContactMax,//Line 1 position at contact Max
            Line1DetectedForceAtContact,//Line 1 Detected Force At Contact
            Line1DetectedForceAtContactMin,//Line1DetectedForceAtContactMin
            Line1DetectedForceAtContactMax,//Line1DetectedForceAtContactMax
            Line1Delta,//Line 1 Delta
            Line1DeltaMin,//Line 1DeltaMin
            Line1DeltaMax,//Line 1DeltaMax

            /// <summary>
            /// Line 2 copies the 42-member Line 1 layout in the same order, so each Line 2 member
            /// is its Line 1 counterpart + 42. Line2D_Length is 215 and Line2DeltaMax is 256.
            /// </summary>
            Line2D_Length,//Line 2D Length
            Line2DLengthMin,//Line 2DLengthMin
            Line2DLengthMax,//Line 2DLengthMax
            Line2DMaxForce,//Line 2DMaxForce
            Line2DMaxForceMin,//       Line 2D Max Force Min
            Line2DMaxForceMax,//       Line 2D Max Force Max
            Line2DRunningAverageForce,//     Line 2D Running Average Force
            Line2DRunningAverageForceMin,//    Line 2D Running Average Force Min
            Line2DRunningAverageForceMax,//    Line 2D Running Average Force Max
            Line2DAverageForce,//    Line 2D Average Force
            Line2DAverageForceMin,//     Line 2D Average Force Min
            Line2DAverageForceMax,//     Line 2D Average Force Max
            Line2DMaxVelocity,//     Line 2D Max Velocity
            Line2DMaxVelocityMin,//       Line 2D Max Velocity Min
            Line2DMaxVelocityMax,//       Line 2D Max Velocity Max
            Line2DAverageVelocity,//       Line 2D Average Velocity
            Line2DAverageVelocityMin,//      Line 2D Average Velocity Min
            Line2DAverageVelocityMax,//      Line 2D Average Velocity Max
            Line2DMaxRateOfForceChange,//      Line 2D Max Rate Of Change
            Line2DMaxRateOfForceChangeMin,//     Line 2D Max Rate Of Change Min
            Line2DMaxRateOfForceChangeMax,//     Line 2D Max Rate Of Change Max
            Line2DLocation,//     Line 2D Location
            Line2DLocationMin,//     Line 2D Location Min
            Line2DLocationMax,//     Line 2D Location Max
            Line2DSpeed,//     Line 2D Speed
            Line2DSpeedMin,//   Line 2D Speed Min
            Line2DSpeedMax,//   Line 2D Speed Max
            Line2DMaxAccleration,//   Line 2D Max acceleration
            Line2DMaxAcclerationMin,//   Line 2D Max acceleration Min
            Line2DMaxAcclerationMax,//   Line 2D Max acceleration Max
            Line2Position,//   Line 2 position
            Line2PositionMin,//  Line 2 position Min
            Line2PositionMax,//  Line 2 position Max
            Line2PositionAtContact,//  Line 2 position at contact
            Line2PositionAtContactMin,// Line 2 position at contact Min
            Line2PositionAtContactMax,// Line 2 position at contact Max
            
            Line2DetectedForceAtContact,// Line 2 Detected Force At Contact
            Line2DetectedForceAtContactMin,// Line 2 Detected Force At Contact Min
            Line2DetectedForceAtContactMax,// Line 2 Detected Force At Contact Max
            Line2Delta,// Line 2 Delta
            Line2DeltaMin,// Line 2 Delta Min
            Line2DeltaMax,// Line 2 Delta Max

            /// <summary>
            /// Min and Max for the shot counters near the top: ShotNumberCurProd (0x0065),
            /// ShotNumberSinceStartUp (0x0066) and ShotNumberSinceReset (0x0076). They are 257 to
            /// 262, far from their base codes, so a Min cannot be derived from its base code.
            /// </summary>
            ShotNumberSinceStartUpMin,
            ShotNumberSinceStartUpMax,

            ShotNumberSinceResetMin,
            ShotNumberSinceResetMax,
            ShotNumberCurProdMin,
            ShotNumberCurProdMax,

            UpCounterMin,
            UpCounterMax,
            //MPA
            PeakForce1,
            PeakForce1Min,
            PeakForce1Max,
            ForceDifference,
            ForceDifferenceMin,
            ForceDifferenceMax,
            UpperDieLoadedCounterMin,
            UpperDieLoadedCounterMax,
            CycleElapsedTime,
            CycleElapsedTimeMin,
            CycleElapsedTimeMax,

            PeakLoadForceMin,
            PeakLoadForceMax,
            LowerDieLoadedCounterMin,
            LowerDieLoadedCounterMax,

            MPAAcquisitionTimeMin,
            MPAAcquisitionTimeMax,

            PositionMin,
            PositionMax,
            PositionEncoderMin,
            PositionEncoderMax,
            PreLoadForceMin,
            PreLoadForceMax,

            /// <summary>
            /// This group breaks the value, Min, Max order. PreLoadForce (288) comes after
            /// PreLoadForceMin and PreLoadForceMax (286, 287), and PreLoadForceatEndTimeMin (289)
            /// sits before PreLoadForceatEndTime (290). Code that finds Min and Max as value + 1
            /// and value + 2 picks the wrong fields here.
            /// </summary>
            PreLoadForce,
            PreLoadForceatEndTimeMin,
            PreLoadForceatEndTime,

            PreLoadForceatEndTimeMax,

            LineASpeed2MinLimit,
            LineASpeed2MinLimitMin,
            LineASpeed2MinLimitMax,

            LineASpeed2MaxLimit,
            LineASpeed2MaxLimitMin,

            LineASpeed2MaxLimitMax,

            LineAStopSpeed,
            LineAStopSpeedMin,
            LineAStopSpeedMax,

            Line1PositionAccelEnd,
            Line1PositionAccelEndMin,
            Line1PositionAccelEndMax,

            Line1SpeedAtEndOfAccel,
            Line1SpeedAtEndOfAccelMin,

            Line1SpeedAtEndOfAccelMax,

            Line1PositionAtEndOf2RSlowDown,
            Line1PositionAtEndOf2RSlowDownMin,
            Line1PositionAtEndOf2RSlowDownMax,

            Line1CheckUp,
            Line1CheckUpMin,
            Line1CheckUpMax,

            Line2PositionAccelEnd,
            Line2PositionAccelEndMin,
            Line2PositionAccelEndMax,

            Line2SpeedAtEndOfAccel,
            Line2SpeedAtEndOfAccelMin,

            Line2SpeedAtEndOfAccelMax,
            Line2PositionAtEndOf2RSlowDown,
            Line2PositionAtEndOf2RSlowDownMin,

            Line2PositionAtEndOf2RSlowDownMax,

            Line2CheckUp,
            Line2CheckUpMin,
            Line2CheckUpMax,

            LineADelta_2,
            LineADelta_2Min,

            LineADelta_2Max,

            LineBDelta_2,
            LineBDelta_2Min,

            LineBDelta_2Max,

            LineASpeedatPreloadReached,
            LineASpeedatPreloadReachedMin,
            LineASpeedatPreloadReachedMax,

            LineBSpeedatPreloadReached,
            LineBSpeedatPreloadReachedMin,
            LineBSpeedatPreloadReachedMax,

            MachineStatus,
            UpperParameterID,
            LowerParameterID,
            ClampWeight,
            PreLoadForceDelta,
            PreLoadForceDeltaMin,
            PreLoadForceDeltaMax,

            PreLoadForceatEndTimeDelta,
            PreLoadForceatEndTimeDeltaMin,


            PreLoadForceatEndTimeDeltaMax,
            PeakLoadForceDelta,
            PeakLoadForceDeltaMin,
            PeakLoadForceDeltaMax,

            /// <summary>
            /// ClampWeightDelta is 350, the end of the run that started at 173. The explicit 200
            /// below does not continue from here.
            /// </summary>
            ClampWeightDelta,
            /// <summary>
            /// Explicit 200 restarts the numbering inside the range the implicit run above already
            /// uses, because that run ends at 350 with ClampWeightDelta. From here many codes
            /// between 200 and 350 name two members; 200 is both this member and
            /// Line1DMaxAccleration. Enum.GetName returns just one of the names for a shared
            /// number, and which one is not fixed. GetEnumValue turns either name back into the
            /// same number, so a field code still comes back unchanged after GetTIDName and
            /// GetEnumValue. Code that compares or shows the name itself may get the other member.
            /// </summary>
            ShotNumberSinceStartUpCurPC = 200,
            ShotNumberSinceStartUpLastPC,
            ShotNumberSinceResetPC,
            ShotNumberCurProdPC,

            ShotNumberCurProdLastPC,
            ShotNumberSinceStartUpMinPC,

            ShotNumberSinceStartUpMaxPC,
            ShotNumberSinceStartUpCurPCMin,
            ShotNumberSinceStartUpCurPCMax,

            ShotNumberCurProdPCMin,

            ShotNumberCurProdPCMax,

            ShotNumberCurProdLastPCMin,

            ShotNumberCurProdLastPCMax,
            ShotNumberSinceStartUpLastPCMin,

            ShotNumberSinceStartUpLastPCMax,
            ShotNumberSinceResetPCMin,
            ShotNumberSinceResetPCMax,
           
            ShotNumberCurrentGrp,

            ShotNumberCurrentGrpMin,

            ShotNumberCurrentGrpMax,
            /// <summary>
            /// Explicit again. ShotNumberCurrentGrpMax above is 219, so 220 to 228 are skipped in
            /// this run and the members from here count on from 229. These numbers are also taken
            /// by the implicit run that ends at ClampWeightDelta.
            /// </summary>
            ShotNumberCurrentGrpPC = 229,
            ShotNumberCurrentGrpPCMin,

            ShotNumberCurrentGrpPCMax,
            GroupID,

            CPM,
            CPMMin,

            CPMMax,
            /// <summary>
            /// RTD is pinned at 240. CPMMax is 235, so 236 to 239 are skipped in this run. Nothing
            /// after this member is pinned, so inserting a member anywhere below moves every later
            /// code.
            /// </summary>
            RTD = 240,
            RTDMin,
            RTDMax,
            RTDPC,

            RTDPCMin,

            RTDPCMax,
            TimeSinceLastReset,

            TimeSinceLastResetMin,
            TimeSinceLastResetMax,
            DIState,

            SolenoidState,
            LineAPressureSensor,
            LineBPressureSensor,

            SSP,
            Gesen,
            RiShi,
            CapacityUsageDeltaForceFormula,
            CapacityUsageDeltaForceFormulaMin,

            CapacityUsageDeltaForceFormulaMax,
            PeakLoadWarningForce,

            PeakLoadLostTime,
            PeakLoadLostTimeMin,
            PeakLoadLostTimeMax,
            PreLoadWarningForce,
            PreLoadLostTime,
            PreLoadLostTimeMin,

            PreLoadLostTimeMax,
            LineAPeakForce,

            LineAPeakForceMin,

            LineAPeakForceMax,
            LineAPeakForceTime,
            LineAPeakForceTimeMin,
            LineAPeakForceTimeMax,

            LineAPeakForceLocation,

            LineAPeakForceLocationMin,
            LineAPeakForceLocationMax,

            LineAPeakForce2,
            LineAPeakForce2Min,
            LineAPeakForce2Max,
            LineAPeakForce2Time,

            LineAPeakForce2TimeMin,

            LineAPeakForce2TimeMax,

            LineAPeakForce2Location,
            LineAPeakForce2LocationMin,
            LineAPeakForce2LocationMax,
            LineAPreloadForce,
            LineAPreloadForceMin,

            LineAPreloadForceMax,
            LineAPreloadForceTime,

            LineAPreloadForceTimeMin,
            LineAPreloadForceTimeMax,

            LineAPreloadForceLocation,
            LineAPreloadForceLocationMin,

            LineAPreloadForceLocationMax,
            LineAStopTime,

            LineAStopTimeMin,
            LineAStopTimeMax,

            LineAStopLocation,
            LineAStopLocationMin,
            LineAStopLocationMax,

            LineBPeakForce,
            LineBPeakForceMin,
            LineBPeakForceMax,

            LineBPeakForceTime,
            LineBPeakForceTimeMin,
            LineBPeakForceTimeMax,
            LineBPeakForceLocation,

            LineBPeakForceLocationMin,

            LineBPeakForceLocationMax,

            LineBPeakForce2,

            LineBPeakForce2Min,

            LineBPeakForce2Max,

            LineBPeakForce2Time,
            LineBPeakForce2TimeMin,

            LineBPeakForce2TimeMax,
            LineBPeakForce2Location,

            LineBPeakForce2LocationMin,

            LineBPeakForce2LocationMax,

            LineBPreloadForce,
            LineBPreloadForceMin,
            LineBPreloadForceMax,

            LineBPreloadForceTime,
            LineBPreloadForceTimeMin,

            LineBPreloadForceTimeMax,

            LineBPreloadForceLocation,

            LineBPreloadForceLocationMin,
            LineBPreloadForceLocationMax,

            LineBStopTime,
            LineBStopTimeMin,
            LineBStopTimeMax,

            LineBStopLocation,

            LineBStopLocationMin,
            LineBStopLocationMax,

            Line1D_Peak_Force,

            Line1D_Peak_ForceMin,

            Line1D_Peak_ForceMax,

            Line1D_Peak_Force_Time,
            Line1D_Peak_Force_TimeMin,
            Line1D_Peak_Force_TimeMax,

            Line1_Peak_Force_Location,
            Line1_Peak_Force_LocationMin,

            Line1_Peak_Force_LocationMax,
            Line1D_Preload_Force,
            Line1D_Preload_ForceMin,

            Line1D_Preload_ForceMax,
            Line1D_Preload_Force_Time,

            Line1D_Preload_Force_TimeMin,

            Line1D_Preload_Force_TimeMax,

            Line1_Preload_Force_Location,
            Line1_Preload_Force_LocationMin,

            Line1_Preload_Force_LocationMax,

            Line1D_Stop_Time,

            Line1D_Stop_TimeMin,
            Line1D_Stop_TimeMax,

            Line1_Stop_Location,
            Line1_Stop_LocationMin,
            Line1_Stop_LocationMax,
            Line2D_Peak_Force,

            Line2D_Peak_ForceMin,
            Line2D_Peak_ForceMax,

            Line2D_Peak_Force_Time,
            Line2D_Peak_Force_TimeMin,
            Line2D_Peak_Force_TimeMax,

            Line2_Peak_Force_Location,
            Line2_Peak_Force_LocationMin,

            Line2_Peak_Force_LocationMax,
            Line2D_Preload_Force,
            Line2D_Preload_ForceMin,

            Line2D_Preload_ForceMax,

            Line2D_Preload_Force_Time,
            Line2D_Preload_Force_TimeMin,

            Line2D_Preload_Force_TimeMax,
            Line2_Preload_Force_Location,

            Line2_Preload_Force_LocationMin,

            Line2_Preload_Force_LocationMax,

            Line2D_Stop_Time,
            Line2D_Stop_TimeMin,
            Line2D_Stop_TimeMax,

            Line2_Stop_Location,
            Line2_Stop_LocationMin,
            Line2_Stop_LocationMax,

        }
        

        /// <summary>
        /// Numbers of the device menu items. resultDictionary is keyed by the member names, so
        /// renaming a member changes the key SetResultList2T52MenuPrintVO looks up. Reordering
        /// changes every number after the change. The values run from 1 to 113 with no gaps and no
        /// shared numbers.
        /// </summary>
        public enum MID
        {
            /// <summary>
            /// Only this member is pinned, and each later one is one more: MID_Date is 2 and
            /// MID_RS232_1_CS is 11.
            /// </summary>
            MID_DateFormat=1,
            MID_Date,
            MID_TimeFormat,
            MID_Time,
            MID_ClickSound,
            MID_TimeDelay,
            MID_ProjectID,
            MID_ScaleID,
            MID_WebCS,
            MID_WebBaudRate,
            /// <summary>
            /// Each port block has 17 members, CS through String10. Port n starts at 11 + 17 × (n -
            /// 1), so port 3 begins at 45. SelectTemp is start + 6: 17 for port 1 and 34 for port
            /// 2. Adding a member to one block shifts every later port.
            /// </summary>
            MID_RS232_1_CS,
            MID_RS232_1_BaudRate,
            MID_RS232_1_Databits,
            MID_RS232_1_StopBits,
            MID_RS232_1_Parity,
            MID_RS232_1_Handshaking,
            MID_RS232_1_SelectTemp,
            /// <summary>
            /// Port 1's ten strings are 18 to 27. SetResultList2T52MenuPrintVO reads them by name
            /// for TemplateVO_Simple.
            /// </summary>
            MID_RS232_1_String1,
            MID_RS232_1_String2,
            MID_RS232_1_String3,
            MID_RS232_1_String4,
            MID_RS232_1_String5,
            MID_RS232_1_String6,
            MID_RS232_1_String7,
            MID_RS232_1_String8,
            MID_RS232_1_String9,
            MID_RS232_1_String10,
            MID_RS232_2_CS,
            MID_RS232_2_BaudRate,
            MID_RS232_2_Databits,
            MID_RS232_2_StopBits,
            MID_RS232_2_Parity,
            MID_RS232_2_Handshaking,
            MID_RS232_2_SelectTemp,
            MID_RS232_2_String1,
            MID_RS232_2_String2,
            MID_RS232_2_String3,
            MID_RS232_2_String4,
            MID_RS232_2_String5,
            MID_RS232_2_String6,
            MID_RS232_2_String7,
            MID_RS232_2_String8,
            MID_RS232_2_String9,
            MID_RS232_2_String10,
            MID_RS232_3_CS,
            MID_RS232_3_BaudRate,
            MID_RS232_3_Databits,
            MID_RS232_3_StopBits,
            MID_RS232_3_Parity,
            MID_RS232_3_Handshaking,
            MID_RS232_3_SelectTemp,
            MID_RS232_3_String1,
            MID_RS232_3_String2,
            MID_RS232_3_String3,
            MID_RS232_3_String4,
            MID_RS232_3_String5,
            MID_RS232_3_String6,
            MID_RS232_3_String7,
            MID_RS232_3_String8,
            MID_RS232_3_String9,
            MID_RS232_3_String10,
            MID_RS232_4_CS,
            MID_RS232_4_BaudRate,
            MID_RS232_4_Databits,
            MID_RS232_4_StopBits,
            MID_RS232_4_Parity,
            MID_RS232_4_Handshaking,
            MID_RS232_4_SelectTemp,
            MID_RS232_4_String1,
            MID_RS232_4_String2,
            MID_RS232_4_String3,
            MID_RS232_4_String4,
            MID_RS232_4_String5,
            MID_RS232_4_String6,
            MID_RS232_4_String7,
            MID_RS232_4_String8,
            MID_RS232_4_String9,
            MID_RS232_4_String10,
            MID_RS232_5_CS,
            MID_RS232_5_BaudRate,
            MID_RS232_5_Databits,
            MID_RS232_5_StopBits,
            MID_RS232_5_Parity,
            MID_RS232_5_Handshaking,
            MID_RS232_5_SelectTemp,
            MID_RS232_5_String1,
            MID_RS232_5_String2,
            MID_RS232_5_String3,
            MID_RS232_5_String4,
            MID_RS232_5_String5,
            MID_RS232_5_String6,
            MID_RS232_5_String7,
            MID_RS232_5_String8,
            MID_RS232_5_String9,
            MID_RS232_5_String10,
            MID_RS232_6_CS,
            MID_RS232_6_BaudRate,
            MID_RS232_6_Databits,
            MID_RS232_6_StopBits,
            MID_RS232_6_Parity,
            MID_RS232_6_Handshaking,
            MID_RS232_6_SelectTemp,
            MID_RS232_6_String1,
            MID_RS232_6_String2,
            MID_RS232_6_String3,
            MID_RS232_6_String4,
            MID_RS232_6_String5,
            MID_RS232_6_String6,
            MID_RS232_6_String7,
            MID_RS232_6_String8,
            MID_RS232_6_String9,
            MID_RS232_6_String10,
            /// <summary>
            /// Numbered 113, after port 6's String10 (112). Moving it into the port 1 block would
            /// shift every later MID number by one.
            /// </summary>
            MID_RS232_1_BIN_Format
        };

        /// <summary>
        /// 延时时间边界定义
        /// </summary>
        public enum TID_Time_Delay
        {
            TID_Time_Delay_Min=0,
            TID_Time_Delay_Max=10000
        };
        public enum TID_DateFormat
        {
            /// <summary>
            /// Zero-based, unlike most of the menu enums below, which start at 1.
            /// SetResultList2T52MenuPrintVO picks its ParseExact pattern by these numbers: 0 is
            /// MM/dd/yyyy, 1 is dd/MM/yyyy and 2 is yyyy/MM/dd.
            /// </summary>
            TID_DateFormat_MMDDYYYY=0,
            TID_DateFormat_DDMMYYYY,
            TID_DateFormat_YYYYMMDD
        };

        public enum TID_TimeFormat
        {
            /// <summary>
            /// 0 selects the 12-hour pattern "hh:mm tt" and 1 the 24-hour pattern "HH:mm" in
            /// SetResultList2T52MenuPrintVO.
            /// </summary>
            TID_TimeFormat_AMPM=0,
            TID_TimeFormat_24H
        };

        public enum TID_ClickSound
        {
            /// <summary>
            /// Starts at 1, so On is 1 and Off is 2; 0 is not a member.
            /// </summary>
            TID_ClickSound_On=1,
            TID_ClickSound_Off
        };

        public enum TID_CommunicationSet
        {
            /// <summary>
            /// Printer is 1 and Comp is 2; 0 is not a member.
            /// </summary>
            TID_CommunicationSet_Printer=1,
            TID_CommunicationSet_Comp
        };

        public enum TID_BaudRate
        {
            /// <summary>
            /// Members are list positions starting at 1, not rates: TID_BaudRate_1200 is 1,
            /// TID_BaudRate_9600 is 4 and TID_BaudRate_115200 is 8. Casting one to an integer gives
            /// the position, so the rate has to be looked up, never read from the value.
            /// </summary>
            TID_BaudRate_1200=1,
            TID_BaudRate_2400,
            TID_BaudRate_4800,
            TID_BaudRate_9600,
            TID_BaudRate_19200,
            TID_BaudRate_38400,
            TID_BaudRate_57600,
            TID_BaudRate_115200
        };

        public enum TID_DataBits
        {
            /// <summary>
            /// These are positions too: TID_DataBits_7 is 1, TID_DataBits_8 is 2 and TID_DataBits_9
            /// is 3, so the value is not the bit count.
            /// </summary>
            TID_DataBits_7=1,
            TID_DataBits_8,
            TID_DataBits_9
        };

        public enum TID_StopBits
        {
            /// <summary>
            /// TID_StopBits_1 is 1 and TID_StopBits_2 is 2. Position and count agree only because
            /// the list starts at one stop bit.
            /// </summary>
            TID_StopBits_1=1,
            TID_StopBits_2
        };

        public enum TID_Parity
        {
            /// <summary>
            /// None is 1 and Space is 5; 0 is not a member.
            /// </summary>
            TID_Parity_None=1,
            TID_Parity_Odd,
            TID_Parity_Even,
            TID_Parity_Mark,
            TID_Parity_Space
        };

        public enum TID_Handshaking
        {
            /// <summary>
            /// Starts at 0, unlike the other port settings. Both (3) equals CTS (1) | Xon (2) as
            /// numbers.
            /// </summary>
            TID_Handshaking_None=0,
            TID_Handshaking_CTS=1,
            TID_Handshaking_Xon=2,
            TID_Handshaking_Both=3
        };

        public enum TID_PrintingMode
        {
            /// <summary>
            /// Same numbers as TID_PrintTemplate_Simple (0) and TID_PrintTemplate_Custom1 (1).
            /// </summary>
            TID_PrintingMode_Simple=0,
            TID_PrintingMode_Custom=1
        };

        public enum TID_PrintTemplate
        {
            /// <summary>
            /// Simple and Custom1 to Custom5 (0 to 5) each have a branch in
            /// SetResultList2T52MenuPrintVO that fills its own template VO. Custom51 to Custom55 (6
            /// to 10) have none there.
            /// </summary>
            TID_PrintTemplate_Simple=0,
            TID_PrintTemplate_Custom1=1,
            TID_PrintTemplate_Custom2=2,
            TID_PrintTemplate_Custom3=3,
            TID_PrintTemplate_Custom4=4,
            TID_PrintTemplate_Custom5=5,
            TID_PrintTemplate_Custom51=6,
            TID_PrintTemplate_Custom52=7,
            TID_PrintTemplate_Custom53=8,
            TID_PrintTemplate_Custom54=9,
            TID_PrintTemplate_Custom55=10
        };
        #region 字符串和枚举的转换方法
        /// <summary>
        /// 获取传入类型下的对应名称的枚举
        /// </summary>
        /// <param name="tIDType">TID类型</param>
        /// <param name="name">常量名称</param>
        /// <returns>传入类型下的对应名称的枚举</returns>
        public static UInt32 GetEnumValue(Type tIDType, string name)
        {
                // Parses a member name of tIDType and returns its number. Spaces, '&' and '.' are
                // stripped first, so "Area Density" reads as AreaDensity and returns 1. This
                // overload of Enum.Parse is case-sensitive. It also accepts a plain number string
                // and returns that number even if no member has it. A comma-separated list is
                // accepted too, and its members are OR-ed together. A null name throws
                // NullReferenceException at Replace, and a name with no member throws
                // ArgumentException. A member with a negative value would throw OverflowException
                // in Convert.ToUInt32; every member shown here is zero or more.
                return Convert.ToUInt32(Enum.Parse(tIDType, name.Replace(" ", "").Replace("&", "").Replace(".","" )));
        }

        /// <summary>
        /// Turns a MID value, or a number of any integer type, into the member name used as a
        /// dictionary key. Enum.GetName returns null for a number with no member, such as 0 or
        /// anything above 113. Indexing resultDictionary with that null throws
        /// ArgumentNullException. A non-integer argument throws ArgumentException, and a null
        /// argument throws ArgumentNullException.
        /// </summary>
        public static string GetMIDName(object o)
        {
            string pureString=Enum.GetName(typeof(T52MenuUtil.MID), o);
            return pureString;
        }
        /// <summary>
        /// Turns a field code into its TID_Field name. Returns null for a code with no member, such
        /// as 0x007A to 0x007F or any number above the last member. For a code that two members
        /// share (see ShotNumberSinceStartUpCurPC), only one of their names comes back.
        /// </summary>
        public static string GetTIDName(object o)
        {
            string pureString = Enum.GetName(typeof(T52MenuUtil.TID_Field), o);
            return pureString;
        }
        #endregion

        #region 从界面读取refresh信息，再格式化對象
        /// <summary>
        /// Copies the menu values held in resultDictionary onto print. Keys are MID member names,
        /// and values are the item values as strings, with number codes in decimal. printType 1 to
        /// 6 picks the RS232 port whose template selection and field block are read. Every key used
        /// must be present, or the indexer throws KeyNotFoundException. Only the two date and time
        /// parses are guarded. Any other failure leaves print partly filled: members set before the
        /// failing step keep their new values, and later ones keep what they held.
        /// </summary>
        public static void SetResultList2T52MenuPrintVO(Dictionary<string, string> resultDictionary, MenuPrintVO print, int printType)
        {
            print.DateFormat = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_DateFormat), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_DateFormat)])));
            // Date keeps the text exactly as read, whether or not the parse below succeeds, so
            // Date and Date_DT can disagree.
            print.Date = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_Date)]);
            try
            {
                switch (print.DateFormat)
                {
                    case (uint)T52MenuUtil.TID_DateFormat.TID_DateFormat_MMDDYYYY:
                        // A null provider means the current culture. The '/' in these patterns
                        // stands for that culture's date separator, not a literal slash, so text
                        // with slashes fails on a culture that uses '.' or '-', and Date_DT falls
                        // back to now. The patterns need exactly two digits for MM and dd and four
                        // for yyyy. A day above 12 in the first position fails the month-first
                        // pattern. A parsed date has the time 00:00.
                        print.Date_DT = DateTime.ParseExact(print.Date, "MM/dd/yyyy", null);
                        break;
                    case (uint)T52MenuUtil.TID_DateFormat.TID_DateFormat_DDMMYYYY:
                        print.Date_DT = DateTime.ParseExact(print.Date, "dd/MM/yyyy", null);
                        break;
                    case (uint)T52MenuUtil.TID_DateFormat.TID_DateFormat_YYYYMMDD:
                        print.Date_DT = DateTime.ParseExact(print.Date, "yyyy/MM/dd", null);
                        break;
                    // Any DateFormat number other than 0, 1 or 2 is read month first.
                    default:
                        print.Date_DT = DateTime.ParseExact(print.Date, "MM/dd/yyyy", null);
                        break;
                }
            }
            catch
            {
                // Any failure in ParseExact, including a null or empty Date, sets Date_DT to
                // DateTime.Now. That value carries the current time of day, while a parsed date is
                // at midnight. The caller is not told that the text was rejected.
                print.Date_DT = DateTime.Now;
            }

            print.TimeFormat = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_TimeFormat), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_TimeFormat)])));
            print.Time = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_Time)]);
            try
            {
                switch (print.TimeFormat)
                {
                    case (uint)T52MenuUtil.TID_TimeFormat.TID_TimeFormat_AMPM:
                        // 'tt' must match the current culture's AM or PM designator, and ':' is
                        // that culture's time separator. Device text such as "PM" therefore fails
                        // on a culture whose designators differ or are empty. 'hh' accepts only 01
                        // to 12, so a 24-hour reading like 13:05 fails here and ends in the catch.
                        // A pattern with no date part gives today's date with the parsed time.
                        print.Time_DT = DateTime.ParseExact(print.Time, "hh:mm tt", null);
                        break;
                    case (uint)T52MenuUtil.TID_TimeFormat.TID_TimeFormat_24H:
                        // 'HH' needs two digits from 00 to 23. The result gets today's date
                        // because the pattern has no date part. A value with AM or PM appended
                        // fails here.
                        print.Time_DT = DateTime.ParseExact(print.Time, "HH:mm", null);
                        break;
                    // Any TimeFormat number other than 0 or 1 is read as 24-hour.
                    default:
                        print.Time_DT = DateTime.ParseExact(print.Time, "HH:mm", null);
                        break;
                }
            }
            catch
            {
                // Same fallback as for the date: a time that does not match its pattern becomes
                // the current date and time. Time still holds the text as read.
                print.Time_DT = DateTime.Now;
            }
            // ProjectID and ScaleID are copied as text with no checks; a null entry stays null.
            print.ProjectID = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_ProjectID)]);
            print.ScaleID = Convert.ToString(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_ScaleID)]);
            print.UserID = "User0001";//暂时只是一个用户，输入无效
            // begin stays 0 when printType is not 1 to 6. PrintTemplate then keeps the value print
            // had on entry, and the template branch below is chosen by that value.
            UInt32 begin=0;
            switch (printType)
            {
                case 1:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_SelectTemp)])));
                    // begin is the first of fifty numbers passed to GetMIDName for this port's
                    // fields, so port 1 uses 152 to 201. The six begin values are not evenly
                    // spaced, so they are listed per port rather than derived from printType.
                    begin=152;
                    break;
                case 2:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_2_SelectTemp)])));
                    begin = 234;
                    break;
                case 3:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_3_SelectTemp)])));
                    begin = 316;
                    break;
                case 4:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_4_SelectTemp)])));
                    begin = 399;
                    break;
                case 5:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_5_SelectTemp)])));
                    begin = 487;
                    break;
                case 6:
                    print.PrintTemplate = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_PrintTemplate), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_6_SelectTemp)])));
                    begin = 576;
                    break;
            }

            // These ten strings depend neither on printType nor on the selected template. They are
            // set before the template branch, so TemplateVO_Simple gets them even when another
            // template is chosen. Encoding the text to UTF-16 and decoding it back returns the
            // same text, except that an unpaired surrogate comes back as U+FFFD. A null entry
            // throws ArgumentNullException in GetBytes.
            print.TemplateVO_Simple.String1 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String1)]));
            print.TemplateVO_Simple.String2 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String2)]));
            print.TemplateVO_Simple.String3 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String3)]));
            print.TemplateVO_Simple.String4 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String4)]));
            print.TemplateVO_Simple.String5 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String5)]));
            print.TemplateVO_Simple.String6 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String6)]));
            print.TemplateVO_Simple.String7 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String7)]));
            print.TemplateVO_Simple.String8 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String8)]));
            print.TemplateVO_Simple.String9 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String9)]));
            print.TemplateVO_Simple.String10 = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(resultDictionary[T52MenuUtil.GetMIDName(T52MenuUtil.MID.MID_RS232_1_String10)]));
            //休闲打印格式
            if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_PrintTemplate_Simple)//选中simple格式的情况
            {
                // Field1 is read under GetMIDName(begin) and FieldN under GetMIDName(begin + N -
                // 1), so Field50 uses begin + 49. The entry must be a decimal code.
                // Convert.ToUInt32 throws FormatException on other text, including an empty
                // string, and OverflowException on a negative number or one above 4294967295. A
                // null entry becomes 0, which is Unused. The code is then turned into its
                // TID_Field name and back again, so "10" gives LineALength and stores 10. The
                // round trip only checks that a member exists: an undefined code yields a null
                // name and GetEnumValue throws.
                print.TemplateVO_Simple.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                print.TemplateVO_Simple.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Simple.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Simple.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Simple.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Simple.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Simple.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Simple.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Simple.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Simple.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Simple.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Simple.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Simple.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Simple.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Simple.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Simple.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Simple.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Simple.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Simple.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Simple.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Simple.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Simple.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Simple.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Simple.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Simple.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Simple.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Simple.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Simple.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Simple.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Simple.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Simple.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Simple.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Simple.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Simple.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Simple.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Simple.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Simple.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Simple.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Simple.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Simple.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Simple.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Simple.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Simple.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Simple.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Simple.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Simple.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Simple.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Simple.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Simple.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                // The fifty reads cover begin to begin + 49: 201 for port 1 and 283 for port 2.
                // All fifty keys must be present even when most hold 0 (Unused), because every
                // read runs whenever this branch is taken.
                print.TemplateVO_Simple.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_PrintTemplate_Custom1)//选中custom1格式的情况
            {
                // Same fifty reads as the Simple branch, stored on TemplateVO_Custom1. Only the VO
                // that matches PrintTemplate is written; the Simple VO and the other Custom VOs
                // keep whatever they held before the call.
                print.TemplateVO_Custom1.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                print.TemplateVO_Custom1.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom1.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom1.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom1.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom1.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom1.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom1.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom1.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom1.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Custom1.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom1.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom1.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom1.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom1.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom1.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom1.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom1.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom1.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom1.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom1.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom1.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom1.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom1.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom1.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Custom1.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom1.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom1.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom1.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom1.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom1.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom1.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom1.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom1.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom1.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom1.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom1.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom1.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom1.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom1.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom1.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom1.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom1.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom1.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom1.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom1.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom1.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom1.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom1.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                print.TemplateVO_Custom1.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_PrintTemplate_Custom2)//选中custom2格式的情况
            {
                // Custom2 reads the same keys, begin to begin + 49, as every other branch. The
                // port decides which numbers are read, not the template.
                print.TemplateVO_Custom2.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                print.TemplateVO_Custom2.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom2.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom2.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom2.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom2.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom2.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom2.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom2.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom2.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Custom2.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom2.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom2.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom2.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom2.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom2.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom2.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom2.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom2.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom2.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom2.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom2.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom2.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom2.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom2.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Custom2.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom2.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom2.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom2.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom2.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom2.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom2.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom2.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom2.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom2.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom2.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom2.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom2.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom2.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom2.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom2.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom2.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom2.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom2.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom2.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom2.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom2.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom2.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom2.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                print.TemplateVO_Custom2.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_PrintTemplate_Custom3)//选中custom3格式的情况
            {
                // FieldN always pairs with begin + N - 1. Changing one offset moves that field to
                // another menu entry without any error.
                print.TemplateVO_Custom3.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                print.TemplateVO_Custom3.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom3.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom3.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom3.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom3.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom3.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom3.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom3.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom3.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Custom3.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom3.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom3.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom3.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom3.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom3.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom3.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom3.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom3.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom3.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom3.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom3.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom3.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom3.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom3.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Custom3.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom3.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom3.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom3.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom3.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom3.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom3.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom3.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom3.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom3.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom3.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom3.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom3.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom3.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom3.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom3.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom3.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom3.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom3.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom3.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom3.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom3.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom3.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom3.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                print.TemplateVO_Custom3.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_PrintTemplate_Custom4)//选中custom4格式的情况
            {
                // If a read throws partway through, the Custom4 fields before it have already been
                // replaced and the rest keep their old values.
                print.TemplateVO_Custom4.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                print.TemplateVO_Custom4.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom4.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom4.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom4.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom4.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom4.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom4.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom4.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom4.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Custom4.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom4.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom4.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom4.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom4.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom4.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom4.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom4.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom4.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom4.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom4.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom4.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom4.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom4.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom4.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Custom4.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom4.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom4.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom4.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom4.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom4.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom4.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom4.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom4.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom4.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom4.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom4.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom4.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom4.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom4.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom4.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom4.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom4.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom4.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom4.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom4.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom4.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom4.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom4.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                print.TemplateVO_Custom4.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
            else if (print.PrintTemplate == (UInt32)T52MenuUtil.TID_PrintTemplate.TID_PrintTemplate_Custom5)//选中custom5格式的情况
            {
                // Custom5 is the last branch. TID_PrintTemplate values 6 to 10 (Custom51 to
                // Custom55), and any other number, match no branch, so no field codes are read or
                // checked for them.
                print.TemplateVO_Custom5.Field1 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin)])));
                print.TemplateVO_Custom5.Field2 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 1)])));
                print.TemplateVO_Custom5.Field3 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 2)])));
                print.TemplateVO_Custom5.Field4 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 3)])));
                print.TemplateVO_Custom5.Field5 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 4)])));
                print.TemplateVO_Custom5.Field6 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 5)])));
                print.TemplateVO_Custom5.Field7 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 6)])));
                print.TemplateVO_Custom5.Field8 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 7)])));
                print.TemplateVO_Custom5.Field9 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 8)])));
                print.TemplateVO_Custom5.Field10 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 9)])));
                print.TemplateVO_Custom5.Field11 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 10)])));
                print.TemplateVO_Custom5.Field12 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 11)])));
                print.TemplateVO_Custom5.Field13 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 12)])));
                print.TemplateVO_Custom5.Field14 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 13)])));
                print.TemplateVO_Custom5.Field15 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 14)])));
                print.TemplateVO_Custom5.Field16 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 15)])));
                print.TemplateVO_Custom5.Field17 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 16)])));
                print.TemplateVO_Custom5.Field18 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 17)])));
                print.TemplateVO_Custom5.Field19 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 18)])));
                print.TemplateVO_Custom5.Field20 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 19)])));
                print.TemplateVO_Custom5.Field21 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 20)])));
                print.TemplateVO_Custom5.Field22 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 21)])));
                print.TemplateVO_Custom5.Field23 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 22)])));
                print.TemplateVO_Custom5.Field24 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 23)])));
                print.TemplateVO_Custom5.Field25 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 24)])));
                print.TemplateVO_Custom5.Field26 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 25)])));
                print.TemplateVO_Custom5.Field27 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 26)])));
                print.TemplateVO_Custom5.Field28 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 27)])));
                print.TemplateVO_Custom5.Field29 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 28)])));
                print.TemplateVO_Custom5.Field30 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 29)])));
                print.TemplateVO_Custom5.Field31 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 30)])));
                print.TemplateVO_Custom5.Field32 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 31)])));
                print.TemplateVO_Custom5.Field33 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 32)])));
                print.TemplateVO_Custom5.Field34 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 33)])));
                print.TemplateVO_Custom5.Field35 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 34)])));
                print.TemplateVO_Custom5.Field36 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 35)])));
                print.TemplateVO_Custom5.Field37 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 36)])));
                print.TemplateVO_Custom5.Field38 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 37)])));
                print.TemplateVO_Custom5.Field39 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 38)])));
                print.TemplateVO_Custom5.Field40 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 39)])));
                print.TemplateVO_Custom5.Field41 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 40)])));
                print.TemplateVO_Custom5.Field42 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 41)])));
                print.TemplateVO_Custom5.Field43 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 42)])));
                print.TemplateVO_Custom5.Field44 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 43)])));
                print.TemplateVO_Custom5.Field45 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 44)])));
                print.TemplateVO_Custom5.Field46 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 45)])));
                print.TemplateVO_Custom5.Field47 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 46)])));
                print.TemplateVO_Custom5.Field48 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 47)])));
                print.TemplateVO_Custom5.Field49 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 48)])));
                print.TemplateVO_Custom5.Field50 = T52MenuUtil.GetEnumValue(typeof(T52MenuUtil.TID_Field), T52MenuUtil.GetTIDName(Convert.ToUInt32(resultDictionary[T52MenuUtil.GetMIDName(begin + 49)])));
            }
        }
        #endregion
    }
}
