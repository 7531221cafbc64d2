using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    /// <summary>
    /// Transvere stiffeners information.
    /// </summary>
    internal struct TransverseStiffenersInfo
    {
        /// <summary>
        /// The fields are readonly and the struct is a value type, so every copy is a fixed
        /// snapshot of the inputs; changing a value means building a new instance.
        /// </summary>
        private readonly TransverseStiffenerLocation m_location;
        private readonly bool m_isFullDepth;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_s;
        private readonly double m_fy;
        private readonly double m_cornerSnipe;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="location">Stiffeners location.</param>
        /// <param name="isFullDepth">Is the stiffener full depth.</param>
        /// <param name="thickness">Thickness</param>
        /// <param name="width">Width</param>
        /// <param name="length">Length</param>
        /// <param name="s">Notch size (s-coordinates)</param>
        /// <param name="fy">Material Fy</param>
        /// <param name="cornerSnipe">Cornersnipe</param>
        public TransverseStiffenersInfo(TransverseStiffenerLocation location, bool isFullDepth, double thickness, double width, double length, double s, double fy, double cornerSnipe)
        {
            // Values are stored exactly as given, with no check on sign, range or units, so any
            // validation of thickness, width, length, s or fy has to happen before construction.
            m_location = location;
            m_isFullDepth = isFullDepth;
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_s = s;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
        }

        #region Public Properties
        /// <summary>
        /// Location
        /// </summary>
        public TransverseStiffenerLocation Location { get { return m_location; } }

        /// <summary>
        /// Is Full depth
        /// </summary>
        public bool IsFullDepth { get { return m_isFullDepth; } }

        /// <summary>
        /// Thickness
        /// </summary>
        public double Thickness { get { return m_thickness; } }

        /// <summary>
        /// Width
        /// </summary>
        public double Width { get { return m_width; } }

        /// <summary>
        /// Length
        /// </summary>
        public double Length { get { return m_length; } }

        /// <summary>
        /// s
        /// </summary>
        public double s { get { return m_s; } }

        /// <summary>
        /// fy
        /// </summary>
        public double fy { get { return m_fy; } }

        /// <summary>
        /// Corner snipe
        /// </summary>
        public double CornerSnipe { get { return m_cornerSnipe; } }
        #endregion
    }
}
