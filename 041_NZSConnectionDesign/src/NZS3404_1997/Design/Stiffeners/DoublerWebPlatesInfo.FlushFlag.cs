/*
 * Carries the settings of one web doubler plate through the design as a fixed value. The
 * constructor stores location, flush setting, thickness, length, yield stress, weld sizes, weld
 * types and plate type, and read-only properties hand them back unchanged. No value is checked or
 * converted on the way in.
 */
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    /// <summary>
    /// Defines a container for Doubler Web Plates Information used in the design process
    /// </summary>
    #region DOUBLER WEB PLATES INFO
    internal struct DoublerWebPlatesInfo
    {
        /// <summary>
        /// All fields are readonly, so the settings are fixed once built; changing one means
        /// constructing a new instance.
        /// </summary>
        private readonly WebDoublerLocation m_location;
        private readonly bool m_isFlush;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_topBotWeldSize;
        private readonly double m_flangesWeldSize;
        private readonly WeldTypeDraw m_topBotWeldType;
        private readonly WeldTypeDraw m_flangesWeldType;
        private readonly double m_fy;
        private readonly PlateComponentType m_plateType;

        /// <summary>
        /// Here fy comes before the two weld types, unlike the field order, and the doubles are
        /// stored as given, so swapped thickness and length arguments would not be caught.
        /// </summary>
        public DoublerWebPlatesInfo(WebDoublerLocation location, bool isFlush, double thickness, double length, double topBotWeldSize, double flangesWeldSize, double fy, WeldTypeDraw topBotWeldType, WeldTypeDraw flangesWeldType, PlateComponentType plateType)
        {
            m_location = location;
            m_isFlush = isFlush;
            m_thickness = thickness;
            m_length = length;
            m_topBotWeldSize = topBotWeldSize;
            m_flangesWeldSize = flangesWeldSize;
            m_topBotWeldType = topBotWeldType;
            m_flangesWeldType = flangesWeldType;
            m_fy = fy;
            m_plateType = plateType;
        }

        public WebDoublerLocation Location { get { return m_location; } }

        public double Thickness { get { return m_thickness; } }

        public double Fy { get { return m_fy; } }

        public double TopBotWeldSize { get { return m_topBotWeldSize; } }

        public double FlangesWeldSize { get { return m_flangesWeldSize; } }

        public double Length { get { return m_length; } }

        public PlateComponentType PlateType { get { return m_plateType; } }

        /// <summary>
        /// Each weld type pairs with the size of the same name, one for the top and bottom edges
        /// and one for the flanges.
        /// </summary>
        public WeldTypeDraw TopBotWeldType { get { return m_topBotWeldType; } }

        public WeldTypeDraw FlangesWeldType { get { return m_flangesWeldType; } }
    }
    #endregion
}
