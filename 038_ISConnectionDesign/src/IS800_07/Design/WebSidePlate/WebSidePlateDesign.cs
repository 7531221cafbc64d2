/*
 * Runs the design checks for a plate welded to a supporting member and bolted to a beam web. The
 * checks are geometric limits (edge distances, spacings, cope sizes, plate length and thickness,
 * weld size) and capacity-versus-demand pairs for the bolts, plate, beam web, weld and support.
 * Each capacity getter returns a double?, and it returns null when its check does not apply to the
 * current geometry or joint type. Loads come from m_loads, and all formulas, limits and material
 * strengths come from m_designCode. The mutable plate thickness, bolt rows, bolt columns and weld
 * size are read through properties by every getter. Optimize hands setters for these fields to
 * m_optimizer, so each recomputation uses the values the optimizer has last written.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Loads;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Collections;

namespace ISConnectionDesign.IS800_07.Design.WebSidePlate
{
    /// <summary>
    /// Checks for a fin plate connection between any section and an I section beam.
    /// </summary>
    internal class WebSidePlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Readonly fields
        /// <summary>
        /// Source of every demand in this class: Rup for design shear, MaxRup for the adequacy
        /// test, RupLeft for the two-sided support check, Axial for axial force, and the
        /// compression and tension maxima that pick the stress type. Report stops after the header
        /// when this is null.
        /// </summary>
        readonly SupportBeamDesignLoadsShearConnectionsIS m_loads;
        /// <summary>
        /// Receives every report paragraph, geometric check, capacity line and note that this class
        /// produces.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Receives the optimization requests registered by the Optimize* methods and runs them
        /// when Optimize calls Run.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies every formula, material strength, limit and allowed value used here, so this
        /// class only chooses which inputs to pass and which cases apply.
        /// </summary>
        readonly DesignCodeIS m_designCode;
        /// <summary>
        /// IsConnectedToGusset on this object switches the beam-side interface from the beam web to
        /// the supporting member's thickness and depth, and it also removes the cope and notch
        /// interaction checks.
        /// </summary>
        readonly WebSidePlateDesignInfo m_webSidePlate;
        readonly BoltGroupDesignInfo m_bolts;
        readonly BeamDesignInfo m_beam;
        readonly SupportingMemberDesignInfo m_support;
        readonly WebSidePlateWeldDesignInfo m_weld;
        readonly NotchDesignInfo m_notch;
        /// <summary>
        /// Not used in any calculation here; it is only handed to SupportBeamWarnings in
        /// CollectWarnings.
        /// </summary>
        readonly RGeometricLimits m_limits;
        /// <summary>
        /// Selects which support checks apply (punching, local shear, tying), whether bolts are
        /// measured past the support flange edge, and which notch minimums exist.
        /// </summary>
        readonly JointType m_jointType;
        /// <summary>
        /// Both delegates are stored only to be passed to SupportBeamWarnings.
        /// </summary>
        readonly GetBooleanDelegate m_compatibilityCheck;
        readonly GetBooleanDelegate m_connectorFitInBeamCheck;
        /// <summary>
        /// When false, the slip check returns null whatever the bolt grade.
        /// </summary>
        readonly bool m_slipResistanceApplicable;
        /// <summary>
        /// When true, the bolt distance is not extended by the support flange outstand for web and
        /// girder joints.
        /// </summary>
        readonly bool m_insideSupport;
        /// <summary>
        /// Passed with every capacity so the designer can tell apart the connections reported at
        /// different positions, and used to label the beam-side and support-side paragraphs.
        /// </summary>
        readonly int m_location;
        #endregion
        #region Optimizable fields
        /// <summary>
        /// These four fields are the only mutable state. They start from the constructor's
        /// optimizable parameters and are then rewritten by the optimizer through the setter
        /// lambdas in the Optimize* methods.
        /// </summary>
        double m_plateThickness;
        int m_boltsColumns;
        int m_boltsRows;
        double m_weldSize;
        #endregion

        #region WebSidePlateDesign implementation

        /// <summary>
        /// Reports one group bolt shear check.
        /// </summary>
        /// <returns>Bolt group shear capacity</returns>
        protected RCapacity ReportBoltsGroupShearCapacity()
        {
            // Every Report*Capacity method follows this pattern: a capacity getter, a demand
            // getter, a descriptor and the location go to ReportCapacity, which also returns the
            // RCapacity. The bolt checks pair their capacities with the largest load on any single
            // bolt, not with the total shear.
            return m_designer.ReportCapacity(GetBoltsShearCapacity, 
                                             GetMaximumBoltShearLoad,
                                             CapacityDescriptors.BoltGroupShear,
                                             m_location);
        }

        /// <summary>
        /// Reports the bolt group slip check.
        /// </summary>
        /// <returns>Bolt group slip capacity</returns>
        protected RCapacity ReportBoltsSlipCapacity()
        {
            // The capacity getter returns null for bolts that are not high strength or when slip
            // resistance is switched off, so the result depends on the grade as well as the flag.
            return m_designer.ReportCapacity(GetBoltsSlipResistance,
                                             GetMaximumBoltShearLoad,
                                             CapacityDescriptors.BoltSlipResistance,
                                             m_location);
        }

        /// <summary>
        /// Reports the plate bolt bearing check.
        /// </summary>
        /// <returns>Bolt group plate bearing capacity</returns>
        protected RCapacity ReportBoltsGroupPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsPlateBearingCapacity,
                                             GetMaximumBoltShearLoad,
                                             CapacityDescriptors.BoltBearing,
                                             m_location);
        }

        /// <summary>
        /// Reports the beam bolt bearing check.
        /// </summary>
        /// <returns>Bolt group beam bearing capacity</returns>
        protected RCapacity ReportBoltsGroupBeamWebBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltBeamWebBearingCapacity,
                                             GetMaximumBoltShearLoad,
                                             CapacityDescriptors.BeamWebBoltBearing,
                                             m_location);
        }

        /// <summary>
        /// Reports the shear check at gross section in the connector.
        /// </summary>
        /// <returns>Connector gros section shear capacity</returns>
        protected RCapacity ReportPlateShearGrossSectionCapacity()
        {
            // The plate and beam-web shear checks compare against the whole design shear Rup,
            // while the bolt checks use the per-bolt maximum.
            return m_designer.ReportCapacity(GetPlateShearAtGrossSection,
                                             GetDesignShear, 
                                             CapacityDescriptors.ConnectorGrossShear,
                                             m_location);
        }

        /// <summary>
        /// Reports the shear check at net section in the connector.
        /// </summary>
        /// <returns>Connector net section shear capacity</returns>
        protected RCapacity ReportPlateShearNetSectionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateShearAtNetSection,
                                             GetDesignShear, 
                                             CapacityDescriptors.ConnectorNetShear,
                                             m_location);
        }

        /// <summary>
        /// Reports the block shear check in the connector.
        /// </summary>
        /// <returns>Connector block shear capacity</returns>
        protected RCapacity ReportPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockShearCapacity,
                                             GetDesignShear, 
                                             CapacityDescriptors.ConnectorBlockTearing,
                                             m_location);
        }

        /// <summary>
        /// Reports the bending check in the connector.
        /// </summary>
        /// <returns>Connector bending capacity</returns>
        protected RCapacity ReportPlateBendingCapacityDueShear()
        {
            // The demand is the moment from the design shear acting at the bolt group's distance
            // to the support. The bending and lateral torsional buckling checks share this demand.
            return m_designer.ReportCapacity(GetPlateBendingCapacityDueShear,
                                             GetRequiredMoment,
                                             CapacityDescriptors.ConnectorShearDueBending,
                                             m_location);
        }

        /// <summary>
        /// Reports the lateral torsional buckling check in the connector.
        /// </summary>
        /// <returns>Connector lateral torsional buckling capacity</returns>
        protected RCapacity ReportPlateLateralTorsionalBucklingResistance()
        {
            return m_designer.ReportCapacity(GetPlateLateralTorsionalBucklingCapacity,
                                             GetRequiredMoment,
                                             CapacityDescriptors.ConnectorLateralTorsionalBuckling,
                                             m_location);
        }

        /// <summary>
        /// Reports the beam web shear check at gross section.
        /// </summary>
        /// <returns>Beam web gros section shear capacity</returns>
        protected RCapacity ReportBeamWebShearAtGrossSection()
        {
            return m_designer.ReportCapacity(GetBeamWebShearGrossSectionCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.BeamWebGrossShear, 
                                             m_location);
        }

        /// <summary>
        /// Reports the beam web shear check at net section.
        /// </summary>
        /// <returns>Beam web net section shear capacity</returns>
        protected RCapacity ReportBeamWebShearAtNetSection()
        {
            return m_designer.ReportCapacity(GetBeamWebShearNetSectionCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.BeamWebNetShear, 
                                             m_location);
        }

        /// <summary>
        /// Reports the beam web block shear check.
        /// </summary>
        /// <returns>Beam web block shear capacity</returns>
        protected RCapacity ReportBeamWebBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBlockShearCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.BeamWebBlockShear, 
                                             m_location);
        }

        /// <summary>
        /// Reports the combined bending and shear check in second column of holes.
        /// </summary>
        /// <returns>Beam bending capacity</returns>
        protected RCapacity ReportBeamShearAndBendingInteractionAtSecondLineOfBolts()
        {
            // The demand is the moment of the shear about the furthest bolt column, and the
            // capacity is null unless the beam is notched, has several bolt columns and the cope
            // reaches past the second line.
            return m_designer.ReportCapacity(GetBeamShearAndBendingInteractionAtSecondLineOfBolts,
                                             GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace,
                                             CapacityDescriptors.BeamShearBendingInteractionAt_2nd_LineBolts,
                                             m_location);
        }

        /// <summary>
        /// Reports the combined shear and bending check in the beam web notch.
        /// </summary>
        /// <returns>Beam notch bending capacity</returns>
        protected RCapacity ReportBeamShearAndBendingInteractionAtNotch()
        {
            // The demand here can grow to the second-column moment when the bolts lie close to the
            // notch, and this mirrors the fallback in the capacity getter.
            return m_designer.ReportCapacity(GetBeamShearAndBendingInteractionAtNotch,
                                             GetMomentAtNotchShearActingAtSupportFace,
                                             CapacityDescriptors.BeamShearBendingInteractionAtNotch,
                                             m_location);
        }

        /// <summary>
        /// Reports the fillet weld check to the support.
        /// </summary>
        /// <returns>Longitudinal fillet weld strength</returns>        
        protected RCapacity ReportSupportWeldCapacity()
        {
            // The check compares stress with stress: the combined weld stress from shear and axial
            // force against the design strength of the fillet weld.
            return m_designer.ReportCapacity(GetFilletWeldStressResistance,
                                             GetFilletWeldStressDemand,
                                             CapacityDescriptors.ConnectorFilletWeldCapacity, 
                                             m_location);
        }

        /// <summary>
        /// Reports the local shear check of the support web loaded on one side.
        /// </summary>
        /// <returns>Shear resistance equation and its value</returns>
        protected RCapacity ReportSupportWebLocalShearCapacityOneSide()
        {
            return m_designer.ReportCapacity(GetSupportWebLocalShearCapacityOneSide,
                                             GetDesignShear, 
                                             CapacityDescriptors.SupportLocalShearOneSide,
                                             m_location);
        }

        /// <summary>
        /// Reports the punching shear check when the connection is not stiffened.
        /// </summary>
        /// <returns>Shear resistance equation and its value</returns>
        protected RCapacity ReportSupportWebPunchingShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportWebPunchingShearCapacity,
                                             GetDesignShear, 
                                             CapacityDescriptors.SupportWebPunchingShear,
                                             m_location);
        }

        /// <summary>
        /// Reports the local shear check of the support web loaded on both sides.
        /// </summary>
        /// <returns>Support web local shear capacity</returns>
        protected RCapacity ReportSupportWebLocalShearCapacityBothSides()
        {
            // The demand is not the plain shear: it combines this side's shear with the opposite
            // beam's RupLeft.
            return m_designer.ReportCapacity(GetSupportWebLocalShearCapacityBothSides,
                                             GetTotalSupportShearForce,
                                             CapacityDescriptors.SupportLocalShearBothSides, 
                                             m_location);
        }

        /// <summary>
        /// Reports the net cross secion tension rupture check on the fin plate.
        /// </summary>
        /// <returns>Fin plate net section tension capacity</returns>
        protected RCapacity ReportPlateNetAreaTensionCapacity()
        {
            // The four tension checks and the three tying checks all use the signed axial force
            // from m_loads.Axial as their demand.
            return m_designer.ReportCapacity(GetPlateNetAreaTensionCapacity,
                                             GetDesignAxialForce,
                                             CapacityDescriptors.ConnectorNetAreaTension, 
                                             m_location);
        }

        /// <summary>
        /// Reports the block shear check in the fin plate.
        /// </summary>
        protected RCapacity ReportPlateBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockTearingTensionCapacity,
                                             GetDesignAxialForce,
                                             CapacityDescriptors.ConnectorBlockTearingTension, 
                                             m_location);
        }

        /// <summary>
        /// Reports the net cross secion tension rupture check on the beamm.
        /// </summary>
        /// <returns>Beam web net section tension capacity</returns>
        protected RCapacity ReportBeamWebNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebNetAreaTensionCapacity,
                                             GetDesignAxialForce,
                                             CapacityDescriptors.BeamWebNetAreaTension, 
                                             m_location);
        }

        /// <summary>
        /// Reports the block shear check on the beam.
        /// </summary>
        /// <returns>Beam web block tearing tension capacity</returns>
        protected RCapacity ReportBeamWebBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBlockTearingTensionCapacity,
                                             GetDesignAxialForce,
                                             CapacityDescriptors.BeamWebBlockTearingTension, 
                                             m_location);
        }

        /// <summary>
        /// Reports the check of tying resistance of the column web.
        /// </summary>
        /// <returns>Tying capacity units in Force</returns>     
        protected RCapacity ReportRolledColumnWebTyingCapacity()
        {
            return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity,
                                             GetDesignAxialForce,
                                             CapacityDescriptors.SupportWebTying,
                                             m_location);
        }

        /// <summary>
        /// Reports the check of tying resistance of the RHS column wall.
        /// </summary>
        /// <returns>Tying capacity units in Force</returns>  
        protected RCapacity ReportRHSColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetRHSColumnWallTyingCapacity,
                                             GetDesignAxialForce,
                                             CapacityDescriptors.SupportRectangularWallTying,
                                             m_location);
        }

        /// <summary>
        /// Reports the check of tying resistance of the CHS column wall.
        /// </summary>
        /// <returns>Tying capacity units in Force</returns>  
        protected RCapacity ReportCHSColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetCHSColumnWallTyingCapacity,
                                             GetDesignAxialForce,
                                             CapacityDescriptors.SupportCircularWallTying,
                                             m_location);
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// The bolt group lever arm from the weld line to the group's centre. For example, 50 to
        /// the first column, 2 columns and a transverse spacing of 60 give 50 + 1 × 60 / 2 = 80.
        /// </summary>
        double GetBoltGroupEccentricity()
        {
            return m_bolts.DistanceToWeldLine + (this.BoltsColumns - 1) * m_bolts.TransverseSpacing / 2;
        }

        double GetBoltShankArea()
        {
            return m_designCode.BoltGrossArea(m_bolts.Diameter);
        }

        int GetNumberOfShearPlanes()
        {
            // Fixed at one plane, so the nominal shear capacity and the slip resistance are
            // computed for single shear on each bolt.
            return 1;
        }

        double GetConnectedInterfaceThickness()
        {
            // With a gusset, the bolts bear on the supporting member's thickness instead of the
            // beam web, and every beam-side bearing, net area and block check follows this switch.
            return m_webSidePlate.IsConnectedToGusset ?
                         m_beam.SupportingMemberThickness : m_beam.Tw;
        }

        double GetConnectedInterfaceLength()
        {
            return m_webSidePlate.IsConnectedToGusset ?
                        m_beam.SupportingMemberDepth : m_beam.Depth;
        }

        double GetPlateFy()
        {
            // The yield strength depends on the plate thickness through the design code, so
            // changing m_plateThickness during optimization can also change the plate's yield
            // strength.
            return m_designCode.MinimumYieldStrength(this.PlateThickness,
                                                     m_webSidePlate.fyn);
        }

        double GetPlateFu()
        {
            return m_designCode.MinimumTensileStrength(m_webSidePlate.fyn);
        }

        double GetBeamFy()
        {
            // Uses the thickness of whichever part the bolts connect to, so with a gusset the
            // gusset's thickness governs the strength reduction.
            return m_designCode.MinimumYieldStrength(GetConnectedInterfaceThickness(),
                                                     m_beam.Fyn);
        }

        double GetBeamFu()
        {
            return m_designCode.MinimumTensileStrength(m_beam.Fyn);
        }

        double GetSupportFy()
        {
            // The thicker of TfBottom and m_support.Tw is passed, so the support's yield strength
            // is the one the design code gives for that thicker part.
            return m_designCode.MinimumYieldStrength(
                    Math.Max(m_support.TfBottom, m_support.Tw), m_support.Fyn);
        }

        double GetSupportFu()
        {
            return m_designCode.MinimumTensileStrength(m_support.Fyn);
        }

        double GetCalculatedPlateLength(int rows)
        {
            // For example, a vertical edge distance of 40, a pitch of 70 and 3 rows give 2 × 40 +
            // 2 × 70 = 220. Rows below 1 give a length shorter than two edge distances.
            return  2 * m_webSidePlate.VerticalEdgeDistance + (rows - 1) * m_bolts.LongitudinalSpacing;
        }

        double GetPlateLength()
        {
            return GetCalculatedPlateLength(this.BoltsRows);
        }

        double GetBeamSectionTopFilletRadius()
        {
            // The fillet radius is taken as KTop minus TfTop and clamped at zero, so data with K
            // smaller than the flange thickness does not produce a negative radius.
            return Math.Max(m_beam.KTop - m_beam.TfTop, 0.0);
        }

        double GetBeamSectionBottomFilletRadius()
        {
            return Math.Max(m_beam.KBottom - m_beam.TfBottom, 0.0);
        }

        bool HasSingleLineOfBolts()
        {
            // Zero columns also count as a single line, which keeps the horizontal spacing check
            // and the second-line interaction out.
            return this.BoltsColumns <= 1;
        }

        private double GetMinimumNotchDepth()
        {
            // The base cope depth needed to clear the beam flange and the support flange. Only the
            // girder notch minimums below use it.
            double  beamFlangeThickness = m_beam.TfTop;
            double beamFlangeFilletRadius = GetBeamSectionTopFilletRadius();
            double supportFlangeThickness = m_support.TfBottom;
            double supportFlangeFilletRadius = m_support.RBottom;

            return m_designCode.MinimumNotchDepth(beamFlangeThickness,
                                                  beamFlangeFilletRadius, 
                                                  supportFlangeThickness,
                                                  supportFlangeFilletRadius);
        }

        private double? GetMinimumTopNotchDepth()
        {
            // A minimum top cope depth exists only for beam-to-girder joints; for other joints the
            // null leaves the depth check with no lower bound.
            if (m_jointType != JointType.BeamToGirder)
            {
                return null;
            }
            double notchDepth = this.GetMinimumNotchDepth();
            if (m_jointType == JointType.BeamToGirder)
            {
                switch (m_beam.GirderAlignment)
                {
                    case GirderBeamAlignment.Top:
                        // With tops aligned and a deeper beam, half the depth difference is added.
                        // For example, beam depth 500 and support depth 400 add 50.
                        if (MathEx.IsGreaterThan(m_beam.Depth, m_support.Depth))
                            notchDepth += Math.Abs((m_beam.Depth - m_support.Depth) / 2.0);
                        break;
                    case GirderBeamAlignment.BeamTopAboveSupport:
                        // Only a non-positive DistanceTopGirder changes the result. For example,
                        // −20 lowers the minimum by 20, while +20 adds nothing.
                        notchDepth += Math.Min(0.0, m_beam.DistanceTopGirder);
                        break;
                    default:
                        break;
                }
            }

            return notchDepth;
        }

        private double? GetMinimumBottomNotchDepth()
        {
            // As with the top cope, only girder joints get a lower bound on the bottom cope depth.
            if (m_jointType != JointType.BeamToGirder)
            {
                return null;
            }
            double notchDepth = 0.0;
            // A support deeper than the beam with BeamTopBelowSupport needs no bottom cope, so
            // zero is returned before the switch.
            if (MathEx.IsGreaterThan(m_support.Depth, m_beam.Depth))
            {
                if (m_beam.GirderAlignment == GirderBeamAlignment.BeamTopBelowSupport)
                {
                    return 0.0;
                }
            }
            switch (m_beam.GirderAlignment)
            {
                case GirderBeamAlignment.BeamTopBelowSupport:
                    // This alignment reads the support's top flange, so a non-rolled support is
                    // rejected with an exception instead of producing a value.
                    if (m_support.Shape != SectionShapes.Rolled)
                    {
                        throw new InvalidOperationException("Support should have an I shaped section");
                    }
                    if (MathEx.IsGreaterThan(m_beam.Depth, m_support.T))
                    {
                        // When the beam depth exceeds m_support.T, the beam must be cut to clear
                        // the support depth less 1.5 top flange thicknesses. For example, beam
                        // 400, support 350 and TfTop 10 give 400 − (350 − 15) = 65.
                        notchDepth = m_beam.Depth - (m_support.Depth - 1.5 * m_support.TfTop);
                    }
                    break;
                case GirderBeamAlignment.Top:
                    if (MathEx.IsGreaterThan(m_beam.Depth, m_support.Depth))
                    {
                        if (m_support.Shape != SectionShapes.Rolled) throw new InvalidOperationException("Support should have an I shaped section");
                        // For a beam deeper than the support with tops aligned, half of the beam
                        // depth less m_support.T is required.
                        notchDepth = (m_beam.Depth - m_support.T) / 2.0;
                    }
                    break;
                case GirderBeamAlignment.BeamTopAboveSupport:
                    // Starting from zero, this makes the result zero or negative, and only a
                    // negative DistanceTopGirder matters here.
                    notchDepth += Math.Min(0.0, m_beam.DistanceTopGirder);
                    break;
                default:
                    break;
            }

            return notchDepth;
        }

        double GetAvailableBeamWebHeight()
        {
            // With a gusset, the whole supporting member depth is available for the plate, and
            // copes and beam fillets are ignored.
            if(m_webSidePlate.IsConnectedToGusset)
            {
                return m_beam.SupportingMemberDepth;
            }
            // Otherwise the design code derives the usable web height from the plate position, the
            // beam depth, the distance to the top edge, both cope depths (dnt, dnb) and the KTop
            // and KBottom values.
            return m_designCode.ConnectorMaximumLength(m_webSidePlate.ConnectionPosition == ConnectionPosition.TopLocated,
                                                       m_beam.Depth, m_webSidePlate.DistanceBeamTopEdge, m_notch.dnt, m_notch.dnb,
                                                       m_beam.KTop, m_beam.KBottom);
        }

        int GetMaximumNumberOfBoltRows()
        {
            // For example, a height of 400, an edge distance of 40 and a pitch of 70 give
            // Trunc(320 / 70) + 1 = 5 rows, which is a plate of 80 + 280 = 360.
            int rows = MathEx.Trunc((GetAvailableBeamWebHeight() - 2 * m_webSidePlate.VerticalEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;
            // This guards against a count whose plate length still exceeds the upper bound of the
            // length check, which is the same available height. One row is removed.
            if (MathEx.IsGreaterThan(this.GetCalculatedPlateLength(rows), this.CheckPlateLength().MaxValue.Value))
            {
                rows--;
            }
            // The result is not allowed below two, matching the lower limit in
            // CheckBoltRowsNumber, even when the height fits fewer rows.
            return Math.Max(2, rows); //maximum is at least two rows
        }

        StressType GetStressType()
        {
            // Compression is tested first, so loads that contain both compression and tension are
            // treated as compression for the spacing limit.
            if(!MathEx.IsZero(m_loads.MaxAxialCompression()))
                return StressType.Compression;

            if (!MathEx.IsZero(m_loads.MaxAxialTension()))
                return StressType.Tension;

            return StressType.None;
        }

        double GetMinimumNotchDimension()
        {
            return m_designCode.MinimumNotchDimension();
        }

        bool BeamHasTopNotch()
        {
            // A cope counts only when both its depth and its length exceed the code's minimum
            // notch dimension. For example, a depth of 30 with a length of zero is treated as no
            // top notch.
            if (MathEx.IsGreaterThan(m_notch.dnt, GetMinimumNotchDimension()))
            {
                return MathEx.IsGreaterThan(m_notch.lnt, GetMinimumNotchDimension());
            }
            return false;
        }

        bool BeamHasBottomNotch()
        {
            if (MathEx.IsGreaterThan(m_notch.dnb, GetMinimumNotchDimension()))
            {
                return MathEx.IsGreaterThan(m_notch.lnb, GetMinimumNotchDimension());
            }
            return false;
        }

        /// <summary>
        /// All notch-dependent checks go through these predicates, so a cope at or below the
        /// minimum dimension behaves as an uncoped beam everywhere.
        /// </summary>
        bool IsBeamNotched()
        {
            return BeamHasTopNotch() || BeamHasBottomNotch();            
        }

        bool BeamHasDoubleNotch()
        {
            return BeamHasBottomNotch() && BeamHasTopNotch();
        }

        double GetBottomBoltToBeamEdgeDistance()
        {
            // For example, depth 400, dnt 30, edge distance 40, 3 rows at pitch 70 give 400 − 30 −
            // 40 − 140 = 190, which is then reduced by dnb only when a bottom cope is recognized.
            // dnt is subtracted whether or not a top cope is recognized.
            double distance = m_beam.Depth - m_notch.dnt - m_beam.VerticalEdgeDistance - (this.BoltsRows - 1) * m_bolts.LongitudinalSpacing;
            if (BeamHasBottomNotch())
                return distance - m_notch.dnb;
            return distance;
        }

        /// <summary>
        /// Shear area for beam web in welded beam without notch and between bolts in bolted beam, minimum at notch with notch
        /// </summary>
        double GetBeamShearGrossSection()
        {
            WebSidePlateDesignInfo webSidePlateInfo = m_webSidePlate;
            if (webSidePlateInfo.IsConnectedToGusset)
            {
                return m_designCode.ShearAreaBuiltUpI(GetConnectedInterfaceLength(), GetConnectedInterfaceThickness());
            }
            double beamTopFilletRadius = GetBeamSectionTopFilletRadius();
            double beamBottomFilletRadius = GetBeamSectionBottomFilletRadius();
            double beamClearDepth = m_beam.Depth - m_beam.TfTop - m_beam.TfBottom;

            // The double-notch test must come before the single-top test, since a double-notched
            // beam also has a top notch.
            if(!IsBeamNotched())
            {
                return m_designCode.BeamWebShearArea(m_beam.Area, m_beam.BfTop, m_beam.TfTop, m_beam.BfBottom, m_beam.TfBottom, m_beam.Tw,
                                                 beamTopFilletRadius, beamBottomFilletRadius, beamClearDepth);
            }
            else if (BeamHasDoubleNotch())
            {
                // With both copes, only the web between them remains, so the area depends only on
                // the depth, dnt, dnb and m_beam.Tw.
                return m_designCode.ShearAreaAtDoubleNotchedBeam(m_beam.Depth, m_notch.dnt, m_notch.dnb, m_beam.Tw);
            }
            else if(BeamHasTopNotch())
            {
                // With a top cope alone, the remaining tee includes the bottom flange in its area,
                // but the gross area uses the top flange values and top fillet radius.
                double teeSectionArea = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(m_beam.Depth, m_notch.dnt, m_beam.TfTop, m_beam.Tw, m_beam.BfTop);
                return m_designCode.BoltedBeamWebSingleNotchGrossArea(teeSectionArea, m_beam.BfTop, m_beam.TfTop, m_beam.Tw, beamTopFilletRadius);                
            }
            else
            {
                // The bottom-only case mirrors the top case, using dnb with the bottom flange
                // width, thickness and fillet radius.
                double teeSectionArea = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(m_beam.Depth, m_notch.dnb, m_beam.TfBottom, m_beam.Tw, m_beam.BfBottom);
                return m_designCode.BoltedBeamWebSingleNotchGrossArea(teeSectionArea, m_beam.BfBottom, m_beam.TfBottom, m_beam.Tw, beamBottomFilletRadius);
            }
        }

        double GetBoltPlateVerticalHoleSize()
        {
            // The boolean argument tells apart the two directions, true here and false in the
            // horizontal variant, so slotted holes give a different size across and along the
            // slot.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webSidePlate.HoleType, true, m_webSidePlate.SlotDirection);
        }

        double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webSidePlate.HoleType, false, m_webSidePlate.SlotDirection);
        }

        double GetBoltBeamWebVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, true, m_beam.SlotDirection);
        }

        double GetBoltBeamWebHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, false, m_beam.SlotDirection);
        }

        double GetPlateMinimumThickness()
        {
            return m_designCode.WebSidePlateRecommendedMinimumThickness();
        }

        double GetPlateMaximumThickness()
        {
            // The maximum thickness depends on the plate's yield strength and the bolt diameter,
            // so it is recomputed when the thickness changes the strength.
            return m_designCode.MaximumWebSidePlateThickness(this.GetPlateFy(), m_bolts.Diameter);
        }

        bool IsSupportIShaped()
        {
            // Anything other than a rectangular or circular hollow section counts as I-shaped,
            // including shapes that are not rolled.
            return !new ArrayList() { SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC }.Contains(m_support.Shape);
        }

        bool IsPunchableSupportingMember()
        {
            // ArrayList.Contains compares the boxed enum values with Equals, so the shape matches
            // by value.
            return new ArrayList() { SectionShapes.Rolled, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC }.Contains(m_support.Shape);
        }

        bool ThicknessToPreventShearPunchingApply()
        {
            // For girder and column-web joints the punching check needs a punchable member. For
            // column-flange joints it applies only to hollow sections. Empty and unknown joint
            // types skip it.
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return this.IsPunchableSupportingMember() ;
                case JointType.BeamToColumnFlange:
                    return !this.IsSupportIShaped();
                case JointType.Empty:
                default:
                    return false;
            }
        }

        double GetSupportWebWeldLineToFlangeEdgeLength()
        {
            if (m_jointType == JointType.BeamToColumnWeb || m_jointType == JointType.BeamToGirder)
            {
                // The outstand from the weld line on the web to the wider flange's edge. For
                // example, flanges of 200 and 180 with m_support.Tw of 10 give 100 − 5 = 95.
                // Column-flange joints give zero.
                return Math.Max(m_support.BfTop / 2.0, m_support.BfBottom / 2.0) - m_support.Tw / 2.0;
            }
            return 0.0;
        }

        double GetExtendedBoltDistanceToWeldLine()
        {
            // When the plate sits outside the support on a web or girder joint, the bolt lever arm
            // is taken from the flange edge, so the outstand is added. For example, 50 + 95 = 145.
            if(!m_insideSupport)
            { 
                if (m_jointType == JointType.BeamToColumnWeb || m_jointType == JointType.BeamToGirder)
                {
                    return m_bolts.DistanceToWeldLine + this.GetSupportWebWeldLineToFlangeEdgeLength();
                }
            }
            return m_bolts.DistanceToWeldLine;
        }

        double GetBoltsGroupDistanceToSupport()
        {
            // This distance feeds the plate bending demand, the bending height limit, the
            // long-plate test and the punching check, so the outside-support extension changes all
            // of them.
            return m_designCode.BoltGroupCGDistanceToSupport(this.GetExtendedBoltDistanceToWeldLine(),
                                                             m_bolts.TransverseSpacing, this.BoltsColumns);
        }

        private bool IsBeamShearCapacityAdequate()
        {
            // Compares the beam's reduced shear capacity with the largest absolute design shear
            // from m_loads.MaxRup, not the current Rup.
            return MathEx.IsGreaterThan(GetBeamShearCapacity(), GetMaxAbsDesignShear());
        }

        bool IsInteractionAtSecondLineOfBoltsApplicable()
        {
            // All three conditions are needed: adequate beam shear, more than one bolt column and
            // a recognized cope.
            if (IsBeamShearCapacityAdequate() && !HasSingleLineOfBolts() && IsBeamNotched())
            {
                // The longer cope must reach past the second bolt line. Subtracting MathEx.ZERO
                // lets a length equal to the sum within tolerance pass. For example, a cope of 120
                // against an edge distance of 40 plus a spacing of 60 applies.
                return (Math.Max(m_notch.lnt, m_notch.lnb) > m_beam.HorizontalEdgeDistance + m_bolts.TransverseSpacing - (MathEx.ZERO));
            }
            return false;
        }

        bool IsBeamShearAndBendingInteractionAtNotchApplicable()
        {
            if (IsBeamNotched() && IsBeamShearCapacityAdequate())
            {
                return true;
            }
            return false;
        }

        double GetNotchToFurthestLineOfBoltsDistance()
        {
            // For example, a cope of 120, an extended distance of 50, a gap of 10, 2 columns and a
            // spacing of 60 give |120 − 50 + 10 − 60| = 20. The absolute value makes a cope short
            // of the bolts count as a positive distance.
            return Math.Abs(Math.Max(m_notch.lnt, m_notch.lnb) - this.GetExtendedBoltDistanceToWeldLine() + 
                                                                m_beam.Gap - (this.BoltsColumns - 1) * m_bolts.TransverseSpacing);
        }

        bool BoltsToNotchDistanceApplicable()
        {
            // The bolts are treated as far from the notch at two diameters or more. With the 20
            // above and a 20 diameter, 20 < 40, so the notch checks use the second-line fallback.
            return MathEx.IsGreaterOrEqualThan(GetNotchToFurthestLineOfBoltsDistance(), 2.0 * m_bolts.Diameter);
        }

        double GetCriticalHoleTypeReductionFactorKh()
        {
            // The plate and the beam may have different hole types and slot directions, and the
            // smaller factor governs the slip resistance of the whole joint.
            double kh_t = m_designCode.ShearSlipFrictionKh(m_webSidePlate.HoleType, m_webSidePlate.SlotDirection == SlotDirection.Vertical);
            double kh_wp = m_designCode.ShearSlipFrictionKh(m_beam.HoleType, m_beam.SlotDirection == SlotDirection.Vertical);
            return Math.Min(kh_t, kh_wp);
        }

        double? GetBoltsShearCapacity()
        {
            // The capacity is per bolt, for comparison with GetMaximumBoltShearLoad, not with the
            // total shear.
            double nominalResistance = m_designCode.BoltNominalShearCapacity(m_bolts.Grade, this.GetNumberOfShearPlanes(), m_bolts.Diameter);
            return m_designCode.BoltDesignShearStrength(nominalResistance);
        }

        double? GetBoltsSlipResistance()
        {
            // High strength is decided by the design code from the bolt grade. Ordinary bolts get
            // null instead of a zero capacity.
            if (!m_slipResistanceApplicable || !m_designCode.IsHSBolt(m_bolts.Grade))
            {
                return null;
            }
            int numberOfShearPlanes = this.GetNumberOfShearPlanes();
            double criticalkh = GetCriticalHoleTypeReductionFactorKh();

            double nominalResistance = m_designCode.BoltNominalShearSlipFrictionCapacity(m_bolts.Grade, m_bolts.Diameter,
                                                                                         numberOfShearPlanes, criticalkh);
            return m_designCode.BoltShearSlipFrictionStrength(nominalResistance);
        }

        double? GetBoltsPlateBearingCapacity()
        {
            // The bearing factor uses the plate's vertical edge distance, the pitch and the
            // plate's ultimate strength, so it is recomputed when the plate thickness changes its
            // strength.
            double geometricFactorKb = m_designCode.BoltBearingKbFactor(m_bolts.Grade, m_webSidePlate.VerticalEdgeDistance, m_bolts.Diameter,
                                                                        m_webSidePlate.HoleType, m_webSidePlate.SlotDirection,
                                                                        m_bolts.LongitudinalSpacing, this.GetPlateFu());
            double nominalResistance = m_designCode.BoltNominalBearingCapacity(geometricFactorKb, m_bolts.Diameter,
                                                                               this.PlateThickness, this.GetPlateFu());
            return m_designCode.BoltDesignBearingStrength(nominalResistance, m_webSidePlate.HoleType, m_webSidePlate.SlotDirection, true);
        }

        double? GetBoltBeamWebBearingCapacity()
        {
            double geometricFactorKb = m_designCode.BoltBearingKbFactor(m_bolts.Grade, m_beam.VerticalEdgeDistance, m_bolts.Diameter,
                                                                        m_beam.HoleType, m_beam.SlotDirection,
                                                                        m_bolts.LongitudinalSpacing, this.GetBeamFu());
            double nominalResistance = m_designCode.BoltNominalBearingCapacity(geometricFactorKb, m_bolts.Diameter,
                                                                               this.GetConnectedInterfaceThickness(), this.GetBeamFu());
            // Unlike the plate bearing call, only the nominal value is passed here, so any
            // hole-type adjustment in the design code's other overload is not requested.
            return m_designCode.BoltDesignBearingStrength(nominalResistance);
        }

        double? GetPlateBlockShearCapacity()
        {
            // The gross shear area runs from one end of the plate to the last bolt, that is the
            // plate length less one vertical edge distance.
            double Agv = m_designCode.WebSidePlateShearGrossArea(this.GetPlateLength() - m_webSidePlate.VerticalEdgeDistance, this.PlateThickness);
            double Anv = m_designCode.WebSidePlateBlockShearAreaAvn(this.PlateThickness, this.GetPlateLength(),
                                                                    m_webSidePlate.VerticalEdgeDistance, m_bolts.Diameter,
                                                                    m_beam.HoleType, m_beam.SlotDirection, this.BoltsRows);
            double Atg = m_designCode.BoltedBeamWebShearAtg(this.PlateThickness, m_webSidePlate.HorizontalEdgeDistance, 
                                                            m_bolts.TransverseSpacing, this.BoltsColumns);
            double Atn = m_designCode.WebSidePlateBlockShearAreaAnt(this.PlateThickness, m_bolts.TransverseSpacing, m_webSidePlate.HorizontalEdgeDistance, 
                                                                    m_bolts.Diameter, m_beam.HoleType, m_beam.SlotDirection, this.HasSingleLineOfBolts());
            return m_designCode.BlockShearStrength(Agv, GetPlateFy(), Atn, GetPlateFu(), Anv, Atg); 
        }

        double? GetPlateShearAtGrossSection()
        {
            // Uses the full plate length. For example, a plate of 220 with the plate's thickness
            // gives the gross area that the design code converts into the plastic and design shear
            // values.
            double Agv = m_designCode.WebSidePlateShearGrossArea(this.GetPlateLength(), this.PlateThickness);
            double Vpl = m_designCode.NominalFinPlatePlasticShearGrossSection(Agv, GetPlateFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(Vpl);
        }

        double? GetPlateShearAtNetSection()
        {
            // The net area deducts holes for each row using the plate's own hole type and slot
            // direction.
            double Avn = m_designCode.WebSidePShearNetArea(this.PlateThickness, this.GetPlateLength(), m_bolts.Diameter,
                                                           m_webSidePlate.HoleType, m_webSidePlate.SlotDirection, this.BoltsRows);
            return m_designCode.DesignPlasticShearResistanceNetSection(Avn, GetPlateFu());
        }

        double? GetBeamWebShearGrossSectionCapacity()
        {
            // Passes the area chosen by GetBeamShearGrossSection, so notches, double notches and
            // gussets change this capacity.
            double Avn = m_designCode.NominalPlasticShearResistanceGrossSection(this.GetBeamShearGrossSection(), GetBeamFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(Avn);
        }

        double? GetBeamWebShearNetSectionCapacity()
        {
            // The net area starts from the same gross area and removes one vertical hole per bolt
            // row through the connected thickness.
            double Avn = m_designCode.ShearNetAreaAtBeamWeb(this.GetBeamShearGrossSection(), this.BoltsRows,
                                                            this.GetBoltBeamWebVerticalHoleSize(), this.GetConnectedInterfaceThickness());
            return m_designCode.DesignPlasticShearResistanceNetSection(Avn, GetBeamFu());
        }

        double? GetBeamWebBlockShearCapacity()
        {
            // Beam web block shear is evaluated only for coped beams. An uncoped web gets null.
            if(!this.IsBeamNotched())
            {
                return null;
            }
            double Ant = m_designCode.BoltedBeamWebShearAtn(GetConnectedInterfaceThickness(), m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                                            this.GetBoltBeamWebHorizontalHoleSize(), this.BoltsColumns);
            double Anv = m_designCode.BoltedBeamWebShearAvn(GetConnectedInterfaceThickness(), m_beam.VerticalEdgeDistance, m_bolts.LongitudinalSpacing,
                                                            this.GetBoltBeamWebVerticalHoleSize(), this.BoltsRows);
            double Agv = m_designCode.BoltedBeamWebShearAvg(GetConnectedInterfaceThickness(), m_beam.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, this.BoltsRows);
            double Atg = m_designCode.BoltedBeamWebShearAtg(GetConnectedInterfaceThickness(), m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing, this.BoltsColumns);
            return m_designCode.BlockShearStrength(Agv, GetBeamFy(), Ant, GetBeamFu(), Anv, Atg);
        }

        double? GetBeamShearAndBendingInteractionAtSecondLineOfBolts()
        {
            // Returns null unless IsInteractionAtSecondLineOfBoltsApplicable holds, which needs a
            // coped beam with several bolt columns.
            if (!this.IsInteractionAtSecondLineOfBoltsApplicable())
            {
                return null;
            }
            // Double copes use the web between dnt and dnb; a single cope uses the tee modulus.
            // Both pass the beam's reduced shear capacity from GetBeamShearCapacity.
            if(this.BeamHasDoubleNotch())
            {
                double Vy = this.GetBeamShearCapacity();
                return m_designCode.MomentResistanceAtDoubleNotchedBeam(this.GetDesignShear(),
                                                                        Vy,
                                                                        GetBeamFy(),
                                                                        m_beam.Tw, m_beam.Depth, m_notch.dnt, m_notch.dnb);
            }
            double Vy2 = this.GetBeamShearCapacity();
            return m_designCode.MomentResistanceAtSingleNotchedBeam(this.GetDesignShear(),
                                                                Vy2,
                                                                GetBeamFy(), this.GetTeeSectionModulusAtNotch());
        }

        double? GetBeamShearAndBendingInteractionAtNotch()
        {
            if (!this.IsBeamShearAndBendingInteractionAtNotchApplicable())
            {
                return null;
            }
            // When bolts lie within two diameters of the cope and there are several columns, the
            // result is the second-line value, which may itself be null if that check does not
            // apply.
            if (!this.HasSingleLineOfBolts() && !this.BoltsToNotchDistanceApplicable())
            {
                return this.GetBeamShearAndBendingInteractionAtSecondLineOfBolts();
            }
            if(this.BeamHasDoubleNotch())
            {
                // Here the shear resistance is recomputed from the notched gross area rather than
                // taken from GetBeamShearCapacity, unlike the second-line check.
                double Agv = this.GetBeamShearGrossSection();
                double Vyr = m_designCode.ShearResistanceAtDoubleNotch(Agv, GetBeamFy());
                return m_designCode.MomentResistanceAtDoubleNotchedBeam(this.GetDesignShear(),
                                                                        Vyr,
                                                                        GetBeamFy(),
                                                                        m_beam.Tw, m_beam.Depth, m_notch.dnt, m_notch.dnb);
            }

            double Agv2 = this.GetBeamShearGrossSection();
            double Vyr2 = m_designCode.ShearResistanceAtSingleNotch(Agv2, GetBeamFy());
            return m_designCode.MomentResistanceAtSingleNotchedBeam(this.GetDesignShear(),
                                                                Vyr2,
                                                                GetBeamFy(), this.GetTeeSectionModulusAtNotch());
        }

        /// <summary>
        /// The tee left at a single notch is built from the flange on the notched side: with only
        /// a bottom cope, from the bottom flange.
        /// </summary>
        double GetTeeSectionModulusAtNotch()
        {
            // A double-notched beam also passes this test, so it uses the top flange values.
            if (this.BeamHasTopNotch())
            {
                return m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(m_beam.Depth, m_beam.BfTop, m_notch.dnt, m_notch.dnb, m_beam.TfTop, m_beam.Tw);
            }
            return m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(m_beam.Depth, m_beam.BfBottom, m_notch.dnt, m_notch.dnb, m_beam.TfBottom, m_beam.Tw);
        }

        double? GetPlateNetAreaTensionCapacity()
        {
            // The net tension area deducts one horizontal plate hole per bolt row across the plate
            // length.
            double Atn = m_designCode.PlateAnetTension(this.BoltsRows,
                                                       this.PlateThickness,
                                                       this.GetPlateLength(),
                                                       GetBoltPlateHorizontalHoleSize());
            return m_designCode.TensionRuptureNetSection(Atn, GetPlateFu());
        }

        double? GetPlateBlockTearingTensionCapacity()
        {
                                            //CASE I
            double Atg_shar_tens = m_designCode.PlateAtgTension(this.PlateThickness, this.BoltsRows, 
                                                                m_bolts.LongitudinalSpacing, 0);
            double Agv_shar_tens = m_designCode.PlateBlockShearAvgTensionCaseI(this.BoltsColumns, this.PlateThickness,
                                                                               m_webSidePlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing);
            double Atn_shar_tens = m_designCode.PlateBlockShearAtnTensionCaseI(this.BoltsRows, this.PlateThickness,
                                                                               m_bolts.LongitudinalSpacing, 
                                                                               this.GetBoltPlateVerticalHoleSize());
            double Anv_shar_tens = m_designCode.PlateBlockShearAvnTensionCaseI(this.BoltsColumns, this.PlateThickness, 
                                                                               m_webSidePlate.HorizontalEdgeDistance,
                                                                               m_bolts.TransverseSpacing, this.GetBoltPlateHorizontalHoleSize());
            double bsTensionCaseI = m_designCode.BlockShearStrength(Agv_shar_tens, GetPlateFy(), Atn_shar_tens, GetPlateFu(), Anv_shar_tens, Atg_shar_tens);
                                            //CASE II
            double Atg_shar_tens_II = m_designCode.PlateAtgTension(this.PlateThickness, this.BoltsRows, m_bolts.LongitudinalSpacing,
                                                                   m_webSidePlate.VerticalEdgeDistance);
            // Case II differs by including the plate's vertical edge distance in the tension
            // areas.
            double Agv_shar_tens_II = m_designCode.PlateBlockShearAvgTensionCaseII(this.BoltsColumns, this.PlateThickness, 
                                                                                   m_webSidePlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing);
            double Atn_shar_tens_II = m_designCode.PlateBlockShearAtnTensionCaseII(this.BoltsRows, this.PlateThickness, m_bolts.LongitudinalSpacing, 
                                                                                   this.GetBoltPlateVerticalHoleSize(),
                                                                                    m_webSidePlate.VerticalEdgeDistance);
            double Anv_shar_tens_II = m_designCode.PlateBlockShearAvnTensionCaseII(this.BoltsColumns, this.PlateThickness, m_webSidePlate.HorizontalEdgeDistance,
                                                                                   m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize());
            double bsTensionCaseII = m_designCode.BlockShearStrength(Agv_shar_tens_II, GetPlateFy(), Atn_shar_tens_II, GetPlateFu(), Anv_shar_tens_II, Atg_shar_tens_II);

            // Both tearing patterns are evaluated and the lower strength governs.
            return Math.Min(bsTensionCaseI, bsTensionCaseII);
        }

        double? GetPlateBendingCapacityDueShear()
        {
            // The bending check applies only when the design code finds the plate height below its
            // limit for the bolt group distance. Otherwise null.
            if (!m_designCode.IsConnectorHeigthSmallerThanBendingShearLimit(this.GetPlateLength(), 
                                                                            this.GetBoltsGroupDistanceToSupport()))
            {
                return null;
            }
            double Sp = m_designCode.PlateElasticSectionModulus(this.PlateThickness, GetPlateLength());
            return m_designCode.PlateBendingStrength(Sp, this.GetPlateFy());
        }

        double? GetPlateLateralTorsionalBucklingCapacity()
        {
            // Lateral torsional buckling is evaluated only for plates the design code classes as
            // long from the lever arm and thickness.
            if (!m_designCode.IsLongPlate(this.GetBoltsGroupDistanceToSupport(), this.PlateThickness))
            {
                return null;
            }
            double Sp = m_designCode.PlateElasticSectionModulus(this.PlateThickness, GetPlateLength());
            double Mpl = m_designCode.PlateBendingStrength(Sp, this.GetPlateFy());
            double? Mu = m_designCode.PlateLateralTorsionalBucklingBendingStrength(this.PlateThickness, this.GetPlateLength(), 
                                                                                   this.GetExtendedBoltDistanceToWeldLine(), this.GetPlateFy());
            // The design code can return no buckling moment, and that propagates as null instead
            // of a capacity.
            if (Mu == null)
            {
                return null;
            }
            // The design resistance combines the plastic moment Mpl with Mu, using the thickness
            // and the extended bolt distance.
            return m_designCode.DesignFinPlateLTBResistance(Mpl, (double)Mu, this.PlateThickness, this.GetExtendedBoltDistanceToWeldLine());
        }

        /// <summary>
        /// The net tension area uses the plate length as the beam-side length, with horizontal beam
        /// holes and the connected thickness.
        /// </summary>
        double? GetBeamWebNetAreaTensionCapacity()
        {
            double Anet_Tension = m_designCode.NetEffectiveAreaTension(GetPlateLength(), BoltsRows,
                                                                       this.GetBoltBeamWebHorizontalHoleSize(),
                                                                       this.GetConnectedInterfaceThickness());
            return m_designCode.TensionRuptureNetSection(Anet_Tension, GetBeamFu());
        }

        double? GetBeamWebBlockTearingTensionCapacity()
        {
                                                        //CASE I
            double Atn_tens = m_designCode.PlateBlockShearAtnTensionCaseI(this.BoltsRows, this.GetConnectedInterfaceThickness(), 
                                                                          m_bolts.LongitudinalSpacing, 
                                                                          this.GetBoltBeamWebVerticalHoleSize());
            double Anv_tens = m_designCode.PlateBlockShearAvnTensionCaseI(this.BoltsColumns, this.GetConnectedInterfaceThickness(),
                                                                          m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                                                          this.GetBoltBeamWebHorizontalHoleSize());
            double Agv_tens = m_designCode.PlateBlockShearAvgTensionCaseI(this.BoltsColumns, this.GetConnectedInterfaceThickness(),
                                                                          m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing);
            double Agt_tens = m_designCode.PlateAtgTension(this.GetConnectedInterfaceThickness(), this.BoltsRows, m_bolts.LongitudinalSpacing, 0);
            double bsTensionCaseI_WB = m_designCode.BlockShearStrength(Agv_tens, GetBeamFy(), Atn_tens, GetBeamFu(), Anv_tens, Agt_tens);
            if (this.IsBeamNotched())
            {
                double Atn_tens_II = m_designCode.PlateBlockShearAtnTensionCaseII(this.BoltsRows, this.GetConnectedInterfaceThickness(), 
                                                                                  m_bolts.LongitudinalSpacing, 
                                                                                  this.GetBoltBeamWebVerticalHoleSize(), m_beam.VerticalEdgeDistance);
                double Anv_tens_II = m_designCode.PlateBlockShearAvnTensionCaseII(this.BoltsColumns, this.GetConnectedInterfaceThickness(),
                                                                                  m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                                                                  this.GetBoltBeamWebHorizontalHoleSize());
                double Agv_tens_II = m_designCode.PlateBlockShearAvgTensionCaseII(this.BoltsColumns, this.GetConnectedInterfaceThickness(),
                                                                                  m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing);
                double Agt_tens_II = m_designCode.PlateAtgTension(this.GetConnectedInterfaceThickness(), this.BoltsRows, m_bolts.LongitudinalSpacing, m_beam.VerticalEdgeDistance);
                double bsTensionCaseII_WB = m_designCode.BlockShearStrength(Agv_tens_II, GetBeamFy(), Atn_tens_II, GetBeamFu(), Anv_tens_II, Agt_tens_II);

                return Math.Min(bsTensionCaseI_WB, bsTensionCaseII_WB);
            }
            return bsTensionCaseI_WB;
        }

        double? GetSupportWebPunchingShearCapacity()
        {
            // Returns null for joints and shapes that ThicknessToPreventShearPunchingApply
            // excludes.
            if (!this.ThicknessToPreventShearPunchingApply())
            {
                return null;
            }
            // Sp here is the plate elastic modulus from PlateElasticSectionModulus. It is combined
            // with the support's ultimate strength, m_support.Tw, the plate thickness and the bolt
            // group distance.
            Double Sp = m_designCode.PlateElasticSectionModulus(this.PlateThickness, GetPlateLength());
            return m_designCode.SupportWebPunchingShearCapacity(Sp, GetSupportFu(), m_support.Tw, this.PlateThickness,
                                                                this.GetBoltsGroupDistanceToSupport());
        }

        double? GetSupportWebLocalShearCapacityOneSide()
        {
            // Whether a one-sided support load applies is decided by the design code from the
            // joint type and the two shape predicates.
            if (!m_designCode.SupportWebLoadedOneSidesApply(m_jointType, IsSupportIShaped(), IsPunchableSupportingMember()))
            {
                return null;
            }
            double Avn = m_designCode.ShearAreaToPreventPunchingShear(this.GetPlateLength(), m_support.Tw);
            double Vpl = m_designCode.NominalPlasticShearResistanceGrossSection(Avn, this.GetSupportFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(Vpl);
        }

        double? GetSupportWebLocalShearCapacityBothSides()
        {
            // The both-sides variant uses the combined shear area and is paired with
            // GetTotalSupportShearForce as its demand.
            if (!m_designCode.SupportWebLoadedBothSidesApply(m_jointType, IsSupportIShaped()))
            {
                return null;
            }
            double Avn = m_designCode.CombinedShearAreaForPunchingShear(this.GetPlateLength(), m_support.Tw);
            double Vpl = m_designCode.NominalPlasticShearResistanceGrossSection(Avn, this.GetSupportFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(Vpl);
        }

        /// <summary>
        /// Obtains the tying resistance in Force units of the column web.
        /// </summary>    
        double? GetRolledColumnWebTyingCapacity()
        { 
            // Only an unstiffened rolled column loaded on its web gets this check. Any other
            // combination returns null.
            if (m_support.Shape == SectionShapes.Rolled && m_jointType == JointType.BeamToColumnWeb)
            {
                if (!m_webSidePlate.StiffenPlate)
                {
                    // hc is the support depth less both KTop and KBottom, that is the height
                    // between the fillet ends.
                    double hc = m_support.Depth - m_support.KTop - m_support.KBottom;
                    return m_designCode.DesignFinPlateColumnWebTyingResistance(this.GetSupportFu(), m_support.Tw, 
                                                                               this.GetPlateLength(), this.PlateThickness, this.WeldSize, hc);
                }
            }
            return null;
        }

        /// <summary>
        /// Obtains the tying resistance in Force units of the RHS column wall.
        /// </summary>   
        double? GetRHSColumnWallTyingCapacity()
        {
            // Rectangular hollow supports get the wall tying check on any joint except a girder
            // joint.
            if ((m_support.Shape == SectionShapes.HSS_RECT) && (m_jointType != JointType.BeamToGirder))
            {
                return m_designCode.DesignFinPlateRHSColumnWallTyingResistance(this.GetSupportFu(), m_support.Tw, m_support.BfBottom,
                                                                               this.GetPlateLength(), this.PlateThickness, this.WeldSize);
            }
            return null;
        }

        /// <summary>
        /// Obtains the tying resistance of the CHS column wall
        /// </summary>
        double? GetCHSColumnWallTyingCapacity()
        {
            // The circular variant needs no plate thickness or weld size, only the support data
            // and the plate length.
            if ((m_support.Shape == SectionShapes.HSS_CIRC) && (m_jointType != JointType.BeamToGirder))
            {
                return m_designCode.DesignFinPlateCHSColumnWallTyingResistance(this.GetSupportFu(), m_support.Tw, m_support.Depth, this.GetPlateLength());
            }
            return null;
        }

        double? GetFilletWeldStressResistance()
        {
            // The weld strength uses the weakest of plate, support and electrode ultimate strengths.
            return m_designCode.FilletWeldDesignStrength(MathEx.Min(this.GetPlateFu(), this.GetSupportFu(), m_weld.Fexx));
        }

        /// <summary>
        /// The reduced beam shear is the lower of the gross and net capacities. The .Value calls
        /// need both getters to return a value.
        /// </summary>
        double GetBeamShearCapacity()
        {
            bool enabled = ReferencesStorage.Enabled;
            double shearCapacity;
            try
            {
                // References are switched off while the two capacities are computed, so this
                // internal use adds nothing to the reference store.
                ReferencesStorage.Enabled = false;

                shearCapacity = Math.Min(this.GetBeamWebShearGrossSectionCapacity().Value,
                                         this.GetBeamWebShearNetSectionCapacity().Value);
                return shearCapacity;
            }
            finally
            {
                // The previous setting is restored in finally, so an exception from either getter
                // still leaves the storage state as it was.
                ReferencesStorage.Enabled = enabled;
            }
        }

        SmallDimensionCheckConstrains CheckPlateLength()
        {
            // The current plate length must lie between the design code's minimum for the
            // connected interface depth and the available web height. GetMaximumNumberOfBoltRows
            // reuses the upper bound.
            return new SmallDimensionCheckConstrains(this.GetPlateLength(), 
                                                     m_designCode.MinimumEndPlateLength(GetConnectedInterfaceLength()), 
                                                     this.GetAvailableBeamWebHeight());
        }

        SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
        {
            // The bottom cope depth has a girder-only minimum and a maximum tied to the beam
            // depth.
            return new SmallDimensionCheckConstrains(m_notch.dnb,
                                                     this.GetMinimumBottomNotchDepth(), 
                                                     m_designCode.MaximumNotchDepth(m_beam.Depth));
        }

        SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
        {
            // Cope lengths have no lower bound, only a maximum from the beam depth.
            return new SmallDimensionCheckConstrains(m_notch.lnb,
                                                     null, 
                                                     m_designCode.MaximumNotchLength(m_beam.Depth));
        }

        SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_notch.dnt, GetMinimumTopNotchDepth(), 
                                                     m_designCode.MaximumNotchDepth(m_beam.Depth));
        }

        SmallDimensionCheckConstrains CheckBeamTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(m_notch.lnt,
                                                     null, 
                                                     m_designCode.MaximumNotchLength(m_beam.Depth));
        }

        SmallDimensionCheckConstrains CheckVerticalBoltSpacing()
        {
            // The vertical pitch maximum is taken with StressType.None, while the horizontal
            // spacing below uses the load's stress type. Both use the thinner of plate and
            // connected part.
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, 
                        m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                        m_designCode.MaximumBoltSpacing(StressType.None, Math.Min(this.PlateThickness, this.GetConnectedInterfaceThickness())));
        }

        SmallDimensionCheckConstrains CheckHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                        m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                        m_designCode.MaximumBoltSpacing(this.GetStressType(), Math.Min(this.PlateThickness, this.GetConnectedInterfaceThickness())));
        }

        SmallDimensionCheckConstrains CheckPlateVerticalEdgeDistance()
        {
            // The checked edge distance goes through EdgeDistance, which is told whether a
            // vertical slot lies along this direction. The maximum depends on the plate thickness
            // and its yield strength.
            return new SmallDimensionCheckConstrains(
                            m_designCode.EdgeDistance(m_webSidePlate.HoleType, m_bolts.Diameter, 
                                                      m_webSidePlate.VerticalEdgeDistance,
                                                      m_webSidePlate.SlotDirection == SlotDirection.Vertical), 
                            m_designCode.MinimumEdgeDistance(m_bolts.Diameter, m_webSidePlate.HoleType,
                                                             true, m_webSidePlate.SlotDirection),
                            m_designCode.MaximumEdgeDistance(PlateThickness, this.GetPlateFy()));
        }

        SmallDimensionCheckConstrains CheckPlateHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                            m_designCode.EdgeDistance(m_webSidePlate.HoleType, m_bolts.Diameter,
                                                      m_webSidePlate.HorizontalEdgeDistance,
                                                      m_webSidePlate.SlotDirection == SlotDirection.Horizontal),
                            m_designCode.MinimumEdgeDistance(m_bolts.Diameter, m_webSidePlate.HoleType,
                                                             false, m_webSidePlate.SlotDirection),
                            m_designCode.MaximumEdgeDistance(PlateThickness, this.GetPlateFy()));
        }

        SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
        {
            // The beam vertical edge distance is the smaller of the top distance and the distance
            // from the bottom bolt to the beam edge or cope, so either end can fail the check.
            return new SmallDimensionCheckConstrains(Math.Min(m_beam.VerticalEdgeDistance, this.GetBottomBoltToBeamEdgeDistance()),
                            m_designCode.MinimumEdgeDistance(m_bolts.Diameter, m_beam.HoleType, true, m_beam.SlotDirection),
                            m_designCode.MaximumEdgeDistance(this.GetConnectedInterfaceThickness(), this.GetBeamFy()));
        }

        SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_beam.HorizontalEdgeDistance,
                            m_designCode.MinimumEdgeDistance(m_bolts.Diameter, m_beam.HoleType, false, m_beam.SlotDirection),
                            m_designCode.MaximumEdgeDistance(this.GetConnectedInterfaceThickness(), this.GetBeamFy()));
        }

        SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            // Only a minimum weld size tied to plate thickness is enforced. The null upper bound
            // leaves the maximum open.
            return new SmallDimensionCheckConstrains(WeldSize, 
                                                     m_designCode.MinimumWeldSize(PlateThickness),
                                                     null);
        }

        IntegerCheckConstrains CheckBoltRowsNumber()
        {
            // Rows must lie between two and the count that fits in the available web height.
            return new IntegerCheckConstrains(BoltsRows,
                                                      2, this.GetMaximumNumberOfBoltRows());
        }

        SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(this.PlateThickness,
                                                     this.GetPlateMinimumThickness(), this.GetPlateMaximumThickness());
        }

        double GetIndividualBoltShearLoad(double xi, double yi)
        {
            // The vertical load is Rup and its moment about the group is Rup times the
            // eccentricity from GetBoltGroupEccentricity.
            double verticalLoad = m_loads.Rup();
            double eccentricity = GetBoltGroupEccentricity();
            // The polar inertia follows from the rectangular grid of columns and rows at the two
            // spacings.
            double polarInertia = m_designCode.RectangularUniformBoltGroupInertia(this.BoltsColumns, this.BoltsRows,
                                                                                  m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing);
            // The per-bolt load combines axial force, vertical shear and the eccentric moment,
            // shared over rows × columns bolts and scaled by the bolt's offset xi, yi from the
            // centre.
            return m_designCode.BoltGroupIndividualShearLoad(m_loads.Axial(), verticalLoad, verticalLoad * eccentricity, 
                                                             this.BoltsColumns * this.BoltsRows, 
                                                             xi, yi, polarInertia);
        }

        double GetMaximumBoltShearLoad()
        {
            // Columns step along x by the transverse spacing and rows step along y by the
            // longitudinal spacing. Offsets are measured from the centre the design code returns.
            MathExtensions.XYZ.xyz groupCentre = m_designCode.RectangularUniformBoltGroupCentre(this.BoltsColumns, this.BoltsRows,
                                                                             m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing);
            // Starting at zero keeps the result non-negative, and a group with zero rows or
            // columns returns zero.
            double maximumBoltLoad = 0;
            for (int row = 0; row < this.BoltsRows; row++)
            {
                for (int column = 0; column < this.BoltsColumns; column++)
                {
                    // Every bolt in the grid is evaluated and the largest load kept, so the corner
                    // bolts need not be identified in advance.
                    maximumBoltLoad = Math.Max(maximumBoltLoad,
                                              GetIndividualBoltShearLoad(column * m_bolts.TransverseSpacing - groupCentre.x,
                                                                         row * m_bolts.LongitudinalSpacing - groupCentre.y));
                }
            }
            return maximumBoltLoad;
        }

        double GetDesignShear()
        {
            return m_loads.Rup();
        }

        double GetMaxAbsDesignShear()
        {
            // MaxRup is used only in the shear adequacy test. The capacity checks compare against
            // Rup.
            return m_loads.MaxRup();
        }

        double GetDesignAxialForce()
        {
            return m_loads.Axial();
        }

        double GetFilletWeldStressDemand()
        {
            // Shear and axial stresses are computed separately over the plate length with the same
            // count of 2, then combined into one equivalent stress.
            double tau_Nw = m_designCode.FilletWeldStressDueToIndividualShearForce(this.GetDesignShear(), this.WeldSize, GetPlateLength(), 2);
            double sigma_Nw = m_designCode.FilletWeldStressDueToIndividualAxialForce(this.GetDesignAxialForce(), this.WeldSize, GetPlateLength(), 2);
            return m_designCode.EquivalentWeldCombinedStress(sigma_Nw, tau_Nw);
        }

        double GetRequiredMoment()
        {
            // The required moment is the design shear times the bolt group distance to the
            // support, including any flange outstand extension.
            return m_designCode.FinPlateRequiredMoment(this.GetBoltsGroupDistanceToSupport(), this.GetDesignShear());
        }

        double GetTotalSupportShearForce()
        {
            // The combined ratio is derived from this side's design shear, the opposite side's
            // RupLeft and the plate length, then halved by the design code.
            double pratio = m_designCode.CombinedShearLocalAndPunchingBothSides(this.GetDesignShear(), m_loads.RupLeft(), GetPlateLength());
            return m_designCode.HalfTotalShearLocalAndPunchingBothSides(pratio);
        }

        double GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace()
        {
            return m_designCode.MomentDueShearAtFurthestBoltLine(this.GetDesignShear(), this.GetExtendedBoltDistanceToWeldLine(),
                                                                 m_bolts.TransverseSpacing, this.BoltsColumns);
        }

        double GetMomentAtNotchShearActingAtSupportFace()
        {
            // The cope moment uses the gap and the longer of the two cope lengths.
            double Mupv = m_designCode.RequiredMomentAtNotch(this.GetDesignShear(), m_beam.Gap, Math.Max(m_notch.lnt, m_notch.lnb));
            // As in the capacity getter, bolts within two diameters of the cope make the larger of
            // the cope moment and the second-column moment govern.
            if (!this.HasSingleLineOfBolts() && !this.BoltsToNotchDistanceApplicable())
            {
                return Math.Max(Mupv, this.GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace());
            }
            return Mupv;
        }

        double GetSupportingMemberWidth()
        {
            // Girder joints report an infinite width, column-web joints the FreeDepth and
            // column-flange joints the Width. Any other joint type throws, so CollectWarnings
            // fails for JointType.Empty.
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                    return MathEx.INFINITE;
                case JointType.BeamToColumnWeb:
                    return m_support.FreeDepth;
                case JointType.BeamToColumnFlange:
                    return m_support.Width;
                case JointType.Empty:
                default:
                    throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }
        #endregion

        #region Report 

        /// <summary>
        /// Reports the geometry of the support.
        /// </summary>
        void ReportGeometrySupportSide()
        {}

        void ReportGeometryBeamSide()
        {
            // Each report section opens a paragraph and closes it in finally, so an exception in a
            // check still leaves the designer's paragraphs balanced.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                // Gusset connections skip the cope and vertical edge checks, since the bolts go
                // into the gusset and not into a coped beam web.
                if (!this.m_webSidePlate.IsConnectedToGusset)
                {
                    if (this.BeamHasTopNotch())
                    {
                        m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTopCopeDepth, DataType.Millimeter);
                        m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTopCopeLength, DataType.Millimeter);
                    }
                    if (this.BeamHasBottomNotch())
                    {
                        m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBottomCopeDepth, DataType.Millimeter);
                        m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBottomCopeLength, DataType.Millimeter);
                    }
                    // The beam vertical edge distance check is written only for coped beams.
                    if (this.IsBeamNotched())
                    {
                        m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBeamVerticalEdgeDistance, DataType.Millimeter);
                    }
                }
                // The horizontal edge distance is checked for every beam, gusset or not.
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBeamHorizontalEdgeDistance, DataType.Millimeter);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportGeometryConnectorSupportSide()
        {
            // The support-side paragraph holds only the weld size check.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.ShearPlateTitle, LanguageReport.SupportSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckPlateWeldSize, DataType.Millimeter);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.ShearPlateTitle, LanguageReport.BeamSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckPlateVerticalEdgeDistance, DataType.Millimeter);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckPlateHorizontalEdgeDistance, DataType.Millimeter);
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckVerticalBoltSpacing, DataType.Millimeter);
                // Horizontal spacing is meaningful only with more than one bolt column.
                if (!this.HasSingleLineOfBolts())
                {
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckHorizontalBoltSpacing, DataType.Millimeter);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckPlateLength, DataType.Millimeter);
                m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.Millimeter);
                m_designer.ReportCheck(LanguageReport.BoltsNumber, CheckBoltRowsNumber);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportSupportSideCapacities()
        {
            // Each support check writes itself through ReportCapacity, and the ones that do not
            // apply pass a null capacity.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                this.ReportSupportWebLocalShearCapacityOneSide();
                this.ReportSupportWebPunchingShearCapacity();
                this.ReportSupportWebLocalShearCapacityBothSides();
                this.ReportRolledColumnWebTyingCapacity();
                this.ReportRHSColumnWallTyingCapacity();
                this.ReportCHSColumnWallTyingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportPlateSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateSupportSide);
            try
            {
                this.ReportSupportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                //BOLTS (BEARING ASIGN)
                this.ReportBoltsGroupBeamWebBearingCapacity();

                //WEB BEAM SHEAR 
                this.ReportBeamWebShearAtGrossSection();
                this.ReportBeamWebShearAtNetSection();
                this.ReportBeamWebBlockShearCapacity();

                // The notch interaction checks are skipped for gusset connections, matching the
                // gusset shortcut in the geometry report.
                if(!m_webSidePlate.IsConnectedToGusset)
                {                
                    this.ReportBeamShearAndBendingInteractionAtSecondLineOfBolts();    
                    this.ReportBeamShearAndBendingInteractionAtNotch();
                }

                //WEB BEAM AXIAL
                this.ReportBeamWebNetAreaTensionCapacity();
                this.ReportBeamWebBlockTearingTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportPlateBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateBeamSide);
            
            try
            {
                //BOLTS
                this.ReportBoltsGroupShearCapacity();
                // The slip check is listed for every connection, and the getter itself returns
                // null when slip does not apply.
                this.ReportBoltsSlipCapacity();
                this.ReportBoltsGroupPlateBearingCapacity();

                //PLATE SHEAR
                this.ReportPlateBlockShearCapacity();
                this.ReportPlateShearGrossSectionCapacity();
                this.ReportPlateShearNetSectionCapacity();
                this.ReportPlateBendingCapacityDueShear();
                this.ReportPlateLateralTorsionalBucklingResistance();

                //PLATE AXIAL
                this.ReportPlateNetAreaTensionCapacity();
                this.ReportPlateBlockTearingTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Optimization
        void OptimizePlateThickness()
        {
            // Each Optimize* method builds its own CapacityInfo listing the checks and capacities
            // that the parameter affects, so the optimizer only re-evaluates those.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckPlateThickness);
            capacityInfo.AddCapacity(ReportPlateShearGrossSectionCapacity);
            capacityInfo.AddCapacity(ReportPlateShearNetSectionCapacity);
            capacityInfo.AddCapacity(ReportPlateBlockShearCapacity);
            capacityInfo.AddCapacity(ReportPlateLateralTorsionalBucklingResistance);
            // The notch interaction depends on plate thickness only indirectly, and it is added
            // only when the beam side is not a gusset.
            if (!m_webSidePlate.IsConnectedToGusset)
            {
                capacityInfo.AddCapacity(ReportBeamShearAndBendingInteractionAtNotch);
            }
            capacityInfo.AddCapacity(ReportPlateNetAreaTensionCapacity);
            capacityInfo.AddCapacity(ReportPlateBlockTearingTensionCapacity);
            // The thickness is searched between the maximum and the minimum from the design code,
            // in steps of 2 mm.
            DimensionInfo dim = new DimensionInfo("tp", 
                                                  this.GetPlateMaximumThickness(), 
                                                  this.GetPlateMinimumThickness(), 2 * GlobalUnitSystem.Length.mm);

            // The getter and setter lambdas write m_plateThickness directly, so every
            // thickness-dependent getter sees the trial value.
            m_optimizer.OptimizeDimension(null, () => m_plateThickness, value => m_plateThickness = value,
                                          capacityInfo, dim);
        }

        void OptimizeBoltColumns()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltsGroupShearCapacity);
            capacityInfo.AddCapacity(ReportBoltsSlipCapacity);
            capacityInfo.AddCapacity(ReportBoltsGroupPlateBearingCapacity);
            capacityInfo.AddCapacity(ReportBoltsGroupBeamWebBearingCapacity);
            capacityInfo.AddCapacity(ReportPlateBlockShearCapacity);
            capacityInfo.AddCapacity(ReportBeamWebBlockShearCapacity);
            capacityInfo.AddCapacity(ReportPlateNetAreaTensionCapacity);
            capacityInfo.AddCapacity(ReportPlateBlockTearingTensionCapacity);
            capacityInfo.AddCapacity(ReportBeamWebNetAreaTensionCapacity);
            capacityInfo.AddCapacity(ReportBeamWebBlockTearingTensionCapacity);
            // Columns are searched with a stop condition of fewer than three, so at most three
            // columns are tried.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsColumns, value => m_boltsColumns = value,
                                          () => this.BoltsColumns < 3, capacityInfo);
        }

        void OptimizeBoltRows()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckPlateLength);
            capacityInfo.AddCheckInteger(CheckBoltRowsNumber);
            capacityInfo.AddCapacity(ReportBoltsGroupShearCapacity);
            capacityInfo.AddCapacity(ReportBoltsSlipCapacity);
            capacityInfo.AddCapacity(ReportBoltsGroupPlateBearingCapacity);
            capacityInfo.AddCapacity(ReportBoltsGroupBeamWebBearingCapacity);
            capacityInfo.AddCapacity(ReportPlateBlockShearCapacity);
            capacityInfo.AddCapacity(ReportBeamWebBlockShearCapacity);
            if (!m_webSidePlate.IsConnectedToGusset)
            {
                capacityInfo.AddCapacity(ReportBeamShearAndBendingInteractionAtSecondLineOfBolts);
            }

            // Rows stop at the maximum that fits the web height, and the length and row count
            // checks are registered along with the capacities.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRows, value => m_boltsRows = value,
                                          () => this.BoltsRows <= this.GetMaximumNumberOfBoltRows(), capacityInfo);
        }

        void OptimizeWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckPlateWeldSize);
            capacityInfo.AddCapacity(ReportSupportWeldCapacity);

            // The weld size is chosen from the design code's allowed sizes. The always-true
            // condition leaves the limit to that list and the registered checks.
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => m_weldSize = value,
                                          () => true, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        #endregion

        #region Public properties

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// Every calculation reads this property instead of the field.
        /// </summary>
        public double PlateThickness
        {
            get
            {
                return m_plateThickness;
            }
        }

        public int BoltsRows
        {
            get
            {
                return m_boltsRows;
            }
        }

        public int BoltsColumns
        {
            get
            {
                return m_boltsColumns;
            }
        }

        public double WeldSize
        {
            get
            { 
                return m_weldSize; 
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// The optimizable values are copied once from optimizableParamters. After that only the
        /// optimizer changes them, through the Optimize* lambdas.
        /// </summary>
        public WebSidePlateDesign(SupportBeamDesignLoadsShearConnectionsIS loads,
                                  ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                  DesignCodeIS designCode,
                                  WebSidePlateDesignInfo webSidePlateInfo,
                                  BoltGroupDesignInfo boltsInfo, BeamDesignInfo beamInfo, SupportingMemberDesignInfo supportInfo,
                                  WebSidePlateWeldDesignInfo weldInfo, NotchDesignInfo notchInfo,
                                  WebSidePlateOptimizableDesignInfo optimizableParamters,
                                  RGeometricLimits Limits, JointType supportPositionType,
                                  GetBooleanDelegate compatibilityCheck, GetBooleanDelegate connectorFitInBeamCheck,
                                  bool slipResistanceApplicable, bool insideSupport, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            m_webSidePlate = webSidePlateInfo;
            m_bolts = boltsInfo;
            m_beam = beamInfo;
            m_support = supportInfo;
            m_weld = weldInfo;
            m_notch = notchInfo;

            m_limits = Limits;
            m_jointType = supportPositionType;

            m_compatibilityCheck = compatibilityCheck;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
            m_location = location;

            m_slipResistanceApplicable = slipResistanceApplicable;

            m_insideSupport = insideSupport;

            m_plateThickness = optimizableParamters.PlateThickness;
            m_boltsColumns = optimizableParamters.BoltsColumns;
            m_boltsRows = optimizableParamters.BoltsRows;
            m_weldSize = optimizableParamters.WeldSize;
        }
        #endregion

        #region IDesign

        /// <summary>
        /// The four parameters are registered in this order (rows, columns, thickness, weld) before
        /// Run is called once for all of them.
        /// </summary>
        public void Optimize()
        {
            this.OptimizeBoltRows();
            this.OptimizeBoltColumns();
            this.OptimizePlateThickness();
            this.OptimizeWeldSize();
            m_optimizer.Run();
        }

        public virtual void Report()
        {

                // Header writted just one to avoid repetitions
                m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode,
                                                     m_designCode.Description));
                // The design code header is written before the null test, so a missing loads
                // object still produces the header.
                m_designer.ReportText(string.Empty);

                if (m_loads == null)
                {
                    return;
                }
                // DesignTemplate receives this instance as the report source along with the loads'
                // data table.
                DesignTemplate d = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
                d.Report();
        }

        #endregion

        #region IDesignReport

        /// <summary>
        /// Geometry sections are written connector first, then plate beam side, plate support side,
        /// beam side and support side.
        /// </summary>
        public void ReportGeometry()
        {
            this.ReportGeometryConnector();
            this.ReportGeometryConnectorBeamSide();
            this.ReportGeometryConnectorSupportSide();
            this.ReportGeometryBeamSide();
            this.ReportGeometrySupportSide();
        }

        /// <summary>
        /// Capacities are written plate beam side, beam side, plate support side, then support.
        /// </summary>
        public void ReportCapacities()
        {
            this.ReportPlateBeamSideCapacities();
            this.ReportBeamSideCapacities();
            this.ReportPlateSupportSideCapacities();
            this.ReportSupportSideCapacities();
        }

        public void CollectWarnings()
        {
            // GetSupportingMemberWidth is evaluated here and throws for joint types other than the
            // three supported ones.
            SupportBeamWarnings warnings = new SupportBeamWarnings(this, m_designer, m_loads,
                                                                   m_compatibilityCheck, m_connectorFitInBeamCheck,
                                                                   m_limits, m_jointType, this.GetSupportingMemberWidth());
            warnings.AddCompatibilityWarnings();
            warnings.AddConnectionSupportsMomentWarning();
        }

        public void CollectNotes()
        {
            // A single fixed note is added on each call, whatever the loads or geometry.
            m_designer.AddNote(LanguageReport.Description(ConnectionNotes.EuropeanCodeChecksUsed));
        }
        #endregion

        #region IOptimizationNotification

        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion

    }
}
