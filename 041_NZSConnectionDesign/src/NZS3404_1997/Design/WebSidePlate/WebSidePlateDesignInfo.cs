/*
 * Holds a web side plate's fixed design inputs as an immutable value. These are its material,
 * vertical and horizontal edge distances, DistanceBeamTopEdge and DistanceTopGirder, weld
 * strength, hole type, slot direction, connection position, plate component type and whether it is
 * connected to a gusset. The constructor stores each argument in a readonly field, and the
 * properties return them without change.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate
{
    internal struct WebSidePlateDesignInfo
    {
        private readonly double m_verticalEdgeDistance;
        private readonly double m_horizontalEdgeDistance;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly ConnectionPosition m_connectionPosition;
        private readonly double m_distanceBeamTopEdge;
        private readonly double m_distanceTopGirder;
        private readonly double m_weldStrength;
        private readonly PlateComponentType m_plateType;
        private readonly bool m_isConnectedToGusset;

        /// <summary>
        /// distTopEdge becomes DistanceBeamTopEdge and distTopGirder becomes DistanceTopGirder. No
        /// value is checked.
        /// </summary>
        public WebSidePlateDesignInfo(Material material, double verticalEdgeDistance, double horizontalEdgeDistance,
            double distTopEdge, double distTopGirder, double weldStrength,
            HoleTypes holeType, SlotDirection slotDirection, ConnectionPosition connectionPosition,
            PlateComponentType plateType, bool isConnectedToGusset)
        {
            m_material = material;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_horizontalEdgeDistance = horizontalEdgeDistance;
            m_distanceBeamTopEdge = distTopEdge;
            m_distanceTopGirder = distTopGirder;
            m_weldStrength = weldStrength;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;
            m_plateType = plateType;
            m_isConnectedToGusset = isConnectedToGusset;
        }

        public double VerticalEdgeDistance => m_verticalEdgeDistance;

        public double HorizontalEdgeDistance => m_horizontalEdgeDistance;

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public ConnectionPosition ConnectionPosition => m_connectionPosition;

        public double DistanceBeamTopEdge => m_distanceBeamTopEdge;

        public double DistanceTopGirder => m_distanceTopGirder;

       

        /// <summary>
        /// fyn and fun are not stored fields. They read Fy and Fu from the Material kept by the
        /// constructor.
        /// </summary>
        public double fyn => m_material.Fy;

        public double fun => m_material.Fu;
        public double WeldStrength => m_weldStrength;
        public PlateComponentType PlateType => m_plateType;
        public bool IsConnectedToGusset => m_isConnectedToGusset;
    }
}
