/*
 * Collects geometry warnings for a connection on a supporting beam and reports them to a
 * ConnectionDesigner under one owner object. Each check returns a warning code, or null when it
 * passes, and AddCompatibilityWarnings sends the three results to AddWarning as Geometry warnings
 * in the order fit in beam, fit in support, member compatibility.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ASConnectionDesign.AS4100_1998.Design
{
    internal class SupportBeamWarnings
    {
        /// <summary>
        /// Warning codes passed to AddWarning.
        /// </summary>
        private const int RMembersNotCompatible = 2;
        private const int RConnectorDoesntFitInSupport = 4;
        private const int RConnectorDoesntFitInBeam = 5;

        private readonly object m_owner;
        private readonly ConnectionDesigner m_designer;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        private readonly RGeometricLimits m_limits;
        private readonly JointType m_supportPositionType;
        private readonly double m_width;

        /// <summary>
        /// A null delegate skips the check; otherwise the code is returned only when the delegate
        /// reports false.
        /// </summary>
        private int? CheckMembersCompatibility()
        {
            if (m_compatibilityMethod == null)
                return null;

            if (m_compatibilityMethod.Invoke())
                return null;

            else return RMembersNotCompatible;
        }


        private int? CheckConnectorFitInBeam()
        {
            if (m_fitInBeamMethod == null)
                return null;

            if (m_fitInBeamMethod.Invoke())
                return null;

            else return RConnectorDoesntFitInBeam;

        }


        /// <summary>
        /// Always evaluated, from the geometric limits, the support's joint type and the support
        /// width.
        /// </summary>
        private int? CheckConnectorFitInSupport()
        {
            if (WarningsChecks.ConnectorFitInSupport(m_limits, m_supportPositionType, m_width))
                return null;
            else return RConnectorDoesntFitInSupport;
        }


        /// <summary>
        /// Either delegate may be null, which disables that check.
        /// </summary>
        public SupportBeamWarnings(object owner, ConnectionDesigner designer,
                                  GetBooleanDelegate compatibilityMethod,
                                  GetBooleanDelegate fitInBeamMethod,
                                  RGeometricLimits limits,
                                  JointType supportPositionType,
                                  double supportWidth)
        {
            m_owner = owner;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_designer = designer;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_width = supportWidth;
        }

        public void AddCompatibilityWarnings()
        {
            m_designer.AddWarning(m_owner, CheckConnectorFitInBeam(), WarningTypes.Geometry);
            m_designer.AddWarning(m_owner, CheckConnectorFitInSupport(), WarningTypes.Geometry);
            m_designer.AddWarning(m_owner, CheckMembersCompatibility(), WarningTypes.Geometry);
        }
    }
}
