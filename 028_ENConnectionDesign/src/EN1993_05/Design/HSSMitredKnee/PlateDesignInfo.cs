/*
 * Holds the mitred knee plate's component type, stiffener flag and material as an immutable value.
 * It exposes the material's Fy and Fu as Fyn and Fun for the plate checks, with no conversion.
 */
namespace ENConnectionDesign.EN1993_05.Design.HSSMitredKnee
{
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    /// <summary>
    /// It stores the HSS Mitred Knee connection plate design info.
    /// </summary>
    internal struct PlateDesignInfo
    {
        private readonly bool m_hasStiffenerPlate;
        private readonly Material m_material;
        private readonly PlateComponentType m_plateType;

        public PlateDesignInfo(Material material, PlateComponentType plateType, bool hasStiffenerPlate)
        {
            this.m_material = material;
            this.m_plateType = plateType;
            this.m_hasStiffenerPlate = hasStiffenerPlate;
        }

        public PlateComponentType PlateType => this.m_plateType;

        public double Fyn => this.m_material.Fy;

        public double Fun => this.m_material.Fu;

        public bool HasStiffenerPlate => this.m_hasStiffenerPlate;
    }
}
