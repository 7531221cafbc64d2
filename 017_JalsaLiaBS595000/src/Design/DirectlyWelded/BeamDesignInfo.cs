/*
 * Holds the geometry and material of an I-section beam for one directly welded connection design,
 * together with its placement: skew, slope, horizontal eccentricity and top and bottom notches.
 * The constructor builds a SectionIInfo from the section and the built-up flange position. Most
 * properties then read through that section or the Material unchanged. A few properties are
 * derived: the projected depth, the centroid height and the root radii.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace JalsaLia.BS5950_00.Design.DirectlyWelded
{
    internal struct BeamDesignInfo
    {
        #region Basic Properties

        private readonly SectionIInfo m_sectionI;

        public double Depth => m_sectionI.d;

        /// <summary>
        /// Depth measured across the slope. MathEx.CosDeg takes degrees, so d = 400 at a 60 degree
        /// slope gives 400 / 0.5 = 800.
        /// </summary>
        public double ProjectedDepth => m_sectionI.d / MathEx.CosDeg(m_slopeAngle);

        public double CentroidDistanceFromBottom => GetCentroidDistanceFromBottom();

        /// <summary>
        /// Adds up the first moments of three rectangles about the bottom face and divides by the
        /// section's Area. The rectangles are the top flange, the bottom flange and the web between
        /// the flanges. For example, with d = 400, flanges 200 x 20 and tw = 10, the terms are
        /// 1,560,000 + 40,000 + 720,000 = 2,320,000. Dividing by an Area of 11,600 gives 200, which
        /// is mid-depth for this symmetric section.
        /// </summary>
        private double GetCentroidDistanceFromBottom()
        {
            double area1 = m_sectionI.bfTop * m_sectionI.tfTop* (m_sectionI.d - m_sectionI.tfTop / 2d);
            double area2 = m_sectionI.bfBot * m_sectionI.tfBot * m_sectionI.tfBot /2d;
            // The web's clear height is d minus both flange thicknesses. Its centroid sits at half
            // that height above the bottom flange.
            double area3 = m_sectionI.tw  * (m_sectionI.d - m_sectionI.tfTop- m_sectionI.tfBot) * ( (m_sectionI.d - m_sectionI.tfTop- m_sectionI.tfBot) / 2d + m_sectionI.tfBot); 

            return (area1 + area2 + area3)/ m_sectionI.Area;
        }

        public double bfTop => m_sectionI.bfTop;

        public double bfBot => m_sectionI.bfBot;

        public double tfTop => m_sectionI.tfTop;

        public double tfBot => m_sectionI.tfBot;

        public double tw => m_sectionI.tw;

        public double KTop => m_sectionI.kTop;

        public double KBot => m_sectionI.kBot;

        public double K1 => m_sectionI.k1;

        /// <summary>
        /// Root radius taken as k minus flange thickness, clamped at zero when k does not exceed
        /// the flange. For example, k = 35 and tf = 20 give 15.
        /// </summary>
        public double rcTop => System.Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);

        public double rcBot => System.Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);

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

        #endregion Basic Properties

        #region Additional Parameters

        private readonly double m_skewAngle;
        private readonly double m_slopeAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_topNotch;
        private readonly double m_bottomNotch;
        private readonly Material m_material;

        public double SkewAngle => m_skewAngle;

        public double SlopeAngle => m_slopeAngle;

        public double HorizontalEccentricity => m_horizontalEccentricity;

        public double TopNotch => m_topNotch;

        public double BottomNotch => m_bottomNotch;

        public Material Material => m_material;

        #endregion Additional Parameters

        /// <summary>
        /// The angles are passed in the degree units that ProjectedDepth expects, since it applies
        /// CosDeg to the slope.
        /// </summary>
        public BeamDesignInfo(Section section, Material material, double skewAngle, double slopeAngle,
            double horizontalEccentricity, double topNotch, double bottomNotch, BuiltUpIFlangePosition flangePosition)
        {
            m_sectionI = new SectionIInfo(section,flangePosition);
            m_material = material;
            m_skewAngle = skewAngle;
            m_slopeAngle = slopeAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_topNotch = topNotch;
            m_bottomNotch = bottomNotch;
        }
    }
}
