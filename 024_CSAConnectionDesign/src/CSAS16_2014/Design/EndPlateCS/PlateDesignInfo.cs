using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateCS
{
    /// <summary>
    /// Store information about the end plate.
    /// </summary>
    internal struct PlateDesignInfo
    {
        /// <summary>
        /// The struct is read-only after construction; the optimizer never changes plate geometry,
        /// only the thickness in the design class.
        /// </summary>
        private readonly Material m_material;
        private readonly double m_distanceToColumnEdge;
        private readonly double m_horizontalEdgeDistance;
        /// <summary>
        /// Used only for rectangular HSS, where it is added twice to both the plate length and the
        /// plate width.
        /// </summary>
        private readonly double m_verticalEdgeDistance;

        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        /// <summary>
        /// For rectangular columns this is used both as the bolt spacing and to work out the
        /// maximum bolt count and the fit of the bolt line.
        /// </summary>
        private readonly double m_pitch;

        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="material">
        /// The material of the plate,
        /// </param>
        /// <param name="distanceToColumnEdge">
        /// The distance to the edge of the column.
        /// </param>
        /// <param name="horizontalEdgeDistance">
        /// The horizontal distance to the edge of the plate.
        /// </param>
        /// <param name="verticalEdgeDistance">
        /// The vertical distance to the edge of the plate.
        /// </param>
        /// <param name="pitch">
        /// The Bolt Pitch.
        /// </param>
        /// <param name="holeType">
        /// The hole type for the bolts.
        /// </param>
        /// <param name="slotDirection">
        /// The direction for the slots, if used.
        /// </param>
        public PlateDesignInfo(Material material,
                              double distanceToColumnEdge, double horizontalEdgeDistance,
                               double verticalEdgeDistance,double pitch,
                              HoleTypes holeType,
                              SlotDirection slotDirection)
        {
            m_material = material;
            m_distanceToColumnEdge = distanceToColumnEdge;
            m_horizontalEdgeDistance = horizontalEdgeDistance;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_pitch = pitch;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
        }

        /// <summary>
        /// Gets the material for the plate.
        /// </summary>
        /// <value>
        /// This information is determined from the database.
        /// </value>
        public Material Material
        {
            get { return m_material; }
        }

        /// <summary>
        /// Equals the distance to the column edge.
        /// </summary>
        /// <value>
        /// The distance to the column edge.
        /// </value>
        public double DistanceToColumnEdge
        {
            get { return m_distanceToColumnEdge; }
        }

        /// <summary>
        /// Gets the type of holes to use for the bolts in the plate.
        /// </summary>
        /// <value>
        /// Equals standard holes if no guidance is provided.
        /// </value>
        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        /// <summary>
        /// The direction that any slotted holes must be oriented.
        /// </summary>
        /// <value>
        /// Equals perpendicular if no guidance is provided.
        /// </value>
        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        /// <summary>
        /// Gets the distance of the bolts from the horizontal edges of the plate
        /// </summary>
        /// <value>
        /// The distance to the edge, including the top and bottom distance.
        /// </value>
        public double HorizontalEdgeDistance
        {
            get { return m_horizontalEdgeDistance; }
        }

        /// <summary>
        /// Gets the pitch of the bolts.
        /// </summary>
        /// <value>
        /// The distance between adjacent bolts.
        /// </value>
        public double Pitch
        {
            get { return m_pitch; }
        }

        /// <summary>
        /// Gets the distance of the bolts from the vertical edges of the plate
        /// </summary>
        /// <value>
        /// The distance to the edge, including the top and bottom distance.
        /// </value>
        public double VerticalEdgeDistance
        {
            get { return m_verticalEdgeDistance; }
        }

        /// <summary>
        /// Gets the yield stress of the end plate.
        /// </summary>
        /// <value>
        /// This information is found in the database.
        /// </value>
        public double Fy
        {
            get
            {
                // This returns the same value as Material.Fy, which the design code reads
                // directly.
                return m_material.Fy;
            }
        }


        /// <summary>
        /// Gets the tensile strength of the end plate.
        /// </summary>
        /// <value>
        /// This information is found in the database.
        /// </value>
        public double Fu
        {
            get { return m_material.Fu; }
        }
    }
}
