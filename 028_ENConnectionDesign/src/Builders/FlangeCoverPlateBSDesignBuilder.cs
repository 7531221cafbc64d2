using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using ENConnectionDesign.Loads;

namespace ENConnectionDesign.Builders
{
    internal class FlangeCoverPlateBSDesignBuilder
    {
        #region Public methods

        /// <summary>
        /// Stores the joint, loads, shared designer, optimizer, design code and design parameters;
        /// the Create helpers read the joint when CreateDesigner runs.
        /// </summary>
        public FlangeCoverPlateBSDesignBuilder(FlangePlateBSJoint joint,
                                               MemberDesignLoadsMomentConnectionsEN loads,
                                               ConnectionDesigner designer,
                                               SteelFrameConnectionOptimizer optimizer,
                                               DesignCodeEN designCode,
                                               DesignParametersEN designParameters,
                                               int location =
                                                   0)
        {
            m_joint = joint;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Builds every info object from the current joint values at call time, then hooks the
        /// write-back handler; each call gives a separate design.
        /// </summary>
        public FlangeCoverPlateBSDesign CreateDesigner()
        {
            var flangeCoverPlateBSDesign =
                new FlangeCoverPlateBSDesign(m_loads,
                                             m_designer,
                                             m_optimizer,
                                             m_designCode,
                                             CreateBoltGroupDesignInfo(),
                                             CreateFlangePlateDesignInfo(),
                                             CreateMemberSpliceDesignInfo(),
                                             CreateWeakerMemberSpliceDesignInfo(),
                                             CreateJointAdditionalDesignInfo(),
                                             CreateOptimizableParameters(),
                                             m_designParameters);

            // BoltsRows goes into the single BeamPlateNrow, which CreateOptimizableParameters
            // passes as both row counts. As a result, the joint keeps one row count for the top
            // and bottom plates.
            flangeCoverPlateBSDesign.AfterOptimization += () =>
                                        {
                                            m_joint.TopPlateThickness =
                                                flangeCoverPlateBSDesign.TopPlateThickness;
                                            m_joint.BottomPlateThickness =
                                                flangeCoverPlateBSDesign.BottomPlateThickness;
                                            m_joint.BeamPlateNrow =
                                                flangeCoverPlateBSDesign.BoltsRows;
                                        };

            return flangeCoverPlateBSDesign;
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Wraps the beam section with its flange position so that top and bottom flange values
        /// (bfTop, tfTop, kTop and so on) can be read separately.
        /// </summary>
        private SectionIInfo GetBeamSection()
        {
            return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        }

        /// <summary>
        /// The packing thickness is fixed at 0.0 for this joint type.
        /// </summary>
        private double GetPackingThickness()
        {
            return 0.0;
        }

        /// <summary>
        /// Twice the top longitudinal edge distance plus the setback. For example, an edge distance
        /// of 40 and a setback of 10 give 2 * 40 + 10 = 90.
        /// </summary>
        private double GetTopExtremeBoltSpacing()
        {
            return (2 * m_joint.TopLongDistToEdge + m_joint.Setback);
        }

        /// <summary>
        /// Same rule as the top spacing, using the bottom plate's longitudinal edge distance.
        /// </summary>
        private double GetBottomExtremeBoltSpacing()
        {
            return (2 * m_joint.BottomLongDistToEdge + m_joint.Setback);
        }

        /// <summary>
        /// Both sides use the beam section, so the bigger member depth is simply the beam depth d.
        /// </summary>
        private double GetBiggerMemberDepth()
        {
            return m_joint.BeamSection.d;
        }

        /// <summary>
        /// Column spacings plus one horizontal edge distance on each side, taken from the top plate
        /// only. For example, 3 columns at 80 spacing with a 40 edge distance give 2 * 80 + 2 * 40
        /// = 240.
        /// </summary>
        private double GetFlangePlateWidth()
        {
            return ((m_joint.BeamPlateNCol - 1) * m_joint.BeamPlateSpaH + 2 * m_joint.TopPlateLeH);
        }

        private double GetInteriorFlangePlateWidth()
        {
            var kBeam = m_joint.BeamSection.Shape == SectionShapes.I ?
                        m_joint.BeamSection.k1 :
                        m_joint.BeamSection.tw;

            return 0.5 * (GetFlangePlateWidth() - 2 * kBeam);
        }

        /// <summary>
        /// Builds the same beam section with flange position as GetBeamSection, because the weaker
        /// member is the beam itself.
        /// </summary>
        private SectionIInfo GetWeakerMemberSectionInfo()
        {
            return new SectionIInfo(m_joint.BeamSection,
                                    m_joint.BeamFlangePosition);
        }

        /// <summary>
        /// Carries the column count, bolt diameter, thread pitch, vertical and horizontal spacing,
        /// grade and slip class. The row count is not part of this info; it reaches the design
        /// through the optimizable parameters.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltGroupDesignInfo()
        {
            var boltsGroupDesignInfo =
                new BoltGroupDesignInfo(m_joint.BeamPlateNCol,
                                        m_joint.BoltsBeam.Diameter,
                                        m_joint.BoltsBeam.PitchOfThread,
                                        m_joint.BeamPlateSpaV,
                                        m_joint.BeamPlateSpaH,
                                        m_joint.BoltsBeam.Grade,
                                        m_joint.BoltsBeam.SlipClass);

            return boltsGroupDesignInfo;
        }

        /// <summary>
        /// TopLongDistToEdge and BottomLongDistToEdge are each passed twice, so both pairs of
        /// longitudinal edge distances in FlangePlateDesignInfo receive the same values.
        /// </summary>
        private FlangePlateDesignInfo CreateFlangePlateDesignInfo()
        {
            var flangePlateDesignInfo =
                new FlangePlateDesignInfo(m_joint.PlateMaterial,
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

            return flangePlateDesignInfo;
        }

        private MemberSpliceDesignInfo CreateMemberSpliceDesignInfo()
        {
            var sectionDimensions = new SectionDimensionsInfo();
            var sectionProperties = new SectionPropertiesInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                var beamSectionInfo = GetBeamSection();

                sectionDimensions =
                    new SectionDimensionsInfo(beamSectionInfo.d,
                                              beamSectionInfo.bfTop,
                                              beamSectionInfo.bfBot,
                                              beamSectionInfo.tfTop,
                                              beamSectionInfo.tfBot,
                                              beamSectionInfo.kTop,
                                              beamSectionInfo.kBot,
                                              beamSectionInfo.k1,
                                              beamSectionInfo.tw,
                                              beamSectionInfo.T);

                sectionProperties =
                    new SectionPropertiesInfo(SectionShapes.I,
                                              beamSectionInfo.Area, beamSectionInfo.Ixx,
                                              beamSectionInfo.Iyy, beamSectionInfo.SxxTop,
                                              beamSectionInfo.SxxBot, beamSectionInfo.SyyTop,
                                              beamSectionInfo.SyyBot, beamSectionInfo.Zxx,
                                              beamSectionInfo.Zyy);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.HSS_CIRC)
            {
                // The circular hollow section has a single flange description, so bf, tf and k are
                // repeated for top and bottom and tw fills both of the following slots. The last
                // value is d - 2k; for example, d = 200 and k = 10 give 180.
                sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d,
                    m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf,
                    m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k,
                    m_joint.BeamSection.tw, m_joint.BeamSection.tw,
                    m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);

                // Sxx and Syy are likewise each passed for both the top and bottom modulus.
                sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_CIRC,
                    m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Iyy,
                    m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy,
                    m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
            }

            var memberSpliceDesignInfo =
                new MemberSpliceDesignInfo(m_joint.BeamMaterial,
                                           sectionDimensions,
                                           sectionProperties,
                                           m_joint.BeamHoleType,
                                           m_joint.BeamVertSlot,
                                           m_joint.Setback);

            return memberSpliceDesignInfo;
        }

        /// <summary>
        /// Derives the section data exactly as CreateMemberSpliceDesignInfo does, but the result
        /// carries only material, dimensions and properties, with no hole type, slot or setback.
        /// </summary>
        private WeakerMemberDesignInfo CreateWeakerMemberSpliceDesignInfo()
        {
            var sectionDimensions = new SectionDimensionsInfo();
            var sectionProperties = new SectionPropertiesInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                var beamSectionInfo = GetWeakerMemberSectionInfo();

                sectionDimensions =
                    new SectionDimensionsInfo(beamSectionInfo.d,
                                              beamSectionInfo.bfTop,
                                              beamSectionInfo.bfBot,
                                              beamSectionInfo.tfTop,
                                              beamSectionInfo.tfBot,
                                              beamSectionInfo.kTop,
                                              beamSectionInfo.kBot,
                                              beamSectionInfo.k1,
                                              beamSectionInfo.tw,
                                              beamSectionInfo.T);

                sectionProperties =
                    new SectionPropertiesInfo(SectionShapes.I,
                                              beamSectionInfo.Area, beamSectionInfo.Ixx,
                                              beamSectionInfo.Iyy, beamSectionInfo.SxxTop,
                                              beamSectionInfo.SxxBot, beamSectionInfo.SyyTop,
                                              beamSectionInfo.SyyBot, beamSectionInfo.Zxx,
                                              beamSectionInfo.Zyy);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.HSS_CIRC)
            {
                sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d,
                    m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf,
                    m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k,
                    m_joint.BeamSection.tw, m_joint.BeamSection.tw,
                    m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_CIRC,
                    m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Iyy,
                    m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy,
                    m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
            }

            var memberSpliceDesignInfo =
                    new WeakerMemberDesignInfo(m_joint.BeamMaterial,
                                               sectionDimensions,
                                               sectionProperties);

            return memberSpliceDesignInfo;
        }

