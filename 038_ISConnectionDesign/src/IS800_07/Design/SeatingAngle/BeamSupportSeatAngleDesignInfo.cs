/*
 * Holds the bolt, hole and angle data read by the seating-angle design, each as an immutable
 * struct whose constructor stores its arguments and whose getters return them unchanged.
 * SeatingAngleDesignInfo pairs an angle's geometry with its material and exposes leg sizes,
 * thickness, length, fillet radius and the two strengths. SeatingAngleBasicDesignInfo holds
 * material, the short-side flag and a length, with no angle geometry.
 */
using ConnectionDesignFramework.Database;
using ISConnectionDesign.IS800_07.DesignCode;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace ISConnectionDesign.IS800_07.Design.SeatingAngle
{
    struct BoltGroupDesignInfo
    {
        readonly double m_diameter;
        readonly double m_area;
        readonly double m_longitudinalSpacing;
        readonly double m_transverseSpacing;
        readonly double m_longitudinalEdgeDistance;
        readonly double m_transversalEdgeDistance;
        readonly BoltGrade m_grade;
        readonly int m_cols;

        /// <summary>
        /// Cols comes first in the signature but is assigned last. The spacing and edge-distance
        /// parameters are all doubles in longitudinal-then-transverse order, so arguments swapped
        /// by a caller still compile.
        /// </summary>
        public BoltGroupDesignInfo(int cols, double diameter, double area, double longitudinalSpacing, double transverseSpacing, 
            double longitudinalEdgeDistance, double transversalEdgeDistance, BoltGrade grade)
        {
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSpacing;
            m_transverseSpacing = transverseSpacing;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_transversalEdgeDistance = transversalEdgeDistance;
            m_area = area;
            m_grade = grade;
            m_cols = cols;
        }

        public int Cols { get { return m_cols; } }
        public double Diameter { get { return m_diameter; } }
        public double Area { get { return m_area; } }
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        public double TransversalEdgeDistance { get { return m_transversalEdgeDistance; } }
        public double LongitudinalEdgeDistance { get { return m_longitudinalEdgeDistance; } }
        public BoltGrade Grade { get { return m_grade; } }
    }

    struct BoltHoleInfo
    {
        /// <summary>
        /// The SteelFrameConnectionElements prefix is spelled out because this file imports only
        /// its Definitions.Connectors namespace.
        /// </summary>
        readonly SteelFrameConnectionElements.HoleTypes m_holeType;
        readonly SteelFrameConnectionElements.SlotDirection m_slotDirection;

        public BoltHoleInfo(SteelFrameConnectionElements.HoleTypes holeType, SteelFrameConnectionElements.SlotDirection direction)
        {
            m_holeType = holeType;
            m_slotDirection = direction;
        }

        public SteelFrameConnectionElements.HoleTypes HoleType { get { return m_holeType; } }
        public SteelFrameConnectionElements.SlotDirection SlotDirection { get { return m_slotDirection; } }
    }

    struct SeatingAngleBasicDesignInfo
    {
        readonly Material m_material;
        /// <summary>
        /// The flag is stored exactly as given; nothing here checks it against any angle geometry.
        /// </summary>
        readonly bool m_isShortSideOnBeam;
        readonly double m_length;

        public SeatingAngleBasicDesignInfo(Material material, bool shortSideOnBeam, double length)
        {
            m_material = material;
            m_isShortSideOnBeam = shortSideOnBeam;
            m_length = length;
        }

        public double Length { get { return m_length; } }
        public bool ShortSideOnBeam { get { return m_isShortSideOnBeam; } }
        public Material Material { get { return m_material; } }
    }

    struct SeatingAngleDesignInfo
    {
        readonly AngleBasicGeometryInfo m_geometry;
        Material m_material;

        public SeatingAngleDesignInfo(AngleBasicGeometryInfo geometry, Material material)
        {
            m_geometry = geometry;
            m_material = material;
        }

        /// <summary>
        /// Geometry getters read through to AngleBasicGeometryInfo on each access, while
        /// MaterialFyn and MaterialFun map to Material.Fy and Material.Fu.
        /// </summary>
        public double LegToBeam { get{ return m_geometry.LegToBeam; } }
        public double LegToSupport { get{ return m_geometry.LegToSupport; } }
        public double Thickness { get{ return m_geometry.Thickness; } }
        public double Length { get{ return m_geometry.Length; } }
        public double FilletRadius { get{ return m_geometry.FilletRadius; } }
        public double MaterialFyn { get { return m_material.Fy; } }
        public double MaterialFun { get { return m_material.Fu; } }
    }
}
