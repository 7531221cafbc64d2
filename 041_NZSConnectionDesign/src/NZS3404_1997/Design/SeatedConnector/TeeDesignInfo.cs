/*
 * Holds the tee plate's width, length, thickness and material, exposing them through properties
 * along with the material's yield strength.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.SeatedConnector
{
    public struct TeeDesignInfo
    {
        /// <summary>
        /// The fields are public readonly, so callers can read them directly as well as through the
        /// matching properties, but none can be reassigned after construction.
        /// </summary>
        public readonly double m_plateWidth;
        public readonly double m_plateLength;
        public readonly double m_plateThickness;
        public readonly Material m_material;

        public TeeDesignInfo(double plateWidth, double plateLength, double plateThickness, Material material)
        {
            m_plateWidth = plateWidth;
            m_plateLength = plateLength;
            m_plateThickness = plateThickness;
            m_material = material;
        }

        public Material Material { get { return m_material; } }

        public double Fy
        {
            get { return m_material.Fy; }
        }

        public double PlateWidth { get { return m_plateWidth; } }

        public double PlateLength { get { return m_plateLength; } }

        public double PlateThickness { get { return m_plateThickness; } }
    }
}
