/*
 * Copies the outcome of a truss gusset design optimization back to the joint, one update call per
 * member. Each call runs only when the joint reports that member as present.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
    {

        /// <summary>
        /// The six branch updates run first, in a fixed sequence starting at upper-right and ending
        /// at lower-right, and they all receive the whole designer. The two gusset updates run
        /// last, and each gets only its own directly welded plate designer. A member the joint
        /// lacks is skipped, so its update never runs.
        /// </summary>
        private void CreateElementOfOptimization(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperRightBranch)
                UpdateOptimizedUpperRightBranch(designer);
            if (m_joint.HasUpperBranch)
                UpdateOptimizedUpperBranch(designer);
            if (m_joint.HasUpperLeftBranch) 
               UpdateOptimizedUpperLeftBranch(designer);
            if (m_joint.HasLowerLeftBranch)
                UpdateOptimizedLowerLeftBranch(designer);
            if (m_joint.HasLowerBranch)
                UpdateOptimizedLowerBranch(designer);
            if (m_joint.HasLowerRightBranch)
                UpdateOptimizedLowerRightBranch(designer);
            if (m_joint.HasUpperGusset)
                UpdateOptimizedUpperGusset(designer.UpperGussetDirectlyWeldedPlateDesigner);
            if (m_joint.HasLowerGusset)
                UpdateOptimizedLowerGusset(designer.LowerGussetDirectlyWeldedPlateDesigner);
        }
    }
}
