/*
 * Builds a WebCoverPlateBSDesign for a joint between a left and a right beam. It reads the
 * BSShearPlateJoint and packs its data into a bolt-group, web-plate and member info object for
 * each side, plus one set of optimizable sizes. The constructor only stores its inputs.
 * CreateDesigner calls each Create helper once, left side first, and passes the results with the
 * loads, designer, optimizer and design code to the design object. It also subscribes to
 * AfterOptimization so that the optimized plate thickness, bolt rows and columns, weld sizes and
 * welded length are written back onto the same joint instance the caller holds.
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
    /// One builder is tied to one joint, and each CreateDesigner call attaches another handler that
    /// writes into that same joint.
    /// </summary>
    class WebCoverPlateBSDesignerBuilder
    {
        #region Fields
        private int m_location;
        private readonly DesignCodeAS m_designCode;
        /// <summary>
        /// The joint is read by every Create helper and written by the AfterOptimization handler,
        /// so it is both the input and the output of a build.
        /// </summary>
        private readonly BSShearPlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersAS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly MemberDesignLoadsShearConnectionsAS m_designLoads;
        #endregion Fields
        #region Private property/methods - RIGHT BEAM SECTION
        private SectionIInfo GetRightBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
        }
        #endregion Private property/methods - RIGHT BEAM SECTION

        #region Private property/methods - LEFT BEAM SECTION
        private SectionIInfo GetLeftBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
        }
        #endregion Private property/methods - LEFT BEAM SECTION

        #region Private property/methods - Left PLATE
        /// <summary>
        /// Distance from the last bolt row to the far plate edge: plate length minus the span of
        /// the rows minus the first edge distance LeV. Example: length 300, 3 rows at 70 spacing
        /// and LeV 40 give 300 - 2*70 - 40 = 120. With a single row the spacing term is zero and
        /// the result is 300 - 40 = 260.
        /// </summary>
        private double GetLeftPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV - m_joint.LeftPlateBeamLeV;
        }
        #endregion Private property/methods - Left PLATE

        #region Private property/methods - Right PLATE
        /// <summary>
        /// Same derivation as the left plate, using the right rows, spacing and LeV against the
        /// shared PlateLongitudinalDimension. The two sides can differ only through their own row
        /// count, spacing and LeV.
        /// </summary>
        private double GetRightPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV - m_joint.RightPlateBeamLeV;
        }
        #endregion Private property/methods - Right PLATE

        #region Private property/methods - LEFT BOLTS
        /// <summary>
        /// Bolt properties come from LeftBeamBolts, while the spacings and the longitudinal edge
        /// distance come from the left plate layout stored on the joint.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.LeftBeamBolts.Diameter,
                m_joint.LeftBeamBolts.Area,
                m_joint.LeftBeamBolts.PitchOfThread,
                m_joint.LeftPlateBeamSpaV,
                m_joint.LeftPlateBeamSpaH,
                m_joint.LeftLongDistToEdge,
                m_joint.LeftBeamBolts.Grade,
                m_joint.LeftBeamBolts.SlipClass,
                m_joint.LeftBeamBolts.MinimumPretension);
        }
        #endregion Private property/methods - LEFT BOLTS

        #region Private property/methods - LEFT PLATE
        private WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            // Any connection type other than Bearing falls to the second branch. That branch uses
            // the overload taking weld Fexx and weld setback instead of hole type and slot data.
            if (m_joint.LeftBeamConnectionType == ConnectionTypes.Bearing)
            {
                // Bearing overload: top, bottom and side edge distances, then DistTopEdge, a fixed
                // 0 in the sixth position, then the hole type and vertical slot.
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    m_joint.LeftPlateBeamLeV,
                    GetLeftPlateBottomVerticalEdgeDistance(),
                    m_joint.LeftPlateBeamLeH,
                    m_joint.DistTopEdge,
                    0,
                    m_joint.LeftPlateBeamHoleType,
                    m_joint.LeftPlateBeamVertSlot,
                    m_joint.PosOfConnection,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType);
            }
            else
            {
                // Weld-based overload: the computed bottom edge distance and DistTopEdge come
                // first, then LeftPlateWidth and UserLength size the plate.
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    GetLeftPlateBottomVerticalEdgeDistance(),
                    m_joint.DistTopEdge,
                    m_joint.LeftPlateWidth,
                    m_joint.UserLength,
                    m_joint.LeftBeamWeld.Fexx,
                    m_joint.WeldSetback,
                    m_joint.PosOfConnection,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType);
            }
        }

        #endregion Private property/methods - LEFT PLATE

        #region Private property/methods - LEFT MEMBER
        /// <summary>
        /// Starts from a default-constructed info, so a section shape other than SectionI or
        /// H_Shape returns that default rather than null.
        /// </summary>
        private BeamSpliceDesignInfo CreateMemberLeftDesignInfo()
        {
            BeamSpliceDesignInfo diI = new BeamSpliceDesignInfo();
            // For SectionI the flange-specific values (top and bottom widths, thicknesses, k and
            // section moduli) come from SectionIInfo, so unequal flanges are carried through.
            if (m_joint.LeftBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.SectionI)
            {
                SectionIInfo sI = new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(sI.d, sI.bfTop, sI.bfBot, sI.tfTop, sI.tfBot, sI.kTop, sI.kBot, sI.k1, sI.tw, sI.T);
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.SectionI, sI.Area, sI.Ixx, sI.SxxTop, sI.SxxBot, sI.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.LeftBeamMaterial,
                    dimI,
                    prop,
                    m_joint.LeftBeamHoleType,
                    m_joint.LeftBeamVertSlot,
                    0,
                    m_joint.Setback);
            }
            else if (m_joint.LeftBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.H_Shape)
            {
                // H_Shape is treated as symmetric: bf, tf and k are repeated for top and bottom,
                // and the last dimension is derived as d - 2k. Example: d 400 and k 30 give 340.
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(m_joint.LeftBeamSection.d, m_joint.LeftBeamSection.bf, m_joint.LeftBeamSection.bf,
                    m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.k, m_joint.LeftBeamSection.k,
                    m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.d - 2 * m_joint.LeftBeamSection.k);
                // Sxx is passed for both the top and the bottom section modulus because the
                // section has no separate flange values.
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.H_Shape, m_joint.LeftBeamSection.Area, m_joint.LeftBeamSection.Ixx,
                    m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.LeftBeamMaterial,
                    dimI,
                    prop,
                    m_joint.LeftBeamHoleType,
                    m_joint.LeftBeamVertSlot,
                    0,
                    m_joint.Setback);
            }
            return diI;
        }
        #endregion Private property/methods - LEFT MEMBER


        #region Private method CreateBoltsRigthDesignInfo
        /// <summary>
        /// Mirror of CreateBoltsLeftDesignInfo, using the right bolts, right plate spacings and
        /// RightLongDistToEdge.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsRigthDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.RightBeamBolts.Diameter,
                m_joint.RightBeamBolts.Area,
                m_joint.RightBeamBolts.PitchOfThread,
                m_joint.RightPlateBeamSpaV,
                m_joint.RightPlateBeamSpaH,
                m_joint.RightLongDistToEdge,
                m_joint.RightBeamBolts.Grade,
                m_joint.RightBeamBolts.SlipClass,
                m_joint.RightBeamBolts.MinimumPretension);
        }
        #endregion Private method CreateBoltsRigthDesignInfo

        #region Private method CreateWebPlateRightDesignInfo
        private WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {
            // The right side picks its overload from RightBeamConnectionType, independently of the
            // left side, so the two sides may use different connection types in one design.
            if (m_joint.RightBeamConnectionType == ConnectionTypes.Bearing)
            {
                return new WebPlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.RightPlateBeamLeV,
                GetRightPlateBottomVerticalEdgeDistance(),
                m_joint.RightPlateBeamLeH,
                m_joint.DistTopEdge,
                0,
                m_joint.RightPlateBeamHoleType,
                m_joint.RightPlateBeamVertSlot,
                m_joint.PosOfConnection,
                m_joint.DoublePlate,
                m_joint.ShearSplicePlateType);

            }
            else
            {
                return new WebPlateDesignInfo(
                m_joint.PlateMaterial,
                GetRightPlateBottomVerticalEdgeDistance(),
                m_joint.DistTopEdge,
                m_joint.RightPlateWidth,
                m_joint.UserLength,
                m_joint.RightBeamWeld.Fexx,
                m_joint.WeldSetback,
                m_joint.PosOfConnection,
                m_joint.DoublePlate,
                m_joint.ShearSplicePlateType);
            }
        }
        #endregion Private method CreateWebPlateRightDesignInfo

        #region Private method CreateMemberRightDesignInfo
        private BeamSpliceDesignInfo CreateMemberRightDesignInfo()
        {
            // Right-member counterpart of CreateMemberLeftDesignInfo. Both sides share
            // m_joint.Setback and the same default for unrecognised shapes.
            BeamSpliceDesignInfo diI = new BeamSpliceDesignInfo();
            if (m_joint.RightBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.SectionI)
            {
                SectionIInfo sI = new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(sI.d, sI.bfTop, sI.bfBot, sI.tfTop, sI.tfBot, sI.kTop, sI.kBot, sI.k1, sI.tw, sI.T);
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.SectionI, sI.Area, sI.Ixx, sI.SxxTop, sI.SxxBot, sI.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.RightBeamMaterial,
                    dimI,
                    prop,
                    m_joint.RightBeamHoleType,
                    m_joint.RightBeamVertSlot,
                    0,
                    m_joint.Setback);
            }
            else if (m_joint.RightBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.H_Shape)
            {
                BeamDimensionsInfo dimI = new BeamDimensionsInfo(m_joint.RightBeamSection.d, m_joint.RightBeamSection.bf, m_joint.RightBeamSection.bf,
                    m_joint.RightBeamSection.tf, m_joint.RightBeamSection.tf, m_joint.RightBeamSection.k, m_joint.RightBeamSection.k,
                    m_joint.RightBeamSection.tw, m_joint.RightBeamSection.tw, m_joint.RightBeamSection.d - 2 * m_joint.RightBeamSection.k);
                BeamPropertiesInfo prop = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.H_Shape, m_joint.RightBeamSection.Area, m_joint.RightBeamSection.Ixx,
                    m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Zxx);
                diI = new BeamSpliceDesignInfo(m_joint.RightBeamMaterial,
                    dimI,
                    prop,
                    m_joint.RightBeamHoleType,
                    m_joint.RightBeamVertSlot,
                    0,
                    m_joint.Setback);
            }
            return diI;
        }
        #endregion Private method CreateMemberRightDesignInfo
        #region Private method CreateOptimizableParameters
        /// <summary>
        /// Starting values the optimizer may change: one plate thickness shared by both sides, bolt
        /// columns then rows for the left and then the right side, one weld size per side, and
        /// UserLength for both welded-length slots.
        /// </summary>
        private WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.LeftPlateBeamNcol,
                m_joint.LeftPlateBeamNrow,
                m_joint.RightPlateBeamNcol,
                m_joint.RightPlateBeamNrow,
                m_joint.LeftBeamWeldSize,
                m_joint.RightBeamWeldSize,
                m_joint.UserLength,
                m_joint.UserLength
                );

        }
        #endregion Private method CreateOptimizableParameters

        #region Constructor
        /// <summary>
        /// Only stores references; nothing is read from the joint until CreateDesigner runs, so
        /// joint edits made between construction and that call are picked up.
        /// </summary>
        public WebCoverPlateBSDesignerBuilder(BSShearPlateJoint joint,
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
        public WebCoverPlateBSDesign CreateDesigner()
        {
            // Each helper reads the joint as it is at this call. Arguments go in order: left
            // bolts, plate and member, then the right three, then the optimizable set.
            WebCoverPlateBSDesign plateBSDesign = new WebCoverPlateBSDesign(m_designLoads,
                m_designer,
                m_optimizer,
                m_designCode,
                CreateBoltsLeftDesignInfo(),
                CreateWebPlateLeftDesignInfo(),
                CreateMemberLeftDesignInfo(),
                CreateBoltsRigthDesignInfo(),
                CreateWebPlateRightDesignInfo(),
                CreateMemberRightDesignInfo(),
                CreateOptimizableParameters()
                );


            // The anonymous handler captures plateBSDesign and m_joint, so every time the design
            // raises AfterOptimization the joint fields are overwritten with the design's current
            // results.
            plateBSDesign.AfterOptimization += delegate ()
            {
                m_joint.PlateThickness = plateBSDesign.PlateThickness;

                m_joint.LeftPlateBeamNcol = plateBSDesign.LeftBoltsColumns;
                m_joint.LeftPlateBeamNrow = plateBSDesign.LeftBoltsRows;
                m_joint.LeftBeamWeldSize = plateBSDesign.LeftWeldSize;
                m_joint.PlateThickness = plateBSDesign.PlateThickness;

                m_joint.RightPlateBeamNcol = plateBSDesign.RightBoltsColumns;
                m_joint.RightPlateBeamNrow = plateBSDesign.RightBoltsRows;
                m_joint.RightBeamWeldSize = plateBSDesign.RightWeldSize;

                // Only the right welded length is written back, into UserLength.
                // CreateOptimizableParameters feeds UserLength to both welded-length slots, so a
                // later build starts both sides from that value.
                m_joint.UserLength = plateBSDesign.RightWeldedLength;
            };

            return plateBSDesign;
        }
        #endregion Public method CreateDesigner
    }
}
