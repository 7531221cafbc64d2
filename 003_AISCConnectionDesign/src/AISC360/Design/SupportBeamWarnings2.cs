/*
 * Runs the warning checks for a connector between a beam and its support and passes the results to
 * the ConnectionDesigner under the given owner. Each private check returns null when the condition
 * is met and a warning code otherwise. The public Add methods send those codes as restriction or
 * design warnings. Two checks are handed over as the method itself rather than its result, via
 * AddCritialWarning. Hole and slot adequacy rests on plates registered through
 * AddInfoForSlotsHoleAdequacy, so those should be added before the slots warning is checked.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Warnings;

namespace AISCConnectionDesign.AISC360.Design
{
    internal class SupportBeamWarnings2
    {
        #region Private fields
        private const int WARNING_CONNECTOR_DOES_NOT_FIT_IN_SUPPORT = 2;
        private const int WARNING_CONNECTOR_DOES_NOT_FIT_LEFT_BEAM = 3;
        private const int WARNING_CONNECTOR_DOES_NOT_FIT_RIGHT_BEAM = 4;
        private const int WARNING_TORSION_ADDED_TO_SUPPORT_IS_NOT_INCLUDED = 43;
        private const int WARNING_INCOMPATIBLE_BEAM_SUPPORT = 50;
        private const int WARNING_CONNECTION_SUPPORTS_MOMENT = 51;
        private const int WARNING_CONNECTOR_HOLES_ARE_NOT_ADEQUATE_FOR_CONNECTION = 52;
        private const int WARNING_BENDING_ADDED_TO_CONNECTOR_IS_NOT_INCLUDED = 62;
        private readonly object m_owner;
        private readonly AISCConnectionDesign.Loads.IDesignLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Optional; when null the compatibility check yields no warning.
        /// </summary>
        private readonly ConnectionDesignFramework.GetBooleanDelegate m_compatibilityMethod;
        /// <summary>
        /// Optional; when null the fit-in-beam check yields no warning.
        /// </summary>
        private readonly ConnectionDesignFramework.GetBooleanDelegate m_fitInBeamMethod;
        private readonly RGeometricLimits m_limits;
        private readonly JointType m_supportPositionType;
        private readonly ConnectionTypes m_supportConnectionType;
        private readonly double m_width;
        private SlotsAdequacyCalculator m_slotsAdequacyCalculator = null;
        #endregion
        #region Constructors
        public SupportBeamWarnings2(object owner, ConnectionDesigner designer,
            AISCConnectionDesign.Loads.IDesignLoads loads,
            ConnectionDesignFramework.GetBooleanDelegate compatibilityMethod,
            ConnectionDesignFramework.GetBooleanDelegate fitInBeamMethod,
            RGeometricLimits limits, JointType supportPositionType, double supportWidth,
            DelegateSlotsAdequateHoleType slotsHoleAdecuacy,
            ConnectionTypes supportConnectionType)
        {
            m_owner = owner;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_loads = loads;
            m_designer = designer;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_width = supportWidth;
            // Built once here and filled later by AddInfoForSlotsHoleAdequacy.
            m_slotsAdequacyCalculator = new SlotsAdequacyCalculator(supportPositionType, slotsHoleAdecuacy);
            m_supportConnectionType = supportConnectionType;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// RIGHT_BEAM maps to the right-beam code 4; any other joint type, not just a left beam,
        /// gets the left-beam code 3.
        /// </summary>
        private int GetFitInMemberWarningConstant()
        {
            if (m_supportPositionType == JointType.RIGHT_BEAM)
            {
                return WARNING_CONNECTOR_DOES_NOT_FIT_RIGHT_BEAM;
            }
            return WARNING_CONNECTOR_DOES_NOT_FIT_LEFT_BEAM;
        }
        private int? CheckMembersCompatibility()
        {
            if (m_compatibilityMethod != null)
            {
                if (m_compatibilityMethod())
                {
                    return null;
                }
                else
                {
                    return WARNING_INCOMPATIBLE_BEAM_SUPPORT;
                }
            }
            return null;
        }
        private int? CheckConnectorFitInBeam()
        {
            if(m_fitInBeamMethod != null)
            {
                if (m_fitInBeamMethod())
                {
                    return null;
                }
                else
                {
                    return GetFitInMemberWarningConstant();
                }
            }
            return null;
        }
        private int? CheckConnectorFitInSupport()
        {
            if (WarningsChecks.ConnectorFitInSupport(m_limits, m_supportPositionType, m_width))
            {
                return null;
            }
            else
            {
                return WARNING_CONNECTOR_DOES_NOT_FIT_IN_SUPPORT;
            }
        }
        /// <summary>
        /// Only the magnitude counts: an amplified moment of -5 is treated as 5 and returns warning
        /// 51 whenever 5 is not below DesignLimits.MinimumMoment.
        /// </summary>
        private int? CheckConnectionSupportsMoment()
        {
            if (Math.Abs(m_loads.AmplifiedInPlaneMoment()) < DesignLimits.MinimumMoment)
		    {
			    return null;
		    }
		    else
		    {
			    return WARNING_CONNECTION_SUPPORTS_MOMENT;
		    }
        }
        /// <summary>
        /// Uses amplified axial force, the value from AmplifiedRup and in-plane moment against
        /// every plate added to the calculator so far.
        /// </summary>
        private int? CheckHoleSlotsAdequateForConnection()
        {
            if (m_slotsAdequacyCalculator.AreSlotsAdequateForConnection(
                m_loads.AmplifiedAxial(), m_loads.AmplifiedRup(), m_loads.AmplifiedInPlaneMoment()))
            {
                return null;
            }
            else
            {
                return WARNING_CONNECTOR_HOLES_ARE_NOT_ADEQUATE_FOR_CONNECTION;
            }
        }
       
        private int? CheckTorsionAddedToSupportIsNotIncluded()
        {
            // Since && binds tighter than ||, this reads as clip OR (no compression AND no
            // tension): clip connectors never warn, and other types warn once either axial value
            // is nonzero.
            if (m_supportConnectionType == ConnectionTypes.clip || MathEx.IsZero(m_loads.MaxAxialCompression())
                && MathEx.IsZero(m_loads.MaxAxialTension()))
            {
                return null;
            }
            return WARNING_TORSION_ADDED_TO_SUPPORT_IS_NOT_INCLUDED;
        }
        private int? CheckBendingAddedToConnectorIsNotIncluded()
        {
            // Same condition as the torsion check, so these two warnings are always raised or
            // skipped together, only with different codes.
            if (m_supportConnectionType == ConnectionTypes.clip || MathEx.IsZero(m_loads.MaxAxialCompression())
                && MathEx.IsZero(m_loads.MaxAxialTension()))
            {
                return null;
            }
            return WARNING_BENDING_ADDED_TO_CONNECTOR_IS_NOT_INCLUDED;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// The plate is registered under this object's support position, not one passed by the
        /// caller.
        /// </summary>
        public void AddInfoForSlotsHoleAdequacy(ConnectionTypes plateType,
            HoleTypes holeType, SlotDirection slotDirection, bool Prestressed,
            PositionType positionType)
        {
            m_slotsAdequacyCalculator.AddPlate(new RPlateSlotsAdequacyInfo(m_supportPositionType
                , plateType, holeType, slotDirection, Prestressed), positionType);
        }
        /// <summary>
        /// The results go out in order fit in beam, fit in support, then member compatibility, all
        /// as restriction warnings; null results are passed through as well.
        /// </summary>
        public void AddCompatibilityWarnings()
        {
            m_designer.AddWarning(m_owner, CheckConnectorFitInBeam(),
                WarningTypes.RESTRICTION_WARNING);
            m_designer.AddWarning(m_owner, CheckConnectorFitInSupport(),
                WarningTypes.RESTRICTION_WARNING);
            m_designer.AddWarning(m_owner, CheckMembersCompatibility(),
                WarningTypes.RESTRICTION_WARNING);
        }
        public void AddConnectionSupportsMomentWarning()
        {
            // The check method itself is passed here, not its result.
            m_designer.AddCritialWarning(m_owner, CheckConnectionSupportsMoment,
                WarningTypes.Design);
        }
        public void AddHoleSlotsAdecuacyWarnings()
        {
            m_designer.AddCritialWarning(m_owner, CheckHoleSlotsAdequateForConnection,
                WarningTypes.Design);
        }
        public void AddTorsionAddedToSupportIsNotIncludedWarnings()
        {
            m_designer.AddWarning(m_owner, CheckTorsionAddedToSupportIsNotIncluded(),
                WarningTypes.Design);
        }
        public void AddBendingToConnectorIsNotIncludedWarnings()
        {
            m_designer.AddWarning(m_owner, CheckBendingAddedToConnectorIsNotIncluded(),
                WarningTypes.Design);
        }
        #endregion
    }
}
