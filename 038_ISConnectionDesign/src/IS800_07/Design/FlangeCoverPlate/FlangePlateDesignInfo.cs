/*
 * Groups the fixed plate inputs for a flange cover plate check: one material shared by the top and
 * bottom plates, per-flange edge distances, hole types and slot directions, and whether an
 * interior plate is included. Material strength and stiffness are read from the material on each
 * access rather than stored separately. Every other value is returned exactly as it was passed to
 * the constructor.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Design.FlangeCoverPlate
{
    internal struct FlangePlateDesignInfo
    {
        /// <summary>
        /// Every argument is stored without checks. Top and bottom values are kept apart so each
        /// flange can differ, while a single material serves both.
        /// </summary>
        public FlangePlateDesignInfo(Material material, double topFlangeTransvEdgeDistance, double bottomFlangeTransvEdgeDistance, double topFlangeLongitEdgeDistance, double bottomFlangeLongitEdgeDistance, double topFlangeDistanceToBeamEdge, double bottomFlangeDistanceToBeamEdge, double topInternalEdgeDistance, double bottomInternalEdgeDistance, HoleTypes topHoleType, SlotDirection topSlotDirection, HoleTypes bottomHoleType, SlotDirection bottomSlotDirection, bool considerInteriorPlate)
        {
            m_material = material;
            m_topFlangeTransvEdgeDistance = topFlangeTransvEdgeDistance;
            m_bottomFlangeTransvEdgeDistance = bottomFlangeTransvEdgeDistance;
            m_topFlangeLongitEdgeDistance = topFlangeLongitEdgeDistance;
            m_bottomFlangeLongitEdgeDistance = bottomFlangeLongitEdgeDistance;
            m_topFlangeDistanceToBeamEdge = topFlangeDistanceToBeamEdge;
            m_bottomFlangeDistanceToBeamEdge = bottomFlangeDistanceToBeamEdge;
            m_topInternalEdgeDistance = topInternalEdgeDistance;
            m_bottomInternalEdgeDistance = bottomInternalEdgeDistance;
            m_topHoleType = topHoleType;
            m_topSlotDirection = topSlotDirection;
            m_bottomHoleType = bottomHoleType;
            m_bottomSlotDirection = bottomSlotDirection;
            m_considerInteriorPlate = considerInteriorPlate;
        }
        /// <summary>
        /// Yield strength comes from the shared material, so the top and bottom plates always
        /// report the same value.
        /// </summary>
        public double fyn => m_material.Fy;
        public double E => m_material.E;
        /// <summary>
        /// Each distance property below returns its constructor argument unchanged, with its top
        /// and bottom counterparts held in separate fields.
        /// </summary>
        public double TopFlangeTransvEdgeDistance => m_topFlangeTransvEdgeDistance; 
        public double BottomFlangeTransvEdgeDistance => m_bottomFlangeTransvEdgeDistance;
        public double TopFlangeLongitEdgeDistance => m_topFlangeLongitEdgeDistance;
        public double BottomFlangeLongitEdgeDistance => m_bottomFlangeLongitEdgeDistance;
        public double TopFlangeDistanceToBeamEdge => m_topFlangeDistanceToBeamEdge;
        public double BottomFlangeDistanceToBeamEdge => m_bottomFlangeDistanceToBeamEdge;
        public double TopInternalEdgeDistance => m_topInternalEdgeDistance;
        public double BottomInternalEdgeDistance => m_bottomInternalEdgeDistance;
        /// <summary>
        /// Hole type and slot direction are held as separate pairs for top and bottom, so the two
        /// flanges can use different hole layouts.
        /// </summary>
        public HoleTypes TopHoleType => m_topHoleType;
        public SlotDirection TopSlotDirection => m_topSlotDirection;
        public HoleTypes BottomHoleType => m_bottomHoleType;
        public SlotDirection BottomSlotDirection => m_bottomSlotDirection;
        /// <summary>
        /// The flag is stored as passed in, and this struct does nothing with it beyond returning
        /// it.
        /// </summary>
        public bool ConsiderInteriorPlate => m_considerInteriorPlate;
        private readonly Material m_material;
        private readonly double m_topFlangeTransvEdgeDistance;
        private readonly double m_bottomFlangeTransvEdgeDistance;
        private readonly double m_topFlangeLongitEdgeDistance;
        private readonly double m_bottomFlangeLongitEdgeDistance;
        private readonly double m_topFlangeDistanceToBeamEdge;
        private readonly double m_bottomFlangeDistanceToBeamEdge;
        private readonly double m_topInternalEdgeDistance;
        private readonly double m_bottomInternalEdgeDistance;
        private readonly HoleTypes m_topHoleType;
        private readonly SlotDirection m_topSlotDirection;
        private readonly HoleTypes m_bottomHoleType;
        private readonly SlotDirection m_bottomSlotDirection;
        private readonly bool m_considerInteriorPlate;
    }
}
