/*
 * Bundles an end plate's material, edge distances, bolt spacings, hole and slot description, plate
 * type and overall size into one immutable value. Fy and Fu are read from the material when
 * requested. Every other value is stored once by the constructor without checks.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateBS
{
    /// <summary>
    /// Contains the information for an end plate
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
        private readonly double m_width;
        private readonly double m_length;

        /// <summary>
        /// Parameter order differs from field order: E3 comes before E2, and SpaV comes before
        /// SpaH. All four are doubles, so swapped arguments compile without error and silently
        /// change the stored distances.
        /// </summary>
        public PlateDesignInfo(Material material, double E1, double E3, double E2, double SpaV, double SpaH, HoleTypes holeType, SlotDirection slotDirection, PlateComponentType plateType, double Width, double Length)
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
            m_width = Width;
            m_length = Length;
        }

        public double Width
        {
            get
            {
                return m_width;
            }
        }

        public double Length
        {
            get
            {
                return m_length;
            }
        }

        public double E1
        {
            get
            {
                return m_e1;
            }
        }

        public HoleTypes HoleType
        {
            get
            {
                return m_holeType;
            }
        }

        public SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }

        public double E3
        {
            get
            {
                return m_e3;
            }
        }

        public double SpaH
        {
            get
            {
                return m_spaH;
            }
        }

        public double SpaV
        {
            get
            {
                return m_spaV;
            }
        }

        public double E2
        {
            get
            {
                return m_e2;
            }
        }

        /// <summary>
        /// Yield stress is taken directly from the material, with no adjustment for plate
        /// thickness.
        /// </summary>
        public double Fy
        {
            get
            {
                return m_material.Fy;
            }
        }

        /// <summary>
        /// Tensile strength is likewise read from the material on each access.
        /// </summary>
        public double Fu
        {
            get
            {
                return m_material.Fu;
            }
        }

        public PlateComponentType PlateType
        {
            get
            {
                return m_plateType;
            }
        }
    }
}
