/*
 * Two small value types bundle inputs for end-plate design checks. One pairs a weld with its size
 * and stays mutable through setters; the other holds a bolt group's column count, diameter, area,
 * spacings, grade and washer and corner dimensions, all fixed at construction.
 */
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.EndPlate
{
    /// <summary>
    /// Being a struct with setters, changing Weld or Size on a copy does not change the stored
    /// original; assign through the variable that holds it.
    /// </summary>
    internal struct BeamWeldDesignInfo
    {
        private Weld m_beamWeld;
        private double m_weldSize;

        public BeamWeldDesignInfo(Weld beamWeld, double weldSize)
        {
            m_beamWeld = beamWeld;
            m_weldSize = weldSize;
        }

        public Weld Weld { get => m_beamWeld; set => m_beamWeld = value; }

        public double Size { get => m_weldSize; set => m_weldSize = value; }
    }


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

        /// <summary>
        /// The two spacings are both doubles, so swapped arguments compile silently; the parameter
        /// longitudinalSapacing feeds LongitudinalSpacing.
        /// </summary>
        public BoltGroupDesignInfo(int columns, double diameter, double area,
            double longitudinalSapacing, double transverseSpacing, BoltGrade grade,
            double washerDiameter, double widthAcrossCorners)
        {
            m_columns = columns;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_washerDiameter = washerDiameter;
            m_widthAcrossCorners = widthAcrossCorners;
        }

        public int Columns => m_columns;

        public double Diameter => m_diameter;

        public double Area => m_area;

        public double LongitudinalSpacing => m_longitudinalSpacing;

        public double TransverseSpacing => m_transverseSpacing;

        public BoltGrade Grade => m_grade;

        public double WasherDiameter => m_washerDiameter;

        public double WidthAcrossCorners => m_widthAcrossCorners;
    }
}
