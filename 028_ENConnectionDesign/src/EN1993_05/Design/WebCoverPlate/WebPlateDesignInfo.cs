/*
 * Holds the inputs for one web cover plate: material and strengths, separate top and bottom
 * vertical edge distances, a horizontal edge distance, distances to the beam top edge and to the
 * top girder, hole and slot settings, connection position and a double plate flag. All values are
 * read-only after construction. WebCoverPlateBSDesign uses the top and bottom edge distances to
 * work out the plate length.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.WebCoverPlate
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

        /// <summary>
        /// The distTopEdge argument is exposed as DistanceBeamTopEdge, and distTopGirder is stored
        /// in m_distanceTopBeam and exposed as DistanceTopGirder.
        /// </summary>
        public WebPlateDesignInfo(
            Material material,
            double topLev,
            double bottomLev,
            double leh,
            double distTopEdge,
            double distTopGirder,
            HoleTypes holeType,
            SlotDirection slotDirection,
            ConnectionPosition connectionPosition, bool doublePlate)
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
        }

        public double VerticalTopEdgeDistance => m_verticalTopEdgeDistance;

        public double VerticalBottomEdgeDistance => m_verticalBottomEdgeDistance;

        public double HorizontalEdgeDistance => m_horizontalEdgeDistance;

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public ConnectionPosition ConnectionPosition => m_connectionPosition;

        public double DistanceBeamTopEdge => m_distanceBeamTopEdge;

        public double DistanceTopGirder => m_distanceTopBeam;

        /// <summary>
        /// The yield and ultimate strengths are read from the stored material on every access
        /// rather than copied in the constructor.
        /// </summary>
        public double fyn => m_material.Fy;

        public double fun => m_material.Fu;

        public bool DoublePlate => m_doublePlate;
    }
}