        /// <summary>
        /// The same interior flange plate width is passed twice, and the last argument is the
        /// constant true.
        /// </summary>
        private FlangeSpliceJointAdditionalInfo CreateJointAdditionalDesignInfo()
        {
            var jointAdditionalDesignInfo =
                new FlangeSpliceJointAdditionalInfo(GetPackingThickness(),
                                                    GetTopExtremeBoltSpacing(),
                                                    GetBottomExtremeBoltSpacing(),
                                                    GetBiggerMemberDepth(),
                                                    GetInteriorFlangePlateWidth(),
                                                    GetInteriorFlangePlateWidth(),
                                                    true);

            return jointAdditionalDesignInfo;
        }

        /// <summary>
        /// Seeds the optimizer with the current plate thicknesses and passes BeamPlateNrow as both
        /// row counts.
        /// </summary>
        private FlangeCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            var optimizableParameters =
                new FlangeCoverPlateOptimizableDesignInfo(m_joint.TopPlateThickness,
                                                          m_joint.BottomPlateThickness,
                                                          m_joint.BeamPlateNrow,
                                                          m_joint.BeamPlateNrow);

            return optimizableParameters;
        }

        #endregion Private methods

        #region Fields

        /// <summary>
        /// Read by every Create helper and written by the AfterOptimization handler with the
        /// optimized plate thicknesses and row count.
        /// </summary>
        private readonly FlangePlateBSJoint m_joint;
        private readonly MemberDesignLoadsMomentConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly DesignParametersEN m_designParameters;
        private int m_location;

        #endregion Fields
    }
}
