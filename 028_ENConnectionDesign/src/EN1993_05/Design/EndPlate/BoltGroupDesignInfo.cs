/*
 * Holds the geometry and grade of one bolt group as a value type: column and row counts, bolt and
 * washer diameters, area, spacings in both directions, pitch and grade. The constructor copies
 * every value in, and properties read them back; only Rows and TransverseSpacing can change
 * afterwards.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.EndPlate
{
    internal struct BoltGroupDesignInfo
    {
        private readonly int m_columns;
        private int m_rows;
        private readonly double m_diameter;
        private readonly double m_washerDiameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private double m_transverseSpacing;
        private readonly BoltGrade m_grade;
        private readonly double m_pitch;

        /// <summary>
        /// Pitch is the fourth argument, between Diameter and WasherDiameter, so positional callers
        /// must keep that order; no argument is checked.
        /// </summary>
        public BoltGroupDesignInfo(int Columns, int Rows, double Diameter, double pitch, double WasherDiameter, double Area, double LongitudinalSapacing, double TransverseSpacing, BoltGrade Grade)
        {
            m_columns = Columns;
            m_rows = Rows;
            m_diameter = Diameter;
            m_washerDiameter = WasherDiameter;
            m_longitudinalSpacing = LongitudinalSapacing;
            m_transverseSpacing = TransverseSpacing;
            m_area = Area;
            m_grade = Grade;

            m_pitch = pitch;
        }

        public int Columns => m_columns;
        /// <summary>
        /// Because this is a struct, setting Rows or TransverseSpacing on a copy leaves the value
        /// it was copied from unchanged.
        /// </summary>
        public int Rows { get => m_rows; set => m_rows = value; }

        public double Diameter => m_diameter;
        public double Pitch => m_pitch;

        public double WasherDiameter => m_washerDiameter;

        public double Area => m_area;

        public double LongitudinalSpacing => m_longitudinalSpacing;

        public double TransverseSpacing { get => m_transverseSpacing; set => m_transverseSpacing = value; }
        public BoltGrade Grade => m_grade;
    }
}
