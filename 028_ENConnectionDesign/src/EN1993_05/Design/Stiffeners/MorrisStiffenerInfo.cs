/*
 * Holds a Morris stiffener's thickness, width, length, horizontal length, s, yield strength,
 * corner snipe and angle as one value, copied into MorrisStiffenerDesign when passed. Every field
 * is readonly and is exposed only through a getter, so the data set at construction stays fixed.
 */
namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal struct MorrisStiffenerInfo
    {
        /// <summary>
        /// Takes eight doubles in a fixed order; the fields below are declared in a different
        /// order, but assignment is by name, so that has no effect.
        /// </summary>
        public MorrisStiffenerInfo(double thickness, double width, double length, double horizontalLength, double s, double fy, double cornerSnipe, double angle)
        {
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_horizontalLength = horizontalLength;
            m_s = s;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
            m_angle = angle;
        }

        public double Thickness
        {
            get { return m_thickness; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double Length
        {
            get { return m_length; }
        }

        public double HorizontalLength
        {
            get { return m_horizontalLength; }
        }

        public double s
        {
            get { return m_s; }
        }

        public double fy
        {
            get { return m_fy; }
        }

        public double CornerSnipe
        {
            get { return m_cornerSnipe; }
        }

        /// <summary>
        /// MorrisStiffenerDesign treats this as degrees and converts it directly to radians.
        /// </summary>
        public double Angle
        {
            get { return m_angle; }
        }

        #region fields

        private readonly double m_thickness;
        private readonly double m_horizontalLength;
        private readonly double m_width;
        private readonly double m_length;
        private readonly double m_s;
        private readonly double m_fy;
        private readonly double m_cornerSnipe;
        private readonly double m_angle;

        #endregion
    }
}
