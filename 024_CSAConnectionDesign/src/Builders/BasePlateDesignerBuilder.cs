namespace CSAConnectionDesign.Builders
{
    using CSAS16_2014;
    using CSAS16_2014.Design.BasePlate;
    using CSAS16_2014.DesignCode;
    using CSAConnectionDesign.Loads;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Optimization;

    /// <summary>
    /// Creates a Base Plate Designer Builder
    /// </summary>
    public class BasePlateDesignerBuilder
    {
        /// <summary>
        /// Basic constructor
        /// </summary>
        /// <param name="designer"></param>
        /// <param name="optimizer"></param>
        /// <param name="joint"></param>
        /// <param name="designCode"></param>
        /// <param name="loads"></param>
        /// <param name="designParameters"></param>
        public BasePlateDesignerBuilder(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, BasePlateJoint joint, DesignCodeCSA designCode, ColumnBaseDesignLoadsCSA loads, DesignParametersCSA designParameters)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            // The objects provider is built once per builder from the same designer, loads, code
            // and joint, and every design created by this builder shares it.
            m_objectsProvider = new BasePlateObjectsProvider(designer, loads, designCode, joint);
        }

        /// <summary>
        /// Creates the Base Plate Designer
        /// </summary>
        /// <returns></returns>
        public BasePlateDesignBothAxis CreateDesign()
        {
            // The design covers both plate axes and takes anchor geometry, grout thickness and
            // optimisation settings straight from the joint.
            var design = new BasePlateDesignBothAxis(m_loads, m_designer, m_optimizer, m_designCode, m_objectsProvider, m_joint.AnchorGeometry, m_joint.SupportGroutThickness, m_joint.OptimizationParameters);
            // After optimisation the chosen plate size, edge distances, anchor, anchor length and
            // weld size are copied back to the joint.
            design.AfterOptimization = () =>
            {
                m_joint.BasePlateLongitudinalDim = design.BasePlateLongitudinalDim;
                m_joint.BasePlateTransversalDim = design.BasePlateTransversalDim;
                m_joint.BasePlateThickness = design.BasePlateThikness;

                // The edge distances are written into the joint's edge design info object itself,
                // so this takes effect only if that property returns a shared reference and not a
                // copy.
                var basePlateInfo = m_joint.BasePlateJointData.DesignInfoBasePlateEdge;
                basePlateInfo.LeH = design.FastenersLeH;
                basePlateInfo.LeV = design.FastenersLeV;

                m_joint.Anchor = design.Fastener;
                m_joint.AnchorsLength = design.FastenerLength;
                m_joint.BasePlateWeldSize = design.BasePlateWeldSize;
            };
            return design;
        }

        /// <summary>
        /// Joint to Design
        /// </summary>
        private readonly BasePlateJoint m_joint;

        /// <summary>
        /// Design Code Instance
        /// </summary>
        private readonly DesignCodeCSA m_designCode;

        /// <summary>
        /// Designer common elements
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Loads for the column base
        /// </summary>
        private readonly ColumnBaseDesignLoadsCSA m_loads;

        /// <summary>
        /// Optimizer
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Provider of the base plate design objects
        /// </summary>
        private BasePlateObjectsProviderBase m_objectsProvider;
    }
}
