/*
 * Collects geometry warnings for a connection into a ConnectionDesigner. The constructor takes the
 * owner, the designer, two check delegates, geometric limits, a joint type and a support width. A
 * girder-fit delegate can be set afterwards through FitInGirderMethod. AddCompatibilityWarnings
 * runs four checks and passes each result to the designer under the owner with
 * WarningTypes.Geometry. Only the support-fit check is worked out here, by
 * WarningsChecks.ConnectorFitInSupport. The other three call their delegate only when one is set.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design
{
    using global::ConnectionDesignFramework;
    using global::ConnectionDesignFramework.Design;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Definitions.Elements;

    internal class SupportBeamWarnings
    {
        /// <summary>
        /// Passed unchanged to every AddWarning call, so that all four warnings are attached to the
        /// same object.
        /// </summary>
        private readonly object m_owner;
        private readonly ConnectionDesigner m_designer;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        private readonly RGeometricLimits m_limits;
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// Holds the constructor's supportWidth argument. It is used only for the support-fit
        /// check, together with m_limits and m_supportPositionType.
        /// </summary>
        private readonly double m_width;

        /// <summary>
        /// Method to check Members Compatibility
        /// </summary>
        private int? CheckMembersCompatibility()
        {
            // When no delegate was supplied, the check is skipped and nothing is invoked.
            if (m_compatibilityMethod != null)
            {
                m_compatibilityMethod.Invoke();
                return null;
            }

            return null;
        }

        /// <summary>
        /// Method to check if the connector fits in the beam
        /// </summary>
        private int? CheckConnectorFitInBeam()
        {
            if (m_fitInBeamMethod != null)
            {
                m_fitInBeamMethod.Invoke();
                return null;
            }

            return null;
        }

        /// <summary>
        /// Method to check if the connector fits in the girder
        /// </summary>
        private int? CheckConnectorFitInGirder()
        {
            // FitInGirderMethod is read at call time, so it must be assigned before
            // AddCompatibilityWarnings runs for the girder check to invoke anything.
            if (FitInGirderMethod != null)
            {
                FitInGirderMethod.Invoke();
                return null;
            }

            return null;
        }

        /// <summary>
        /// Method to check if the connector fits in the support
        /// </summary>
        private int? CheckConnectorFitInSupport()
        {
            // The returned value is passed on.
            return WarningsChecks.ConnectorFitInSupport(m_limits, m_supportPositionType, m_width) ? null : LanguageStrings.ConnectionWarnings.ConnectorWidthDoesNotFitOnSupport;
        }

        /// <summary>
        /// The girder-fit delegate is not a constructor parameter. It stays null unless
        /// FitInGirderMethod is set.
        /// </summary>
        public SupportBeamWarnings(object owner, ConnectionDesigner designer, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, RGeometricLimits limits, JointType supportPositionType, double supportWidth)
        {
            m_owner = owner;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_designer = designer;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_width = supportWidth;
        }

        /// <summary>
        /// A public setter, so it can be assigned or replaced after construction. Leaving it null
        /// makes CheckConnectorFitInGirder skip the invocation.
        /// </summary>
        public GetBooleanDelegate FitInGirderMethod { get; set; }

        /// <summary>
        /// The checks run in this order: beam fit, support fit, member compatibility, then girder
        /// fit. Any delegate side effects happen in that order. The support-fit result is null when
        /// the connector fits; otherwise it is the ConnectorWidthDoesNotFitOnSupport entry.
        /// </summary>
        public void AddCompatibilityWarnings()
        {
            // beam fit check
            m_designer.AddWarning(m_owner, this.CheckConnectorFitInBeam(), WarningTypes.Geometry);

            // support fit check
            m_designer.AddWarning(m_owner, this.CheckConnectorFitInSupport(), WarningTypes.Geometry);

            m_designer.AddWarning(m_owner, this.CheckMembersCompatibility(), WarningTypes.Geometry);
            m_designer.AddWarning(m_owner, this.CheckConnectorFitInGirder(), WarningTypes.Geometry);
        }
    }
}
