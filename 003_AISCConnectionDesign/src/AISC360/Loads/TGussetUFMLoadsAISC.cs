/*
 * Works out the forces and moments each brace's gusset plate passes to the beam and column edges,
 * following the uniform force method, and hands every formula to the AISC design code object.
 * Brace geometry comes from the braces dictionary and axial force from the loads provider, both
 * keyed by brace position. CalculateGussetInterfaceForces logs a case label, then picks the
 * general, beam-only or column-only branch from which connectors exist and the AlphaBar and
 * BetaBar sizes. The remaining overrides split brace axial force into components or add up chevron
 * and beam-to-column totals, forwarding their arguments unchanged.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Data;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Members;

namespace AISCConnectionDesign.AISC360.Loads
{
    /// <summary>
    /// Supplies the AISC-specific formulas to the hooks of the shared gusset interface load class.
    /// </summary>
    public class TGussetUFMLoadsAISC : TGussetInterfacesLoads
    {
        /// <summary>
        /// Gives the brace axial force for a brace position; each branch below reads it again
        /// rather than caching it.
        /// </summary>
        private readonly IGussetDesignLoadsAISC m_loads;
        /// <summary>
        /// Brace geometry per position; an entry may be null, which yields all-zero interface
        /// forces.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// MomentProvidedBy both goes to the general-case formula and decides whether dV is passed
        /// to it.
        /// </summary>
        private RGussetInfo m_gussetInfo;

        private string UFMCaseSelector(
            BracePosition BraceIndex)
        {
            if (MathEx.IsEqual(m_braces[BraceIndex].WPx, m_braces[BraceIndex].Xc, 1.0 * GlobalUnitSystem.Length.mm) &&
               MathEx.IsEqual(m_braces[BraceIndex].WPy, m_braces[BraceIndex].Yc, 1.0 * GlobalUnitSystem.Length.mm))
            {
                return LanguageReport.SpecialCaseI;
            }

            // Special case II is reported when dV exceeds the force tolerance.
            if (MathEx.IsGreaterThan(m_braces[BraceIndex].dV, DesignTolerances.Force))
            {
                return LanguageReport.SpecialCaseII;
            }

            // Special case III is reported when either connector is the no-gusset type, not when
            // it is null.
            if (m_braces[BraceIndex].ConnectorToColumn is NoGussetToMemberConnectorDXF ||
                m_braces[BraceIndex].ConnectorToBeam is NoGussetToMemberConnectorDXF)
            {
                return LanguageReport.SpecialCaseIII;
            }

            return LanguageReport.GeneralCase;
        }

        protected override void CalculateGussetInterfaceForces(
            BracePosition BraceIndex,
            out double Hb,
            out double Hc,
            out double Vb,
            out double Vc,
            out double Mb,
            out double Mc)
        {
            // Outputs start at zero so a null brace, or a brace matching no branch, returns zeros,
            // and each single-side branch leaves the other side's three values at zero.
            Hb = 0;
            Vb = 0;
            Mb = 0;
            Hc = 0;
            Vc = 0;
            Mc = 0;

            // A null brace returns before any reference is logged.
            if (m_braces[BraceIndex] == null)
                return;

            // The label is logged at low priority before the calculation, and it comes from
            // different tests than the branch chosen below.
            ReferencesStorage.AddEquation(UFMCaseSelector(BraceIndex), "DG29 p. 24-33", PriorityType.Low);

            // The general case needs both connectors and both AlphaBar and BetaBar above the
            // length tolerance; the cotangent is passed as 1 / TanAngle, and dV goes in only when
            // the moment is assigned to an interface.
            if (m_braces[BraceIndex].ConnectorToBeam != null &&
                m_braces[BraceIndex].ConnectorToColumn != null &&
                m_braces[BraceIndex].BetaBar > DesignTolerances.Length &&
                m_braces[BraceIndex].AlphaBar > DesignTolerances.Length)
            {
                // General case
                m_designCode.EdgeForces(
                    m_gussetInfo.MomentProvidedBy,
                    1 / m_braces[BraceIndex].TanAngle,
                    m_braces[BraceIndex].eb,
                    m_braces[BraceIndex].ec,
                    m_braces[BraceIndex].BetaBar,
                    m_braces[BraceIndex].AlphaBar,
                    m_loads.BraceAxial(BraceIndex),
                    m_gussetInfo.MomentProvidedBy != UFMMomentAppliedToInterface.None ? m_braces[BraceIndex].dV : 0,
                    out Hb,
                    out Hc,
                    out Vb,
                    out Vc,
                    out Mb,
                    out Mc);
            }
            else if (m_braces[BraceIndex].ConnectorToBeam != null &&
                m_braces[BraceIndex].BetaBar < m_braces[BraceIndex].GussetSetBackBeam + DesignTolerances.Length)
            {
                // Beam-only branch: reached when the general case fails, a beam connector exists
                // and BetaBar is within the beam setback plus tolerance; column outputs stay zero.
                Hb = m_designCode.BeamConnectorEdgeForceHb(
                    m_loads.BraceAxial(BraceIndex),
                    m_braces[BraceIndex].CosAngle);

                Vb = m_designCode.BeamConnectorEdgeForceVb(
                    m_loads.BraceAxial(BraceIndex),
                    m_braces[BraceIndex].SinAngle);

                // For eb = 200, TanAngle = 2 and ec = 50, zb = 200 / 2 - 50 = 50; the moment arm
                // passed on is zb - AlphaBar.
                double zb = (m_braces[BraceIndex].eb /
                             m_braces[BraceIndex].TanAngle) - m_braces[BraceIndex].ec;

                // The beam moment is built from the vertical force Vb, while the column branch
                // builds its moment from the horizontal force Hc.
                Mb = m_designCode.BeamConnectorEdgeForceMb(
                    Vb, zb - m_braces[BraceIndex].AlphaBar);
            }
            else if (m_braces[BraceIndex].ConnectorToColumn != null &&
                m_braces[BraceIndex].AlphaBar < m_braces[BraceIndex].GussetSetBackColumn + DesignTolerances.Length)
            {
                // Column-only branch: tested against AlphaBar, as the beam-only branch tests BetaBar,
                // and only when the beam-only branch did not apply; beam outputs stay zero.
                Hc = m_designCode.ColumnConnectorEdgeForceHc(
                    m_loads.BraceAxial(BraceIndex),
                    m_braces[BraceIndex].CosAngle);

                Vc = m_designCode.ColumnConnectorEdgeForceVc(
                    m_loads.BraceAxial(BraceIndex),
                    m_braces[BraceIndex].SinAngle);

                // For ec = 150, TanAngle = 2 and eb = 200, zc = 150 * 2 - 200 = 100; the moment
                // arm passed on is zc - BetaBar.
                double zc = (m_braces[BraceIndex].ec * m_braces[BraceIndex].TanAngle) - m_braces[BraceIndex].eb;

                Mc = m_designCode.ColumnConnectorEdgeForceMc(
                    Hc, zc - m_braces[BraceIndex].BetaBar);
            }
        }

        /// <summary>
        /// Maps the connector to its brace through the base GetBraceIndex and takes the horizontal
        /// part with the brace's cosine.
        /// </summary>
        protected override double GetBraceAxialHorizontalComponent(
            ConnectorPosition ConnectorIndex)
        {
            return m_designCode.AxialHorizontalComponent(
                m_loads.BraceAxial(GetBraceIndex(ConnectorIndex)),
                m_braces[GetBraceIndex(ConnectorIndex)].CosAngle);
        }

        /// <summary>
        /// Same lookup as the horizontal component, using the sine instead.
        /// </summary>
        protected override double GetBraceAxialVerticalComponent(
            ConnectorPosition ConnectorIndex)
        {
            return m_designCode.AxialVerticalComponent(
                m_loads.BraceAxial(GetBraceIndex(ConnectorIndex)),
                m_braces[GetBraceIndex(ConnectorIndex)].SinAngle);
        }

        /// <summary>
        /// Combines the two chevron brace horizontal forces through the design code.
        /// </summary>
        protected override double GetChevronTotalHorizontalForce(
            double RightBraceHorizontalForce,
            double LeftBraceHorizontalForce)
        {
            return m_designCode.ChevronTotalHorizontalForce(
                RightBraceHorizontalForce,
                LeftBraceHorizontalForce);
        }

        protected override double GetChevronTotalVerticalForce(
            double RightBraceVerticalForce,
            double LeftBraceVerticalForce)
        {
            return m_designCode.ChevronTotalVerticalForce(
                RightBraceVerticalForce,
                LeftBraceVerticalForce);
        }

        /// <summary>
        /// Each brace's vertical force goes in with its own arm so the design code can form the
        /// chevron moment.
        /// </summary>
        protected override double GetChevronMoment(
            double RightBraceVerticalForce,
            double LeftBraceVerticalForce,
            double RightForceArm,
            double LeftForceArm)
        {
            return m_designCode.ChevronMoment(
                RightBraceVerticalForce,
                LeftBraceVerticalForce,
                RightForceArm,
                LeftForceArm);
        }

        protected override double GetBeamToColumnTotalHorizontalForce(
            double BeamHorizontalForce,
            double TopGussetHorizontalForce,
            double BottomGussetHorizontalForce)
        {
            return m_designCode.BeamToColumnTotalHorizontalForce(
                BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        /// <summary>
        /// Left-side total uses the beam force together with both gusset forces.
        /// </summary>
        protected override double GetBeamToColumnTotalHorizontalForceLeftSide(
            double BeamHorizontalForce,
            double TopGussetHorizontalForce,
            double BottomGussetHorizontalForce)
        {
            return m_designCode.BeamToColumnTotalHorizontalForceLeftSide
                (BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        /// <summary>
        /// Right-side total takes only the column gusset forces, with no beam force.
        /// </summary>
        protected override double GetBeamToColumnTotalHorizontalForceRightSide(
            double TopColGussetHorizontalForce,
            double BottomColGussetHorizontalForce)
        {
            return m_designCode.BeamToColumnTotalHorizontalForceRightSide
                (TopColGussetHorizontalForce, BottomColGussetHorizontalForce);
        }

        protected override double GetBeamToColumnTotalVerticalForce(
            double BeamVerticalForce,
            double TopGussetVerticalForce,
            double BottomGussetVerticalForce)
        {
            return m_designCode.BeamToColumnTotalVerticalForce(
                BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }

        /// <summary>
        /// Combines the beam moment with the top and bottom gusset moments through the design code.
        /// </summary>
        protected override double GetBeamToColumnMoment(
            double BeamMoment,
            double TopGussetMoment,
            double BottomGussetMoment)
        {
            return m_designCode.BeamToColumnMoment(
                BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// The loads, braces and gusset info are stored here as well as passed to the base; the
        /// design code is kept only here.
        /// </summary>
        public TGussetUFMLoadsAISC(
            IGussetDesignLoadsAISC loads,
            ConnectionDesigner designer,
            TDesignCodeAISC designCode,
            EnumDictionary<BracePosition, TBraceDXF> braces,
            RGussetInfo gussetInfo) :
              base(loads, designer, braces, gussetInfo)
        {
            m_loads = loads;
            m_braces = braces;
            m_designCode = designCode;
            m_gussetInfo = gussetInfo;
        }
    }
}
