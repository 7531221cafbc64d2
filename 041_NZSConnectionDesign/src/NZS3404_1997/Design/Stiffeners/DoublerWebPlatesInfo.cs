using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    /// <summary>
    /// Struct which holds data of web stiffeners parameters.
    /// </summary>
    internal struct DoublerWebPlatesInfo
    {      
        /// <summary>
        /// Constructs a struct instance from database object.
        /// </summary>
        public DoublerWebPlatesInfo(double thickness, double length, double fy, double topBotWeldSize, 
            WeldTypeDraw topBotWeldType, double flangesWeldSize, WeldTypeDraw flangesWeldType, WebDoublerLocation location,
            PlateComponentType plateType)
        {
            // The struct is immutable once built; the weld type controls whether each weld size is
            // checked at all.
            m_thickness = thickness;
            m_length = length;
            m_fy = fy;
            m_topBotWeldSize = topBotWeldSize;
            m_topBotWeldType = topBotWeldType;
            m_flangesWeldSize = flangesWeldSize;
            m_flangesWeldType = flangesWeldType;
            m_location = location;
            m_plateType = plateType;
        }

        /// <summary>
        /// Stiffener thickness.
        /// </summary>
        public double Thickness
        {
            get { return m_thickness; }
        }

        /// <summary>
        /// Stiffener length.
        /// </summary>
        public double Length
        {
            get { return m_length; }
        }

        /// <summary>
        /// Stiffener weld size.
        /// </summary>
        public double TopBotWeldSize
        {
            // Used only when TopBotWeldType is DoublySidedWeld.
            get { return m_topBotWeldSize; }
        }

        /// <summary>
        /// Stiffener weld size.
        /// </summary>
        public double FlangesWeldSize
        {
            // Used only when FlangesWeldType is DoublySidedWeld.
            get { return m_flangesWeldSize; }
        }

        /// <summary>
        /// Yield stress.
        /// </summary>
        public double Fy
        {
            // This is raw plate Fy; the design class applies thickness reduction and the column
            // cap.
            get { return m_fy; }
        }

        /// <summary>
        /// Stiffener weld type.
        /// </summary>
        public WeldTypeDraw TopBotWeldType
        {
            get { return m_topBotWeldType; }
        }

        /// <summary>
        /// Stiffener weld type.
        /// </summary>
        public WeldTypeDraw FlangesWeldType
        {
            get { return m_flangesWeldType; }
        }

        /// <summary>
        /// Plate Location
        /// </summary>
        public WebDoublerLocation Location
        {
            get { return m_location;  }
        }

        /// <summary>
        /// Plate type
        /// </summary>
        public PlateComponentType PlateType
        {
            get { return m_plateType; }
        }

        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_fy;
        private readonly double m_topBotWeldSize;
        private readonly WeldTypeDraw m_topBotWeldType;
        private readonly double m_flangesWeldSize;
        private readonly WeldTypeDraw m_flangesWeldType;
        private readonly WebDoublerLocation m_location;
        private readonly PlateComponentType m_plateType;
    }
}
