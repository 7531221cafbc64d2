/*
 * Bundles a beam's section, material and connection geometry (skew, slope, horizontal
 * eccentricity, top and bottom notches) into one immutable value. The constructor builds a
 * SectionIInfo once from the section and flange position, and all section properties read from it.
 * Material strengths and stiffness come from the Material. The centroid height, the depth
 * projected along the slope and the fillet radii are derived on each read rather than stored.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWelded
{
    internal struct BeamDesignInfo
    {
        public BeamDesignInfo(Section section, Material material, double skewAngle, double slopeAngle, double horizontalEccentricity, double topNotch, double bottomNotch, BuiltUpIFlangePosition flangePosition)
        {
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
            m_skewAngle = skewAngle;
            m_slopeAngle = slopeAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_topNotch = topNotch;
            m_bottomNotch = bottomNotch;
        }

        private double GetCentroidDistanceFromBottom()
        {
            // The centroid is the area-weighted mean height of three rectangles: top flange,
            // bottom flange and the clear web between them. For example, with d=300, both flanges
            // 200x10 and tw=8, the sum is 590000+10000+336000=936000, and with Area 6240 the
            // result is 150, which is mid-depth for a symmetric section.
            var d1 = (m_sectionI.bfTop * m_sectionI.tfTop) * (m_sectionI.d - m_sectionI.tfTop / 2);
            var d2 = (m_sectionI.bfBot * m_sectionI.tfBot) * (m_sectionI.tfBot / 2);
            var d3 = m_sectionI.tw * (m_sectionI.d - m_sectionI.tfTop - m_sectionI.tfBot) * ((m_sectionI.d - m_sectionI.tfTop - m_sectionI.tfBot) / 2 + m_sectionI.tfBot);

            // The divisor is the section's own Area, not the sum of the three rectangles.
            return (d1 + d2 + d3) / m_sectionI.Area;
        }

        public double Depth => m_sectionI.d;

        /// <summary>
        /// Dividing by the cosine makes the depth grow with slope: at 0 degrees it equals d, at 60
        /// degrees it is 2d, and it grows without limit towards 90 degrees.
        /// </summary>
        public double ProjectedDepth => m_sectionI.d / MathEx.CosDeg(m_slopeAngle);

        public double CentroidDistanceFromBottom => GetCentroidDistanceFromBottom();

        public double bfTop => m_sectionI.bfTop;

        public double bfBot => m_sectionI.bfBot;

        public double tfTop => m_sectionI.tfTop;

        public double tfBot => m_sectionI.tfBot;

        public double tw => m_sectionI.tw;

        public double KTop => m_sectionI.kTop;

        public double KBot => m_sectionI.kBot;

        public double K1 => m_sectionI.k1;

        /// <summary>
        /// The radius is taken as k minus the flange thickness, clamped at zero so that k data
        /// smaller than tf never gives a negative radius.
        /// </summary>
        public double rcTop => Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);

        public double rcBot => Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);

        public double Area => m_sectionI.Area;

        public double Ixx => m_sectionI.Ixx;

        public double Zxx => m_sectionI.Zxx;

        public double SxxTop => m_sectionI.SxxTop;

        public double SxxBot => m_sectionI.SxxBot;

        public double Iyy => m_sectionI.Iyy;

        public double SyyTop => m_sectionI.SyyTop;

        public double SyyBot => m_sectionI.SyyBot;

        public double fyn => m_material.Fy;

        public double fun => m_material.Fu;

        public double E => m_material.E;

        public double ThickestElement => m_sectionI.ThickestElement;

        public double SkewAngle => m_skewAngle;

        public double SlopeAngle => m_slopeAngle;

        public double HorizontalEccentricity => m_horizontalEccentricity;

        public double TopNotch => m_topNotch;

        public double BottomNotch => m_bottomNotch;


        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private readonly double m_skewAngle;
        private readonly double m_slopeAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_topNotch;
        private readonly double m_bottomNotch;
    }
}
