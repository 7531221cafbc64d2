/*
 * Holds the inputs for end plate design as two value types: one for the weld joining the beam,
 * with its size and strength, and one for a bolt group, with its layout, bolt dimensions and
 * grade. The weld record can be changed after construction through its properties, while the bolt
 * record is fixed once built because its fields are readonly and its properties only get.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlate
{
    /// <summary>
    /// Because this is a struct with setters, a copy read from a field or collection is separate,
    /// so setting Size or WeldStrength on that copy leaves the stored value unchanged.
    /// </summary>
    internal struct BeamWeldDesignInfo
    {
        private Weld m_beamWeld;        
        private double m_weldSize;        
        private double m_weldStrength;

        public BeamWeldDesignInfo(Weld beamWeld, double weldSize, double weldStrength)
        {
            m_beamWeld = beamWeld;
            m_weldSize = weldSize;           
            m_weldStrength = weldStrength;
        }

        public Weld Weld { get { return m_beamWeld; } set { m_beamWeld = value; } }
        public double Size { get { return m_weldSize; } set { m_weldSize = value; } }       
        public double WeldStrength { get { return m_weldStrength; } set { m_weldStrength = value; } }
    }

    /// <summary>
    /// Fields are set only in the constructor, and a default instance has zero for every number and
    /// the default grade.
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        private readonly int m_columns;
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly BoltGrade m_grade;

        private readonly double m_washerDiameter;
        private readonly double m_widthAcrossCorners;
        private readonly double m_pitch;


        /// <summary>
        /// Callers must pass arguments in the order shown, with area third and before the two
        /// spacings, even though the fields are declared in a different order.
        /// </summary>
        public BoltGroupDesignInfo(
            int columns, 
            double diameter, 
            double area, 
            double longitudinalSapacing, 
            double transverseSpacing, 
            BoltGrade grade,
            double washerDiameter,
            double widthAcrossCorners,
            double pitch)
        {
            m_columns = columns;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_washerDiameter = washerDiameter;
            m_widthAcrossCorners = widthAcrossCorners;
            m_pitch = pitch;
        }

        public int Columns { get { return m_columns; } }
        public double Diameter { get { return m_diameter; } }
        public double Area { get { return m_area; } }
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        public BoltGrade Grade { get { return m_grade; } }
        public double WasherDiameter { get { return m_washerDiameter; } }
        public double WidthAcrossCorners { get { return m_widthAcrossCorners; } }
        public double Pitch { get { return m_pitch; } }
    }
}
