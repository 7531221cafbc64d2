/*
 * Builds a WeldGroupDesign from a weld group joint. The weld definition, group type and three
 * fillet weld sizes form the weld group info, the joint's current weld size is passed separately,
 * and after optimization the design's weld size is copied back onto the joint.
 */
using ASConnectionDesign.AS4100_1998.Design.WeldGroup;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.Builders
{
   class WeldGroupDesignerBuilder
   {
      #region Fields

      private readonly WeldGroupJoint m_joint;
      private readonly WeldGroupDesignLoads m_designLoads;
      private readonly ConnectionDesigner m_designer;
      private readonly SteelFrameConnectionOptimizer m_optimizer;
      private readonly DesignCodeAS m_designCodeAS;
      private readonly DesignParametersAS m_designParameters;
      /// <summary>
      /// Passed unchanged as the last argument of the WeldGroupDesign constructor.
      /// </summary>
      private readonly int m_location;

      #endregion

      #region Constructors

      public WeldGroupDesignerBuilder(WeldGroupJoint joint, WeldGroupDesignLoads designLoads,
         ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCodeAS,
         DesignParametersAS designParameters, int location)
      {
         m_joint = joint;
         m_designLoads = designLoads;
         m_designer = designer;
         m_optimizer = optimizer;
         m_designCodeAS = designCodeAS;
         m_designParameters = designParameters;
         m_location = location;
      }

      #endregion

      #region Public methods

      public IDesign CreateDesigner()
      {
         // The joint's WeldSize is passed apart from the info and is the same property the
         // delegate below writes to. AfterOptimization is assigned rather than added to, so any
         // delegate it already held is replaced.
         var designer = new WeldGroupDesign(m_designLoads, m_designer, m_optimizer, m_designCodeAS,
            this.GetWeldGroupDesignInfo(), m_joint.WeldSize, m_location);

         // Updates
         designer.AfterOptimization = () =>
         {
            m_joint.WeldSize = designer.WeldSize;
         };

         return designer;
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Fillet sizes are passed in the order A, D, B.
      /// </summary>
      private WeldGroupDesignInfo GetWeldGroupDesignInfo()
      {
         return new WeldGroupDesignInfo(m_joint.Weld, 
            m_joint.WeldGroupType, m_joint.FilletGroupWeldSizeA,
            m_joint.FilletGroupWeldSizeD, m_joint.FilletGroupWeldSizeB);
      }

      #endregion
   }
}
