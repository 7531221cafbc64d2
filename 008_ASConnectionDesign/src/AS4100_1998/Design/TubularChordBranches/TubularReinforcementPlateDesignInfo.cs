/*
 * Carries a reinforcing plate's length, width, thickness, plate type and material for tubular
 * chord design. Every value is fixed once the struct is constructed.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.TubularChordBranches
{
    public struct TubularReinforcementPlateDesignInfo
    {
        private readonly Material m_material;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly TrussReinforcingPlateType m_type;

        public TubularReinforcementPlateDesignInfo(Material material, double length, double width, double thickness,
                                                   TrussReinforcingPlateType type)
        {
            m_material = material;
            m_length = length;
            m_width = width;
            m_thickness = thickness;
            m_type = type;
        }

        public double Length
        {
            get { return m_length; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }

        public TrussReinforcingPlateType Type
        {
            get { return m_type; }
        }

        /// <summary>
        /// Of the material, only the yield strength and elastic modulus are exposed. Both are read
        /// from the stored Material on each access, and no ultimate strength is available from this
        /// struct.
        /// </summary>
        public double Fyn
        {
            get { return this.m_material.Fy; }
        }

        public double E
        {
            get { return this.m_material.E; }
        }
    }
}
