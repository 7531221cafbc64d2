/*
 * Raises compatibility warnings for a supported beam connection. Each check returns null when it
 * passes, or an integer warning code when it fails. AddCompatibilityWarnings passes every result
 * to the designer's AddWarning for the owner, in the order beam fit, support fit, member
 * compatibility, then girder fit. The three delegate checks give null when their delegate is
 * absent. FitInGirderMethod is a settable property, so it has to be assigned before
 * AddCompatibilityWarnings for the girder check to run.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    internal class SupportBeamWarnings
    {
        private readonly object m_owner;

        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Either delegate may be null, and that check then reports nothing.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        private readonly RGeometricLimits m_limits;
        private readonly JointType m_supportPositionType;
        private readonly double m_width;

        public SupportBeamWarnings(object owner, ConnectionDesigner designer, 
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, 
            RGeometricLimits limits, JointType supportPositionType, double supportWidth)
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
        /// The order here is the order in which the warnings are passed to the designer, null
        /// results included.
        /// </summary>
        public void AddCompatibilityWarnings()
        {
            m_designer.AddWarning(m_owner, CheckConnectorFitInBeam());
            m_designer.AddWarning(m_owner, CheckConnectorFitInSupport());
            m_designer.AddWarning(m_owner, CheckMembersCompatibility());
            m_designer.AddWarning(m_owner, CheckConnectorFitInGirder());
        }

        /// <summary>
        /// This is set after construction and read only when the girder check runs.
        /// </summary>
        public GetBooleanDelegate FitInGirderMethod { get; set; }

        /// <summary>
        /// A false result from the compatibility delegate gives code 2.
        /// </summary>
        private int? CheckMembersCompatibility()
        {
            if (m_compatibilityMethod != null)
            {
                return m_compatibilityMethod.Invoke()
                    ? null
                    : 2;
            }

            return null;
        }

        private int? CheckConnectorFitInBeam()
        {
            if (m_fitInBeamMethod != null)
            {
                return m_fitInBeamMethod.Invoke()
                    ? null
                    : 5;
            }

            return null;
        }

        private int? CheckConnectorFitInGirder()
        {
            if (FitInGirderMethod != null)
            {
                return FitInGirderMethod.Invoke()
                    ? null
                    : 44;
            }

            return null;
        }

        /// <summary>
        /// Unlike the other checks this one has no delegate and always runs, using the geometric
        /// limits, the joint type and the support width.
        /// </summary>
        private int? CheckConnectorFitInSupport()
        {
            return WarningsChecks.ConnectorFitInSupport(m_limits, m_supportPositionType, m_width)
                ? null
                : 4;
        }
    }
}
