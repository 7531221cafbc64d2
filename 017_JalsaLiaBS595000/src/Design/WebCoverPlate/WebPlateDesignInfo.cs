/*
 * Describes a web cover plate for the splice designs as values that cannot change: its material,
 * three edge distances, hole and slot settings, connection position, distances to the beam top
 * edge and top girder, and whether the plate is doubled. The constructor's short parameter names
 * map as follows: topLev to VerticalTopEdgeDistance, bottomLev to VerticalBottomEdgeDistance, leh
 * to HorizontalEdgeDistance, distTopEdge to DistanceBeamTopEdge and distTopGirder to
 * DistanceTopGirder.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Elements;

namespace JalsaLia.BS5950_00.Design.WebCoverPlate
{
    struct WebPlateDesignInfo
    {
        readonly double m_verticalTopEdgeDistance;
        readonly double m_verticalBottomEdgeDistance;
        readonly double m_horizontalEdgeDistance;        
        /// <summary>
        /// The material itself is kept, and fyn and fun read its Fy and Fu on each access.
        /// </summary>
        readonly Material m_material;
        readonly SteelFrameConnectionElements.HoleTypes m_holeType;        
        readonly SteelFrameConnectionElements.SlotDirection m_slotDirection;
        readonly SteelFrameConnectionElements.ConnectionPosition m_connectionPosition;
        readonly double m_distanceBeamTopEdge;
        /// <summary>
        /// Filled from distTopGirder and exposed as DistanceTopGirder.
        /// </summary>
        readonly double m_distanceTopBeam;
        readonly bool m_doublePlate;

        /// <summary>
        /// No value is checked, so zero or negative distances are stored as given.
        /// </summary>
        public WebPlateDesignInfo(Material material,
                                  double topLev,
                                  double bottomLev,
                                  double leh,
                                  double distTopEdge,
                                  double distTopGirder,
                                  SteelFrameConnectionElements.HoleTypes holeType,
                                  SteelFrameConnectionElements.SlotDirection slotDirection,
                                  SteelFrameConnectionElements.ConnectionPosition connectionPosition,
                                  bool doublePlate)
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
        public SteelFrameConnectionElements.HoleTypes HoleType => m_holeType;        
        public SteelFrameConnectionElements.SlotDirection SlotDirection => m_slotDirection;        
        public SteelFrameConnectionElements.ConnectionPosition ConnectionPosition => m_connectionPosition;
        public double DistanceBeamTopEdge => m_distanceBeamTopEdge;
        public double DistanceTopGirder => m_distanceTopBeam;
        public double fyn => m_material.Fy;
        public double fun => m_material.Fu;
        public bool DoublePlate => m_doublePlate;
    }
}
