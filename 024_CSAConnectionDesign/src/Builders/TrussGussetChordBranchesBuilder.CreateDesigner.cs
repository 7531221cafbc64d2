using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches;

namespace CSAConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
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
    }
}
