/*
 * Builds a TubularChordBranchesDesign for a tubular truss joint from its chord, weld and branch
 * data. CreateDesigner first copies the joint's branch data and orientations into fields and
 * creates the design with chord and weld info. It then calls the Create…JointDesign method that
 * matches the branch count, one to four. That method gathers each branch's member info,
 * orientation, report location and connected chord faces and hands them to the design. All these
 * arrays are read with the same index per branch. After optimization, the chosen weld size is
 * written back to the joint.
 */
using System;
using AISCTrussConnectionDesign.AISC360.Design;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelTrussConnectionElements;
using SteelTrussConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace AISCTrussConnectionDesign.Builders
{
    internal class TubularChordBranchesDesignBuilder
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersAISC m_designParameters;
        private readonly TubularChordBranchesJoint m_joint;
        private readonly SteelTrussConnectionOptimizer m_optimizer;
        private readonly TrussDesignLoadsAISC m_designLoads;
        private readonly DesignCodeAISC m_designCode;
        private readonly int m_location;

        /// <summary>
        /// Set by CreateDesigner from the joint; every helper that reads these arrays must run
        /// after that.
        /// </summary>
        private TrussMemberData[] m_branchesData;
        private BranchOrientation[] m_branchesOrientations;

        /// <summary>
        /// Decides by the orientation of the second branch alone, so the array needs at least two
        /// entries. Only the three-branch path calls it.
        /// </summary>
        private bool HasTopBranches()
        {
            return m_branchesOrientations[1] == BranchOrientation.Top;
        }

        /// <summary>
        /// True when the bottom-right and bottom-left branches exist without a bottom branch
        /// between them.
        /// </summary>
        private bool HasBottomKBranches()
        {
            return m_joint.HasBottomRightBranch && m_joint.HasBottomLeftBranch && !m_joint.HasBottomBranch;
        }

        /// <summary>
        /// True when at least two of the three bottom positions hold a branch. This also covers
        /// every case HasBottomKBranches accepts.
        /// </summary>
        private bool HasBottomKNGeometry()
        {
            return (m_joint.HasBottomRightBranch && m_joint.HasBottomLeftBranch) ||
                   (m_joint.HasBottomRightBranch && m_joint.HasBottomBranch) ||
                   (m_joint.HasBottomLeftBranch && m_joint.HasBottomBranch);
        }

        private TubularMemberDesignInfo CreateChordDesignInfo()
        {
            // The chord is given a slope angle of 0, while each branch carries its own SlopeAngle.
            return new TubularMemberDesignInfo(
                m_joint.ChordMaterial, m_joint.ChordSection, 0, m_joint.ChordRotated);
        }
        private TubularMemberDesignInfo CreateOnlyBranchInfo()
        {
            // Each branch-info helper checks the total branch count against its own path and
            // throws ArgumentException on a mismatch. A helper called from the wrong path
            // therefore fails instead of reading a wrong or missing entry.
            if (m_branchesData.Length != 1)
                throw new ArgumentException();

            return new TubularMemberDesignInfo(
                m_branchesData[0].Material, m_branchesData[0].Section, m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateFirstOfTwoBranchInfo()
        {
            if (m_branchesData.Length != 2)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[0].Material, m_branchesData[0].Section, m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateSecondOfTwoBranchInfo()
        {
            if (m_branchesData.Length != 2)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[1].Material, m_branchesData[1].Section, m_branchesData[1].SlopeAngle, m_branchesData[1].Rotated);
        }

        private TubularMemberDesignInfo CreateFirstOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[0].Material, m_branchesData[0].Section, m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateSecondOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[1].Material, m_branchesData[1].Section, m_branchesData[1].SlopeAngle, m_branchesData[1].Rotated);
        }

        private TubularMemberDesignInfo CreateThirdOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[2].Material, m_branchesData[2].Section, m_branchesData[2].SlopeAngle, m_branchesData[2].Rotated);
        }

        private TubularMemberDesignInfo CreateFirstOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[0].Material, m_branchesData[0].Section, m_branchesData[0].SlopeAngle, m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateSecondOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[1].Material, m_branchesData[1].Section, m_branchesData[1].SlopeAngle, m_branchesData[1].Rotated);
        }

        private TubularMemberDesignInfo CreateThirdOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[2].Material, m_branchesData[2].Section, m_branchesData[2].SlopeAngle, m_branchesData[2].Rotated);
        }

        private TubularMemberDesignInfo CreateFourthOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();
            return new TubularMemberDesignInfo(
                m_branchesData[3].Material, m_branchesData[3].Section, m_branchesData[3].SlopeAngle, m_branchesData[3].Rotated);
        }

        private TubularWeldDesignInfo CreateWeldDesignInfo()
        {
            // Combines the filler metal strength of the joint's weld with the joint's WeldD and
            // weld type. WeldD is the value rewritten after optimization.
            return new TubularWeldDesignInfo(m_joint.Weld.Fexx, m_joint.WeldD, m_joint.WeldType);
        }

        private TubularReinforcementPlateDesignInfo CreateReinforcementInfo()
        {
            return new TubularReinforcementPlateDesignInfo(m_joint.ReinforcingPlateMaterial, m_joint.ReinforcingPlateLength,
                m_joint.ReinforcingPlateWidth, m_joint.ReinforcingPlateThickness, m_joint.ReinforcingPlateType);
        }

        private void CreateOneBranchJointDesign(TubularChordBranchesDesign designer)
        {
            designer.CreateOneBranchJointDesign(CreateOnlyBranchInfo(),
                m_branchesOrientations[0],
                m_joint.BranchesLocationsForReport[0],
                m_joint.ChordConnectedFacesPerBranch[0]);

            // Reinforcing plate info is attached only when the joint is marked reinforced; the
            // three- and four-branch paths never attach it.
            if (m_joint.ReinforcedJoint)
                designer.AssignReinforcementInfo(CreateReinforcementInfo());
        }

        private void CreateTwoBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            // K joint data is passed only for K joints, with gap and overlap from the joint and no
            // eccentricity; other two-branch joints pass null. When at least two bottom branches
            // exist, the report locations are swapped, so the first branch is reported under
            // location [1] and the second under [0]. Otherwise they stay in order.
            designer.CreateTwoBranchesJointDesign(CreateFirstOfTwoBranchInfo(), CreateSecondOfTwoBranchInfo(),
                m_branchesOrientations[0], m_branchesOrientations[1],
                m_joint.IsKJoint ? new KJointData(m_joint.KConfiguration, m_joint.Gap, m_joint.Overlap, null) : null,
                HasBottomKBranches() || HasBottomKNGeometry()
                    ? m_joint.BranchesLocationsForReport[1]
                    : m_joint.BranchesLocationsForReport[0],
                HasBottomKBranches() || HasBottomKNGeometry()
                    ? m_joint.BranchesLocationsForReport[0]
                    : m_joint.BranchesLocationsForReport[1],
                m_joint.ChordConnectedFacesPerBranch[0],
                m_joint.ChordConnectedFacesPerBranch[1]);

            if (m_joint.ReinforcedJoint)
                designer.AssignReinforcementInfo(CreateReinforcementInfo());
        }

        private void CreateThreeBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            // Always passes KJointData carrying only the user eccentricity, so configuration, gap
            // and overlap are zero. The top placement order is used when the second branch faces
            // the top; otherwise the bottom one is used.
            designer.CreateThreeBranchesJointDesign(CreateFirstOfThreeBranchInfo(), CreateSecondOfThreeBranchInfo(),
                CreateThirdOfThreeBranchInfo(),
                m_branchesOrientations[0], m_branchesOrientations[1], m_branchesOrientations[2],
                new KJointData(null, null, null, m_joint.UserEccentricity),
                HasTopBranches()
                    ? m_joint.TopBranchPlacementOrder
                    : m_joint.BottomBranchPlacementOrder,
                m_joint.BranchesLocationsForReport[0],
                m_joint.BranchesLocationsForReport[1],
                m_joint.BranchesLocationsForReport[2],
                m_joint.ChordConnectedFacesPerBranch[0],
                m_joint.ChordConnectedFacesPerBranch[1],
                m_joint.ChordConnectedFacesPerBranch[2]);
        }

        private void CreateFourBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            // Passes no K joint data and no reinforcement; each branch's info, orientation, report
            // location and connected faces go in index order 0 to 3.
            designer.CreateFourBranchesJointDesign(CreateFirstOfFourBranchInfo(), CreateSecondOfFourBranchInfo(),
                CreateThirdOfFourBranchInfo(), CreateFourthOfFourBranchInfo(),
                m_branchesOrientations[0], m_branchesOrientations[1], m_branchesOrientations[2],
                m_branchesOrientations[3],
                m_joint.BranchesLocationsForReport[0],
                m_joint.BranchesLocationsForReport[1],
                m_joint.BranchesLocationsForReport[2],
                m_joint.BranchesLocationsForReport[3],
                m_joint.ChordConnectedFacesPerBranch[0],
                m_joint.ChordConnectedFacesPerBranch[1],
                m_joint.ChordConnectedFacesPerBranch[2],
                m_joint.ChordConnectedFacesPerBranch[3]);
        }

        /// <summary>
        /// Only stores the collaborators. The joint's branch arrays are read later by
        /// CreateDesigner, so whatever the joint holds at that call is what gets designed.
        /// </summary>
        public TubularChordBranchesDesignBuilder(ConnectionDesigner designer, SteelTrussConnectionOptimizer optimizer,
            TrussDesignLoadsAISC designLoads, TubularChordBranchesJoint joint,
            DesignCodeAISC designCode, DesignParametersAISC designParameters, int location, bool optimize)
        {
            m_optimizer = optimizer;
            m_designLoads = designLoads;
            m_joint = joint;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_designer = designer;
            m_location = location;
        }

        public IDesign CreateDesigner()
        {
            // Must be filled before any Create…Info helper runs, since each of them indexes these
            // fields.
            m_branchesData = m_joint.BranchesData;
            m_branchesOrientations = m_joint.BranchesOrientations;

            // Chord and weld info are fixed when the design object is created; branch data is
            // added to it next.
            var designer = new TubularChordBranchesDesign(m_designer, m_optimizer, m_designLoads, m_designCode,
                CreateChordDesignInfo(), CreateWeldDesignInfo(), m_joint.Location);

            // At most one of these checks matches. A joint with zero or more than four branches
            // gets a design with chord and weld info only.
            if (m_branchesData.Length == 1)
                CreateOneBranchJointDesign(designer);
            if (m_branchesData.Length == 2)
                CreateTwoBranchesJointDesign(designer);
            if (m_branchesData.Length == 3)
                CreateThreeBranchesJointDesign(designer);
            if (m_branchesData.Length == 4)
                CreateFourBranchesJointDesign(designer);

            // When optimization finishes, the design's chosen weld size is converted with
            // WeldSizeToWeldD and stored on the joint, so the joint keeps the optimized weld.
            designer.AfterOptimization += () => { m_joint.WeldD = DesignCodeAISC.WeldSizeToWeldD(designer.WeldSize); };
            return designer;
        }
    }
}
