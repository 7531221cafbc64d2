/*
 * Describes one web splice plate as either bolted or welded, and the constructor chosen decides
 * which. The first constructor takes hole type, slot direction and the plate's vertical and
 * horizontal edge distances. It marks the plate as bolted and leaves it with no weld. The second
 * takes plate width to edge, length, weld, weld arrangement and setback. It marks the plate as
 * welded with no holes. Fields belonging to the other kind of plate get
 * TDesignCodeAISC.ToleranceForLengths(). ConnectionType and IsWelded report which constructor ran,
 * so callers should check them before reading fields of one kind.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using AISCConnectionDesign.AISC360.DesignCode;

namespace AISCConnectionDesign.AISC360.Design.WebSplicePlate
{
    internal struct WebPlateDesignInfo
    {
        private readonly double m_verticalTopEdgeDistance;
        private readonly double m_verticalBottomEdgeDistance;
        private readonly double m_horizontalEdgeDistance;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly ConnectionPosition m_connectionPosition;
        private readonly double m_distanceBeamTopEdge;
        private readonly double m_distanceTopBeam;
        private readonly bool m_doublePlate;
        private readonly double m_widthToEdge;
        private readonly double m_length;
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_weldArrangementType;
        private readonly double m_weldSetback;
        private readonly PlateComponentType m_plateType;
        /// <summary>
        /// Set only in the constructors: false in the bolted one, true in the welded one.
        /// ConnectionType derives its answer from this flag alone.
        /// </summary>
        private bool m_isWelded;

        /// <summary>
        /// Bolted plate: topLev, bottomLev and leh become the top, bottom and horizontal edge
        /// distances. Position, plate count, plate type and the two distances to the beam top are
        /// stored as given.
        /// </summary>
        public WebPlateDesignInfo (Material material, double topLev, double bottomLev, double leh, double distTopEdge, double distTopGirder
            , HoleTypes holeType, SlotDirection slotDirection, ConnectionPosition connectionPosition, bool doublePlate, PlateComponentType plateType)
        {
            m_material = material;
            m_verticalTopEdgeDistance = topLev;
            m_verticalBottomEdgeDistance = bottomLev;
            m_horizontalEdgeDistance = leh;
            m_distanceBeamTopEdge = distTopEdge;
            m_distanceTopBeam = distTopGirder;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;
            m_doublePlate = doublePlate;
            m_plateType = plateType;

            // Width to edge, length and weld setback have no input here, so each gets the code's
            // length tolerance.
            m_widthToEdge = TDesignCodeAISC.ToleranceForLengths();
            m_length = TDesignCodeAISC.ToleranceForLengths();
            // Weld stays null for a bolted plate, so code reading Weld must first confirm IsWelded
            // is true.
            m_weld = null;
            // A bolted instance still reports this arrangement through WeldArrangementType.
            m_weldArrangementType = FilletArrangeType.DoubleSideTraditionOnly;
            m_weldSetback = TDesignCodeAISC.ToleranceForLengths();
            m_isWelded = false;
        }

        /// <summary>
        /// Welded plate: the plate size, weld, arrangement and setback come from the caller. The
        /// hole and edge-distance fields get fixed values.
        /// </summary>
        public WebPlateDesignInfo(Material material, double distTopEdge, double distTopGirder, double widthToEdge, double length
            , Weld weld, FilletArrangeType weldArrangementType, double weldSetback
            , ConnectionPosition connectionPosition, bool doublePlate, PlateComponentType plateType)
        {
            m_material = material;
            // A welded plate is treated as having no holes, and its slot direction is fixed as
            // Horizontal.
            m_holeType = HoleTypes.NoHoles;
            m_slotDirection = SlotDirection.Horizontal;
            // The three bolt edge distances get the length tolerance, as the welded-only lengths
            // do in the bolted constructor.
            m_verticalTopEdgeDistance = TDesignCodeAISC.ToleranceForLengths();
            m_verticalBottomEdgeDistance = TDesignCodeAISC.ToleranceForLengths();
            m_horizontalEdgeDistance = TDesignCodeAISC.ToleranceForLengths();
            m_distanceBeamTopEdge = distTopEdge;
            m_distanceTopBeam = distTopGirder;
            m_connectionPosition = connectionPosition;
            m_doublePlate = doublePlate;
            m_plateType = plateType;
            m_widthToEdge = widthToEdge;
            m_length = length;
            m_weld = weld;
            m_weldArrangementType = weldArrangementType;
            m_weldSetback = weldSetback;
            m_isWelded = true;
        }

        public double VerticalTopEdgeDistance
        {
            get { return m_verticalTopEdgeDistance; }
        }

        public double VerticalBottomEdgeDistance
        {
            get { return m_verticalBottomEdgeDistance; }
        }

        public double HorizontalEdgeDistance
        {
            get { return m_horizontalEdgeDistance; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        public ConnectionPosition ConnectionPosition
        {
            get { return m_connectionPosition; }
        }

        public double DistanceBeamTopEdge
        {
            get { return m_distanceBeamTopEdge; }
        }

        /// <summary>
        /// Returns the value passed as distTopGirder and stored in m_distanceTopBeam.
        /// </summary>
        public double DistanceTopGirder
        {
            get { return m_distanceTopBeam; }
        }

        /// <summary>
        /// Fy and Fu are read from the stored material at each access, unlike MemberDesignInfo,
        /// which copies them in its constructor.
        /// </summary>
        public double Fy
        {
            get
            {
                return m_material.Fy;
            }
        }

        public double Fu
        {
            get
            {
                return m_material.Fu;
            }
        }

        public double WidthToEdge
        {
            get { return m_widthToEdge; }
        }

        public double Length
        {
            get { return m_length; }
        }

        public Weld Weld
        {
            get { return m_weld; }
        }

        public double WeldSetback
        {
            get { return m_weldSetback; }
        }

        public bool DoublePlate
        {
            get { return m_doublePlate; }
        }

        public bool IsWelded
        {
            get { return m_isWelded; }
        }

        public PlateComponentType PlateType
        {
            get { return m_plateType; }
        }

        /// <summary>
        /// Maps the welded flag to one of two values: false gives Bolted, true gives Welded. No
        /// other ConnectionTypes value is produced.
        /// </summary>
        public ConnectionTypes ConnectionType
        {
            get
            {
                if (m_isWelded == false)
                {
                    return ConnectionTypes.Bolted;
                }
                else
                {
                    return ConnectionTypes.Welded;
                }
            }
        }

        public FilletArrangeType WeldArrangementType
        {
            get { return m_weldArrangementType; }
        }
    }
}
