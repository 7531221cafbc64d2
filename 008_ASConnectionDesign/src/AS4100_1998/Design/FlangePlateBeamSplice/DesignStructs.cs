/*
 * Holds the read-only inputs of the flange plate beam splice design. HoleInfo describes one set of
 * bolt holes: its edge distances, hole type and slot direction. The design takes one HoleInfo for
 * the beam flange holes and another for the plate holes. OptimizableDesignInfo carries the
 * starting plate thickness, weld size and bolt rows and columns, which the design copies into
 * fields it may later change. PlateInfo holds the plate width, length, plate type and the
 * material's yield stress.
 */
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateBeamSplice
{
    public struct HoleInfo
    {        
        private readonly double m_transversalEdgeDistance;
        private readonly double m_longitudinalEdgeDistance;
        private readonly SlotDirection m_slotDirection;
        private readonly HoleTypes m_holeType; 
       
        public HoleInfo(double transversalEdgeDistance, double longitudinalEdgeDistance, SlotDirection slotDirection, HoleTypes holeType)
        {
            m_transversalEdgeDistance = transversalEdgeDistance;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_slotDirection = slotDirection;
            m_holeType = holeType;                       
        }      
        
        public double TransversalEdgeDistance { get { return m_transversalEdgeDistance;} }
        public double LongitudinalEdgeDistance { get { return m_longitudinalEdgeDistance; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }
        public HoleTypes HoleType { get { return m_holeType; } } 

    }

    public struct OptimizableDesignInfo
    {
        private readonly double m_plateThickness;
        private readonly double m_weldSize;
        private readonly int m_boltNRows;
        private readonly int m_boltNCols;

        /// <summary>
        /// Parameters arrive as thickness, weld size, rows, columns, and are read back as
        /// PlateThickness, WeldSize, BoltRows and BoltCols.
        /// </summary>
        public OptimizableDesignInfo(double plateThickness, double weldSize, int boltNrows, int boltNcols)
        {
            m_plateThickness = plateThickness;
            m_weldSize = weldSize;
            m_boltNRows = boltNrows;
            m_boltNCols = boltNcols;           
        }

        public double PlateThickness { get { return m_plateThickness; } }
        public double WeldSize { get { return m_weldSize; } }
        public int BoltRows { get { return m_boltNRows; } }
        public int BoltCols { get { return m_boltNCols; } }
        
    }

    /// <summary>
    /// Only Fy of the material can be reached through this struct.
    /// </summary>
    public struct PlateInfo
    {
        private readonly ConnectionDesignFramework.Database.Material m_material;
        private readonly double m_width;
        private readonly double m_length;
        private readonly PlateComponentType m_plateType;

        public PlateInfo(double width, double length, ConnectionDesignFramework.Database.Material material, PlateComponentType plateType) 
        {
            m_width = width;
            m_length = length;
            m_material = material;
            m_plateType = plateType;
        }

        public double MaterialFy { get { return m_material.Fy; } }
        public double Width { get { return m_width; } }
        public double Length { get { return m_length; } }
        public PlateComponentType PlateType { get { return m_plateType; } }

    }
}
