/*
 * Builds the symmetric FlangeCoverPlateBSDesign of a beam splice from its joint. The bolt group,
 * flange plate, member and derived joint geometry are each read from the joint by a helper. The
 * member and the weaker member both take the one beam section, recomputed by GetDimensions and
 * GetProperties for each. The joint's plate thicknesses and bolt rows are the optimizer's starting
 * values, and an AfterOptimization handler copies the results back into the joint.
 * ConsiderSlipResistanceAtBeam from the design parameters is passed through as a flag.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using ISConnectionDesign.Loads;
using ISConnectionDesign.IS800_07.Design;
using ISConnectionDesign.IS800_07.Design.FlangeCoverPlate;
using ISConnectionDesign.IS800_07.DesignCode;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Builds the flange cover plate design of a beam splice (the symmetric FlangeCoverPlateBSDesign)
    /// from its joint, as the column splice builder beside it and the EN code's beam splice builder
    /// do, and writes the optimized plate thicknesses and bolt rows back to the joint.
    /// </summary>
    internal class FlangeCoverPlateBSDesignBuilder
    {
        private readonly FlangePlateBSJoint m_joint;
        private readonly MemberDesignLoadsM3M2AxConnectionsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        private readonly DesignParametersIS m_designParameters;
        private int m_location;

        public FlangeCoverPlateBSDesignBuilder(FlangePlateBSJoint joint,
                                               MemberDesignLoadsM3M2AxConnectionsIS loads,
                                               ConnectionDesigner designer,
                                               SteelFrameConnectionOptimizer optimizer,
                                               DesignCodeIS designCode,
                                               DesignParametersIS designParameters,
                                               int location)
        {
            m_joint = joint;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        public FlangeCoverPlateBSDesign CreateDesigner()
        {
            var designer = new FlangeCoverPlateBSDesign(m_loads,
                                                        m_designer,
                                                        m_optimizer,
                                                        m_designCode,
                                                        CreateBoltGroupDesignInfo(),
                                                        CreateFlangePlateDesignInfo(),
                                                        CreateMemberDesignInfo(),
                                                        new WeakerMemberDesignInfo(m_joint.BeamMaterial, GetDimensions(), GetProperties()),
                                                        CreateJointAdditionalDesignInfo(),
                                                        new FlangeCoverPlateOptimizableDesignInfo(m_joint.TopPlateThickness, m_joint.BottomPlateThickness, m_joint.BeamPlateNrow, m_joint.BeamPlateNrow),
                                                        m_designParameters.ConsiderSlipResistanceAtBeam);
            // Adds to the event rather than replacing it. Each call to CreateDesigner makes a new
            // design carrying its own handler.
            designer.AfterOptimization += delegate ()
                                          {
                                              m_joint.TopPlateThickness = designer.TopPlateThickness;
                                              m_joint.BottomPlateThickness = designer.BottomPlateThickness;
                                              m_joint.BeamPlateNrow = designer.BoltsRows;
                                          };
            return designer;
        }

        private BoltGroupDesignInfo CreateBoltGroupDesignInfo()
        {
            // Six-argument form; no washer diameter or width across corners is passed here.
            return new BoltGroupDesignInfo(m_joint.BeamPlateNCol,
                                           m_joint.BoltsBeam.Diameter,
                                           m_joint.BoltsBeam.Area,
                                           m_joint.BeamPlateSpaV,
                                           m_joint.BeamPlateSpaH,
                                           m_joint.BoltsBeam.Grade);
        }

        private FlangePlateDesignInfo CreateFlangePlateDesignInfo()
        {
            // The long edge distances go in twice, so the top and bottom values fill two pairs of
            // slots.
            return new FlangePlateDesignInfo(m_joint.PlateMaterial,
                                             m_joint.TopPlateLeH,
                                             m_joint.BottomPlateLeH,
                                             m_joint.TopPlateLeV,
                                             m_joint.BottomPlateLeV,
                                             m_joint.TopLongDistToEdge,
                                             m_joint.BottomLongDistToEdge,
                                             m_joint.TopLongDistToEdge,
                                             m_joint.BottomLongDistToEdge,
                                             m_joint.TopPlateHoleType,
                                             m_joint.TopPlateVertSlot,
                                             m_joint.BottomPlateHoleType,
                                             m_joint.BottomPlateVertSlot,
                                             m_joint.HasDoublePlate);
        }

        /// <summary>
        /// Both sides of a beam splice are the one beam section, so the member and the weaker member
        /// take the same section values.
        /// </summary>
        private SectionDimensionsInfo GetDimensions()
        {
            if (m_joint.BeamSection.Shape != SectionShapes.I)
                return new SectionDimensionsInfo();
            SectionIInfo iInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
            return new SectionDimensionsInfo(iInfo.d, iInfo.bfTop, iInfo.bfBot, iInfo.tfTop, iInfo.tfBot, iInfo.kTop, iInfo.kBot, iInfo.k1, iInfo.tw, iInfo.T);
        }

        private SectionPropertiesInfo GetProperties()
        {
            if (m_joint.BeamSection.Shape != SectionShapes.I)
                return new SectionPropertiesInfo();
            SectionIInfo iInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
            return new SectionPropertiesInfo(SectionShapes.I, iInfo.Area, iInfo.Ixx, iInfo.Iyy, iInfo.SxxTop, iInfo.SxxBot, iInfo.SyyTop, iInfo.SyyBot, iInfo.Zxx, iInfo.Zyy);
        }

        private MemberSpliceDesignInfo CreateMemberDesignInfo()
        {
            return new MemberSpliceDesignInfo(m_joint.BeamMaterial, GetDimensions(), GetProperties(), m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.Setback);
        }

        /// <summary>
        /// No packing on a beam splice of one section; each flange's extreme bolt spacing is its two
        /// end distances and the setback, and the interior plate width is half the plate width
        /// clear of the root (k1).
        /// </summary>
        private FlangeSpliceJointAdditionalInfo CreateJointAdditionalDesignInfo()
        {
            // Uses the top plate's LeH for the width of both flanges. With 2 columns at 100
            // spacing and LeH 40, the width is 1 × 100 + 2 × 40 = 180.
            double plateWidth = (m_joint.BeamPlateNCol - 1) * m_joint.BeamPlateSpaH + 2 * m_joint.TopPlateLeH;
            double k = m_joint.BeamSection.Shape == SectionShapes.I ? m_joint.BeamSection.k1 : m_joint.BeamSection.tw;
            // With a plate width of 180 and k1 = 20, this gives 0.5 × (180 - 40) = 70, used for
            // both flanges.
            double interiorPlateWidth = 0.5 * (plateWidth - 2 * k);
            // The two zeros are the packing. Extreme spacing with TopLongDistToEdge 40 and Setback
            // 10 is 2 × 40 + 10 = 90.
            return new FlangeSpliceJointAdditionalInfo(0.0, 0.0,
                                                       2 * m_joint.TopLongDistToEdge + m_joint.Setback,
                                                       2 * m_joint.BottomLongDistToEdge + m_joint.Setback,
                                                       m_joint.BeamSection.d,
                                                       interiorPlateWidth,
                                                       interiorPlateWidth,
                                                       true);
        }
    }
}
