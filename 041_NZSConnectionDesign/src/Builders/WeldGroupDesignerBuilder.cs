/*
 * Builds a configured weld group design from a weld group joint and its loads. The constructor
 * only stores its inputs. CreateDesigner reads the joint's weld, group type and fillet sizes into
 * a design info, then builds the design with the joint's current weld size. It also hooks the
 * optimization callback so the chosen weld size is written back onto the same joint object.
 */
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.WeldGroup;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.Builders
{
    class WeldGroupDesignerBuilder
    {
        readonly WeldGroupJoint m_joint;
        readonly WeldGroupDesignLoads m_designLoads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;

        readonly DesignCodeNZS m_designCode;
        readonly DesignParametersNZS m_designParameters;

        readonly int m_location;

        /// <summary>
        /// Reads the weld, group type and the A, D and B fillet sizes from the joint at call time,
        /// so edits made to the joint before CreateDesigner runs are picked up.
        /// </summary>
        WeldGroupDesignInfo GetWeldGroupDesignInfo()
        {
            return new WeldGroupDesignInfo(
                  weld: m_joint.Weld,
                  weldGroupType: m_joint.WeldGroupType,
                  a: m_joint.FilletGroupWeldSizeA,
                  d: m_joint.FilletGroupWeldSizeD,
                  b: m_joint.FilletGroupWeldSizeB);
        }

        public WeldGroupDesignerBuilder(WeldGroupJoint joint, WeldGroupDesignLoads designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;

            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }


        public IDesign CreateDesigner()
        {
            WeldGroupDesign designer = new WeldGroupDesign(
                  designLoads: m_designLoads,
                  designer: m_designer,
                  optimizer: m_optimizer,
                  designCode: m_designCode,
                  weldGroupDesignInfo: GetWeldGroupDesignInfo(),
                  weldSize: m_joint.WeldSize,
                  location: m_location);
            // The delegate captures both the design and m_joint, so when the design raises
            // AfterOptimization the joint receives the optimized weld size; without it the result
            // would stay only on the design object. Assigning with = replaces any handler already
            // set on this member.
            designer.AfterOptimization = delegate ()
            {
                m_joint.WeldSize = designer.WeldSize;
            };
            return designer;
        }
    }
}
