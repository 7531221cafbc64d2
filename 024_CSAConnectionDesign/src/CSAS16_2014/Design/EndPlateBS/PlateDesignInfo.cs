/*
 * Holds a plate's material, the E1, E3 and E2 values, the SpaV and SpaH values, the hole type, the
 * slot direction and the component type. The constructor takes E3 before E2, so callers must
 * follow that order. Fy and Fu are read from the stored material on each access, and the material
 * itself is not exposed.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS
{
    internal struct PlateDesignInfo
    {
        private readonly double m_e1;
        private readonly double m_e3;
        private readonly double m_e2;
        private readonly double m_spaV;
        private readonly double m_spaH;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly PlateComponentType m_plateType;
        private readonly Material m_material;

        public PlateDesignInfo(Material material, double E1, double E3, double E2, double SpaV, double SpaH, HoleTypes holeType,
            SlotDirection slotDirection, PlateComponentType plateType)
        {
            m_material = material;
            m_e1 = E1;
            m_e3 = E3;
            m_e2 = E2;
            m_spaV = SpaV;
            m_spaH = SpaH;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_plateType = plateType;
        }

        public double E1 => m_e1;

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public double E3 => m_e3;

        public double SpaH => m_spaH;

        public double SpaV => m_spaV;

        public double E2 => m_e2;

        /// <summary>
        /// Reads through to the material rather than a copy, so it reflects that material object at
        /// the time of access.
        /// </summary>
        public double Fy => m_material.Fy;

        public double Fu => m_material.Fu;

        public PlateComponentType PlateType => m_plateType;
    }
}
