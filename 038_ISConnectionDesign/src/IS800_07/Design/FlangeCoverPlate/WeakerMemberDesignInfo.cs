/*
 * Exposes the weaker joined member's material, dimensions and section properties through one flat
 * set of read-only properties. Each value is read from the stored records on every access.
 */
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.FlangeCoverPlate
{
    internal struct WeakerMemberDesignInfo
    {
        public WeakerMemberDesignInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties)
        {
            m_material = material;
            m_dimensions = dimensions;
            m_properties = properties;
        }

        public double Fyn => m_material.Fy;
        public double E => m_material.E;
        public double Depth => m_dimensions.D;
        public double BfTop => m_dimensions.bfTop;
        public double BfBottom => m_dimensions.bfBot;
        public double TfTop => m_dimensions.tfTop;
        public double TfBottom => m_dimensions.tfBot;
        public double Area => m_properties.Area;
        public double Zxx => m_properties.Zxx;
        public double SyyTop => m_properties.SyyTop;
        public double SyyBot => m_properties.SyyBot;
        public double ThickestElement => m_dimensions.ThickestElement;
        /// <summary>
        /// Computed on each call as sqrt(Ixx / Area). For Ixx 8000 and Area 20 this gives sqrt(400)
        /// = 20. A zero area yields infinity or NaN rather than an exception.
        /// </summary>
        public double RadiusOfGyrationX => System.Math.Sqrt(m_properties.Ixx / m_properties.Area);
        /// <summary>
        /// Uses the same formula about the y axis, with Iyy in place of Ixx.
        /// </summary>
        public double RadiusOfGyrationY => System.Math.Sqrt(m_properties.Iyy / m_properties.Area);

        private readonly Material m_material;
        private readonly SectionDimensionsInfo m_dimensions;
        private readonly SectionPropertiesInfo m_properties;
    }
}
