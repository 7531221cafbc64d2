/*
 * Two immutable value types carry design inputs. One holds a bolt arrangement's column count,
 * diameter, area, spacings, grade and washer and corner widths; the other holds the angle
 * material, edge distances, hole and slot settings, position and connection flags for angle
 * cleats. Each is filled once through its constructor and then only read through get-only
 * properties, because every backing field is readonly. Neither type validates or derives a value,
 * except the yield strength, which is read from the stored material on each access.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
namespace ISConnectionDesign.IS800_07.Design.DoubleAngleCleats
{
    /// <summary>
    /// Struct model containing the data required to design bolt group.
    /// </summary>
    struct BoltGroupDesignInfo
    {
        #region constructor

        /// <summary>
        /// Initializes a new instance of <see cref="BoltGroupDesignInfo"/> with the parameters provided by user.
        /// </summary>
        public BoltGroupDesignInfo(int columns,
                                   double diameter,
                                   double area,
                                   double longitudinalSapacing,
                                   double transverseSpacing,
                                   BoltGrade grade,
                                   double washerDiameter,
                                   double widthAcrossCorners)
        {
            // Arguments are copied straight into fields with no checks, so zero or negative
            // spacings, diameters or column counts pass through unchanged. The parameter order is
            // columns, diameter, area, then the two spacings. The fields are assigned in a
            // different order, which has no effect because each assignment is independent.
            m_columns = columns;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_washerDiameter = washerDiameter;
            m_widthAcrossCorners = widthAcrossCorners;
        }

        #endregion

        #region public properties

        /// <summary>
        /// A top-level struct declared without an access modifier is internal, so these getters are
        /// reachable only inside this assembly. The parameterless default(BoltGroupDesignInfo)
        /// skips the constructor and yields zero for every number and the default of BoltGrade.
        /// </summary>
        public int Columns
        {
            get
            {
                return m_columns;
            }
        }

        public double Diameter
        {
            get
            {
                return m_diameter;
            }
        }

        public double Area
        {
            get
            {
                return m_area;
            }
        }

        public double LongitudinalSpacing
        {
            get
            {
                return m_longitudinalSpacing;
            }
        }

        public double TransverseSpacing
        {
            get
            {
                return m_transverseSpacing;
            }
        }

        public BoltGrade Grade
        {
            get
            {
                return m_grade;
            }
        }

        public double WasherDiameter
        {
            get
            {
                return m_washerDiameter;
            }
        }

        public double WidthAcrossCorners
        {
            get
            {
                return m_widthAcrossCorners;
            }
        }

        #endregion

        #region private fields

        /// <summary>
        /// Because the fields are readonly, nothing can alter a value after the constructor
        /// returns. A changed bolt layout needs a new instance.
        /// </summary>
        private readonly int m_columns;
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly BoltGrade m_grade;
        private readonly double m_washerDiameter;
        private readonly double m_widthAcrossCorners;

        #endregion
    }

    /// <summary>
    /// Struct model containing the data required to design angle cleats.
    /// </summary>
    internal struct CleatsDesignInfo
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CleatsDesignInfo"/> with the parameters provided by user.
        /// </summary>
        public CleatsDesignInfo(Material angleMaterial,
                                double beamSideLeV, double beamSideLeH,
                                double supportSideLeV, double SupportSideLeH,
                                HoleTypes beamSideHoleType, HoleTypes supportSideHoleType,
                                SlotDirection beamSideSlotDirection, SlotDirection supportSideSlotDirection,
                                ConnectionPosition position, double topEdgeDistanceForTopConnectorPosition,
                                double distTopGirder, bool doubleAngle, bool isConnectedToGussetPlate,
                                bool isShortSideConnectedToBeam,
                                ConnectionTypes beamSideConnectionType, ConnectionTypes supportSideConnectionType)
        {
            // Every argument is stored as given with no validation. The vertical and horizontal
            // edge distances for each side are all plain doubles, so arguments passed in the wrong
            // slot compile and go undetected.
            m_angleMaterial = angleMaterial;
            m_beamSideLeV = beamSideLeV;
            m_beamSideLeH = beamSideLeH;
            m_supportSideLeV = supportSideLeV;
            m_supportSideLeH = SupportSideLeH;
            m_beamSideHoleType = beamSideHoleType;
            m_supportSideHoleType = supportSideHoleType;
            m_beamSideSlotDirection = beamSideSlotDirection;
            m_supportSideSlotDirection = supportSideSlotDirection;
            m_position = position;
            m_topEdgeDistanceForTopConnectorPosition = topEdgeDistanceForTopConnectorPosition;
            m_distTopGirder = distTopGirder;
            m_doubleAngle = doubleAngle;
            m_isConnectedToGussetPlate = isConnectedToGussetPlate;
            m_supportSideConnectionType = supportSideConnectionType;
            m_beamSideConnectionType = beamSideConnectionType;
            m_isShortSideConnectedToBeam = isShortSideConnectedToBeam;
        }

        /// <summary>
        /// The yield strength has no field of its own. Each read returns Fy from the material
        /// stored by the constructor.
        /// </summary>
        public double fyn
        {
            get
            {
                return m_angleMaterial.Fy;
            }
        }

        public double BeamSideLeV
        {
            get
            {
                return m_beamSideLeV;
            }
        }

        public double BeamSideLeH
        {
            get
            {
                return m_beamSideLeH;
            }
        }

        public double SupportSideLeV
        {
            get
            {
                return m_supportSideLeV;
            }
        }

        public double SupportSideLeH
        {
            get
            {
                return m_supportSideLeH;
            }
        }

        public HoleTypes BeamSideHoleType
        {
            get
            {
                return m_beamSideHoleType;
            }
        }

        /// <summary>
        /// This returns whatever beam-side slot direction was passed in, of any direction, not only
        /// a vertical one.
        /// </summary>
        public SlotDirection BeamSideVertSlot
        {
            get
            {
                return m_beamSideSlotDirection;
            }
        }

        public HoleTypes SupportSideHoleType
        {
            get
            {
                return m_supportSideHoleType;
            }
        }

        /// <summary>
        /// This returns the support-side slot direction as passed in, of any direction, in the same
        /// way as the beam-side property.
        /// </summary>
        public SlotDirection SupportSideVertSlot
        {
            get
            {
                return m_supportSideSlotDirection;
            }
        }

        /// <summary>
        /// The property shares its name with its type, which C# permits. Where the name appears
        /// inside this struct, it binds to the property or to the type depending on context.
        /// </summary>
        public ConnectionPosition ConnectionPosition
        {
            get
            {
                return m_position;
            }
        }

        /// <summary>
        /// The value is kept whatever ConnectionPosition holds. The struct does not tie the two
        /// together, so callers decide when it applies.
        /// </summary>
        public double TopEdgeDistanceForTopConnectionPosition
        {
            get
            {
                return m_topEdgeDistanceForTopConnectorPosition;
            }
        }

        public double DistanceTopGirder
        {
            get
            {
                return m_distTopGirder;
            }
        }

        /// <summary>
        /// DoubleAngle, IsConnectedToGussetPlate and IsShortSideConnectedToBeam are independent
        /// flags. The struct enforces no combination among them.
        /// </summary>
        public bool DoubleAngle
        {
            get
            {
                return m_doubleAngle;
            }
        }

        public bool IsConnectedToGussetPlate
        {
            get
            {
                return m_isConnectedToGussetPlate;
            }
        }

        /// <summary>
        /// Beam-side and support-side connection types are stored separately. The constructor takes
        /// the beam side first, so swapping those two arguments would silently exchange the sides.
        /// </summary>
        public ConnectionTypes BeamSideConnectionType
        {
            get
            {
                return m_beamSideConnectionType;
            }
        }

        public ConnectionTypes SupportSideConnectionType
        {
            get
            {
                return m_supportSideConnectionType;
            }
        }

        public bool IsShortSideConnectedToBeam
        {
            get
            {
                return m_isShortSideConnectedToBeam;
            }
        }

        /// <summary>
        /// All fields are readonly and set only in the constructor. A default instance made without
        /// the constructor holds the default Material, which is what fyn then reads.
        /// </summary>
        private readonly Material m_angleMaterial;
        private readonly double m_beamSideLeV;
        private readonly double m_beamSideLeH;
        private readonly double m_supportSideLeV;
        private readonly double m_supportSideLeH;
        private readonly HoleTypes m_beamSideHoleType;
        private readonly HoleTypes m_supportSideHoleType;
        private readonly SlotDirection m_beamSideSlotDirection;
        private readonly SlotDirection m_supportSideSlotDirection;
        private readonly ConnectionPosition m_position;
        private readonly double m_topEdgeDistanceForTopConnectorPosition;
        private readonly double m_distTopGirder;
        private readonly bool m_doubleAngle;
        private readonly bool m_isConnectedToGussetPlate;
        private readonly ConnectionTypes m_supportSideConnectionType;
        private readonly ConnectionTypes m_beamSideConnectionType;
        private readonly bool m_isShortSideConnectedToBeam;
    }
}
