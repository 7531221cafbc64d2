using ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;
using ConnectionDesignFramework.Framework;

namespace ASConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// The truss gusset design with a brace and a connector design for each branch the joint
        /// has, and the welded plate design of each gusset to the chord; after optimization the
        /// optimized sizes go back to the joint.
        /// </summary>
        public IDesign CreateDesigner()
        {
            var designer = new TrussGussetChordBranchesDesign(m_designer, m_optimizer, m_loads, m_designCode, null, 0);

            CreateUpperRigtBranchesDesigners(designer);
            CreateUpperBranchesDesigners(designer);
            CreateUpperLeftBranchesDesigners(designer);
            CreateLowerLeftBranchesDesigners(designer);
            CreateLowerBranchesDesigners(designer);
            CreateLowerRightBranchesDesigners(designer);
            CreateGussetsDirectlyWeldedPlateDesigner(designer);

            designer.AfterOptimization = () => CreateElementOfOptimization(designer);
            return designer;
        }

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
