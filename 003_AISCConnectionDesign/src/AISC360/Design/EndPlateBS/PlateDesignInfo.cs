/*
 * Holds one plate's data for the AISC360 end plate bolted-to-support checks: E1, E2 and E3, the
 * vertical and horizontal spacings, hole type, slot direction and plate component type. Fy and Fu
 * are read from the stored Material on each access, with no null guard. Later Material changes
 * therefore show through, and a null material throws only when read.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.EndPlateBS
{
    /// <summary>
    /// Structure with all the necessary data from a plate relative to the AISC360 design process for end plate bolted to support
    /// </summary>
    internal struct PlateDesignInfo
    {
        private readonly Material m_material;
        private readonly double m_e1;
        private readonly double m_e3;
        private readonly double m_e2;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_spaV;
        private readonly double m_spaH;
        private readonly PlateComponentType m_plateType;

        /// <summary>
        /// Positional order is E1, E3, E2, then SpaV, SpaH, not numeric order. Swapping any of
        /// these doubles still compiles.
        /// </summary>
        public PlateDesignInfo(Material material, double E1, double E3, double E2, double SpaV, double SpaH, HoleTypes holeType, SlotDirection slotDirection, PlateComponentType plateType)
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

        public double Fy => m_material.Fy;

        public double Fu => m_material.Fu;

        public PlateComponentType PlateType => m_plateType;
    }
}
