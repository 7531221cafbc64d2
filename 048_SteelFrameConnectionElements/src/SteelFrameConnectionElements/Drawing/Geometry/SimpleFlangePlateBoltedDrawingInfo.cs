/*
 * Describes a bolted flange plate and works out its width and length from the bolt pattern,
 * spacings and edge distances each time they are read. With more than two columns the bolts form
 * two groups, one on each side of a central gap. This changes both the width formula and which
 * spacing GroupTransversalSpa reports.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct SimpleFlangePlateBoltedDrawingInfo
    {
        private readonly double m_diameter;
        private readonly int m_rows;
        private readonly int m_cols;
        private readonly double m_transversalSpa;
        private readonly double m_longitudinalSpa;
        private readonly double m_longitudinalLe;
        private readonly double m_transversalLe;
        private readonly double m_groupTransversalSpa;
        private readonly double m_distanceToPlateCenter;
        private readonly double m_thickness;
        private readonly double m_eccentricityHzal;

        /// <summary>
        /// Each of the two groups has cols/2 columns (integer division) and takes its spacings plus
        /// one edge distance, and the group gap joins them. Example: 4 columns, spacing 3, edge 1.5
        /// and gap 5 give 2 × (3 + 1.5) + 5 = 14. 2 columns give 3 + 3 = 6.
        /// </summary>
        private double CalculatedWidth()
        {
            double width;
            if (m_cols > 2) // DoubleRow
                width = 2 * ((m_cols / 2 - 1) * m_transversalSpa + m_transversalLe) + m_groupTransversalSpa;
            else
                width = (m_cols - 1) * m_transversalSpa + 2 * m_transversalLe;
            return width;
        }

        /// <summary>
        /// Only one longitudinal edge distance is added, and the other end runs to the plate
        /// centre. Example: 3 rows at 3, edge 1.5 and distance 2 give 6 + 1.5 + 2 = 9.5.
        /// </summary>
        private double CalculatedLength()
        {
            double length = (m_rows - 1) * m_longitudinalSpa + m_longitudinalLe + m_distanceToPlateCenter;
            return length;
        }

        public SimpleFlangePlateBoltedDrawingInfo(int rows, int cols, double diameter, double thickness, double transversalSpa, double longitudinalSpa,
            double transversalLe, double longitudinalLe, double groupTransversalSpa, double distanceToPlateCenter, double eccentricityHzal)
        {
            m_rows = rows;
            m_cols = cols;
            m_diameter = diameter;
            m_thickness = thickness;
            m_transversalSpa = transversalSpa;
            m_longitudinalSpa = longitudinalSpa;
            m_transversalLe = transversalLe;
            m_longitudinalLe = longitudinalLe;
            m_distanceToPlateCenter = distanceToPlateCenter;
            m_groupTransversalSpa = groupTransversalSpa;
            m_eccentricityHzal = eccentricityHzal;
        }

        public double Width => CalculatedWidth();
        public double Length => CalculatedLength();
        public double Thickness => m_thickness;
        public int BoltCols => m_cols;
        public int BoltRows => m_rows;
        public double Diameter => m_diameter;
        public double TransversalSpa => m_transversalSpa;
        public double LongitudinalSpa => m_longitudinalSpa;
        public double TransversalLe => m_transversalLe;
        public double LongitudinalLe => m_longitudinalLe;
        /// <summary>
        /// Reports the distance to the plate centre under this name.
        /// </summary>
        public double GroupLongitudinalSpa => m_distanceToPlateCenter;
        public double GroupTransversalSpa { get {
                if (m_cols > 2)
                    return m_groupTransversalSpa;
                else
                    return m_transversalSpa;
            } }
        public double GroupTransversalGapToCenter { get{return GroupTransversalSpa / 2;} }
        public double EccentricityHzal => m_eccentricityHzal;

    }
}
