/*
 * Builds a full flange-plate column splice design from a FlangePlateColumnSpliceSimpleJoint.
 * CreateDesigner assembles one DesignInfo for the top column and one for the bottom, each with its
 * own section and material plus the same bolt, hole and plate settings. It passes both, with the
 * loads, code, parameters and moment arm, to FlangePlateCSFullDesign. Fillers, welds and an inner
 * plate are added only when the joint calls for them, and an AfterOptimization callback copies the
 * optimized plate thickness, bolt rows, bolt columns and weld size back to the joint.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.FlangePlateColumnSplice;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.Builders
{
    internal class FlangePlateCSDesignerBuilder
    {
        private readonly FlangePlateColumnSpliceSimpleJoint m_joint;
        private readonly ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS m_designLoads;
            
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;


        private int m_location;

        public FlangePlateCSDesignerBuilder(FlangePlateColumnSpliceSimpleJoint joint,
            ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeNZS designCode,
            DesignParametersNZS designParameters,
            int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        private BoltInfo BoltInfo()
        {
            return new BoltInfo(m_joint.Bolts,
                m_joint.Bolts.PitchOfThread,
                m_joint.FlangePlateSpaLongitudinal,
                m_joint.FlangePlateSpaTransversal,
                m_joint.FlangePlateSpaLongitudinalBetweenGroups,
                m_joint.FlangePlateSpaTransversalBetweenGroups,
                m_joint.Bolts.MinimumPretension);
        }

        private FilletWeldsInfo FilletsWeldsInfo()
        {
            var length = m_joint.FlangePlateLengthOnWeldedSide - m_joint.Setback / 2;
            return new FilletWeldsInfo(m_joint.FlangePlateWeld, m_joint.WeldsArrangeF, length, m_joint.FlangePlateWidth);
        }

        private HoleInfo PlateHoleInfo()
        {
            return new HoleInfo(m_joint.FlangePlateLeTransversal, m_joint.FlangePlateLeLongitudinal, m_joint.FlangePlateVertSlot, m_joint.FlangePlateHoleType);
        }

        /// <summary>
        /// Centres the bolt spread offsetT on the flange and splits the rest between the two edges,
        /// using the top column's MinFlangeWidth.
        /// </summary>
        private HoleInfo BeamHoleInfo()
        {
            double offsetT;
            // For six columns, spacing 60 and a gap of 100, offsetT = (6 / 2 - 1) * 2 * 60 + 100 =
            // 340.
            if (m_joint.FlangePlateNcol > 2)
                offsetT = (m_joint.FlangePlateNcol / 2 - 1) * 2 * m_joint.FlangePlateSpaTransversal + m_joint.FlangePlateSpaTransversalBetweenGroups;
            else
                offsetT = m_joint.FlangePlateSpaTransversal;

            var leTransversal = (TopColumnInfo().MinFlangeWidth - offsetT) / 2;

            double leLongitudinal;
            // When welded on one side, the distance is the bolt group's distance to centre less
            // half the setback; otherwise it is half of what the gap between groups leaves after
            // the setback.
            if (m_joint.WeldedAtOneSide)
                leLongitudinal = m_joint.FlangePlateBoltGroupDistanceToCenter - m_joint.Setback / 2;
            else
                leLongitudinal = (m_joint.FlangePlateSpaLongitudinalBetweenGroups - m_joint.Setback) / 2;

            return new HoleInfo(leTransversal, leLongitudinal, m_joint.MemberVertSlot, m_joint.MemberHoleType);
        }

        /// <summary>
        /// The column is never treated as coped, and the same setback is used for the top and
        /// bottom columns.
        /// </summary>
        private ColumnInfo TopColumnInfo()
        {
            var isCoped = false;
            return new ColumnInfo(m_joint.TopColumnSection, isCoped, m_joint.Setback, m_joint.TopColumnMaterial);
        }

        private ColumnInfo BottomColumnInfo()
        {
            var isCoped = false;
            return new ColumnInfo(m_joint.BottomColumnSection, isCoped, m_joint.Setback, m_joint.BottomColumnMaterial);
        }

        private PlateInfo PlateInfo()
        {
            return new PlateInfo(m_joint.FlangePlateWidth, m_joint.TopPlateHalfLength,
                m_joint.FlangePlateMaterial, m_joint.FlangePlateType);
        }

        private OptimizableDesignInfo OptimizableInfo()
        {
            return new OptimizableDesignInfo(m_joint.FlangePlateThickness, m_joint.FlangePlateWeldSize,
            m_joint.FlangePlateNrow, m_joint.FlangePlateNcol);
        }

        public IDesign CreateDesigner()
        {
            // Both halves take their bolt, hole and plate info from the same joint fields. The
            // member hole edge distances for the bottom half also come from the top column's
            // flange width.
            var topInfo = new DesignInfo(TopColumnInfo(), BoltInfo(), BeamHoleInfo(), PlateInfo(), PlateHoleInfo());
            var bottomInfo = new DesignInfo(BottomColumnInfo(), BoltInfo(), BeamHoleInfo(), PlateInfo(), PlateHoleInfo());
            
            var designer = new FlangePlateCSFullDesign(m_designLoads, m_designer, m_optimizer,
                m_designCode, m_designParameters, topInfo, bottomInfo,
                OptimizableInfo(), m_joint.MomentArm);

            // Fillers are assigned only when the top filler thickness exceeds MathEx.ZERO; a
            // thickness not above it leaves the splice without fillers.
            if (m_joint.TopFillerThickness > MathEx.ZERO) designer.AssignFillers(m_joint.TopFillerThickness);
            if (m_joint.WeldedAtOneSide) designer.AssignWelds(FilletsWeldsInfo());
            if (m_joint.IncludeInnerPlate) designer.AssignInnerPlate(m_joint.InnerPlateThickness, m_joint.InnerPlateWidth);

            // Writes back the same four values that OptimizableInfo supplied, leaving the joint
            // with the optimized plate and bolt layout.
            designer.AfterOptimization = () =>
            {
                m_joint.FlangePlateThickness = designer.PlateThickness;
                m_joint.FlangePlateNrow = designer.BoltRows;
                m_joint.FlangePlateNcol = designer.BoltCols;
                m_joint.FlangePlateWeldSize = designer.WeldSize;
            };

            return designer;
        }
    }
}
