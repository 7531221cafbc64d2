/*
 * Three holders supply the end plate design with its inputs, and none of them change after
 * construction. EndPlateCSOptimizableDesignInfo carries the values a sizing step can vary: plate
 * thickness, bolt columns and rows, the bolt count for a circular array, and the column weld size.
 * EndPlateCSWeldDesignInfo pairs a Weld with a length and takes Fexx from that weld; it is a
 * class, so copies of it share one instance, unlike the two structs. PlateDesignInfo holds the
 * plate's material, edge distances, pitch, hole and slot data, plate type and size, and reads Fy
 * and Fu from its material.
 */
using ASConnectionDesign.AS4100_1998.Design.EndPlateCS;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateCS
{
    /// <summary>
    /// All fields are set once by the constructor, so each trial set of values needs its own
    /// instance.
    /// </summary>
    internal struct EndPlateCSOptimizableDesignInfo
    {
        readonly double m_plateThickness;
        readonly int m_boltColumns;
        readonly int m_boltRows;
        readonly int m_boltsNumberForCircularArray;
        readonly double m_columnWeldSize;

        public EndPlateCSOptimizableDesignInfo(
            double plateThickness,
            int boltColumns,
            int boltRows,
            int boltsNumberForCircularArray,
            double columnWeldSize)
        {
            m_plateThickness = plateThickness;
            m_boltColumns = boltColumns;
            m_boltRows = boltRows;
            m_boltsNumberForCircularArray = boltsNumberForCircularArray;
            m_columnWeldSize = columnWeldSize;
        }

        public double EndPlateThickness
        {
            get
            {
                return m_plateThickness;
            }
        }

        public int BoltColumns
        {
            get
            {
                return m_boltColumns;
            }
        }

        public int BoltRows
        {
            get
            {
                return m_boltRows;
            }
        }

        public int BoltsNumberForCircularArray
        {
            get
            {
                return m_boltsNumberForCircularArray;
            }
        }

        public double ColumnWeldSize
        { get { return m_columnWeldSize; } }
    }

    /// <summary>
    /// Length is stored when the object is built, while Fexx is fetched from the Weld on every
    /// access.
    /// </summary>
    internal class EndPlateCSWeldDesignInfo
    {
        readonly Weld m_weld;
        readonly double m_length;

        public EndPlateCSWeldDesignInfo(
            Weld weld,
            double length)
        {
            m_weld = weld;
            m_length = length;
        }

        public double Length
        {
            get
            {
                return m_length;
            }
        }

        public double Fexx
        {
            get
            {
                return m_weld.Fexx;
            }
        }
    }

    /// <summary>
    /// Edge distances, pitch, width and length are stored as passed, and the constructor applies no
    /// range checks to them.
    /// </summary>
    internal struct PlateDesignInfo
    {
        readonly Material m_material;
        readonly double m_distanceToColumnEdge;
        readonly double m_horizontalEdgeDistance;
        readonly double m_verticalEdgeDistance;
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotDirection;
        readonly double m_pitch;
        readonly PlateComponentType m_plateType;
        readonly double m_width;
        readonly double m_length;

        /// <summary>
        /// Arguments go in the order shown here. Pitch comes before the hole type, and the
        /// horizontal edge distance comes before the vertical one, which differs from the field
        /// order above.
        /// </summary>
        public PlateDesignInfo(
            Material material,
            double distanceToColumnEdge,
            double horizontalEdgeDistance,
            double verticalEdgeDistance,
            double pitch,
            HoleTypes holeType,
            SlotDirection slotDirection,
            PlateComponentType PlateType,
            double Width,
            double Length)
        {
            m_material = material;
            m_distanceToColumnEdge = distanceToColumnEdge;
            m_horizontalEdgeDistance = horizontalEdgeDistance;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_pitch = pitch;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_plateType = PlateType;
            m_width = Width;
            m_length = Length;
        }

        public double Width
        {
            get { return m_width; }
        }
        public double Length
        {
            get { return m_length; }
        }
        public Material Material
        {
            get
            {
                return m_material;
            }
        }

        /// <summary>
        /// E1 returns the distance to the column edge, E2 the vertical edge distance and E3 the
        /// horizontal edge distance. The numbering therefore does not follow the constructor's
        /// argument order.
        /// </summary>
        public double E1
        {
            get
            {
                return m_distanceToColumnEdge;
            }
        }

        public HoleTypes HoleType
        {
            get
            {
                return m_holeType;
            }
        }

        public SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }

        public double E3
        {
            get
            {
                return m_horizontalEdgeDistance;
            }
        }

        public double Pitch
        {
            get
            {
                return m_pitch;
            }
        }

        public double E2
        {
            get
            {
                return m_verticalEdgeDistance;
            }
        }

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

        public PlateComponentType PlateType
        { get { return m_plateType; } }

    }
}
