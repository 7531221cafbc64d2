/*
 * Gathers the inputs that describe a flange plate: its material, the moment connection type, hole
 * type and slot direction, plate length and width, the two distances Lev and Leh, an edge
 * distance, a filler thickness and whether a double plate is used. All eleven fields are readonly
 * and set once by the constructor. E, Fy and Fu read through the stored material, and every other
 * getter returns its field unchanged.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    public struct FlangePlateDesignInfo
    {
        private readonly Material m_plateMaterial;
        private readonly ConnectionTypes m_connectionType;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_plateLength;
        private readonly double m_plateWidth;
        /// <summary>
        /// Lev, Leh and EdgeDistance are three separate stored distances, so each must be supplied
        /// explicitly; none is derived from another.
        /// </summary>
        private readonly double m_plateLev;
        private readonly double m_plateLeh;
        private readonly double m_edgeDistance;
        /// <summary>
        /// Filler thickness is stored as given, zero included, and nothing here relates it to the
        /// other fields.
        /// </summary>
        private readonly double m_fillerThickness;
        /// <summary>
        /// This is only a flag: no second plate thickness or plate count is stored, so any doubling
        /// has to be applied by the code that reads it.
        /// </summary>
        private readonly bool m_hasDoublePlate;

        /// <summary>
        /// Parameter order differs from field order: plateWidth is the second argument, ahead of
        /// connectionType, and plateLength comes after slotDirection, so positional callers must
        /// follow this signature rather than the field list.
        /// </summary>
        public FlangePlateDesignInfo(Material plateMaterial, double plateWidth, ConnectionTypes connectionType,
            HoleTypes holeType, SlotDirection slotDirection, double plateLength, double plateLev, double plateLeh,
            double edgeDistance, double fillerThickness, bool hasDoublePlate)
        {
            this.m_plateMaterial = plateMaterial;
            this.m_connectionType = connectionType;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
            this.m_plateWidth = plateWidth;
            this.m_plateLength = plateLength;
            this.m_plateLev = plateLev;
            this.m_plateLeh = plateLeh;
            this.m_edgeDistance = edgeDistance;
            this.m_fillerThickness = fillerThickness;
            this.m_hasDoublePlate = hasDoublePlate;
        }

        public Material PlateMaterial
        {
            get { return this.m_plateMaterial; }
        }

        /// <summary>
        /// 获取弯矩连接类型。
        /// </summary>
        public ConnectionTypes ConnectionType
        {
            get { return this.m_connectionType; }
        }
        
        /// <summary>
        /// 获取连接的孔型。
        /// </summary>
        public HoleTypes HoleType
        {
            get { return this.m_holeType; }
        }
        
        /// <summary>
        /// 获取连接的开孔方向。
        /// </summary>
        public SlotDirection SlotDirection
        {
            get { return this.m_slotDirection; }
        }
        
        /// <summary>
        /// 获取钢材的弹性模量。
        /// </summary>
        public double E
        {
            // E, Fy and Fu read the plate material on each call instead of holding their own
            // copies of the values, so they stay tied to the material passed in.
            get { return this.m_plateMaterial.E; }
        }

        /// <summary>
        /// 获取钢材的屈服强度。
        /// </summary>
        public double Fy
        {
            get { return this.m_plateMaterial.Fy; }
        }

        /// <summary>
        /// 获取钢材的极限强度。
        /// </summary>
        public double Fu
        {
            get { return this.m_plateMaterial.Fu; }
        }

        /// <summary>
        /// 获取板连接件的宽度。
        /// </summary>
        public double PlateWidth
        {
            get { return this.m_plateWidth; }
        }

        /// <summary>
        /// 获取板的实际长度。
        /// </summary>
        public double PlateLength
        {
            get { return this.m_plateLength; }
        }

        /// <summary>
        /// 获取板连接件螺栓行距。
        /// </summary>
        public double PlateLev
        {
            get { return this.m_plateLev;}
        }

        /// <summary>
        /// 获取板连接件螺栓纵距。
        /// </summary>
        public double PlateLeh
        {
            get { return this.m_plateLeh; }
        }

        /// <summary>
        /// 获取板连接件的边距。
        /// </summary>
        public double EdgeDistance
        {
            get { return m_edgeDistance; }
        }

        /// <summary>
        /// 获取板连接件的填板厚度。
        /// </summary>
        public double FillerThickness
        {
            get { return this.m_fillerThickness; }
        }

        /// <summary>
        /// 获取是否使用双板。
        /// </summary>
        public bool HasDoublePlate
        {
            get { return m_hasDoublePlate; }
        }
    }
}
