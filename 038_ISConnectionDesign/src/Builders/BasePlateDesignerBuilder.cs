/*
 * Builds a two-axis base plate design from a joint, its loads and a design code, and wires a
 * callback that writes the design's chosen sizes back onto that joint. The constructor stores its
 * inputs and creates one objects provider, which every design made afterwards shares. CreateDesign
 * passes the joint's anchor geometry, grout thickness and optimization parameters into the new
 * design. This class writes to the joint only inside AfterOptimization, so the plate, anchor and
 * weld values on the joint change only when the design invokes that callback.
 */
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.IS800_07.Design.BasePlate;
namespace ISConnectionDesign.Builders
{
    public class BasePlateDesignerBuilder
    {
        private readonly ConnectionDesignFramework.Joint.BasePlateJoint m_joint;
        private readonly DesignCodeIS m_designCode;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly Loads.ColumnBaseDesignLoadsIS m_loads;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Created once in the constructor from the same designer, loads, code and joint, then
        /// handed to each design CreateDesign returns, so repeated calls share one provider.
        /// </summary>
        private IS800_07.Design.BasePlate.BasePlateObjectsProvider m_objectsProvider;
        public BasePlateDesignerBuilder(ConnectionDesignFramework.Design.ConnectionDesigner designer,
        SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
        ConnectionDesignFramework.Joint.BasePlateJoint joint,
        DesignCodeIS designCode,
        Loads.ColumnBaseDesignLoadsIS loads,
        ConnectionDesignFramework.Joint.DesignParametersIS designParameters)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_objectsProvider = new BasePlateObjectsProvider(designer, loads, designCode, joint);
        }

        public BasePlateDesignBothAxis CreateDesign()
        {
            var design =
                new IS800_07.Design.BasePlate.BasePlateDesignBothAxis(m_loads,
                    m_designer,
                    m_optimizer,
                    m_designCode,
                    m_objectsProvider,
                    m_joint.AnchorGeometry,
                    m_joint.SupportGroutThickness,
                    m_joint.OptimizationParameters);

            // The callback captures both this design and m_joint. If CreateDesign is called more
            // than once, every design writes into the same joint, so whichever design finishes
            // optimizing last decides the stored plate size, thickness, edge distances, anchor,
            // anchor length and weld size.
            design.AfterOptimization = () =>
            {
                m_joint.BasePlateLongitudinalDim = design.BasePlateLongitudinalDim;
                m_joint.BasePlateTransversalDim = design.BasePlateTransversalDim;
                m_joint.BasePlateThickness = design.BasePlateThikness;
                var edgeInfo = m_joint.BasePlateJointData.DesignInfoBasePlateEdge;
                edgeInfo.LeH = design.FastenersLeH;
                edgeInfo.LeV = design.FastenersLeV;
                m_joint.Anchor = design.Fastener;
                m_joint.AnchorsLength = design.FastenerLength;
                m_joint.BasePlateWeldSize = design.BasePlateWeldSize;
            };

            return design;
        }
    }
}
