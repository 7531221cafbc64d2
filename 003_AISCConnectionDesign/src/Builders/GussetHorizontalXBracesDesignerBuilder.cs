/*
 * Builds the design object for a horizontal gusset plate joined to four X braces: rear right, rear
 * left, front right and front left. For each brace, CreateDesigner packs the joint's brace,
 * gusset-side, bolt-group and bolt-count data into small info objects. It passes them, with the
 * loads, designer, optimizer, code and parameters given to the constructor, to
 * HorizontalGussetXBracesDesignAISC. It then hooks a callback that copies the resulting bolt rows
 * and columns back into the joint. The info objects follow rear right, rear left, front right,
 * front left order, while the continuity flags, joined portions, bolt coordinates and
 * top-connected flags follow front right, rear right, rear left, front left order.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Design.HorizontalBraces;
using AISCConnectionDesign.AISC360.Design.BracingConnections;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Allows to generate the designer for the gusset with horizontal braces
    /// </summary>
    public class GussetHorizontalXBracesDesignerBuilder
    {
        /// <summary>
        /// The joint is both the source of every geometric and material input and the target of the
        /// bolt counts written back after optimization, so the joint and the designer share state
        /// through it.
        /// </summary>
        private readonly HXBJoint m_joint;
        private readonly TDesignCodeAISC m_designCode;
        private readonly HorizontalGussetHXBDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Rear right brace angle is 90 minus the skew angle. With a skew of 30 this gives 60,
        /// while the rear left gives 120, the front right 300 and the front left 240. A skew of 0
        /// puts both rear braces at 90 and both front braces at 270. The right-hand rear and
        /// left-hand front subtract the skew, and the other two add it, so the four braces mirror
        /// about those axes.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateRearRightBraceInfo()
        {
            return new BoltedMemberFlangeDesignInfo(
                m_joint.RearRightBraceMaterial, m_joint.RearRightBraceSection, 90 - m_joint.RearRightBraceSkewAngle, m_joint.RearRightBraceSetback,
                m_joint.RearRightBraceLeV, m_joint.RearRightBraceLeH, m_joint.RearRightBraceHoleType, m_joint.RearRightBraceSlotDirection, m_joint.RearRightBraceLongLegOnGusset);
        }

        /// <summary>
        /// Rear left brace angle is the skew plus 90, the mirror of the rear right value about 90.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateRearLeftBraceInfo()
        {
            return new BoltedMemberFlangeDesignInfo(
                m_joint.RearLeftBraceMaterial, m_joint.RearLeftBraceSection, m_joint.RearLeftBraceSkewAngle + 90, m_joint.RearLeftBraceSetback,
                m_joint.RearLeftBraceLeV, m_joint.RearLeftBraceLeH, m_joint.RearLeftBraceHoleType, m_joint.RearLeftBraceSlotDirection, m_joint.RearLeftBraceLongLegOnGusset);
        }

        /// <summary>
        /// Front right brace angle is the skew plus 270, so a skew of 20 gives 290.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateFrontRightBraceInfo()
        {
            return new BoltedMemberFlangeDesignInfo(
                m_joint.FrontRightBraceMaterial, m_joint.FrontRightBraceSection, m_joint.FrontRightBraceSkewAngle + 270, m_joint.FrontRightBraceSetback,
                m_joint.FrontRightBraceLeV, m_joint.FrontRightBraceLeH, m_joint.FrontRightBraceHoleType, m_joint.FrontRightBraceSlotDirection, m_joint.FrontRightBraceLongLegOnGusset);
        }

        /// <summary>
        /// Front left brace angle is 270 minus the skew, the mirror of the front right value about
        /// 270.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateFrontLeftBraceInfo()
        {
            return new BoltedMemberFlangeDesignInfo(
                m_joint.FrontLeftBraceMaterial, m_joint.FrontLeftBraceSection, 270 - m_joint.FrontLeftBraceSkewAngle, m_joint.FrontLeftBraceSetback,
                m_joint.FrontLeftBraceLeV, m_joint.FrontLeftBraceLeH, m_joint.FrontLeftBraceHoleType, m_joint.FrontLeftBraceSlotDirection, m_joint.FrontLeftBraceLongLegOnGusset);
        }

        /// <summary>
        /// All four gusset infos share the gusset material and thickness. Hole type and slot
        /// direction are per brace, and the vertical and horizontal edge distances are taken from
        /// the brace's own LeV and LeH, so gusset and brace use the same edge distances.
        /// </summary>
        private GussetPlateDesignInfo CreateRearRightGussetInfo()
        {
            return new GussetPlateDesignInfo(
                m_joint.GussetMaterial, m_joint.RearRightBraceGussetHoleType, m_joint.RearRightBraceGussetSlotDirection,
                m_joint.GussetThickness, m_joint.RearRightBraceLeV, m_joint.RearRightBraceLeH);
        }

        private GussetPlateDesignInfo CreateRearLeftGussetInfo()
        {
            return new GussetPlateDesignInfo(
                m_joint.GussetMaterial, m_joint.RearLeftBraceGussetHoleType, m_joint.RearLeftBraceGussetSlotDirection,
                m_joint.GussetThickness, m_joint.RearLeftBraceLeV, m_joint.RearLeftBraceLeH);
        }

        private GussetPlateDesignInfo CreateFrontRightGussetInfo()
        {
            return new GussetPlateDesignInfo(
                m_joint.GussetMaterial, m_joint.FrontRightBraceGussetHoleType, m_joint.FrontRightBraceGussetSlotDirection,
                m_joint.GussetThickness, m_joint.FrontRightBraceLeV, m_joint.FrontRightBraceLeH);
        }

        private GussetPlateDesignInfo CreateFrontLeftGussetInfo()
        {
            return new GussetPlateDesignInfo(
                m_joint.GussetMaterial, m_joint.FrontLeftBraceGussetHoleType, m_joint.FrontLeftBraceGussetSlotDirection,
                m_joint.GussetThickness, m_joint.FrontLeftBraceLeV, m_joint.FrontLeftBraceLeH);
        }

        /// <summary>
        /// Bolt group info pairs the brace's bolt definition with its vertical and horizontal
        /// spacing.
        /// </summary>
        private BoltGroupBraceDesignInfo CreateRearRightBoltGroupInfo()
        {
            return new BoltGroupBraceDesignInfo(m_joint.RearRightBraceBolts, m_joint.RearRightBraceSpaV, m_joint.RearRightBraceSpaH);
        }

        private BoltGroupBraceDesignInfo CreateRearLeftBoltGroupInfo()
        {
            return new BoltGroupBraceDesignInfo(m_joint.RearLeftBraceBolts, m_joint.RearLeftBraceSpaV, m_joint.RearLeftBraceSpaH);
        }

        private BoltGroupBraceDesignInfo CreateFrontRightBoltGroupInfo()
        {
            return new BoltGroupBraceDesignInfo(m_joint.FrontRightBraceBolts, m_joint.FrontRightBraceSpaV, m_joint.FrontRightBraceSpaH);
        }

        private BoltGroupBraceDesignInfo CreateFrontLeftBoltGroupInfo()
        {
            return new BoltGroupBraceDesignInfo(m_joint.FrontLeftBraceBolts, m_joint.FrontLeftBraceSpaV, m_joint.FrontLeftBraceSpaH);
        }

        /// <summary>
        /// Column count is passed before row count. These are the joint's current values, and the
        /// callback set in CreateDesigner overwrites them on the joint, so a later CreateDesigner
        /// call starts from the updated counts.
        /// </summary>
        private SimpleDirectlyBoltedOptimizableDesignInfo CreateRearRightBoltOptimizableDesignInfo()
        {
            return new SimpleDirectlyBoltedOptimizableDesignInfo(m_joint.RearRightBraceNcols, m_joint.RearRightBraceNrows);
        }

        private SimpleDirectlyBoltedOptimizableDesignInfo CreateRearLeftBoltOptimizableDesignInfo()
        {
            return new SimpleDirectlyBoltedOptimizableDesignInfo(m_joint.RearLeftBraceNcols, m_joint.RearLeftBraceNrows);
        }

        private SimpleDirectlyBoltedOptimizableDesignInfo CreateFrontRightBoltOptimizableDesignInfo()
        {
            return new SimpleDirectlyBoltedOptimizableDesignInfo(m_joint.FrontRightBraceNcols, m_joint.FrontRightBraceNrows);
        }

        private SimpleDirectlyBoltedOptimizableDesignInfo CreateFrontLeftBoltOptimizableDesignInfo()
        {
            return new SimpleDirectlyBoltedOptimizableDesignInfo(m_joint.FrontLeftBraceNcols, m_joint.FrontLeftBraceNrows);
        }

        /// <summary>
        /// Generates the designer object
        /// </summary>
        /// <param name="joint">Joint with data</param>
        /// <param name="designCode">Code to use</param>
        /// <param name="loads">loads</param>
        /// <param name="designer">design object</param>
        /// <param name="optimizer">optimizer object</param>
        public GussetHorizontalXBracesDesignerBuilder(HXBJoint joint, TDesignCodeAISC designCode, HorizontalGussetHXBDesignLoadsAISC loads, 
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAISC designParameters, LoadsCursor loadsCursor)
        {
            // References are stored as given, without checks. CreateDesigner reads the joint's
            // values when it runs, not when the builder is constructed.
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_loadsCursor = loadsCursor;
        }

        /// <summary>
        /// Generates the designer
        /// </summary>
        /// <returns><see cref="HorizontalGussetXBracesDesignAISC"/></returns>
        public IDesign CreateDesigner()
        {
            //create the designer instance
            HorizontalGussetXBracesDesignAISC design = new HorizontalGussetXBracesDesignAISC(
                m_loads, m_designer, m_optimizer, m_designCode, m_designParameters,
                CreateRearRightBraceInfo(), CreateRearLeftBraceInfo(), CreateFrontRightBraceInfo(), CreateFrontLeftBraceInfo(),
                CreateRearRightGussetInfo(), CreateRearLeftGussetInfo(), CreateFrontRightGussetInfo(), CreateFrontLeftGussetInfo(),
                CreateRearRightBoltGroupInfo(), CreateRearLeftBoltGroupInfo(), CreateFrontRightBoltGroupInfo(), CreateFrontLeftBoltGroupInfo(),
                CreateRearRightBoltOptimizableDesignInfo(), CreateRearLeftBoltOptimizableDesignInfo(), CreateFrontRightBoltOptimizableDesignInfo(), CreateFrontLeftBoltOptimizableDesignInfo(),
                m_joint.GussetBorderCoordinates, new bool[] { m_joint.FrontRightBraceContinuous, m_joint.RearRightBraceContinuous, m_joint.RearLeftBraceContinuous, m_joint.FrontLeftBraceContinuous},
                m_joint.FrontRightBracePortionJoinedToGusset, m_joint.RearRightBracePortionJoinedToGusset, m_joint.RearLeftBracePortionJoinedToGusset, m_joint.FrontLeftBracePortionJoinedToGusset,
                m_joint.FrontRightBraceBoltsCoordinates, m_joint.RearRightBraceBoltsCoordinates, m_joint.RearLeftBraceBoltsCoordinates, m_joint.FrontLeftBraceBoltsCoordinates,
                new bool[] { m_joint.FrontRightBraceTopConnected, m_joint.RearRightBraceTopConnected, m_joint.RearLeftBraceTopConnected, m_joint.FrontLeftBraceTopConnected }
            );

            // The lambda captures both the design object and the joint. It copies the design's row
            // and column count for each of the four braces onto the joint, and no other joint
            // property is written here.
            design.AfterOptimization = () =>
            {
                m_joint.RearRightBraceNrows = design.RearRightBraceNrows;
                m_joint.RearRightBraceNcols = design.RearRightBraceNcols;
                m_joint.RearLeftBraceNrows = design.RearLeftBraceNrows;
                m_joint.RearLeftBraceNcols = design.RearLeftBraceNcols;
                m_joint.FrontRightBraceNrows = design.FrontRightBraceNrows;
                m_joint.FrontRightBraceNcols = design.FrontRightBraceNcols;
                m_joint.FrontLeftBraceNrows = design.FrontLeftBraceNrows;
                m_joint.FrontLeftBraceNcols = design.FrontLeftBraceNcols;
            };


            //return the instance
            return design;
        }
    }
}
