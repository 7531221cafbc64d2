/*
 * Holds the fixed description of one pair of diagonal column web stiffeners: plate size and
 * nominal yield stress, angle, corner snipe, and weld size, strength, type and length. Everything
 * is set in the constructor and read by DiagonalStiffenersDesign.
 */
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
#region Structs
    internal struct DiagonalStiffenersInfo
    {
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_length;
        private readonly double m_weldSize;
        private readonly double m_fy;
        private readonly double m_cornerSnipe;
        /// <summary>
        /// The demand calculation reads this as degrees and divides by its sine, so a zero angle
        /// makes that division unbounded.
        /// </summary>
        private readonly double m_angle;
        private readonly double m_weldStrength;
        private readonly WeldTypeDraw m_weldType;
        /// <summary>
        /// When false, the design adds a weld check over WeldLength only; when true, the checks do
        /// not read WeldLength.
        /// </summary>
        private readonly bool m_fullWeldLength;
        private readonly double m_weldLength;
        private readonly PlateComponentType m_plateType;

        /// <summary>
        /// Copies every argument without validation. The design passes fy, together with thickness
        /// and plate type, to the design code's minimum yield stress lookup rather than using it
        /// directly.
        /// </summary>
        public DiagonalStiffenersInfo(double thickness, double width, double length, double weldSize, double fy, double cornerSnipe, double angle, double weldStrength, WeldTypeDraw weldType, bool fullWeldLength, double weldLength, PlateComponentType plateType)
        {
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_weldSize = weldSize;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
            m_angle = angle;
            m_weldStrength = weldStrength;
            m_weldType = weldType;
            m_fullWeldLength = fullWeldLength;
            m_weldLength = weldLength;
            m_plateType = plateType;
        }

        public double Width { get { return m_width; } }
        public double Thickness { get { return m_thickness; } }
        public double fy { get { return m_fy; } }
        public double Angle { get { return m_angle; } }
        public double CornerSnipe { get { return m_cornerSnipe; } }
        public double Length { get { return m_length; } }

        public double WeldStrength { get { return m_weldStrength; } }
        public double WeldSize { get { return m_weldSize; } }

        public WeldTypeDraw WeldType { get { return m_weldType; } }
        public bool FullWeldLength { get { return m_fullWeldLength; } }
        public double WeldLength { get { return m_weldLength; } }
        public PlateComponentType WebStiffenerPlateType { get { return m_plateType; } }
     
    }
    #endregion
}
