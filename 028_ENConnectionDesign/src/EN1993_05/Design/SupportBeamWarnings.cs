/*
 * Runs warning checks for a connection to a supporting member and reports each result to a
 * ConnectionDesigner under a shared owner. Every private check returns a nullable warning code
 * that is null when the check passes. The public methods group these into compatibility, moment
 * and structural integrity warnings, and they can be called in any order because none of them
 * changes this object's fields.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ENConnectionDesign.EN1993_05.Design
{
    internal class SupportBeamWarnings
    {
        private readonly object m_owner;
        private readonly IDesignLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        private readonly bool m_considerStructuralIntegrity;
        private readonly RGeometricLimits m_limits;
        private readonly JointType m_supportPositionType;
        private readonly double m_width;

        public SupportBeamWarnings(object owner, ConnectionDesigner designer, IDesignLoads loads, GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod, bool considerStructuralIntegrity, RGeometricLimits limits, JointType supportPositionType, double supportWidth)
        {
            m_owner = owner;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_loads = loads;
            m_designer = designer;
            m_considerStructuralIntegrity = considerStructuralIntegrity;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_width = supportWidth;
        }

        /// <summary>
        /// A missing delegate counts as a pass; otherwise a false result from the delegate gives
        /// warning code 5.
        /// </summary>
        private int? CheckMembersCompatibility() => m_compatibilityMethod != null ? (m_compatibilityMethod() ? null : 5) : null;

        private int? CheckConnectorFitInBeam() => m_fitInBeamMethod != null ? (m_fitInBeamMethod() ? null : 6) : null;

        /// <summary>
        /// Unlike the two delegate checks, this one always runs, using the limits, joint type and
        /// width given to the constructor.
        /// </summary>
        private int? CheckConnectorFitInSupport() => WarningsChecks.ConnectorFitInSupport(m_limits, m_supportPositionType, m_width) ? null : 0;

        /// <summary>
        /// Worked case: an in-plane moment of -3 is compared as 3, so if DesignLimits.MinimumMoment
        /// were 1 this would give code 7; only moments below the minimum pass.
        /// </summary>
        private int? CheckConnectionSupportsMoment() => Math.Abs(m_loads.InPlaneMoment()) < DesignLimits.MinimumMoment ? null : 7;

        private int? CheckStructuralIntegrityRequired()
        {
            // Ignore if structural integrity is being considered already
            if(!m_considerStructuralIntegrity)
            {
                // Compression is compared by absolute value, so a compression of -12 counts when
                // it exceeds DesignTolerances.Force; forces within the tolerance raise nothing.
                if (m_loads.MaxAxialTension() > DesignTolerances.Force || Math.Abs(m_loads.MaxAxialCompression()) > DesignTolerances.Force)
                    return 8;
            }

            return null;
        }

        #region Public Methods 
        public void AddCompatibilityWarnings()
        {
            m_designer.AddWarning(m_owner, CheckConnectorFitInBeam());
            m_designer.AddWarning(m_owner, CheckConnectorFitInSupport());
            m_designer.AddWarning(m_owner, CheckMembersCompatibility());
        }

        public void AddConnectionSupportsMomentWarning()
        {
            // The check method itself is passed rather than its result, so the designer decides
            // when it is evaluated.
            m_designer.AddCritialWarning(m_owner, CheckConnectionSupportsMoment, WarningTypes.Design);
        }

        public void AddStructuralIntegrityWarning()
        {
            m_designer.AddWarning(m_owner, CheckStructuralIntegrityRequired(), WarningTypes.Design);
        }
        #endregion
    }
}
