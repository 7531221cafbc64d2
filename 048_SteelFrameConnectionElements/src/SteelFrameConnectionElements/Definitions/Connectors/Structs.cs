/*
 * Each struct here packs the input data for one part of a steel beam-to-column connection into a
 * value that is set once in its constructor and then read through get-only properties. The parts
 * are stiffeners, the panel zone, column connectors, plastic hinges and bolted end plates. Several
 * stiffener structs wrap an RStiffenerBasicPlateInfo built from rectangular plate geometry, weld
 * data and corner clip sizes, and read their plate and weld values from it. A few properties
 * compute their value on each read, from the stored fields only: the doubler plate count, whether
 * a reduced beam section is present, the Morris stiffener slope and length, and the total bolt
 * count. No state is shared between instances, and no call order is needed beyond construction.
 */
using System;
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Database;
using System.Collections;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// holds all needed transverse stiffener information
    /// </summary>
    public struct RStiffenerTransverseInfo
    {
        /// <summary>
        /// Combined plate, weld and corner clip record, built once in the constructor from the
        /// separate geometry and weld arguments.
        /// </summary>
        private RStiffenerBasicPlateInfo m_plateInfo;
        private readonly TransverseStiffenerLocation m_location;
        private readonly bool m_isFullDepth;

        /// <summary>
        /// Each getter reads one value from m_plateInfo. They are private, so outside code reads
        /// the same values through BasicPlateInfo.
        /// </summary>
        private double GetCornerClipLength() => m_plateInfo.CornerClipLength;
        private double GetCornerClipWidth() => m_plateInfo.CornerClipWidth;
        private double GetLength() => m_plateInfo.Length;
        private double GetMaterialE() => m_plateInfo.MaterialE;
        private double GetMaterialFu() => m_plateInfo.MaterialFu;
        private double GetMaterialFy() => m_plateInfo.MaterialFy;
        private double GetThickness() => m_plateInfo.Thickness;
        private int GetWeldD() => m_plateInfo.WeldD;
        private double GetWeldFexx() => m_plateInfo.WeldFexx;
        private double GetWeldSize() => m_plateInfo.WeldSize;
        private WeldTypeDraw GetWeldType() => m_plateInfo.WeldType;
        private double GetWidth() => m_plateInfo.Width;
        /// <summary>
        /// Geometry, weld data and both corner clip sizes are merged into one basic plate record.
        /// Location and the full-depth flag are stored exactly as given.
        /// </summary>
        public RStiffenerTransverseInfo(RRectangularFixedPlateInfo RectangularGeometryInfo, RWeldInfo WeldInfo, double CornerClipLength, 
            double CornerClipWidth, TransverseStiffenerLocation Location, bool IsFullDepth)
        {
            m_plateInfo = new RStiffenerBasicPlateInfo(RectangularGeometryInfo, WeldInfo, CornerClipLength, CornerClipWidth);
            m_location = Location;
            m_isFullDepth = IsFullDepth;
        }
        public RStiffenerBasicPlateInfo BasicPlateInfo => m_plateInfo;
        public bool IsFullDepth => m_isFullDepth;
        public TransverseStiffenerLocation Location => m_location;

        
    }

    /// <summary>
    /// holds all locations of rib stiffener according to web rows
    /// </summary>
    public struct RRibStiffenerLocations
    {

        /// <summary>
        /// Count of bolt rows on the web. BoltRowExists uses it to ignore rib flags for gaps beyond
        /// the last row.
        /// </summary>
        private readonly int m_boltsRow;
        /// <summary>
        /// Five flags, one per gap between consecutive bolt rows. Index 0 is the gap between rows
        /// one and two, up to index 4 for rows five and six, following the constructor's parameter
        /// order.
        /// </summary>
        private readonly bool[] m_ribRows;
        /// <summary>
        /// The array always has exactly five slots. Copying this struct copies only the array
        /// reference, so copies share one array, which is never written after construction.
        /// </summary>
        public RRibStiffenerLocations(bool FirstSecond, bool SecondThird, bool ThirdFourth, bool FourthFifth, bool FifthSixth, int BoltsRow)
        {
            m_boltsRow = BoltsRow;
            m_ribRows = new bool[5];
            m_ribRows[0] = FirstSecond;
            m_ribRows[1] = SecondThird;
            m_ribRows[2]= ThirdFourth;
            m_ribRows[3]= FourthFifth;
            m_ribRows[4] = FifthSixth;
        }
        /// <summary>
        /// function to return if a rib stiffener is present between 2 bolts or not
        /// </summary>
        /// <param name="Index">row's index</param>
        public bool BoltRowExists(int Index)
        {
            // The row check runs first and short-circuits. For a default instance (BoltsRow 0,
            // null array), any index of 0 or more returns false without touching the array.
            // Indexes outside 0 to 4 with enough rows throw IndexOutOfRangeException.
            return m_boltsRow > (Index + 1) && m_ribRows[Index];
        }
    }

    /// <summary>
    /// holds all demands of rib stiffener according to web rows
    /// </summary>
    public struct RRibStiffenerDemands
    {
        /// <summary>
        /// One demand value per gap between consecutive bolt rows, in the same first-to-sixth order
        /// as the flags in RRibStiffenerLocations.
        /// </summary>
        private readonly double m_firstSecondRow;
        private readonly double m_secondThirdRow;
        private readonly double m_thirdFourthRow;
        private readonly double m_fourthFifthRow;
        private readonly double m_fifthSixthRow;

        public RRibStiffenerDemands(double FirstSecondRow, double SecondThirdRow, double ThirdFourthRow, double FourthFifthRow, 
            double FifthSixthRow)
        {
            m_firstSecondRow = FirstSecondRow;
            m_secondThirdRow = SecondThirdRow;
            m_thirdFourthRow = ThirdFourthRow;
            m_fourthFifthRow = FourthFifthRow;
            m_fifthSixthRow = FifthSixthRow;
        }

        public double FirstSecondRow => m_firstSecondRow;
        public double SecondThirdRow => m_secondThirdRow;
        public double ThirdFourthRow => m_thirdFourthRow;
        public double FourthFifthRow => m_fourthFifthRow;
        public double FifthSixthRow => m_fifthSixthRow;
    }
    /// <summary>
    /// holds all needed rib stiffener information
    /// </summary>
    public struct RStiffenerRibInfo
    {
        /// <summary>
        /// Shared plate and weld record, set up the same way as in the transverse stiffener. Rib
        /// placement and demands are kept beside it as separate records.
        /// </summary>
        private RStiffenerBasicPlateInfo m_plateInfo;
        private readonly RRibStiffenerLocations m_locations;
        private readonly RRibStiffenerDemands m_demands;
        private double GetCornerClipLength() => m_plateInfo.CornerClipLength;
        private double GetCornerClipWidth() => m_plateInfo.CornerClipWidth;
        private double GetLength() => m_plateInfo.Length;
        private double GetMaterialE() => m_plateInfo.MaterialE;
        private double GetMaterialFu() => m_plateInfo.MaterialFu;
        private double GetMaterialFy() => m_plateInfo.MaterialFy;
        private double GetThickness() => m_plateInfo.Thickness;
        private int GetWeldD() => m_plateInfo.WeldD;
        private double GetWeldFexx() => m_plateInfo.WeldFexx;
        private double GetWeldSize() => m_plateInfo.WeldSize;
        private WeldTypeDraw GetWeldType() => m_plateInfo.WeldType;
        private double GetWidth() => m_plateInfo.Width;
        public RStiffenerRibInfo(RRectangularFixedPlateInfo RectangularGeometryInfo, RWeldInfo WeldInfo, double CornerClipLength,
            double CornerClipWidth, RRibStiffenerLocations Locations,
            RRibStiffenerDemands Demands)
        {
            // The locations and demands structs are stored as passed. The plate record is built
            // from geometry, weld data and corner clip sizes.
            m_plateInfo = new RStiffenerBasicPlateInfo(RectangularGeometryInfo, WeldInfo,CornerClipLength,CornerClipWidth);
            m_locations =  Locations;
            m_demands = Demands;
        }
        public RStiffenerBasicPlateInfo BasicPlateInfo => m_plateInfo;
        public RRibStiffenerLocations Locations => m_locations;
        public RRibStiffenerDemands Demands => m_demands;
    }

    /// <summary>
    /// holds all needed doubler web stiffener information
    /// </summary>
    public struct RStiffenerDoublerInfo
    {
        /// <summary>
        /// Plate and weld record for the doubler. Its corner clip values are always zero, because
        /// the constructor passes 0 for both.
        /// </summary>
        private RStiffenerBasicPlateInfo m_plateInfo;
        private readonly int m_quantity;
        /// <summary>
        /// Stored apart from the plate record. The public MaterialFy returns this constructor
        /// argument, not the yield value carried inside RectangularGeometryInfo.
        /// </summary>
        private readonly double m_materialFy;
        private readonly bool m_isDoublerFlush;
        public RStiffenerDoublerInfo(RRectangularFixedPlateInfo RectangularGeometryInfo, RWeldInfo WeldInfo, int Quantity, 
            double MaterialFy, bool IsDoublerFlush)
        {
            // Both corner clip sizes are fixed at 0, and this struct exposes no corner clip
            // property.
            m_plateInfo = new RStiffenerBasicPlateInfo(RectangularGeometryInfo, WeldInfo, 0, 0);
            m_quantity = Quantity;
            m_isDoublerFlush = IsDoublerFlush;
            m_materialFy = MaterialFy;
        }

        private double GetLength() => m_plateInfo.Length;
        private double GetThickness() => m_plateInfo.Thickness;
        private double GetWeldSize() => m_plateInfo.WeldSize;
        private WeldTypeDraw GetWeldType() => m_plateInfo.WeldType;
        private double GetWidth() => m_plateInfo.Width;
        /// <summary>
        /// Thickness, width, length and the weld values are read from the wrapped plate record on
        /// each access, not stored a second time.
        /// </summary>
        public double Thickness => GetThickness();
        public double Width => GetWidth();
        public double Length => GetLength();
        public double WeldSize => GetWeldSize();
        public WeldTypeDraw WeldType => GetWeldType();
        public int Quantity => m_quantity;
        public double MaterialFy => m_materialFy;
        public bool IsDoublerFlush => m_isDoublerFlush;
        public double WeldFExx => m_plateInfo.WeldFexx;
        public int WeldD => m_plateInfo.WeldD;
    }

    /// <summary>
    /// holds all needed info related to diagonal stiffeners
    /// </summary>
    public struct RDiagonalStiffenersInfo
    {
        private RStiffenerBasicPlateInfo m_plateInfo;
        /// <summary>
        /// Slope of the diagonal plate, stored as given. No conversion or range check is applied.
        /// </summary>
        private readonly double m_slopeAngle;
        private double GetThickness() => m_plateInfo.Thickness;
        private double GetWidth() => m_plateInfo.Width;
        private double GetCornerClipLength() => m_plateInfo.CornerClipLength;
        private double GetCornerClipWidth() => m_plateInfo.CornerClipWidth;
        private double GetLength() => m_plateInfo.Length;
        private double GetMaterialFu() => m_plateInfo.MaterialFu;
        private double GetMaterialFy() => m_plateInfo.MaterialFy;
        private double GetMaterialE() => m_plateInfo.MaterialE;
        private double GetWeldFexx() => m_plateInfo.WeldFexx;
        private double GetWeldSize() => m_plateInfo.WeldSize;
        private WeldTypeDraw GetWeldType() => m_plateInfo.WeldType;
        private int GetWeldD() => m_plateInfo.WeldD;
        /// <summary>
        /// Builds the plate record from geometry, weld data and corner clips. All plate, material
        /// and weld properties below then forward to that record.
        /// </summary>
        public RDiagonalStiffenersInfo(RRectangularFixedPlateInfo RectangularGeometryInfo, RWeldInfo WeldInfo, double CornerClipLength, double CornerClipWidth, double SlopeAngle)
        {
            m_plateInfo = new RStiffenerBasicPlateInfo(RectangularGeometryInfo, WeldInfo, CornerClipLength, CornerClipWidth);
            m_slopeAngle = SlopeAngle;
        }

        public double Thickness => GetThickness();
        public double Width => GetWidth();
        public double Length => GetLength();
        public double MaterialFu => GetMaterialFu();
        public double MaterialFy => GetMaterialFy();
        public double MaterialE => GetMaterialE();
        public double WeldFexx => GetWeldFexx();
        public int WeldD => GetWeldD();
        public WeldTypeDraw WeldType => GetWeldType();
        public double WeldSize => GetWeldSize();
        public double SlopeAngle => m_slopeAngle;
        public double CornerClipLength => GetCornerClipLength();
        public double CornerClipWidth => GetCornerClipWidth();
    }
    /// <summary>
    /// holds all needed info related to morris stiffeners
    /// </summary>
    public struct RMorrisStiffenerInfo
    {
        /// <summary>
        /// Unlike the other stiffeners, the horizontal plate geometry is kept as given, without
        /// merging in weld data. Material and weld info are held in their own fields.
        /// </summary>
        private readonly RRectangularFixedPlateInfo m_horizontalPlateInfo;
        private readonly double m_diagonalLength;
        private readonly double m_cornerClipLength;
        private readonly double m_cornerClipWidth;
        private readonly double m_slopeAngle;
        private readonly StiffenerLocation m_topLocation;
        private readonly Material m_material;
        private readonly RWeldInfo m_weldInfo;
        private readonly double m_tensionBtwBolts;

        /// <summary>
        /// All nine arguments are stored unchanged. Nothing is validated or derived here.
        /// </summary>
        public RMorrisStiffenerInfo(RRectangularFixedPlateInfo HorizontalPlateInfo, 
            double DiagonalLength,
            double CornerClipLength, 
            double CornerClipWidth, 
            double SlopeAngle, 
            StiffenerLocation TopLocation, 
            Material Material, 
            RWeldInfo WeldInfo,
            double TensionBtwBolts)
        {
            m_horizontalPlateInfo = HorizontalPlateInfo;
            m_diagonalLength = DiagonalLength;
            m_cornerClipLength = CornerClipLength;
            m_cornerClipWidth = CornerClipWidth;
            m_slopeAngle = SlopeAngle;
            m_topLocation = TopLocation;
            m_material = Material;
            m_weldInfo = WeldInfo;
            m_tensionBtwBolts = TensionBtwBolts;
        }

        public RRectangularFixedPlateInfo BasicPlateInfo => m_horizontalPlateInfo;
        public Material Material => m_material;
        public double DiagonalLength => m_diagonalLength;
        public double CornerClipLength => m_cornerClipLength;
        public double CornerClipWidth => m_cornerClipWidth;
        public double SlopeAngle => m_slopeAngle;
        public StiffenerLocation TopLocation => m_topLocation;
        public RWeldInfo WeldInfo => m_weldInfo;
        public double TensionBtwBolts => m_tensionBtwBolts;
    }
    /// <summary>
    /// holds all needed info to create a full column panel zone
    /// </summary>
    public struct RColumnPanelZoneInfo
    {
        /// <summary>
        /// Decides, with m_doublerLocation, how many doubler plates the panel zone gets (see
        /// GetDoublerStiffenersNumber).
        /// </summary>
        private readonly WebStiffenerType m_webStiffenerType;
        private readonly WebDoublerLocation m_doublerLocation;
        private readonly TransverseStiffenerLocation m_transverseStiffenersLocation;
        private readonly double m_rightArm;
        private readonly double m_leftArm;
        private readonly double m_leftBeamSlopeAngle;
        private readonly bool m_isLeftBeamExist;
        private readonly bool m_isFlangeForcesCoincide;
        private bool m_isCenteredMembers;

        /// <summary>
        /// Returns 0 whenever the web stiffener type is None, Diagonal or Morris, whatever the
        /// doubler location. Otherwise OneSide gives 1, BothSide gives 2 and any other location
        /// gives 0. For example, a Diagonal type with BothSide still yields 0.
        /// </summary>
        private int GetDoublerStiffenersNumber()
        {
            // A new ArrayList of boxed enum values is built on each call. Contains compares with
            // Equals, so matching is by enum type and value.
            if ((new ArrayList() { WebStiffenerType.None, WebStiffenerType.Diagonal, WebStiffenerType.Morris }).Contains(m_webStiffenerType))
                return 0;
            switch (m_doublerLocation)
            {
                case WebDoublerLocation.OneSide:
                    return 1;
                case WebDoublerLocation.BothSide:
                    return 2;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// False only for TransverseStiffenerLocation.None. Every other location counts as present.
        /// </summary>
        private bool GetIsTransverseStiffenerExist() => (m_transverseStiffenersLocation != TransverseStiffenerLocation.None);
        /// <summary>
        /// Goes through DoublerStiffenersNumber, so a doubler location set together with a None,
        /// Diagonal or Morris web stiffener type still reports no doubler.
        /// </summary>
        private bool GetsDoublerStiffenerExist() => DoublerStiffenersNumber > 0;
        /// <summary>
        /// Values are stored unchanged. Doubler count and stiffener presence are not stored but
        /// recomputed from these fields on each property read.
        /// </summary>
        public RColumnPanelZoneInfo(WebStiffenerType WebStiffenerType, 
            WebDoublerLocation DoublerLocation, 
            TransverseStiffenerLocation TransverseStiffenersLocation,
            double RightArm,
            double LeftArm, 
            double LeftBeamSlopeAngle,
            bool IsLeftBeamExist,
            bool IsFlangeForcesCoincide, bool IsCenteredMembers)
        {
            m_webStiffenerType = WebStiffenerType;
            m_doublerLocation = DoublerLocation;
            m_transverseStiffenersLocation = TransverseStiffenersLocation;
            m_rightArm = RightArm;
            m_leftArm = LeftArm;
            m_leftBeamSlopeAngle = LeftBeamSlopeAngle;
            m_isLeftBeamExist = IsLeftBeamExist;
            m_isFlangeForcesCoincide = IsFlangeForcesCoincide;
            this.m_isCenteredMembers = IsCenteredMembers;
        }

        public WebStiffenerType WebStiffenerType => m_webStiffenerType;
        public WebDoublerLocation DoublerLocation => m_doublerLocation;
        public TransverseStiffenerLocation TransverseStiffenersLocation => m_transverseStiffenersLocation;
        public int DoublerStiffenersNumber => GetDoublerStiffenersNumber();
        public bool IsTransverseStiffenerExist => GetIsTransverseStiffenerExist();
        public bool IsDoublerStiffenerExist => GetsDoublerStiffenerExist();
        public double RightArm => m_rightArm;
        public double LeftArm => m_leftArm;
        public double LeftBeamSlopeAngle => m_leftBeamSlopeAngle;
        public bool IsLeftBeamExist => m_isLeftBeamExist;
        public bool IsFlangeForcesCoincide => m_isFlangeForcesCoincide;
    }

    /// <summary>
    /// holds all needed info to create column connector(either WUF connector or gusset plate)
    /// </summary>
    public struct RBeamToColumnConnectorInfo
    {
        /// <summary>
        /// Plate length, width and thickness, packed into one geometry record by the constructor.
        /// </summary>
        private readonly RRectangularBasicFixedGeometryInfo m_basicPlateInfo;
        private readonly MomentConnectorTypes m_connectorType;
        private readonly ConnectionTypes m_plateType;
        private readonly double m_weldSize;
        private readonly Bolt m_bolt;
        private readonly double m_boltSpaH;
        private readonly int m_boltNcol;
        private readonly HoleTypes m_beamHoleType;
        private readonly SlotDirection m_beamVertSlot;
        public RBeamToColumnConnectorInfo( Bolt Bolt,
            MomentConnectorTypes ConnectorType,
            ConnectionTypes PlateType,
            int BoltNcol,
            HoleTypes BeamHoleType,  
            double PlateThickness, 
            double PlateLength, 
            double PlateWidth,
            double BoltSpaH,
            double WeldSize,
            SlotDirection BeamVerSlot
            )
        {
            // The record takes length, width, thickness in that order, while the constructor
            // receives thickness first, so the arguments are reordered here.
            m_basicPlateInfo = new RRectangularBasicFixedGeometryInfo(PlateLength, PlateWidth, PlateThickness);
            m_connectorType = ConnectorType;
            m_plateType = PlateType;
            m_bolt = Bolt;
            m_boltSpaH = BoltSpaH;
            m_beamHoleType = BeamHoleType;
            m_boltNcol = BoltNcol;
            m_weldSize = WeldSize;
            m_beamVertSlot = BeamVerSlot;
        }

        public RRectangularBasicFixedGeometryInfo BasicPlateInfo => m_basicPlateInfo;
        public MomentConnectorTypes ConnectorType => m_connectorType;
        public ConnectionTypes PlateType => m_plateType;
        public double WeldSize => m_weldSize;
        public Bolt Bolt => m_bolt;
        public int BoltNcol => m_boltNcol;
        public HoleTypes BeamHoleType => m_beamHoleType;
        public SlotDirection BeamVertSlot => m_beamVertSlot;
        public double BoltSpaH => m_boltSpaH;
    }
    /// <summary>
    /// Beam plastic hinge data. The three RBS values describe the reduced section cut and are only
    /// taken as a real cut when HasDogBone is true.
    /// </summary>
    public struct RPlasticHingeInfo
    {
        private readonly bool m_isRBS;
        private readonly double m_rBSa;
        private readonly double m_rBSb;
        private readonly double m_rBSc;
        private readonly double m_hingeLocationDistance;
        private readonly double m_lengthBetweenSupports;
        private readonly double m_gravityPlasticHingeShear;
        /// <summary>
        /// Requires the RBS flag and all three dimensions to be strictly positive. IsRBS true with
        /// RBSc = 0 gives false, and so does IsRBS false with all three dimensions positive.
        /// </summary>
        private bool GetHasDogBone() => m_isRBS && (m_rBSa > 0 && m_rBSb > 0 && m_rBSc > 0);
        public RPlasticHingeInfo(double RBSa,
            double RBSb,
            double RBSc,
            double HingeLocationDistance,
            double LengthBetweenSupports,
            double GravityPlasticHingeShear,
            bool IsRBS)
        {
            m_isRBS = IsRBS;
            m_rBSa = RBSa;
            m_rBSb = RBSb;
            m_rBSc = RBSc;
            m_hingeLocationDistance = HingeLocationDistance;
            m_lengthBetweenSupports = LengthBetweenSupports;
            m_gravityPlasticHingeShear = GravityPlasticHingeShear;
        }
        public bool IsRBS => m_isRBS;
        public double RBSa => m_rBSa;
        public double RBSb => m_rBSb;
        public double RBSc => m_rBSc;
        public double HingeLocationDistance => m_hingeLocationDistance;
        public double LengthBetweenSupports => m_lengthBetweenSupports;
        public double GravityPlasticHingeShear => m_gravityPlasticHingeShear;
        public bool HasDogBone => GetHasDogBone();
    }

    
    /// <summary>
    /// Holds one thickness factor, stored as given.
    /// </summary>
    public struct RDoublerStiffenerDesignInfo
    {
        private readonly double m_thicknessFactor;
        public RDoublerStiffenerDesignInfo(double ThicknessFactor)
        {
            m_thicknessFactor = ThicknessFactor;
        }

        public double ThicknessFactor => m_thicknessFactor;

    }
    /// <summary>
    /// Geometry for drawing a Morris stiffener. Slope angle and total diagonal length are derived
    /// from depth, horizontal length and vertical dimension on each read.
    /// </summary>
    public struct RMorrisStiffenerDrawingInfo
    {
        private readonly double m_horizontalLength;
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_weldSize;
        private readonly double m_totalDepth;
        private readonly double m_verticalDim;
        private readonly double m_cornerClip;

        /// <summary>
        /// Horizontal run of the diagonal: total depth minus the horizontal plate length.
        /// TotalDepth 20 with HorizontalLength 8 gives 12.
        /// </summary>
        private double GetHorizontalDim() => (m_totalDepth - m_horizontalLength);
        /// <summary>
        /// Math.Atan returns radians, converted by MathEx.RadToDeg. With a horizontal run of 12 and
        /// VerticalDim 9, atan(0.75) gives about 36.87. A zero run with positive VerticalDim
        /// divides to infinity and gives 90. A zero run with zero VerticalDim gives NaN. A negative
        /// run gives a negative angle.
        /// </summary>
        private double GetSlopeAngle() => MathEx.RadToDeg(Math.Atan(m_verticalDim / GetHorizontalDim()));
        /// <summary>
        /// Hypotenuse of the horizontal run and VerticalDim: runs 12 and 9 give sqrt(144 + 81) =
        /// 15. The result is never negative, whatever the sign of the run.
        /// </summary>
        private double GetTotalLength() => Math.Sqrt(Math.Pow(GetHorizontalDim(), 2) + Math.Pow(m_verticalDim, 2));

        public RMorrisStiffenerDrawingInfo(double HorizontalLength, double Thickness, double Width, double TotalDepth, double VerticalDim, double WeldSize, double CornerClip)
        {
            m_horizontalLength = HorizontalLength;
            m_thickness = Thickness;
            m_width = Width;
            m_totalDepth = TotalDepth;
            m_verticalDim = VerticalDim;
            m_weldSize = WeldSize;
            m_cornerClip = CornerClip;
        }
        public double Width => m_width;
        public double Thickness => m_thickness;
        public double WeldSize => m_weldSize;
        public double TotalLength => GetTotalLength();
        public double SlopeAngle => GetSlopeAngle();
        public double HorizontalLength => m_horizontalLength;
        public double TotalDepth => m_totalDepth;
        public double VerticalDim => m_verticalDim;
        public double CornerClip => m_cornerClip;
    }
    /// <summary>
    /// Bolt row and column counts, stored as given.
    /// </summary>
    public struct RClipAngleOptimizationData
    {
        private readonly int mBoltsNRow;
        private readonly int mBoltsNCol;
        public RClipAngleOptimizationData(int BoltsNrow, int BoltsNCol)
        {
            mBoltsNCol =BoltsNCol;
            mBoltsNRow = BoltsNrow;
        }
        public int BoltsNRow => mBoltsNRow;
        public int BoltsNCol => mBoltsNCol;
    }

    /// <summary>
    /// End plate size, the four bolt groups around the beam flanges, the weld data for each flange
    /// and the web, and the beam section dimensions.
    /// </summary>
    public struct BoltedEndPlateInfo
    {
        private readonly double m_Thickness;
        private readonly double m_Width;
        private readonly double m_Height;

        private readonly RBoltsGroup m_AboveTopFlange;
        private readonly RBoltsGroup m_BelowTopFlange;

        private readonly RBoltsGroup m_AboveBottomFlange;
        private readonly RBoltsGroup m_BelowBottomFlange;

        private readonly RWeldInfo m_TopFlange;
        private readonly RWeldInfo m_BottomFlange;
        private readonly RWeldInfo m_Web;

        private readonly RSectionIDimensions m_BeamSection;

        /// <summary>
        /// When true, the group above the bottom flange is left out of TotalBolts.
        /// </summary>
        private readonly bool m_connectedToGusset;

        public BoltedEndPlateInfo(RSectionIDimensions BeamSectionDim,
            double Width,
            double Height,
            double Thickness,
            RBoltsGroup AboveTopFlange,
            RBoltsGroup BelowTopFlange,
            RBoltsGroup AboveBottomFlange,
            RBoltsGroup BelowBottonFlange,
            RWeldInfo TopFlange,
            RWeldInfo BottomFlange,
            RWeldInfo Web,
            bool connectedToGusset)
        {
            m_BeamSection = BeamSectionDim;
            m_Width = Width;
            m_Height = Height;
            m_Thickness = Thickness;
            m_AboveTopFlange = AboveTopFlange;
            m_BelowTopFlange = BelowTopFlange;
            m_AboveBottomFlange = AboveBottomFlange;
            m_BelowBottomFlange = BelowBottonFlange;
            m_TopFlange = TopFlange;
            m_BottomFlange = BottomFlange;
            m_Web = Web;
            m_connectedToGusset = connectedToGusset;
        }

        public double Thickness => m_Thickness;
        public double Width => m_Width;
        public double Height => m_Height;
        public RBoltsGroup BoltsAboveTopFlange => m_AboveTopFlange;
        public RBoltsGroup BoltsBelowTopFlange => m_BelowTopFlange;
        public RBoltsGroup BoltsAboveBottomFlange => m_AboveBottomFlange;
        public RBoltsGroup BoltsBelowBottomFlange => m_BelowBottomFlange;
        public RSectionIDimensions BeamSectionDim => m_BeamSection;
        public RWeldInfo TopFlangeWeld => m_TopFlange;
        public RWeldInfo BottomFlangeWeld => m_BottomFlange;
        public RWeldInfo WebWeld => m_Web;
        /// <summary>
        /// Adds the row counts of the four bolt groups and doubles the sum, so each row counts as
        /// two bolts. Rows 1, 2, 2 and 1 give 12. With ConnectedToGusset set, the third group
        /// counts 0, giving 2 × 4 = 8.
        /// </summary>
        public int TotalBolts => 2 * (BoltsAboveTopFlange.RowCount + BoltsBelowTopFlange.RowCount + GetAboveBottomFlangeRowCount() + BoltsBelowBottomFlange.RowCount);
        public bool ConnectedToGusset => m_connectedToGusset;
        /// <summary>
        /// Row count of the group above the bottom flange, or 0 when the plate is connected to a
        /// gusset.
        /// </summary>
        private int GetAboveBottomFlangeRowCount()
        {
            if (m_connectedToGusset)
                return 0;
            return BoltsAboveBottomFlange.RowCount;
        }

    }
}
