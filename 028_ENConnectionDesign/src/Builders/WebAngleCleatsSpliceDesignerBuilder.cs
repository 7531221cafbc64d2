/*
 * Collects the geometry, bolt, material and section data of a column web splice made with angle
 * cleats and a division plate from a ColumnWebCleatAngleSpliceJoint, and packs it into the input
 * records that WebAngleCleatsSpliceDesign takes. The constructor only stores the joint, loads,
 * framework designer, optimizer, design code and parameters. CreateDesigner then calls the private
 * Create helpers, each of which reads the joint's values at that moment, so edits made to the
 * joint before the call reach the designer. CreateDesigner also subscribes to the designer's
 * AfterOptimization event so that the bolt counts chosen by the optimizer are written back into
 * the same joint held by m_joint.
 */
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.Design;
using ENConnectionDesign.EN1993_05.Design.WebAngleCleatsSplice;
using ENConnectionDesign.EN1993_05.Design.WebCoverPlate;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;

namespace ENConnectionDesign.Builders
{
    internal class WebAngleCleatsSpliceDesignerBuilder
    {        
        private                             int m_location;

        private readonly 
            DesignCodeEN            m_designCode;
        /// <summary>
        /// Source of every dimension, bolt and material passed to the designer, and the target that
        /// the AfterOptimization handler writes the optimized bolt layout into.
        /// </summary>
        private readonly 
            ColumnWebCleatAngleSpliceJoint m_joint; 
        private readonly 
            ConnectionDesigner           m_designer;
        private readonly 
            DesignParametersEN       m_designParameters;
        /// <summary>
        /// Passed on to the designer unchanged; the builder never calls it itself.
        /// </summary>
        private readonly 
            SteelFrameConnectionOptimizer     m_optimizer;
        private readonly 
            MemberDesignLoadsSimpleShearConnectionsEN m_designLoads;

        SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        }

