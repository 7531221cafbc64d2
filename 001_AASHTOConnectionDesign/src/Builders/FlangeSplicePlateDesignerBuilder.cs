/*
 * Builds a FlangeSplicePlatesDesign for a beam flange splice joint and links it back to that
 * joint. The constructor only stores references. CreateDesigner calls each private Create...
 * helper once, and the helpers read the joint's current bolt, plate and member values (plus
 * code-level materials) into info objects. It then subscribes to AfterOptimization, so results
 * written there flow back into the same joint. Because the joint is both read and written, a later
 * CreateDesigner call starts from whatever an earlier optimization left in it.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AASHTOConnectionDesign.Loads;
using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using SteelFrameConnectionElements.Optimization;

namespace AASHTOConnectionDesign.Builders
{
    /// <summary>
    /// Holds no state besides the references passed in, so one builder can produce several
    /// designers for the same joint.
    /// </summary>
    internal class FlangeSplicePlateDesignerBuilder
    {
        /// <summary>
        /// Every helper reads from this joint, and the AfterOptimization handler writes optimized
        /// sizes back into it.
        /// </summary>
        private readonly BeamFlangeSpliceJoint m_joint;
        /// <summary>
        /// This field and the next three are handed to FlangeSplicePlatesDesign as they are; only
        /// m_designCode is also read here, for materials, parameters and DesignCode().
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAASHTO m_designCode;
        private int m_location;

        /// <summary>
        /// Arguments go in the order rows, columns, diameter, area, longitudinal spacing,
        /// transverse spacing, grade, slip class, name, all taken from the top-flange uniform bolt
        /// properties.
        /// </summary>
        private BoltGroupDesignInfo CreateLeftTopBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.TopFlangeUniformBoltNrows,
                                           m_joint.TopFlangeUniformBoltNcols,
                                           m_joint.TopFlangeUniformBolts.Diameter,
                                           m_joint.TopFlangeUniformBolts.Area,
                                           m_joint.TopFlangeUniformBoltsLongitudinalSpacing,
                                           m_joint.TopFlangeUniformBoltsTransversalSpacing,
                                           m_joint.TopFlangeUniformBolts.Grade,
                                           m_joint.TopFlangeUniformBolts.SlipClass,
                                           m_joint.TopFlangeUniformBolts.Name);
        }

        /// <summary>
        /// Reads exactly the same top-flange properties as the left group, so both sides of the top
        /// splice get equal bolt groups. Each call still returns a new object.
        /// </summary>
        private BoltGroupDesignInfo CreateRightTopBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.TopFlangeUniformBoltNrows,
                                           m_joint.TopFlangeUniformBoltNcols,
                                           m_joint.TopFlangeUniformBolts.Diameter,
                                           m_joint.TopFlangeUniformBolts.Area,
                                           m_joint.TopFlangeUniformBoltsLongitudinalSpacing,
                                           m_joint.TopFlangeUniformBoltsTransversalSpacing,
                                           m_joint.TopFlangeUniformBolts.Grade,
                                           m_joint.TopFlangeUniformBolts.SlipClass,
                                           m_joint.TopFlangeUniformBolts.Name);
        }

        /// <summary>
        /// Same layout as the top groups but built from the bottom-flange uniform bolt properties.
        /// </summary>
        private BoltGroupDesignInfo CreateLeftBottomBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomFlangeUniformBoltNrows,
                                           m_joint.BottomFlangeUniformBoltNcols,
                                           m_joint.BottomFlangeUniformBolts.Diameter,
                                           m_joint.BottomFlangeUniformBolts.Area,
                                           m_joint.BottomFlangeUniformBoltsLongitudinalSpacing,
                                           m_joint.BottomFlangeUniformBoltsTransversalSpacing,
                                           m_joint.BottomFlangeUniformBolts.Grade,
                                           m_joint.BottomFlangeUniformBolts.SlipClass,
                                           m_joint.BottomFlangeUniformBolts.Name);
        }

        /// <summary>
        /// Matches the left bottom group value for value, returned as a separate instance.
        /// </summary>
        private BoltGroupDesignInfo CreateRightBottomBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomFlangeUniformBoltNrows,
                                           m_joint.BottomFlangeUniformBoltNcols,
                                           m_joint.BottomFlangeUniformBolts.Diameter,
                                           m_joint.BottomFlangeUniformBolts.Area,
                                           m_joint.BottomFlangeUniformBoltsLongitudinalSpacing,
                                           m_joint.BottomFlangeUniformBoltsTransversalSpacing,
                                           m_joint.BottomFlangeUniformBolts.Grade,
                                           m_joint.BottomFlangeUniformBolts.SlipClass,
                                           m_joint.BottomFlangeUniformBolts.Name);
        }

        /// <summary>
        /// Collects, per plate, the outside and inside material and thickness. Only the inside
        /// plate's width is passed. It also gathers edge distances, the bolt distance to the member
        /// end, the crossover distance, and hole type and slot direction for each plate.
        /// HasInteriorPlates is a single joint-wide flag shared with the bottom plate info.
        /// </summary>
        private FlangePlateDesignInfo CreateTopFlangePlateDesignInfo()
        {
            return new FlangePlateDesignInfo(m_joint.TopFlangeOutsidePlateMaterial,
                                             m_joint.TopFlangeInsidePlateMaterial,
                                             m_joint.TopFlangeOutsidePlateThickness,
                                             m_joint.TopFlangeInsidePlateThickness,
                                             m_joint.TopFlangeInsidePlateWidth,
                                             m_joint.TopFlangeUniformBoltsLongitudinalEdgeDistance,
                                             m_joint.TopFlangeUniformBoltsTransversalEdgeDistance,
                                             m_joint.TopFlangeBoltLongitudinalDistanceToMemberEnd,
                                             m_joint.TopFlangeUniformBoltsTransverseCrossoverDistance,
                                             m_joint.TopFlangeOutsidePlateHoleType,
                                             m_joint.TopFlangeInsidePlateHoleType,
                                             m_joint.TopFlangeOutsidePlateSlotDirection,
                                             m_joint.TopFlangeInsidePlateSlotDirection,
                                             m_joint.HasInteriorPlates);
        }

        /// <summary>
        /// Mirrors the top plate info field for field, reading the bottom inside material from
        /// BottomInsideFlangePlateMaterial.
        /// </summary>
        private FlangePlateDesignInfo CreateBottomFlangePlateDesignInfo()
        {
            return new FlangePlateDesignInfo(m_joint.BottomFlangeOutsidePlateMaterial,
                                             m_joint.BottomInsideFlangePlateMaterial,
                                             m_joint.BottomFlangeOutsidePlateThickness,
                                             m_joint.BottomFlangeInsidePlateThickness,
                                             m_joint.BottomFlangeInsidePlateWidth,
                                             m_joint.BottomFlangeUniformBoltsLongitudinalEdgeDistance,
                                             m_joint.BottomFlangeUniformBoltsTransversalEdgeDistance,
                                             m_joint.BottomFlangeBoltLongitudinalDistanceToMemberEnd,
                                             m_joint.BottomFlangeUniformBoltsTransverseCrossoverDistance,
                                             m_joint.BottomFlangeOutsidePlateHoleType,
                                             m_joint.BottomFlangeInsidePlateHoleType,
                                             m_joint.BottomFlangeOutsidePlateSlotDirection,
                                             m_joint.BottomFlangeInsidePlateSlotDirection,
                                             m_joint.HasInteriorPlates);
        }

        /// <summary>
        /// Combines joint data (left section, left material, beam bolt hole types, slot directions,
        /// setback) with flange and web materials from m_designCode.Parameters. It also passes the
        /// whole Parameters object and the DesignCode() result.
        /// </summary>
        private MemberDesignInfo CreateLeftMemberDesignInfo()
        {
            return new MemberDesignInfo(m_joint.LeftBeamSection,
                                        m_joint.LeftBeamMaterial,
                                        m_designCode.Parameters.LeftBeamTopFlangeMaterial,
                                        m_designCode.Parameters.LeftBeamBottomFlangeMaterial,
                                        m_designCode.Parameters.LeftBeamWebMaterial,
                                        m_joint.BeamTopFlangeBoltHoleType,
                                        m_joint.BeamTopFlangeBoltSlotDirection,
                                        m_joint.BeamBottomFlangeBoltHoleType,
                                        m_joint.BeamBottomFlangeBoltSlotDirection,
                                        m_joint.Setback,
                                        m_designCode.Parameters,
                                        m_designCode.DesignCode());
        }

        /// <summary>
        /// Differs from the left member only in section and materials. Hole types, slot directions
        /// and setback are beam-level joint values, so they are the same for both sides.
        /// </summary>
        private MemberDesignInfo CreateRightMemberDesignInfo()
        {
            return new MemberDesignInfo(m_joint.RightBeamSection,
                                        m_joint.RightBeamMaterial,
                                        m_designCode.Parameters.RightBeamTopFlangeMaterial,
                                        m_designCode.Parameters.RightBeamBottomFlangeMaterial,
                                        m_designCode.Parameters.RightBeamWebMaterial,
                                        m_joint.BeamTopFlangeBoltHoleType,
                                        m_joint.BeamTopFlangeBoltSlotDirection,
                                        m_joint.BeamBottomFlangeBoltHoleType,
                                        m_joint.BeamBottomFlangeBoltSlotDirection,
                                        m_joint.Setback,
                                        m_designCode.Parameters,
                                        m_designCode.DesignCode());
        }

        /// <summary>
        /// Passes the starting values the optimizer is given: the four plate thicknesses and the
        /// top and bottom column counts. Row counts and inside plate widths are not in this set,
        /// yet the AfterOptimization handler also writes them back.
        /// </summary>
        private FlangeCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new FlangeCoverPlateOptimizableDesignInfo(m_joint.TopFlangeOutsidePlateThickness,
                                                              m_joint.TopFlangeInsidePlateThickness,
                                                              m_joint.BottomFlangeOutsidePlateThickness,
                                                              m_joint.BottomFlangeInsidePlateThickness,
                                                              m_joint.TopFlangeUniformBoltNcols,
                                                              m_joint.BottomFlangeUniformBoltNcols);
        }

        /// <summary>
        /// References are stored without checks. A null joint or design code would surface only
        /// when CreateDesigner dereferences it.
        /// </summary>
        public FlangeSplicePlateDesignerBuilder(BeamFlangeSpliceJoint joint, 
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
            // The location value is kept in a mutable field.
            m_location = location;
        }

        /// <summary>
        /// Each call builds new info objects from the joint's current values and returns a new
        /// design with its own write-back handler.
        /// </summary>
        public FlangeSplicePlatesDesign CreateDesigner()
        {
            // The constructor takes several same-typed arguments in a fixed order: left top, right
            // top, left bottom and right bottom bolt groups, then top and bottom plates, then left
            // and right members. Swapping two of them would still compile but would feed the wrong
            // data to that position.
            var flangeSplicePlateDesign = new FlangeSplicePlatesDesign(m_loads,
                                                                      m_designer,
                                                                      m_optimizer,
                                                                      m_designCode,
                                                                      CreateLeftTopBoltGroupDesignInfo(),
                                                                      CreateRightTopBoltGroupDesignInfo(),
                                                                      CreateLeftBottomBoltGroupDesignInfo(),
                                                                      CreateRightBottomBoltGroupDesignInfo(),
                                                                      CreateTopFlangePlateDesignInfo(),
                                                                      CreateBottomFlangePlateDesignInfo(),
                                                                      CreateLeftMemberDesignInfo(),
                                                                      CreateRightMemberDesignInfo(),
                                                                      m_joint.GirderAlignment,
                                                                      CreateOptimizableParameters());

            // The lambda captures both the design object and m_joint, so the joint's values are
            // overwritten each time the design raises AfterOptimization. For example, if
            // optimization ends with TopBoltsCols at 4, TopFlangeUniformBoltNcols becomes 4. A
            // later CreateDesigner call would then start both top bolt groups and the optimizable
            // parameters from 4 columns.
            flangeSplicePlateDesign.AfterOptimization += () => {
                // Row and column counts are written per flange, and both left and right bolt
                // groups are built from these same joint values next time.
                m_joint.TopFlangeUniformBoltNrows = flangeSplicePlateDesign.TopBoltsRows;
                m_joint.TopFlangeUniformBoltNcols = flangeSplicePlateDesign.TopBoltsCols;
                m_joint.BottomFlangeUniformBoltNrows = flangeSplicePlateDesign.BottomBoltsRows;
                m_joint.BottomFlangeUniformBoltNcols = flangeSplicePlateDesign.BottomBoltsCols;
                // Outside and inside plate thicknesses go back per flange. These are the same
                // joint values CreateOptimizableParameters and the plate info helpers read.
                m_joint.TopFlangeOutsidePlateThickness = flangeSplicePlateDesign.TopOuterPlateThickness;
                m_joint.TopFlangeInsidePlateThickness = flangeSplicePlateDesign.TopInnerPlateThickness;
                m_joint.BottomFlangeOutsidePlateThickness = flangeSplicePlateDesign.BottomOuterPlateThickness;
                m_joint.BottomFlangeInsidePlateThickness = flangeSplicePlateDesign.BottomInnerPlateThickness;
                // Inside plate widths are written back too, so a later
                // CreateTopFlangePlateDesignInfo or CreateBottomFlangePlateDesignInfo call passes
                // the optimized width.
                m_joint.TopFlangeInsidePlateWidth = flangeSplicePlateDesign.TopInnerPlateWidth;
                m_joint.BottomFlangeInsidePlateWidth = flangeSplicePlateDesign.BottomInnerPlateWidth;
            };

            // The design is returned with the handler already attached, so results reach the joint
            // only when the design raises AfterOptimization.
            return flangeSplicePlateDesign;
        }
    }
}
