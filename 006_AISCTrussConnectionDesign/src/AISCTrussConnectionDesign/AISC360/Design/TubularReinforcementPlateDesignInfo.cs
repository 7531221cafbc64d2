/*
 * Holds the dimensions, plate type and material of a reinforcing plate for a tubular truss
 * connection as an immutable value set once by the constructor. Length, width, thickness and type
 * come back exactly as passed in. Yield stress and elastic modulus have no fields of their own and
 * are read from the stored material each time they are accessed.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    public struct TubularReinforcementPlateDesignInfo
    {
        private readonly ConnectionDesignFramework.Database.Material m_material;

        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly TrussReinforcingPlateType m_type;

        public TubularReinforcementPlateDesignInfo(ConnectionDesignFramework.Database.Material material, double length, double width, double thickness, TrussReinforcingPlateType type)
        {
            m_material = material;


            m_length = length;
            m_width = width;
            m_thickness = thickness;
            m_type = type;
        }

        public double Length => m_length;
        public double Width => m_width;
        public double Thickness => m_thickness;
        public TrussReinforcingPlateType Type => m_type;

        /// <summary>
        /// Fyn is simply the material's Fy under another name.
        /// </summary>
        public double Fyn => m_material.Fy;

        public double E => m_material.E;


    }
}
