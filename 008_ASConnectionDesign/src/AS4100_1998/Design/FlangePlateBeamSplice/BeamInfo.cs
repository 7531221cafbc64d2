/*
 * Beam data for a flange plate beam splice, copied value by value from dimension and property
 * records at construction. Orientation-dependent properties flip top and bottom when the beam is
 * inverted, while the minimum, thinnest-flange and built-up checks use the stored section values
 * directly. Thickness comparisons go through the shared length tolerance so near-equal flanges
 * count as equal.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateBeamSplice
{
    public struct BeamInfo
    {
        private readonly bool m_invertedOrientation;
        private readonly double m_setback;
        private readonly Material m_material;

        #region NEW_INFO
        private readonly double m_d;
        private readonly double m_tw;
        private readonly double m_bfTop;
        private readonly double m_bfBot;
        private readonly double m_tfTop;
        private readonly double m_tfBot;
        private readonly double m_kTop;
        private readonly double m_kBot;

        private readonly double m_area;
        private readonly double m_ixx;
        private readonly double m_sxxTop;
        private readonly double m_zxx;
        private readonly SectionShapes m_shape;
        #endregion
        /// <summary>
        /// Fills every field from the dimension and property records; no validation is done, so
        /// zero or negative dimensions are kept as given.
        /// </summary>
        public BeamInfo(Material material, BeamDimensionsInfo dimensions, BeamPropertiesInfo properties,
            bool invertedOrientation, double setback)
        {
            m_invertedOrientation = invertedOrientation;
            m_setback = setback;
            m_material = material;

            m_d = dimensions.D;
            m_tw = dimensions.Tw;
            m_bfTop = dimensions.BfTop;
            m_bfBot = dimensions.BfBot;
            m_tfTop = dimensions.TfTop;
            m_tfBot = dimensions.TfBot;
            m_kTop = dimensions.KTop;
            m_kBot = dimensions.KBot; ;
            m_area = properties.Area;
            m_ixx = properties.Ixx;
            m_sxxTop = properties.SxxTop;
            m_zxx = properties.Zxx;
            m_shape = properties.Shape;
        }

        public double MinFlangeThickness => Math.Min(m_tfTop, m_tfBot);
        public double WidthOfThinnestFlange
        {
            get
            {
                // For tfTop 16 and tfBot 12 the difference of 4, if above the tolerance, selects
                // bfBot; equal thicknesses or a thicker bottom flange return bfTop. The inversion
                // flag is not applied.
                if ((m_tfTop - m_tfBot)> ConnectionDesignFramework.Design.DesignTolerances.Length)
                {
                    //Top flange thicker than bottom flange, so the bottom flange is the thinnest
                    return m_bfBot;
                }
                else
                {
                    return m_bfTop;
                }
            }
        }
        public double WebThickness => m_tw;
        public double MinFlangeWidth => Math.Min(m_bfTop, m_bfBot);
        public double Depth => m_d;
        public double Setback => m_setback;
        /// <summary>
        /// Inverted beams report the section's bottom values as top and the reverse; the same swap
        /// applies to the flange widths below.
        /// </summary>
        public double TopFlangeThickness => m_invertedOrientation ? m_tfBot : m_tfTop;
        public double BottomFlangeThickness => m_invertedOrientation ? m_tfTop : m_tfBot;
        public double TopFlangeWidth => m_invertedOrientation ? m_bfBot : m_bfTop;
        public double BottomFlangeWidth => m_invertedOrientation ? m_bfTop : m_bfBot;
        public double MaterialFy => m_material.Fy;

        public bool IsBuiltUp
        {
            get
            {
                // The part of k beyond the flange thickness is clamped to zero, so a k smaller
                // than tf counts as no gap; the section is treated as built up only when both top
                // and bottom gaps fall under the length tolerance.
                double topCenterWebHeight = Math.Max((m_kTop - m_tfTop), 0);
                double bottomCenterWebHeight = Math.Max((m_kBot - m_tfBot), 0);
                return topCenterWebHeight < ConnectionDesignFramework.Design.DesignTolerances.Length && bottomCenterWebHeight < ConnectionDesignFramework.Design.DesignTolerances.Length;
            }
        }
        public double Sx => m_zxx;
        public double Zx => m_sxxTop;
        public double Ixx => m_ixx;
        public double Area => m_area;
        public SectionShapes Shape => m_shape;

    }
}