        /// <summary>
        /// Bolt group through the cleat leg fastened to the column web. Diameter, thread pitch,
        /// grade and slip class come from ConnectionAngleCleatBolts, while the spacings and
        /// horizontal edge distance are the AngleCleatColumn values.
        /// </summary>
        BoltGroupDesignInfo CreateColumnCleatBoltsDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.ConnectionAngleCleatBolts.Diameter,
                                            m_joint.ConnectionAngleCleatBolts.PitchOfThread,
                                            m_joint.AngleCleatColumnSpaV,
                                            m_joint.AngleCleatColumnSpaH,
                                            m_joint.AngleCleatColumnLeh,
                                            m_joint.ConnectionAngleCleatBolts.Grade,
                                            m_joint.ConnectionAngleCleatBolts.SlipClass);
        }

        /// <summary>
        /// Bolt group between the cleats and the division plate. It uses the same bolt type as the
        /// column group, so the two groups differ only in their spacings and horizontal edge
        /// distance, taken here from the ConnectionAngleCleat values.
        /// </summary>
        BoltGroupDesignInfo CreateDivisionPlateCleatBoltsDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.ConnectionAngleCleatBolts.Diameter,
                                            m_joint.ConnectionAngleCleatBolts.PitchOfThread,
                                            m_joint.ConnectionAngleCleatSpaV,
                                            m_joint.ConnectionAngleCleatSpaH,
                                            m_joint.ConnectionAngleCleatLeh,
                                            m_joint.ConnectionAngleCleatBolts.Grade,
                                            m_joint.ConnectionAngleCleatBolts.SlipClass);
        }

        /// <summary>
        /// Edge distances are given for both cleat legs, the column leg (AngleCleatColumn) and the
        /// connection leg (ConnectionAngleCleat). Only the column leg supplies the hole type and
        /// slot flag. The position is fixed to Back.
        /// </summary>
        WebAngleCleatsInfo CreateWebAngleCleatsInfo()
        {
            return new WebAngleCleatsInfo(m_joint.AngleCleatSection,
                                            m_joint.AngleCleatMaterial,
                                            m_joint.AngleCleatColumnLev,
                                            m_joint.AngleCleatColumnLeh,
                                            m_joint.ConnectionAngleCleatLev,
                                            m_joint.ConnectionAngleCleatLeh,
                                            m_joint.AngleCleatColumnHoleType,
                                            m_joint.AngleCleatColumnVertSlot,
                                            ConnectionPosition.Back,
                                            m_joint.ShortSideonBeam);
        }

        /// <summary>
        /// The division plate record is filled from the joint's BearingPlate material, thickness
        /// and hole data. Like the cleats, it is placed at ConnectionPosition.Back.
        /// </summary>
        DivisionPlateInfo CreateDivisionPlateInfo()
        {
            return new DivisionPlateInfo(m_joint.BearingPlateMaterial,
                                            m_joint.BearingPlateThickness,
                                            m_joint.BearingPlateHoleType,
                                            m_joint.BearingPlateVertSlot,
                                            ConnectionPosition.Back);
        }

        MemberSpliceDesignInfo CreateTopMemberDesignInfo()
        {
            var sDimensions = new SectionDimensionsInfo();
            var sProperties = new SectionPropertiesInfo();

            if (m_joint.TopColumnSection.Shape == SectionShapes.I)
            {
                var section = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);

                sDimensions = new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot, section.kTop, section.kBot, section.k1, section.tw, section.T);
                sProperties = new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.Iyy, section.SxxTop, section.SxxBot, section.SyyTop, section.SyyBot, section.Zxx, section.Zyy);
            }
            else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS_RECT)
            {
                var section = m_joint.TopColumnSection;

                sDimensions = new SectionDimensionsInfo(section.d, section.bf, section.bf, section.tf, section.tf, section.k, section.k, section.tw, section.tw, section.d - 2 * section.k);
                // The hollow section's elastic moduli are the same top and bottom, so Sxx and Syy
                // are each passed twice.
                sProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, section.Area, section.Ixx, section.Iyy, section.Sxx, section.Sxx, section.Syy, section.Syy, section.Zxx, section.Zyy);
            }
            
            return new MemberSpliceDesignInfo(m_joint.TopColumnMaterial, sDimensions, sProperties, m_joint.ColumnHoleType, m_joint.ColumnVertSlot, 0);
        }

        /// <summary>
        /// Mirror of CreateTopMemberDesignInfo for the bottom column. Hole type and slot come from
        /// the shared ColumnHoleType and ColumnVertSlot, so both columns get the same hole
        /// description.
        /// </summary>
        MemberSpliceDesignInfo CreateBotMemberDesignInfo()
        {
            var sDimensions = new SectionDimensionsInfo();
            var sProperties = new SectionPropertiesInfo();

            if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
            {
                var section = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);

                sDimensions = new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot, section.kTop, section.kBot, section.k1, section.tw, section.T);
                sProperties = new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.Iyy, section.SxxTop, section.SxxBot, section.SyyTop, section.SyyBot, section.Zxx, section.Zyy);
            }
            else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS_RECT)
            {
                var section = m_joint.BottomColumnSection;

                sDimensions = new SectionDimensionsInfo(section.d, section.bf, section.bf, section.tf, section.tf, section.k, section.k, section.tw, section.tw, section.d - 2 * section.k);
                sProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, section.Area, section.Ixx, section.Iyy, section.Sxx, section.Sxx, section.Syy, section.Syy, section.Zxx, section.Zyy);
            }

            return new MemberSpliceDesignInfo(m_joint.BottomColumnMaterial, sDimensions, sProperties, m_joint.ColumnHoleType, m_joint.ColumnVertSlot, 0);
        }

        /// <summary>
        /// Starting bolt column and row counts for both bolt groups. These are the values the
        /// optimizer varies, and the AfterOptimization handler puts its results back into these
        /// joint properties.
        /// </summary>
        WebAngleCleatsOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebAngleCleatsOptimizableDesignInfo(m_joint.AngleCleatColumnNcols, m_joint.AngleCleatColumnNrows,
                                                            m_joint.ConnectionAngleCleatNcols, m_joint.ConnectionAngleCleatNrows); 
        }

        /// <summary>
        /// Only stores its arguments; nothing is read from the joint until CreateDesigner runs.
        /// </summary>
        public WebAngleCleatsSpliceDesignerBuilder(
            ColumnWebCleatAngleSpliceJoint                  joint,
            MemberDesignLoadsSimpleShearConnectionsEN    designLoads,
            ConnectionDesigner          designer,
            SteelFrameConnectionOptimizer     optimizer,
            DesignCodeEN                designCode, 
            DesignParametersEN          designParameters,
            int                                     location)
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
        /// Each call reads the joint afresh and returns a new designer, attaching an
        /// AfterOptimization handler bound to that designer.
        /// </summary>
        public WebAngleCleatsSpliceDesign CreateDesigner()
        {            
            var columnSpliceBoltsDesignInfo   = CreateColumnCleatBoltsDesignInfo();
            var plateSpliceBoltsDesignInfo    = CreateDivisionPlateCleatBoltsDesignInfo();
            var angleCleatInfo                = CreateWebAngleCleatsInfo();
            var plateInfo                     = CreateDivisionPlateInfo();
            var topCoulmnDesignInfo           = CreateTopMemberDesignInfo();
            var botCoulmnDesignInfo           = CreateBotMemberDesignInfo();
            var optimizableDesignInfo         = CreateOptimizableParameters();

            // Argument order is loads, framework designer, optimizer and code, then the column and
            // plate bolt groups, cleats, plate, top and bottom members, optimizable counts and
            // parameters.
            WebAngleCleatsSpliceDesign designer = new WebAngleCleatsSpliceDesign(m_designLoads,
                                                       m_designer,
                                                       m_optimizer,
                                                       m_designCode, 
                                                       columnSpliceBoltsDesignInfo,
                                                       plateSpliceBoltsDesignInfo,
                                                       angleCleatInfo,
                                                       plateInfo,
                                                       topCoulmnDesignInfo,
                                                       botCoulmnDesignInfo,
                                                       optimizableDesignInfo,
                                                       m_designParameters,
                                                       0);

            // Runs when the designer raises AfterOptimization and copies the bolt counts it
            // reports into the joint. A later CreateDesigner call, or any other reader of the
            // joint, then starts from the optimized layout.
            designer.AfterOptimization += new AfterOptimizationEvent(() =>
                                                {
                                                    m_joint.AngleCleatColumnNcols              = designer.MemberBoltsRows;
                                                    m_joint.AngleCleatColumnNrows              = designer.MemberBoltsColumns;
                                                    m_joint.ConnectionAngleCleatNcols          = designer.PlateBoltsRows;
                                                    m_joint.ConnectionAngleCleatNrows          = designer.PlateBoltsColumns;
                                                });
          return designer;
        }
    }
}
