/*
 * Wraps a member's material, section dimensions and section properties as an immutable value. It
 * exposes the few numbers the flange cover plate checks read, each passed straight through from
 * the wrapped objects. FlangeCoverPlateCSDesign hands the same instance to both its top and bottom
 * designs.
 */
namespace ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate
{
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// It stores one of the connected members design info.
    /// </summary>
    internal struct WeakerMemberDesignInfo
    {
        private readonly Material m_material;
        private readonly SectionDimensionsInfo m_dimensions;
        private readonly SectionPropertiesInfo m_properties;

        public WeakerMemberDesignInfo(Material material,
                                      SectionDimensionsInfo dimensions,
                                      SectionPropertiesInfo properties)
        {
            this.m_material = material;
            this.m_dimensions = dimensions;
            this.m_properties = properties;
        }

        #region Material Info
        /// <summary>
        /// Fyn is simply the wrapped material's Fy.
        /// </summary>
        public double Fyn => this.m_material.Fy;
        #endregion

        #region Member Dimensions Info
        public double Depth => this.m_dimensions.D;

        public double BfTop => this.m_dimensions.bfTop;

        public double BfBottom => this.m_dimensions.bfBot;

        public double TfTop => this.m_dimensions.tfTop;

        public double TfBottom => this.m_dimensions.tfBot;
        #endregion

        #region Member Properties Info
        public double Area => this.m_properties.Area;

        public double Zxx => this.m_properties.Zxx;

        public double SyyTop => this.m_properties.SyyTop;

        public double SyyBot => this.m_properties.SyyBot;

        /// <summary>
        /// Read from the dimensions, not the properties, although it sits in the properties group.
        /// </summary>
        public double ThickestElement => this.m_dimensions.ThickestElement;
        #endregion
    }
}
