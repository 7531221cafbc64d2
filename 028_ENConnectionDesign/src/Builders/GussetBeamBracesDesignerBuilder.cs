/*
 * Holds a gusset beam-brace joint together with its loads, EN design code, connection designer,
 * optimizer, design parameters and a loads cursor. All of them are fixed at construction in
 * read-only fields.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.Connections;
using ENConnectionDesign.EN1993_05.DesignCode;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// This class stores the joint, loads, code, optimizer and loads cursor for a gusset beam-brace
    /// design; CreateDesigner (GussetBeamBracesDesignerBuilder.CreateDesigner.cs) builds the design.
    /// </summary>
    internal partial class GussetBeamBracesDesignerBuilder
    {
        private readonly GussetBeamBracesJoint m_joint;
        private readonly DesignCodeEN m_designCode;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersEN m_designParameters;
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Stores each argument as given, with no null checks or validation. The fields cannot be
        /// reassigned after this point.
        /// </summary>
        public GussetBeamBracesDesignerBuilder(
            GussetBeamBracesJoint joint,
            DesignCodeEN designCode,
            LoadsCBB loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignParametersEN designParameters,
            LoadsCursor loadsCursor)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_loadsCursor = loadsCursor;
        }
    }
}
