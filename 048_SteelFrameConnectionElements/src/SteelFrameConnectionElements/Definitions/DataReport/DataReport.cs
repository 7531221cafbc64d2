/*
 * Value records that carry what a connection's data report shows for each element: haunch, tapered
 * member, beam, support, extended end plate, bolts, haunched plate and welds. Each struct takes
 * its values through its constructor and hands them back through getters, with no checks or
 * conversions, so zero, negative or null inputs pass straight through. RDataReportBolts differs in
 * that its lever-arm data starts as a default value and is filled in later by
 * AssignInfoForLeverArms. RDataReportWelds keeps its backing fields public, so its sizes can be
 * written after construction.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Members;

//Administra los datos a reportar en la tabla de datos... para cada elemento...
namespace SteelFrameConnectionElements.Definitions.DataReport
{    
    /// <summary>
    /// Report data for a haunch: the haunch section's name, its depth at the start and at the end,
    /// and its length.
    /// </summary>
    public struct RDataReportHaunch
    {
        private readonly string FSectionName;
        private readonly double FInitialDepth;
        private readonly double FFinalDepth;
        private readonly double FHaunchLength;

        public string SectionName
        {
            get
            {
                return FSectionName;
            }
        }

        public double InitialDepth
        {
            get
            {
                return FInitialDepth;
            }
        }

        public double FinalDepth
        {
            get
            {
                return FFinalDepth;
            }
        }

        public double HaunchLength
        {
            get
            {
                return FHaunchLength;
            }
        }
        /// <summary>
        /// The Length argument is stored as HaunchLength, and SectionNAme becomes SectionName;
        /// neither depth is checked against the other, so a haunch whose final depth is smaller
        /// than its initial depth is stored as given.
        /// </summary>
        public RDataReportHaunch(string SectionNAme, double InitialDepth, double FinalDepth, double Length)
        {
            FSectionName = SectionNAme;
            FInitialDepth = InitialDepth;
            FFinalDepth = FinalDepth;
            FHaunchLength = Length;

        }
    }

    /// <summary>
    /// Report data for a tapered member: its depth at each end, the full member length and the
    /// TaperedAlignment that tells how the taper is laid out.
    /// </summary>
    public struct RDataReportTapered
    {
        private readonly double FInitialDepth;
        private readonly double FFinalDepth;
        private readonly double FMemberLength;
        private readonly TaperedAlignment FAlignment;

        public double InitialDepth
        {
            get
            {
                return FInitialDepth;
            }
        }

        public double FinalDepth
        {
            get
            {
                return FFinalDepth;
            }
        }

        public double MemberLength
        {
            get
            {
                return FMemberLength;
            }
        }

        public TaperedAlignment Alignment
        {
            get
            {
                return FAlignment;
            }
        }


        /// <summary>
        /// Arguments map one-to-one onto the fields in declaration order; no relation between the
        /// two depths is enforced.
        /// </summary>
        public RDataReportTapered(double InitialDepth, double FinalDepth, double MemberLength, TaperedAlignment Alignment)
        {
            this.FInitialDepth = InitialDepth;
            this.FFinalDepth = FinalDepth;
            this.FMemberLength = MemberLength;
            this.FAlignment = Alignment;
        }
    }

    /// <summary>
    /// Report data for a beam framing into the connection: section and material names, slope and
    /// skew angles, setback, horizontal eccentricity and an integer location code.
    /// </summary>
    public struct RDataReportBeam
    {
        private readonly string FSectionName;
        private readonly string FMaterialName;
        private readonly double FSlopeAngle;
        private readonly double FSkewAngle;
        private readonly double FHorizontalEccentricity;
        private readonly int FLocation;
        private readonly double FSetback;

        public string SectionName
        {
            get
            {
                return FSectionName;
            }
        }
        public string MaterialName
        {
            get
            {
                return FMaterialName;
            }
        }
        public double SlopeAngle
        {
            get
            {
                return FSlopeAngle;
            }
        }

        public double SkewAngle
        {
            get
            {
                return FSkewAngle;
            }
        }

        public double HorizontalEccentricity
        {
            get
            {
                return FHorizontalEccentricity;
            }
        }

        public int Location
        {
            get
            {
                return FLocation;
            }
        }

        public double Setback
        {
            get
            {
                return FSetback;
            }
        }

        /// <summary>
        /// The argument order puts Setback before HorizontalEccentricity and Location, unlike the
        /// field order, so positional callers must follow this signature and not the field list.
        /// </summary>
        public RDataReportBeam(string SectionName, string MaterialName,double SlopeAngle, double SkewAngle, double Setback, double HorizontalEccentricity, int Location)
        {
            FSectionName = SectionName;
            FMaterialName = MaterialName;
            FSlopeAngle = SlopeAngle;
            FSkewAngle = SkewAngle;
            FHorizontalEccentricity = HorizontalEccentricity;
            FLocation = Location;
            FSetback = Setback;
        }
    }

    /// <summary>
    /// Report data for the supporting member, holding only its section and material names.
    /// </summary>
    public struct RDataReportSupport
    {
        private readonly string FSectionName;
        private readonly string FMaterialName;
        
        public string SectionName
        {
            get
            {
                return FSectionName;
            }
        }
        public string MaterialName
        {
            get
            {
                return FMaterialName;
            }
        }

        public RDataReportSupport(string SectionName, string MaterialName)
        {
            FSectionName = SectionName;
            FMaterialName = MaterialName;
        }
    }

    /// <summary>
    /// Report data for an extended end plate: material, plate configuration, direction, design
    /// behaviour, plate size and the lev, leH, flush-extension and connection-plate values.
    /// </summary>
    public struct RDataReportMEPlate
    {
        private readonly Material m_material;
        private readonly ExtendedPlateConfiguration m_BEPType;
        private readonly PlateDirection m_alignment;
        private readonly MEPConnectionDesignType m_behaviour;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly double m_lev;
        private readonly double m_leH;
        private readonly double m_flushExtension;
        private readonly double m_bottomFlushExtension;
        private readonly double m_connectionPlateThickness;



        /// <summary>
        /// Every argument is stored unchanged; because several parameters are plain doubles in a
        /// row, swapping two of them compiles without error, so positional order must match this
        /// signature exactly.
        /// </summary>
        public RDataReportMEPlate(Material material, ExtendedPlateConfiguration BEPType, PlateDirection alignment, MEPConnectionDesignType behaviour, double width, double thickness, double lev, double leH, double flushExtension, double bottomFlushExtension, double connectionPlateThickness)
        {
            this.m_material = material;
            this.m_BEPType = BEPType;
            this.m_alignment = alignment;
            this.m_behaviour = behaviour;
            this.m_width = width;
            this.m_thickness = thickness;
            this.m_lev = lev;
            this.m_leH = leH;
            this.m_flushExtension = flushExtension;
            this.m_bottomFlushExtension = bottomFlushExtension;
            this.m_connectionPlateThickness = connectionPlateThickness;
        }

        public Material Material => m_material;

        public ExtendedPlateConfiguration BEPType => m_BEPType;

        /// <summary>
        /// Returns the value that was passed to the constructor as alignment; the property name
        /// differs from the parameter name.
        /// </summary>
        public PlateDirection PlateDirection => m_alignment;

        public MEPConnectionDesignType Behaviour => m_behaviour;

        public double Width => m_width;

        public double Thickness => m_thickness;

        public double Lev => m_lev;

        public double LeH => m_leH;

        public double FlushExtension => m_flushExtension;

        public double BottomFlushExtension => m_bottomFlushExtension;

        public double ConnectionPlateThickness => m_connectionPlateThickness;
    }

    /// <summary>
    /// Report data for bolts: the basic bolt group collection plus optional lever-arm information
    /// that is attached after construction.
    /// </summary>
    public struct RDataReportBolts
    {
        private readonly RBoltGroupCollectionDataAlert FBoltsData;
        /// <summary>
        /// Not readonly because AssignInfoForLeverArms replaces it after construction.
        /// </summary>
        private REEPBoltsLeverArmsInfo FLeverArmsData;
        /// <summary>
        /// Records whether AssignInfoForLeverArms has been called on this value; the constructor
        /// starts it as false.
        /// </summary>
        private bool FHasLeverArmsInfo;

        private REEPBoltsLeverArmsInfo GetLeverArmsData()
        {
            return FLeverArmsData;
        }

        /// <summary>
        /// Starts the lever arms as a default REEPBoltsLeverArmsInfo, so LeverArms returns that
        /// default instance until AssignInfoForLeverArms runs.
        /// </summary>
        public RDataReportBolts(RBoltGroupCollectionDataAlert BoltsData)
        {
            FBoltsData = BoltsData;
            FHasLeverArmsInfo = false;
            FLeverArmsData = new REEPBoltsLeverArmsInfo();
        }

        /// <summary>
        /// Builds the lever-arm data from the outside and inside bolt groups and the beam's depth,
        /// flange thickness and slope, then sets the flag. This is a struct, so the call changes
        /// only the variable it is made on; calling it on a copy, such as a value returned from a
        /// property, leaves the original unchanged.
        /// </summary>
        public void AssignInfoForLeverArms(RBoltGroupInfoAlert OutsideBoltsInfo, RBoltGroupInfoAlert InsideBoltsInfo, double BeamD, double BeamTf, double SlopeAngle) 
        {
            FLeverArmsData = new REEPBoltsLeverArmsInfo(OutsideBoltsInfo, InsideBoltsInfo, BeamD, BeamTf, BeamTf, SlopeAngle);
            FHasLeverArmsInfo = true;
        }

        public RBoltGroupCollectionDataAlert BasicBolts
        {
            get
            {
                return FBoltsData;
            }
        }

        /// <summary>
        /// Reads through GetLeverArmsData, which gives back whatever AssignInfoForLeverArms last
        /// stored, or the default from the constructor.
        /// </summary>
        public REEPBoltsLeverArmsInfo LeverArms
        {
            get
            {
                return GetLeverArmsData();
            }
        }

        
    }

    /// <summary>
    /// Report data for a haunched plate: the top and bottom bolt group info and the flange and web
    /// weld sizes.
    /// </summary>
    public struct RDataReportHaunchedPlate
    {
        private readonly RBoltGroupInfo FTopBoltsInfo;
        private readonly RBoltGroupInfo FBottomBoltsInfo;
        private readonly double FFlangeWeldSize;
        private readonly double FWebWeldSize;

        public RDataReportHaunchedPlate(RBoltGroupInfo TopBoltsInfo, RBoltGroupInfo BottomBoltsInfo, double FlangeWeldSize, double WebWeldSize)
        {
            this.FTopBoltsInfo = TopBoltsInfo;
            this.FBottomBoltsInfo = BottomBoltsInfo;
            this.FFlangeWeldSize = FlangeWeldSize;
            this.FWebWeldSize = WebWeldSize;
        }

        public RBoltGroupInfo TopBoltsInfo
        {
            get
            {
                return FTopBoltsInfo;
            }
        }
        public RBoltGroupInfo BottomBoltsInfo
        {
            get
            {
                return FBottomBoltsInfo;
            }
        }
        public double FlangeWeldSize
        {
            get
            {
                return FFlangeWeldSize;
            }
        }
        public double WebWeldSize
        {
            get
            {
                return FWebWeldSize;
            }
        }

    }

    /// <summary>
    /// Report data for the top flange, bottom flange and web weld sizes.
    /// </summary>
    public struct RDataReportWelds
    {
        // Definition of attributes
        public double FTopFlangeWeldSize;
        public double FBottomFlangeWeldSize;
        public double FWebWeldSize;

        /// <summary>
        /// Constructs the class
        /// </summary>
        /// <param name="TopFlangeWeldSize">Top flange weld size</param>
        /// <param name="BottomFlangeWeldSize">Bottom flange weld size</param>
        /// <param name="WebWeldSize">Web weld size</param>
        public RDataReportWelds(double TopFlangeWeldSize, double BottomFlangeWeldSize, double WebWeldSize)
        {
            this.FTopFlangeWeldSize = TopFlangeWeldSize;
            this.FBottomFlangeWeldSize = BottomFlangeWeldSize;
            this.FWebWeldSize = WebWeldSize;
        }
        
        /// <summary>
        /// The getters read the same public fields that callers can write directly, so a size
        /// changed through a field is what these properties return.
        /// </summary>
        public double TopFlangeWeldSize
        {
            get { return FTopFlangeWeldSize; }
        }
        public double BottomFlangeWeldSize
        {
            get { return FBottomFlangeWeldSize; }
        }
        public double WebWeldSize
        {
            get { return FWebWeldSize; }
        }
    }
}
