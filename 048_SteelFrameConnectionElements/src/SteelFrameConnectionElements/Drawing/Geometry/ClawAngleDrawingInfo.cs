/*
 * Holds the dimensions of a claw angle that connects a gusset to a flange, and works out its
 * length from the bolt groups. The top and bottom angles share one section, one set of edge
 * distances and one setback. Only the gusset bolt group can differ between them. The leg lengths
 * depend on which leg faces the gusset, and the length is worked out again on each read.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct ClawAngleDrawingInfo
    {
        private readonly Section m_section;
        private readonly bool m_longAngleLegToGusset;
        private readonly RBoltsGroup m_topGussetBolts;
        private readonly RBoltsGroup m_flangeBolts;
        private readonly RBoltsGroup m_bottomGussetBolts;
        private readonly double m_flangeGage;
        private readonly double m_leH;
        private readonly double m_leV;
        private readonly double m_setback;
        private readonly bool m_hasTopClawAngle;
        private readonly bool m_hasBottomClawAngle;
        /// <summary>
        /// Adds both bolt runs, each with an edge distance at both ends, plus the setback between
        /// them. Example: 2 gusset columns at 3, 2 flange columns at 3, leH 1.5 and setback 0.5
        /// give 3 + 3 + 0.5 + 3 + 3 = 12.5.
        /// </summary>
        private double GetAngleLength(int ncol_g, double spa_g, int ncol_f, double spa_f, double leH, double setback)
        {
            return (ncol_g - 1) * spa_g + 2 * leH + setback + (ncol_f - 1) * spa_f + 2 * leH;
        }

        /// <summary>
        /// Builds both a top and a bottom claw angle, each with its own gusset bolt group.
        /// </summary>
        public ClawAngleDrawingInfo(Section section, bool longAngleLegToGusset, 
            RBoltsGroup topGussetBolts, RBoltsGroup flangeBolts, RBoltsGroup bottomGussetBolts,
            double flangeGage, double leH, double leV, double setback)
        {
            m_section = section;
            m_longAngleLegToGusset = longAngleLegToGusset;
            m_topGussetBolts = topGussetBolts;
            m_flangeBolts = flangeBolts;
            m_bottomGussetBolts = bottomGussetBolts;
            m_flangeGage = flangeGage;
            m_leH = leH;
            m_leV = leV;
            m_setback = setback;
            m_hasTopClawAngle = true;
            m_hasBottomClawAngle = true;
        }

        /// <summary>
        /// One gusset bolt group serves whichever angles are present, and an absent angle's group
        /// is left at the default value.
        /// </summary>
        public ClawAngleDrawingInfo(Section section, bool longAngleLegToGusset,
            RBoltsGroup gussetBolts, RBoltsGroup flangeBolts,
            double flangeGage, double leH, double leV, double setback,
            bool hasTopClawAngle, bool hasBottomClawAngle)
        {
            m_section = section;
            m_longAngleLegToGusset = longAngleLegToGusset;
            m_topGussetBolts = hasTopClawAngle ? gussetBolts : default(RBoltsGroup);
            m_flangeBolts = flangeBolts;
            m_bottomGussetBolts = hasBottomClawAngle ? gussetBolts : default(RBoltsGroup);
            m_flangeGage = flangeGage;
            m_leH = leH;
            m_leV = leV;
            m_setback = setback;
            m_hasTopClawAngle = hasTopClawAngle;
            m_hasBottomClawAngle = hasBottomClawAngle;
        }

        public bool LongAngleLegToGusset { get => m_longAngleLegToGusset; }

        public double Thickness => m_section.T;

        /// <summary>
        /// With the long leg to the gusset, leg a faces the gusset and leg b the flange; otherwise
        /// the two swap.
        /// </summary>
        public double ConnectedToGussetLength => LongAngleLegToGusset ? m_section.a : m_section.b;

        public double ConnectedToFlangeLength => LongAngleLegToGusset ? m_section.b : m_section.a;
        public RBoltsGroup TopGussetBolts { get => m_topGussetBolts; }
        public RBoltsGroup BottomGussetBolts { get => m_bottomGussetBolts; }
        public RBoltsGroup FlangeBolts { get => m_flangeBolts; }
        public double FlangeGage { get => m_flangeGage; }
        public double LeH { get => m_leH; }
        public double LeV { get => m_leV; }
        /// <summary>
        /// Takes the gusset bolt layout from the top angle when there is one, and otherwise from
        /// the bottom group. With both angles present, the top group decides the length.
        /// </summary>
        public double Length => GetAngleLength(m_hasTopClawAngle ? m_topGussetBolts.ColumnCount : m_bottomGussetBolts.ColumnCount,
            m_hasTopClawAngle ? m_topGussetBolts.HorizontalSpacing : m_bottomGussetBolts.HorizontalSpacing,
            m_flangeBolts.ColumnCount, m_flangeBolts.HorizontalSpacing,
            m_leH, m_setback);
        public bool HasTopClawAngle { get => m_hasTopClawAngle; }
        public bool HasBottomClawAngle { get => m_hasBottomClawAngle; }
    }
}
