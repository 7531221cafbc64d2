/*
 * Adds warnings about a beam connected to a support to a ConnectionDesigner, each tagged with the
 * owner object. Each private check returns a LanguageStrings warning id on failure and null on
 * success, and the public methods pass those results to the designer. Beam-fit and compatibility
 * checks come from optional caller delegates; support fit uses geometric limits, joint type and
 * support width; the moment check compares the in-plane moment with a minimum.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ISConnectionDesign.IS800_07.Design
{
    class SupportBeamWarnings
    {
        private readonly object m_owner;
        private readonly IDesignLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        private readonly RGeometricLimits m_limits;
        private readonly JointType m_supportPositionType;
        private readonly double m_width;

        private int? CheckMembersCompatibility()
        {
            // A null delegate means the check is skipped: the method returns null, the same as a
            // pass.
            if (m_compatibilityMethod != null && !m_compatibilityMethod())
                return LanguageStrings.ConnectionWarnings.MembersAreNotCompatible;

            return null;
        }
        
        private int? CheckConnectorFitInBeam()
        {
            if (m_fitInBeamMethod != null && !m_fitInBeamMethod())
                return LanguageStrings.ConnectionWarnings.ConnectorDoesNotFitOnBeam;

            return null;
        }

        private int? CheckConnectorFitInSupport()
        {
            // WarningsChecks decides support fit from the limits, the support position type and
            // the support width; a false result gives the width warning.
            return 
                WarningsChecks.ConnectorFitInSupport(m_limits, m_supportPositionType, m_width) 
                    ? null
                    : LanguageStrings.ConnectionWarnings.ConnectorWidthDoesNotFitOnSupport;
        }

        private int? CheckConnectionSupportsMoment()
        {
            // The absolute value makes a negative moment count the same as a positive one; any
            // moment at or above DesignLimits.MinimumMoment gives the warning.
            return System.Math.Abs(m_loads.InPlaneMoment()) < DesignLimits.MinimumMoment ? null : LanguageStrings.ConnectionWarnings.ConnectionDoesNotSupportMoments;
        }

        public SupportBeamWarnings(object owner, ConnectionDesigner designer, IDesignLoads loads,
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod,
            RGeometricLimits limits, JointType supportPositionType, double supportWidth)
        {
            m_owner = owner;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_loads = loads;
            m_designer = designer;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_width = supportWidth;
        }

        public void AddCompatibilityWarnings()
        {
            // Checks run in the order beam fit, support fit, member compatibility, and each result
            // is handed over even when it is null.
            m_designer.AddWarning(m_owner, CheckConnectorFitInBeam());
            m_designer.AddWarning(m_owner, CheckConnectorFitInSupport());
            m_designer.AddWarning(m_owner, CheckMembersCompatibility());
        }

        public void AddConnectionSupportsMomentWarning()
        {
            // The check is passed as a method group, not as its result, so AddCritialWarning
            // receives a delegate instead of a warning id.
            m_designer.AddCritialWarning(m_owner, CheckConnectionSupportsMoment);
        }
    }
}
