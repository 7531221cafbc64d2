/*
 * Builds a TubularChordBranchesDesign for a tubular chord joint. The chord material and section
 * and the joint weld become the design's base info, then one of four layout methods adds one, two,
 * three or four branches according to how many branch data entries the joint reports.
 * CreateDesigner first copies branch data and orientations from the joint into fields, and every
 * helper that builds branch info or tests the branch layout reads those fields, so the helpers
 * work only after that copy. Each branch info comes from the entry with the same index, with
 * orientations and report locations taken from parallel arrays on the joint. After optimization,
 * the design's weld size is written back onto the joint.
 */
using System;
using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelTrussConnectionElements;

namespace ASConnectionDesign.Builders
{
    class TubularChordBranchesDesignBuilder
    {
        #region Fields

        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly DesignParametersAS m_designParameters;
        private readonly TubularChordBranchesJoint m_joint;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly TrussDesignLoadsAS m_designLoads;
        private readonly DesignCodeAS m_designCode;
        private readonly int m_location;
        /// <summary>
        /// Filled by CreateDesigner from the joint; null until the first call.
        /// </summary>
        private TrussMemberData[] m_branchesData;
        /// <summary>
        /// Parallel to m_branchesData: entry i gives the orientation of branch i.
        /// </summary>
        private BranchOrientation[] m_branchesOrientations;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores references; no joint data is read until CreateDesigner runs.
        /// </summary>
        public TubularChordBranchesDesignBuilder
            (ConnectionDesignFramework.Design.ConnectionDesigner designer, 
                SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
                TrussDesignLoadsAS designLoads, 
                TubularChordBranchesJoint joint, 
                DesignCodeAS designCode, 
                DesignParametersAS designParameters,
                int location,
                bool optimize)
        {
            m_optimizer = optimizer;
            m_designLoads = designLoads;
            m_joint = joint;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_designer = designer;
            m_location = location;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The design receives m_joint.Location, not the location given to the constructor. The
        /// branch data and orientation fields are refreshed from the joint on each call.
        /// </summary>
        public IDesign CreateDesigner()
        {
            m_branchesData = m_joint.BranchesData;
            m_branchesOrientations = m_joint.BranchesOrientations;

            var designer = new TubularChordBranchesDesign
                (m_designer,
                    m_optimizer,
                    m_designLoads,
                    m_designCode,
                    this.CreateChordDesignInfo(),
                    this.CreateWeldDesignInfo(),
                    m_joint.Location);

            // The tests check distinct counts, so at most one layout method runs. For zero or more
            // than four branches none runs, and the design is returned with only chord and weld
            // info. Example: three entries skip the one- and two-branch tests, build infos from
            // indexes 0, 1 and 2, then skip the four-branch test.
            if (m_branchesData.Length == 1)
               this.CreateOneBranchJointDesign(designer);

            if (m_branchesData.Length == 2)
               this.CreateTwoBranchesJointDesign(designer);

            if (m_branchesData.Length == 3)
               this.CreateThreeBranchesJointDesign(designer);

            if (m_branchesData.Length == 4)
               this.CreateFourBranchesJointDesign(designer);

            // The handler captures the joint and the design, so each later optimization run
            // overwrites the joint's weld size with the design's current value.
            designer.AfterOptimization += () =>
                                             {
                                                m_joint.WeldSize = designer.WeldSize;
                                             };

            return designer;
        } 

        #endregion

        #region Private methods

        /// <summary>
        /// Reads index 1, so it needs at least two orientations; it is called only from the
        /// three-branch layout, where three exist. The middle branch's orientation decides which
        /// placement order is used.
        /// </summary>
        private bool HasTopBranches()
        {
            return m_branchesOrientations[1] == BranchOrientation.Top;
        }

        /// <summary>
        /// True only for the pair of bottom right and bottom left branches without a bottom branch.
        /// </summary>
        private bool HasBottomKBranches()
        {
            return m_joint.HasBottomRightBranch && m_joint.HasBottomLeftBranch && !m_joint.HasBottomBranch;
        }

        /// <summary>
        /// True when at least two of the three bottom branch flags are set: right and bottom gives
        /// true, left alone gives false.
        /// </summary>
        private bool HasBottomKNGeometry()
        {
            return (m_joint.HasBottomRightBranch && m_joint.HasBottomLeftBranch)
                || (m_joint.HasBottomRightBranch && m_joint.HasBottomBranch)
                || (m_joint.HasBottomLeftBranch && m_joint.HasBottomBranch);
        }

        #region Creation methods

        /// <summary>
        /// The chord is given a slope of 0.0, while each branch passes its own slope angle.
        /// </summary>
        private TubularMemberDesignInfo CreateChordDesignInfo()
        {
            return new TubularMemberDesignInfo
                (m_joint.ChordMaterial,
                    m_joint.ChordSection, 
                    0.0, 
                    m_joint.ChordRotated);
        }

        /// <summary>
        /// Each of these branch helpers checks that the branch count matches its layout and throws
        /// ArgumentException otherwise. Calling one from the wrong layout therefore fails instead
        /// of reading a wrong or out-of-range index.
        /// </summary>
        private TubularMemberDesignInfo CreateOnlyBranchInfo()
        {
            if (m_branchesData.Length != 1)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[0].Material, 
                    m_branchesData[0].Section, 
                    m_branchesData[0].SlopeAngle, 
                    m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateFirstOfTwoBranchInfo()
        {
            if (m_branchesData.Length != 2)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[0].Material, 
                    m_branchesData[0].Section, 
                    m_branchesData[0].SlopeAngle, 
                    m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateSecondOfTwoBranchInfo()
        {
            if (m_branchesData.Length != 2)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[1].Material, 
                    m_branchesData[1].Section, 
                    m_branchesData[1].SlopeAngle, 
                    m_branchesData[1].Rotated);
        }

        private TubularMemberDesignInfo CreateFirstOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[0].Material, 
                    m_branchesData[0].Section, 
                    m_branchesData[0].SlopeAngle, 
                    m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateSecondOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[1].Material, 
                    m_branchesData[1].Section, 
                    m_branchesData[1].SlopeAngle, 
                    m_branchesData[1].Rotated);
        }

