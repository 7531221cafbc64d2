/*
 * Holds the data for a web doubler plate (location, flush flag, thickness, length, yield strength,
 * plate type, and the size and draw type of its top/bottom and flange welds) as a read-only value.
 * The constructor fills it once, and get-only properties then read it back.
 */
using System;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
    /// <summary>
    /// As a struct, a default instance skips the constructor, so every number is zero and each enum
    /// holds its zero value.
    /// </summary>
    internal struct DoublerWebPlatesInfo
    {
        private readonly WebDoublerLocation m_location;

        private readonly Boolean m_isFlush; 

        private readonly  Double m_thickness;
        private readonly  Double m_length;
        private readonly Double m_topBotWeldSize;
        private readonly Double m_flangesWeldSize;


		private readonly WeldTypeDraw m_topBotWeldType;
        private readonly WeldTypeDraw m_flangesWeldType;
        private readonly Double m_fy;

        private readonly PlateComponentType m_plateType;

        /// <summary>
        /// The argument order differs from the field order: fy comes after the two weld sizes and
        /// before the two weld types, so positional callers must follow this signature.
        /// </summary>
        public DoublerWebPlatesInfo(WebDoublerLocation location, Boolean isFlush, Double thickness, Double length,
	        Double topBotWeldSize, Double flangesWeldSize, Double fy, WeldTypeDraw topBotWeldType,
	        WeldTypeDraw flangesWeldType, PlateComponentType plateType)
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

        public WebDoublerLocation Location => m_location;

        public Double Thickness => m_thickness;


        public Double Fy => m_fy;


        public Double TopBotWeldSize => m_topBotWeldSize;

        public Double FlangesWeldSize => m_flangesWeldSize;

        public Double Length => m_length;

        public PlateComponentType PlateType => m_plateType;

        public WeldTypeDraw TopBotWeldType => m_topBotWeldType;

        public WeldTypeDraw FlangesWeldType => m_flangesWeldType;
    }
}
