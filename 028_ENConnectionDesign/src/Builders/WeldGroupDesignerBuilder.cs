/*
 * Builds a WeldGroupDesign for a weld group joint. The joint's weld, group type and fillet sizes
 * are packed into WeldGroupDesignInfo and passed with the loads, designer, optimizer, code,
 * current weld size and location. AfterOptimization is set so that the optimized weld size is
 * copied back onto the joint.
 */
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using ENConnectionDesign.EN1993_05.Design.WeldGroup;
using SteelFrameConnectionElements.Design.WeldGroup;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Builders
{
    internal class WeldGroupDesignerBuilder
    {
        #region Private methods

        /// <summary>
        /// The fillet sizes are passed in the order A, D, B.
        /// </summary>
        private WeldGroupDesignInfo GetWeldGroupDesignInfo()
        {
            return new WeldGroupDesignInfo(m_joint.Weld,
                                           m_joint.WeldGroupType,
                                           m_joint.FilletGroupWeldSizeA,
                                           m_joint.FilletGroupWeldSizeD,
                                           m_joint.FilletGroupWeldSizeB);
        }
        #endregion Private methods

        #region Fields

        private readonly WeldGroupJoint m_joint;
        private readonly WeldGroupDesignLoads m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCodeAS;
        private readonly DesignParametersEN m_designParameters;
        private readonly int m_location;

        #endregion Fields

        #region Public methods

        /// <summary>
        /// Stores the joint, loads, shared services and location for use by CreateDesigner.
        /// </summary>
        public WeldGroupDesignerBuilder(WeldGroupJoint joint,
                                WeldGroupDesignLoads designLoads,
                                ConnectionDesigner designer,
                                SteelFrameConnectionOptimizer optimizer,
                                DesignCodeEN designCodeAS,
                                DesignParametersEN designParameters,
                                int location = 0)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCodeAS = designCodeAS;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Each call makes a new WeldGroupDesign starting from the joint's current WeldSize.
        /// </summary>
        public IDesign CreateDesigner()
        {
            var designer = new WeldGroupDesign(m_designLoads, m_designer, m_optimizer, m_designCodeAS,
                GetWeldGroupDesignInfo(), m_joint.WeldSize, m_location);

            // Assigned with = rather than +=, so this delegate replaces any earlier one on this
            // new design.
            designer.AfterOptimization = () => m_joint.WeldSize = designer.WeldSize;

            return designer;
        }

        #endregion Public methods
    }
}
