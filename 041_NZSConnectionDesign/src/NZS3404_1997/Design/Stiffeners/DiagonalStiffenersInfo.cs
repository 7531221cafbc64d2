using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    /// <summary>
    /// Struct which holds diagonal stiffener parameters data.
    /// </summary>
    internal struct DiagonalStiffenersInfo
    {
        /// <summary>
        /// Constructs a struct instance from database object.
        /// </summary>
        /// <param name="thickness">Stiffener thickness.</param>
        /// <param name="width">Stiffener width.</param>
        /// <param name="length">Stiffener length.</param>
        /// <param name="weldSize">Weld size.</param>
        /// <param name="fy">Yield stress.</param>
        /// <param name="cornerSnipe">Corner snipe value.</param>
        /// <param name="angle">The angle of diagonal stiffener line with the horizontal.</param>
        /// <param name="weldStrength">Weld strength.</param>
        /// <param name="weldType">The weld type.</param>
        /// <param name="fullWeldLength">The weld is welded to the column over full length.</param>
        /// <param name="weldLength">The weld length.</param>
        /// <param name="plateType">Plate type</param>
        public DiagonalStiffenersInfo(double thickness, double width, double length, double weldSize, double fy,
            double cornerSnipe, double angle, double weldStrength, WeldTypeDraw weldType, bool fullWeldLength, double weldLength,
            PlateComponentType plateType)
        {
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_weldSize = weldSize;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
            // Angle is in degrees; it is passed to SinDeg when the demand is resolved.
            m_angle = angle;
            m_weldStrength = weldStrength;
            m_weldType = weldType;
            // When fullWeldLength is false, weldLength gives the centre weld length used in the
            // partial-weld check.
            m_fullWeldLength = fullWeldLength;
            m_weldLength = weldLength;
            m_plateType = plateType;
        }

        /// <summary>
        /// Stiffener width.
        /// </summary>
        public double Width
        {
            get { return m_width; }
        }

        /// <summary>
        /// Stiffener thickness.
        /// </summary>
        public double Thickness
        {
            get { return m_thickness; }
        }

        /// <summary>
        /// Yield stress.
        /// </summary>
        public double fy
        {
            get { return m_fy; }
        }

        /// <summary>
        /// The angle of diagonal stiffener line with the horizontal.
        /// </summary>
        public double Angle
        {
            get { return m_angle; }
        }

        /// <summary>
        /// Stiffener corner snipe value.
        /// </summary>
        public double CornerSnipe
        {
            get { return m_cornerSnipe; }
        }

        /// <summary>
        /// Stiffener length.
        /// </summary>
        public double Length
        {
            get { return m_length; }
        }

        /// <summary>
        /// Weld strength.
        /// </summary>
        public double WeldStrength
        {
            get { return m_weldStrength; }
        }

        /// <summary>
        /// Weld size.
        /// </summary>
        public double WeldSize
        {
            get { return m_weldSize; }
        }

        /// <summary>
        /// The weld type.
        /// </summary>
        public WeldTypeDraw WeldType
        {
            get { return m_weldType; }
        }

        /// <summary>
        /// The weld is welded to the column over full length.
        /// </summary>
        public bool FullWeldLength
        {
            get { return m_fullWeldLength; }
        }

        /// <summary>
        /// The weld length.
        /// </summary>
        public double WeldLength
        {
            get { return m_weldLength; }
        }

        /// <summary>
        /// Plate type.
        /// </summary>
        public PlateComponentType PlateType
        {
            get { return m_plateType; }
        }

        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_length;
        private readonly double m_weldSize;
        private readonly double m_fy;
        /// <summary>
        /// Corner snipe is stored and exposed but not used in the checks shown.
        /// </summary>
        private readonly double m_cornerSnipe;
        private readonly double m_angle;
        private readonly double m_weldStrength;
        private readonly WeldTypeDraw m_weldType;
        private readonly bool m_fullWeldLength;
        private readonly double m_weldLength;
        private readonly PlateComponentType m_plateType;
    }
}