        private TubularMemberDesignInfo CreateThirdOfThreeBranchInfo()
        {
            if (m_branchesData.Length != 3)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[2].Material, 
                    m_branchesData[2].Section, 
                    m_branchesData[2].SlopeAngle, 
                    m_branchesData[2].Rotated);
        }

        private TubularMemberDesignInfo CreateFirstOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[0].Material, 
                    m_branchesData[0].Section, 
                    m_branchesData[0].SlopeAngle, 
                    m_branchesData[0].Rotated);
        }

        private TubularMemberDesignInfo CreateSecondOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[1].Material, 
                    m_branchesData[1].Section, 
                    m_branchesData[1].SlopeAngle, 
                    m_branchesData[1].Rotated);
        }

        private TubularMemberDesignInfo CreateThirdOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[2].Material, 
                    m_branchesData[2].Section, 
                    m_branchesData[2].SlopeAngle, 
                    m_branchesData[2].Rotated);
        }

        private TubularMemberDesignInfo CreateFourthOfFourBranchInfo()
        {
            if (m_branchesData.Length != 4)
                throw new ArgumentException();

            return new TubularMemberDesignInfo
                (m_branchesData[3].Material, 
                    m_branchesData[3].Section, 
                    m_branchesData[3].SlopeAngle, 
                    m_branchesData[3].Rotated);
        }

        /// <summary>
        /// Weld strength comes from the joint's weld definition, while size and type come from the
        /// joint itself; the size is the value the optimizer later writes back.
        /// </summary>
        private TubularWeldDesignInfo CreateWeldDesignInfo()
        {
            return new TubularWeldDesignInfo
                (m_joint.Weld.Fexx,
                    m_joint.WeldSize,
                    m_joint.WeldType);
        }

        /// <summary>
        /// Used only when the joint is flagged as reinforced, by the one- and two-branch layouts.
        /// </summary>
        private TubularReinforcementPlateDesignInfo CreateReinforcementInfo()
        {
            return new TubularReinforcementPlateDesignInfo
                (m_joint.ReinforcingPlateMaterial, 
                    m_joint.ReinforcingPlateLength,
                    m_joint.ReinforcingPlateWidth,
                    m_joint.ReinforcingPlateThickness,
                    m_joint.ReinforcingPlateType);
        }

        /// <summary>
        /// Single branch: orientation and report location both come from index 0 of the joint
        /// arrays.
        /// </summary>
        private void CreateOneBranchJointDesign(TubularChordBranchesDesign designer)
        {
            designer.CreateOneBranchJointDesign
                (this.CreateOnlyBranchInfo(), 
                    m_branchesOrientations[0],
                    m_joint.BranchesLocationsForReport[0]);

            if (m_joint.ReinforcedJoint)
                designer.AssignReinforcementInfo(this.CreateReinforcementInfo());
        }

        /// <summary>
        /// K joint data (configuration, gap and overlap, with no eccentricity) is passed only when
        /// the joint is a K joint; otherwise null is passed.
        /// </summary>
        private void CreateTwoBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            // The two report locations are swapped whenever HasBottomKNGeometry holds, which
            // HasBottomKBranches also implies. With bottom left and bottom right set, branch one
            // gets report location 1 and branch two gets location 0. With one bottom flag or none,
            // the order is kept.
            designer.CreateTwoBranchesJointDesign
                (this.CreateFirstOfTwoBranchInfo(),
                    this.CreateSecondOfTwoBranchInfo(),
                    m_branchesOrientations[0],
                    m_branchesOrientations[1],
                    m_joint.IsKJoint ?
                        new KJointData(m_joint.KConfiguration, m_joint.Gap, m_joint.Overlap, null) : null,
                    this.HasBottomKBranches() || this.HasBottomKNGeometry() ? m_joint.BranchesLocationsForReport[1] : m_joint.BranchesLocationsForReport[0],
                    this.HasBottomKBranches() || this.HasBottomKNGeometry() ? m_joint.BranchesLocationsForReport[0] : m_joint.BranchesLocationsForReport[1]);

            // Reinforcement is attached only after the two-branch design has been created on the
            // designer.
            if (m_joint.ReinforcedJoint)
                designer.AssignReinforcementInfo(this.CreateReinforcementInfo());
        }

        /// <summary>
        /// Three branches always get K joint data carrying only the user eccentricity. The top
        /// placement order is used when the middle branch orientation is Top, otherwise the bottom
        /// one.
        /// </summary>
        private void CreateThreeBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            designer.CreateThreeBranchesJointDesign
                (this.CreateFirstOfThreeBranchInfo(),
                    this.CreateSecondOfThreeBranchInfo(),
                    this.CreateThirdOfThreeBranchInfo(),
                    m_branchesOrientations[0],
                    m_branchesOrientations[1],
                    m_branchesOrientations[2],
                    new KJointData(null, null, null, m_joint.UserEccentricity),
                    this.HasTopBranches() ? m_joint.TopBranchPlacementOrder : m_joint.BottomBranchPlacementOrder,
                    m_joint.BranchesLocationsForReport[0],
                    m_joint.BranchesLocationsForReport[1],
                    m_joint.BranchesLocationsForReport[2]);
        }

        /// <summary>
        /// Four branches pass no K joint data and no placement order; infos, orientations and
        /// report locations follow indexes 0 to 3 in step.
        /// </summary>
        private void CreateFourBranchesJointDesign(TubularChordBranchesDesign designer)
        {
            designer.CreateFourBranchesJointDesign
                (this.CreateFirstOfFourBranchInfo(),
                    this.CreateSecondOfFourBranchInfo(),
                    this.CreateThirdOfFourBranchInfo(),
                    this.CreateFourthOfFourBranchInfo(),
                    m_branchesOrientations[0],
                    m_branchesOrientations[1],
                    m_branchesOrientations[2],
                    m_branchesOrientations[3],
                    m_joint.BranchesLocationsForReport[0],
                    m_joint.BranchesLocationsForReport[1],
                    m_joint.BranchesLocationsForReport[2],
                    m_joint.BranchesLocationsForReport[3]);
        }
        #endregion

        #endregion
    }
}
