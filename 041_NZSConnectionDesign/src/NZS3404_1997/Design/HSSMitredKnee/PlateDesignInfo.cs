/*
 * Holds the knee plate's material, its component type and whether a stiffener plate is present,
 * exposing the material's yield and tensile strengths as Fyn and Fun.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.HSSMitredKnee
{
    internal struct PlateDesignInfo
    {
        private readonly Material m_material;
        private readonly bool m_hasStiffenerPlate;
        private readonly SteelFrameConnectionElements.PlateComponentType m_plateType;

        /// <summary>
        /// Parameter order is material, plate type, stiffener flag, unlike the order the fields are
        /// declared in.
        /// </summary>
        public PlateDesignInfo(Material material, SteelFrameConnectionElements.PlateComponentType plateType, bool hasStiffenerPlate)
        {
            m_material = material;
            m_plateType = plateType;
            m_hasStiffenerPlate = hasStiffenerPlate;
        }

        public SteelFrameConnectionElements.PlateComponentType PlateType => m_plateType;
        public double Fyn => m_material.Fy;
        public double Fun => m_material.Fu;
        public bool HasStiffenerPlate => m_hasStiffenerPlate;
    }
}
