/*
 * Computes the resistances and geometric limits of a fin plate shear connection between a beam and
 * its supporting member, and feeds them both to a ConnectionDesigner for reporting and to a
 * SteelFrameConnectionOptimizer for sizing. Four mutable values (plate thickness, bolt rows, bolt
 * columns and weld size) are seeded by the constructor. Optimize registers each of them with a
 * getter, a setter and a CapacityInfo of checks and capacities, then runs the optimizer, which
 * writes trial values back through the setters. The capacity and demand getters read those values
 * when they are called, so their results follow the current trial. A null capacity marks a case
 * the class does not evaluate for the current geometry, support shape or loading.
 */
using System;
using System.Collections;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using ENConnectionDesign.LanguageStrings;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Design.FinPlate
{
    /// <summary>
    /// Class to calculate the capacity of a finplate connection.
    /// </summary>
    class FinPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields
        /// <summary>
        /// All formulas, material lookups and limits come from this code object; this class only
        /// chooses which inputs and which branch to use for each check.
        /// </summary>
        private readonly DesignCodeEN m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersEN m_designParameters;
        /// <summary>
        /// Read-only references to the plate, bolt, beam, support and notch data; their members are
        /// read again on every call, so these classes keep no cached geometry of their own.
        /// </summary>
        private readonly FinPlateDesignInfo m_finPlate;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly BeamDesignInfo m_beam;
        private readonly SupportingMemberDesignInfo m_support;
        private readonly NotchDesignInfo m_notch;
        /// <summary>
        /// Used only to build the SupportBeamWarnings in CollectWarnings.
        /// </summary>
        private readonly RGeometricLimits m_limits;
        /// <summary>
        /// Selects most branches below: girder, column web and column flange supports take
        /// different paths, and some helpers throw for any other joint type.
        /// </summary>
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// When false for a girder or column web support, the bolt-to-weld-line distance is
        /// lengthened by the support's flange overhang (see GetExtendedBoltDistanceToWeldLine).
        /// </summary>
        private readonly bool m_beamInsideSupport;
        /// <summary>
        /// Passed to every ReportCapacity call and used to title the beam-side and support-side
        /// report sections.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Both delegates are only handed on to SupportBeamWarnings when warnings are collected.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        /// <summary>
        /// The optimizer changes these four values through the setters registered in the Optimize*
        /// methods; the rest of the class reads them through the BoltsRows, BoltsColumns,
        /// PlateThickness and WeldSize properties.
        /// </summary>
        private double m_plateThickness;
        private int m_boltsRows;
        private int m_boltsColumns;
        private double m_weldSize;
        #endregion

        #region ReportCapacitiesPlateBeamSide
        #region EquationFunctions
        /// <summary>
        /// Each Report* method hands the designer a resistance getter and a demand getter as
        /// delegates, together with an integer and the location. Because they are passed as
        /// delegates rather than values, any evaluation sees the plate thickness, rows, columns and
        /// weld size in force at that moment.
        /// </summary>
        protected RCapacity ReportBoltsGroupShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsGroupShearCapacity, GetDesignShear,
                22, m_location);
        }

        protected RCapacity ReportBoltsGroupPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsGroupPlateBearingCapacity, GetDesignShear,
                20, m_location);
        }

        protected RCapacity ReportBoltsGroupBeamWebBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsGroupBeamWebBearingCapacity, GetDesignShear,
                35, m_location);
        }

        protected RCapacity ReportPlateShearGrossSectionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateShearAtGrossSection, GetDesignShear,
                43, m_location);
        }

        protected RCapacity ReportPlateShearNetSectionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateShearAtNetSection, GetDesignShear,
                46, m_location);
        }

        protected RCapacity ReportPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockShearCapacity, GetDesignShear,
                37, m_location);
        }

        protected RCapacity ReportPlateBendingCapacityDueShear()
        {
            return m_designer.ReportCapacity(GetPlateBendingCapacityDueShear, GetDesignShear,
                47, m_location);
        }

        protected RCapacity ReportPlateLateralTorsionalBucklingResistance()
        {
            return m_designer.ReportCapacity(GetPlateLateralTorsionalBucklingCapacity, GetDesignShear,
                44, m_location);
        }
        #endregion
        #endregion

        #region ReportCapacitiesBeamSide
        #region EquationFunctions
        protected RCapacity ReportBeamWebShearAtGrossSection()
        {
            return m_designer.ReportCapacity(GetBeamWebShearAtGrossSection, GetDesignShear, 10,
                m_location);
        }

        protected RCapacity ReportBeamWebShearAtNetSection()
        {
            return m_designer.ReportCapacity(GetBeamWebShearAtNetSection, GetDesignShear, 13,
                m_location);
        }

        protected RCapacity ReportBeamWebBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBlockShearCapacity, GetDesignShear, 6,
                m_location);
        }

        protected RCapacity ReportBeamShearAndBendingInteractionAtSecondLineOfBolts()
        {
            // Unlike the shear checks above, this one and the next two are paired with a moment
            // demand instead of the design shear.
            return m_designer.ReportCapacity(GetBeamShearAndBendingInteractionAtSecondLineOfBolts,
                GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace,
                4, m_location);
        }

        protected RCapacity ReportBeamWebShearAndBendingInteraction()
        {
            return m_designer.ReportCapacity(GetBeamWebShearAndBendingInteraction,
                GetMomentForBeamWebShearBendingInteraction,
                14, m_location);
        }

        protected RCapacity ReportBeamShearAndBendingInteractionAtNotch()
        {
            return m_designer.ReportCapacity(GetBeamShearAndBendingInteractionAtNotch, GetMomentAtNotchShearActingAtSupportFace,
                5, m_location);
        }

        protected RCapacity ReportBeamLateralTorsionalBucklingCapacity()
        {
            // The buckling resistance is compared with the maximum moment from the loads, not with
            // shear.
            return m_designer.ReportCapacity(GetSingleNotchedBeamLateralTorsionalBucklingCapacity, GetLTBMaxMoment,
                3, m_location);
        }
        #endregion
        #endregion

        #region ReportCapacitiesSupportSide
        protected RCapacity ReportSupportWeldCapacity()
        {
            // Both sides of this check are stresses: the weld's stress resistance against the
            // combined stress from GetFilletWeldStressDemand.
            return m_designer.ReportCapacity(GetFilletWeldStressResistance, GetFilletWeldStressDemand, 
                42, m_location);
        }

        protected RCapacity ReportSupportWebLocalShearCapacityOneSide()
        {
            return m_designer.ReportCapacity(GetSupportWebLocalShearCapacityOneSide, GetDesignShear,
                68, m_location);
        }

        protected RCapacity ReportSupportWebPunchingShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportWebPunchingShearCapacity, GetDesignShear,
                70, m_location);
        }

        protected RCapacity ReportSupportWebLocalShearCapacityBothSides()
        {
            // The demand here is half of the combined shear from this connection and the one on
            // the opposite side of the web (see GetTotalSupportShearForce).
            return m_designer.ReportCapacity(GetSupportWebLocalShearCapacityBothSides, GetTotalSupportShearForce,
                67, m_location);
        }
        #endregion

        #region ReportStructuralIntegrityCapacities
        #region EquationFunctions
        /// <summary>
        /// The structural integrity checks all use GetDesignTyinForce as demand, which is the tie
        /// force or the axial force depending on the design code.
        /// </summary>
        protected RCapacity ReportPlateNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateNetAreaTensionCapacity, GetDesignTyinForce,
                45, m_location);
        }

        protected RCapacity ReportPlateBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockTearingTensionCapacity, GetDesignTyinForce,
                38, m_location);
        }

        protected RCapacity ReportPlateTensionBoltsShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBoltsShearTensionCapacity, GetDesignTyinForce,
                40, m_location);
        }

        protected RCapacity ReportPlateTensionBearingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBoltBearingTensionCapacity, GetDesignTyinForce,
                39, m_location);
        }

        protected RCapacity ReportBeamWebNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebNetAreaTensionCapacity, GetDesignTyinForce,
                12, m_location);
        }

        protected RCapacity ReportBeamWebBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBlockTearingTensionCapacity, GetDesignTyinForce,
                7, m_location);
        }

        protected RCapacity ReportBeamWebBoltBearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBoltBearingTensionCapacity, GetDesignTyinForce,
                9, m_location);
        }

        protected RCapacity ReportRolledColumnWebTyingCapacity()
        {
            return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity, GetDesignTyinForce,
                71, m_location);
        }

        protected RCapacity ReportRHSColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetRHSColumnWallTyingCapacity, GetDesignTyinForce,
                69, m_location);
        }

        protected RCapacity ReportCHSColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetCHSColumnWallTyingCapacity, GetDesignTyinForce,
                62, m_location);
        }
        #endregion

        /// <summary>
        /// Half the wider support flange minus half the web gives how far the flange edge lies
        /// beyond the web face. Example: BfTop 200, BfBottom 180, Tw 10 gives max(100, 90) − 5 =
        /// 95. Column flange supports give 0.
        /// </summary>
        private double GetSupportWebWeldLineToFlangeEdgeLength()
        {
            if(m_supportPositionType == JointType.BeamToGirder || m_supportPositionType == JointType.BeamToColumnWeb)
            {
                return Math.Max(m_support.BfTop / 2, m_support.BfBottom / 2) - m_support.Tw / 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// For a beam sitting outside a girder or column web, the plate must reach past the flange
        /// edge, so the overhang is added. Example: DistanceToWeldLine 50 with the 95 overhang
        /// above gives 145; a beam inside the support keeps 50.
        /// </summary>
        private double GetExtendedBoltDistanceToWeldLine()
        {
            if (!m_beamInsideSupport && (m_supportPositionType == JointType.BeamToGirder || m_supportPositionType == JointType.BeamToColumnWeb))
            {
                return m_bolts.DistanceToWeldLine + GetSupportWebWeldLineToFlangeEdgeLength();
            }
            else
            {
                return m_bolts.DistanceToWeldLine;
            }
        }

        private double GetCalculatedPlateLength(int Rows)
        {
            // Two vertical edge distances plus the spacings between rows. Example: edge 40, three
            // rows at 70 gives 80 + 2·70 = 220; a single row gives just 80.
            return 2 * m_finPlate.VerticalEdgeDistance + (Rows - 1) * m_bolts.LongitudinalSpacing;
        }
        private double GetPlateLength()
        {
            // Follows the current BoltsRows, so the plate length changes as the optimizer varies
            // rows.
            return GetCalculatedPlateLength(BoltsRows);
        }

        private double GetMinimumNotchDimension()
        {
            return m_designCode.MinimumNotchDimension();
        }

        private double GetPlateFy()
        {
            // Plate strengths are looked up with the current plate thickness, so they can change
            // while the optimizer varies thickness.
            return m_designCode.MinimumYieldStrength(PlateThickness, m_finPlate.fyn);
        }

        private double GetPlateFu()
        {
            return m_designCode.TensileStrength(PlateThickness, m_finPlate.fyn);
        }

        private double GetBeamFy()
        {
            // Beam strengths use the thickest element of the section.
            return m_designCode.MinimumYieldStrength(m_beam.ThickestElement, m_beam.Fyn);
        }

        private double GetBeamFu()
        {
            return m_designCode.TensileStrength(m_beam.ThickestElement, m_beam.Fyn);
        }

        private double GetSupportFy()
        {
            // Yield strength uses the thickest of both flanges and the web; the tensile strength
            // below is looked up with the larger of the bottom flange and the web only.
            return m_designCode.MinimumYieldStrength(MathEx.Max(m_support.TfTop, m_support.TfBottom, m_support.Tw), m_support.Fyn);
        }

        private double GetSupportFu()
        {
            return m_designCode.TensileStrength(Math.Max(m_support.TfBottom, m_support.Tw), m_support.Fyn);
        }

        private double GetBoltFub()
        {
            return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
        }

        private double GetBoltPlateVerticalHoleSize()
        {
            // The boolean selects the direction: the Vertical helpers pass true and the Horizontal
            // ones pass false, so slotted holes can give different sizes along and across the
            // plate.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_finPlate.HoleType, true, m_finPlate.SlotDirection);
        }

        private double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_finPlate.HoleType, false, m_finPlate.SlotDirection);
        }

        private double GetBoltBeamWebVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, true, m_beam.SlotDirection);
        }

        private double GetBoltBeamWebHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, false, m_beam.SlotDirection);
        }

        private double GetPlateBlockShearAnv()
        {
            // Shear and net tension areas for plate block shear; the shear area depends on rows
            // and vertical hole size, the tension area on columns and horizontal hole size.
            return m_designCode.FinPlateBlockShearAnv(GetPlateLength(), PlateThickness, m_finPlate.VerticalEdgeDistance,
                GetBoltPlateVerticalHoleSize(), BoltsRows);
        }

        private double GetPlateBlockShearAnt()
        {
            return m_designCode.FinPlateBlockShearAnt(PlateThickness, m_finPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                GetBoltPlateHorizontalHoleSize(), BoltsColumns);
        }

        private double GetBoltsGroupDistanceToSupport()
        {
            // Uses the extended distance, so the bolt group's eccentricity grows when the plate
            // reaches past a support flange.
            return m_designCode.BoltGroupCGDistanceToSupport(GetExtendedBoltDistanceToWeldLine(), m_bolts.TransverseSpacing, BoltsColumns);
        }

        private double GetNotchToFurthestLineOfBoltsDistance()
        {
            // Absolute distance from the end of the longer notch to the bolt line furthest from
            // the support. Example: lnt 150, lnb 0, extended distance 50, gap 10, two columns at
            // 60 gives |150 − 50 + 10 − 60| = 50. Because of Abs, a bolt line lying beyond the
            // notch also gives a positive distance.
            return Math.Abs(Math.Max(m_notch.lnt, m_notch.lnb) - GetExtendedBoltDistanceToWeldLine() + m_beam.Gap - (BoltsColumns - 1) * m_bolts.TransverseSpacing);
        }

        private double GetBeamSectionTopFilletRadius()
        {
            // Root radius taken as K minus the flange thickness, clamped at zero so that K smaller
            // than tf never yields a negative radius. Example: Ktop 25, tfTop 15 gives 10.
            return Math.Max(m_beam.Ktop - m_beam.tfTop, 0);
        }

        private double GetBeamSectionBottomFilletRadius()
        {
            return Math.Max(m_beam.Kbottom - m_beam.tfBottom, 0);
        }

        private double GetAvailableBeamWebHeight()
        {
            // Web height available for the plate once notches, root zones and the plate's position
            // on the beam are taken into account; it is the upper bound used by CheckPlateLength
            // and GetMaximumNumberOfBoltRows.
            return m_designCode.MaximumConnectorLengthOnBeam(m_beam.Depth, m_finPlate.DistanceBeamTopEdge,
                m_beam.Ktop, m_beam.Kbottom, m_notch.dnt, m_notch.dnb,
                m_finPlate.ConnectionPosition);
        }

        private double GetMinimumNotchDepth()
        {
            return m_designCode.MinimumNotchDepth(m_beam.tfTop, GetBeamSectionTopFilletRadius(),
                      m_support.TfBottom, m_support.RBottom);
        }

        /// <summary>
        /// Only girder supports have a minimum top notch depth; other joints return null, which
        /// leaves the check without a lower bound.
        /// </summary>
        private double? GetMinimumTopNotchDepth()
        {
            if (m_supportPositionType != JointType.BeamToGirder)
            {
                return null;
            }

            double minimumNotchDepth = GetMinimumNotchDepth();

            // A top-aligned beam deeper than the girder needs half the depth difference more
            // notch. Example: beam 400, girder 300 adds 50.
            if (m_supportPositionType == JointType.BeamToGirder &&
                m_beam.GirderAlignment == GirderBeamAlignment.Top &&
                MathEx.IsGreaterThan(m_beam.Depth, m_support.Depth))
            {
                minimumNotchDepth += Math.Abs((m_beam.Depth - m_support.Depth) / 2.0);
            }
            // Math.Min means a custom alignment can only lower the minimum, by a negative
            // DistanceTopGirder; positive values add nothing.
            if (m_beam.GirderAlignment == GirderBeamAlignment.Custom)
            {
                minimumNotchDepth += Math.Min(0, m_beam.DistanceTopGirder);
            }
            return minimumNotchDepth;
        }

        /// <summary>
        /// Gives the bottom notch minimum for girder supports, null elsewhere. A girder deeper than
        /// a bottom-aligned beam needs no bottom notch.
        /// </summary>
        private double? GetMinimumBottomNotchDepth()
        {
            if (m_supportPositionType != JointType.BeamToGirder)
            {
                return null;
            }

            if (MathEx.IsGreaterThan(m_support.Depth, m_beam.Depth) && m_beam.GirderAlignment == GirderBeamAlignment.Bottom)
            {
                return 0;
            }

            double connectorOverlap = 0;

            // Reached for bottom alignment only when the beam is at least as deep as the girder.
            // If the beam exceeds the girder's clear depth between root zones, the overlap is the
            // beam depth minus (girder depth − KTop). Non-I girders throw here.
            if (m_beam.GirderAlignment == GirderBeamAlignment.Bottom)
            {
                if (m_support.Shape != SectionShapes.I)
                {
                    throw new InvalidOperationException("Support should have an I shaped section");
                }
                if (MathEx.IsGreaterThan(m_beam.Depth, m_support.Depth - m_support.KTop - m_support.KBottom))
                {
                    connectorOverlap = m_beam.Depth - (m_support.Depth - m_support.KTop);
                }
            }

            // Top-aligned beam deeper than the girder: the overlap is half the excess over the
            // girder's clear depth. Example: beam 400, girder 300, KTop = KBottom = 30 gives (400
            // − 240) / 2 = 80.
            if (m_beam.GirderAlignment == GirderBeamAlignment.Top && MathEx.IsGreaterThan(m_beam.Depth, m_support.Depth))
            {
                if (m_support.Shape != SectionShapes.I)
                {
                    throw new InvalidOperationException("Support should have an I shaped section");
                }
                connectorOverlap = (m_beam.Depth - (m_support.Depth - m_support.KTop - m_support.KBottom)) / 2.0;
            }

            if (m_beam.GirderAlignment == GirderBeamAlignment.Custom)
            {
                connectorOverlap += Math.Min(0, m_beam.DistanceTopGirder);
            }

            return connectorOverlap;
        }

        /// <summary>
        /// Distance from the lowest bolt to the bottom of the beam, deducting the top notch depth,
        /// the top edge distance and the spread of the rows. Example: depth 400, dnt 50, edge 40,
        /// three rows at 70 gives 400 − 50 − 40 − 140 = 170. The bottom notch is deducted only when
        /// it counts as a notch.
        /// </summary>
        private double GetBottomBoltToBeamEdgeDistance()
        {
            double dist = m_beam.Depth - m_notch.dnt - m_beam.VerticalEdgeDistance - (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
            if (BeamHasBottomNotch())
            {
                return dist - m_notch.dnb;
            }
            else
            {
                return dist;
            }
        }

        /// <summary>
        /// The weld runs the plate length, except in the extended configuration, where it runs the
        /// beam's clear web depth between root zones.
        /// </summary>
        private double GetBeamWebWeldLength()
        {
            double beamWebWeldLength = GetPlateLength();
            if (IsExtendedConfiguration())
            {
                beamWebWeldLength = m_beam.Depth - m_beam.Ktop - m_beam.Kbottom;
            }
            return beamWebWeldLength;
        }

        /// <summary>
        /// Negative maximum axial compression selects the top flange and SxxTop, otherwise the
        /// bottom flange and SxxBot. GetBeamSectionClassification and the buckling curve in
        /// GetSingleNotchedBeamLateralTorsionalBucklingCapacity use the same test, so the three
        /// must stay in step.
        /// </summary>
        private BeamSectionPropertiesInfo CreateSectionPropertiesLTB()
        {
            if (m_loads.MaxAxialCompression() < MathEx.ZERO)
            {
                return new BeamSectionPropertiesInfo(m_beam.Depth, m_beam.bfTop, m_beam.tfTop,
                    m_beam.tw, m_beam.Ktop, m_beam.K1, m_beam.Area, m_beam.Ixx, m_beam.Iyy, m_beam.Zxx, m_beam.SxxTop);
            }
            else
            {
                return new BeamSectionPropertiesInfo(m_beam.Depth, m_beam.bfBottom, m_beam.tfBottom,
                    m_beam.tw, m_beam.Kbottom, m_beam.K1, m_beam.Area, m_beam.Ixx, m_beam.Iyy, m_beam.Zxx, m_beam.SxxBot);
            }

        }
        #region Apply
        /// <summary>
        /// Extended means a stiffened plate on a girder or column web with the beam outside the
        /// support.
        /// </summary>
        private bool IsExtendedConfiguration()
        {
            return (m_supportPositionType != JointType.BeamToColumnFlange) 
                && (!m_beamInsideSupport)
                && (m_finPlate.StiffenPlate);
        }

        private bool IsSupportIShaped()
        {
            // Any shape other than rectangular or circular hollow counts as I-shaped here.
            return !(new ArrayList{SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC}).Contains(m_support.Shape);
        }
        /// <summary>
        /// A notch counts only when both its depth and its length exceed the minimum notch
        /// dimension; a deep but very short cut is treated as no notch.
        /// </summary>
        private bool BeamHasTopNotch()
        {
            return MathEx.IsGreaterThan(m_notch.dnt, GetMinimumNotchDimension()) &&
                MathEx.IsGreaterThan(m_notch.lnt, GetMinimumNotchDimension());
        }

        private bool BeamHasBottomNotch()
        {
            return MathEx.IsGreaterThan(m_notch.dnb, GetMinimumNotchDimension()) &&
                MathEx.IsGreaterThan(m_notch.lnb, GetMinimumNotchDimension());
        }

        private bool IsBeamNotched()
        {
            return BeamHasTopNotch() || BeamHasBottomNotch();
        }
        /// <summary>
        /// True for exactly one notch: top only or bottom only.
        /// </summary>
        private bool BeamHasSingleNotch()
        {
            return IsBeamNotched() && !BeamHasDoubleNotch();
        }

        private bool BeamHasDoubleNotch()
        {
            return BeamHasTopNotch() && BeamHasBottomNotch();
        }

        private bool HasSingleLineOfBolts()
        {
            // Zero columns also counts as a single line.
            return BoltsColumns <= 1;
        }

        private bool BoltsToNotchDistanceApplicable()
        {
            // The notch end must be at least two bolt diameters from the furthest bolt line.
            // Example: with the 50 distance above, a 20 bolt (needing 40) passes and a 27 bolt
            // (needing 54) fails.
            return MathEx.IsGreaterOrEqualThan(GetNotchToFurthestLineOfBoltsDistance(), 2 * m_bolts.Diameter);
        }

        private bool IsBeamShearCapacityAdequate()
        {
            // Strict comparison of the smaller of gross and net web shear resistance against the
            // largest absolute design shear.
            return MathEx.IsGreaterThan(GetBeamShearCapacity(), GetMaxAbsDesignShear());
        }

        private bool ConsiderAsLongPlate()
        {
            // A plate counts as long when the bolt distance exceeds tp / 0.15. Example: tp 10
            // gives about 66.7, so the extended 145 above qualifies and 50 does not.
            return MathEx.IsGreaterThan(GetExtendedBoltDistanceToWeldLine(), PlateThickness / 0.15);
        }

        private bool IsBeamWebShearAndBendingInteractionApplicable()
        {
            // Requires the web resistance in zone BC to cover the zone BC shear force as well as a
            // long plate; when both hold, the long-plate reference equation is recorded as a side
            // effect of this call.
            bool applicable = MathEx.IsGreaterOrEqualThan(GetBeamWebShearCapacityBC(), GetMaxAbsShearForceBC()) && ConsiderAsLongPlate();
            if (applicable)
            {
                AddEquationForLongPlateAdequacy();
            }
            return applicable;
        }

        private bool IsInteractionAtSecondLineOfBoltsApplicable()
        {
            // Checked only when beam shear is adequate, there are several bolt columns and the
            // beam is notched.
            if (IsBeamShearCapacityAdequate() && !HasSingleLineOfBolts() && IsBeamNotched())
            {
                // The notch must extend past the second bolt line. Example: edge 40 and spacing 60
                // need a notch longer than about 100.
                return (Math.Max(m_notch.lnt, m_notch.lnb) > m_beam.HorizontalEdgeDistance + m_bolts.TransverseSpacing - MathEx.ZERO);
            }
            else
            {
                return false;
            }
        }

        private bool IsBeamShearAndBendingInteractionAtNotchApplicable()
        {
            return IsBeamNotched() && IsBeamShearCapacityAdequate();
        }

        private bool IsPunchableSupportingMember()
        {
            return (new ArrayList { SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC }).Contains(m_support.Shape);
        }

        private bool SupportWebLoadedBothSidesApply()
        {
            switch (m_supportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return (IsSupportIShaped() && m_designParameters.HasOppositeConnectionOnWeb);
                default:
                    return false;
            }
        }

        /// <summary>
        /// For girder and column web supports, the one-sided check and the two-sided check are
        /// split by HasOppositeConnectionOnWeb. On a column flange it applies only to hollow
        /// sections; other joint types fall through to false.
        /// </summary>
        private bool SupportWebLoadedOneSidesApply()
        {
            switch (m_supportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return (IsPunchableSupportingMember() && !m_designParameters.HasOppositeConnectionOnWeb);
                case JointType.BeamToColumnFlange:
                    return (!IsSupportIShaped());
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Same conditions as the one-sided check, except that an opposite connection on the web
        /// does not switch it off.
        /// </summary>
        private bool ThicknessToPreventShearPunchingApply()
        {
            switch (m_supportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return IsPunchableSupportingMember();
                case JointType.BeamToColumnFlange:
                    return (!IsSupportIShaped());
                default:
                    break;
            }
            return false;
        }

        private bool StructuralIntegrityChecksApply()
        {
            // Integrity checks apply when tension or the magnitude of compression exceeds the
            // force tolerance; a connection with no axial load skips them.
            return (m_loads.MaxAxialTension() > DesignTolerances.Force || Math.Abs(m_loads.MaxAxialCompression()) > DesignTolerances.Force);
        }

        private bool IsPlateThicknessAdequate()
        {
            return CheckPlateThickness().Passes;
        }
        private bool IsBeamWebThicknessAdequate()
        {
            return CheckBeamWebThickness().Passes;
        }

        /// <summary>
        /// Plate thickness is reported when it passes, or when plate and beam web both fail.
        /// </summary>
        private bool IsPlateThicknessNeededToBeReported()
        {  
            return IsPlateThicknessAdequate() || 
                (!IsPlateThicknessAdequate() && !IsBeamWebThicknessAdequate());
        }

        /// <summary>
        /// Beam web thickness is reported whenever the plate thickness fails, whatever the web
        /// result. Together with the method above: plate passes gives the plate only, plate fails
        /// with web passing gives the web only, and both failing gives both.
        /// </summary>
        private bool IsBeamWebThicknessNeededToBeReported()
        {
            return (!IsPlateThicknessAdequate() && IsBeamWebThicknessAdequate()) ||
                (!IsPlateThicknessAdequate() && !IsBeamWebThicknessAdequate());
        }
        private bool IsDeepBeam()
        {
            // The tolerance is subtracted, so a depth of exactly 610 mm already counts as deep.
            return m_beam.Depth > 610 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm - MathEx.ZERO;
        }

        private bool SingleNotchedBeamLateralTorsionalBucklingApply()
        {
            // Requires exactly one notch and both notch ratios within their limits.
            return BeamHasSingleNotch() && NotchGeometricParametersAdequateForLTB();
        }

        private bool NotchGeometricParametersAdequateForLTB()
        {
            return CheckNotchDepthToBeamDepth().Passes && CheckNotchLengthToSpanLength().Passes;
        }
        #endregion

        /// <summary>
        /// Picks the web shear area for the notch case: unnotched section, double notch, top tee or
        /// bottom tee.
        /// </summary>
        private double GetBeamShearGrossSection()
        {
            double beamTopFilletRadius = GetBeamSectionTopFilletRadius();
            double beamBottomFilletRadius = GetBeamSectionBottomFilletRadius();
            double beamFlangesDistanceByRoots = m_beam.Depth - m_beam.tfTop - m_beam.tfBottom;

            if (!IsBeamNotched())
            {
                return m_designCode.BeamWebShearArea(m_beam.Area, m_beam.bfTop, m_beam.bfBottom, m_beam.tfTop, m_beam.tfBottom, m_beam.tw,
                    beamTopFilletRadius, beamBottomFilletRadius, beamFlangesDistanceByRoots);
            }
            if (BeamHasDoubleNotch())
            {
                return m_designCode.ShearAreaAtDoubleNotchedBeam(m_beam.Depth, m_notch.dnt, m_notch.dnb, m_beam.tw);
            }
            if (BeamHasTopNotch())
            {
                double ATeeTop = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(
                    m_beam.Depth, m_notch.dnt, m_beam.tfTop, m_beam.tw, m_beam.bfTop);

                return m_designCode.BoltedBeamWebSingleNotchGrossArea(ATeeTop, m_beam.bfTop,
                    m_beam.tfTop, m_beam.tw, beamTopFilletRadius);
            }
            else
            {
                double ATeeBottom = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(
                    m_beam.Depth, m_notch.dnb, m_beam.tfBottom, m_beam.tw, m_beam.bfBottom);

                return m_designCode.BoltedBeamWebSingleNotchGrossArea(ATeeBottom, m_beam.bfBottom,
                    m_beam.tfBottom, m_beam.tw, beamBottomFilletRadius);
            }
        }

        private SectionClassification GetBeamSectionClassification()
        {
            // Uses the same flange selection as CreateSectionPropertiesLTB: top when compression
            // is negative, bottom otherwise.
            if (m_loads.MaxAxialCompression() < MathEx.ZERO)
            {
                return m_designCode.BeamSectionIClassification(m_beam.Fyn,
                    m_beam.bfTop, m_beam.Depth, m_beam.tfTop, m_beam.tw, m_beam.Ktop, m_beam.K1);
            }
            else
            {
                return m_designCode.BeamSectionIClassification(m_beam.Fyn,
                    m_beam.bfBottom, m_beam.Depth, m_beam.tfBottom, m_beam.tw, m_beam.Kbottom, m_beam.K1);
            }
        }

        private void AddEquationForLimitHeightForBendingShear()
        {
            // Entries are added only while ReferencesStorage is enabled; GetBeamShearCapacity
            // switches it off temporarily so its inner calls record nothing.
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"hp < 2.73*z", "1",
                    PriorityType.Low);
            }
        }

        private void AddEquationForLongPlateAdequacy()
        {
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"zp > tp/0.15", "1", PriorityType.Low);
            }
        }

        private void AddEquationForStructuralIntegrityAdequacy()
        {
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format(LanguageReport.StructuralIntegrityApplies), "1",
                    PriorityType.Low);
            }
        }

        /// <summary>
        /// Resistance of one bolt from grade, diameter and the bolt's pitch value.
        /// </summary>
        private double GetSingleBoltShearCapacity()
        {
            return m_designCode.BoltShearResistance(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
        }

        private double GetSingleBoltPlateVerticalBearingCapacity()
        {
            // A single column uses the overload without transverse spacing. For both overloads the
            // slot flag is true only for slots transverse to the edge.
            if (BoltsColumns == 1)
            {
                return m_designCode.SingleBoltVerticalBearingResistance(m_finPlate.VerticalEdgeDistance, m_finPlate.HorizontalEdgeDistance,
                    m_bolts.LongitudinalSpacing, GetBoltFub(), GetPlateFu(), m_bolts.Diameter, GetBoltPlateVerticalHoleSize(),
                    PlateThickness, m_finPlate.HoleType, m_finPlate.SlotDirection == SlotDirection.TransverseToEdgeFromPlateToBolt);
            }
            else
            {
                return m_designCode.SingleBoltVerticalBearingResistance(m_finPlate.VerticalEdgeDistance, m_finPlate.HorizontalEdgeDistance,
                    m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetPlateFu(), m_bolts.Diameter,
                    GetBoltPlateVerticalHoleSize(), PlateThickness, m_finPlate.HoleType, 
                    m_finPlate.SlotDirection == SlotDirection.TransverseToEdgeFromPlateToBolt);
            }
        }

        private double GetSingleBoltPlateHorizontalBearingCapacity()
        {
            // Horizontal bearing passes the column count and flags only slots parallel to the
            // edge.
            return m_designCode.SingleBoltHorizontalBearingResistance(m_finPlate.VerticalEdgeDistance, m_finPlate.HorizontalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetPlateFu(), m_bolts.Diameter,
                GetBoltPlateHorizontalHoleSize(), PlateThickness, BoltsColumns, m_finPlate.HoleType, 
                m_finPlate.SlotDirection == SlotDirection.ParallelToEdgeFromPlateToBolt);
        }

        /// <summary>
        /// Same as the plate version, but with the beam's edge distances, hole type, Fu and web
        /// thickness.
        /// </summary>
        private double GetSingleBoltBeamWebVerticalBearingCapacity()
        {
            if (BoltsColumns == 1)
            {
                return m_designCode.SingleBoltVerticalBearingResistance(m_beam.VerticalEdgeDistance, m_beam.HorizontalEdgeDistance, 
                    m_bolts.LongitudinalSpacing, GetBoltFub(), GetBeamFu(), m_bolts.Diameter,
                    GetBoltBeamWebVerticalHoleSize(), m_beam.tw, m_beam.HoleType, 
                    m_beam.SlotDirection == SlotDirection.TransverseToEdgeFromPlateToBolt);
            }
            else
            {
                return m_designCode.SingleBoltVerticalBearingResistance(m_beam.VerticalEdgeDistance, m_beam.HorizontalEdgeDistance,
                    m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetBeamFu(), m_bolts.Diameter, 
                    GetBoltBeamWebVerticalHoleSize(), m_beam.tw, m_beam.HoleType, 
                    m_beam.SlotDirection == SlotDirection.TransverseToEdgeFromPlateToBolt);
            }
        }

        private double GetSingleBoltBeamWebHorizontalBearingCapacity()
        {
            return m_designCode.SingleBoltHorizontalBearingResistance(m_beam.VerticalEdgeDistance, m_beam.HorizontalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetBeamFu(), m_bolts.Diameter,
                GetBoltBeamWebHorizontalHoleSize(), m_beam.tw, BoltsColumns, m_beam.HoleType, 
                m_beam.SlotDirection == SlotDirection.ParallelToEdgeFromPlateToBolt);
        }

        /// <summary>
        /// Web resistances for the two zones used by the shear and bending interaction: AB depends
        /// on the horizontal edge distance and columns, BC on the rows.
        /// </summary>
        private double GetBeamWebShearCapacityAB()
        {
            return m_designCode.FinPBeamWebShearCapacityAB(m_beam.Fyn, m_beam.tw, m_beam.HorizontalEdgeDistance,
                m_bolts.TransverseSpacing, HasSingleLineOfBolts());
        }

        private double GetBeamWebShearCapacityBC()
        {
            return m_designCode.FinPBeamWebShearCapacityBC(m_beam.Fyn, m_beam.tw, m_bolts.LongitudinalSpacing, BoltsRows);
        }

        private double GetMaxAbsShearForceBC()
        {
            // The shear force in zone BC, derived from the largest absolute design shear and the
            // row layout.
            return m_designCode.FinPBeamWebShearForceBC(GetMaxAbsDesignShear(), m_bolts.LongitudinalSpacing, m_beam.Depth, BoltsRows);
        }

        private double GetBeamWebMomentCapacityBC()
        {
            // Moment resistance in zone BC after reduction for the shear computed above.
            return m_designCode.FinPBeamWebShearAndBendingInteractionMoment(GetMaxAbsShearForceBC(),
                GetBeamWebShearCapacityBC(), m_beam.Fyn, m_beam.tw, m_bolts.LongitudinalSpacing, BoltsRows);
        }

        private double GetSimpleBlockTearingTensionCapacity(double fy, double fu, double Ant, double Anv)
        {
           // Concentric block tearing as used by the integrity checks, unlike the eccentric form
           // used for shear.
           return m_designCode.DesignConcentricBlockTearingResistanceStructuralIntegrity(fy, fu, Ant, Anv);
        }

        private double? GetReductionFactorForPlateLTB(double phiLT, double lambdaLT)
        {
            // Returns null rather than a reduction factor when phi squared minus lambda squared is
            // below zero (beyond tolerance); that null makes the plate buckling capacity null.
            if (MathEx.IsLessThan(Math.Pow(phiLT, 2) - Math.Pow(lambdaLT, 2), MathEx.ZERO))
            {
                return null;
            }
            else
            {
                return m_designCode.ReductionFactorForGeneralLateralTorsionalBuckling(phiLT, lambdaLT);
            }
        }

        private int GetMaximumNumberOfBoltRows()
        {
            // Counts the rows that fit in the available web height. Example: height 300, edge 40,
            // spacing 70 gives trunc(220 / 70) + 1 = 4 rows; plate length 80 + 210 = 290 ≤ 300, so
            // 4 is kept.
            int rows = MathEx.Trunc((GetAvailableBeamWebHeight() - 2 * m_finPlate.VerticalEdgeDistance) / 
                m_bolts.LongitudinalSpacing) + 1;
            // The maximum of CheckPlateLength is the available web height. One row is dropped if
            // the computed length still exceeds it, and the result is never below 2, even when the
            // height fits only one row.
            double checkHeightLimitOfPlate = CheckPlateLength().MaxValue.Value;
            if (MathEx.IsGreaterThan(GetCalculatedPlateLength(rows), checkHeightLimitOfPlate))
            {
                rows -= 1;
            }
            return Math.Max(2, rows);
        }

        private double GetMinimumOptimumWeldSize()
        {
            return 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }

        private double GetPlateMinimumThickness()
        {
            // The minimum depends on steel grade: S235 uses the recommended fin plate minimum,
            // while S275 to S500 use the practical plate minimum. Any other grade throws
            // ArgumentException, which also stops CheckPlateThickness and OptimizePlateThickness.
            double minimumThickness = 0;

            switch (m_designCode.GetMaterialSteelGrade(m_finPlate.fyn))
            {
                case SteelGrade.S235:
                    minimumThickness = m_designCode.FinPlateRecommendedMinimumThickness();
                    break;
                case SteelGrade.S275:
                case SteelGrade.S355:
                case SteelGrade.S420:
                case SteelGrade.S450:
                case SteelGrade.S460:
                case SteelGrade.S500:
                    minimumThickness = m_designCode.PlateMinimumPracticalThickness();
                    break;
                default:
                    throw new ArgumentException();
            }

            return minimumThickness;
        }
        #region OptimizationFunctions

        /// <summary>
        /// The group resistance accounts for eccentricity through the extended bolt distance, so a
        /// plate reaching past a support flange carries less.
        /// </summary>
        private double? GetBoltsGroupShearCapacity()
        {
            return m_designCode.FinPlateBoltsGroupShearResistance(GetSingleBoltShearCapacity(),
                GetExtendedBoltDistanceToWeldLine(), m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, BoltsRows, BoltsColumns);
        }

        /// <summary>
        /// Plate and beam web bearing both combine a vertical and a horizontal single-bolt
        /// resistance with the same eccentric group layout.
        /// </summary>
        private double? GetBoltsGroupPlateBearingCapacity()
        {
            return m_designCode.FinPlateBoltsGroupBearingResistance(GetSingleBoltPlateVerticalBearingCapacity(),
                GetSingleBoltPlateHorizontalBearingCapacity(),
                GetExtendedBoltDistanceToWeldLine(), m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, BoltsRows, BoltsColumns);
        }

        private double? GetBoltsGroupBeamWebBearingCapacity()
        {
            return m_designCode.FinPlateBoltsGroupBearingResistance(GetSingleBoltBeamWebVerticalBearingCapacity(),
                GetSingleBoltBeamWebHorizontalBearingCapacity(), GetExtendedBoltDistanceToWeldLine(),
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, BoltsRows, BoltsColumns);
        }

        private double? GetPlateShearAtGrossSection()
        {
            // Gross plate shear area from the current length and thickness, checked with Fy; the
            // net section below deducts the row holes and uses Fu.
            double grossArea = m_designCode.FinPlateShearGrossArea(GetPlateLength(), PlateThickness);
            return m_designCode.PlateDesignShearResistanceAtGrossSection(grossArea, GetPlateFy());
        }

        private double? GetPlateShearAtNetSection()
        {
            double netArea = m_designCode.FinPlateShearNetArea(GetPlateLength(), PlateThickness,
                GetBoltPlateVerticalHoleSize(), BoltsRows);

            return m_designCode.PlateDesignShearResistanceAtNetSection(netArea, GetPlateFu());
        }

        private double? GetPlateBlockShearCapacity()
        {
            // Eccentric block tearing of the plate, using the Ant and Anv helpers above.
            return m_designCode.DesignEccentricBlockTearingResistance(GetPlateFy(), GetPlateFu(), GetPlateBlockShearAnt(), 
                GetPlateBlockShearAnv());
        }
        private double? GetPlateBendingCapacityDueShear()
        {
            // LBolts is the same centroid distance that GetBoltsGroupDistanceToSupport returns.
            double LBolts = m_designCode.BoltGroupCGDistanceToSupport(GetExtendedBoltDistanceToWeldLine(), 
                m_bolts.TransverseSpacing, BoltsColumns);

            // Bending due to shear is evaluated only when the plate is shallower than the code's
            // limit for that lever arm; otherwise the capacity is null.
            if (m_designCode.IsConnectorHeigthSmallerThanBendingShearLimit(GetPlateLength(), GetBoltsGroupDistanceToSupport()))
            {
                double WelPlate = m_designCode.PlateElasticSectionModulus(GetPlateLength(), PlateThickness);
                double PltRd = m_designCode.DesignResistanceForMajorAxisBendingClass1_2(WelPlate, GetPlateFy());
                return m_designCode.FinPlateBendingDueShearCapacity(PltRd, LBolts);
            }
            return null;
        }

        private double? GetPlateLateralTorsionalBucklingCapacity()
        {
            // Buckling chain: slenderness from the bolt distance, length and thickness, then
            // imperfection factor, phi, and reduction factor chi; if chi is null, no capacity is
            // returned.
            double kappa = m_designCode.FinPlateKappaFactor();
            double welPlate = m_designCode.PlateElasticSectionModulus(GetPlateLength(), PlateThickness);
            double lambdaBarLT = m_designCode.FinPlateLateralTorsionalBucklingSlenderness(
                GetExtendedBoltDistanceToWeldLine(), GetPlateLength(), PlateThickness);
            double alphaLTBDefault = m_designCode.FinPlateImperfectionFactor();
            double phiLT = m_designCode.FactorPHILTForLateralTorsionalBuckling(alphaLTBDefault, lambdaBarLT);
            var chiLT = GetReductionFactorForPlateLTB(phiLT, lambdaBarLT);

            if(!chiLT.HasValue)
            {
                return null;
            }

            // Combines the buckling and in-plane bending resistances with lever arms and the
            // code's kappa factor.
            double MbPltRd = m_designCode.DesignResistanceForLateralTorsionalBucklingClass1_2(chiLT.Value, welPlate, GetPlateFy());
            double MyPltRd = m_designCode.DesignResistanceForMajorAxisBendingClass1_2(welPlate, GetPlateFy());

            return m_designCode.FinPlateLateralTorsionalBucklingResistance(
                MbPltRd, MyPltRd, GetBoltsGroupDistanceToSupport(), GetExtendedBoltDistanceToWeldLine(), PlateThickness, kappa);
        }

        private double? GetBeamWebShearAtGrossSection()
        {
            // Both web shear checks start from the notch-dependent gross area; the net one deducts
            // the vertical hole size for each row.
            return m_designCode.DesignPlasticShearResistance(GetBeamShearGrossSection(), GetBeamFy());
        }

        private double? GetBeamWebShearAtNetSection()
        {
            double netArea = m_designCode.ShearNetAreaAtBeamWeb(GetBeamShearGrossSection(), GetBoltBeamWebVerticalHoleSize(),
                m_beam.tw, BoltsRows);
           return m_designCode.DesignShearResistanceAtNetSection(netArea, GetBeamFu());
        }

        private double? GetBeamWebBlockShearCapacity()
        {
            // Block shear of the beam web is checked only for notched beams.
            if (!IsBeamNotched())
            {
                return null;
            }
            double beamBlockShearAnt = m_designCode.BoltedBeamWebShearAnt(m_beam.tw, m_beam.HorizontalEdgeDistance,
                m_bolts.TransverseSpacing, GetBoltBeamWebHorizontalHoleSize(), BoltsColumns);

            double beamBlockShearAnv = m_designCode.BoltedBeamWebShearAnv(m_beam.tw, m_beam.VerticalEdgeDistance,
                m_bolts.LongitudinalSpacing, GetBoltBeamWebVerticalHoleSize(), BoltsRows);

            return m_designCode.DesignEccentricBlockTearingResistance(GetBeamFy(), GetBeamFu(), beamBlockShearAnt, beamBlockShearAnv);
        }

        private double? GetBeamShearAndBendingInteractionAtSecondLineOfBolts()
        {
            // Returns null unless the second-line conditions hold. Both branches take the shear
            // resistance from GetBeamShearCapacity, the smaller of gross and net.
            if (!IsInteractionAtSecondLineOfBoltsApplicable())
            {
                return null;
            }
            if (BeamHasDoubleNotch())
            {
                double shearResistanceAtDoubleNotch = GetBeamShearCapacity();
                return m_designCode.MomentResistanceAtDoubleNotchedBeam(GetDesignShear(),
                    shearResistanceAtDoubleNotch, GetBeamFy(), m_beam.tw, m_beam.Depth, m_notch.dnt, m_notch.dnb);
            }
            else
            {
                double shearResistanceAtSingleNotch = GetBeamShearCapacity();

                // A single notch uses the elastic modulus of the remaining tee.
                return m_designCode.MomentResistanceAtSingleNotchedBeam(GetDesignShear(),
                    shearResistanceAtSingleNotch, GetBeamFy(), GetTeeSectionModulusAtNotch());
            }
        }

        private double? GetBeamWebShearAndBendingInteraction()
        {
            // When applicable, the zone BC moment resistance and the zone AB shear resistance are
            // combined over the bolt rows.
            if (IsBeamWebShearAndBendingInteractionApplicable())
            {
                return m_designCode.FinPBeamWebShearAndBendingInteraction(GetBeamWebMomentCapacityBC(),
                    GetBeamWebShearCapacityAB(), m_bolts.LongitudinalSpacing, BoltsRows);
            }
            return null;
        }

        private double? GetBeamShearAndBendingInteractionAtNotch()
        {
            if (!IsBeamShearAndBendingInteractionAtNotchApplicable())
            {
                return null;
            }
            // With several columns and the notch end closer than two bolt diameters, this check
            // uses the second-line result, which may itself be null if that check's own conditions
            // fail. GetMomentAtNotchShearActingAtSupportFace switches its demand on the same test.
            if (!HasSingleLineOfBolts() && !BoltsToNotchDistanceApplicable())
            {
                return GetBeamShearAndBendingInteractionAtSecondLineOfBolts();
            }
            if(BeamHasDoubleNotch())
            {
                // Here the notch shear resistance comes from the code's double- or single-notch
                // formula on the gross area, not from GetBeamShearCapacity as at the second bolt
                // line.
                double sectionShearCapacity = GetBeamShearGrossSection();
                double shearResistanceAtDoubleNotch = m_designCode.ShearResistanceAtDoubleNotch(sectionShearCapacity, 
                    m_beam.Fyn, m_beam.tw);

                return m_designCode.MomentResistanceAtDoubleNotchedBeam(GetDesignShear(), shearResistanceAtDoubleNotch, 
                    GetBeamFy(), m_beam.tw, m_beam.Depth, m_notch.dnt, m_notch.dnb);
            }          
            else
            {
                double grossShear = GetBeamShearGrossSection();
                double shearResistanceAtSingleNotch = m_designCode.ShearResistanceAtSingleNotch(grossShear,
                    m_beam.Fyn, m_beam.tw);

                return m_designCode.MomentResistanceAtSingleNotchedBeam(GetDesignShear(),
                    shearResistanceAtSingleNotch, m_beam.Fyn, m_beam.tw, GetTeeSectionModulusAtNotch());
            }
        }

        private double GetTeeSectionModulusAtNotch()
        {
            // The top flange is used whenever a top notch exists, including the double notch case;
            // only a lone bottom notch uses the bottom flange.
            return (BeamHasTopNotch()) ? m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(m_beam.Depth, m_beam.bfTop,
                m_notch.dnt, m_notch.dnb, m_beam.tfTop, m_beam.tw)
                : m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(m_beam.Depth, m_beam.bfBottom,
                m_notch.dnt, m_notch.dnb, m_beam.tfBottom, m_beam.tw);
        }

        private double? GetSingleNotchedBeamLateralTorsionalBucklingCapacity()
        {
            // Evaluated only for a single notch with both ratios passing and no restraint, and
            // only for sections below class 4; every other case returns null.
            if (SingleNotchedBeamLateralTorsionalBucklingApply() && !m_designParameters.HasCLTRestraint)
            {
                SectionClassification SectionLTBClassification = GetBeamSectionClassification();
                if (SectionLTBClassification == SectionClassification.Class4)
                {
                    return null;
                }

                BucklingCurve curveLTB = m_designCode.SectionILateralTorsionalBucklingCurve(MemberSectionType.IWelded,
                    m_beam.Depth, (m_loads.MaxAxialCompression() < MathEx.ZERO) ? m_beam.bfTop : m_beam.bfBottom);
                // The longer of the two notch lengths and the loads' C1 factor feed the notched
                // beam buckling model.
                var NotchedBeamLTB = new SingleNotchedBeamLTBEN(m_designCode, CreateSectionPropertiesLTB(), GetBeamFy(), m_beam.E,
                    Math.Max(m_notch.lnt, m_notch.lnb), m_loads.C1Factor(), SectionLTBClassification, curveLTB);

                return NotchedBeamLTB.DesignBucklingResistanceMoment();
            }
            return null;
        }
        private double? GetSupportWebLocalShearCapacityOneSide()
        {
            if (!SupportWebLoadedOneSidesApply())
            {
                return null;
            }
            // Local web shear on one side uses a shear area over the plate length and the support
            // web thickness, checked with the support Fy.
            double shearArea = m_designCode.ShearAreaToPreventPunchingShear(GetPlateLength(), m_support.Tw);
            return m_designCode.DesignPlasticShearResistance(shearArea, GetSupportFy());
        }

        private double? GetSupportWebPunchingShearCapacity()
        {
            if (!ThicknessToPreventShearPunchingApply())
            {
                return null;
            }

            // Punching uses the plate's elastic modulus, so it grows with plate length and
            // thickness.
            double welPlate = m_designCode.PlateElasticSectionModulus(GetPlateLength(), PlateThickness);

            return m_designCode.SupportWebPunchingShearCapacity(welPlate , GetSupportFu(), m_support.Tw,
                PlateThickness, GetBoltsGroupDistanceToSupport());
        }
        private double? GetSupportWebLocalShearCapacityBothSides()
        {
            if (!SupportWebLoadedBothSidesApply())
            {
                return null;
            }
            // Both sides combine this plate's length with the opposite connection's length into
            // one shear area.
            double shearArea = m_designCode.CombinedShearAreaForPunchingShear(GetPlateLength(), m_designParameters.OppositeShearConnectionLength, m_support.Tw);
            return m_designCode.DesignPlasticShearResistance(shearArea, GetSupportFy());
        }

        #endregion

        #region StructuralIntegrityFunctions

        private double? GetPlateNetAreaTensionCapacity()
        {
            // Net tension section across the plate's bolt rows, checked with the plate Fu.
            double plateAnet = m_designCode.DesignFinPlateAnetTension(PlateThickness, GetPlateLength(),
                GetBoltPlateVerticalHoleSize(), BoltsRows);
            return m_designCode.DesignUltimateNetSectionTensionResistanceStructuralIntegrity(plateAnet, GetPlateFu());
        }

        private double? GetPlateBlockTearingTensionCapacity()
        {
            //Case i failure
            double plateAnetTensionech = m_designCode.DesignFinPlateNetAreaTensionCaseI(PlateThickness, m_bolts.LongitudinalSpacing,
              GetBoltPlateVerticalHoleSize(), BoltsRows);
            double plateAnvTensionech = m_designCode.DesignFinPlateShearAreaAnvTensionCaseI(PlateThickness,
                m_finPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize(), HasSingleLineOfBolts());
            double capacityBlockTearingTensionech1 = GetSimpleBlockTearingTensionCapacity(GetPlateFy(), GetPlateFu(), 
                plateAnetTensionech, plateAnvTensionech);

            //Case ii failure
            double plateAnetTensionech2 = m_designCode.DesignFinPlateNetAreaTensionCaseII(PlateThickness, m_bolts.LongitudinalSpacing,
                m_finPlate.VerticalEdgeDistance, GetBoltPlateVerticalHoleSize(), BoltsRows);
            double plateAnvTensionech2 = m_designCode.DesignFinPlateShearAreaAnvTensionCaseII(PlateThickness,
                m_finPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize(), HasSingleLineOfBolts());
            double capacityBlockTearingTensionech2 = GetSimpleBlockTearingTensionCapacity(GetPlateFy(), GetPlateFu(), 
                plateAnetTensionech2, plateAnvTensionech2);

            // Example: case i gives 300 kN and case ii 260 kN, so 260 kN is returned.
            return Math.Min(capacityBlockTearingTensionech1, capacityBlockTearingTensionech2);
        }

        private double? GetPlateBoltsShearTensionCapacity()
        {
            // Integrity resistance of one bolt, multiplied over all bolts as a concentric group.
            double singleBoltShearCapacity = m_designCode.BoltShearResistanceStructuralIntegrity(
                m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
           return m_designCode.BoltGroupConcentricShearResistance(singleBoltShearCapacity, BoltsRows*BoltsColumns);
        }

        private double? GetPlateBoltBearingTensionCapacity()
        {
            // Horizontal bearing in the integrity form, with a slot flag only for slots parallel
            // to the edge, then summed over all bolts.
            double singleBoltBearingCapacity = m_designCode.SingleBoltHorizontalBearingResistanceStructuralIntegrity(
                m_finPlate.VerticalEdgeDistance, m_finPlate.HorizontalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                GetBoltFub(), GetPlateFu(), m_bolts.Diameter, GetBoltPlateHorizontalHoleSize(), PlateThickness, BoltsColumns, m_finPlate.HoleType,
                m_finPlate.SlotDirection == SlotDirection.ParallelToEdgeFromPlateToBolt);
            return m_designCode.BoltGroupConcentricBearingResistance(singleBoltBearingCapacity, BoltsRows * BoltsColumns);
        }

        private double? GetBeamWebNetAreaTensionCapacity()
        {
            double beamAnetTension = m_designCode.DesignFinPBeamAnetTension(m_beam.tw, GetPlateLength(),
                GetBoltBeamWebVerticalHoleSize(), BoltsRows);

            // The beam web net section reuses the plate length with the beam web thickness and
            // beam Fu.
            return m_designCode.DesignUltimateNetSectionTensionResistanceStructuralIntegrity(beamAnetTension, GetBeamFu());
        }

        private double? GetBeamWebBlockTearingTensionCapacity()
        {
            //Case i failure
            double beamAnetTensionech = m_designCode.DesignFinPBeamNetAreaTensionCaseI(m_beam.tw,
                m_bolts.LongitudinalSpacing, GetBoltBeamWebVerticalHoleSize(), BoltsRows);
            double beamAnvTensionech = m_designCode.DesignFinPBeamShearAreaAnvTensionCaseI(m_beam.tw, m_bolts.TransverseSpacing,
                m_beam.HorizontalEdgeDistance, GetBoltBeamWebHorizontalHoleSize(), HasSingleLineOfBolts());
            double capacityBlockTearingTensionech1 = GetSimpleBlockTearingTensionCapacity(GetBeamFy(), GetBeamFu(), 
                beamAnetTensionech, beamAnvTensionech);

            //Case ii failure
            double beamAnetTensionech2 = m_designCode.DesignFinPBeamNetAreaTensionCaseII(m_beam.tw, 
                m_bolts.LongitudinalSpacing, m_beam.VerticalEdgeDistance, GetBoltBeamWebVerticalHoleSize(), BoltsRows);
            double beamAnvTensionech2 = m_designCode.DesignFinPBeamShearAreaAnvTensionCaseII(m_beam.tw,
                m_bolts.TransverseSpacing, m_beam.HorizontalEdgeDistance, GetBoltBeamWebHorizontalHoleSize(), HasSingleLineOfBolts());
            double capacityBlockTearingTensionech2 = GetSimpleBlockTearingTensionCapacity(GetBeamFy(), GetBeamFu(), 
                beamAnetTensionech2, beamAnvTensionech2);

            // As for the plate, the smaller of the two tearing cases governs.
            return Math.Min(capacityBlockTearingTensionech1, capacityBlockTearingTensionech2);
        }

        private double? GetBeamWebBoltBearingTensionCapacity()
        {
            double singleBoltBearingCapacity = m_designCode.SingleBoltHorizontalBearingResistanceStructuralIntegrity(
                        m_beam.VerticalEdgeDistance, m_beam.HorizontalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                        GetBoltFub(), GetBeamFu(), m_bolts.Diameter, GetBoltBeamWebHorizontalHoleSize(), m_beam.tw, BoltsColumns, m_beam.HoleType,
                        m_beam.SlotDirection == SlotDirection.ParallelToEdgeFromPlateToBolt);
            return m_designCode.BoltGroupConcentricBearingResistance(singleBoltBearingCapacity, BoltsRows * BoltsColumns);
        }

        private double? GetRolledColumnWebTyingCapacity()
        {
            if (m_support.Shape == SectionShapes.I && 
                m_supportPositionType == JointType.BeamToColumnWeb &&
                !m_finPlate.StiffenPlate)
            {
                // The variable holds the column's clear depth between root zones (depth − KTop −
                // KBottom), despite its name.
                double fillet = m_support.Depth - m_support.KTop - m_support.KBottom;
                double resistance = m_designCode.DesignFinPlateColumnWebTyingResistance(GetSupportFu(), m_support.Tw,
                    GetPlateLength(), PlateThickness, WeldSize, fillet);
                return resistance;
            }
            else
            {
                return null;
            }
        }

        private double? GetRHSColumnWallTyingCapacity()
        {
            // Hollow section walls are checked for any joint type except girders; the rectangular
            // check also uses wall width, plate thickness and weld size.
            if (m_support.Shape == SectionShapes.HSS_RECT && m_supportPositionType != JointType.BeamToGirder)
            {
                return m_designCode.DesignFinPlateRHSColumnWallTyingResistance(GetSupportFu(), m_support.Tw, m_support.BfBottom,
                    GetPlateLength(), PlateThickness, WeldSize);
            }
            else
            {
                return null;
            }
        }

        private double? GetCHSColumnWallTyingCapacity()
        {
            if (m_support.Shape == SectionShapes.HSS_CIRC && m_supportPositionType != JointType.BeamToGirder)
            {
                return m_designCode.DesignFinPlateCHSColumnWallTyingResistance(GetSupportFu(), m_support.Tw, m_support.Depth,
                    GetPlateLength());
            }
            else
            {
                return null;
            }
        }
        #endregion

        private double? GetFilletWeldStressResistance()
        {
            // Uses the weaker of the plate and beam materials for both Fu and the Fy that sets
            // betaW.
            double weldedPartsMinFu = MathEx.Min(GetPlateFu(), GetBeamFu());
            double weldedPartsMinFy = MathEx.Min(GetPlateFy(), GetBeamFy());
            double betaW = m_designCode.WeldFactorBetaW(weldedPartsMinFy);
            return m_designCode.FilletWeldResistance(weldedPartsMinFu, betaW);
        }

        private double GetBeamShearCapacity()
        {
            double shearCapacity;
            // Disables reference recording while the two resistances are computed, then restores
            // the previous state in finally, even if a getter throws.
            bool referencesStorageState = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                shearCapacity = Math.Min(GetBeamWebShearAtGrossSection().Value, GetBeamWebShearAtNetSection().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesStorageState;
            }
            return shearCapacity;
        }

        #region SmallDimensionConstrains

        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            // Plate length is bounded below by a minimum based on beam depth, and above by the
            // available web height.
            return new SmallDimensionCheckConstrains(GetPlateLength(), m_designCode.MinimumEndPlateLength(m_beam.Depth), GetAvailableBeamWebHeight());
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // Thickness lies between the grade-dependent minimum and a maximum set by the plate Fy
            // and bolt diameter.
            return new SmallDimensionCheckConstrains(PlateThickness, GetPlateMinimumThickness(),
                m_designCode.MaximumFinPlateThickness(GetPlateFy(), m_bolts.Diameter));
        }


        #endregion

        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            // Rows must lie between 2 and the number that fits the web.
            return new IntegerCheckConstrains(BoltsRows, 2, GetMaximumNumberOfBoltRows());
        }

        private SmallDimensionCheckConstrains CheckPlateBeamVerticalEdgeDistance()
        {
            // Plate edge distances have only a minimum based on bolt diameter; null leaves the
            // maximum open.
            return new SmallDimensionCheckConstrains(
                    m_finPlate.VerticalEdgeDistance, m_designCode.MinimumFinPlateEdgeDistance(m_bolts.Diameter), null);
        }

        private SmallDimensionCheckConstrains CheckPlateBeamHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                    m_finPlate.HorizontalEdgeDistance, m_designCode.MinimumFinPlateEdgeDistance(m_bolts.Diameter), null);
        }

        private SmallDimensionCheckConstrains CheckPlateBeamVerticalBoltSpacing()
        {
            // Vertical spacing has a minimum from the hole size and a maximum from the plate
            // thickness; horizontal spacing takes its minimum from the bolt diameter.
            return new SmallDimensionCheckConstrains(
                    m_bolts.LongitudinalSpacing, m_designCode.MinimumLongitudinalBoltSpacing(GetBoltPlateVerticalHoleSize()),
                    m_designCode.MaximumBoltSpacing(PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateBeamHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
                    m_bolts.TransverseSpacing, m_designCode.MinimumFinPlateBoltColumnSpacing(m_bolts.Diameter),
                    m_designCode.MaximumBoltSpacing(PlateThickness));
        }


        private SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            // Minimum fillet size depends on the plate Fy and thickness, with no upper bound.
            return new SmallDimensionCheckConstrains(WeldSize, m_designCode.MinimumWeldSizeForFinPlate(GetPlateFy(), PlateThickness), null);
        }

        private SmallDimensionCheckConstrains CheckPlateEffectiveWeldThroatThickness()
        {
            // Compares the throat derived from the weld size against the code's effective throat
            // minimum.
            return new SmallDimensionCheckConstrains(
                        m_designCode.FilletWeldEffectiveThroatThickness(m_weldSize), m_designCode.EffectiveWeldThroatThickness(), null);
        }




        #region CheckApplicability
        private SmallDimensionCheckConstrains CheckBeamWebThickness()
        {
           // The beam web has only a maximum, from the same function as the plate maximum but
           // using the beam's nominal Fy.
           return new SmallDimensionCheckConstrains(m_beam.tw,
                   null, m_designCode.MaximumFinPlateThickness(m_beam.Fyn, m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
        {
            // Taking the smaller of the top edge distance and the bottom bolt distance checks both
            // ends of the bolt column with one value.
            return new SmallDimensionCheckConstrains(
                        Math.Min(m_beam.VerticalEdgeDistance, GetBottomBoltToBeamEdgeDistance()), 
                        m_designCode.MinimumFinPlateEdgeDistance(m_bolts.Diameter),
                        m_designCode.MaximumEdgeDistance(m_beam.HoleType, m_beam.SlotDirection, m_beam.tw));
        }

        private SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                        m_beam.HorizontalEdgeDistance,
                        m_designCode.MinimumFinPlateEdgeDistance(m_bolts.Diameter),
                        m_designCode.MaximumEdgeDistance(m_beam.HoleType, m_beam.SlotDirection, m_beam.tw));
        }

        private SmallDimensionCheckConstrains CheckBeamTopNotchDepth()
        {
            // The minimum is null for supports other than girders; the maximum depends on whether
            // the beam is double notched.
            return new SmallDimensionCheckConstrains(
                        m_notch.dnt, GetMinimumTopNotchDepth(),
                        m_designCode.MaximumNotchDepth(BeamHasDoubleNotch(), m_beam.Depth));
        }
        private SmallDimensionCheckConstrains CheckBeamTopNotchLength()
        {
            return new SmallDimensionCheckConstrains(
                        m_notch.lnt, null, m_designCode.MaximumNotchLength(m_beam.Fyn, m_beam.Depth, m_beam.tw));
        }

        private SmallDimensionCheckConstrains CheckBeamBottomNotchDepth()
        {
            return new SmallDimensionCheckConstrains(
                        m_notch.dnb, GetMinimumBottomNotchDepth(),
                        m_designCode.MaximumNotchDepth(BeamHasDoubleNotch(), m_beam.Depth));
        }
        private SmallDimensionCheckConstrains CheckBeamBottomNotchLength()
        {
            return new SmallDimensionCheckConstrains(
                        m_notch.lnb, null, m_designCode.MaximumNotchLength(m_beam.Fyn, m_beam.Depth, m_beam.tw));
        }

        private SmallDimensionCheckConstrains CheckDeepBeampanToDepthRatio()
        {
            // Ratio of member length to beam depth, with only a maximum.
            return new SmallDimensionCheckConstrains(m_designParameters.MemberLength1 / m_beam.Depth, null,
                m_designCode.DeepBeamSpanToDepthLimit());
        }

        private SmallDimensionCheckConstrains CheckDeepBeamGap()
        {
            return new SmallDimensionCheckConstrains(m_beam.Gap,
                m_designCode.DeepBeamMinimumGap(), null);
        }

        private SmallDimensionCheckConstrains CheckDeepBeamVerticalDistanceBetweenExtremeBolts()
        {
            // The spread from the top to the bottom bolt row. Example: three rows at 70 gives 140.
            return new SmallDimensionCheckConstrains((BoltsRows - 1) * m_bolts.LongitudinalSpacing, null,
                m_designCode.DeepBeamMaximumVerticalDistanceBetweenExtremeBolts());
        }

        private SmallDimensionCheckConstrains CheckNotchLengthToSpanLength()
        {
            // The notch ratios use the longer and the deeper of the two notches.
            return new SmallDimensionCheckConstrains(
                    m_designCode.NotchLengthToSpanRatio(Math.Max(m_notch.lnt, m_notch.lnb)), null,
                    m_designCode.NotchLengthToSpanLimit());
        }

        private SmallDimensionCheckConstrains CheckNotchDepthToBeamDepth()
        {
            return new SmallDimensionCheckConstrains(
                        m_designCode.NotchDepthToBeamDepthRatio(Math.Max(m_notch.dnt, m_notch.dnb), m_beam.Depth), null,
                        m_designCode.NotchDepthToBeamDepthLimit());
        }

        private SmallDimensionCheckConstrains CheckSupportWebThicknessToPreventPunchingShear()
        {
            // The required minimum support thickness to prevent punching depends on the plate Fy,
            // support Fu, plate thickness and support web thickness.
            return new SmallDimensionCheckConstrains(m_support.Tw,
                   m_designCode.SupportThicknessToPreventPunchingShearConservative(GetPlateFy(), GetSupportFu(), PlateThickness, m_support.Tw), null);
        }

        #endregion

        #region IDesign Members
        public void Optimize()
        {
            // Registers rows, columns, thickness and weld size in this order; the optimizer runs
            // only after all four are registered, and listeners are notified once it has finished.
            OptimizeBoltRows();
            OptimizeBoltColumns();
            OptimizePlateThickness();
            OptimizeWeldSize();
            m_optimizer.Run();
            DoAfterOptimization();
        }

        public void Report()
        {
            // Writes the design code line and a blank line, and builds the template only when
            // loads exist; without loads just the header appears.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);
            if (m_loads != null)
            {
                DesignTemplate template = new DesignTemplate(m_designer, this,
                    new EquationNomenclature(), m_loads.DataTable);
                template.Report();
            }
        }
        #endregion

        #region OptimizationMethods
        private void OptimizePlateThickness()
        {
            // Plate thickness optimization looks at plate shear, block shear and buckling;
            // integrity tension capacities are added only when axial force exceeds tolerance.
            CapacityInfo info = new CapacityInfo();
            info.AddCheck(CheckPlateThickness);
            info.Reset();
            info.AddCapacity(ReportPlateShearGrossSectionCapacity);
            info.AddCapacity(ReportPlateShearNetSectionCapacity);
            info.AddCapacity(ReportPlateBlockShearCapacity);
            info.AddCapacity(ReportPlateLateralTorsionalBucklingResistance);

            if (StructuralIntegrityChecksApply())
            {
                info.AddCapacity(ReportPlateNetAreaTensionCapacity);
                info.AddCapacity(ReportPlateBlockTearingTensionCapacity);
                info.AddCapacity(ReportPlateTensionBoltsShearCapacity);
            }

            // The grade-dependent minimum from GetPlateMinimumThickness is passed with fixed 50 mm
            // and 2 mm values; the optimizer reads and writes m_plateThickness through the two
            // lambdas.
            DimensionInfo plateThicknessDimension = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm,
                                                GetPlateMinimumThickness(), 2 * GlobalUnitSystem.Length.mm);
            m_optimizer.OptimizeDimension(null, () =>
                                            {
                                                return m_plateThickness;
                                            }, value =>
                                            {
                                                m_plateThickness = value;
                                            }, info, plateThicknessDimension);
        }

        private void OptimizeBoltColumns()
        {
            // Column optimization covers bolt group shear and bearing plus the two interaction
            // checks, with integrity bolt checks when axial force applies.
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportBoltsGroupShearCapacity);
            info.AddCapacity(ReportBoltsGroupPlateBearingCapacity);
            info.AddCapacity(ReportBoltsGroupBeamWebBearingCapacity);
            info.AddCapacity(ReportBeamShearAndBendingInteractionAtSecondLineOfBolts);
            info.AddCapacity(ReportBeamWebShearAndBendingInteraction);
            if (StructuralIntegrityChecksApply())
            {
                info.AddCapacity(ReportPlateTensionBoltsShearCapacity);
                info.AddCapacity(ReportPlateTensionBearingCapacity);
                info.AddCapacity(ReportBeamWebBoltBearingTensionCapacity);
            }
            m_optimizer.OptimizeNRowBolts(null, () =>
                                            {
                                                return m_boltsColumns;
                                            }, value =>
                                            {
                                                m_boltsColumns = value;
                                            }, () =>
                                            {
                                                // Condition delegate that holds while fewer than
                                                // three columns are in use.
                                                return (BoltsColumns < 3);
                                            }, info);
        }

        private void OptimizeBoltRows()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();

            // Row optimization also checks plate length and row count; deep beams add the limit on
            // extreme bolt spacing.
            info.AddCheck(CheckPlateLength);
            info.AddCheckInteger(CheckBoltRowsNumber);

            if (IsDeepBeam())
            {
                info.AddCheck(CheckDeepBeamVerticalDistanceBetweenExtremeBolts);
            }

            info.AddCapacity(ReportBoltsGroupShearCapacity);
            info.AddCapacity(ReportBoltsGroupPlateBearingCapacity);
            info.AddCapacity(ReportBoltsGroupBeamWebBearingCapacity);
            info.AddCapacity(ReportBeamShearAndBendingInteractionAtSecondLineOfBolts);
            info.AddCapacity(ReportBeamWebShearAndBendingInteraction);
            if (StructuralIntegrityChecksApply())
            {
                info.AddCapacity(ReportPlateTensionBoltsShearCapacity);
                info.AddCapacity(ReportPlateTensionBearingCapacity);
                info.AddCapacity(ReportBeamWebBoltBearingTensionCapacity);
            }
            m_optimizer.OptimizeNRowBolts(null, () =>
                                            {
                                                return m_boltsRows;
                                            }, value =>
                                            {
                                                m_boltsRows = value;
                                            }, () =>
                                            {
                                                // Holds while the row count fits the web;
                                                // GetMaximumNumberOfBoltRows is evaluated again at
                                                // each call, since it depends on the current plate
                                                // length check.
                                                return (BoltsRows <= GetMaximumNumberOfBoltRows());
                                            }, info);
        }

        private void OptimizeWeldSize()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            // Weld optimization checks the minimum size and weld stress; the condition is always
            // true, and candidate sizes come from the code's allowed list.
            info.AddCheck(CheckPlateWeldSize);
            info.AddCapacity(ReportSupportWeldCapacity);
            m_optimizer.OptimizeWeldSize(null, () =>
                                            {
                                                return m_weldSize;
                                            }, value =>
                                            {
                                                m_weldSize = value;
                                            }, () =>
                                            {
                                                return true;
                                            }, info, m_designCode.AllowedWeldSizes());
        }

        private void DoAfterOptimization()
        {
            // Notifies a subscriber, if one is set, once the optimizer has run.
            if (AfterOptimization != null)
            {
                AfterOptimization();
            }
        }
        #endregion

        #region Warnings

        private double GetSupportingMemberWidth()
        {
            // Width passed to the warnings: unbounded for girders, free depth for a column web,
            // full width for a column flange. Any other joint type throws.
            switch (m_supportPositionType)
            {
                case JointType.BeamToGirder:
                    return MathEx.INFINITE;
                case JointType.BeamToColumnWeb:
                    return m_support.FreeDepth;
                case JointType.BeamToColumnFlange:
                    return m_support.Width;
                default:
                    throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }
        #endregion

        #region Notes
        private int? CheckBoltGradeForFinPlateRecommendedDetailing()
        {
            // Returns no note for grades 8.8 and 10.9 and code 2 otherwise; CollectNotes passes
            // these codes to AddWarningAsNote.
            if ((new ArrayList { BoltGrade.G8_8, BoltGrade.G10_9, }).Contains(m_bolts.Grade))
            {
                return null;
            }
            return 2;
        }

        private int? CheckBoltHoleForFinPlateRecommendedDetailing()
        {
            // No note only when both plate and beam holes are standard.
            if (m_finPlate.HoleType == HoleTypes.Standard && m_beam.HoleType == HoleTypes.Standard)
            {
                return null;
            }
            return 3;
        }

        private int? CheckAdequateMethodForDeepBeams()
        {
            // Deep beams give code 1 unless span-to-depth ratio, gap and extreme bolt distance all
            // pass; other beams give no note.
            if (IsDeepBeam())
            {
                if (CheckDeepBeampanToDepthRatio().Passes && CheckDeepBeamGap().Passes &&
                    CheckDeepBeamVerticalDistanceBetweenExtremeBolts().Passes)
                {
                    return null;
                }
                return 1;
            }
            return null;
        }

        private int? CheckSingleNotchedBeamLateralTorsionalBuckling()
        {
            // For a notched, unrestrained beam, code 9 is returned when the single notch buckling
            // check does not apply, such as a double notch or a failed notch ratio.
            if (!m_designParameters.HasCLTRestraint && IsBeamNotched())
            {
                if (SingleNotchedBeamLateralTorsionalBucklingApply())
                {
                    return null;
                }
                else
                {
                    return 9;
                }
            }
            return null;
        }

        private int? CheckBeamSectionClassAdequateForLateralTorsionalBuckling()
        {
            // Uses the same flange selection as the buckling check.
            if (GetBeamSectionClassification() == SectionClassification.Class4)
            {
                return 10;
            }
            return null;
        }

        #endregion

        #region Loads

        private double GetDesignShear()
        {
            // Rup is the design shear; MaxRup is its largest absolute value, used for adequacy
            // decisions.
            return m_loads.Rup();
        }

        private double GetMaxAbsDesignShear()
        {
            return m_loads.MaxRup();
        }

        private double GetDesignTyinForce()
        {
             // Uses the tie force when the code considers structural integrity, otherwise the
             // axial force.
             return (m_designCode.ConsiderStructuralIntegrity) ? m_loads.TieForce() : m_loads.Axial();
        }

        private double GetLTBMaxMoment()
        {
            return m_loads.Mmax();
        }

        #endregion

        #region Equations

        private double GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace()
        {
            // The moment from the design shear at the bolt line furthest from the support.
            return m_designCode.MomentDueShearAtFurthestBoltLine(GetDesignShear(), GetExtendedBoltDistanceToWeldLine(), 
                m_bolts.TransverseSpacing, BoltsColumns);
        }

        private double GetMomentForBeamWebShearBendingInteraction()
        {
            return GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace();
        }

        private double GetMomentAtNotchShearActingAtSupportFace()
        {
            // Moment at the notch end from the design shear, the gap and the longer notch.
            double momentAtNotch = m_designCode.RequiredMomentAtNotch(GetDesignShear(), m_beam.Gap, Math.Max(m_notch.lnt, m_notch.lnb));

            // Mirrors the capacity branch: when the notch end is closer than two bolt diameters to
            // the furthest line, the larger of the two moments governs.
            if (!HasSingleLineOfBolts() && !BoltsToNotchDistanceApplicable())
            {
                return Math.Max(momentAtNotch, GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace());
            }

            return momentAtNotch;
        }

        private double GetMomentDesignForWelds()
        {
            // Shear times the distance from the weld to the bolt group centroid. Example: 100 kN,
            // extended distance 50, two columns at 60 gives 100 × (50 + 30) = 8000 kN·mm.
            return GetDesignShear() * (GetExtendedBoltDistanceToWeldLine() + (BoltsColumns - 1) * m_bolts.TransverseSpacing / 2);
        }

        private double GetTotalSupportShearForce()
        {
            // Combines this shear with the left-side shear over the two connection lengths, then
            // halves the total.
            double combinedShear = m_designCode.CombinedShearLocalAndPunchingBothSides(GetDesignShear(), m_loads.RupLeft(),
                GetPlateLength(), m_designParameters.OppositeShearConnectionLength);
            return m_designCode.HalfTotalShearLocalAndPunchingBothSides(combinedShear);
        }

        private double GetFilletWeldStressDemand()
        {
            // Normal and transverse shear stresses come from the axial force and the weld moment;
            // the longitudinal shear comes from the design shear. All use the beam web weld
            // length.
            double setPerpendicularToWeld = m_designCode.FinPlateWeldSigmaPerpendicular(GetDesignTyinForce(), WeldSize,
                GetBeamWebWeldLength(), GetMomentDesignForWelds());
            double tauPerpendicularToWeld = m_designCode.FinPlateWeldTauPerpendicular(GetDesignTyinForce(), WeldSize,
                GetBeamWebWeldLength(), GetMomentDesignForWelds());
            double tauParallelToWeld = m_designCode.EndPlateShearWeldStress(GetDesignShear(), WeldSize, GetBeamWebWeldLength());

            return m_designCode.StressesOnTheFilletWeld(setPerpendicularToWeld, tauPerpendicularToWeld, tauParallelToWeld);
        }

        #endregion

        #region Reports
        private void ReportConnectorBeamSideCapacities()
        {
            // Each section is opened with ReportBegin and closed in finally, so ReportEnd runs
            // even if a getter throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateBeamSide);
            try
            {
                ReportBoltsGroupShearCapacity();
                ReportBoltsGroupPlateBearingCapacity();
                ReportPlateShearGrossSectionCapacity();
                ReportPlateShearNetSectionCapacity();
                ReportPlateBlockShearCapacity();
                ReportPlateBendingCapacityDueShear();
                ReportPlateLateralTorsionalBucklingResistance();
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateSupportSide);
            try
            {
                ReportSupportWeldCapacity();
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                ReportBoltsGroupBeamWebBearingCapacity();
                ReportBeamWebShearAtGrossSection();
                ReportBeamWebShearAtNetSection();
                ReportBeamWebBlockShearCapacity();
                ReportBeamShearAndBendingInteractionAtSecondLineOfBolts();
                ReportBeamWebShearAndBendingInteraction();
                ReportBeamShearAndBendingInteractionAtNotch();
                ReportBeamLateralTorsionalBucklingCapacity();
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                ReportSupportWebLocalShearCapacityOneSide();
                ReportSupportWebPunchingShearCapacity();
                ReportSupportWebLocalShearCapacityBothSides();
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityCapacities()
        {
            // Called from ReportCapacities without checking StructuralIntegrityChecksApply, unlike
            // the optimization setup.
            ReportStructuralIntegrityConnector();
            ReportStructuralIntegrityBeamSide();
            ReportStructuralIntegritySupportSide();
        }

        private void ReportStructuralIntegrityConnector()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateSide);
            try
            {
                ReportPlateNetAreaTensionCapacity();
                ReportPlateBlockTearingTensionCapacity();
                ReportPlateTensionBoltsShearCapacity();
                ReportPlateTensionBearingCapacity();
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityBeamSide);
            try
            {
                ReportBeamWebNetAreaTensionCapacity();
                ReportBeamWebBlockTearingTensionCapacity();
                ReportBeamWebBoltBearingTensionCapacity();
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegritySupportSide()
        {
            // Girder supports get no support-side integrity section; inside it, each of the three
            // checks returns null for other shapes or joints.
            if (m_supportPositionType != JointType.BeamToGirder)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegritySupportSide);
                try
                {
                    ReportRolledColumnWebTyingCapacity();
                    ReportRHSColumnWallTyingCapacity();
                    ReportCHSColumnWallTyingCapacity();
                }

                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        void IDesignReport.ReportGeometry()
        {
            // Geometry sections come in this order: plate, plate beam side, plate support side,
            // beam, support.
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        void IDesignReport.ReportCapacities()
        {
            // Capacity sections come in this order: plate beam side, beam, plate support side,
            // support, then integrity.
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportSupportSideCapacities();
            ReportStructuralIntegrityCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // Support and compatibility warnings go through SupportBeamWarnings, bolt warnings
            // through DesignWarnings; the notch buckling code is added as a check the user must
            // make.
            var supportBeamWarnings = new SupportBeamWarnings(this, m_designer,
                m_loads, m_compatibilityCheck, m_connectorFitInBeamCheck, m_designCode.ConsiderStructuralIntegrity, m_limits, m_supportPositionType,
                GetSupportingMemberWidth());
            supportBeamWarnings.AddCompatibilityWarnings();
            supportBeamWarnings.AddConnectionSupportsMomentWarning();
            supportBeamWarnings.AddStructuralIntegrityWarning();

            DesignWarnings designWarnings = new DesignWarnings(this, m_designer, m_designCode);
            designWarnings.AddBoltWarnings(m_bolts.Grade);

            m_designer.AddWarning(this, CheckSingleNotchedBeamLateralTorsionalBuckling(), WarningTypes.CheckByUser);
        }

        void IDesignReport.CollectNotes()
        {
            // Each note code may be null, meaning there is nothing to add.
            m_designer.AddWarningAsNote(CheckBoltGradeForFinPlateRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBoltHoleForFinPlateRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckAdequateMethodForDeepBeams());
        }

        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckPlateLength, DataType.Distance);
                // Thickness appears only under the rule in IsPlateThicknessNeededToBeReported.
                if (IsPlateThicknessNeededToBeReported())
                {
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.Distance);
                }
                m_designer.ReportCheck(LanguageReport.BoltsNumber, CheckBoltRowsNumber, IntDataType.None);
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, String.Format(LanguageReport.ShearPlateTitle, LanguageReport.BeamSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckPlateBeamVerticalEdgeDistance,
                    DataType.Distance);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckPlateBeamHorizontalEdgeDistance,
                    DataType.Distance);
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckPlateBeamVerticalBoltSpacing, DataType.Distance);
                // Horizontal spacing is reported only when there is more than one column.
                if (!HasSingleLineOfBolts())
                {
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckPlateBeamHorizontalBoltSpacing, DataType.Distance);
                }
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, String.Format(LanguageReport.ShearPlateTitle, LanguageReport.SupportSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckPlateWeldSize, DataType.Distance);
                m_designer.ReportCheck(LanguageReport.EffectiveWeldThroatThickness, CheckPlateEffectiveWeldThroatThickness,
                    DataType.Distance);
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                // Notch checks appear only for notches that count, deep beam checks only for deep
                // beams, and notch ratios only when single notch buckling applies.
                if (IsBeamWebThicknessNeededToBeReported())
                {
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckBeamWebThickness, DataType.Distance);
                }
                if (BeamHasTopNotch())
                {
                    m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTopNotchDepth, DataType.Distance);
                    m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTopNotchLength, DataType.Distance);
                }
                if (BeamHasBottomNotch())
                {
                    m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBottomNotchDepth, DataType.Distance);
                    m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBottomNotchLength, DataType.Distance);
                }

                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBeamVerticalEdgeDistance, DataType.Distance);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBeamHorizontalEdgeDistance, DataType.Distance);

                if (IsDeepBeam())
                {
                    m_designer.ReportCheck(LanguageReport.BeamSpanToDepthRatio, CheckDeepBeampanToDepthRatio, DataType.Distance);
                    m_designer.ReportCheck(LanguageReport.MinimumBeamSetback, CheckDeepBeamGap, DataType.Distance);
                    m_designer.ReportCheck(LanguageReport.VerticalDistanceBetweenExtremeBolts,
                        CheckDeepBeamVerticalDistanceBetweenExtremeBolts, DataType.Distance);
                }

                if (SingleNotchedBeamLateralTorsionalBucklingApply())
                {
                    m_designer.ReportCheck(LanguageReport.CopeLengthToSpanLengthRatio, CheckNotchLengthToSpanLength, DataType.Unitless);
                    m_designer.ReportCheck(LanguageReport.CopeDepthToBeamDepthRatio, CheckNotchDepthToBeamDepth, DataType.Unitless);
                }
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
            try
            {
                // The punching thickness check appears only where
                // ThicknessToPreventShearPunchingApply holds.
                if (ThicknessToPreventShearPunchingApply())
                {
                    m_designer.ReportCheck(LanguageReport.ThicknessToPreventPunchingShearFailure, CheckSupportWebThicknessToPreventPunchingShear,
                        DataType.Distance);
                }
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the collaborators and seeds the four optimizable values from the optimizable
        /// parameters; the optimizer may change them later.
        /// </summary>
        public FinPlateDesign(SupportBeamDesignLoadsShearConnectionsEN loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCodeEN, FinPlateDesignInfo finPlateInfo,
            BoltGroupDesignInfo boltsInfo, BeamDesignInfo beamInfo, SupportingMemberDesignInfo supportInfo,
            NotchDesignInfo notchInfo, DesignParametersEN designParametersEN, FinPlateOptimizableDesignInfo optimizableParamters,
            RGeometricLimits Limits, JointType supportPositionType, GetBooleanDelegate compatibilityCheck,
            GetBooleanDelegate connectorFitInBeamCheck, int location, bool beamInsideSupport)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeEN;
            m_finPlate = finPlateInfo;
            m_bolts = boltsInfo;
            m_beam = beamInfo;
            m_support = supportInfo;
            m_notch = notchInfo;
            m_limits = Limits;
            m_supportPositionType = supportPositionType;
            m_designParameters = designParametersEN;
            m_compatibilityCheck = compatibilityCheck;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
            m_location = location;
            m_beamInsideSupport = beamInsideSupport;

            m_plateThickness = optimizableParamters.PlateThickness;
            m_boltsColumns = optimizableParamters.BoltsColumns;
            m_boltsRows = optimizableParamters.BoltsRows;
            m_weldSize = optimizableParamters.WeldSize;
        }
        #endregion

        /// <summary>
        /// Read-only outside the class; only the optimizer's setter lambdas change the fields
        /// behind these properties.
        /// </summary>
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

        public double PlateThickness
        {
            get
            {
                return m_plateThickness;
            }
        }

        public double WeldSize
        {
            get
            {
                return m_weldSize;
            }
        }

        int IDesignReport.Location
        {
            get
            {
                return m_location;
            }
        }
        #endregion

        #region IOptimizationNotification Members

        /// <summary>
        /// Raised by DoAfterOptimization at the end of Optimize.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization{ get; set; }
        #endregion
    }
}
