/*
 * Builds the EN web cover plate design for a member splice in which a left and a right beam are
 * joined through web plates. Each side is described on its own: a bolt group, a web plate and a
 * member object are created from the Left or Right joint fields by parallel methods, while plate
 * material, plate thickness, connection position, distance to the top edge, setback and the
 * double-plate flag are shared by both sides. CreateDesigner runs all these methods in argument
 * order, hands their results with the loads, designer, optimizer, design code and design
 * parameters to WebCoverPlateBSDesign, and subscribes a handler that copies the optimized plate
 * thickness and bolt column and row counts back into the joint.
 */
namespace ENConnectionDesign.Builders
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Design;
    using ENConnectionDesign.Loads;
    using SteelFrameConnectionElements.Optimization;
    using EN1993Design = EN1993_05.Design;

    /// <summary>
    /// Stores the joint and shared services only; the joint is read when CreateDesigner runs, not
    /// at construction.
    /// </summary>
    internal class WebCoverPlateBSDesignerBuilder
    {
        private int m_location;
        private readonly EN1993_05.DesignCode.DesignCodeEN m_designCode;
        /// <summary>
        /// Read by every Create method and written by the AfterOptimization handler, so the
        /// caller's joint ends up holding the optimized plate and bolt layout.
        /// </summary>
        private readonly BSShearPlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersEN m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Passed unchanged as the first argument of the WebCoverPlateBSDesign constructor.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsEN m_designLoads;

        #region Process designer data

        private SteelFrameConnectionElements.Design.SectionIInfo GetRightBeamSectionInfo()
        {
            return new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.RightBeamSection,
                m_joint.RightBeamFlangePosition);
        }

        private SteelFrameConnectionElements.Design.SectionIInfo GetLeftBeamSectionInfo()
        {
            return new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.LeftBeamSection,
                m_joint.LeftBeamFlangePosition);
        }

        /// <summary>
        /// Bottom edge distance is the plate length minus the span of the bolt rows minus the top
        /// edge distance; for example length 300, 4 rows at spacing 70 and LeV 45 give 300 - 210 -
        /// 45 = 45.
        /// </summary>
        private double GetLeftPlateBottomVerticalEdgeDistance()
        {
            // With one row the spacing term is zero and the result is length minus LeV; with zero
            // rows the term turns negative and one spacing is added back.
            return m_joint.PlateLongitudinalDimension - (m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV - m_joint.LeftPlateBeamLeV;
        }

        /// <summary>
        /// Same formula as the left side, using the right plate row count, spacing and top edge
        /// distance.
        /// </summary>
        private double GetRightPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV - m_joint.RightPlateBeamLeV;
        }

        /// <summary>
        /// Left bolt group: diameter, thread pitch, grade and slip class come from LeftBeamBolts,
        /// spacings and the longitudinal edge distance from the left plate fields; column and row
        /// counts are not part of it and travel in CreateOptimizableParameters instead.
        /// </summary>
        EN1993Design.WebCoverPlate.BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            EN1993Design.WebCoverPlate.BoltGroupDesignInfo boltsLeft = new EN1993Design.WebCoverPlate.BoltGroupDesignInfo(
                m_joint.LeftBeamBolts.Diameter,
                m_joint.LeftBeamBolts.PitchOfThread,
                m_joint.LeftPlateBeamSpaV,
                m_joint.LeftPlateBeamSpaH,
                m_joint.LeftLongDistToEdge,
                m_joint.LeftBeamBolts.Grade,
                m_joint.LeftBeamBolts.SlipClass);

            return boltsLeft;
        }

        /// <summary>
        /// Top edge distance comes from the joint and bottom edge distance is derived from the
        /// current row count; DistTopEdge, PosOfConnection and DoublePlate are the same values the
        /// right plate receives, and one argument is fixed at 0.
        /// </summary>
        EN1993Design.WebCoverPlate.WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            // The bottom edge distance is computed from the row count at the time this runs,
            // before any optimization changes LeftPlateBeamNrow.
            EN1993Design.WebCoverPlate.WebPlateDesignInfo plateLeft = new EN1993Design.WebCoverPlate.WebPlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.LeftPlateBeamLeV,
                GetLeftPlateBottomVerticalEdgeDistance(),
                m_joint.LeftPlateBeamLeH,
                m_joint.DistTopEdge,
                0,
                m_joint.LeftPlateBeamHoleType,
                m_joint.LeftPlateBeamVertSlot,
            m_joint.PosOfConnection,
                m_joint.DoublePlate);

            return plateLeft;
        }

        EN1993Design.MemberSpliceDesignInfo CreateMemberLeftDesignInfo()
        {
            EN1993Design.SectionDimensionsInfo sectionDimensions = default;
            EN1993Design.SectionPropertiesInfo sectionProperties = default;

            if (m_joint.LeftBeamSection.Shape == SectionShapes.I)
            {
                // SectionIInfo is built from the left section and its flange position and supplies
                // separate top and bottom flange values.
                var beamSectionInfo = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);

                sectionDimensions = new EN1993Design.SectionDimensionsInfo(
                    beamSectionInfo.d,
                    beamSectionInfo.bfTop,
                    beamSectionInfo.bfBot,
                    beamSectionInfo.tfTop,
                    beamSectionInfo.tfBot,
                    beamSectionInfo.kTop,
                    beamSectionInfo.kBot,
                    beamSectionInfo.k1,
                    beamSectionInfo.tw,
                    beamSectionInfo.T);

                sectionProperties = new EN1993Design.SectionPropertiesInfo(SectionShapes.I,
                                                                  beamSectionInfo.Area,
                                                                  beamSectionInfo.Ixx,
                                                                  beamSectionInfo.Iyy,
                                                                  beamSectionInfo.SxxTop,
                                                                  beamSectionInfo.SxxBot,
                                                                  beamSectionInfo.SyyTop,
                                                                  beamSectionInfo.SyyBot,
                                                                  beamSectionInfo.Zxx,
                                                                  beamSectionInfo.Zyy);
            }
            else if (m_joint.LeftBeamSection.Shape == SectionShapes.Generic)
            {
                // A generic section has one flange width, thickness and k, so each is used for
                // both top and bottom, tw fills the k1 and tw positions, and the last value is d -
                // 2k, e.g. d = 400 and k = 30 give 340.
                sectionDimensions = new EN1993Design.SectionDimensionsInfo(
                    m_joint.LeftBeamSection.d,
                    m_joint.LeftBeamSection.bf,
                    m_joint.LeftBeamSection.bf,
                    m_joint.LeftBeamSection.tf,
                    m_joint.LeftBeamSection.tf,
                    m_joint.LeftBeamSection.k,
                    m_joint.LeftBeamSection.k,
                    m_joint.LeftBeamSection.tw,
                    m_joint.LeftBeamSection.tw,
                    m_joint.LeftBeamSection.d - 2 * m_joint.LeftBeamSection.k);

                // Sxx and Syy fill both the top and the bottom section modulus positions.
                sectionProperties = new EN1993Design.SectionPropertiesInfo(SectionShapes.Generic,
                                                   m_joint.LeftBeamSection.Area,
                                                   m_joint.LeftBeamSection.Ixx,
                                                   m_joint.LeftBeamSection.Iyy,
                                                   m_joint.LeftBeamSection.Sxx,
                                                   m_joint.LeftBeamSection.Sxx,
                                                   m_joint.LeftBeamSection.Syy,
                                                   m_joint.LeftBeamSection.Syy,
                                                   m_joint.LeftBeamSection.Zxx,
                                                   m_joint.LeftBeamSection.Zyy);
            }

            // The member object combines material, converted section data, hole type, slot flag
            // and the joint's single Setback, which the right member also receives.
            EN1993Design.MemberSpliceDesignInfo beam = new EN1993Design.MemberSpliceDesignInfo(m_joint.LeftBeamMaterial,
                                                       sectionDimensions,
                                                       sectionProperties,
                                                       m_joint.LeftBeamHoleType,
                                                       m_joint.LeftBeamVertSlot,
                                                       m_joint.Setback
                                                    );

            return beam;
        }

        /// <summary>
        /// Mirror of the left bolt group built from the right bolts and the right plate spacing and
        /// edge distance.
        /// </summary>
        EN1993Design.WebCoverPlate.BoltGroupDesignInfo CreateBoltsRigthDesignInfo()
        {
            EN1993Design.WebCoverPlate.BoltGroupDesignInfo boltsRight = new EN1993Design.WebCoverPlate.BoltGroupDesignInfo(
                m_joint.RightBeamBolts.Diameter,
                m_joint.RightBeamBolts.PitchOfThread,
                m_joint.RightPlateBeamSpaV,
                m_joint.RightPlateBeamSpaH,
                m_joint.RightLongDistToEdge,
                m_joint.RightBeamBolts.Grade,
                m_joint.RightBeamBolts.SlipClass);
            return boltsRight;
        }

        /// <summary>
        /// Mirror of the left plate info; only the edge distances, hole type and slot flag differ
        /// between the two sides.
        /// </summary>
        EN1993Design.WebCoverPlate.WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {
            EN1993Design.WebCoverPlate.WebPlateDesignInfo plateRight = new EN1993Design.WebCoverPlate.WebPlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.RightPlateBeamLeV,
                GetRightPlateBottomVerticalEdgeDistance(),
                m_joint.RightPlateBeamLeH,
                m_joint.DistTopEdge,
                0,
                m_joint.RightPlateBeamHoleType,
                m_joint.RightPlateBeamVertSlot,
                m_joint.PosOfConnection,
                m_joint.DoublePlate);
            return plateRight;
        }

        /// <summary>
        /// Same conversion as the left member, applied to the right beam section, flange position,
        /// material and hole data.
        /// </summary>
        EN1993Design.MemberSpliceDesignInfo CreateMemberRightDesignInfo()
        {
            EN1993Design.SectionDimensionsInfo sectionDimensions = default;
            EN1993Design.SectionPropertiesInfo sectionProperties = default;

            if (m_joint.RightBeamSection.Shape == SectionShapes.I)
            {
                var beamSectionInfo = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);

                sectionDimensions = new EN1993Design.SectionDimensionsInfo(
                    beamSectionInfo.d,
                    beamSectionInfo.bfTop,
                    beamSectionInfo.bfBot,
                    beamSectionInfo.tfTop,
                    beamSectionInfo.tfBot,
                    beamSectionInfo.kTop,
                    beamSectionInfo.kBot,
                    beamSectionInfo.k1,
                    beamSectionInfo.tw,
                    beamSectionInfo.T);

                sectionProperties = new EN1993Design.SectionPropertiesInfo(SectionShapes.I,
                                                                  beamSectionInfo.Area,
                                                                  beamSectionInfo.Ixx,
                                                                  beamSectionInfo.Iyy,
                                                                  beamSectionInfo.SxxTop,
                                                                  beamSectionInfo.SxxBot,
                                                                  beamSectionInfo.SyyTop,
                                                                  beamSectionInfo.SyyBot,
                                                                  beamSectionInfo.Zxx,
                                                                  beamSectionInfo.Zyy);
            }
            else if (m_joint.RightBeamSection.Shape == SectionShapes.Generic)
            {
                // Generic sections repeat their single flange values for top and bottom, and the
                // last value is d - 2k.
                sectionDimensions = new EN1993Design.SectionDimensionsInfo(
                    m_joint.RightBeamSection.d,
                    m_joint.RightBeamSection.bf,
                    m_joint.RightBeamSection.bf,
                    m_joint.RightBeamSection.tf,
                    m_joint.RightBeamSection.tf,
                    m_joint.RightBeamSection.k,
                    m_joint.RightBeamSection.k,
                    m_joint.RightBeamSection.tw,
                    m_joint.RightBeamSection.tw,
                    m_joint.RightBeamSection.d - 2 * m_joint.RightBeamSection.k);

                sectionProperties = new EN1993Design.SectionPropertiesInfo(SectionShapes.Generic,
                                                   m_joint.RightBeamSection.Area,
                                                   m_joint.RightBeamSection.Ixx,
                                                   m_joint.RightBeamSection.Iyy,
                                                   m_joint.RightBeamSection.Sxx,
                                                   m_joint.RightBeamSection.Sxx,
                                                   m_joint.RightBeamSection.Syy,
                                                   m_joint.RightBeamSection.Syy,
                                                   m_joint.RightBeamSection.Zxx,
                                                   m_joint.RightBeamSection.Zyy);
            }

            EN1993Design.MemberSpliceDesignInfo beam = new EN1993Design.MemberSpliceDesignInfo(m_joint.RightBeamMaterial,
                                                       sectionDimensions,
                                                       sectionProperties,
                                                       m_joint.RightBeamHoleType,
                                                       m_joint.RightBeamVertSlot,
                                                       m_joint.Setback
                                                    );
            return beam;
        }

        EN1993Design.WebCoverPlate.WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            // One plate thickness serves both sides, while bolt columns and rows are given per
            // side; these are the values the optimizer may change and the handler writes back.
            EN1993Design.WebCoverPlate.WebCoverPlateOptimizableDesignInfo optimizableParameters = new EN1993Design.WebCoverPlate.WebCoverPlateOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.LeftPlateBeamNcol,
                m_joint.LeftPlateBeamNrow,
                m_joint.RightPlateBeamNcol,
                m_joint.RightPlateBeamNrow
            );

            return optimizableParameters;
        }
        #endregion

        public WebCoverPlateBSDesignerBuilder(BSShearPlateJoint joint,
            MemberDesignLoadsShearConnectionsEN designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            EN1993_05.DesignCode.DesignCodeEN designCode,
            DesignParametersEN designParameters,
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
        /// The Create methods run once per call in the order of the constructor arguments, each
        /// reading the joint's current values.
        /// </summary>
        public EN1993_05.Design.WebCoverPlate.WebCoverPlateBSDesign CreateDesigner()
        {
            var designEN = new EN1993_05.Design.WebCoverPlate.WebCoverPlateBSDesign(
                m_designLoads,
                m_designer,
                m_optimizer,
                m_designCode,
                CreateBoltsLeftDesignInfo(),
                CreateWebPlateLeftDesignInfo(),
                CreateMemberLeftDesignInfo(),
                CreateBoltsRigthDesignInfo(),
                CreateWebPlateRightDesignInfo(),
                CreateMemberRightDesignInfo(),
                CreateOptimizableParameters(),
                m_designParameters);

            // Runs once optimization has finished and copies the design's plate thickness and left
            // and right bolt column and row counts onto the joint, so a later CreateDesigner on
            // the same joint starts from the optimized layout.
            designEN.AfterOptimization += delegate ()
            {
                m_joint.PlateThickness = designEN.PlateThickness;
                m_joint.LeftPlateBeamNcol = designEN.LeftBoltsColumns;
                m_joint.LeftPlateBeamNrow = designEN.LeftBoltsRows;
                m_joint.PlateThickness = designEN.PlateThickness;
                m_joint.RightPlateBeamNcol = designEN.RightBoltsColumns;
                m_joint.RightPlateBeamNrow = designEN.RightBoltsRows;
            };

            return designEN;
        }
    }
}
