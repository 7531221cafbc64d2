/*
 * Builds a two-axis base plate design from one joint's geometry, loads and optimization settings,
 * then attaches a callback that writes the optimized results back through that joint. The
 * constructor chooses the objects provider once, before CreateDesign runs. Each CreateDesign call
 * makes a new design whose callback is bound to the same joint.
 */
using SteelFrameConnectionElements.Optimization;
using NZSConnectionDesign.NZS3404_1997.Design.BasePlate;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// NZS 3404's base plate designer builder (AS's in the NZS names), which NZS3404_97_Builder.DesignBasePlate calls.
    /// Builds a two-axis base plate design for one joint and, through the AfterOptimization
    /// callback, copies the optimized plate, anchor and weld values back onto that joint.
    /// </summary>
    public class BasePlateDesignerBuilder
    {
        #region Private Variables

        private readonly BasePlateJoint m_joint;
        private readonly DesignCodeNZS m_designCode;
        private readonly ConnectionDesigner m_designer;
        private readonly ColumnBaseDesignLoadsNZS m_loads;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Assigned only in the constructor and never again, so every design this builder creates
        /// shares this one provider instance.
        /// </summary>
        private BasePlateObjectsProvider m_objectsProvider;
        #endregion

        #region Constructor

        public BasePlateDesignerBuilder(ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, BasePlateJoint joint,
            DesignCodeNZS designCode, ColumnBaseDesignLoadsNZS loads, DesignParametersNZS designParameters)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;

            // The fixed or pinned provider is chosen from the flag as it stands at construction.
            // designParameters is not stored, so a later change to BasePlateFixed has no effect on
            // this builder.
            if (designParameters.BasePlateFixed)
            {
                m_objectsProvider = new BasePlateObjectsProviderFixed(designer, loads, designCode, joint);
            }
            else
            {
                m_objectsProvider = new BasePlateObjectsProviderPinned(designer, loads, designCode, joint);
            }
        }

        #endregion

        #region public Methods

        public BasePlateDesignBothAxis CreateDesign()
        {
            var design = new BasePlateDesignBothAxis(m_loads, m_designer, m_optimizer, m_designCode,
            m_objectsProvider, m_joint.AnchorGeometry, m_joint.SupportGroutThickness, m_joint.OptimizationParameters);
            // Assignment replaces any callback the design already held. The lambda captures design
            // itself, so it reads the optimized values from that same instance when the design
            // invokes it.
            design.AfterOptimization = () =>
            {
                m_joint.BasePlateLongitudinalDim = design.BasePlateLongitudinalDim;
                m_joint.BasePlateTransversalDim = design.BasePlateTransversalDim;
                m_joint.BasePlateThickness = design.BasePlateThikness;
                // The two anchor edge distances are written onto the edge design info reached
                // through the joint's BasePlateJointData, not onto the joint's own properties.
                var connectionDesignParameters = m_joint.BasePlateJointData.DesignInfoBasePlateEdge;
                connectionDesignParameters.LeH = design.FastenersLeH;
                connectionDesignParameters.LeV = design.FastenersLeV;
                m_joint.Anchor = design.Fastener;
                m_joint.AnchorsLength = design.FastenerLength;
                m_joint.BasePlateWeldSize = design.BasePlateWeldSize;
            };
            return design;
        }

        #endregion
    }
}
