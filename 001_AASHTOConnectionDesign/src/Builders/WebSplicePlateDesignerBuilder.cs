/*
 * Builds one WebSplicePlateDesign for a shear plate joint. Private factories read the joint's left
 * and right bolt, plate and member values into design-info objects, and CreateDesigner passes
 * these to the design together with the loads, designer, optimizer and design code. The joint is
 * also the output: the AfterOptimization handler writes the seven optimizable values back onto it.
 * These are plate thickness, bolt rows and columns per side, and vertical spacing per side. Joint
 * values are read only when CreateDesigner runs, and each call reads them afresh.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AASHTOConnectionDesign.Loads;
using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
using AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using SteelFrameConnectionElements.Optimization;

namespace AASHTOConnectionDesign.Builders
{
    /// <summary>
    /// Web counterpart of FlangeSplicePlateDesignerBuilder: gathers the web splice joint's bolt,
    /// plate, member and load data into one WebSplicePlateDesign, and copies the optimized plate
    /// thickness, bolt counts and vertical spacings back onto the joint once optimization ends.
    /// The joint fields are those WebSplicePlate.AssingData fills.
    /// </summary>
    internal class WebSplicePlateDesignerBuilder
    {
        /// <summary>
        /// This is the source of every bolt and plate input and the target of the AfterOptimization
        /// write-back, so the joint is changed in place after optimization.
        /// </summary>
        private readonly BSShearPlateJoint m_joint;
        private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Besides being passed to the design, this supplies Parameters, which holds the per-side
        /// flange and web materials, and DesignCode() to both MemberDesignInfo objects.
        /// </summary>
        private readonly DesignCodeAASHTO m_designCode;
        private int m_location;

        /// <summary>
        /// Arguments go in this order: rows, columns, bolt diameter, bolt area, vertical spacing,
        /// horizontal spacing, grade, slip class and bolt name. InternalEdgeDistance is set
        /// afterwards by the object initializer from LeftLongDistToEdge.
        /// </summary>
        private BoltGroupDesignInfo CreateLeftBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.LeftPlateBeamNrow,
                                           m_joint.LeftPlateBeamNcol,
                                           m_joint.LeftBeamBolts.Diameter,
                                           m_joint.LeftBeamBolts.Area,
                                           m_joint.LeftPlateBeamSpaV,
                                           m_joint.LeftPlateBeamSpaH,
                                           m_joint.LeftBeamBolts.Grade,
                                           m_joint.LeftBeamBolts.SlipClass,
                                           m_joint.LeftBeamBolts.Name) { InternalEdgeDistance = m_joint.LeftLongDistToEdge };
        }

        /// <summary>
        /// Mirrors the left factory using the Right* joint values. The row and column counts and
        /// vertical spacing read here are only starting values that optimization may later
        /// overwrite on the joint.
        /// </summary>
        private BoltGroupDesignInfo CreateRightBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.RightPlateBeamNrow,
                                           m_joint.RightPlateBeamNcol,
                                           m_joint.RightBeamBolts.Diameter,
                                           m_joint.RightBeamBolts.Area,
                                           m_joint.RightPlateBeamSpaV,
                                           m_joint.RightPlateBeamSpaH,
                                           m_joint.RightBeamBolts.Grade,
                                           m_joint.RightBeamBolts.SlipClass,
                                           m_joint.RightBeamBolts.Name) { InternalEdgeDistance = m_joint.RightLongDistToEdge };
        }

        /// <summary>
        /// One plate material and thickness serve both sides (the connection has no right-side
        /// inputs for them).
        /// </summary>
        private WebPlateDesignInfo CreateLeftWebPlateDesignInfo()
        {
            return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                          m_joint.LeftPlateBeamLeV,
                                          m_joint.LeftPlateBeamLeH,
                                          m_joint.DistTopEdge,
                                          m_joint.DistTopEdge,
                                          m_joint.LeftPlateBeamHoleType,
                                          m_joint.LeftPlateBeamVertSlot,
                                          m_joint.PosOfConnection,
                                          m_joint.DoublePlate,
                                          m_joint.LeftPlateWidth,
                                          m_joint.PlateThickness);
        }

        /// <summary>
        /// Differs from the left factory only in the vertical and horizontal edge distances, hole
        /// type, vertical slot and width. PosOfConnection and DoublePlate are shared by both sides.
        /// </summary>
        private WebPlateDesignInfo CreateRightWebPlateDesignInfo()
        {
            return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                          m_joint.RightPlateBeamLeV,
                                          m_joint.RightPlateBeamLeH,
                                          m_joint.DistTopEdge,
                                          m_joint.DistTopEdge,
                                          m_joint.RightPlateBeamHoleType,
                                          m_joint.RightPlateBeamVertSlot,
                                          m_joint.PosOfConnection,
                                          m_joint.DoublePlate,
                                          m_joint.RightPlateWidth,
                                          m_joint.PlateThickness);
        }

        /// <summary>
        /// The full namespace pins the web-splice MemberDesignInfo, because the flange-splice
        /// design namespace is imported as well. Section, beam material, hole type, slot and flange
        /// position come from the joint. The top flange, bottom flange and web materials come from
        /// the design code's Parameters, so they must be assigned there before CreateDesigner runs.
        /// </summary>
        private AASHTO_10.Design.WebSplicePlate.MemberDesignInfo CreateLeftMemberDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.MemberDesignInfo(m_joint.LeftBeamSection,
                                        m_joint.LeftBeamMaterial,
                                        m_designCode.Parameters.LeftBeamTopFlangeMaterial,
                                        m_designCode.Parameters.LeftBeamBottomFlangeMaterial,
                                        m_designCode.Parameters.LeftBeamWebMaterial,
                                        m_joint.LeftBeamHoleType,
                                        m_joint.LeftBeamVertSlot,
                                        m_joint.DistTopEdge,
                                        m_joint.Setback,
                                        m_designCode.Parameters,
                                        m_joint.LeftBeamFlangePosition,
                                        m_designCode.DesignCode());
        }

        /// <summary>
        /// Same as the left factory with the Right* values. DistTopEdge and Setback are shared by
        /// both sides.
        /// </summary>
        private AASHTO_10.Design.WebSplicePlate.MemberDesignInfo CreateRightMemberDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.MemberDesignInfo(m_joint.RightBeamSection,
                                        m_joint.RightBeamMaterial,
                                        m_designCode.Parameters.RightBeamTopFlangeMaterial,
                                        m_designCode.Parameters.RightBeamBottomFlangeMaterial,
                                        m_designCode.Parameters.RightBeamWebMaterial,
                                        m_joint.RightBeamHoleType,
                                        m_joint.RightBeamVertSlot,
                                        m_joint.DistTopEdge,
                                        m_joint.Setback,
                                        m_designCode.Parameters,
                                        m_joint.RightBeamFlangePosition,
                                        m_designCode.DesignCode());
        }

        /// <summary>
        /// Supplies the starting values of the optimizer's variables. For each side, columns come
        /// before rows here, the reverse of the bolt group factories, which pass rows first.
        /// </summary>
        private WebPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebPlateOptimizableDesignInfo(m_joint.PlateThickness,
                                                     m_joint.LeftPlateBeamNcol,
                                                     m_joint.LeftPlateBeamNrow,
                                                     m_joint.RightPlateBeamNcol,
                                                     m_joint.RightPlateBeamNrow,
                                                     m_joint.LeftPlateBeamSpaV,
                                                     m_joint.RightPlateBeamSpaV);
        }

        /// <summary>
        /// Only stores its arguments; no joint value is read until CreateDesigner runs.
        /// </summary>
        public WebSplicePlateDesignerBuilder(BSShearPlateJoint joint,
                                             MemberDesignLoadsShearConnectionsAASHTO loads,
                                             ConnectionDesigner designer,
                                             SteelFrameConnectionOptimizer optimizer,
                                             DesignCodeAASHTO designCode,
                                             int location)
        {
            m_joint = joint;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
        }

        /// <summary>
        /// Each call builds a new design and new info objects from the joint's current values.
        /// Calling it twice gives two independent designs, each with its own write-back handler.
        /// </summary>
        public WebSplicePlateDesign CreateDesigner()
        {
            var webSplicePlateDesign = new WebSplicePlateDesign(m_loads,
                                                                m_designer,
                                                                m_optimizer,
                                                                m_designCode,
                                                                CreateLeftBoltGroupDesignInfo(),
                                                                CreateLeftWebPlateDesignInfo(),
                                                                CreateLeftMemberDesignInfo(),
                                                                CreateRightBoltGroupDesignInfo(),
                                                                CreateRightWebPlateDesignInfo(),
                                                                CreateRightMemberDesignInfo(),
                                                                CreateOptimizableParameters());

            // The handler captures the joint and this design, and runs only if the design raises
            // AfterOptimization; until then the joint keeps its input values. Horizontal spacing,
            // edge distances and plate material are never written back, because they are not among
            // the values CreateOptimizableParameters hands to the design.
            webSplicePlateDesign.AfterOptimization += () => {
                m_joint.PlateThickness = webSplicePlateDesign.PlateThickness;
                m_joint.LeftPlateBeamNcol = webSplicePlateDesign.LeftBoltsColumns;
                m_joint.LeftPlateBeamNrow = webSplicePlateDesign.LeftBoltsRows;
                m_joint.RightPlateBeamNcol = webSplicePlateDesign.RightBoltsColumns;
                m_joint.RightPlateBeamNrow = webSplicePlateDesign.RightBoltsRows;
                m_joint.LeftPlateBeamSpaV = webSplicePlateDesign.LeftVerticalSpacing;
                m_joint.RightPlateBeamSpaV = webSplicePlateDesign.RightVerticalSpacing;
            };

            return webSplicePlateDesign;
        }
    }
}
