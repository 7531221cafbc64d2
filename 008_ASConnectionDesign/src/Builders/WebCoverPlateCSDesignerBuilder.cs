/*
 * Builds a WebCoverPlateCSDesign for a joint between a top and a bottom column, following the same
 * pattern as the beam builder but per column. It creates bolt-group, web-plate and member info for
 * the top column, then the same three for the bottom column, plus the optimizable sizes. The
 * constructor just stores the joint, loads, designer, optimizer, design code and design
 * parameters. CreateDesigner reads the joint, passes everything including the design parameters to
 * the design, and attaches an AfterOptimization handler. That handler writes the optimized
 * thickness, bolt layout, weld sizes and welded length back onto the shared joint.
 */
using SteelFrameConnectionElements;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;

using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.AS4100_1998.Design.WebCoverPlate;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// A builder is tied to one CSShearPlateJoint, and each CreateDesigner call adds a new handler
    /// that writes into that joint.
    /// </summary>
    class WebCoverPlateCSDesignerBuilder
    {
        #region Fields
        private int m_location;
        private readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Read by every Create helper and written by the AfterOptimization handler, so the joint
        /// carries both the inputs and the optimized outputs.
        /// </summary>
        private readonly CSShearPlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersAS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly MemberDesignLoadsShearConnectionsAS m_designLoads;
        #endregion Fields

        #region Private method GetTopColumnSectionInfo
        private SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }
        #endregion Private method GetTopColumnSectionInfo

        #region Private method GetBottomColumnSectionInfo
        private SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        }
        #endregion Private method GetBottomColumnSectionInfo

        #region Private method GetTopPlateRightVerticalEdgeDistance
        /// <summary>
        /// Edge distance beyond the last bolt row of the top plate: plate length minus (rows - 1)
        /// times vertical spacing minus LeV. Example: 360 - (4 - 1)*75 - 35 = 100. With one row it
        /// is 360 - 35 = 325.
        /// </summary>
        private double GetTopPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV - m_joint.TopColumnPlateLeV;
        }
        #endregion Private method GetTopPlateRightVerticalEdgeDistance

        #region Private method GetBottomPlateRightVerticalEdgeDistance
        /// <summary>
        /// Bottom-plate version of the same formula, using the bottom rows, spacing and LeV against
        /// the same PlateLongitudinalDimension.
        /// </summary>
        private double GetBottomPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV - m_joint.BottomColumnPlateLeV;
        }
        #endregion Private method GetBottomPlateRightVerticalEdgeDistance

        #region Private method CreateBoltsTopDesignInfo
        /// <summary>
        /// Bolt properties come from TopColumnBolts; spacings and TopLongDistToEdge come from the
        /// top plate layout on the joint.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsTopDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.TopColumnBolts.Diameter,
                m_joint.TopColumnBolts.Area,
                m_joint.TopColumnBolts.PitchOfThread,
                m_joint.TopColumnPlateSpaV,
                m_joint.TopColumnPlateSpaH,
                m_joint.TopLongDistToEdge,
                m_joint.TopColumnBolts.Grade,
                m_joint.TopColumnBolts.SlipClass,
                m_joint.TopColumnBolts.MinimumPretension);
        }
        #endregion Private method CreateBoltsTopDesignInfo

        #region Private method CreateWebPlateTopDesignInfo
        private WebPlateDesignInfo CreateWebPlateTopDesignInfo()
        {
            // Anything other than Bearing takes the weld-based overload. In both branches the
            // position argument is fixed to ConnectionPosition.Right rather than read from the
            // joint.
            if (m_joint.TopColumnConnectionType == ConnectionTypes.Bearing)
            {
                // TopLongDistToEdge fills the slot that the beam builder fills with DistTopEdge,
                // so the same value feeds both this plate and the top bolt group.
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    m_joint.TopColumnPlateLeV,
                    GetTopPlateRightVerticalEdgeDistance(),
                    m_joint.TopColumnPlateLeH,
                    m_joint.TopLongDistToEdge,
                    0,
                    m_joint.TopPlateHoleType,
                    m_joint.TopPlateVertSlot,
                    ConnectionPosition.Right,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType);
            }
            else
            {
                // Weld-based overload: TopPlateLength and UserWidth size the plate, and
                // TopColumnWelds supplies Fexx.
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    GetTopPlateRightVerticalEdgeDistance(),
                    m_joint.TopLongDistToEdge,
                    m_joint.TopPlateLength,
                    m_joint.UserWidth,
                    m_joint.TopColumnWelds.Fexx,
                    m_joint.WeldSetback,
                    ConnectionPosition.Right,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType);
            }
        }
        #endregion Private method CreateWebPlateTopDesignInfo

        #region Private method CreateMemberTopDesignInfo
        private BeamSpliceDesignInfo CreateMemberTopDesignInfo()
        {
            // Starts from a default-constructed info, so a shape other than SectionI or H_Shape
            // returns that default instead of null.
            BeamSpliceDesignInfo diI = new BeamSpliceDesignInfo();
            // For SectionI, SectionIInfo supplies separate top and bottom flange values, so
            // unequal flanges reach the design.
            if (m_joint.TopColumnSection.Shape == ConnectionDesignFramework.Database.SectionShapes.SectionI)
            {
                SectionIInfo sI = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(sI.d, sI.bfTop, sI.bfBot, sI.tfTop, sI.tfBot, sI.kTop, sI.kBot, sI.k1, sI.tw, sI.T);
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.SectionI, sI.Area, sI.Ixx, sI.SxxTop, sI.SxxBot, sI.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.TopColumnMaterial,
                    dimI,
                    prop,
                    m_joint.TopColumnHoleType,
                    m_joint.TopColumnVertSlot,
                    0,
                    m_joint.Setback);
            }
            else if (m_joint.TopColumnSection.Shape == ConnectionDesignFramework.Database.SectionShapes.H_Shape)
            {
                // H_Shape is treated as symmetric, repeating bf, tf and k for top and bottom and
                // deriving the last dimension as d - 2k. Example: d 300 and k 25 give 250.
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(m_joint.TopColumnSection.d, m_joint.TopColumnSection.bf, m_joint.TopColumnSection.bf,
                    m_joint.TopColumnSection.tf, m_joint.TopColumnSection.tf, m_joint.TopColumnSection.k, m_joint.TopColumnSection.k,
                    m_joint.TopColumnSection.tw, m_joint.TopColumnSection.tw, m_joint.TopColumnSection.d - 2 * m_joint.TopColumnSection.k);
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.H_Shape, m_joint.TopColumnSection.Area, m_joint.TopColumnSection.Ixx,
                    m_joint.TopColumnSection.Sxx, m_joint.TopColumnSection.Sxx, m_joint.TopColumnSection.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.TopColumnMaterial,
                    dimI,
                    prop,
                    m_joint.TopColumnHoleType,
                    m_joint.TopColumnVertSlot,
                    0,
                    m_joint.Setback);
            }

            return diI;
        }
        #endregion Private method CreateMemberTopDesignInfo

        #region Private method CreateBoltsBottomDesignInfo
        /// <summary>
        /// Mirror of CreateBoltsTopDesignInfo, using the bottom bolts, bottom plate spacings and
        /// BottomLongDistToEdge.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsBottomDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomColumnBolts.Diameter,
                m_joint.BottomColumnBolts.Area,
                m_joint.BottomColumnBolts.PitchOfThread,
                m_joint.BottomColumnPlateSpaV,
                m_joint.BottomColumnPlateSpaH,
                m_joint.BottomLongDistToEdge,
                m_joint.BottomColumnBolts.Grade,
                m_joint.BottomColumnBolts.SlipClass,
                m_joint.BottomColumnBolts.MinimumPretension);
        }
        #endregion Private method CreateBoltsBottomDesignInfo

        #region Private method CreateWebPlateBottomDesignInfo
        private WebPlateDesignInfo CreateWebPlateBottomDesignInfo()
        {
            // The bottom plate picks its overload from BottomColumnConnectionType, independently
            // of the top plate.
            if (m_joint.BottomColumnConnectionType == ConnectionTypes.Bearing)
            {
                return new WebPlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.BottomColumnPlateLeV,
                GetBottomPlateRightVerticalEdgeDistance(),
                m_joint.BottomColumnPlateLeH,
                m_joint.BottomLongDistToEdge,
                0,
                m_joint.BottomPlateHoleType,
                m_joint.BottomPlateVertSlot,
                ConnectionPosition.Right,
                m_joint.DoublePlate,
                m_joint.ShearSplicePlateType);

            }
            else
            {
                // Weld-based overload for the bottom plate: BottomPlateLength and UserWidth size
                // it, and BottomColumnWelds supplies Fexx.
                return new WebPlateDesignInfo(
                m_joint.PlateMaterial,
                GetBottomPlateRightVerticalEdgeDistance(),
                m_joint.BottomLongDistToEdge,
                m_joint.BottomPlateLength,
                m_joint.UserWidth,
                m_joint.BottomColumnWelds.Fexx,
                m_joint.WeldSetback,
                ConnectionPosition.Right,
                m_joint.DoublePlate,
                m_joint.ShearSplicePlateType);
            }
        }
        #endregion Private method CreateWebPlateBottomDesignInfo

        #region Private method CreateMemberBottomDesignInfo
        private BeamSpliceDesignInfo CreateMemberBottomDesignInfo()
        {
            // Bottom counterpart of CreateMemberTopDesignInfo. Both columns share m_joint.Setback
            // and the same default for unrecognised shapes.
            BeamSpliceDesignInfo diI = new BeamSpliceDesignInfo();
            if (m_joint.BottomColumnSection.Shape == ConnectionDesignFramework.Database.SectionShapes.SectionI)
            {
                SectionIInfo sI = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(sI.d, sI.bfTop, sI.bfBot, sI.tfTop, sI.tfBot, sI.kTop, sI.kBot, sI.k1, sI.tw, sI.T);
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.SectionI, sI.Area, sI.Ixx, sI.SxxTop, sI.SxxBot, sI.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.BottomColumnMaterial,
                    dimI,
                    prop,
                    m_joint.BottomColumnHoleType,
                    m_joint.BottomColumnVertSlot,
                    0,
                    m_joint.Setback);
            }
            else if (m_joint.BottomColumnSection.Shape == ConnectionDesignFramework.Database.SectionShapes.H_Shape)
            {
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(m_joint.BottomColumnSection.d, m_joint.BottomColumnSection.bf, m_joint.BottomColumnSection.bf,
                    m_joint.BottomColumnSection.tf, m_joint.BottomColumnSection.tf, m_joint.BottomColumnSection.k, m_joint.BottomColumnSection.k,
                    m_joint.BottomColumnSection.tw, m_joint.BottomColumnSection.tw, m_joint.BottomColumnSection.d - 2 * m_joint.BottomColumnSection.k);
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.H_Shape, m_joint.BottomColumnSection.Area, m_joint.BottomColumnSection.Ixx,
                    m_joint.BottomColumnSection.Sxx, m_joint.BottomColumnSection.Sxx, m_joint.BottomColumnSection.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.BottomColumnMaterial,
                    dimI,
                    prop,
                    m_joint.BottomColumnHoleType,
                    m_joint.BottomColumnVertSlot,
                    0,
                    m_joint.Setback);
            }
            return diI;
        }
        #endregion Private method CreateMemberBottomDesignInfo

        #region Private method CreateOptimizableParameters
        /// <summary>
        /// Starting values the optimizer may change: one plate thickness shared by both plates, top
        /// then bottom bolt columns and rows, top then bottom weld sizes, and UserWidth for both
        /// welded-length slots.
        /// </summary>
        private WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.TopColumnPlateNcol,
                m_joint.TopColumnPlateNrow,
                m_joint.BottomColumnPlateNcol,
                m_joint.BottomColumnPlateNrow,
                m_joint.TopColumnWeldSize,
                m_joint.BottomColumnWeldSize,
                m_joint.UserWidth,
                m_joint.UserWidth
                );

        }
        #endregion Private method CreateOptimizableParameters

        #region Constructor
        /// <summary>
        /// Only stores references; the joint is not read until CreateDesigner runs, so edits made
        /// before that call are picked up.
        /// </summary>
        public WebCoverPlateCSDesignerBuilder(CSShearPlateJoint joint,
            MemberDesignLoadsShearConnectionsAS designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCode,
            DesignParametersAS designParameters,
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
        #endregion Constructor

        #region Public method CreateDesigner
        public WebCoverPlateCSDesign CreateDesigner()
        {
            // Same argument order as the beam builder (top bolts, plate, member, then the bottom
            // three, then the optimizable set), with m_designParameters passed last.
            WebCoverPlateCSDesign plateCSDesign = new WebCoverPlateCSDesign(m_designLoads,
                m_designer,
                m_optimizer,
                m_designCode,
                CreateBoltsTopDesignInfo(),
                CreateWebPlateTopDesignInfo(),
                CreateMemberTopDesignInfo(),
                CreateBoltsBottomDesignInfo(),
                CreateWebPlateBottomDesignInfo(),
                CreateMemberBottomDesignInfo(),
                CreateOptimizableParameters(),
                m_designParameters
                );

            // The handler captures plateCSDesign and m_joint, so each AfterOptimization raised by
            // the design overwrites the joint fields with the design's current results.
            plateCSDesign.AfterOptimization += delegate ()
            {
                m_joint.PlateThickness = plateCSDesign.PlateThickness;

                m_joint.TopColumnPlateNcol = plateCSDesign.TopBoltsColumns;
                m_joint.TopColumnPlateNrow = plateCSDesign.TopBoltsRows;
                m_joint.TopColumnWeldSize = plateCSDesign.TopWeldSize;
                m_joint.PlateThickness = plateCSDesign.PlateThickness;

                m_joint.BottomColumnPlateNcol = plateCSDesign.BottomBoltsColumns;
                m_joint.BottomColumnPlateNrow = plateCSDesign.BottomBoltsRows;
                m_joint.BottomColumnWeldSize = plateCSDesign.BottomWeldSize;


                // Only the bottom welded length is written back, into UserWidth.
                // CreateOptimizableParameters feeds UserWidth to both welded-length slots, so a
                // later build starts both plates from that value.
                m_joint.UserWidth = plateCSDesign.BottomWeldedLength;

            };


            // The design is returned with the write-back handler already attached, so any
            // optimization run on it updates m_joint.
            return plateCSDesign;
        }
        #endregion Public method CreateDesigner
    }
}
