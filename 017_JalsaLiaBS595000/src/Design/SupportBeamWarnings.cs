using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;

namespace JalsaLia.BS5950_00.Design
{
    /// <summary>
    /// Contains the beam to column and beam to beam connections warning methods (compatibility and limit states violating)
    /// </summary>
    class SupportBeamWarnings
    {
        /// <summary>
        /// User control window address reference. All warning will be collected at this address.
        /// </summary>
        private readonly object mOwner;

        /// <summary>
        /// Connection design loads container
        /// </summary>
        private readonly Loads.IDesignLoads mLoads;

        /// <summary>
        /// Warnings collector class
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner mDesigner;

        /// <summary>
        /// Contains all general design parameters
        /// </summary>
        private readonly DesignParametersBS mDesignParameters;

        /// <summary>
        /// Method for external compatibility check (member sizes, connector fit into joint and other limitations)
        /// True is passed with no warnings to the collector
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityMethod;

        /// <summary>
        /// Method for external member one in another fit check (for beam to beam connections). True is passed with no warnings to the collector
        /// </summary>
        private readonly GetBooleanDelegate m_fitInBeamMethod;

        /// <summary>
        /// Passes the connector geometric limits
        /// </summary>
        private readonly RGeometricLimits m_limits;

        /// <summary>
        /// Joint type
        /// </summary>
        private readonly JointType m_supportPositionType;

        /// <summary>
        /// Support (column) width considering the column sections type and orientation relative to the joint axis - related also to the local coordinates origin
        /// </summary>
        private readonly double m_width;

        #region Warnings

        private int? CheckMembersCompatibility()
        {
            // A null delegate means the compatibility check is skipped, with no warning.
            if (m_compatibilityMethod != null)
            {
                if (m_compatibilityMethod() == false)
                {
                    return 21; // Members are not compatible!
                }
            }
            return null;
        }

        private int? CheckConnectorFitInBeam()
        {
            // With no fit method, as when the joint is not beam to beam, no warning is raised.
            if (m_fitInBeamMethod != null)
            {
                if (m_fitInBeamMethod() == false)
                {
                    return 18; // Connector cannot be fitted inside the join beam!
                }
            }
            return null;
        }

        private int? CheckConnectorFitInSupport()
        {
            if (WarningsChecks.ConnectorFitInSupport(m_limits, m_supportPositionType, m_width) == false)
            {
                return 15; // Connector is too wide to fit into the joint!
            }

            return null;
        }

        private int? CheckConnectionSupportsMoment()
        {
            // The magnitude is used, so a moment of either sign at or above the minimum raises the
            // warning.
            if (Math.Abs(mLoads.InPlaneMoment()) >= DesignLimits.MinimumMoment)
            {
                return 17; // The connection cannot resist any moment
            }
            return null;
        }

        private int? CheckStructuralIntegrityRequired()
        {
            // Axial loads are flagged only when structural integrity is not considered.
            // Compression may be signed, so its absolute value is compared.
            if (mDesignParameters.ConsiderStructuralIntegrity == false)
            {
                if ((mLoads.MaxAxialTension() > DesignTolerances.Force) || (Math.Abs(mLoads.MaxAxialCompression()) > DesignTolerances.Force))
                {
                    return 14; //Connection has no structural integrity resitance
                }
            }
            return null;
        }
        #endregion

        public SupportBeamWarnings(object owner, ConnectionDesignFramework.Design.ConnectionDesigner designer, Loads.IDesignLoads loads, GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod, RGeometricLimits limits, JointType supportPositionType, double supportWidth, DesignParametersBS designParameters)
        {
            mOwner = owner;
            mLoads = loads;
            mDesigner = designer;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_width = supportWidth;
            mDesignParameters = designParameters;
        }

        #region Public methods
        /// <summary>
        /// Set all connection-members mutual warnings for beam to column and beam to beam joints
        /// </summary>
        public void AddCompatibilityWarnings()
        {
            //Connector fit into the joined beam check
            mDesigner.AddWarning(mOwner, CheckConnectorFitInBeam(), WarningTypes.Geometry);
            //Max connector width (cap plate, seat angles, connector parts) check
            mDesigner.AddWarning(mOwner, CheckConnectorFitInSupport(), WarningTypes.Geometry);
            //General beam-column-connector compatibility check
            mDesigner.AddWarning(mOwner, CheckMembersCompatibility(), WarningTypes.Geometry);
        }

        /// <summary>
        /// Set moment connection capacity limitations check (verify whether resistance is greater than zero)
        /// </summary>
        public void AddConnectionSupportsMomentWarning()
        {
            // The check is passed as a delegate rather than its result, so the designer decides
            // when to run it.
            mDesigner.AddCritialWarning(mOwner, CheckConnectionSupportsMoment, WarningTypes.Design);
        }

        /// <summary>
        /// Set design parameter - required structural integrity (connections with no tension or compression resistance are not acceptable)
        /// </summary>
        public void AddStructuralIntegrityWarning()
        {
            mDesigner.AddWarning(mOwner, CheckStructuralIntegrityRequired(), WarningTypes.Design);
        }
        #endregion
    }
}
