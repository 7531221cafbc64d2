/*
 * Immutable values for one pair of transverse stiffeners, read by TransverseStiffenersDesign.
 * Location picks the beam flanges that get stiffeners. Width less CornerSnipe, times Thickness,
 * gives the net area. fy and PlateType give the design yield stress. IsFullDepth drops the minimum
 * length check, but Length must still fit the clear depth between the column flanges.
 */
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
    internal struct TransverseStiffenersInfo
    {
        public TransverseStiffenersInfo(TransverseStiffenerLocation location, bool isFullDepth, double thickness, 
            double width, double length, double weldSize, double weldStregth, WeldTypeDraw weldType, double fy, double cornerSnipe, PlateComponentType plateType)
        {
            // Every parameter is stored as given; no value is checked here.
            m_location = location;
            m_isFullDepth = isFullDepth;
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_weldSize = weldSize;
            m_weldStrength = weldStregth;
            m_weldType = weldType;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
            m_plateType = plateType;

        }

        #region Properties

        /// <summary>
        /// Both counts as top and as bottom in TransverseStiffenersDesign.IsAt.
        /// </summary>
        public TransverseStiffenerLocation Location
        {
            get { return m_location; }
        }

        public bool IsFullDepth
        {
            get { return m_isFullDepth; }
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
        public double WeldSize
        {
            get { return m_weldSize; }
        }
        public double WeldStrength
        {
            get { return m_weldStrength; }
        }
        public WeldTypeDraw WeldType
        {
            get { return m_weldType; }
        }
        /// <summary>
        /// Raw material yield stress; the design passes it, with Thickness and PlateType, to get
        /// the stress it uses.
        /// </summary>
        public double fy
        {
            get { return m_fy; }
        }
        /// <summary>
        /// Subtracted from Width before the net area is found, e.g. width 100 and snipe 20 leave
        /// 80.
        /// </summary>
        public double CornerSnipe
        {
            get { return m_cornerSnipe; }
        }
        public PlateComponentType PlateType
        {
            get { return m_plateType; }
        }
        #endregion

        #region Fields

        private readonly TransverseStiffenerLocation m_location;

        private readonly bool m_isFullDepth;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_weldSize;
        private readonly double m_weldStrength;
        private readonly WeldTypeDraw m_weldType;
        private readonly double m_fy;
        private readonly double m_cornerSnipe;
        private readonly PlateComponentType m_plateType;
        #endregion
    }
}
