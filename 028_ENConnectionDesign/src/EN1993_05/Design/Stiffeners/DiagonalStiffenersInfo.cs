/*
 * Holds a diagonal stiffener's plate thickness, width, length, yield strength, corner snipe and
 * angle as one value that DiagonalStiffenersDesign reads for its checks. Being a struct with
 * readonly fields, it is copied when passed on, and the values set at construction never change.
 */
namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal struct DiagonalStiffenersInfo
    {
        /// <summary>
        /// The arguments are all doubles, so swapping two of them compiles without error; the order
        /// must be thickness, width, length, s, fy, cornerSnipe, angle.
        /// </summary>
        public DiagonalStiffenersInfo(double thickness, double width, double length, double s, double fy, double cornerSnipe, double angle)
        {
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_s = s;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
            m_angle = angle;
        }

        public double Width
        {
            get { return m_width; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }

        public double fy
        {
            get { return m_fy; }
        }

        /// <summary>
        /// DiagonalStiffenersDesign treats this as degrees and converts it to radians.
        /// </summary>
        public double Angle
        {
            get { return m_angle; }
        }

        public double CornerSnipe
        {
            get { return m_cornerSnipe; }
        }

        public double Length
        {
            get { return m_length; }
        }

        #region fields

        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_length;
        private readonly double m_s;
        private readonly double m_fy;
        private readonly double m_cornerSnipe;
        private readonly double m_angle;

        #endregion
    }
}
