/*
 * Builds a two-axis base plate design from a base plate joint, its EN design code and column base
 * loads, and copies the optimized results back into the joint. The constructor creates the objects
 * provider from the designer, loads, code and joint. CreateDesign passes that provider, the
 * joint's anchor geometry, grout thickness and optimization parameters to the design. Its
 * AfterOptimization callback writes plate sizes, edge distances, anchor, anchor length and weld
 * size onto the joint, so the joint holds optimized values only once the design has run that
 * callback.
 */
using General.DataRepository;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.Loads;
using ENConnectionDesign.EN1993_05.Design.BasePlate;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;

namespace ENConnectionDesign.Builders
{
    public class BasePlateDesignerBuilder
    {
        readonly BasePlateJoint m_joint;
        readonly DesignCodeEN m_designCode;
        readonly ConnectionDesigner m_designer;
        readonly ColumnBaseDesignLoadsEN m_loads;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        BasePlateObjectsProvider m_objectsProvider;

        public BasePlateDesignerBuilder(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, BasePlateJoint joint, DesignCodeEN designCode, ColumnBaseDesignLoadsEN loads, DesignParametersEN designParameters)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            // The provider is created once per builder, so every design returned by CreateDesign
            // shares the same provider instance.
            m_objectsProvider = new BasePlateObjectsProvider(designer, loads, designCode, joint);
        }

        public BasePlateDesignBothAxis CreateDesign()
        {
            var basePlateDesign = new BasePlateDesignBothAxis(m_loads, m_designer, m_optimizer,
                m_designCode, m_objectsProvider, m_joint.AnchorGeometry, m_joint.SupportGroutThickness, m_joint.OptimizationParameters);
            // The lambda captures basePlateDesign and m_joint, so it reads the values the design
            // holds at the moment it is invoked, not at creation.
            basePlateDesign.AfterOptimization = () =>
            {
                m_joint.BasePlateLongitudinalDim = basePlateDesign.BasePlateLongitudinalDim;
                m_joint.BasePlateTransversalDim = basePlateDesign.BasePlateTransversalDim;
                m_joint.BasePlateThickness = basePlateDesign.BasePlateThikness;
                // Edge distances are written into the joint's existing design info object rather
                // than replacing that object.
                var designInfo = m_joint.BasePlateJointData.DesignInfoBasePlateEdge;
                designInfo.LeH = basePlateDesign.FastenersLeH;
                designInfo.LeV = basePlateDesign.FastenersLeV;
                m_joint.Anchor = basePlateDesign.Fastener;
                m_joint.AnchorsLength = basePlateDesign.FastenerLength;
                m_joint.BasePlateWeldSize = basePlateDesign.BasePlateWeldSize;
            };
            return basePlateDesign;
        }
    }
}
