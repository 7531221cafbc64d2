/*
 * Assembles a WebCoverPlateCSDesign for a joint between a top and a bottom column from the current
 * state of a CSShearPlateJoint, then wires the designer so its optimized results flow back into
 * that joint. CreateDesigner is the single entry point. It calls the private factory methods in
 * turn, and each one reads top- or bottom-column values from m_joint and wraps them in bolt, hole,
 * weld, plate, member, optimizable-parameter or geometric-limit info objects. The top and bottom
 * factories mirror each other and differ only in which joint properties they read. The joint is
 * both the input and, through the AfterOptimization handler, the output, so the builder must be
 * given the joint whose fields should receive the optimizer's choices.
 */
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;

namespace CSAConnectionDesign.Builders
{
    internal class WebCoverPlateCSDesignerBuilder
    {
        /// <summary>
        /// Pairs the top column section with its flange position in a SectionIInfo;
        /// GetBottomColumnSectionInfo below does the same with the bottom column's section and
        /// flange position.
        /// </summary>
        SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        }
 
        /// <summary>
        /// Distance from the last bolt row to the far end of the top plate: the plate length minus
        /// the span of the rows and minus the near-end distance. For example, a 300 plate with 3
        /// rows at 75 spacing and a near-end distance of 40 gives 300 - 2*75 - 40 = 110. A single
        /// row contributes no spacing term. The subtraction is not clamped, so rows plus the
        /// near-end distance longer than the plate yield a negative value.
        /// </summary>
        double GetTopPlateRightHorizontalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV - m_joint.TopColumnPlateLeV;
        }

        /// <summary>
        /// Bottom-plate version of the same formula, using the bottom row count, vertical spacing
        /// and near-end distance against the shared PlateLongitudinalDimension.
        /// </summary>
        double GetBottomPlateRightHorizontalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV - m_joint.BottomColumnPlateLeV;
        }

        /// <summary>
        /// Bolt diameter, area, thread pitch, grade, slip class and pretension come from
        /// TopColumnBolts, while the spacings and edge distance come from the joint's top-plate
        /// fields. Replacing the bolt object therefore changes the bolt properties but not the
        /// layout.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsTopDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.TopColumnBolts.Diameter, 
                                           m_joint.TopColumnBolts.Area, 
                                           m_joint.TopColumnBolts.PitchOfThread, 
                                           m_joint.TopColumnPlateSpaH, 
                                           m_joint.TopColumnPlateSpaV, 
                                           m_joint.TopLongDistToEdge, 
                                           m_joint.TopColumnBolts.Grade, 
                                           m_joint.TopColumnBolts.SlipClass, 
                                           m_joint.TopColumnBolts.MinimumPretension);
        }

        /// <summary>
        /// Hole data for the top cover plate. The right-hand edge distance is derived from the
        /// current row count and spacing, so it reflects the joint as it stands when CreateDesigner
        /// runs.
        /// </summary>
        HoleInfo TopHoleInfo()
        {
            return new HoleInfo(m_joint.TopLongDistToEdge, GetTopPlateRightHorizontalEdgeDistance(), m_joint.TopColumnPlateLeH, m_joint.TopPlateVertSlot, m_joint.TopPlateHoleType);
        }

        HoleInfo BottomHoleInfo()
        {
            return new HoleInfo(m_joint.BottomLongDistToEdge, GetBottomPlateRightHorizontalEdgeDistance(), m_joint.BottomColumnPlateLeH, m_joint.BottomPlateVertSlot, m_joint.BottomPlateHoleType);
        }

        /// <summary>
        /// Hole data for the bottom column itself: the three distance arguments are passed as zero,
        /// and only the slot and hole type come from the joint.
        /// </summary>
        HoleInfo BottomMemberHoleInfo()
        {
            return new HoleInfo(0, 0, 0, m_joint.BottomColumnVertSlot, m_joint.BottomColumnHoleType);
        }

        HoleInfo TopMemberHoleInfo()
        {
            return new HoleInfo(0, 0, 0, m_joint.TopColumnVertSlot, m_joint.TopColumnHoleType);
        }

        /// <summary>
        /// Plate size across the bolt rows, taken as the larger of what the top and bottom groups
        /// need. A side counts only when its connection type is SlipCritical; a side of any other
        /// type contributes 0. Each counted side needs two edge distances plus the span of its
        /// rows. For example, LeV 40 with 3 rows at 75 gives 80 + 150 = 230. If neither side is
        /// slip-critical, the result is 0.
        /// </summary>
        double PlateTransversalDimension()
        {
            double transversalDimensionTop = 0;
            double transversalDimensionBot = 0;
            if (m_joint.TopColumnConnectionType == ConnectionTypes.SlipCritical)
            {
                transversalDimensionTop = m_joint.TopColumnPlateLeV * 2 + (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV;

            }
            if (m_joint.BottomColumnConnectionType == ConnectionTypes.SlipCritical)
            {
                transversalDimensionBot = m_joint.BottomColumnPlateLeV * 2 + (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV;

            }
            return Math.Max(transversalDimensionTop, transversalDimensionBot);
        }

        WeldDesignInfo TopWeldInfo()
        {
            // Weld length along the plate is UserWidth less half the setback and less the weld
            // setback. For example, 200 - 12/2 - 6 = 188. The same length fills both weld-length
            // arguments, and the transverse dimension is the shared value from
            // PlateTransversalDimension.
            double columnPlateLengthWeld = m_joint.UserWidth - m_joint.Setback / 2 - m_joint.WeldSetback;
            return new WeldDesignInfo(m_joint.TopColumnWelds, FilletArrangeType.Full, PlateTransversalDimension(), columnPlateLengthWeld, columnPlateLengthWeld, m_joint.WeldSetback);
        }

        WeldDesignInfo BottomWeldInfo()
        {
            // Same length formula as TopWeldInfo, built from the shared UserWidth, Setback and
            // WeldSetback, so the top and bottom welds always receive equal lengths here; only the
            // weld object differs.
            double columnPlateLengthWeld = m_joint.UserWidth - m_joint.Setback / 2 - m_joint.WeldSetback;
            return new WeldDesignInfo(m_joint.BottomColumnWelds, FilletArrangeType.Full, PlateTransversalDimension(), columnPlateLengthWeld, columnPlateLengthWeld, m_joint.WeldSetback);
        }

        /// <summary>
        /// Plate material and the DoublePlate flag are shared by both sides. The last argument is
        /// true only when the top side uses a Bearing connection, so any other type, including
        /// SlipCritical, passes false.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateTopDesignInfo()
        {

            return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                          m_joint.TopColumnPlateLeV,
                                          SteelFrameConnectionElements.ConnectionPosition.TopLocated,
                                          m_joint.TopPlateLength,
                                          m_joint.DoublePlate,
                                          m_joint.TopColumnConnectionType == ConnectionTypes.Bearing);
        }

        MemberDesignInfo CreateMemberTopDesignInfo()
        {

            MemberDesignInfo memberInfo = new MemberDesignInfo();
            if (m_joint.TopColumnSection.Shape == SectionShapes.I)
            {
                SectionIInfo columnI = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(columnI.d,
                                                                             columnI.bfTop,
                                                                             columnI.bfBot,
                                                                             columnI.tfTop,
                                                                             columnI.tfBot,
                                                                             columnI.kTop,
                                                                             columnI.kBot,
                                                                             columnI.k1,
                                                                             columnI.tw,
                                                                             columnI.T);
                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.I,
                                                                             columnI.Area,
                                                                             columnI.Ixx,
                                                                             columnI.SxxTop,
                                                                             columnI.SxxBot,
                                                                             columnI.SyyTop,
                                                                             columnI.SyyBot,
                                                                             columnI.Zxx,
                                                                             columnI.Zyy);

                memberInfo = new MemberDesignInfo(m_joint.TopColumnMaterial,
                                                  dimensions,
                                                  properties,
                                                  m_joint.TopColumnHoleType,
                                                  m_joint.TopColumnVertSlot,
                                                  m_joint.Setback);
            }
            else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS)
            {
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(m_joint.TopColumnSection.d,
                                                                              m_joint.TopColumnSection.bf,
                                                                              m_joint.TopColumnSection.bf,
                                                                              m_joint.TopColumnSection.tf,
                                                                              m_joint.TopColumnSection.tf,
                                                                              m_joint.TopColumnSection.k,
                                                                              m_joint.TopColumnSection.k,
                                                                              m_joint.TopColumnSection.tw,
                                                                              m_joint.TopColumnSection.tw,
                                                                              m_joint.TopColumnSection.d - 2.0*m_joint.TopColumnSection.k);
                // The elastic moduli are likewise repeated, with Sxx and Syy filling both their
                // top and bottom arguments.
                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.HSS,
                                                                              m_joint.TopColumnSection.Area,
                                                                              m_joint.TopColumnSection.Ixx,
                                                                              m_joint.TopColumnSection.Sxx,
                                                                              m_joint.TopColumnSection.Sxx,
                                                                              m_joint.TopColumnSection.Syy,
                                                                              m_joint.TopColumnSection.Syy,
                                                                              m_joint.TopColumnSection.Zxx,
                                                                              m_joint.TopColumnSection.Zyy);
                memberInfo = new MemberDesignInfo(m_joint.TopColumnMaterial,
                                                  dimensions,
                                                  properties,
                                                  m_joint.TopColumnHoleType,
                                                  m_joint.TopColumnVertSlot,
                                                  m_joint.Setback);

            }
            
            return memberInfo;
        }

        /// <summary>
        /// Bottom counterpart of CreateBoltsTopDesignInfo: the bolt properties come from
        /// BottomColumnBolts and the spacings and edge distance from the bottom-plate fields.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsBottomDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomColumnBolts.Diameter,
                                           m_joint.BottomColumnBolts.Area, 
                                           m_joint.BottomColumnBolts.PitchOfThread, 
                                           m_joint.BottomColumnPlateSpaH, 
                                           m_joint.BottomColumnPlateSpaV, 
                                           m_joint.BottomLongDistToEdge, 
                                           m_joint.BottomColumnBolts.Grade, 
                                           m_joint.BottomColumnBolts.SlipClass, 
                                           m_joint.BottomColumnBolts.MinimumPretension);
        }

        /// <summary>
        /// Reads the bottom-side near-end distance, plate length and connection type; the Bearing
        /// flag is true only for a Bearing bottom connection. Material and DoublePlate are the same
        /// shared fields used on the top side.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateBottomDesignInfo()
        {

            return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                          m_joint.BottomColumnPlateLeV,
                                          SteelFrameConnectionElements.ConnectionPosition.TopLocated,
                                          m_joint.BottomPlateLength,
                                          m_joint.DoublePlate,
                                          m_joint.BottomColumnConnectionType == ConnectionTypes.Bearing);
        }

        MemberDesignInfo CreateMemberBottomDesignInfo()
        {
            MemberDesignInfo memberInfo = new MemberDesignInfo();
            if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
            {
                SectionIInfo columnI = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(columnI.d,
                                                                             columnI.bfTop,
                                                                             columnI.bfBot,
                                                                             columnI.tfTop,
                                                                             columnI.tfBot,
                                                                             columnI.kTop,
                                                                             columnI.kBot,
                                                                             columnI.k1,
                                                                             columnI.tw,
                                                                             columnI.T);
                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.I,
                                                                             columnI.Area,
                                                                             columnI.Ixx,
                                                                             columnI.SxxTop,
                                                                             columnI.SxxBot,
                                                                             columnI.SyyTop,
                                                                             columnI.SyyBot,
                                                                             columnI.Zxx,
                                                                             columnI.Zyy);

                memberInfo = new MemberDesignInfo(m_joint.BottomColumnMaterial,
                                                  dimensions,
                                                  properties,
                                                  m_joint.BottomColumnHoleType,
                                                  m_joint.BottomColumnVertSlot,
                                                  m_joint.Setback);
            }
            else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS)
            {
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(m_joint.BottomColumnSection.d,
                                                                              m_joint.BottomColumnSection.bf,
                                                                              m_joint.BottomColumnSection.bf,
                                                                              m_joint.BottomColumnSection.tf,
                                                                              m_joint.BottomColumnSection.tf,
                                                                              m_joint.BottomColumnSection.k,
                                                                              m_joint.BottomColumnSection.k,
                                                                              m_joint.BottomColumnSection.tw,
                                                                              m_joint.BottomColumnSection.tw,
                                                                              m_joint.BottomColumnSection.d - 2.0 * m_joint.BottomColumnSection.k);
                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.HSS,
                                                                              m_joint.BottomColumnSection.Area,
                                                                              m_joint.BottomColumnSection.Ixx,
                                                                              m_joint.BottomColumnSection.Sxx,
                                                                              m_joint.BottomColumnSection.Sxx,
                                                                              m_joint.BottomColumnSection.Syy,
                                                                              m_joint.BottomColumnSection.Syy,
                                                                              m_joint.BottomColumnSection.Zxx,
                                                                              m_joint.BottomColumnSection.Zyy);
                memberInfo = new MemberDesignInfo(m_joint.BottomColumnMaterial,
                                                  dimensions,
                                                  properties,
                                                  m_joint.BottomColumnHoleType,
                                                  m_joint.BottomColumnVertSlot,
                                                  m_joint.Setback);

            }
            return memberInfo;
        }

        /// <summary>
        /// Seeds the optimizer with the joint's current plate thickness, the bolt column and row
        /// counts for each side, and both weld sizes. UserWidth is passed for both of the last two
        /// arguments, while AfterOptimization writes only BottomWeldedLength back into UserWidth.
        /// </summary>
        WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(m_joint.PlateThickness,
                                                          m_joint.TopColumnPlateNcol,
                                                          m_joint.TopColumnPlateNrow,
                                                          m_joint.BottomColumnPlateNcol,
                                                          m_joint.BottomColumnPlateNrow,
                                                          m_joint.TopColumnWeldSize,
                                                          m_joint.BottomColumnWeldSize,
                                                          m_joint.UserWidth,
                                                          m_joint.UserWidth);
        }

        /// <summary>
        /// Reads six limits from the joint through out parameters and forwards them in the same
        /// order to RGeometricLimits; the locals only carry the values across.
        /// </summary>
        SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits CreateGeometricLimits()
        {
            double bP, tP, beamFlangeLimit, lP, pbMax, pxMax;
            m_joint.GetLimits(out bP, out tP, out beamFlangeLimit, out lP, out pbMax, out pxMax);
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(bP, tP, beamFlangeLimit, lP, pbMax, pxMax);
        }

        int m_location;
        readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Source of every value the factory methods read, and the target that the
        /// AfterOptimization handler writes into.
        /// </summary>
        readonly ConnectionDesignFramework.Joint.CSShearPlateJoint m_joint;
        readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        readonly ConnectionDesignFramework.Joint.DesignParametersCSA m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MemberDesignLoadsShearConnectionsCSA m_designLoads;

        /// <summary>
        /// Only stores references; nothing is read from the joint until CreateDesigner runs, so the
        /// info objects reflect the joint's state at that call.
        /// </summary>
        public WebCoverPlateCSDesignerBuilder(ConnectionDesignFramework.Joint.CSShearPlateJoint joint,
                                              MemberDesignLoadsShearConnectionsCSA designLoads, 
                                              ConnectionDesignFramework.Design.ConnectionDesigner designer,
                                              SteelFrameConnectionOptimizer optimizer, 
                                              DesignCodeCSA designCode, 
                                              ConnectionDesignFramework.Joint.DesignParametersCSA designParameters, 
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
        /// Builds every info object from the joint in the order the designer's constructor takes
        /// them. The top side comes first: bolts, member holes, plate holes, weld, plate and
        /// member. The same six follow for the bottom, then the optimizable parameters, design
        /// parameters, limits and the joint's two connector-fit check members.
        /// </summary>
        public WebCoverPlateCSDesign CreateDesigner()
        {
            var webCoverPlateCSDesign = new WebCoverPlateCSDesign(m_designLoads,
                                                                 m_designer,
                                                                 m_optimizer,
                                                                 m_designCode,
                                                                 CreateBoltsTopDesignInfo(),
                                                                 TopMemberHoleInfo(),
                                                                 TopHoleInfo(),
                                                                 TopWeldInfo(),
                                                                 CreateWebPlateTopDesignInfo(),
                                                                 CreateMemberTopDesignInfo(),
                                                                 CreateBoltsBottomDesignInfo(),
                                                                 BottomMemberHoleInfo(), 
                                                                 BottomHoleInfo(),
                                                                 BottomWeldInfo(),
                                                                 CreateWebPlateBottomDesignInfo(),
                                                                 CreateMemberBottomDesignInfo(),
                                                                 CreateOptimizableParameters(),
                                                                 m_designParameters,
                                                                 CreateGeometricLimits(),
                                                                 m_joint.CheckConnectorFitInTopColumn,
                                                                 m_joint.CheckConnectorFitInBottomColumn
                                                                 );

            // The handler closes over the new designer and copies its optimized plate thickness,
            // bolt columns and rows, and weld sizes into the joint. Values derived from those
            // counts, such as the right edge distances, the plate transversal dimension and the
            // weld lengths, were computed before optimization and are not rebuilt by this handler.
            webCoverPlateCSDesign.AfterOptimization += () =>
            {
                m_joint.PlateThickness = webCoverPlateCSDesign.PlateThickness;
                m_joint.TopColumnPlateNcol = webCoverPlateCSDesign.TopBoltsColumns;
                m_joint.TopColumnPlateNrow = webCoverPlateCSDesign.TopBoltsRows;
                m_joint.TopColumnWeldSize = webCoverPlateCSDesign.TopWeldSize;
                m_joint.PlateThickness = webCoverPlateCSDesign.PlateThickness;
                m_joint.BottomColumnPlateNcol = webCoverPlateCSDesign.BottomBoltsColumns;
                m_joint.BottomColumnPlateNrow = webCoverPlateCSDesign.BottomBoltsRows;
                m_joint.BottomColumnWeldSize = webCoverPlateCSDesign.BottomWeldSize;
                // UserWidth fed both welded-length seeds and both weld lengths, but it is updated
                // from the bottom welded length alone.
                m_joint.UserWidth = webCoverPlateCSDesign.BottomWeldedLength;
            };

            return webCoverPlateCSDesign;
        }
    }
}
