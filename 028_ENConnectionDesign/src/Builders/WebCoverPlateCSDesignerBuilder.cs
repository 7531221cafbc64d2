/*
 * Collects the data of a column splice with bolted web cover plates from a CSShearPlateJoint and
 * passes it to WebCoverPlateCSDesign. The top and bottom columns each get their own bolt group,
 * web plate record and member record. These are built by paired Create helpers that read the
 * matching Top and Bottom joint properties, while plate material, the double-plate flag and the
 * setback are shared. The constructor only stores references, and CreateDesigner assembles the
 * records from the joint's current values. An AfterOptimization handler writes the optimized plate
 * thickness and bolt counts back into the joint.
 */
using ENConnectionDesign.EN1993_05.DesignCode;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Design.WebCoverPlate;

namespace ENConnectionDesign.Builders
{
    internal class WebCoverPlateCSDesignerBuilder
    {        
        private                             int m_location;

        private readonly 
            DesignCodeEN            m_designCode;
        /// <summary>
        /// Source of all plate, bolt and section data, and the target the AfterOptimization handler
        /// updates with the optimized thickness and bolt layout.
        /// </summary>
        private readonly 
            CSShearPlateJoint  m_joint; 
        private readonly 
            ConnectionDesigner            m_designer;
        private readonly 
            DesignParametersEN       m_designParameters;
        private readonly 
            SteelFrameConnectionOptimizer     m_optimizer;
        private readonly 
            MemberDesignLoadsShearConnectionsEN m_designLoads;

        SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        }   

        /// <summary>
        /// Edge distance left at the far end of the top plate after the first-row edge distance and
        /// the row spacings are taken off the plate length: L - (n - 1)·p - e. With L = 300, 3
        /// rows, p = 80 and e = 40, it gives 300 - 160 - 40 = 100. It is recomputed on every call,
        /// so it follows row counts changed on the joint. The result is not clamped: too many rows
        /// or too wide a spacing yield zero or a negative value.
        /// </summary>
        private double GetTopPlateRightVerticalEdgeDistance()
        {
            return  m_joint.PlateLongitudinalDimension - (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV - m_joint.TopColumnPlateLeV;
        }

        /// <summary>
        /// Same formula for the bottom plate, using the bottom row count, spacing and first edge
        /// distance against the shared PlateLongitudinalDimension.
        /// </summary>
        private double GetBottomPlateRightVerticalEdgeDistance()
        {
            return  m_joint.PlateLongitudinalDimension - (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV - m_joint.BottomColumnPlateLeV;
        }

        /// <summary>
        /// Bolt group for the top column. Each column has its own bolt type, and TopLongDistToEdge
        /// is passed as the group's edge distance.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsTopDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.TopColumnBolts.Diameter,
                                            m_joint.TopColumnBolts.PitchOfThread,
                                            m_joint.TopColumnPlateSpaV,
                                            m_joint.TopColumnPlateSpaH,
                                            m_joint.TopLongDistToEdge,
                                            m_joint.TopColumnBolts.Grade,
                                            m_joint.TopColumnBolts.SlipClass);
        }

