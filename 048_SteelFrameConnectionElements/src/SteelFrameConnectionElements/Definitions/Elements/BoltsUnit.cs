/*
 * Value types that carry bolt-group, bolt-hole edge-distance and bolt lever-arm data for steel
 * frame connections. Most of them only store what their constructors receive. The ones built on
 * TValueAlertDbl or TValueAlertInt instead expose a settable Leh, HorizontalSpacing or RowCount
 * that writes to the wrapped value's Value rather than to a field. RBoltsISectionInfo collects
 * four top and bottom group records, adds two haunch records after AssignHaunchBoltInfo, and picks
 * which bottom groups the design reads. The two lever-arm structs combine group records with
 * section dimensions and compute up to five bolt arms on demand, returning 0 for arms the layout
 * does not have.
 */
using System;
using System.Linq.Expressions;
using MathExtensions;
using MathExtensions.XYZ;
using Drawing = System.Drawing;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Six integer codes, 0 to 5, one for each bolt position above or below the top, bottom and
    /// haunch flanges.
    /// </summary>
    public class BoltsUnit
    {
        public const int BOLTS_ABOVE_TOP_FLANGE = 0;
        public const int BOLTS_BELOW_TOP_FLANGE = 1;
        public const int BOLTS_ABOVE_BOTTOM_FLANGE = 2;
        public const int BOLTS_BELOW_BOTTOM_FLANGE = 3;
        public const int BOLTS_ABOVE_HAUNCH_FLANGE = 4;
        public const int BOLTS_BELOW_HAUNCH_FLANGE = 5;
    }

    /// <summary>
    /// The constructor takes Lev before Leh, the reverse of the two optimizable structs below, so
    /// callers must match the order of each type.
    /// </summary>
    public struct RBoltHolesInfo
    {
        private readonly double FLev;
        private readonly double FLeh;
        private readonly HoleTypes FHoleType;
        private readonly SlotDirection FVertSlot;

        public RBoltHolesInfo
        (
            double Lev,
            double Leh,
            HoleTypes HoleType,
            SlotDirection VertSlot
        )
        {
            FLev = Lev;
            FLeh = Leh;
            FHoleType = HoleType;
            FVertSlot = VertSlot;
        }

        public double Lev { get { return FLev; } }
        public double Leh { get { return FLeh; } }
        public HoleTypes HoleType { get { return FHoleType; } }
        public SlotDirection VertSlot { get { return FVertSlot; } }
    }

    /// <summary>
    /// Leh is held in a TValueAlertDbl, so it can be changed after construction while Lev, HoleType
    /// and VertSlot stay fixed.
    /// </summary>
    public struct RBoltHolesOptimizableInfo
    {
        private readonly TValueAlertDbl FLeh;
        private readonly double FLev;
        private readonly HoleTypes FHoleType;
        private readonly SlotDirection FVertSlot;
        private double GetLeh() { return FLeh.Value; }
        /// <summary>
        /// The field itself is readonly; the new value goes to the wrapped TValueAlertDbl's Value,
        /// not into this struct.
        /// </summary>
        private void SetLeh(double Value) { FLeh.Value = Value; }

        public RBoltHolesOptimizableInfo
        (
            TValueAlertDbl Leh,
            double Lev,
            HoleTypes HoleType,
            SlotDirection VertSlot
        )
        {
            FLeh = Leh;
            FLev = Lev;
            FHoleType = HoleType;
            FVertSlot = VertSlot;
        }

        public double Leh { get { return GetLeh(); } set { SetLeh(value);  } }
        public double Lev { get { return FLev; } }
        public HoleTypes HoleType { get { return FHoleType; } }
        public SlotDirection VertSlot { get { return FVertSlot; } }
    }


    /// <summary>
    /// Takes the same arguments in the same order as RBoltHolesOptimizableInfo, but Leh is a plain
    /// double and nothing can be changed after construction.
    /// </summary>
    public struct BoltHolesOptimizableInfo
    {
        private readonly double mLeh;
        private readonly double mLev;
        private readonly HoleTypes mHoleType;
        private readonly SlotDirection mVertSlot;

        public BoltHolesOptimizableInfo
        (
            double Leh,
            double Lev,
            HoleTypes HoleType,
            SlotDirection VertSlot
        )
        {
            mLeh = Leh;
            mLev = Lev;
            mHoleType = HoleType;
            mVertSlot = VertSlot;
        }

        public double Leh { get { return mLeh; } }
        public double Lev { get { return mLev; } }
        public HoleTypes HoleType { get { return mHoleType; } }
        public SlotDirection VertSlot { get { return mVertSlot; } }
    }


    public struct RSupportBoltedDesignInfo
    {
        /// <summary>
        /// Not readonly, because the BasicInfo setter replaces it; Section, Material and
        /// ConnectedWidth then read from the new value.
        /// </summary>
        private RSupportInfo FSupportInfo;
        private readonly RBoltHolesInfo FBoltHolesInfo;

        private Double GetConnectedWidth() { return FSupportInfo.ConnectedWidth; }

        private ConnectionDesignFramework.Database.Section GetSection() { return FSupportInfo.Section; }

        public RSupportBoltedDesignInfo
        (
            RSupportInfo SupportInfo,
            double SpaH,
            double PlateLeV,
            HoleTypes HoleType,
            SlotDirection VertSlot,
            bool IsColumnEnd
        )
        {
            double Leh;

            // Hollow structural sections get no horizontal edge distance. Other sections split the
            // width left over by the bolt gauge evenly between both edges: width 200 with SpaH 140
            // gives Leh = 30.
            if (SupportInfo.SectionIsHSS)
                Leh = 0;
            else
                Leh = (SupportInfo.ConnectedWidth - SpaH) / 2;

            FSupportInfo = SupportInfo;
            // Only a column end uses the plate's vertical edge distance; any other position passes
            // MathEx.INFINITE as Lev. Leh is fixed here and is not recomputed if BasicInfo is
            // replaced later.
            FBoltHolesInfo = new RBoltHolesInfo(IsColumnEnd ? PlateLeV : MathEx.INFINITE, Leh, HoleType, VertSlot);
        }

        public ConnectionDesignFramework.Database.Section Section { get { return GetSection(); } }
        public ConnectionDesignFramework.Database.Material Material { get { return FSupportInfo.Material; } }
        public RSupportInfo BasicInfo { get { return FSupportInfo; } set { FSupportInfo = value; } }
        public RBoltHolesInfo BoltInfo { get { return FBoltHolesInfo; } }
        public Double ConnectedWidth { get { return GetConnectedWidth(); } }
    }

    public struct RBoltGroupInfo
    {
        /// <summary>
        /// An all-zero group: no rows, no spacing, no flange distance and no bolt length.
        /// </summary>
        public static RBoltGroupInfo Empty = new RBoltGroupInfo(0, 0, 0, 0);

        /// <summary>
        /// Chaining to this() zero-initialises the struct first, which lets the auto-property
        /// setters run inside the constructor.
        /// </summary>
        public RBoltGroupInfo(int rowCount, double verticalSpacing, double distanceToBeamFlange, double boltLength) : this()
        {
            RowCount = rowCount;
            VerticalSpacing = verticalSpacing;
            DistanceToBeamFlange = distanceToBeamFlange;
            BoltLength = boltLength;
        }

        public int RowCount { get; private set; }
        public double VerticalSpacing { get; private set; }
        public double DistanceToBeamFlange { get; private set; }
        public double BoltLength { get; private set; }
    }

    /// <summary>
    /// Same data as RBoltGroupInfo without a bolt length, but the row count sits in a
    /// TValueAlertInt so that it can be changed after construction.
    /// </summary>
    public struct RBoltGroupInfoAlert
    {
        private readonly TValueAlertInt FRowCount;
        private readonly double FVerticalSpacing;
        private readonly double FDistanceToBeamFlange;

        private int GetRowCount() { return FRowCount.Value; }
        /// <summary>
        /// Writes to the wrapped TValueAlertInt's Value; the readonly field keeps the same
        /// instance.
        /// </summary>
        private void SetRowCount(int Value) { FRowCount.Value = Value; }
        

        public RBoltGroupInfoAlert
        (
            TValueAlertInt RowCount, 
            double VerticalSpacing,
            double DistanceToBeamFlange
        )
        {
            FRowCount = RowCount;
            FVerticalSpacing = VerticalSpacing;
            FDistanceToBeamFlange = DistanceToBeamFlange;
        }

        public int RowCount { get { return GetRowCount(); } set { SetRowCount(value); } }
        public double VerticalSpacing { get { return FVerticalSpacing; } }
        public double DistanceToBeamFlange { get { return FDistanceToBeamFlange; } }
    }

    /// <summary>
    /// Bolt data for an I-section connection: the bolt, the column count, the length, an adjustable
    /// horizontal spacing, and up to six group records addressed by flange position.
    /// </summary>
    public struct RBoltsISectionInfo
    {
        private readonly ConnectionDesignFramework.Database.Bolt FBolt;
        private readonly TValueAlertDbl FHorizontalSpacing;
        private readonly int FNrCols;
        private readonly double FBoltLength;
        private bool FIncludeHaunchBoltInfo;
        private bool FIncludeBottomFlangeBoltInfo;
        private RBoltGroupInfoAlert FOuterTopBoltGroupInfo;
        private RBoltGroupInfoAlert FInnerTopBoltGroupInfo;
        private RBoltGroupInfoAlert FInnerBottomBoltGroupInfo;
        private RBoltGroupInfoAlert FOuterBottomBoltGroupInfo;
        private RBoltGroupInfoAlert FOuterHaunchBoltGroupInfo;
        private RBoltGroupInfoAlert FInnerHaunchBoltGroupInfo;

        private double GetHorizontalSpacing() { return FHorizontalSpacing.Value; }
        private void SetHorizontalSpacing(double Value) { FHorizontalSpacing.Value = Value; }
        /// <summary>
        /// Returns 6 once AssignHaunchBoltInfo has run and 4 otherwise, which matches the number of
        /// group records that hold assigned data.
        /// </summary>
        private int GetCount() 
        {
            if (FIncludeHaunchBoltInfo)
                return 6;

            return 4;
        }
        /// <summary>
        /// Always the inner bottom group, whether or not haunch groups are present.
        /// </summary>
        private RBoltGroupInfoAlert GetInnerBottomDesignGroupInfo()
        {
            return FInnerBottomBoltGroupInfo;
        }

        /// <summary>
        /// With haunch data, the outer haunch group stands in for the outer bottom group;
        /// IncludeBottomFlangeBolts plays no part in this choice.
        /// </summary>
        private RBoltGroupInfoAlert GetOuterBottomDesignGroupInfo()
        {
            if (FIncludeHaunchBoltInfo)
                return FOuterHaunchBoltGroupInfo;

            return FOuterBottomBoltGroupInfo;
        }

        public RBoltsISectionInfo
        (
            ConnectionDesignFramework.Database.Bolt Bolt,
            TValueAlertDbl HorizontalSpacing,
            int boltColumns,
            double BoltLength,
            RBoltGroupInfoAlert OuterTop,
            RBoltGroupInfoAlert InnerTop,
            RBoltGroupInfoAlert InnerBottom,
            RBoltGroupInfoAlert OuterBottom
        )
        {
            FBolt = Bolt;
            FHorizontalSpacing = HorizontalSpacing;
            FBoltLength = BoltLength;
            FNrCols = boltColumns;
            FOuterTopBoltGroupInfo = OuterTop;
            FInnerTopBoltGroupInfo = InnerTop;
            FInnerBottomBoltGroupInfo = InnerBottom;
            FOuterBottomBoltGroupInfo = OuterBottom;
            // Until AssignHaunchBoltInfo is called, both haunch groups are default structs and
            // bottom-flange bolts count as included.
            FIncludeHaunchBoltInfo = false;
            FIncludeBottomFlangeBoltInfo = true;
            FOuterHaunchBoltGroupInfo = new RBoltGroupInfoAlert();
            FInnerHaunchBoltGroupInfo = new RBoltGroupInfoAlert();
        }

        /// <summary>
        /// Switches the struct into haunch mode: Count becomes 6 and OuterBottomDesignBoltGroupInfo
        /// returns OuterHaunch. Because this is a struct, the call changes only the variable it is
        /// made on.
        /// </summary>
        public void AssignHaunchBoltInfo
        (
            RBoltGroupInfoAlert InnerHaunch,
            RBoltGroupInfoAlert OuterHaunch,
            bool IncludeBottomFlangeBolts
        )
        {
            FIncludeHaunchBoltInfo = true;
            FOuterHaunchBoltGroupInfo = OuterHaunch;
            FInnerHaunchBoltGroupInfo = InnerHaunch;
            FIncludeBottomFlangeBoltInfo = IncludeBottomFlangeBolts;
        }
        
        public ConnectionDesignFramework.Database.Bolt Bolt { get { return FBolt; } }
        public int NrCols { get { return FNrCols; } }
        public double BoltLength { get { return FBoltLength; } }
        public double HorizontalSpacing { get { return GetHorizontalSpacing(); } set { SetHorizontalSpacing(value); } }
        public int Count { get { return GetCount(); } }
        public bool IncludeHaunchBoltInfo { get { return FIncludeHaunchBoltInfo; } }
        public bool IncludeBottomBeamFlangeInfo { get { return FIncludeBottomFlangeBoltInfo; } }

        /// <summary>
        /// These return copies of the group structs; to change a row count on the stored group, use
        /// the RowCount properties below.
        /// </summary>
        public RBoltGroupInfoAlert OuterTopBoltGroupInfo { get { return FOuterTopBoltGroupInfo; } }
        public RBoltGroupInfoAlert InnerTopBoltGroupInfo { get { return FInnerTopBoltGroupInfo; } }
        public RBoltGroupInfoAlert InnerBottomBoltGroupInfo { get { return FInnerBottomBoltGroupInfo; } }
        public RBoltGroupInfoAlert OuterBottomBoltGroupInfo { get { return FOuterBottomBoltGroupInfo; } }
        public RBoltGroupInfoAlert InnerHaunchBoltGroupInfo { get { return FInnerHaunchBoltGroupInfo; } }
        public RBoltGroupInfoAlert OuterHaunchBoltGroupInfo { get { return FOuterHaunchBoltGroupInfo; } }
        public RBoltGroupInfoAlert OuterBottomDesignBoltGroupInfo { get { return GetOuterBottomDesignGroupInfo(); } }
        public RBoltGroupInfoAlert InnerBottomDesignBoltGroupInfo { get { return GetInnerBottomDesignGroupInfo(); } }

        /// <summary>
        /// Each setter calls RowCount on the stored field, so the change lands in that group's
        /// TValueAlertInt. The outer haunch group has no such accessor.
        /// </summary>
        public int OuterTopBoltGroupInfoRowCount { get { return FOuterTopBoltGroupInfo.RowCount; } set { FOuterTopBoltGroupInfo.RowCount = value; } }
        public int InnerTopBoltGroupInfoRowCount { get { return FInnerTopBoltGroupInfo.RowCount; } set { FInnerTopBoltGroupInfo.RowCount = value; } }
        public int OuterBottomBoltGroupInfoRowCount { get { return FOuterBottomBoltGroupInfo.RowCount; } set { FOuterBottomBoltGroupInfo.RowCount = value; } }
        public int InnerBottomBoltGroupInfoRowCount { get { return FInnerBottomBoltGroupInfo.RowCount; } set { FInnerBottomBoltGroupInfo.RowCount = value; } }
        public int InnerHaunchBoltGroupInfoRowCount { get { return FInnerHaunchBoltGroupInfo.RowCount; } set { FInnerHaunchBoltGroupInfo.RowCount = value; } }
    }

    /// <summary>
    /// Links an index into a list of groups with the flange distance and the ordinate of the bolt
    /// nearest the beam flange.
    /// </summary>
    public struct RBoltGroupDistances
    {
        private readonly int FGroupListIndex;
        private readonly double FBeamFlangeDistance;
        private readonly double FClosestBoltToBeamFlangeOrdinate;

        public RBoltGroupDistances
        (
            int GroupListIndex,
            double BeamFlangeDistance,
            double ClosestBoltToBeamFlangeOrdinate
        )
        { 
            FGroupListIndex = GroupListIndex;
            FBeamFlangeDistance = BeamFlangeDistance;
            FClosestBoltToBeamFlangeOrdinate = ClosestBoltToBeamFlangeOrdinate;
        }

        public int GroupListIndex { get { return FGroupListIndex; } }
        public double BeamFlangeDistance { get { return FBeamFlangeDistance; } }
        public double ClosestBoltToBeamFlangeOrdinate { get { return FClosestBoltToBeamFlangeOrdinate; } }
    }

    /// <summary>
    /// Design data for a single bolt group. RowCount passes reads and writes through to the
    /// TValueAlertInt; all other values are fixed when the struct is built.
    /// </summary>
    public struct RBoltGroupDesignInfo
    {
        private readonly ConnectionDesignFramework.Database.Bolt FBolt;
        private readonly TValueAlertInt FRowCount;
        private readonly int FColCount;
        private readonly double FVerticalSpacing;
        private readonly double FDistToBeamFlange;

        private int GetRowCount() { return FRowCount.Value; }
        private void SetRowCount(int Value) { FRowCount.Value = Value; }

        public RBoltGroupDesignInfo
        (
            ConnectionDesignFramework.Database.Bolt Bolt,
            TValueAlertInt RowCount,
            int ColCount,
            double VerticalSpacing,
            double DistToBeamFlange
        )
        {
            FBolt = Bolt;
            FRowCount = RowCount;
            FColCount = ColCount;
            FVerticalSpacing = VerticalSpacing;
            FDistToBeamFlange = DistToBeamFlange;
        }

        public ConnectionDesignFramework.Database.Bolt Bolt { get { return FBolt; } }
        public int RowCount { get { return GetRowCount(); } set { SetRowCount(value); } }
        public int ColCount { get { return FColCount; } }
        public double VerticalSpacing { get { return FVerticalSpacing; } }
        public double DistToBeamFlange { get { return FDistToBeamFlange; } }
    }

    /// <summary>
    /// Bolt lever arms on a sloped beam, measured from the compression flange's mid-thickness and
    /// divided by cos of the slope angle (given in degrees). With one row inside and one outside,
    /// the layout uses Arm0 and Arm1; any other layout uses Arm1 to Arm4. Unused arms return 0.
    /// </summary>
    public struct REEPBoltsLeverArmsInfo
    {
        private readonly bool FHasFourBolts;
        private readonly double FBeamSectionD;
        private readonly double FBeamSectionTfAtTensionFlange;
        private readonly double FBeamSectionTfAtCompressionFlange;
        private readonly double FSlopeAngle;
        private readonly double FVerticalSpacing;
        private readonly double FDistToBeamFlangeIn;
        private readonly double FDistToBeamFlangeOut;

        public REEPBoltsLeverArmsInfo
        (
            RBoltGroupInfoAlert OutsideBoltGroupInfo,
            RBoltGroupInfoAlert InsideBoltGroupInfo,
            double BeamSectionD,
            double BeamSectionTfAtTensionFlange,
            double BeamSectionTfAtCompressionFlange,
            double SlopeAngle
        )
        {
            // True only when both groups have exactly one row; any other combination selects the
            // four-arm layout.
            FHasFourBolts = InsideBoltGroupInfo.RowCount == 1 && OutsideBoltGroupInfo.RowCount == 1;
            FBeamSectionD = BeamSectionD;
            FBeamSectionTfAtTensionFlange = BeamSectionTfAtTensionFlange;
            FBeamSectionTfAtCompressionFlange = BeamSectionTfAtCompressionFlange;
            FSlopeAngle = SlopeAngle;
            // The vertical spacing comes from the outside group alone and is used both above the
            // top outer bolt and below the lowest inner bolt.
            FVerticalSpacing = OutsideBoltGroupInfo.VerticalSpacing;
            FDistToBeamFlangeIn = InsideBoltGroupInfo.DistanceToBeamFlange;
            FDistToBeamFlangeOut = OutsideBoltGroupInfo.DistanceToBeamFlange;
        }

        public double BoltArm0 { get { return GetBoltArm0(); } }
        /// <summary>
        /// Outer bolt: depth minus half the compression flange, projected along the slope, plus the
        /// outside flange distance. D 600, compression tf 20, slope 0, outside distance 50 gives
        /// 590 + 50 = 640.
        /// </summary>
        private double GetBoltArm0()
        {
            if (FHasFourBolts)
                    return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2) / Math.Cos(MathEx.DegToRad(FSlopeAngle)) + FDistToBeamFlangeOut;
            
            return 0;
        }

        public double BoltArm1 { get { return GetBoltArm1(); } }
        /// <summary>
        /// The four-bolt case gives the inner bolt: 600 − 10 − tension tf 20 = 570, minus inside
        /// distance 50 = 520. Otherwise it gives the upper outer bolt, one spacing beyond the outer
        /// arm: 640 + 80 = 720.
        /// </summary>
        private double GetBoltArm1() 
        {
            if (FHasFourBolts)
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2 - FBeamSectionTfAtTensionFlange) / Math.Cos(MathEx.DegToRad(FSlopeAngle)) - FDistToBeamFlangeIn;

            return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2) / Math.Cos(MathEx.DegToRad(FSlopeAngle)) + FDistToBeamFlangeOut + FVerticalSpacing;
        }

        public double BoltArm2 { get { return GetBoltArm2(); } }
        /// <summary>
        /// The lower outer bolt of the larger layout; it uses the same formula as BoltArm0 in the
        /// four-bolt case, 640 in the example.
        /// </summary>
        private double GetBoltArm2() 
        {
            if (!FHasFourBolts)
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2) / Math.Cos(MathEx.DegToRad(FSlopeAngle)) + FDistToBeamFlangeOut;
            
            return 0;
        }
        public double BoltArm3 { get { return GetBoltArm3(); } }
        /// <summary>
        /// The upper inner bolt of the larger layout, 520 in the example.
        /// </summary>
        private double GetBoltArm3()
        {
            double BoltArm3 = 0;
            if (!FHasFourBolts)
                BoltArm3 = (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2 - FBeamSectionTfAtTensionFlange) / Math.Cos(MathEx.DegToRad(FSlopeAngle)) - FDistToBeamFlangeIn;

            return BoltArm3;
        }
        public double BoltArm4  { get { return GetBoltArm4(); } }
        /// <summary>
        /// The lower inner bolt, one outside-group spacing under BoltArm3: 520 − 80 = 440.
        /// </summary>
        private double GetBoltArm4() 
        {
            if (!FHasFourBolts)
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2 - FBeamSectionTfAtTensionFlange) / Math.Cos(MathEx.DegToRad(FSlopeAngle)) - FDistToBeamFlangeIn - FVerticalSpacing;

            return 0;
        }
    }

    /// <summary>
    /// Bolt lever arms measured from the compression flange's mid-thickness, with no slope term. A
    /// flush plate only gets arms for inside rows and at most two of them; an extended plate adds
    /// the outer arm and up to four inner arms.
    /// </summary>
    public struct RMEPBoltsLeverArmsInfo
    {
        private readonly bool FIsFlushEndPlate;
        private readonly double FTotalBeamDepthAtPlate;
        private readonly double FBeamTfAtTensionFlange;
        private readonly double FBeamTfAtCompressionFlange;
        private readonly double FVerticalSpacing;
        private readonly double FDistToBeamFlangeIn;
        private readonly double FDistToBeamFlangeOut;
        private readonly int FInsideBoltGroupRowCount;

        /// <summary>
        /// The inside group comes first here, unlike REEPBoltsLeverArmsInfo, which takes the
        /// outside group first.
        /// </summary>
        public RMEPBoltsLeverArmsInfo
        (
            RBoltGroupInfoAlert InsideBoltGroupInfo,
            RBoltGroupInfoAlert OutsideBoltGroupInfo,
            double TotalBeamDepthAtPlate,
            double BeamTfAtTensionFlange,
            double BeamTfAtCompressionFlange,
            bool IsFLushEndPlate
        )
        {
            FIsFlushEndPlate = IsFLushEndPlate;
            FTotalBeamDepthAtPlate = TotalBeamDepthAtPlate;
            FBeamTfAtTensionFlange = BeamTfAtTensionFlange;
            FBeamTfAtCompressionFlange = BeamTfAtCompressionFlange;
            // The spacing and row count come from the inside group, and only the flange distance
            // is taken from the outside group.
            FVerticalSpacing = InsideBoltGroupInfo.VerticalSpacing;
            FDistToBeamFlangeIn = InsideBoltGroupInfo.DistanceToBeamFlange;
            FDistToBeamFlangeOut = OutsideBoltGroupInfo.DistanceToBeamFlange;
            FInsideBoltGroupRowCount = InsideBoltGroupInfo.RowCount;
        }

        public double BoltArm0 { get { return GetBoltArm0(); } }
        /// <summary>
        /// The outer bolt exists only on a plate that is not flush. Depth 500, compression tf 16,
        /// outside distance 40 gives 500 − 8 + 40 = 532.
        /// </summary>
        private double GetBoltArm0() 
        {
            if (!FIsFlushEndPlate)
                return FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange + FDistToBeamFlangeOut;
            
            return 0;
        }

        public double BoltArm1 { get { return GetBoltArm1(); } }
        /// <summary>
        /// First inner row: 500 − 8 − tension tf 16 − inside distance 40 = 436. This arm is 0 when
        /// the inside group has no rows.
        /// </summary>
        private double GetBoltArm1()
        {
            if (FInsideBoltGroupRowCount >= 1)
                return FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange - FBeamTfAtTensionFlange - FDistToBeamFlangeIn;

            return 0;
        }
        public double BoltArm2 { get { return GetBoltArm2(); } }
        /// <summary>
        /// Second inner row, one spacing lower: 436 − 75 = 361, taken only when there are at least
        /// two rows.
        /// </summary>
        private double GetBoltArm2() 
        {
            if (FInsideBoltGroupRowCount > 1)
                return FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange - FBeamTfAtTensionFlange - FDistToBeamFlangeIn - FVerticalSpacing;
            
            return 0;
        }
        public double BoltArm3 { get { return GetBoltArm3(); } }
        private double GetBoltArm3()
        {
            // Third inner row, two spacings under the first: 436 − 150 = 286. It needs a non-flush
            // plate and more than two rows.
            if (!FIsFlushEndPlate && FInsideBoltGroupRowCount > 2)
                return FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange - FBeamTfAtTensionFlange - FDistToBeamFlangeIn - 2 * FVerticalSpacing;

            return 0;
        }
        public double BoltArm4 { get { return GetBoltArm4(); } }
        private double GetBoltArm4() 
        {
            // Fourth inner row, three spacings under the first; it needs a non-flush plate and
            // more than three rows.
            if (!FIsFlushEndPlate && FInsideBoltGroupRowCount > 3)
                return FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange - FBeamTfAtTensionFlange - FDistToBeamFlangeIn - 3 * FVerticalSpacing;
            
            return 0;
        }
    }
}
