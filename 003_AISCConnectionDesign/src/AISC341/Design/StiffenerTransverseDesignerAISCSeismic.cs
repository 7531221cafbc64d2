/*
 * Designs transverse stiffeners for seismic moment connections. For side plate connectors, the
 * four flange forces come from a separate seismic loads object through its Puf methods; every
 * other connector type uses the base forces. When seismic provisions are active for frames and an
 * opposite connection exists, the minimum stiffener thickness is raised to the thinner of the
 * connector and opposite connector thicknesses. Those thicknesses are captured by
 * AssignConnectorInfo and AssignOppositeConnectorData, so both must run before the minimum is
 * requested.
 */
namespace AISCConnectionDesign.AISC341.Design
{
    using System;
    using AISCConnectionDesign.AISC341;
    using AISCConnectionDesign.AISC341.DesignCode;
    using AISCConnectionDesign.AISC360.Design;
    using AISCConnectionDesign.Loads;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Definitions;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Optimization;

    public class StiffenerTransverseDesignerAISCSeismic : StiffenerTransverseDesignerAISC
    {
        #region Constructors

        /// <summary>
        /// Passes the same loads object both as the base loads and as the seismic loads used for
        /// side plate flange forces.
        /// </summary>
        public StiffenerTransverseDesignerAISCSeismic(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISCSeismic DesignCodeAISC, DesignParametersAISC DesignParameters, double MemberSkewAngle, MomentConnectorTypes ConnectorType, RStiffenerTransverseInfo TransverseStiffenerInfo)
            : this(Loads, Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, MemberSkewAngle, ConnectorType, TransverseStiffenerInfo )
        {
        }

        public StiffenerTransverseDesignerAISCSeismic(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, IDesignLoadsMomentConnectionsOnFlangesAISC SeismicLoads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISCSeismic DesignCodeAISC, DesignParametersAISC DesignParameters, double MemberSkewAngle, MomentConnectorTypes ConnectorType, RStiffenerTransverseInfo TransverseStiffenerInfo)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, MemberSkewAngle, TransverseStiffenerInfo)
        {
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            // The base designer receives Loads, while the side plate overrides read from
            // SeismicLoads.
            this.mLoads = SeismicLoads;
            this.mConnectorType = ConnectorType;
        }

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Kept as the seismic code type, although the base constructor receives the same instance.
        /// </summary>
        private TDesignCodeAISCSeismic m_designCode;
        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Set by AssignConnectorInfo; while it or the opposite thickness is 0, the Min in
        /// GetMinTransverseStiffenerThickness gives 0 and the base minimum governs.
        /// </summary>
        double m_connectorThickness;
        double m_oppositeConnectorThickness;

        /// <summary>
        /// Source of the Puf flange forces, read only when the connector type is SidePlate.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC mLoads;

        private readonly MomentConnectorTypes mConnectorType;

        #endregion Fields

        /// <summary>
        /// Like the three getters after it, this switches on the connector type given at
        /// construction, not on the type later passed to AssignConnectorInfo.
        /// </summary>
        protected override double GetRightTopTensionFlangeForce()
        {
            if (mConnectorType == MomentConnectorTypes.SidePlate)
            {
                return mLoads.PufTopTension();
            }
            else
            {
                return base.GetRightTopTensionFlangeForce();
            }
        }

        protected override double GetRightBottomTensionFlangeForce()
        {
            if (mConnectorType == MomentConnectorTypes.SidePlate)
            {
                return mLoads.PufBottomTension();
            }
            else
            {
                return base.GetRightBottomTensionFlangeForce();
            }
        }

        protected override double GetRightTopCompressionFlangeForce()
        {
            if (mConnectorType == MomentConnectorTypes.SidePlate)
            {
                return mLoads.PufTopCompression();
            }
            else
            {
                return base.GetRightTopCompressionFlangeForce();
            }
        }

        protected override double GetRightBottomCompressionFlangeForce()
        {
            if (mConnectorType == MomentConnectorTypes.SidePlate)
            {
                return mLoads.PufBottomCompression();
            }
            else
            {
                return base.GetRightBottomCompressionFlangeForce();
            }
        }

        /// <summary>
        /// Example: with a base minimum of 0.375, a connector of 0.5 and an opposite connector of
        /// 0.625, the Min gives 0.5 and the result is 0.5. If the opposite thickness was never
        /// assigned, the Min gives 0 and the result stays 0.375.
        /// </summary>
        protected override double GetMinTransverseStiffenerThickness()
        {
            double tsMin = base.GetMinTransverseStiffenerThickness();
            if (m_designParameters.SeismicProvisionsActiveForFrames && m_designParameters.HasOppositeConnection)
            {
                tsMin = System.Math.Max(tsMin, System.Math.Min(m_connectorThickness, m_oppositeConnectorThickness));
            }
            return tsMin;
        }

        /// <summary>
        /// Stores the opposite thickness before the base call so that the minimum thickness check
        /// can read it.
        /// </summary>
        public override void AssignOppositeConnectorData(double OppositeConnectorThickness, bool IsFlangeForcesCoincide)
        {
            m_oppositeConnectorThickness = OppositeConnectorThickness;
            base.AssignOppositeConnectorData(OppositeConnectorThickness, IsFlangeForcesCoincide);
        }

        /// <summary>
        /// Stores the connector thickness before the base call so this class holds it for the
        /// minimum thickness check.
        /// </summary>
        public override void AssignConnectorInfo(double Thickness, double Width, MomentConnectorTypes momentConnectorType)
        {
            m_connectorThickness = Thickness;
            base.AssignConnectorInfo(Thickness, Width, momentConnectorType);
        }

        /// <summary>
        /// Adds nothing to the base geometry report; the next override does the same for the
        /// capacity report.
        /// </summary>
        public override void ReportGeometryTransverseStiffener()
        {
            base.ReportGeometryTransverseStiffener();
        }

        public override void ReportTransverseStiffenerCapacities()
        {
            base.ReportTransverseStiffenerCapacities();
        }
    }
}