        /// <summary>
        /// Top web plate record. Its two vertical edge distances are TopColumnPlateLeV and the
        /// far-end distance derived above, followed by the horizontal and longitudinal edge
        /// distances. The bolt setback on the plate is 0, and material and DoublePlate are shared
        /// with the bottom plate.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateTopDesignInfo()
        {
            return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                            m_joint.TopColumnPlateLeV,
                                            GetTopPlateRightVerticalEdgeDistance(),
                                            m_joint.TopColumnPlateLeH,
                                            m_joint.TopLongDistToEdge,
                                            0, /*web plate bolts setback is 0*/
                                            m_joint.TopPlateHoleType,
                                            m_joint.TopPlateVertSlot,
                                            ConnectionPosition.Back,
                                            m_joint.DoublePlate);
        }

        MemberSpliceDesignInfo CreateMemberTopDesignInfo()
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

                // As in the cleat builder, tw is repeated and the last value is d - 2k, e.g. d =
                // 200 and k = 15 give 170.
                sDimensions = new SectionDimensionsInfo(section.d, section.bf, section.bf, section.tf, section.tf, section.k, section.k, section.tw, section.tw, section.d - 2 * section.k);
                sProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, section.Area, section.Ixx, section.Iyy, section.Sxx, section.Sxx, section.Syy, section.Syy, section.Zxx, section.Zyy);
            }
            
            return new MemberSpliceDesignInfo(m_joint.TopColumnMaterial, sDimensions, sProperties, m_joint.TopColumnHoleType, m_joint.TopColumnVertSlot, m_joint.Setback);
        }

        /// <summary>
        /// Bottom column bolt group, built from the bottom bolt type, spacings and
        /// BottomLongDistToEdge.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsBottomDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomColumnBolts.Diameter,
                                            m_joint.BottomColumnBolts.PitchOfThread,
                                            m_joint.BottomColumnPlateSpaV,
                                            m_joint.BottomColumnPlateSpaH,
                                            m_joint.BottomLongDistToEdge,
                                            m_joint.BottomColumnBolts.Grade,
                                            m_joint.BottomColumnBolts.SlipClass);
        }

        /// <summary>
        /// Bottom web plate record. It pairs BottomColumnPlateLeV with the bottom far-end distance,
        /// so a change to the bottom row count or spacing moves only this plate's second vertical
        /// edge distance.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateBottomDesignInfo()
        {
            return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                            m_joint.BottomColumnPlateLeV,
                                            GetBottomPlateRightVerticalEdgeDistance(),
                                            m_joint.BottomColumnPlateLeH,
                                            m_joint.BottomLongDistToEdge,
                                            0, /*web plate bolts setback is 0*/
                                            m_joint.BottomPlateHoleType,
                                            m_joint.BottomPlateVertSlot,
                                            ConnectionPosition.Back,
                                            m_joint.DoublePlate);
        }

        /// <summary>
        /// Mirror of CreateMemberTopDesignInfo for the bottom column, using its own section, flange
        /// position, material, hole type and slot, with the same shared Setback.
        /// </summary>
        MemberSpliceDesignInfo CreateMemberBottomDesignInfo()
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

            return new MemberSpliceDesignInfo(m_joint.BottomColumnMaterial, sDimensions, sProperties, m_joint.BottomColumnHoleType, m_joint.BottomColumnVertSlot, m_joint.Setback);
        }

        /// <summary>
        /// The plate thickness and both columns' bolt column and row counts form the starting point
        /// the optimizer varies. The handler in CreateDesigner writes the results back into these
        /// joint properties.
        /// </summary>
        WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(m_joint.PlateThickness, m_joint.TopColumnPlateNcol, m_joint.TopColumnPlateNrow, m_joint.BottomColumnPlateNcol, m_joint.BottomColumnPlateNrow); 
        }

        /// <summary>
        /// Stores its arguments; nothing is read from the joint until CreateDesigner runs.
        /// </summary>
        public WebCoverPlateCSDesignerBuilder(
            CSShearPlateJoint                  joint,
            MemberDesignLoadsShearConnectionsEN    designLoads,
            ConnectionDesigner          designer,
            SteelFrameConnectionOptimizer     optimizer,
            DesignCodeEN                designCode, 
            DesignParametersEN          designParameters,
            int                         location,
            bool                        optimize)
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
        /// All seven records are built from the joint's current state before the designer exists,
        /// so the designer starts from whatever the joint holds at this call.
        /// </summary>
        public WebCoverPlateCSDesign CreateDesigner()
        {            
            var boltsTopDesignInfo    = CreateBoltsTopDesignInfo();
            var webPlateTopDesignInfo = CreateWebPlateTopDesignInfo();
            var webTopDesignInfo      = CreateMemberTopDesignInfo();
            var boltsBotDesignInfo    = CreateBoltsBottomDesignInfo();
            var webPlateBotDesignInfo = CreateWebPlateBottomDesignInfo();
            var webBotDesignInfo      = CreateMemberBottomDesignInfo();
            var optimizableDesignInfo = CreateOptimizableParameters();

            // Argument order is loads, framework designer, optimizer and code, then top bolts,
            // plate and member, bottom bolts, plate and member, optimizable values and parameters.
            WebCoverPlateCSDesign designer = new WebCoverPlateCSDesign(m_designLoads,
                                                       m_designer,
                                                       m_optimizer,
                                                       m_designCode, 
                                                       boltsTopDesignInfo,
                                                       webPlateTopDesignInfo,
                                                       webTopDesignInfo,
                                                       boltsBotDesignInfo,
                                                       webPlateBotDesignInfo,
                                                       webBotDesignInfo,
                                                       optimizableDesignInfo,
                                                       m_designParameters);

            // Copies the optimizer's plate thickness and the top and bottom bolt column and row
            // counts back into the joint. A later CreateDesigner call, or any other reader of the
            // joint, then starts from the optimized layout.
            designer.AfterOptimization += new AfterOptimizationEvent(() =>
                                        {
                                            m_joint.PlateThickness = designer.PlateThickness;
                                            m_joint.TopColumnPlateNcol = designer.TopBoltsColumns;
                                            m_joint.TopColumnPlateNrow = designer.TopBoltsRows;
                                            m_joint.PlateThickness = designer.PlateThickness;
                                            m_joint.BottomColumnPlateNcol = designer.BottomBoltsColumns;
                                            m_joint.BottomColumnPlateNrow = designer.BottomBoltsRows;
                                        });

        return designer;
        }
    }
}
