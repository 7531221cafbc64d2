/*
 * Checks and sizes a bolted end-plate shear connection between a beam and a girder, column flange
 * or column web through the DesignCodeAS rules. The Get* methods recompute geometry and capacities
 * on every call from the info structs and from the mutable plate thickness, bolt gauge, bolt rows
 * and weld size. As a result, when the optimizer's setters change those fields, every later check
 * sees the new values. Report* wrappers pair a capacity with a demand, DesignCheckNo* groups them
 * into report paragraphs, and the IDesignReport members drive the full report. CopedBeamDesign
 * must be assigned before the coped-beam and beam-side geometry reports run.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using ASConnectionDesign.AS4100_1998.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Optimization;
using Bentley.Structural.Units;
using ASConnectionDesign.Design;
using ConnectorsShear = ASConnectionDesign.Loads.SupportBeamDesignLoadsShearConnectionsAS;
using static ASConnectionDesign.AS4100_1998.DesignCode.DesignCodeAS;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlate
{
    /// <summary>
    /// The IDesignReport members are implemented explicitly, so they can only be reached through an
    /// IDesignReport reference, as DesignTemplate receives this object.
    /// </summary>
    internal class EndPlateDesign : ConnectionDesignFramework.Framework.IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Load source. Shear demand is always taken as the absolute value of Shear().
        /// </summary>
        private readonly ConnectorsShear m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;

        private readonly BoltGroupDesignInfo m_supportBolts;
        private readonly EndPlateDesignInfo m_endPlate;
        private readonly BeamDesignInfo m_beam;
        private readonly SupportingMemberDesignInfo m_support;
        private readonly BeamWeldDesignInfo m_beamWeld;
        private readonly CopeInfo m_cope;
        /// <summary>
        /// Passed to every ReportCapacity call and exposed as IDesignReport.Location.
        /// </summary>
        private readonly int m_location;
        private readonly JointType m_jointType;
        private readonly RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        // Optimizable members
        private double m_plateThickness;
        /// <summary>
        /// Together with m_plateThickness, m_beamWeldSize and m_boltGauge, this starts from
        /// EndPlateOptimizableDesignInfo and is overwritten through the optimizer lambdas in the
        /// Optimize* methods.
        /// </summary>
        private int m_supportBoltRows;
        private double m_beamWeldSize;
        private double m_boltGauge;
        /// <summary>
        /// The constructor does not set this field. It must be assigned through the CopedBeamDesign
        /// property before DesignCheckNo6, 7 or 9, or before the beam-side geometry report.
        /// </summary>
        private CopedBeamDesign m_copedBeamDesign;

        /// <summary>
        /// Each Report* wrapper hands the designer a capacity getter, a demand, a fixed integer and
        /// the location. The same wrappers are registered as optimizer capacities, so the report
        /// and the optimizer judge a design the same way.
        /// </summary>
        private RCapacity ReportBoltGroupShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltGroupShearCapacity, GetDesignShear, 6, m_location);
        }

        private RCapacity ReportEndPlateBoltBearingCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateBoltBearingCapacity, GetDesignShear, 55, m_location);
        }

        private RCapacity ReportEndPlateBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateBoltTearingCapacity, GetDesignShear, 33, m_location);
        }

        private RCapacity ReportSupportMemberBoltBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSupportMemberBoltBearingCapacity, GetDesignShear, 32, m_location);
        }

        private RCapacity ReportSupportMemberBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetSupportMemberBoltTearingCapacity, GetDesignShear, 38, m_location);
        }

        /// <summary>
        /// The demand here is the maximum axial tension rather than shear. The getter returns null
        /// when that tension is below MathEx.ZERO.
        /// </summary>
        private RCapacity ReportBoltPryingAction()
        {
            return m_designer.ReportCapacity(GetSupportTensionCapacityPryingAction, m_loads.MaxAxialTension, 66, m_location);
        }

        /// <summary>
        /// Plate shear, block shear and rupture are registered in the thickness optimization as
        /// well as in DesignCheckNo4.
        /// </summary>
        private RCapacity ReportPlateShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateShearCapacity, GetDesignShear, 0, m_location);
        }

        private RCapacity ReportPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockShearCapacity, GetDesignShear, 3, m_location);
        }

        private RCapacity ReportEndPlateShearRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateShearRuptureCapacity, GetDesignShear, 23, m_location);
        }

        private RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetWeldCapacity, GetDesignShear, 7, m_location);
        }

        private RCapacity ReportBeamWebShearCapacityAtPlateWeld()
        {
            return m_designer.ReportCapacity(GetBeamWebShearCapacityAtPlateWeld, GetDesignShear, 67, m_location);
        }

        private RCapacity ReportWebShearTensionAtTopOfCleat()
        {
            return m_designer.ReportCapacity(GetWebShearTensionAtTopOfCleat, GetDesignShear, 174, m_location);
        }

        private RCapacity ReportUncopedBeamShearCapacity()
        {
            return m_designer.ReportCapacity(GetUncopedBeamShearCapacity, GetDesignShear, 9, m_location);
        }

        private RCapacity ReportBeamWebBlockShear()
        {
            return m_designer.ReportCapacity(GetBeamWebBlockShear, GetDesignShear, 175, m_location);
        }

        private RCapacity ReportSupportingColumnLocalShearCapacityOneSide()
        {
            return m_designer.ReportCapacity(GetSupportingColumnLocalShearCapacity, GetDesignShear, 15, m_location);
        }

        private RCapacity ReportSupportingColumnLocalBearingCapacityOneSide()
        {
            return m_designer.ReportCapacity(GetSupportingColumnLocalBearingCapacity, GetDesignShear, 28, m_location);
        }

        /// <summary>
        /// Uses the same capacity getters as the one-side versions, but against the combined shear
        /// from both sides. DesignCheckNo10 picks one pair or the other using
        /// HasOppositeConnectionOnWeb.
        /// </summary>
        private RCapacity ReportSupportingColumnLocalShearCapacityBothSides()
        {
            return m_designer.ReportCapacity(GetSupportingColumnLocalShearCapacity, GetDesignShearBothSides, 16, m_location);
        }

        private RCapacity ReportSupportingColumnLocalBearingCapacityBothSides()
        {
            return m_designer.ReportCapacity(GetSupportingColumnLocalBearingCapacity, GetDesignShearBothSides, 29, m_location);
        }

        /// <summary>
        /// The demand is the axial load. The capacity getter only returns a value for column-flange
        /// joints with a non-negligible axial load.
        /// </summary>
        private RCapacity ReportSupportWebTying()
        {
            return m_designer.ReportCapacity(GetSupportWebTying, m_loads.Axial, 259, m_location);
        }

        /// <summary>
        /// Vertical distance from the beam top to the top bolt row, measured along the sloped beam
        /// by dividing depths by the cosine of the slope. A bottom-located plate sits above the
        /// larger of the projected Ktop and the bottom cope depth. For a level beam 400 deep with
        /// Ktop 30, no cope, a 250 plate and a 35 edge, that is 400 - 30 - 250 + 35 = 155. A
        /// center-located plate gives 200 - 125 + 35 = 110. A top-located plate uses the input top
        /// edge distance as it is.
        /// </summary>
        private double GetDistanceFromFirstBoltToTopBeamFlange()
        {
            switch (m_endPlate.ConnectionPosition)
            {
                case ConnectionPosition.BottomLocated:
                    return m_beam.Depth / MathEx.CosDeg(m_beam.SlopeAngle) - Math.Max(m_beam.Ktop / MathEx.CosDeg(m_beam.SlopeAngle), m_cope.BottomCopeDepth) - GetEndPlateLength() + m_endPlate.VerticalEdgeDistance;
                case ConnectionPosition.CenterLocated:
                    return m_beam.Depth / MathEx.CosDeg(m_beam.SlopeAngle) / 2.0 - GetEndPlateLength() / 2.0 + m_endPlate.VerticalEdgeDistance;
                case ConnectionPosition.TopLocated:
                    return m_endPlate.TopEdgeDistanceForTopConnectionPosition;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Offset of the beam centre from the support centre, nonzero only for beam-to-girder
        /// joints aligned top or bottom. For top alignment with a 600 girder, a 400 beam and
        /// DistanceTopGirder 20, it gives (600 - 400) / 2 - 20 = 80. Bottom alignment drops the
        /// DistanceTopGirder term.
        /// </summary>
        private double GetBeamVerticalEccentricityWithRespectToTheSupport()
        {
            if (m_jointType != JointType.BeamToGirder) return 0.0;
            switch (m_beam.GirderAlignment)
            {
                case GirderBeamAlignment.Centered:
                    return 0.0;
                case GirderBeamAlignment.Top:
                    return (m_support.Depth - m_beam.Depth) / 2.0 - m_beam.DistanceTopGirder;
                case GirderBeamAlignment.Bottom:
                    return (m_support.Depth - m_beam.Depth) / 2.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Returns zero when there is no bottom cope. Otherwise it is the cope depth less the
        /// projected bottom k, which is how far a bottom-located plate has to move up.
        /// </summary>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            return MathEx.IsZero(m_cope.BottomCopeDepth) ? 0.0 : m_cope.BottomCopeDepth - m_beam.Kbottom / MathEx.CosDeg(m_beam.SlopeAngle);
        }

        /// <summary>
        /// Largest of three values: the clear gap above the plate's top edge, the projected top k,
        /// and the top cope depth. The top-located translation subtracts it.
        /// </summary>
        private double GetMaxDistanceBetweenPlateTopEdgeAndCopeDepthAndKdimension()
        {
            return MathEx.Max(GetDistanceFromFirstBoltToTopBeamFlange() - m_endPlate.VerticalEdgeDistance,
                m_beam.ProjectedKTopDimension, m_cope.TopCopeDepth);
        }

        /// <summary>
        /// Offset of the plate centre from the beam centre, plus the support eccentricity, as used
        /// by the gap-ratio and rotation checks. For a bottom-located plate on a level 400 beam
        /// with both k values 30, a 250 plate and no cope, it is -340 / 2 + 125 = -45. An unknown
        /// position throws.
        /// </summary>
        private double GetVerticalTranslate()
        {
            switch (m_endPlate.ConnectionPosition)
            {
                case ConnectionPosition.BottomLocated:
                    return -(m_beam.Depth - m_beam.Ktop - m_beam.Kbottom) / MathEx.CosDeg(m_beam.SlopeAngle) / 2.0 + GetEndPlateLength() / 2.0 + GetVerticalTranslateDueBottomCopeDepth() + GetBeamVerticalEccentricityWithRespectToTheSupport();
                case ConnectionPosition.CenterLocated:
                    return 0.0 + GetBeamVerticalEccentricityWithRespectToTheSupport();
                case ConnectionPosition.TopLocated:
                    return m_beam.Depth / MathEx.CosDeg(m_beam.SlopeAngle) / 2.0 - GetEndPlateLength() / 2.0 - GetMaxDistanceBetweenPlateTopEdgeAndCopeDepthAndKdimension() + GetBeamVerticalEccentricityWithRespectToTheSupport();
                default:
                    throw new ArgumentException("Invalid connection position");
            }
        }

        /// <summary>
        /// Adds half the gap between beam depth and plate length to the translation. With the -45
        /// example this gives -45 + (400 - 250) / 2 = 30.
        /// </summary>
        private double GetBottomPlateEdgeDistanceToBeamBottomFlange()
        {
            return GetVerticalTranslate() + (m_beam.Depth - GetEndPlateLength()) / 2.0;
        }

        /// <summary>
        /// The design code returns the longest plate the web can take from the position, depth,
        /// clear gap above the plate, cope depths and k values. This value caps both the plate
        /// length check and the row count.
        /// </summary>
        private double GetAvailableBeamWebHeight()
        {
            return m_designCode.ConnectorMaximumLength(m_endPlate.ConnectionPosition == ConnectionPosition.TopLocated, m_beam.Depth,
                GetDistanceFromFirstBoltToTopBeamFlange() - m_endPlate.VerticalEdgeDistance, m_cope.TopCopeDepth, m_cope.BottomCopeDepth, m_beam.Ktop, m_beam.Kbottom);
        }

        /// <summary>
        /// Connected support width handed to the warnings. Girders are treated as unlimited,
        /// column-flange joints use FreeDepth, and column-web joints use Width. Any other joint
        /// type throws.
        /// </summary>
        private double GetSupportConnectedWidth()
        {
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                    return MathEx.INFINITE;
                case JointType.BeamToColumnFlange:
                    return m_support.FreeDepth;
                case JointType.BeamToColumnWeb:
                    return m_support.Width;
                default:
                    throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }

        /// <summary>
        /// Thickness of the support element the bolts bear on in the local shear, bearing and tying
        /// checks. Girder and column-flange joints use Tw, column-web joints use TfBottom, and any
        /// other joint gives 0.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnFlange:
                    return m_support.Tw;
                case JointType.BeamToColumnWeb:
                    return m_support.TfBottom;
            }
            return 0;
        }

        /// <summary>
        /// A cope only counts when it is deeper than the length tolerance, so tiny residual values
        /// are ignored. The double-coped test needs both the top and bottom copes.
        /// </summary>
        private bool IsBeamCoped()
        {
            if (m_cope.TopCopeDepth > ToleranceForLengths() || m_cope.BottomCopeDepth > ToleranceForLengths()) { return true; }
            return false;
        }
        private bool IsBeamDoubleCoped()
        {
            if (m_cope.TopCopeDepth > ToleranceForLengths() && m_cope.BottomCopeDepth > ToleranceForLengths()) { return true; }
            return false;
        }

        /// <summary>
        /// Rows times pitch plus an edge distance at each end. Three rows at 70 pitch with 35 edges
        /// give 2·70 + 2·35 = 210.
        /// </summary>
        private double GetEndPlateLength()
        {
            return (m_supportBoltRows - 1) * m_supportBolts.LongitudinalSpacing + 2 * m_endPlate.VerticalEdgeDistance;
        }

        /// <summary>
        /// Same formula for a trial row count, so the row limit can be tested without touching
        /// m_supportBoltRows.
        /// </summary>
        private double GetCalculatedPlateLength(int Rows)
        {
            return 2 * m_endPlate.VerticalEdgeDistance + (Rows - 1) * m_supportBolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Plate strengths come from the design code at the current optimized thickness, so they
        /// can change whenever the optimizer changes the plate.
        /// </summary>
        private double GetEndPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(PlateThickness, m_endPlate.Fyn, m_endPlate.PlateType);
        }

        private double GetEndPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(PlateThickness, m_endPlate.Fyn, m_endPlate.PlateType);
        }

        /// <summary>
        /// Beam strengths are based on the web thickness, since every beam check here acts on the
        /// web.
        /// </summary>
        private double GetBeamFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beam.tw, m_beam.Fyn, m_beam.IsBuiltUp);
        }

        private double GetBeamFu()
        {
            return m_designCode.TensileStrengthMembers(m_beam.tw, m_beam.Fyn, m_beam.IsBuiltUp);
        }

        /// <summary>
        /// Support strength uses the thickness of the element being checked: the web for girder and
        /// column-flange joints, and the top flange for column-web joints. Other joint types throw.
        /// </summary>
        private double GetSupportFy()
        {
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                    return m_designCode.MinimumYieldStressMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
                case JointType.BeamToColumnFlange:
                    return m_designCode.MinimumYieldStressMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
                case JointType.BeamToColumnWeb:
                    return m_designCode.MinimumYieldStressMembers(m_support.TfTop, m_support.Fyn, m_support.IsBuiltUp);
            }
            throw new ArgumentException("Invalid joint type");
        }

        private double GetSupportFu()
        {
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                    return m_designCode.TensileStrengthMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
                case JointType.BeamToColumnFlange:
                    return m_designCode.TensileStrengthMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
                case JointType.BeamToColumnWeb:
                    return m_designCode.TensileStrengthMembers(m_support.TfTop, m_support.Fyn, m_support.IsBuiltUp);
            }
            throw new ArgumentException("Invalid joint type");
        }

        /// <summary>
        /// The beam counts as built up only when both k values exceed the tolerance. GetWebArea
        /// then leaves the flanges out.
        /// </summary>
        private bool IsBeamBuiltUp()
        {
            return m_beam.Ktop > ToleranceForLengths() && m_beam.Kbottom > ToleranceForLengths();
        }

        /// <summary>
        /// Fits as many rows as the web height allows. For a height of 400, an edge of 35 and a
        /// pitch of 70, this gives trunc(330 / 70) + 1 = 5. If the plate for that count is longer
        /// than the length check's maximum, one row is dropped. The result is never below 1.
        /// </summary>
        private int GetMaximumEndPlateBoltRowsNumber()
        {
            int maxRows = MathEx.Trunc((GetAvailableBeamWebHeight() - 2 * m_endPlate.VerticalEdgeDistance) / m_supportBolts.LongitudinalSpacing) + 1;
            if (MathEx.IsGreaterThan(GetCalculatedPlateLength(maxRows), CheckEndPlateLength().MaxValue.Value))
            {
                maxRows--;
            }
            return Math.Max(1, maxRows);
        }

        /// <summary>
        /// Built-up beams use the depth between the flanges times tw. Other beams use the full
        /// depth times tw.
        /// </summary>
        private double GetWebArea()
        {
            return IsBeamBuiltUp() ? (m_beam.Depth - m_beam.tfTop - m_beam.tfBottom) * m_beam.tw : m_beam.Depth * m_beam.tw;
        }

        /// <summary>
        /// Rotation from the current shear demand. GetBeamRotation runs it through MaximumValue and
        /// keeps only the largest result, discarding the location that is reported.
        /// </summary>
        private double GetCalculatedBeamRotation()
        {
            return m_designCode.BeamRotationAngle(GetDesignShear(), m_beam.E, m_beam.Ixx);
        }

        private double GetBeamRotation()
        {
            int location;
            return m_designer.MaximumValue(GetCalculatedBeamRotation, out location);
        }

        /// <summary>
        /// Beam depth less the plate length and less the clear gap above the plate, where that gap
        /// is the first-bolt distance minus the edge distance.
        /// </summary>
        private double GetDistBetweenPlateLowEdgeAndLowFlange()
        {
            return m_beam.Depth - GetEndPlateLength() - GetDistanceFromFirstBoltToTopBeamFlange() + m_endPlate.VerticalEdgeDistance;
        }

        /// <summary>
        /// Bottom-aligned beams use the first-bolt distance as it is. Otherwise half the depth
        /// difference between support and beam is added, which places the beam centred on the
        /// support.
        /// </summary>
        private double GetTopRowToSupportTopEdgeDistance()
        {
            return m_beam.GirderAlignment == GirderBeamAlignment.Bottom ? GetDistanceFromFirstBoltToTopBeamFlange() : (m_support.Depth - m_beam.Depth) / 2.0 + GetDistanceFromFirstBoltToTopBeamFlange();
        }

        /// <summary>
        /// Support depth left below the bottom row, which the design code then adjusts. Girder and
        /// column-flange joints pick the double-side or single-side rule by
        /// HasOppositeConnectionOnWeb. Column-web joints ignore the computed distance.
        /// </summary>
        private double GetBotRowToSupportBotEdgeDistance()
        {
            double distBotRowToBotFlange = m_support.Depth - GetTopRowToSupportTopEdgeDistance() - ((SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing);
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnFlange:
                    if (m_designCode.HasOppositeConnectionOnWeb)
                    {
                        return m_designCode.EndPlateDoubleSideSupportingBeamWebEbDistance(distBotRowToBotFlange, m_boltGauge, m_supportBolts.LongitudinalSpacing, m_supportBolts.Diameter);
                    }
                    else
                    {
                        return m_designCode.EndPlateSingleSideSupportingBeamWebEbDistance(distBotRowToBotFlange, m_boltGauge, m_supportBolts.Diameter);
                    }
                case JointType.BeamToColumnWeb:
                    return m_designCode.EndPlateSingleSideSupportingColumnWebEbDistance(m_boltGauge, m_supportBolts.Diameter);
            }
            throw new ArgumentException("");
        }

        /// <summary>
        /// The boolean selects the vertical (true) or horizontal (false) hole dimension for the
        /// plate's hole type and slot direction.
        /// </summary>
        private double GetBoltPlateVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_endPlate.HoleType, true, m_endPlate.SlotDirection);
        }

        private double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
        }

        /// <summary>
        /// Uses the support's own hole type and slot direction, which can differ from the plate's.
        /// </summary>
        private double GetBoltSupportVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_support.HoleType, true, m_support.SlotDirection);
        }

        /// <summary>
        /// Two bolts per row, one on each side of the web at the gauge, so three rows give six
        /// bolts.
        /// </summary>
        private int GetConnectionTotalBoltsNumber()
        {
            return SupportBoltsRows * 2;
        }

        /// <summary>
        /// Uses the beam depth when the beam and support depths differ beyond tolerance, and the
        /// support depth otherwise. It then removes the first-bolt distance, adds back GetAe4 and
        /// subtracts the bottom cope.
        /// </summary>
        private double GetBeamCopedDepth()
        {
            if (Math.Abs(m_support.Depth - m_beam.Depth) > ToleranceForLengths())
            {
                return m_beam.Depth - GetDistanceFromFirstBoltToTopBeamFlange() + GetAe4() - m_cope.BottomCopeDepth;
            }
            return m_support.Depth - GetDistanceFromFirstBoltToTopBeamFlange() + GetAe4() - m_cope.BottomCopeDepth;
        }

        /// <summary>
        /// First-bolt distance less the top cope depth, measured from the cope edge.
        /// </summary>
        private double GetAe4()
        {
            return GetDistanceFromFirstBoltToTopBeamFlange() - m_cope.TopCopeDepth;
        }

        /// <summary>
        /// Each Check* pairs a computed value with optional minimum and maximum bounds. A null
        /// bound leaves that side unchecked, in both the report and the optimizer.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateFlexibility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.EndPlateFlexibility(m_boltGauge, PlateThickness),
                m_designCode.MinimumEndPlateFlexibility(), m_designCode.MaximumEndPlateFlexibility());
        }

        private SmallDimensionCheckConstrains CheckBeamEndGapRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.EndPlateEndGapRatio(GetBottomPlateEdgeDistanceToBeamBottomFlange(), PlateThickness),null,
                m_designCode.EndPlateMaxEndGapRatio());
        }

        private SmallDimensionCheckConstrains CheckBeamEndRotation()
        {
            return new SmallDimensionCheckConstrains(GetBeamRotation(), null, m_designCode.EndPlateBeamMaxRotationAngle(PlateThickness, GetBottomPlateEdgeDistanceToBeamBottomFlange()));
        }

        /// <summary>
        /// Plate length must lie between the code minimum for this beam depth and the available web
        /// height. GetMaximumEndPlateBoltRowsNumber also reads this check's maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateLength()
        {
            return new SmallDimensionCheckConstrains(GetEndPlateLength(), m_designCode.MinimumShearConnectorLength(m_beam.Depth), GetAvailableBeamWebHeight());
        }

        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(SupportBoltsRows, 1, GetMaximumEndPlateBoltRowsNumber());
        }

        private SmallDimensionCheckConstrains CheckEndPlateHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_boltGauge, m_designCode.GetMinimumBoltSpacing(m_supportBolts.Diameter), m_designCode.GetMaximumBoltSpacing(PlateThickness));
        }

        /// <summary>
        /// Shared by the vertical and horizontal edge checks. The minimum depends on bolt diameter
        /// and the code's edge type, and there is no maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection,
            double diameter, double centerEdgeDistance)
        {
            return new SmallDimensionCheckConstrains(m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection,
                diameter, centerEdgeDistance), m_designCode.GetMinimumEdgeDistance(m_supportBolts.Diameter, m_designCode.EdgeType), null);
        }

        private SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
        {
            return CheckEdgeDistance(m_endPlate.HoleType, true, m_endPlate.SlotDirection, m_supportBolts.Diameter, m_endPlate.VerticalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
        {
            return CheckEdgeDistance(m_endPlate.HoleType, false, m_endPlate.SlotDirection, m_supportBolts.Diameter, m_endPlate.HorizontalEdgeDistance);
        }

        /// <summary>
        /// Each detailing check returns a nullable code from the design code, which CollectNotes
        /// passes straight to AddWarningAsNote.
        /// </summary>
        private int? CheckBoltGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_supportBolts.Grade);
        }

        private int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_supportBolts.Diameter);
        }

        private int? CheckPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_endPlate.Fyn, m_endPlate.PlateType);
        }

        private int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beam.Fyn);
        }

        /// <summary>
        /// Turns the boolean test into a nullable warning number for CollectWarnings: null when the
        /// value can be calculated.
        /// </summary>
        private int? CheckResultantWeldShearCanBeCalculated()
        {
            return ResultantWeldShearCanBeCalculated() ? null : 35;
        }

        private int? CheckWebShearTensionAtTopOfCleatCanBeCalculated()
        {
            return WebShearTensionAtTopOfCleatCanBeCalculated() ? null : 36;
        }

        /// <summary>
        /// Pull-out tension from plate length, thickness, plate yield, gauge and vertical hole
        /// size. It drives the weld resultant and the web tension checks.
        /// </summary>
        private double GetPullOutOverStrengthTension()
        {
            return m_designCode.EndPlateNgfiForce(GetEndPlateLength(), PlateThickness, GetEndPlateFy(), m_boltGauge, GetBoltPlateVerticalHoleSize());
        }

        private double GetPullOutTensileStress()
        {
            return m_designCode.EndPlateSigma_wx(GetPullOutOverStrengthTension(), GetEndPlateLength(), m_beam.tw);
        }

        /// <summary>
        /// The value under the square root is compared with the squared force tolerance, because
        /// the root of that value is what gets compared with a force.
        /// </summary>
        private bool ResultantWeldShearCanBeCalculated()
        {
            var directShear = m_designCode.EndPlateWeldDirectShear(m_beamWeld.WeldStrength, BeamWeldSize, GetEndPlateLength());
            return (m_designCode.SubradicalForResultantWeldShearValue(directShear, GetPullOutOverStrengthTension()) > Math.Pow(ToleranceForForces(), 2.0));
        }

        /// <summary>
        /// Same square-root test, but against the squared stress tolerance, since this quantity is
        /// a stress.
        /// </summary>
        private bool WebShearTensionAtTopOfCleatCanBeCalculated()
        {
            return m_designCode.SubradicalForWebShearTensionAtTopOfCleat(GetBeamFu(), GetPullOutTensileStress()) > Math.Pow(ToleranceForStresses(), 2.0);
        }

        /// <summary>
        /// The sign is dropped, so negative shear is checked the same as positive shear.
        /// </summary>
        private double GetDesignShear()
        {
            return Math.Abs(m_loads.Shear());
        }

        /// <summary>
        /// Combines this side's shear and row count with the left-side shear into the total shear
        /// acting on the support.
        /// </summary>
        private double GetDesignShearBothSides()
        {
            var rowsPerSide = SupportBoltsRows;
            return m_designCode.EndPlateSupportingTotalShearBothSides(GetDesignShear(), SupportBoltsRows, m_loads.LeftShear(), rowsPerSide);
        }

        /// <summary>
        /// Available tension per bolt, given the full connection shear shared over all bolts, two
        /// per row.
        /// </summary>
        private double GetTensionPerBolt()
        {
            return m_designCode.GetAvailableTensionPerBolt(m_supportBolts.Area, Math.Abs(m_loads.Shear()), m_designCode.GetBoltFv(m_supportBolts.Grade),
                 m_designCode.GetBoltFt(m_supportBolts.Grade), 1, GetConnectionTotalBoltsNumber());
        }

        /// <summary>
        /// The lever arm is the gauge less the web thickness, for example 90 - 8 = 82. It changes
        /// whenever the optimizer changes the gauge.
        /// </summary>
        private double GetPryingCoefficient()
        {
            var calculatedLeverArm = m_boltGauge - m_beam.tw;
            return m_designCode.BoltsPryingCoefficient(m_endPlate.HoleType, m_endPlate.SlotDirection, m_endPlate.Fun, PlateThickness, m_supportBolts.Diameter,
                m_endPlate.HorizontalEdgeDistance, SupportBoltsRows, m_supportBolts.LongitudinalSpacing, m_endPlate.VerticalEdgeDistance, GetTensionPerBolt(), calculatedLeverArm);
        }

        /// <summary>
        /// Uses the total bolt count and the design code's non-splice kr factor.
        /// </summary>
        private double? GetBoltGroupShearCapacity()
        {
            return m_designCode.BoltGroupShearCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, m_supportBolts.Pitch,
                GetConnectionTotalBoltsNumber(), m_designCode.SingleBoltKrFactorNonSplice());
        }

        private double? GetEndPlateBoltBearingCapacity()
        {
            return m_designCode.BoltGroupSimpleBearingCapacity(m_supportBolts.Diameter, PlateThickness, GetEndPlateFu(), GetConnectionTotalBoltsNumber());
        }

        /// <summary>
        /// Effective edge distance for tear-out, combining the plate's vertical edge distance with
        /// the Ae2 value derived from pitch and hole size.
        /// </summary>
        private double? GetEndPlateBoltTearingCapacity()
        {
            double Ae2 = m_designCode.EndPlateAe2(m_supportBolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize());
            double calculatedDistance = m_designCode.EndPlateAey(m_endPlate.VerticalEdgeDistance, Ae2);
            return m_designCode.BoltGroupTearOutCapacity(calculatedDistance, PlateThickness, GetEndPlateFu(), GetConnectionTotalBoltsNumber());
        }

        private double? GetSupportMemberBoltBearingCapacity()
        {
            return m_designCode.BoltGroupSimpleBearingCapacity(m_supportBolts.Diameter, m_support.Tw, GetSupportFu(), GetConnectionTotalBoltsNumber());
        }

        /// <summary>
        /// The support side uses Ae2 alone, without the plate's vertical edge distance, and takes
        /// its thickness and strength from the support.
        /// </summary>
        private double? GetSupportMemberBoltTearingCapacity()
        {
            double Ae2 = m_designCode.EndPlateAe2(m_supportBolts.LongitudinalSpacing, GetBoltSupportVerticalHoleSize());
            return m_designCode.BoltGroupTearOutCapacity(Ae2, m_support.Tw, GetSupportFu(), GetConnectionTotalBoltsNumber());
        }

        /// <summary>
        /// Shear capacity over the full plate length at the current thickness and yield strength.
        /// </summary>
        private double? GetPlateShearCapacity()
        {
            return m_designCode.ConnectorShearCapacity(GetEndPlateFy(), GetEndPlateLength(), PlateThickness, 2);
        }

        /// <summary>
        /// The net tension area comes from the horizontal edge. The gross and net shear areas run
        /// along the rows of bolts, and all of them use the current thickness.
        /// </summary>
        private double? GetPlateBlockShearCapacity()
        {
            var Ant = m_designCode.EndPlateNetArea(m_endPlate.HorizontalEdgeDistance, GetBoltPlateVerticalHoleSize(), PlateThickness);
            var Agv = m_designCode.EndPlateGrossArea(m_endPlate.VerticalEdgeDistance, SupportBoltsRows, m_supportBolts.LongitudinalSpacing, PlateThickness);
            var Anv = m_designCode.EndPlateBlockShear_Anv(Agv, GetBoltPlateVerticalHoleSize(), PlateThickness, SupportBoltsRows);
            return m_designCode.GeneralBlockShear(GetEndPlateFu(), GetEndPlateFy(), Agv, Anv, Ant, 1.0, 2);
        }

        /// <summary>
        /// When the value under the root is below the force tolerance, the capacity is returned as
        /// 0 instead of taking the root.
        /// </summary>
        private double? GetWeldCapacity()
        {
            double tensionAtWeld = GetPullOutOverStrengthTension();
            var directShear = m_designCode.EndPlateWeldDirectShear(m_beamWeld.WeldStrength, BeamWeldSize, GetEndPlateLength());
            return m_designCode.SubradicalForResultantWeldShearValue(directShear, tensionAtWeld) < ToleranceForForces() ? 0.0 : m_designCode.EndPlateWeldResultantStrength(directShear, tensionAtWeld);
        }

        /// <summary>
        /// Returns 0 when the value under the root is below the force tolerance. Otherwise the
        /// capacity is taken over the plate length and the web thickness.
        /// </summary>
        private double? GetWebShearTensionAtTopOfCleat()
        {
            var pullOutTensileStress = GetPullOutTensileStress();
            var beamFu = GetBeamFu();
            return m_designCode.SubradicalForWebShearTensionAtTopOfCleat(beamFu, pullOutTensileStress) < ToleranceForForces() ? 0.0 :
                m_designCode.EndPlateWebShearTensionAtTopOfCleat(GetEndPlateLength(), m_beam.tw, beamFu, pullOutTensileStress);
        }

        /// <summary>
        /// Returns null for coped beams. DesignCheckNo6 then reports their shear through
        /// CopedBeamDesign instead.
        /// </summary>
        private double? GetUncopedBeamShearCapacity()
        {
            return IsBeamCoped() ? null : m_designCode.UncopedBeamShearCapacity(GetBeamFy(), GetWebArea());
        }

        private double? GetBeamWebShearCapacityAtPlateWeld()
        {
            return m_designCode.EndPlateBeamWebInShear(GetBeamFy(), m_beam.tw, GetEndPlateLength());
        }

        /// <summary>
        /// Coped beams measure the areas from the top cope by using GetAe4. Uncoped beams use the
        /// full depth and the first-bolt distance. For example, with depth 400, a 210 plate, a
        /// first bolt at 110 and a 35 edge, Agv = 400 - 210 - 110 + 35 = 115 and An = 110 - 35 =
        /// 75. The design code's N factor then feeds the block shear formula.
        /// </summary>
        private double? GetBeamWebBlockShear()
        {
            double calculatedAn, calculatedAgv;
            if (IsBeamCoped())
            {
                calculatedAgv = GetBeamCopedDepth() - GetEndPlateLength() - GetAe4() + m_endPlate.VerticalEdgeDistance;
                calculatedAn = GetAe4() - m_endPlate.VerticalEdgeDistance;
            }
            else
            {
                calculatedAgv = m_beam.Depth - GetEndPlateLength() - GetDistanceFromFirstBoltToTopBeamFlange() + m_endPlate.VerticalEdgeDistance;
                calculatedAn = GetDistanceFromFirstBoltToTopBeamFlange() - m_endPlate.VerticalEdgeDistance;
            }
            var calculatedN = m_designCode.EndPlateWebBlockShearWidthFactorN(calculatedAn, calculatedAgv, m_beam.tfTop, m_beam.tw);
            return m_designCode.EndPlateBeamWebBlockShear(m_beam.tw, GetEndPlateLength(), GetBeamFy(), calculatedN, GetBeamFu());
        }

        /// <summary>
        /// Shear transfer depth comes from the top distance, rows, pitch and bottom distance. With
        /// an opposite connection on a girder or column-flange web, the double-side depth and Tw
        /// are used. Otherwise the single-side depth and the connected thickness are used.
        /// </summary>
        private double? GetSupportingColumnLocalShearCapacity()
        {
            var calculatedDistToTopFlange = m_designCode.EndPlateSingleSideSupportingEtDistance(GetTopRowToSupportTopEdgeDistance(), m_supportBolts.Diameter);
            var calculatedDistToBotFlange = GetBotRowToSupportBotEdgeDistance();
            var rowsPerSide = SupportBoltsRows;
            if (m_designCode.HasOppositeConnectionOnWeb && m_jointType != JointType.BeamToColumnWeb)
            {
                return m_designCode.EndPlateSupportingColumnPlateCapacity(GetSupportFy(), m_designCode.EndPlateDoubleSideSupportingBeamShearTransferDepth(
                    calculatedDistToTopFlange, rowsPerSide, m_supportBolts.LongitudinalSpacing, calculatedDistToBotFlange), m_support.Tw);
            }
            else
            {
                return m_designCode.EndPlateSupportingColumnPlateCapacity(GetSupportFy(), m_designCode.EndPlateSingleSideSupportingBeamShearTransferDepth(
                    calculatedDistToTopFlange, SupportBoltsRows, m_supportBolts.LongitudinalSpacing, calculatedDistToBotFlange), GetSupportConnectedThickness());
            }
        }

        /// <summary>
        /// Follows the same branching as the local shear check. Ae2 comes from pitch and the
        /// support's vertical hole size.
        /// </summary>
        private double? GetSupportingColumnLocalBearingCapacity()
        {
            var calculatedAe2 = m_designCode.EndPlateAe2(m_supportBolts.LongitudinalSpacing, GetBoltSupportVerticalHoleSize());
            var rowsPerSide = SupportBoltsRows;
            if (m_designCode.HasOppositeConnectionOnWeb && m_jointType != JointType.BeamToColumnWeb )
            {
                return m_designCode.EndPlateSupportingColumnLocalBearingCapacity(rowsPerSide, m_supportBolts.Diameter, m_support.Tw, GetSupportFu(), calculatedAe2);
            }
            else
            {
                return m_designCode.EndPlateSupportingColumnLocalBearingCapacity(SupportBoltsRows, m_supportBolts.Diameter, GetSupportConnectedThickness(), GetSupportFu(), calculatedAe2);
            }
        }

        /// <summary>
        /// Net area is the gross plate length times thickness, less the holes across all the rows.
        /// </summary>
        private double? GetEndPlateShearRuptureCapacity()
        {
            var calculatedAn = m_designCode.SectionNetArea(GetEndPlateLength() * PlateThickness, SupportBoltsRows, PlateThickness, GetBoltPlateVerticalHoleSize());
            return m_designCode.ShearRupture(GetEndPlateFu(), calculatedAn, 2);
        }

        /// <summary>
        /// Returns null when the maximum axial tension is below MathEx.ZERO. Otherwise it is the
        /// prying-reduced tension capacity over all bolts.
        /// </summary>
        private double? GetSupportTensionCapacityPryingAction()
        {
            if (m_loads.MaxAxialTension() < MathEx.ZERO) return null;
            return m_designCode.BoltsTensionCapacityPryingAction(GetTensionPerBolt(), GetPryingCoefficient(), GetConnectionTotalBoltsNumber());
        }

        private double? GetSupportWebTying()
        {
            // A near-zero axial load gives null. Any joint other than a column flange also gives
            // null.
            if (Math.Abs(m_loads.Axial()) < ToleranceForForces()) return null;
            if (m_jointType == JointType.BeamToColumnFlange)
            {
                return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), GetColumnWebEta1Factor(), GetColumWebBeta1Factor(), GetColumnWebGamma1Factor());
            }
            return null;
        }

        /// <summary>
        /// The plastic moment from the connected thickness and support Fu is combined with the eta,
        /// beta and gamma factors below. Those factors are based on the row span, the transverse
        /// bolt spacing, the hole size and the depth between the flanges.
        /// </summary>
        private double GetColumnMplrd()
        {
            return m_designCode.SupportingColumnTyingMpl(GetSupportConnectedThickness(), GetSupportFu());
        }

        private double GetColumnWebEta1Factor()
        {
            return m_designCode.SupportingColumnWebTyingEta1(SupportBoltsRows, m_supportBolts.LongitudinalSpacing,
                m_support.FreeDepthBetweenFillets, GetBoltSupportVerticalHoleSize());
        }
        private double GetColumWebBeta1Factor()
        {
            return m_designCode.SupportingColumnWebTyingBeta1(m_supportBolts.TransverseSpacing, m_support.FreeDepthBetweenFillets);
        }
        private double GetColumnWebGamma1Factor()
        {
            return m_designCode.SupportingColumnWebTyingGamma1(GetBoltSupportVerticalHoleSize(), m_support.FreeDepthBetweenFillets);
        }

        /// <summary>
        /// Each DesignCheckNo opens a report paragraph and closes it in finally, so the paragraph
        /// is ended even if a check throws.
        /// </summary>
        private void DesignCheckNo2()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EP_DC2_DesignCapacityOfWeldToSupportedMember);
            try
            {
                ReportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo3()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EP_DC3_DesignCapacityOfBoltGroup);
            try
            {
                ReportBoltGroupShearCapacity();
                ReportEndPlateBoltBearingCapacity();
                ReportEndPlateBoltTearingCapacity();
                ReportSupportMemberBoltBearingCapacity();
                ReportSupportMemberBoltTearingCapacity();
                ReportBoltPryingAction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo4()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EP_DC4_DesignCapacityOfEndPlateShearBlockShear);
            try
            {
                ReportPlateShearCapacity();
                ReportPlateBlockShearCapacity();
                ReportEndPlateShearRuptureCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo5()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EP_DC5_DesignCapacityOfSupportedMemberWebAtEndPlate);
            try
            {
                ReportBeamWebShearCapacityAtPlateWeld();
                ReportWebShearTensionAtTopOfCleat();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo6()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EP_DC6_DesignCapacityOfSupportedMemberShearUncopedOrCoped);
            try
            {
                ReportUncopedBeamShearCapacity();
                // The cope eccentricity depends on plate thickness, so it is recomputed right
                // before each coped-beam report to match the current thickness.
                m_copedBeamDesign.CopeEccentricity = m_designCode.EndPlateCopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, PlateThickness);
                m_copedBeamDesign.ReportCopedBeamShearCapacity();
                ReportBeamWebBlockShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo7()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EP_DC7_DesignCapacityOfSupportedMemberBendingOfCopedSection);
            try
            {
                m_copedBeamDesign.CopeEccentricity = m_designCode.EndPlateCopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, PlateThickness);
                m_copedBeamDesign.ReportCopedBeamBendingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo9()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC9_DesignSupportedMemberBuckling);
            try
            {
                m_copedBeamDesign.CopeEccentricity = m_designCode.EndPlateCopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, PlateThickness);
                m_copedBeamDesign.ReportSingleWebCopedBeamBucklingCapacity();
                m_copedBeamDesign.ReportDoubleWebCopedBeamBucklingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo10()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EP_DC10_DesignCapacityLocalCapacityOfSupportingMember);
            try
            {
                // Both-side demand is used when there is an opposite connection. Tying is reported
                // in either case.
                if (m_designCode.HasOppositeConnectionOnWeb)
                {
                    ReportSupportingColumnLocalShearCapacityBothSides();
                    ReportSupportingColumnLocalBearingCapacityBothSides();
                }
                else
                {
                    ReportSupportingColumnLocalShearCapacityOneSide();
                    ReportSupportingColumnLocalBearingCapacityOneSide();
                }
                ReportSupportWebTying();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnector()
        {
            m_designer.ReportCheck(LanguageReport.FEP_EndPlateLength, CheckEndPlateLength, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FEP_PlateFlexibility, CheckEndPlateFlexibility, DataType.NoUnit);
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageReport.FEP_BoltRowsNumber, CheckBoltRowsNumber, ConnectionDesignFramework.Design.IntDataType.None);
            m_designer.ReportCheck(LanguageReport.FEP_VerticalEdgeDistance, CheckEndPlateVerticalEdgeDistance, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FEP_HorizontalEdgeDistance, CheckEndPlateHorizontalEdgeDistance, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FEP_HorizontalBoltSpacing, CheckEndPlateHorizontalBoltSpacing, DataType.Length);
        }

        private void ReportGeometryBeamSide()
        {
            m_designer.ReportCheck(LanguageReport.GapRatio, CheckBeamEndGapRatio, DataType.NoUnit);
            // Rotation is not checked for beams coped at both top and bottom.
            if (!IsBeamDoubleCoped()) m_designer.ReportCheck(LanguageReport.BeamRotation, CheckBeamEndRotation, DataType.NoUnit);
            m_copedBeamDesign.ReportCopedBeamGeometry();
        }

        /// <summary>
        /// Trial thicknesses are in millimetres and are converted to model length units inside the
        /// setter. Flexibility plus the plate shear, block shear, rupture and prying capacities
        /// serve as the criteria.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheck(CheckEndPlateFlexibility);
            capacity.AddCapacity(ReportPlateShearCapacity);
            capacity.AddCapacity(ReportPlateBlockShearCapacity);
            capacity.AddCapacity(ReportEndPlateShearRuptureCapacity);
            capacity.AddCapacity(ReportBoltPryingAction);
            double[] allPossibleValues = { 6.0, 8.0, 10.0, 12.0, 16.0, 20.0 };
            m_optimizer.OptimizeEnumerator<double>(null, thickness => { m_plateThickness = thickness * GlobalUnitSystem.Length.mm; }, allPossibleValues.GetEnumerator(), capacity);
        }

        /// <summary>
        /// Trial gauges are in millimetres, and plate flexibility is the only criterion.
        /// </summary>
        private void OptimizeBoltGauge()
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheck(CheckEndPlateFlexibility);
            double[] allPossibleValues = { 70, 90, 140, 160, 200, 230 };
            m_optimizer.OptimizeEnumerator<double>(null, gauge => { m_boltGauge = gauge * GlobalUnitSystem.Length.mm; }, allPossibleValues.GetEnumerator(), capacity);
        }

        /// <summary>
        /// The row count is varied through getter and setter lambdas and limited by
        /// GetMaximumEndPlateBoltRowsNumber. Length, row count, gap ratio, the bolt capacities and
        /// the beam web capacities are the criteria.
        /// </summary>
        private void OptimizeEndPlateSupportBoltsRows()
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheck(CheckEndPlateLength);
            capacity.AddCheckInteger(CheckBoltRowsNumber);
            capacity.AddCheck(CheckBeamEndGapRatio);
            capacity.AddCapacity(ReportBoltGroupShearCapacity);
            capacity.AddCapacity(ReportEndPlateBoltBearingCapacity);
            capacity.AddCapacity(ReportEndPlateBoltTearingCapacity);
            capacity.AddCapacity(ReportSupportMemberBoltBearingCapacity);
            capacity.AddCapacity(ReportSupportMemberBoltTearingCapacity);
            capacity.AddCapacity(ReportBoltPryingAction);
            capacity.AddCapacity(ReportBeamWebShearCapacityAtPlateWeld);
            capacity.AddCapacity(ReportBeamWebBlockShear);
            m_optimizer.OptimizeNRowBolts(null, () => m_supportBoltRows, value => m_supportBoltRows = value, 
                () => SupportBoltsRows <= GetMaximumEndPlateBoltRowsNumber(), capacity);
        }

        /// <summary>
        /// Candidate weld sizes come from the design code, the feasibility lambda always returns
        /// true, and weld capacity is the only criterion.
        /// </summary>
        private void OptimizeEndPlateBeamWeldSize()
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportWeldCapacity);
            m_optimizer.OptimizeWeldSize(null, () => m_beamWeldSize, value => m_beamWeldSize = value, () => true, capacity, 
                m_designCode.AllowedWeldSizesAccordingToWebSidePlateThickness());
        }

        /// <summary>
        /// Only copies references and values. m_copedBeamDesign stays null and AfterOptimization
        /// stays unset until a caller assigns them.
        /// </summary>
        public EndPlateDesign(ConnectorsShear loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, EndPlateDesignInfo endPlate, BeamDesignInfo beamInfo,
            SupportingMemberDesignInfo supportInfo, BoltGroupDesignInfo supportBolts, BeamWeldDesignInfo beamWeld, CopeInfo notchInfo,
            JointType jointType, EndPlateOptimizableDesignInfo optimizableDesignInfo, SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits,
            GetBooleanDelegate compatibilityCheck, GetBooleanDelegate connectorFitInBeamCheck, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;

            m_endPlate = endPlate;
            m_beam = beamInfo;
            m_support = supportInfo;
            m_supportBolts = supportBolts;
            m_beamWeld = beamWeld;
            m_cope = notchInfo;
            m_jointType = jointType;
            m_compatibilityCheck = compatibilityCheck;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
            m_limits = limits;
            m_plateThickness = optimizableDesignInfo.EndPlateThickness;
            m_beamWeldSize = optimizableDesignInfo.BeamWeldSize;
            m_supportBoltRows = optimizableDesignInfo.SupportBoltRows;
            m_boltGauge = optimizableDesignInfo.BoltGauge;
        }

        void IDesignReport.ReportGeometry()
        {
            // The geometry section covers the connector, then the support side, then the beam
            // side, inside one paragraph that is closed in finally.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryConnector();
                ReportGeometryConnectorSupportSide();
                ReportGeometryBeamSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Numbering skips 1 and 8. Paragraph 1 is the detailing section that ReportGeometry
        /// writes.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            DesignCheckNo2();
            DesignCheckNo3();
            DesignCheckNo4();
            DesignCheckNo5();
            DesignCheckNo6();
            DesignCheckNo7();
            DesignCheckNo9();
            DesignCheckNo10();
        }

        void IDesignReport.CollectWarnings()
        {
            // The connected support width comes from GetSupportConnectedWidth, which throws for
            // joint types other than girder, column flange or column web.
            var warning = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, GetSupportConnectedWidth());
            warning.AddCompatibilityWarnings();
            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing());
            m_designer.AddWarning(this, CheckResultantWeldShearCanBeCalculated());
            m_designer.AddWarning(this, CheckWebShearTensionAtTopOfCleatCanBeCalculated());
        }

        void IDesignReport.CollectNotes()
        {
            m_designer.AddWarningAsNote(CheckBoltGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
        }

        int IDesignReport.Location => m_location;

        /// <summary>
        /// The design code line is written even when there are no loads, and the method then
        /// returns early if m_loads is null. Otherwise this object and the load table are handed to
        /// DesignTemplate.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null) return;
            var report = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            report.Report();
        }
        
        /// <summary>
        /// Registers the optimizations in the order thickness, gauge, rows, weld, then calls Run.
        /// </summary>
        public void Optimize()
        {
            OptimizeEndPlateThickness();
            OptimizeBoltGauge();
            OptimizeEndPlateSupportBoltsRows();
            OptimizeEndPlateBeamWeldSize();
            m_optimizer.Run();
        }

        /// <summary>
        /// Current values read by every check. Within this class they change only through the
        /// constructor and the optimizer lambdas.
        /// </summary>
        public double PlateThickness => m_plateThickness;

        public double BeamWeldSize => m_beamWeldSize;

        public int SupportBoltsRows => m_supportBoltRows;

        public double BoltGauge => m_boltGauge;

        public AfterOptimizationEvent AfterOptimization { get; set; }

        public CopedBeamDesign CopedBeamDesign { get => m_copedBeamDesign; set => m_copedBeamDesign = value; }
    }
}
