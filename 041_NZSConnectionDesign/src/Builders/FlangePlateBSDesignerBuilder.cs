/*
 * Builds a flange-plate beam splice design from a FlangePlateBeamSpliceSimpleJoint. CreateDesigner
 * reads the beam section, bolt layout, hole edge distances, plate size and the optimizable values
 * into info objects and hands them to FlangePlateBeamSpliceDesign. It then adds welds and an inner
 * plate only when the joint asks for them. An AfterOptimization callback writes the optimized
 * plate thickness, bolt rows, bolt columns and weld size back onto the joint.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.FlangePlateBeamSplice;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.Builders
{
    internal class FlangePlateBSDesignerBuilder
    {
        private readonly FlangePlateBeamSpliceSimpleJoint m_joint;
        private readonly MemberDesignLoadsMomentConnectionsNZS m_designLoads;
            
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;


        private int m_location;

        public FlangePlateBSDesignerBuilder(FlangePlateBeamSpliceSimpleJoint joint,
            MemberDesignLoadsMomentConnectionsNZS designLoads,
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

        /// <summary>
        /// Passes spacings within and between bolt groups in both directions, plus thread pitch and
        /// minimum pretension taken from the joint's bolt.
        /// </summary>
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
            // The welded length is the plate length on the welded side less half the setback; for
            // 200 and a setback of 10 that is 195.
            var length = m_joint.FlangePlateLengthOnWeldedSide - m_joint.Setback/2;
            return new FilletWeldsInfo(m_joint.FlangePlateWeld, m_joint.WeldsArrangeF, length, m_joint.FlangePlateWidth);
        }

        private HoleInfo PlateHoleInfo()
        {
            return new HoleInfo(m_joint.FlangePlateLeTransversal, m_joint.FlangePlateLeLongitudinal, m_joint.FlangePlateVertSlot, m_joint.FlangePlateHoleType);
        }

        private HoleInfo BeamHoleInfo()
        {
            double offsetT;
            // With more than two columns the bolts split into two groups of Ncol / 2 columns, and
            // offsetT spans the outer lines: (Ncol / 2 - 1) * 2 spacings plus the gap between
            // groups. For 4 columns, spacing 60 and gap 100 that is 2 * 60 + 100 = 220; with two
            // columns or fewer it is a single spacing.
            if (m_joint.FlangePlateNcol > 2)
                offsetT = (m_joint.FlangePlateNcol / 2 - 1) * 2 * m_joint.FlangePlateSpaTransversal + m_joint.FlangePlateSpaTransversalBetweenGroups;
            else
                offsetT = m_joint.FlangePlateSpaTransversal;

            // The bolt spread is centred on the flange, so what remains of MinFlangeWidth is split
            // between both edges: 300 less 220 leaves 40 each side.
            var leTransversal = (BeamInfo().MinFlangeWidth - offsetT)/2;

            double leLongitudinal;
            // When welded on one side, the distance is the bolt group's distance to centre less
            // half the setback; otherwise it is half of what the gap between groups leaves after
            // the setback, e.g. (120 - 10) / 2 = 55.
            if (m_joint.WeldedAtOneSide)
                leLongitudinal = m_joint.FlangePlateBoltGroupDistanceToCenter - m_joint.Setback / 2;
            else
                leLongitudinal = (m_joint.FlangePlateSpaLongitudinalBetweenGroups - m_joint.Setback) / 2; 
                
            return new HoleInfo(leTransversal, leLongitudinal, m_joint.MemberVertSlot, m_joint.MemberHoleType);
        }

        private BeamInfo BeamInfo()
        {
            var isCoped = false;
            var beamInfo = new BeamInfo();

            if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                var sec = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                var dimensionsInfo = new NZS3404_1997.Design.SectionDimensionsInfo(sec.d, sec.bfTop, sec.bfBot, sec.tfTop, sec.tfBot, sec.kTop, sec.kBot, sec.k1, sec.tw, sec.T);
                var propertiesInfo = new NZS3404_1997.Design.SectionPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.I, sec.Area, sec.Ixx, sec.SxxTop, sec.SxxBot, sec.SyyTop, sec.SyyBot, sec.Zxx, sec.Zyy);
                beamInfo = new BeamInfo(m_joint.BeamMaterial, dimensionsInfo, propertiesInfo, isCoped, m_joint.Setback);
            }
            else if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HollowSection)
            {
                // The hollow section repeats one flange width, thickness and corner value for top
                // and bottom, with d - 2k as the last dimension.
                var dimensionsInfo = new NZS3404_1997.Design.SectionDimensionsInfo(
                    m_joint.BeamSection.d, 
                    m_joint.BeamSection.bf, 
                    m_joint.BeamSection.bf, 
                    m_joint.BeamSection.tf, 
                    m_joint.BeamSection.tf, 
                    m_joint.BeamSection.k, m_joint.BeamSection.k, 
                    m_joint.BeamSection.tw, m_joint.BeamSection.tw, 
                    m_joint.BeamSection.d - 2 * m_joint.BeamSection.k
                );
                
                var propertiesInfo = new NZS3404_1997.Design.SectionPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.HollowSection, m_joint.BeamSection.Area,
                    m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
                beamInfo = new BeamInfo(m_joint.BeamMaterial, dimensionsInfo, propertiesInfo, isCoped, m_joint.Setback);
            }

            return beamInfo;
        }

        private PlateInfo TopPlateInfo()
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
            // The beam hole info is computed here from the column count on the joint before
            // optimization runs.
            var designer = new FlangePlateBeamSpliceDesign(m_designLoads, m_designer, m_optimizer,
                m_designCode, BeamInfo(), BoltInfo(), BeamHoleInfo(), TopPlateInfo(), PlateHoleInfo(),
                OptimizableInfo(), m_location);

            // Welds and the inner plate are assigned only when the joint enables them; otherwise
            // the design is left without them.
            if (m_joint.WeldedAtOneSide) designer.AssignWelds(FilletsWeldsInfo());
            if (m_joint.IncludeInnerPlate) designer.AssignInnerPlate(m_joint.InnerPlateThickness, m_joint.InnerPlateWidth);

            // Writes back the four values that OptimizableInfo supplied, so the joint holds the
            // optimized layout once the design calls this.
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
