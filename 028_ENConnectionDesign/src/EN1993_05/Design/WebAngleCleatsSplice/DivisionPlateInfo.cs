/*
 * Holds an immutable set of division plate inputs: material, plate thickness, hole type, slot
 * direction and connection position. Everything is fixed once the constructor runs and is only
 * read back through properties. The yield and ultimate strengths are not copied in but read from
 * the stored material when asked for.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;


namespace ENConnectionDesign.EN1993_05.Design.WebAngleCleatsSplice
{
    internal struct DivisionPlateInfo
    {
        private readonly Material m_material;

        private readonly double m_plateThickness;

        private readonly HoleTypes m_holeType;

        private readonly SlotDirection m_slotDirection;

        private readonly ConnectionPosition m_connectionPosition;

        public DivisionPlateInfo(Material material,
                                    double plateThickness,
                                    HoleTypes holeType,
                                    SlotDirection slotDirection,
                                    ConnectionPosition connectionPosition)
        {
            m_material = material;

            m_plateThickness = plateThickness;

            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;
        }

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public ConnectionPosition ConnectionPosition => m_connectionPosition;

        /// <summary>
        /// Both strength properties read Fy and Fu from m_material on each access, so they always
        /// reflect the material passed to the constructor.
        /// </summary>
        public double fyn => m_material.Fy;

        public double fun => m_material.Fu;

        public double PlateThickness => m_plateThickness;
    }

}
