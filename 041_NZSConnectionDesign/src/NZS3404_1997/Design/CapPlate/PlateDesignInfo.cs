namespace NZSConnectionDesign.NZS3404_1997.Design.CapPlate
{
    #region Using

    using System;

    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    #endregion //Using

    /// <summary>Contains all informations needed for the design of a plate connection.</summary>
    public struct PlateDesignInfo
    {
        /// <summary>
        /// All fields are readonly and set only in the constructor, so a value of this struct never
        /// changes after creation.
        /// </summary>
        private readonly Material m_material;
        private readonly Double m_distanceToColumnEdge;
        private readonly Double m_horizontalEdgeDistance;
        private readonly Double m_verticalEdgeDistance;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly Double m_pitch;
        private readonly PlateComponentType m_plateType;

        /// <summary>Initializes a new instance of the <see cref="PlateDesignInfo"/> struct.</summary>
        /// <param name="material">The material of this plate.</param>
        /// <param name="distanceToColumnEdge">The distance to the column edge.</param>
        /// <param name="horizontalEdgeDistance">The horizontal edge distance from the first hole to the plate edge.</param>
        /// <param name="verticalEdgeDistance">The vertical distance from the first bolt row and the edge of the plate.</param>
        /// <param name="pitch">The distance from one hole to an other hole.</param>
        /// <param name="holeType">Type of the hole.</param>
        /// <param name="slotDirection">The slot direction.</param>
        /// <param name="PlateType">Type of the plate, end or intermediate.</param>
        public PlateDesignInfo(Material material, Double distanceToColumnEdge, Double horizontalEdgeDistance, Double verticalEdgeDistance, Double pitch, HoleTypes holeType, SlotDirection slotDirection, PlateComponentType PlateType)
        {
            // Each argument is stored as given, with no range or null checks, so callers must
            // supply sensible distances and a material.
            this.m_material = material;
            this.m_distanceToColumnEdge = distanceToColumnEdge;
            this.m_horizontalEdgeDistance = horizontalEdgeDistance;
            this.m_verticalEdgeDistance = verticalEdgeDistance;
            this.m_pitch = pitch;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
            this.m_plateType = PlateType;
        }

        /// <summary>Gets the material of this plate.</summary>
        /// <value>The material.</value>
        public Material Material
        {
            // Returns the same material reference passed to the constructor.
            get { return m_material; }
        }

        /// <summary>Gets the distance from to column.</summary>
        /// <value>The distance to column.</value>
        public Double DistanceToColumnEdge
        {
            // Returned exactly as passed to the constructor, in whatever length units the caller
            // used.
            get { return m_distanceToColumnEdge; }
        }

        /// <summary>Gets the type of the hole.</summary>
        /// <value>The type of the hole.</value>
        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        /// <summary>Gets the direction of the slot (horizontal, vertical etc).</summary>
        /// <value>The slot direction.</value>
        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        /// <summary>gets the LeH (horizontal distance from the first hole to the plate edge).</summary>
        /// <value>The LeH distance.</value>
        public Double LeH
        {
            // LeH is the horizontal edge distance passed to the constructor, measured from the
            // first hole.
            get { return m_horizontalEdgeDistance; }
        }

        /// <summary>gets the pitch.</summary>
        /// <value>The pitch.</value>
        public Double Pitch
        {
            // The pitch is a single spacing value, so every hole is taken to be the same distance
            // from the next.
            get { return m_pitch; }
        }

        /// <summary>Gets the Lev (the vertical distance from the first bolt row and the edge of the plate).</summary>
        /// <value>The Lev distance.</value>
        public Double LeV
        {
            // LeV is the vertical edge distance passed to the constructor, measured from the first
            // bolt row.
            get { return m_verticalEdgeDistance; }
        }

        /// <summary>gets the nominal yield strength.</summary>
        /// <value>The fy.</value>
        public Double Fy
        {
            // Fy and Fu read through the stored material, so a default-constructed struct with no
            // material throws here.
            get { return m_material.Fy; }
        }

        /// <summary>gets the nominal tensile strength.</summary>
        /// <value>The fu.</value>
        public Double Fu
        {
            get { return m_material.Fu; }
        }

        /// <summary>gets the type of the plate.</summary>
        /// <value>The type of the plate.</value>
        public PlateComponentType PlateType
        {
            // Tells end plates apart from intermediate plates, as the constructor documentation
            // describes.
            get { return m_plateType; }
        }
    }
}
