/*
 * Turns a TubularChordBranchesJoint into a configured TubularChordBranchesDesign. CreateDesigner
 * first reads the joint's branch data and orientations into fields. It then builds the design from
 * chord and weld info and uses the branch count (one to four) to choose one set-up method. Each
 * set-up method builds per-branch info through helpers that check the array length against their
 * expected count. Reinforcement is added only for one- and two-branch joints, and K-joint data
 * only for two- and three-branch joints. A handler attached after set-up copies the optimized weld
 * size back onto the joint.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;

namespace NZSConnectionDesign.Builders
{
    class TubularChordBranchesDesignBuilder
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly TubularChordBranchesJoint m_joint;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TrussDesignLoadsNZS m_designLoads;
        private readonly DesignCodeNZS m_designCode;
        private readonly int m_location;
        /// <summary>
        /// These two fields are set by CreateDesigner, not the constructor, so every helper below
        /// relies on CreateDesigner having run first. Entry i of the orientations goes with branch
        /// i of the data.
        /// </summary>
        private SteelTrussConnectionElements.TrussMemberData[] m_branchesData;
        private BranchOrientation[] m_branchesOrientations;
        #region Helpers 
        /// <summary>
        /// Reads only the second orientation, so it needs at least two entries. It is called only
        /// in the three-branch case, to choose between the top and bottom placement orders.
        /// </summary>
        bool HasTopBranches()
        {
            return m_branchesOrientations[1] == BranchOrientation.Top;
        }

        /// <summary>
        /// The chord is given a slope angle of 0, while each branch passes its own SlopeAngle.
        /// </summary>
        TubularMemberDesignInfo CreateChordDesignInfo()
        {
            var chordInfo = new TubularMemberDesignInfo(m_joint.ChordMaterial, m_joint.ChordSection, 0, m_joint.ChordRotated);
            return chordInfo;
        }
        /// <summary>
        /// Each Create...BranchInfo helper first checks that the branch count matches its own case.
        /// For example, CreateSecondOfThreeBranchInfo on a four-branch joint throws
        /// ArgumentException instead of reading index 1 of a different layout.
        /// </summary>
        TubularMemberDesignInfo CreateOnlyBranchInfo()
        {
            if (m_branchesData.Length != 1)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[0].Material, m_branchesData[0].Section, 
                m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateFirstOfTwoBranchInfo()
        {
            if (m_branchesData.Length != 2)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[0].Material, m_branchesData[0].Section,
                m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateSecondOfTwoBranchInfo()
        {
            if (m_branchesData.Length != 2)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[1].Material, m_branchesData[1].Section,
                m_branchesData[1].SlopeAngle, m_branchesData[1].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateFirstOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[0].Material, m_branchesData[0].Section,
                m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateSecondOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[1].Material, m_branchesData[1].Section,
                m_branchesData[1].SlopeAngle, m_branchesData[1].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateThirdOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[2].Material, m_branchesData[2].Section,
                m_branchesData[2].SlopeAngle, m_branchesData[2].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateFirstOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[0].Material, m_branchesData[0].Section,
                m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateSecondOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[1].Material, m_branchesData[1].Section,
                m_branchesData[1].SlopeAngle, m_branchesData[1].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateThirdOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[2].Material, m_branchesData[2].Section,
                m_branchesData[2].SlopeAngle, m_branchesData[2].Rotated);
            return branchInfo;
        }
        TubularMemberDesignInfo CreateFourthOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            var branchInfo = new TubularMemberDesignInfo(m_branchesData[3].Material, m_branchesData[3].Section,
                m_branchesData[3].SlopeAngle, m_branchesData[3].Rotated);
            return branchInfo;
        }
        /// <summary>
        /// The weld size taken here is the joint's current value. The AfterOptimization handler in
        /// CreateDesigner later replaces it.
        /// </summary>
        TubularWeldDesignInfo CreateWeldDesignInfo()
        {
            var weldInfo = new TubularWeldDesignInfo(m_joint.Weld.Fexx, m_joint.WeldSize, m_joint.WeldType);
            return weldInfo;
        }
        TubularReinforcementPlateDesignInfo CreateReinforcementInfo()
        {
            var reinforcementInfo = new TubularReinforcementPlateDesignInfo(m_joint.ReinforcingPlateMaterial,
                m_joint.ReinforcingPlateLength, m_joint.ReinforcingPlateWidth, m_joint.ReinforcingPlateThickness, 
                m_joint.ReinforcingPlateType);
            return reinforcementInfo;
        }
        /// <summary>
        /// Reinforcement is assigned only when the joint is marked reinforced. Otherwise the design
        /// stays unreinforced.
        /// </summary>
        void CreateOneBranchJointDesign(TubularChordBranchesDesign designer)
        {
            designer.CreateOneBranchJointDesign(CreateOnlyBranchInfo(), m_branchesOrientations[0]);
            if (m_joint.ReinforcedJoint)
                designer.AssignReinforcementInfo(CreateReinforcementInfo());
        }
        void CreateTwoBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            // K-joint data (configuration, gap, overlap, no eccentricity) is passed only when
            // IsKJoint is true. Other two-branch joints get null.
            designer.CreateTwoBranchesJointDesign(CreateFirstOfTwoBranchInfo(), CreateSecondOfTwoBranchInfo(),
                m_branchesOrientations[0], m_branchesOrientations[1],
                m_joint.IsKJoint ? new KJointData(m_joint.KConfiguration, m_joint.Gap, m_joint.Overlap, null): null);
            if (m_joint.ReinforcedJoint)
                designer.AssignReinforcementInfo(CreateReinforcementInfo());
        }
        void CreateThreeBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            // Here the K-joint data carries only the user eccentricity, with configuration, gap
            // and overlap null. The placement order follows the second branch: Top selects
            // TopBranchPlacementOrder, and anything else selects BottomBranchPlacementOrder. No
            // reinforcement is assigned in this case.
            designer.CreateThreeBranchesJointDesign(CreateFirstOfThreeBranchInfo(), CreateSecondOfThreeBranchInfo(),
                    CreateThirdOfThreeBranchInfo(), m_branchesOrientations[0], m_branchesOrientations[1], m_branchesOrientations[2],
                    new KJointData(null, null, null, m_joint.UserEccentricity),
                    HasTopBranches() ? m_joint.TopBranchPlacementOrder : m_joint.BottomBranchPlacementOrder);
        }
        void CreateFourBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            // Four-branch joints get orientations only, with no K-joint data and no reinforcement.
            designer.CreateFourBranchesJointDesign(CreateFirstOfFourBranchInfo(), CreateSecondOfFourBranchInfo(),
                  CreateThirdOfFourBranchInfo(), CreateFourthOfFourBranchInfo(), m_branchesOrientations[0], 
                  m_branchesOrientations[1], m_branchesOrientations[2], m_branchesOrientations[3]);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Only stores its arguments. Branch data is not read until CreateDesigner runs.
        /// </summary>
        public TubularChordBranchesDesignBuilder(ConnectionDesigner designer,SteelFrameConnectionOptimizer optimizer, TrussDesignLoadsNZS designLoads,
            TubularChordBranchesJoint joint, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location, bool optimize)
        {
            m_optimizer = optimizer;
            m_designLoads = designLoads ;
            m_joint = joint;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_designer = designer;
            m_location = location;
        }

        public IDesign CreateDesigner()
        {
            // Reads the joint's arrays once, so all later helpers in this call see the same branch
            // layout.
            m_branchesData = m_joint.BranchesData;
            m_branchesOrientations = m_joint.BranchesOrientations;
            var designer = new TubularChordBranchesDesign(m_designer, m_optimizer, m_designLoads, 
                m_designCode, CreateChordDesignInfo(), CreateWeldDesignInfo(), m_joint.Location);

            // At most one of these checks matches. For example, three branches calls
            // CreateThreeBranchesJointDesign, whose helpers each accept only Length == 3.
            if (m_branchesData.Length == 1)
                CreateOneBranchJointDesign(designer);
            if (m_branchesData.Length == 2)
                CreateTwoBranchesJointDesign(designer);
            if (m_branchesData.Length == 3)
                CreateThreeBranchesJointDesign(designer);
            if (m_branchesData.Length == 4)
                CreateFourBranchesJointDesign(designer);

            // The lambda captures this designer, so after optimization the joint's WeldSize takes
            // on the optimized value.
            designer.AfterOptimization += () => { m_joint.WeldSize = designer.WeldSize; };
            return designer;
        }
        #endregion
    }
}
