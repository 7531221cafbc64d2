/*
 * Collects the inputs for designing a clip angle shear connection under AISC 360 into immutable
 * structs, plus a small design class that adds reporting. ClipAngleDesignInfo holds the fixed
 * angle data: material, side connection types, edge distances and hole or slot settings.
 * ClipAngleOptimizableDesignInfo holds the section, bolt rows and columns, weld sizes and length.
 * SupportDesignInfo wraps the support's I-shape data and its section, and WeldDesignInfo describes
 * a weld group. ClipAngleSimpleDesignAISC passes all of these, with loads, designer and optimizer,
 * to its ClipAngleDesignAISC base and only adds a Report that runs a simple design template over
 * the loads' data table.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.ClipAngle
{
    #region ClipAngle Design Info

    /// <summary>
    /// Every field is readonly and set only by the constructor, so an instance cannot change after
    /// it is built. Fy and Fu read through the stored material, so a default-constructed instance,
    /// whose material is null, throws a NullReferenceException when either is read.
    /// </summary>
    public struct ClipAngleDesignInfo
    {
        /// <summary>
        /// Arguments are positional and many neighbours share a type: five doubles in a row (beam
        /// side LeV, LeH, support side LeV, LeH, gravity center X), then two hole types and two
        /// slot directions, each beam side first. Swapping any of them still compiles and silently
        /// changes the design, so callers must keep this order.
        /// </summary>
        public ClipAngleDesignInfo(ConnectionDesignFramework.Database.Material angleMaterial, bool connectedToGussetPlate,
            bool doubleConnector, bool isShortSideConnectedToBeam, ConnectionTypes beamSideConnectionType, ConnectionTypes supportSideConnectionType,
            double beamSideLev, double beamSideLeh, double supportSideLev, double supportSideLeh, double supportSideGravityCenterX,
            HoleTypes beamSideHoleType, HoleTypes supportSideHoleType, SlotDirection beamSideSlotDirection,
            SlotDirection supportSideSlotDirection, double maxAngleLength, double distTopEdge, double concentratedForceToMemberEndDistance)
        {
            m_angleMaterial = angleMaterial;
            m_isConnectedToGussetPlate = connectedToGussetPlate;
            m_isDoubleConnector = doubleConnector;
            m_beamSideConnectionType = beamSideConnectionType;
            m_supportSideConnectionType = supportSideConnectionType;
            m_isShortSideConnectedToBeam = isShortSideConnectedToBeam;
            m_beamSideLeV = beamSideLev;
            m_beamSideLeH = beamSideLeh;
            m_supportSideLeV = supportSideLev;
            m_supportSideLeH = supportSideLeh;
            m_supportSideGravityCenterX = supportSideGravityCenterX;
            m_beamSideHoleType = beamSideHoleType;
            m_supportSideHoleType = supportSideHoleType;
            m_beamSideSlotDirection = beamSideSlotDirection;
            m_supportSideSlotDirection = supportSideSlotDirection;
            m_maxAngleLength = maxAngleLength;
            m_distTopEdge = distTopEdge;
            m_concentratedForceToMemberEndDistance = concentratedForceToMemberEndDistance;
        }
        /// <summary>
        /// Only Fy and Fu expose the material, and both read it on every access, so this struct
        /// holds no separate strength values.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.Material m_angleMaterial;
        public double Fy
        {
            get
            {
                return m_angleMaterial.Fy;
            }
        }
        public double Fu
        {
            get
            {
                return m_angleMaterial.Fu;
            }
        }

        private readonly bool m_isConnectedToGussetPlate;
        public bool IsConnectedToGussetPlate
        {
            get
            {
                return m_isConnectedToGussetPlate;
            }
        }

        private readonly bool m_isDoubleConnector;
        public bool IsDoubleConnector
        {
            get
            {
                return m_isDoubleConnector;
            }
        }

        private readonly bool m_isShortSideConnectedToBeam;
        public bool IsShorSideConnectedToBeam
        {
            get
            {
                return m_isShortSideConnectedToBeam;
            }
        }

        private readonly ConnectionTypes m_beamSideConnectionType;
        public ConnectionTypes BeamSideConnectionType
        {
            get
            {
                return m_beamSideConnectionType;
            }
        }

        private readonly ConnectionTypes m_supportSideConnectionType;
        public ConnectionTypes SupportSideConnectionType
        {
            get
            {
                return m_supportSideConnectionType;
            }
        }

        private readonly double m_beamSideLeV;
        public double BeamSideLeV
        {
            get
            {
                return m_beamSideLeV;
            }
        }

        private readonly double m_beamSideLeH;
        public double BeamSideLeH
        {
            get
            {
                return m_beamSideLeH;
            }
        }

        private readonly double m_supportSideLeV;
        public double SupportSideLeV
        {
            get
            {
                return m_supportSideLeV;
            }
        }

        private readonly double m_supportSideLeH;
        public double SupportSideLeH
        {
            get
            {
                return m_supportSideLeH;
            }
        }

        private readonly double m_supportSideGravityCenterX;
        public double SupportSideGravityCenterX
        {
            get
            {
                return m_supportSideGravityCenterX;
            }
        }

        private readonly HoleTypes m_beamSideHoleType;
        public HoleTypes BeamSideHoleType
        {
            get
            {
                return m_beamSideHoleType;
            }
        }

        private readonly HoleTypes m_supportSideHoleType;
        public HoleTypes SupportSideHoleType
        {
            get
            {
                return m_supportSideHoleType;
            }
        }

        private readonly SlotDirection m_beamSideSlotDirection;
        public SlotDirection BeamSideSlotDirection
        {
            get
            {
                return m_beamSideSlotDirection;
            }
        }

        private readonly SlotDirection m_supportSideSlotDirection;
        public SlotDirection SupportSideSlotDirection
        {
            get
            {
                return m_supportSideSlotDirection;
            }
        }

        private readonly double m_maxAngleLength;
        public double MaxAngleLength
        {
            get
            {
                return m_maxAngleLength;
            }
        }

        private readonly double m_distTopEdge;
        public double DistTopEdge
        {
            get
            {
                return m_distTopEdge;
            }
        }

        private readonly double m_concentratedForceToMemberEndDistance;
        public double ConcentratedForceToMemberEndDistance
        {
            get
            {
                return m_concentratedForceToMemberEndDistance;
            }
        }
    }

    /// <summary>
    /// Holds the angle section, bolt row and column counts for each leg, the integer weld sizes for
    /// each side and a user length. It goes to the ClipAngleDesignAISC base next to
    /// ClipAngleDesignInfo, apart from the fixed data.
    /// </summary>
    public struct ClipAngleOptimizableDesignInfo
    {
        /// <summary>
        /// Bolt counts come in beam-then-support order, each as rows then columns, and the weld
        /// sizes also come beam first. All are ints next to each other, so a swapped argument is
        /// not caught by the compiler.
        /// </summary>
        public ClipAngleOptimizableDesignInfo(ConnectionDesignFramework.Database.Section angleSection, int beamBoltRows, int beamBoltColumns,
            int supportBoltRows, int supportBoltColumns, int beamWeldD, int supportWeldD, double angleUserLength)
        {
            m_angleSection = angleSection;
            m_beamBoltRows = beamBoltRows;
            m_beamBoltColumns = beamBoltColumns;
            m_supportBoltRows = supportBoltRows;
            m_supportBoltColumns = supportBoltColumns;
            m_beamWeldD = beamWeldD;
            m_supportWeldD = supportWeldD;
            m_angleUserLength = angleUserLength;
        }
        private readonly ConnectionDesignFramework.Database.Section m_angleSection;
        public ConnectionDesignFramework.Database.Section AngleSection
        {
            get
            {
                return m_angleSection;
            }
        }

        private readonly int m_beamBoltRows;
        public int BeamBoltRows
        {
            get
            {
                return m_beamBoltRows;
            }
        }

        private readonly int m_beamBoltColumns;
        public int BeamBoltColumns
        {
            get
            {
                return m_beamBoltColumns;
            }
        }

        private readonly int m_supportBoltRows;
        /// <summary>
        /// Returns the support bolt row count. Callers must use the property name exactly as
        /// spelled here.
        /// </summary>
        public int SupporBoltRows
        {
            get
            {
                return m_supportBoltRows;
            }
        }

        private readonly int m_supportBoltColumns;
        public int SupporBoltColumns
        {
            get
            {
                return m_supportBoltColumns;
            }
        }

        private readonly int m_beamWeldD;
        public int BeamWeldD
        {
            get
            {
                return m_beamWeldD;
            }
        }

        private readonly int m_supportWeldD;
        public int SupportWeldD
        {
            get
            {
                return m_supportWeldD;
            }
        }

        private readonly double m_angleUserLength;
        public double AngleUserLength
        {
            get
            {
                return m_angleUserLength;
            }
        }
    }

    /// <summary>
    /// Has no access modifier, so it is internal to this assembly. It joins two sources: m_supportI
    /// gives the material and plate dimensions, and m_section decides how Width and Depth are
    /// measured.
    /// </summary>
    struct SupportDesignInfo
    {
        public SupportDesignInfo(SupportIDesignInfo supportI, ConnectionDesignFramework.Database.Section section, ConnectedElementType memberType,
            HoleTypes holeType, SlotDirection slotDirection, double leV, double leH)
        {
            m_supportI = supportI;
            m_section = section;
            m_memberType = memberType;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_leV = leV;
            m_leH = leH;
        }

        /// <summary>
        /// Source of Shape, E, Fy, Fu, the web and flange thicknesses and widths, the k values, D
        /// and T. Each property reads it on every access.
        /// </summary>
        private readonly SupportIDesignInfo m_supportI;
        /// <summary>
        /// Read only by Width and Depth, which use it to test for a rectangular HSS.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.Section m_section;

        private readonly ConnectedElementType m_memberType;
        public ConnectedElementType MemberType
        {
            get
            {
                return m_memberType;
            }
        }

        private readonly HoleTypes m_holeType;
        public HoleTypes HoleType
        {
            get
            {
                return m_holeType;
            }
        }

        private readonly SlotDirection m_slotDirection;
        public SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }

        /// <summary>
        /// Reports m_supportI's shape, while Width and Depth branch on m_section.Shape instead.
        /// </summary>
        public ConnectionDesignFramework.Database.SectionShapes Shape
        {
            get
            {
                return m_supportI.Shape;
            }
        }
        public double E
        {
            get
            {
                return m_supportI.E;
            }
        }
        public double Fy
        {
            get
            {
                return m_supportI.Fy;
            }
        }
        public double Fu
        {
            get
            {
                return m_supportI.Fu;
            }
        }
        public double tw
        {
            get
            {
                return m_supportI.tw;
            }
        }
        public double bfTop
        {
            get
            {
                return m_supportI.bfTop;
            }
        }
        public double bfBot
        {
            get
            {
                return m_supportI.bfBot;
            }
        }
        public double tfTop
        {
            get
            {
                return m_supportI.tfTop;
            }
        }
        public double tfBot
        {
            get
            {
                return m_supportI.tfBot;
            }
        }
        public double kTop
        {
            get
            {
                return m_supportI.kTop;
            }
        }
        public double kBot
        {
            get
            {
                return m_supportI.kBot;
            }
        }
        public double D
        {
            get
            {
                return m_supportI.D;
            }
        }
        public double T
        {
            get
            {
                return m_supportI.T;
            }
        }
        private readonly double m_leV;
        public double leV
        {
            get
            {
                return m_leV;
            }
        }

        private readonly double m_leH;
        public double leH
        {
            get
            {
                return m_leH;
            }
        }
        public double Width
        {
            get
            {
                return m_section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT ? m_section.Width : m_supportI.bfBot;
            }
        }
        public double Depth
        {
            get
            {
                return m_section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT ? m_section.Depth : m_supportI.D;
            }
        }
        /// <summary>
        /// Returns the same value as T, taken from m_supportI.
        /// </summary>
        public double FreeDepthBetweenFillets
        {
            get
            {
                return m_supportI.T;
            }
        }

    }

    /// <summary>
    /// Holds the weld record, the fillet arrangement, the filler strength Fexx and the side, top
    /// and bottom weld lengths for one weld group. The FullyWeldedFlangesAndWeb namespace defines a
    /// different WeldDesignInfo with other members, so the namespace decides which one a caller
    /// gets.
    /// </summary>
    public struct WeldDesignInfo
    {
        public WeldDesignInfo(ConnectionDesignFramework.Database.Weld weld, FilletArrangeType filletType, double fexx, double sideWeldLength, double topWeldLength, double bottomWeldLength)
        {
            m_weld = weld;
            m_filletType = filletType;
            m_fexx = fexx;
            m_sideWeldLength = sideWeldLength;
            m_topWeldLength = topWeldLength;
            m_bottomWeldLength = bottomWeldLength;
        }

        private readonly ConnectionDesignFramework.Database.Weld m_weld;
        public ConnectionDesignFramework.Database.Weld Weld
        {
            get
            {
                return m_weld;
            }
        }

        private readonly FilletArrangeType m_filletType;
        public FilletArrangeType FilletType
        {
            get
            {
                return m_filletType;
            }
        }

        private readonly double m_fexx;
        public double Fexx
        {
            get
            {
                return m_fexx;
            }
        }

        private readonly double m_sideWeldLength;
        public double SideWeldLength
        {
            get
            {
                return m_sideWeldLength;
            }
        }

        private readonly double m_topWeldLength;
        public double TopWeldLength
        {
            get
            {
                return m_topWeldLength;
            }
        }

        private readonly double m_bottomWeldLength;
        public double BottomWeldLength
        {
            get
            {
                return m_bottomWeldLength;
            }
        }
    }
    #endregion

    /// <summary>
    /// All design input goes to the ClipAngleDesignAISC base. This class keeps its own designer and
    /// loads references only for Report.
    /// </summary>
    internal class ClipAngleSimpleDesignAISC : ClipAngleDesignAISC
    {
        #region Fields
        private readonly ConnectionDesigner m_designer;
        private readonly SupportBeamDesignLoadsShearConnectionsAISC m_loads;
        #endregion Fields

        /// <summary>
        /// The designer and loads are passed to the base and are also stored here, because Report
        /// needs both.
        /// </summary>
        public ClipAngleSimpleDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCodeAISC,
            BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, ClipAngleDesignInfo angleInfo, WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo beamBoltInfo, WeldDesignInfo supportWeldInfo, BoltGroupDesignInfo supportBoltInfo, CopedDesignInfo copedDesignInfo,
            ClipAngleOptimizableDesignInfo optimizableDesignInfo, JointType jointType, DesignParametersAISC designParameters, SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, bool isContinuous, int location)
            : base(loads, designer, optimizer, designCodeAISC, beamInfo, supportInfo, angleInfo, beamWeldInfo, beamBoltInfo, supportWeldInfo, supportBoltInfo, copedDesignInfo, optimizableDesignInfo, jointType, designParameters, limits, compatibilityMethod, fitInBeamMethod, isContinuous, location)
        {
            m_designer = designer;
            m_loads = loads;
        }

        public override void Report()
        {
            // When loads is null, Report writes nothing. Otherwise SimpleDesignTemplate builds the
            // report from this design and the loads' DataTable.
            if (m_loads == null) return;
            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }
    }
}
