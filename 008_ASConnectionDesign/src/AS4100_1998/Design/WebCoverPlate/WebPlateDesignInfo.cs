/*
 * Describes one web plate for AS 4100 design in one of two forms. The bolted form has edge
 * distances, hole type and slot direction. The welded form has width to splice centre, length,
 * weld strength and weld setback. Each constructor fills the other form's fields with values from
 * DesignCodeAS tolerance methods or with enum defaults. IsWelded records which constructor built
 * the instance.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    /// <summary>
    /// Check IsWelded before using the properties of one form. The fields of the unused form hold
    /// tolerance values or defaults, not design input.
    /// </summary>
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
        
        private readonly double m_widthToSpliceCentre;
        private readonly double m_length;
        private readonly double m_weldStrength;
        private readonly double m_weldSetback;

        private readonly PlateComponentType m_plateType;
        
        /// <summary>
        /// Bolted form: topLev, bottomLev and leh become the vertical top, vertical bottom and
        /// horizontal edge distances. distTopGirder is stored as the distance to the top beam. The
        /// welded fields take ToleranceForLengths, except weld strength, which takes
        /// ToleranceForStresses.
        /// </summary>
        public WebPlateDesignInfo(Material material, double topLev, double bottomLev, double leh, double distTopEdge, 
                                   double distTopGirder, HoleTypes holeType, SlotDirection slotDirection,
                                   ConnectionPosition connectionPosition, bool doublePlate, PlateComponentType plateType)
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
            m_widthToSpliceCentre = DesignCodeAS.ToleranceForLengths();
            m_length = DesignCodeAS.ToleranceForLengths();
            m_weldStrength = DesignCodeAS.ToleranceForStresses();
            m_weldSetback = DesignCodeAS.ToleranceForLengths();
            // Assigned here as well, even though the field is declared further down, so this
            // constructor sets every field. False marks the bolted form.
            m_isWelded = false;
        }

        /// <summary>
        /// Welded form: the three edge distances take ToleranceForLengths, and hole type and slot
        /// direction take their enum defaults, since no bolt holes are described.
        /// </summary>
        public WebPlateDesignInfo(Material material, double distTopEdge, double distTopGirder,
                                  double widthToSpliceCentre, double length, double weldStrength, double weldSetback,
                                  ConnectionPosition connectionPosition, bool doublePlate,
                                  PlateComponentType plateType)
        {
            m_material = material;
            m_verticalTopEdgeDistance = DesignCodeAS.ToleranceForLengths();
            m_verticalBottomEdgeDistance = DesignCodeAS.ToleranceForLengths();
            m_horizontalEdgeDistance = DesignCodeAS.ToleranceForLengths();
            m_distanceBeamTopEdge = distTopEdge;
            m_distanceTopBeam = distTopGirder;
            m_holeType = default(HoleTypes);
            
            m_slotDirection = default(SlotDirection);
            m_connectionPosition = connectionPosition;
            m_doublePlate = doublePlate;
            m_plateType = plateType;

            m_widthToSpliceCentre = widthToSpliceCentre;
            m_length = length;
            m_weldStrength = weldStrength;
            m_weldSetback = weldSetback;
            
            // True marks the welded form, so callers can tell which set of properties carries the
            // supplied values.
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
        /// Returns whatever was passed as distTopGirder to either constructor.
        /// </summary>
        public double DistanceTopGirder
        {
            get { return m_distanceTopBeam; }
        }

        /// <summary>
        /// fyn and fun give the yield and ultimate strengths, read from the plate's Material on
        /// each access.
        /// </summary>
        public double fyn
        {
            get { return m_material.Fy; }
        }

        public double fun
        {
            get { return m_material.Fu; }
        }

        public double WidthToSpliceCentre
        {
            get { return m_widthToSpliceCentre; }
        }

        public double Length
        {
            get { return m_length; }
        }

        public double WeldStrength
        {
            get { return m_weldStrength; }
        }
        public double WeldSetback
        {
            get { return m_weldSetback; }
        }
    
        public bool DoublePlate
        {
            get { return m_doublePlate; }
        }

        private bool m_isWelded;
        public bool IsWelded
        {
            get { return m_isWelded; }
        }

        public PlateComponentType PlateType
        {
            get { return m_plateType; }
        }
    }
}
