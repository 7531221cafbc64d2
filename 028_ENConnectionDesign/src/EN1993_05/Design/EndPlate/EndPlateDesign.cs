/*
 * Designs and reports a bolted end-plate shear connection between a supported beam and a girder or
 * column, using the EN rules exposed by DesignCodeEN. Plate, beam, support, bolt, weld and notch
 * data live in the design-info fields. Private model helpers derive lengths, areas, edge distances
 * and material strengths from them, and these feed protected resistance/demand pairs that the
 * Report... capacity methods hand to ConnectionDesigner.ReportCapacity. Optimize sets the bolt
 * gauge, then hands plate thickness, bolt rows and weld size to the optimizer through
 * getter/setter lambdas that write back into the same fields, and calls Run last. The
 * IDesignReport members emit geometry checks, capacities and warnings, branching on full- versus
 * partial-depth plate, notch state, section shape and joint type.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using General.Core;
using MathX = MathExtensions.MathEx;
// ReSharper disable RedundantArgumentDefaultValue
// ReSharper disable DoubleNegationOperator

namespace ENConnectionDesign.EN1993_05.Design.EndPlate
{
    internal class EndPlateDesign : IDesign, SteelFrameConnectionElements.Design.IDesignReport, IOptimizationNotification
    {
        #region private

        /// <summary>
        /// Design-code rules object; every strength, area, hole size and resistance formula in this
        /// class is delegated to it, so the class itself mostly chooses which inputs and which
        /// branch apply.
        /// </summary>
        private readonly DesignCodeEN m_designCode;
        /// <summary>
        /// Load source for the connection; GetDesignShear, the tying force, the LTB moment and the
        /// compression sign that picks the top or bottom flange all read from it.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsEN m_loads;
        /// <summary>
        /// Receives every report paragraph, check, capacity and warning produced here; m_location
        /// is passed with each capacity so the designer can tell this connection's results apart.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Read only by CheckEndPlateDepthInsideAvailableGirderWebSpace (MaxY/MinY) and handed on
        /// to SupportBeamWarnings.
        /// </summary>
        private readonly SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits m_limits;
        /// <summary>
        /// Selects the width returned by GetSupportingMemberWidth and gates the girder-specific
        /// notch-depth and web-space logic; it is compared separately from
        /// m_supportingMember.JointType.
        /// </summary>
        private readonly SteelFrameConnectionElements.JointType m_supportPositionType;
        /// <summary>
        /// Both delegates are not called here; they are only passed to SupportBeamWarnings in
        /// CollectWarnings.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;
        private readonly int m_location;
        /// <summary>
        /// The design-info fields below are the shared state: model helpers read them on every
        /// call, and the optimizer setters in the Optimization region write plate thickness, bolt
        /// rows and weld size back into them, so results change after each optimizer step.
        /// </summary>
        private EndPlateDesignInfo m_endPlate;
        private BeamDesignInfo m_beam;
        private SupportingMemberDesignInfo m_supportingMember;
        private BoltGroupDesignInfo m_bolts;
        private WeldDesignInfo m_weld;
        private NotchDesignInfo m_notch;

        #region Capacities

        /// <summary>
        /// Each Report... capacity method pairs one resistance delegate with one demand delegate,
        /// plus an integer and m_location, and returns the designer's RCapacity; the delegates are
        /// evaluated by the designer, so they see the current field values at that moment.
        /// </summary>
        protected RCapacity ReportSupportedBeamWeldsResistance()
        {
            // Resistance from GetFilletWeldStressResistance is compared with the combined weld
            // stress from GetFilletWeldStressDemand, so both sides are stresses rather than
            // forces.
            return m_designer.ReportCapacity(GetFilletWeldStressResistance, GetFilletWeldStressDemand,
                42, m_location);
        }

        protected RCapacity ReportBeamWebInShearResistance()
        {
            return m_designer.ReportCapacity(GetBeamWebInShearResistance, GetDesignShear,
                11, m_location);
        }

        protected RCapacity ReportResistanceAtNotch()
        {
            // A notch resistance that is null (no notch, or a full-depth plate) is passed through
            // as null to the designer.
            return m_designer.ReportCapacity(GetShearAndBendingInteractionAtNotch, GetMomentDemandAtNotch,
                5, m_location);
        }

        protected RCapacity ReportBeamLateralTorsionalBucklingCapacity()
        {
            // Demand is the maximum beam moment from the loads, and resistance is null unless the
            // single-notch lateral-torsional buckling case applies.
            return m_designer.ReportCapacity(GetSingleNotchedBeamLateralTorsionalBucklingCapacity, GetLTBMaxMoment,
                3, m_location);
        }

        protected RCapacity ReportBoltGroupShearResistance()
        {
            return m_designer.ReportCapacity(GetBoltGroupShearResistance, GetDesignShear,
                22, m_location);
        }

        protected RCapacity ReportBoltBearingResistanceAtEndPlate()
        {
            return m_designer.ReportCapacity(GetBoltGroupBearingResistanceAtEndPlate, GetDesignShear,
                20, m_location);
        }

        protected RCapacity ReportBoltBearingResistanceAtSupportingMember()
        {
            return m_designer.ReportCapacity(GetBoltGroupBearingResistanceAtSupportingMember, GetDesignShear,
                60, m_location);
        }

        protected RCapacity ReportEndPlateShearResistanceInGrossSection()
        {
            return m_designer.ReportCapacity(GetEndPlateShearResistanceInGrossSection, GetDesignShear,
                43, m_location);
        }

        protected RCapacity ReportEndPlateShearResistanceInNetSection()
        {
            return m_designer.ReportCapacity(GetEndPlateShearResistanceInNetSection, GetDesignShear,
                46, m_location);
        }

        protected RCapacity ReportEndPlateBlockTearingResistance()
        {
            return m_designer.ReportCapacity(GetEndPlateBlockTearingResistance, GetDesignShear,
                37, m_location);
        }

        protected RCapacity ReportEndPlateShearResistanceDueBending()
        {
            return m_designer.ReportCapacity(GetEndPlateShearResistanceDueBending, GetDesignShear,
                47, m_location);
        }

        protected RCapacity ReportSupportingMemberShearResistanceWithOneSupportedBeam()
        {
            // The one- and two-beam support variants share GetHalfDesignShear as demand; which
            // pair is reported is decided in RepartSupportSideCapacities by the
            // opposite-connection and I-shape condition.
            return m_designer.ReportCapacity(GetSupportingMemberShearResistanceWithOneSupportedBeam,
                GetHalfDesignShear, 68,
                m_location);
        }

        protected RCapacity ReportSupportingMemberShearResistanceWithTwoSupportedBeams()
        {
            return m_designer.ReportCapacity(GetSupportingMemberShearResistanceWithTwoSupportedBeams,
                GetHalfDesignShear, 67, m_location);
        }

        protected RCapacity ReportSupportingMemberNetShearResistanceWithOneSupportedBeam()
        {
            return m_designer.ReportCapacity(GetSupportingMemberNetShearResistanceWithOneSupportedBeam,
                GetHalfDesignShear, 65, m_location);
        }

        protected RCapacity ReportSupportingMemberNetShearResistanceWithTwoSupportedBeams()
        {
            return m_designer.ReportCapacity(GetSupportingMemberNetShearResistanceWithTwoSupportedBeams,
                GetHalfDesignShear, 64, m_location);
        }

        protected RCapacity ReportSupportingMemberBearingResistanceWithTwoSupportedBeams()
        {
            // Unlike the other support checks, the demand here is GetBearingDesignShear and the
            // resistance is a single-bolt value from SingleBoltVerticalBearingResistance, not a
            // bolt-group total.
            return m_designer.ReportCapacity(GetBoltBearingResistanceAtSupportingMemberWithTwoSupportedBeams,
                GetBearingDesignShear, 21,
                m_location);
        }

        /// <summary>
        /// The four tying checks share GetTyingForce as demand, which is the tie force when
        /// structural integrity is considered and the axial load otherwise.
        /// </summary>
        protected RCapacity ReportEndPlateTyingResistance()
        {
            return m_designer.ReportCapacity(GetEndPlateTyingResistance, GetTyingForce,
                52, m_location);
        }

        protected RCapacity ReportBeamWebTyingResistance()
        {
            return m_designer.ReportCapacity(GetBeamWebTyingResistance, GetTyingForce,
                15, m_location);
        }

        protected RCapacity ReportSupportingColumnWebTyingResistance()
        {
            return m_designer.ReportCapacity(GetSupportingColumnWebTyingResistance, GetTyingForce,
                71, m_location);
        }

        protected RCapacity ReportSupportingColumnWallTyingResistance()
        {
            return m_designer.ReportCapacity(GetSupportingColumnWallTyingResistance, GetTyingForce,
                69, m_location);
        }

        #endregion

        #region Model

        /// <summary>
        /// Returns false only when MathX.IsLessThan judges the depth below 500 mm; a beam of
        /// exactly 500 mm therefore returns true. The result selects the recommended minimum
        /// transverse spacing in CheckSupportHorizontalBoltSpacing.
        /// </summary>
        private bool IsBeamAbove533UKB()
        {
            if (MathX.IsLessThan(m_beam.Depth, 500 * GlobalUnitSystem.Length.mm))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A full-depth plate uses its stored length; a partial-depth plate is sized from the bolt
        /// pattern. Example: 3 rows at 70 mm pitch with 40 mm vertical edge distance gives 2 × 70 +
        /// 2 × 40 = 220 mm. With 1 row the length reduces to twice the edge distance.
        /// </summary>
        private double GetEndPlateLength()
        {
            if (m_endPlate.IsFullDepth)
            {
                return m_endPlate.Length;
            }
            return (m_bolts.Rows - 1) * m_bolts.LongitudinalSpacing +
                   2.0 * m_endPlate.VerticalEdgeDistance;
        }

        /// <summary>
        /// Plate strengths are taken from the code tables using the plate thickness, so a thicker
        /// plate chosen by the optimizer can lower fy and fu.
        /// </summary>
        private double GetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_endPlate.Thickness, m_endPlate.fy);
        }

        private double GetPlateFu()
        {
            return m_designCode.TensileStrength(m_endPlate.Thickness, m_endPlate.fy);
        }

        /// <summary>
        /// The thickest of the two flanges and the web sets the beam strengths. Example: tfTop 12
        /// mm, tfBottom 14 mm, tw 8 mm gives 14 mm as the thickness passed to the code.
        /// </summary>
        private double GetBeamFy()
        {
            return m_designCode.MinimumYieldStrength(MathX.Max(m_beam.tfTop, m_beam.tfBottom, m_beam.tw),
                m_beam.Fyn);
        }

        private double GetBeamFu()
        {
            return m_designCode.TensileStrength(MathX.Max(m_beam.tfTop, m_beam.tfBottom, m_beam.tw), m_beam.Fyn);
        }

        /// <summary>
        /// Null for a full-depth plate, so the bearing calculation at the end plate receives no
        /// vertical edge distance; a partial-depth plate passes its stored value.
        /// </summary>
        private double? GetPlateVerticalEdgeDistance()
        {
            if (m_endPlate.IsFullDepth)
            {
                return null;
            }
            return m_endPlate.VerticalEdgeDistance;
        }

        /// <summary>
        /// For a column-flange joint the bolts are assumed centred on the flange. Example: width
        /// 200 mm and gauge 90 mm gives 100 − 45 = 55 mm. Every other joint type returns 0.
        /// </summary>
        private double GetSupportingMemberHorizontalEdgeDistance()
        {
            if (m_supportingMember.JointType == SteelFrameConnectionElements.JointType.BeamToColumnFlange)
            {
                return m_supportingMember.Width / 2.0 - m_bolts.TransverseSpacing / 2.0;
            }
            return 0.0;
        }

        /// <summary>
        /// Girder supports are treated as unbounded (MathX.INFINITE); any support type other than
        /// girder, column web or column flange throws ArgumentException, which surfaces from
        /// CollectWarnings.
        /// </summary>
        private double GetSupportingMemberWidth()
        {
            switch (m_supportPositionType)
            {
                case SteelFrameConnectionElements.JointType.BeamToGirder:
                    return MathX.INFINITE;
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
                    return m_supportingMember.FreeDepth;
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
                    return m_supportingMember.Width;
                default:
                    throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }

        /// <summary>
        /// A rectangular hollow section uses its wall thickness T; other shapes use the larger of
        /// bottom flange and web thickness, and that value sets the support strengths below.
        /// </summary>
        private double GetMaxSupportingMemberThickness()
        {
            if (m_supportingMember.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
            {
                return m_supportingMember.T;
            }
            return MathX.Max(m_supportingMember.TfBottom, m_supportingMember.Tw);
        }

        private double GetSupportingMemberFy()
        {
            return m_designCode.MinimumYieldStrength(GetMaxSupportingMemberThickness(), m_supportingMember.Fy);
        }

        private double GetSupportingMemberFu()
        {
            return m_designCode.TensileStrength(GetMaxSupportingMemberThickness(), m_supportingMember.Fy);
        }

        /// <summary>
        /// The web weld runs between the flanges for a full-depth plate and along the plate length
        /// otherwise; this length spreads the design shear in GetFilletWeldStressDemand.
        /// </summary>
        private double GetWeldLengthOnBeamWeb()
        {
            if (m_endPlate.IsFullDepth)
            {
                return m_beam.ProjectedFreeDepthBetweenFlanges;
            }
            return GetEndPlateLength();
        }

        /// <summary>
        /// A full-depth plate uses the whole-section web shear area formula, while a partial-depth
        /// plate uses only the web strip covered by the plate (plate length and tw).
        /// </summary>
        private double GetBeamWebShearArea()
        {
            if (m_endPlate.IsFullDepth)
            {
                return m_designCode.BeamWebShearArea(
                    m_beam.Area,
                    m_beam.bfTop,
                    m_beam.bfBottom,
                    m_beam.tfTop,
                    m_beam.tfBottom,
                    m_beam.tw,
                    m_beam.rbTop,
                    m_beam.rbBottom,
                    m_beam.FreeDepthBetweenFlanges);
            }
            return m_designCode.BeamWebShearAreaAtTheConnector(GetEndPlateLength(), m_beam.tw);
        }

        /// <summary>
        /// A notch counts only when both its length and depth are positive; for example lnt = 100
        /// mm with dnt = 0 is not a top notch.
        /// </summary>
        private bool HasTopNotch()
        {
            return m_notch.lnt > MathX.ZERO && m_notch.dnt > MathX.ZERO;
        }

        private bool HasBottomNotch()
        {
            return m_notch.lnb > MathX.ZERO && m_notch.dnb > MathX.ZERO;
        }

        private bool HasDoubleNotch()
        {
            return HasTopNotch() && HasBottomNotch();
        }

        /// <summary>
        /// True only when exactly one of the top and bottom notches exists; a double-notched or
        /// unnotched beam gives false.
        /// </summary>
        private bool HasSingleNotch()
        {
            return !HasDoubleNotch() && (HasTopNotch() || HasBottomNotch());
        }

        private bool IsBeamNotched()
        {
            return HasTopNotch() || HasBottomNotch();
        }

        /// <summary>
        /// The top-notch tee modulus uses the top flange width and thickness; both notch depths are
        /// passed to the code in either case.
        /// </summary>
        private double GetElasticModulusOfTheTeeSectionAtTheTopNotch()
        {
            return
                m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(m_beam.Depth,
                    m_beam.bfTop,
                    m_notch.dnt,
                    m_notch.dnb,
                    m_beam.tfTop,
                    m_beam.tw);
        }

        private double GetElasticModulusOfTheTeeSectionAtTheBottomNotch()
        {
            return m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(m_beam.Depth,
                m_beam.bfBottom,
                m_notch.dnt,
                m_notch.dnb,
                m_beam.tfBottom,
                m_beam.tw);
        }

        /// <summary>
        /// The tee-section choice follows HasTopNotch, falling back to bottom-flange dimensions; it
        /// is only meaningful for a single notch, which is how GetShearResistanceAtSingleNotch uses
        /// it.
        /// </summary>
        private double GetAreaOfTheTeeSectionAtSingleNotchedBeam()
        {
            if (HasTopNotch())
            {
                return
                    m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(m_beam.Depth, m_notch.dnt,
                        m_beam.tfTop, m_beam.tw, m_beam.bfTop);
            }
            return m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(m_beam.Depth, m_notch.dnb,
                m_beam.tfBottom, m_beam.tw, m_beam.bfBottom);
        }

        private double GetShearAreaAtSingleTopNotchedBeam()
        {
            return m_designCode.ShearAreaAtSingleNotchedBeam(GetAreaOfTheTeeSectionAtSingleNotchedBeam(),
                m_beam.bfTop, m_beam.tfTop, m_beam.tw, m_beam.rbTop);
        }

        private double GetShearAreaAtSingleBottomNotchedBeam()
        {
            return m_designCode.ShearAreaAtSingleNotchedBeam(GetAreaOfTheTeeSectionAtSingleNotchedBeam(),
                m_beam.bfBottom, m_beam.tfBottom, m_beam.tw, m_beam.rbBottom);
        }

        private double GetShearAreaAtDoubleNotchedBeam()
        {
            return m_designCode.ShearAreaAtDoubleNotchedBeam(m_beam.Depth, m_notch.dnt, m_notch.dnb, m_beam.tw);
        }

        /// <summary>
        /// The single-notch shear resistance picks the top or bottom shear area by HasTopNotch,
        /// keeping it consistent with the tee area chosen inside
        /// GetAreaOfTheTeeSectionAtSingleNotchedBeam.
        /// </summary>
        private double GetShearResistanceAtSingleNotch()
        {
            if (HasTopNotch())
            {
                return m_designCode.ShearResistanceAtTheSingleNotch(GetShearAreaAtSingleTopNotchedBeam(), m_beam.Fyn,
                    m_beam.tw);
            }
            return m_designCode.ShearResistanceAtTheSingleNotch(GetShearAreaAtSingleBottomNotchedBeam(), m_beam.Fyn,
                m_beam.tw);
        }

        private double GetShearResistanceAtDoubleNotch()
        {
            return m_designCode.ShearResistanceAtTheDoubleNotch(GetShearAreaAtDoubleNotchedBeam(), m_beam.Fyn, m_beam.tw);
        }

        private double GetPlateShearGrossArea()
        {
            return m_designCode.EndPlateShearGrossArea(GetEndPlateLength(), m_endPlate.Thickness);
        }

        /// <summary>
        /// Net shear area removes the holes of each bolt row from the gross plate section, using
        /// the end-plate hole size.
        /// </summary>
        private double GetPlateShearNetArea()
        {
            return m_designCode.EndPlateShearNetArea(
                GetEndPlateLength(),
                GetEndPlateHoleSize(),
                m_bolts.Rows,
                m_endPlate.Thickness);
        }

        /// <summary>
        /// Block-tearing areas: the tension area depends on the horizontal edge distance and one
        /// hole, the shear area on plate length, vertical edge distance and the number of rows.
        /// </summary>
        private double GetPlateNetAreaSubjectToTension()
        {
            return m_designCode.EndPlateNetAreaSubjectToTension(m_endPlate.Thickness,
                m_endPlate.HorizontalEdgeDistance, GetEndPlateHoleSize());
        }

        private double GetPlateNetAreaSubjectToShear()
        {
            return m_designCode.EndPlateNetAreaSubjectToShear(m_endPlate.Thickness,
                GetEndPlateLength(),
                m_endPlate.VerticalEdgeDistance,
                m_bolts.Rows, GetEndPlateHoleSize());
        }

        /// <summary>
        /// Plate bending resistance uses the elastic modulus of a plate of this thickness and
        /// length together with the plate's nominal fy.
        /// </summary>
        private double GetPlateElasticModulus()
        {
            return m_designCode.EndPlateElasticModulus(m_endPlate.Thickness, GetEndPlateLength());
        }

        private double GetPlateBendingResistance()
        {
            return m_designCode.EndPlateBendingResistance(GetPlateElasticModulus(), m_endPlate.fy);
        }

        private double GetBoltFub()
        {
            return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
        }

        /// <summary>
        /// Hole sizes use the same bolt diameter but each part's own hole type and slot direction,
        /// so the end plate and the support can have different hole dimensions.
        /// </summary>
        private double GetEndPlateHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, true,
                m_endPlate.SlotDirection);
        }

        private double GetSupportingMemberHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_supportingMember.HoleType, true,
                m_supportingMember.SlotDirection);
        }

        private double GetBoltHorizontalEdgeDistanceOnSupportingMember()
        {
            switch (m_supportingMember.JointType)
            {
                case SteelFrameConnectionElements.JointType.BeamToGirder:
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
                    return MathX.INFINITE;
                // Example: support width 250 mm, plate width 150 mm, eccentricity 10 mm and plate
                // edge 30 mm give (250 − 150)/2 − 10 + 30 = 70 mm. Girder and column-web joints
                // return MathX.INFINITE, so no horizontal edge limit applies; other joints return
                // 0.
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
                    // For a column, this is half of the width left over beside the plate,
                    // corrected for the beam's horizontal offset, plus the plate's horizontal edge
                    // distance.
                    return (m_supportingMember.Width - m_endPlate.Width)/2.0 -
                           m_beam.HorizontalEccentricity +
                           m_endPlate.HorizontalEdgeDistance;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// A rectangular hollow section always uses its wall T; otherwise girder and column-web
        /// joints use the web thickness, a column-flange joint the bottom flange thickness, and any
        /// other joint type 0.
        /// </summary>
        private double GetSupportingMemberConnectedThickness()
        {
            if (m_supportingMember.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
            {
                return m_supportingMember.T;
            }
            switch (m_supportingMember.JointType)
            {
                case SteelFrameConnectionElements.JointType.BeamToGirder:
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
                    return m_supportingMember.Tw;

                case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
                    return m_supportingMember.TfBottom;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// For a top-located plate the first bolt row is set below the largest of the top edge
        /// distance, the projected top k dimension and the top notch depth.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            return MathX.Max(
                m_endPlate.TopEdgeDistanceForTopConnectionPosition,
                m_beam.ProjectedKTopDimension,
                m_notch.dnt);
        }

        /// <summary>
        /// A full-depth plate uses its stored inner bolt-to-flange distance. For a centre-located
        /// partial plate, example: projected depth 400 mm, plate 220 mm, edge 40 mm gives 200 − 110
        /// + 40 = 130 mm. An above-beam position measures up from the larger of the top k dimension
        /// and the bottom notch depth; unknown positions give 0.
        /// </summary>
        private double GetDistanceFromTheFirstBoltRowToTheTopBeamFlange()
        {
            if (m_endPlate.IsFullDepth)
            {
                return m_endPlate.InnerTopBoltBeamFlangeDistance;
            }
            switch (m_endPlate.ConnectionPosition)
            {
                case SteelFrameConnectionElements.ConnectionPosition.ABOVE_BEAM:
                    return
                        m_beam.ProjectedDepth -
                        Math.Max(m_beam.ProjectedKTopDimension, m_notch.dnb) -
                        GetEndPlateLength() +
                        m_endPlate.VerticalEdgeDistance;
                case SteelFrameConnectionElements.ConnectionPosition.CenterLocated:
                    return m_beam.ProjectedDepth/2 -
                           GetEndPlateLength()/2 +
                           m_endPlate.VerticalEdgeDistance;
                case SteelFrameConnectionElements.ConnectionPosition.TopLocated:
                    return GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() +
                           m_endPlate.VerticalEdgeDistance;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Centred alignment splits the depth difference; example: girder 600 mm and beam 400 mm
        /// give 100 mm. Top alignment uses the stored distance, and bottom alignment or any other
        /// value returns 0.
        /// </summary>
        private double GetDistanceFromGirderTopFlangeToBeamTopFlange()
        {
            switch (m_beam.GirderAlignment)
            {
                case SteelFrameConnectionElements.GirderBeamAlignment.Centered:
                    return (m_supportingMember.Depth - m_beam.ProjectedDepth)/2;
                case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                    return m_beam.DistanceTopGirder;
                case SteelFrameConnectionElements.GirderBeamAlignment.Bottom:
                    return 0.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// For a girder this adds the beam's offset inside the girder to the bolt distance. For
        /// columns that are not at a column end the top end is treated as infinitely far away; at a
        /// column end a full-depth plate adds its flush extension length.
        /// </summary>
        private double GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow()
        {
            switch (m_supportingMember.JointType)
            {
                case SteelFrameConnectionElements.JointType.BeamToGirder:
                    return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange() + GetDistanceFromGirderTopFlangeToBeamTopFlange();
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
                    if (!m_designCode.IsColumnEnd)
                    {
                        return MathX.INFINITE;
                    }
                    if (m_endPlate.IsFullDepth)
                    {
                        return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange() + m_endPlate.FlushExtensionLength;
                    }
                    return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange();
                default:
                    return 0.0;
            }
        }

        private double GetTopEndDistanceOfTheSupportingMember()
        {
            return m_designCode.TopEndDistanceOfTheSupportingMember(
                GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow(), m_bolts.Diameter);
        }

        /// <summary>
        /// Depth of the support minus the top end distance and the span of the bolt rows; example:
        /// depth 600 mm, top distance 130 mm, 3 rows at 70 mm gives 600 − (130 + 140) = 330 mm.
        /// </summary>
        private double GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow()
        {
            return m_supportingMember.Depth -
                   (GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow() +
                    ((m_bolts.Rows - 1)*m_bolts.LongitudinalSpacing));
        }

        private double GetBottomEndDistanceOfTheSupportingMember()
        {
            return m_designCode.BottomEndDistanceOfTheSupportingMember(
                GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow(),
                m_bolts.TransverseSpacing,
                m_bolts.Diameter,
                m_supportingMember.JointType == SteelFrameConnectionElements.JointType.BeamToGirder);
        }

        /// <summary>
        /// Support shear area combines connected thickness, the code-adjusted top and bottom end
        /// distances and the bolt-row span; the net area then subtracts holes per row from this
        /// gross value.
        /// </summary>
        private double GetShearAreaOfTheSupportingMember()
        {
            return m_designCode.BoltedSupportingMemberShearArea(
                GetSupportingMemberConnectedThickness(),
                GetTopEndDistanceOfTheSupportingMember(),
                GetBottomEndDistanceOfTheSupportingMember(),
                m_bolts.Rows,
                m_bolts.LongitudinalSpacing);
        }

        private double GetNetShearAreaOfTheSupportingMember()
        {
            return m_designCode.BoltedSupportingMemberNetShearArea(
                GetShearAreaOfTheSupportingMember(),
                m_bolts.Rows,
                GetSupportingMemberHoleSize(), GetSupportingMemberConnectedThickness());
        }

        /// <summary>
        /// Null and the bolt gauge are the end and spacing distances used only by the two-beam
        /// bearing check in GetBoltBearingResistanceAtSupportingMemberWithTwoSupportedBeams.
        /// </summary>
        private double? GetSupportingMembere1Distance()
        {
            return null;
        }

        private double? GetSupportingMembereP2Distance()
        {
            return m_bolts.TransverseSpacing;
        }

        /// <summary>
        /// Beams deeper than 544.5 mm get a 140 mm gauge and others 90 mm; InitializeOptimization
        /// writes this into the bolt gauge before any optimization step.
        /// </summary>
        private double GetWorkableGauge()
        {
            if (m_beam.Depth > 544.5*GlobalUnitSystem.Length.mm)
            {
                return 140.0*GlobalUnitSystem.Length.mm;
            }
            return 90.0*GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// True when either the tension or the magnitude of the compression exceeds the force
        /// tolerance, so small loads within DesignTolerances.Force give false.
        /// </summary>
        private bool StructuralIntegrityChecksApply()
        {
            return m_loads.MaxAxialTension() > DesignTolerances.Force ||
                   Math.Abs(m_loads.MaxAxialCompression()) > DesignTolerances.Force;
        }

        /// <summary>
        /// The partial-depth equivalent T-stub length is built from a code-adjusted edge distance
        /// and bolt pitch, both of which depend on gauge, web thickness, weld size and hole size.
        /// </summary>
        private double GetDesignEdgeDistaceOfTheEquivalentTStub()
        {
            return m_designCode.EndPlateDesignEdgeDistanceOnTheEquivalentTStub(m_endPlate.VerticalEdgeDistance,
                m_bolts.TransverseSpacing, m_beam.tw, m_weld.Size, GetEndPlateHoleSize());
        }

        private double GetDesignBoltsVerticalSpacingOnTheEquivalentTStub()
        {
            return m_designCode.EndPlateDesignVerticalSpacingOfBoltsOnTheEquivalenteTStub(m_bolts.LongitudinalSpacing,
                m_bolts.TransverseSpacing, m_beam.tw, m_weld.Size, GetEndPlateHoleSize());
        }

        private double GetLeffForPartialDepthEndPlate()
        {
            return m_designCode.EndPlateEffectiveLengthOtTheEquivalentTStub(
                GetDesignEdgeDistaceOfTheEquivalentTStub(),
                m_bolts.Rows,
                GetDesignBoltsVerticalSpacingOnTheEquivalentTStub());
        }

        private double GetEffectiveLengthOfThEquivalentTStubAtTheTopFlange()
        {
            return 0.0;
        }

        /// <summary>
        /// Mode 1 plate moment uses the full-depth or partial-depth effective length according to
        /// the plate type, with the plate thickness and fu.
        /// </summary>
        private double GetUltimateDesignMomentResistanceForMode1()
        {
            var leff = m_endPlate.IsFullDepth ? GetLeffForFullDepthEndPlate() : GetLeffForPartialDepthEndPlate();
            return m_designCode.EndPlateDesignUltimateMomentForMode1(leff,
                m_endPlate.Thickness,
                GetPlateFu());
        }

        /// <summary>
        /// The distance m from bolt centre to web weld depends on gauge, web thickness and weld
        /// size, so changing the weld size in OptimizeBeamWeldSize also changes the tying
        /// resistance.
        /// </summary>
        private double GetMDistanceFromBoltCentreToBeamWebWeld()
        {
            return m_designCode.EndPlateMDistanceFromBoltCentreToBeamWebWeld(m_bolts.TransverseSpacing, m_beam.tw,
                m_weld.Size);
        }

        private double GetMinimumEdgeDistance()
        {
            return m_designCode.MinimumEdgeDistance(m_endPlate.HorizontalEdgeDistance,
                GetMDistanceFromBoltCentreToBeamWebWeld());
        }

        private double GetQuarterDiameterOfWhasher()
        {
            return m_designCode.QuarterDiameterOfWhasher(m_bolts.WasherDiameter);
        }

        /// <summary>
        /// Mode 1 prying resistance is always evaluated with PryingMethod.Method2, from m, the
        /// minimum edge distance, a quarter of the washer diameter and the mode 1 plate moment.
        /// </summary>
        private double GetEndPlateTyingResistanceForMode1()
        {
            const PryingMethod Method = PryingMethod.Method2;
            return m_designCode.DesignResistanceOfTstubFlangePryingMode1(Method,
                GetMDistanceFromBoltCentreToBeamWebWeld(),
                GetMinimumEdgeDistance(),
                GetQuarterDiameterOfWhasher(),
                GetUltimateDesignMomentResistanceForMode1());
        }

        /// <summary>
        /// Hollow-section supports use the FlowDrillBoltTensionCapacity rule from the support wall;
        /// other supports use the bolt grade, diameter and pitch.
        /// </summary>
        private double GetBoltTensionResistance()
        {
            if (m_supportingMember.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
            {
                return m_designCode.FlowDrillBoltTensionCapacity(GetSupportingMemberFy(),
                    m_bolts.Diameter,
                    m_supportingMember.T);
            }
            return m_designCode.BoltTensionResistanceForStructuralIntegrity(m_bolts.Grade,
                m_bolts.Diameter,
                m_bolts.Pitch);
        }

        /// <summary>
        /// Group tension multiplies the single-bolt value by rows × columns through the code; modes
        /// 2 and 3 both depend on this total.
        /// </summary>
        private double GetBoltGroupTensionResistance()
        {
            return m_designCode.BoltGroupTensionResistnaceForStructuralIntegrity(m_bolts.Rows*m_bolts.Columns,
                GetBoltTensionResistance());
        }

        private double GetEndPlateTyingResistanceForMode2()
        {
            return m_designCode.DesignResistanceOfTstubFlangePryingMode2(
                GetMDistanceFromBoltCentreToBeamWebWeld(),
                GetMinimumEdgeDistance(),
                GetUltimateDesignMomentResistanceForMode1(),
                GetBoltGroupTensionResistance());
        }

        private double GetEndPlateTyingResistanceForMode3()
        {
            return m_designCode.DesignResistanceOfTstubFlangePryingMode3(GetBoltGroupTensionResistance());
        }

        /// <summary>
        /// m1 runs from the top bolt row to the top flange, less the flange and 0.8 of the weld
        /// size; example: 60 − 12 − 0.8 × 6 = 43.2 mm.
        /// </summary>
        private double GetM1Distance()
        {
            return m_endPlate.InnerTopBoltBeamFlangeDistance -
                   m_beam.tfTop -
                   0.8*m_weld.Size;
        }

        /// <summary>
        /// m2 is the remaining depth below the last bolt row. Example: projected depth 400 mm,
        /// inner distance 60 mm, 3 rows at 70 mm, tfTop 12 mm, weld 6 mm gives 400 − 60 − 140 − 12
        /// − 4.8 = 183.2 mm.
        /// </summary>
        private double GetM2Distance()
        {
            return m_beam.ProjectedDepth -
                   m_endPlate.InnerTopBoltBeamFlangeDistance -
                   (m_bolts.Rows - 1)*m_bolts.LongitudinalSpacing -
                   m_beam.tfTop -
                   0.8*m_weld.Size;
        }

        /// <summary>
        /// Lambda1 is shared by the top and bottom T-stub factors; lambda2 differs through m1 and
        /// m2, giving separate alpha values and effective lengths at each end.
        /// </summary>
        private double GetLambda1()
        {
            return m_designCode.FullDepthEndPlateLambda1TStubFactor(GetMDistanceFromBoltCentreToBeamWebWeld(),
                m_endPlate.HorizontalEdgeDistance);
        }

        private double GetLambda2Top()
        {
            return m_designCode.FullDepthEndPlateTopLambda2TStubFactor(GetMDistanceFromBoltCentreToBeamWebWeld(),
                GetM1Distance(), m_endPlate.HorizontalEdgeDistance);
        }

        private double GetLambda2Bottom()
        {
            return m_designCode.FullDepthEndPlateBottomLambda2TStubFactor(GetMDistanceFromBoltCentreToBeamWebWeld(),
                GetM2Distance(), m_endPlate.HorizontalEdgeDistance);
        }

        private double GetAlphaTop()
        {
            return m_designCode.AlphaTStubFactor(GetLambda1(), GetLambda2Top());
        }

        private double GetAlphaBottom()
        {
            return m_designCode.AlphaTStubFactor(GetLambda1(), GetLambda2Bottom());
        }

        private double GetLeffTop()
        {
            return m_designCode.FullDepthEndPlateTopEffectiveLengthOfTheEquivalentTStub(GetAlphaTop(),
                GetMDistanceFromBoltCentreToBeamWebWeld(), m_endPlate.HorizontalEdgeDistance);
        }

        private double GetLeffBottom()
        {
            return m_designCode.FullDepthEndPlateBottomEffectiveLengthOfTheEquivalentTStub(GetAlphaBottom(),
                GetMDistanceFromBoltCentreToBeamWebWeld(), m_endPlate.HorizontalEdgeDistance);
        }

        /// <summary>
        /// Total full-depth effective length combines the top and bottom lengths with the rows and
        /// pitch of the inner bolts.
        /// </summary>
        private double GetLeffForFullDepthEndPlate()
        {
            return m_designCode.FullDepthEndPlateTotalEffectiveLengthOfTheEquivalentTStub(
                GetLeffTop(),
                GetLeffBottom(),
                m_bolts.Rows,
                m_bolts.LongitudinalSpacing);
        }

        /// <summary>
        /// Column web tying factors use the web's free depth between fillets, the bolt pattern and
        /// the support hole size, so they apply to I-section column-web joints.
        /// </summary>
        private double GetColumnWebEta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWebTyingEta1(m_bolts.Rows,
                m_bolts.LongitudinalSpacing,
                m_supportingMember.FreeDepthBetweenFillets,
                GetSupportingMemberHoleSize());
        }

        private double GetColumWebBeta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWebTyingBeta1(m_bolts.TransverseSpacing,
                m_supportingMember.FreeDepthBetweenFillets);
        }

        private double GetColumnWebGamma1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWebTyingGamma1(GetSupportingMemberHoleSize(),
                m_supportingMember.FreeDepthBetweenFillets);
        }

        /// <summary>
        /// A hollow section connected on its flange face uses dimension A and any other joint uses
        /// B, and the wall factors use that width with the wall thickness T.
        /// </summary>
        private double GetHollowSectionSupportingMemberConnectedWidth()
        {
            if (m_supportingMember.JointType == SteelFrameConnectionElements.JointType.BeamToColumnFlange)
            {
                return m_supportingMember.A;
            }
            return m_supportingMember.B;
        }

        private double GetColumnWallEta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWallTyingEta1(
                m_bolts.Rows,
                m_bolts.LongitudinalSpacing,
                m_bolts.Diameter,
                GetHollowSectionSupportingMemberConnectedWidth(),
                m_supportingMember.T);
        }

        private double GetColumnWallBeta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWallTyingBeta1(m_bolts.TransverseSpacing,
                GetHollowSectionSupportingMemberConnectedWidth(),
                m_supportingMember.T);
        }

        private double GetColumnWallGamma1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWallTyingGamma1(m_bolts.Diameter,
                GetHollowSectionSupportingMemberConnectedWidth(),
                m_supportingMember.T);
        }

        /// <summary>
        /// The column plastic moment comes from the connected thickness and the support fu, and is
        /// shared by the web and wall tying resistances.
        /// </summary>
        private double GetColumnMplrd()
        {
            return m_designCode.EndPlateSupportingColumnTyingMpl(
                GetSupportingMemberConnectedThickness(),
                GetSupportingMemberFu());
        }

        /// <summary>
        /// Both the notch depth-to-beam-depth and notch length-to-span checks must pass for the
        /// single-notch LTB method to be used.
        /// </summary>
        private bool NotchGeometricParametersAdequateForLTB()
        {
            return CheckNotchDepthToBeamDepth().Passes && CheckNotchLengthToSpanLength().Passes;
        }

        private bool SingleNotchedBeamLateralTorsionalBucklingApply()
        {
            if (!HasSingleNotch())
            {
                return false;
            }
            return NotchGeometricParametersAdequateForLTB();
        }

        /// <summary>
        /// A negative maximum compression selects top-flange dimensions, otherwise bottom-flange
        /// ones; CreateSectionPropertiesLTB and the buckling-curve choice use the same test so the
        /// classification and LTB inputs describe the same flange.
        /// </summary>
        private SectionClassification GetBeamSectionClassification()
        {
            if (m_loads.MaxAxialCompression() < MathX.ZERO)
            {
                return m_designCode.BeamSectionIClassification(m_beam.Fyn,
                    m_beam.bfTop, m_beam.Depth, m_beam.tfTop, m_beam.tw, m_beam.Ktop, m_beam.K1);
            }
            return m_designCode.BeamSectionIClassification(m_beam.Fyn,
                m_beam.bfBottom, m_beam.Depth, m_beam.tfBottom, m_beam.tw, m_beam.Kbottom, m_beam.K1);
        }

        private double GetBeamBucklingCurveReductionFactorBeta()
        {
            return m_designCode.BucklingCurveCorrectionFactorBeta();
        }

        /// <summary>
        /// When phiLT² − β·lambdaLT² is negative the method returns null instead of calling the
        /// reduction-factor formula.
        /// </summary>
        private double? GetReductionFactorForBeamLTB(double phiLT, double lambdaLT)
        {
            double if1BeamLTB = Math.Pow(phiLT, 2) -
                                GetBeamBucklingCurveReductionFactorBeta()*Math.Pow(lambdaLT, 2);
            if (MathX.IsLessThan(if1BeamLTB, MathX.ZERO))
            {
                return null;
            }
            return m_designCode.ReductionFactorForLTBRolledWeldedSections(
                phiLT,
                lambdaLT,
                GetBeamBucklingCurveReductionFactorBeta());
        }

        private BeamSectionPropertiesInfo CreateSectionPropertiesLTB()
        {
            if (m_loads.MaxAxialCompression() < MathX.ZERO)
            {
                return new BeamSectionPropertiesInfo(
                    m_beam.Depth,
                    m_beam.bfTop,
                    m_beam.tfTop,
                    m_beam.tw,
                    m_beam.Ktop,
                    m_beam.K1,
                    m_beam.Area,
                    m_beam.Ixx,
                    m_beam.Iyy,
                    m_beam.Zxx,
                    m_beam.SxxTop);
            }
            return new BeamSectionPropertiesInfo(
                m_beam.Depth,
                m_beam.bfBottom,
                m_beam.tfBottom,
                m_beam.tw,
                m_beam.Kbottom,
                m_beam.K1,
                m_beam.Area,
                m_beam.Ixx,
                m_beam.Iyy,
                m_beam.Zxx,
                m_beam.SxxBot);
        }

        /// <summary>
        /// Full-depth plates need at least two rows and a bolt span plus inner distance smaller
        /// than the free depth. Partial plates need the plate length to fit. Example: 4 rows at 70
        /// mm with 40 mm edges need 210 + 80 = 290 mm plus the length tolerance, so 300 mm of free
        /// depth passes if that tolerance is below 10 mm.
        /// </summary>
        private bool CheckBoltLength()
        {
            if (m_endPlate.IsFullDepth)
            {
                return m_beam.FreeDepthBetweenFlanges >
                       (m_bolts.Rows - 1)*m_bolts.LongitudinalSpacing +
                       m_endPlate.InnerTopBoltBeamFlangeDistance +
                       DesignCodeEN.ToleranceForLengths() &&
                       m_bolts.Rows > 1;
            }
            return m_beam.FreeDepthBetweenFlanges >
                   (m_bolts.Rows - 1)*m_bolts.LongitudinalSpacing +
                   2*m_endPlate.VerticalEdgeDistance +
                   DesignCodeEN.ToleranceForLengths();
        }

        /// <summary>
        /// The top fillet radius is k minus the flange thickness, clamped at 0 when k is smaller
        /// than the flange.
        /// </summary>
        private double GetBeamSectionTopFilletRadius()
        {
            return Math.Max(m_beam.Ktop - m_beam.tfTop, 0.0);
        }

        private double GetMinimumNotchDepth()
        {
            return m_designCode.MinimumNotchDepth(m_beam.tfTop,
                GetBeamSectionTopFilletRadius(),
                m_supportingMember.TfBottom,
                m_supportingMember.RbBottom);
        }

        /// <summary>
        /// For a girder support, a centred beam deeper than the girder adds half the excess;
        /// example: beam 450 mm and girder 400 mm add 25 mm. Top alignment adds the distance only
        /// when it is negative, so the minimum can shrink but never grow.
        /// </summary>
        private double GetMinimumTopNotchDepth()
        {
            double minDepth = GetMinimumNotchDepth();
            if (m_supportingMember.JointType == SteelFrameConnectionElements.JointType.BeamToGirder)
            {
                if (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder)
                {
                    switch (m_beam.GirderAlignment)
                    {
                        case SteelFrameConnectionElements.GirderBeamAlignment.Centered:
                            if (MathX.IsGreaterThan(m_beam.Depth, m_supportingMember.Depth))
                            {
                                minDepth += Math.Abs((m_beam.Depth - m_supportingMember.Depth)/2.0);
                            }
                            break;
                        case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                            minDepth += Math.Min(0.0, m_beam.DistanceTopGirder);
                            break;
                    }
                }
            }
            return minDepth;
        }

        /// <summary>
        /// On a girder, a bottom-aligned beam shallower than the girder needs no bottom notch.
        /// Bottom or centred alignment with a non-I girder throws InvalidOperationException, but
        /// only where the k dimensions are needed. Example, bottom alignment: girder 500 mm, KTop =
        /// KBottom = 30 mm, beam 520 mm gives 520 − 470 = 50 mm. Centred with the same sizes gives
        /// (520 − 440)/2 = 40 mm. Non-girder supports use the general minimum.
        /// </summary>
        private double GetMinimumBottomNotchDepth()
        {
            if (m_supportingMember.JointType == SteelFrameConnectionElements.JointType.BeamToGirder)
            {
                if ((MathX.IsGreaterThan(m_supportingMember.Depth, m_beam.Depth)) &&
                    (m_beam.GirderAlignment == SteelFrameConnectionElements.GirderBeamAlignment.Bottom))
                {
                    return 0.0;
                }
                double minDepth = 0.0;
                switch (m_beam.GirderAlignment)
                {
                    case SteelFrameConnectionElements.GirderBeamAlignment.Bottom:
                        if (m_supportingMember.Shape != ConnectionDesignFramework.Database.SectionShapes.I)
                        {
                            throw new InvalidOperationException("Support should have an I shaped section");
                        }
                        if (MathX.IsGreaterThan(m_beam.Depth, m_supportingMember.Depth - m_supportingMember.KTop - m_supportingMember.KBottom))
                        {
                            minDepth = m_beam.Depth - (m_supportingMember.Depth - m_supportingMember.KTop);
                        }
                        break;
                    case SteelFrameConnectionElements.GirderBeamAlignment.Centered:
                        if (MathX.IsGreaterThan(m_beam.Depth, m_supportingMember.Depth))
                        {
                            if (m_supportingMember.Shape != ConnectionDesignFramework.Database.SectionShapes.I)
                            {
                                throw new InvalidOperationException("Support should have an I shaped section");
                            }
                            minDepth = (m_beam.Depth - (m_supportingMember.Depth - m_supportingMember.KTop - m_supportingMember.KBottom))/2;
                        }
                        break;
                    case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                        minDepth += Math.Min(0.0, m_beam.DistanceTopGirder);
                        break;
                }
                return minDepth;
            }
            return GetMinimumNotchDepth();
        }

        /// <summary>
        /// Upper and lower vertical limits of the usable girder web, measured from the plate
        /// centre, for comparison with m_limits; non-girder supports get ±half the depth with no k
        /// deduction.
        /// </summary>
        private double GetGirderPositiveLimitY()
        {
            if (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder)
            {
                switch (m_beam.GirderAlignment)
                {
                    case SteelFrameConnectionElements.GirderBeamAlignment.Centered:
                        return m_supportingMember.Depth/2 - m_supportingMember.KTop;
                    case SteelFrameConnectionElements.GirderBeamAlignment.Bottom:
                        return GetEndPlateLength()/2 - m_endPlate.FlushExtensionLength - m_supportingMember.KTop;
                    case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                        // With top alignment the bottom-alignment limit is shifted by the beam's
                        // distance from the girder top.
                        return GetEndPlateLength()/2 - m_endPlate.FlushExtensionLength +
                               m_beam.DistanceTopGirder - m_supportingMember.KTop;
                    default:
                        return m_supportingMember.Depth/2 - m_supportingMember.KTop;
                }
            }
            return m_supportingMember.Depth/2;
        }

        private double GetGirderNegativeLimitY()
        {
            if (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder)
            {
                switch (m_beam.GirderAlignment)
                {
                    case SteelFrameConnectionElements.GirderBeamAlignment.Centered:
                        return -m_supportingMember.Depth/2 + m_supportingMember.KBottom;
                    case SteelFrameConnectionElements.GirderBeamAlignment.Bottom:
                        return GetEndPlateLength()/2 - m_endPlate.FlushExtensionLength - m_supportingMember.Depth +
                               m_supportingMember.KBottom;
                    case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                        return GetEndPlateLength()/2 - m_endPlate.FlushExtensionLength + m_beam.DistanceTopGirder -
                               m_supportingMember.Depth + m_supportingMember.KBottom;
                    default:
                        return -m_supportingMember.Depth/2 + m_supportingMember.KBottom;
                }
            }
            return -m_supportingMember.Depth/2;
        }

        /// <summary>
        /// The largest plate length that fits the beam web, from depth, k dimensions, notch depths
        /// and plate position; it is the upper bound in CheckPlateLength.
        /// </summary>
        private double GetAvailableBeamWebHeight()
        {
            return m_designCode.MaximumConnectorLengthOnBeam(
                m_beam.Depth,
                m_endPlate.TopEdgeDistanceForTopConnectionPosition,
                m_beam.Ktop,
                m_beam.Kbottom,
                m_notch.dnt,
                m_notch.dnb,
                m_endPlate.ConnectionPosition);
        }

        #endregion

        #region Checks

        /// <summary>
        /// The row count must be at least 2, and no upper bound is supplied.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(BoltsRows, 2, null);
        }

        /// <summary>
        /// The plate length must lie between the code minimum for the projected beam depth and the
        /// available web height.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            return new SmallDimensionCheckConstrains(
                GetEndPlateLength(),
                m_designCode.MinimumEndPlateLength(m_beam.ProjectedDepth),
                GetAvailableBeamWebHeight());
        }

        /// <summary>
        /// The larger notch depth sets the ratio, and only an upper limit is supplied.
        /// </summary>
        private SmallDimensionCheckConstrains CheckNotchDepthToBeamDepth()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.NotchDepthToBeamDepthRatio(Math.Max(m_notch.dnt, m_notch.dnb), m_beam.Depth),
                null,
                m_designCode.NotchDepthToBeamDepthLimit());
        }

        private SmallDimensionCheckConstrains CheckNotchLengthToSpanLength()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.NotchLengthToSpanRatio(Math.Max(m_notch.lnt, m_notch.lnb)),
                null,
                m_designCode.NotchLengthToSpanLimit());
        }

        /// <summary>
        /// The minimum pitch follows the plate hole size and the maximum follows the plate
        /// thickness; the support-side version uses the support hole size and connected thickness
        /// instead.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                m_designCode.MinimumLongitudinalBoltSpacing(GetEndPlateHoleSize()),
                m_designCode.MaximumBoltSpacing(m_endPlate.Thickness));
        }

        /// <summary>
        /// The vertical and horizontal edge checks differ only in the boolean passed to
        /// MinimumEdgeDistance; both use the longitudinal slot direction regardless of the plate's
        /// own slot direction.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_endPlate.VerticalEdgeDistance,
                m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, true, SteelFrameConnectionElements.SlotDirection.Longitudinal),
                m_designCode.MaximumEdgeDistance(m_endPlate.HoleType, SteelFrameConnectionElements.SlotDirection.Longitudinal, m_endPlate.Thickness));
        }

        private SmallDimensionCheckConstrains CheckPlateHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_endPlate.HorizontalEdgeDistance,
                m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, false, SteelFrameConnectionElements.SlotDirection.Longitudinal),
                m_designCode.MaximumEdgeDistance(m_endPlate.HoleType, SteelFrameConnectionElements.SlotDirection.Longitudinal, m_endPlate.Thickness));
        }

        /// <summary>
        /// Both notch-depth checks share the same maximum, which depends on whether the beam is
        /// double notched.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTopNotchDepth()
        {
            return new SmallDimensionCheckConstrains(
                m_notch.dnt,
                GetMinimumTopNotchDepth(),
                m_designCode.MaximumNotchDepth(HasDoubleNotch(), m_beam.ProjectedDepth));
        }

        private SmallDimensionCheckConstrains CheckBeamTopNotchLength()
        {
            return new SmallDimensionCheckConstrains(
                m_notch.lnt,
                null,
                m_designCode.MaximumNotchLength(m_beam.Fyn, m_beam.ProjectedDepth, m_beam.tw));
        }

        /// <summary>
        /// GetMinimumBottomNotchDepth can throw for a non-I girder, so this check can throw while a
        /// report paragraph is open.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomNotchDepth()
        {
            return new SmallDimensionCheckConstrains(
                m_notch.dnb,
                GetMinimumBottomNotchDepth(),
                m_designCode.MaximumNotchDepth(HasDoubleNotch(), m_beam.ProjectedDepth));
        }

        private SmallDimensionCheckConstrains CheckBeamBottomNotchLength()
        {
            return new SmallDimensionCheckConstrains(
                m_notch.lnb,
                null,
                m_designCode.MaximumNotchLength(m_beam.Fyn, m_beam.ProjectedDepth, m_beam.tw));
        }

        private SmallDimensionCheckConstrains CheckSupportVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                m_designCode.MinimumLongitudinalBoltSpacing(GetSupportingMemberHoleSize()),
                m_designCode.MaximumBoltSpacing(GetSupportingMemberConnectedThickness()));
        }

        /// <summary>
        /// The recommended minimum gauge depends on IsBeamAbove533UKB, and there is no maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                m_designCode.RecommendedMinimumTransverseBoltSpacing(IsBeamAbove533UKB()), null);
        }

        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                GetSupportingMemberHorizontalEdgeDistance(),
                m_designCode.MinimumEdgeDistance(m_supportingMember.HoleType, m_bolts.Diameter, false, SteelFrameConnectionElements.SlotDirection.Longitudinal),
                m_designCode.MaximumEdgeDistance(m_supportingMember.HoleType, SteelFrameConnectionElements.SlotDirection.Longitudinal, GetSupportingMemberConnectedThickness()));
        }

        /// <summary>
        /// The throat thickness derived from the weld size must be at least the code's effective
        /// throat minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckConnectorBeamSideWeldThroatThickness()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.FilletWeldEffectiveThroatThickness(m_weld.Size),
                m_designCode.EffectiveWeldThroatThickness(),
                null);
        }

        #endregion

        #region Protected

        protected double GetDesignShear()
        {
            return m_loads.Rup();
        }

        /// <summary>
        /// The flag passed to the code is true only for an I-section support with an opposite
        /// connection on the web, the same condition RepartSupportSideCapacities uses to pick the
        /// two-beam checks.
        /// </summary>
        protected double GetHalfDesignShear()
        {
            return m_designCode.DesignShearForceOnSupportingMember(GetDesignShear(),
                m_loads.RupLeft(),
                m_designCode.HasOppositeConnectionOnWeb &&
                m_supportingMember.Shape == ConnectionDesignFramework.Database.SectionShapes.I);
        }

        /// <summary>
        /// Combines three weld stresses: two from the tying force spread over the plate width and
        /// one from the design shear spread over GetWeldLengthOnBeamWeb; the code folds them into
        /// one equivalent stress.
        /// </summary>
        protected double GetFilletWeldStressDemand()
        {
            double sigmaPerpendicular = m_designCode.EndPlateWeldSigmaPerpendicular(GetTyingForce(),
                m_weld.Size,
                m_endPlate.Width);
            double tauParallel = m_designCode.EndPlateWeldTauPerpendicular(GetTyingForce(),
                m_weld.Size,
                m_endPlate.Width);
            double tauPerpedincular = m_designCode.EndPlateShearWeldStress(GetDesignShear(),
                m_weld.Size,
                GetWeldLengthOnBeamWeb());
            return m_designCode.StressesOnTheFilletWeld(sigmaPerpendicular, tauParallel, tauPerpedincular);
        }

        /// <summary>
        /// The notch moment demand uses the design shear, the plate thickness and the longer of the
        /// two notch lengths.
        /// </summary>
        protected double GetMomentDemandAtNotch()
        {
            return m_designCode.RequiredMomentAtNotch(GetDesignShear(), m_endPlate.Thickness,
                MathX.Max(m_notch.lnt, m_notch.lnb));
        }

        protected double GetLTBMaxMoment()
        {
            return m_loads.Mmax();
        }

        protected double GetBearingDesignShear()
        {
            return m_designCode.DesignBearingForceOnSupportingMember(GetDesignShear(),
                m_loads.RupLeft(),
                m_bolts.Rows, m_bolts.Rows);
        }

        /// <summary>
        /// The tie force is used when structural integrity is considered and the axial load
        /// otherwise, so all tying checks and weld stresses switch together.
        /// </summary>
        protected double GetTyingForce()
        {
            if (m_designCode.ConsiderStructuralIntegrity)
            {
                return m_loads.TieForce();
            }
            return m_loads.Axial();
        }

        /// <summary>
        /// Tying-only weld stress: same two tying components as GetFilletWeldStressDemand but with
        /// the shear term set to 0.
        /// </summary>
        protected double GetFilletWeldStressDemandDueTyingForce()
        {
            double sigmaPerpendicular = m_designCode.FilletWeldNormalStressDueTransverseForce(GetTyingForce(),
                m_weld.Size,
                m_endPlate.Width);
            double tauParallel = m_designCode.FilletWeldShearStressDueTransverseForce(GetTyingForce(),
                m_weld.Size, m_endPlate.Width);
            return m_designCode.StressesOnTheFilletWeld(sigmaPerpendicular, tauParallel, 0.0);
        }

        /// <summary>
        /// The weaker fu of plate and beam is used with a βw factor chosen from the weaker fy, so
        /// the weld is checked against the weaker connected part.
        /// </summary>
        protected double? GetFilletWeldStressResistance()
        {
            return m_designCode.FilletWeldResistance(
                MathX.Min(GetPlateFu(), GetBeamFu()),
                m_designCode.WeldFactorBetaW(MathX.Min(GetPlateFy(), GetBeamFy())));
        }

        protected double? GetBeamWebInShearResistance()
        {
            return m_designCode.DesignPlasticShearResistance(GetBeamWebShearArea(), GetBeamFy());
        }

        /// <summary>
        /// Returns null when the beam has no notch or the plate is full depth. A double notch uses
        /// both notch depths; otherwise the top-notch tee modulus is used when a top notch exists,
        /// else the bottom one.
        /// </summary>
        protected double? GetShearAndBendingInteractionAtNotch()
        {
            if (!HasTopNotch() && !HasBottomNotch() || m_endPlate.IsFullDepth)
            {
                return null;
            }
            if (HasDoubleNotch())
            {
                return m_designCode.MomentResistanceAtDoubleNotchedBeam(
                    GetDesignShear(),
                    GetShearResistanceAtDoubleNotch(),
                    GetBeamFy(),
                    m_beam.tw,
                    m_beam.Depth,
                    m_notch.dnt,
                    m_notch.dnb);
            }
            if (HasTopNotch())
            {
                return m_designCode.MomentResistanceAtSingleNotchedBeam(
                    GetDesignShear(),
                    GetShearResistanceAtSingleNotch(),
                    GetBeamFy(),
                    m_beam.tw,
                    GetElasticModulusOfTheTeeSectionAtTheTopNotch());
            }
            return m_designCode.MomentResistanceAtSingleNotchedBeam(
                GetDesignShear(),
                GetShearResistanceAtSingleNotch(),
                GetBeamFy(),
                m_beam.tw,
                GetElasticModulusOfTheTeeSectionAtTheBottomNotch());
        }

        /// <summary>
        /// Applies only to a single notch with passing geometric ratios and no CLT restraint; a
        /// Class 4 section returns null. The flange width for the buckling curve follows the same
        /// compression-sign rule as the section properties and classification.
        /// </summary>
        protected double? GetSingleNotchedBeamLateralTorsionalBucklingCapacity()
        {
            if (SingleNotchedBeamLateralTorsionalBucklingApply() && !m_designCode.HasCLTRestraint)
            {
                SectionClassification sectionClassif = GetBeamSectionClassification();
                if (sectionClassif == SectionClassification.Class4)
                {
                    return null;
                }
                BucklingCurve bucklingCurve = m_designCode.SectionILateralTorsionalBucklingCurve(
                    SteelFrameConnectionElements.MemberSectionType.IRolled,
                    m_beam.Depth,
                    m_loads.MaxAxialCompression() < MathX.ZERO ? m_beam.bfTop : m_beam.bfBottom);
                SingleNotchedBeamLTBEN designLTBResistance = new SingleNotchedBeamLTBEN(
                    m_designCode,
                    CreateSectionPropertiesLTB(),
                    GetBeamFy(),
                    m_beam.E,
                    Math.Max(m_notch.lnt, m_notch.lnb),
                    m_loads.C1Factor(),
                    sectionClassif,
                    bucklingCurve);
                return designLTBResistance.DesignBucklingResistanceMoment();
            }
            return null;
        }

        /// <summary>
        /// Single-bolt shear resistance is scaled to the group through the code using rows ×
        /// columns.
        /// </summary>
        protected double? GetBoltGroupShearResistance()
        {
            double boltShearResistancePerPart = m_designCode.BoltShearResistance(m_bolts.Grade,
                m_bolts.Diameter, m_bolts.Pitch);
            return m_designCode.EndPlateBoltGroupShearResistance(boltShearResistancePerPart,
                m_bolts.Rows*m_bolts.Columns);
        }

        /// <summary>
        /// Bearing on the plate uses the plate's edge distances, hole size, thickness and fu; for a
        /// full-depth plate the vertical edge distance is null.
        /// </summary>
        protected double? GetBoltGroupBearingResistanceAtEndPlate()
        {
            double boltVerticalBearingResistance = m_designCode.SingleBoltVerticalBearingResistance(
                GetPlateVerticalEdgeDistance(),
                m_endPlate.HorizontalEdgeDistance,
                m_bolts.LongitudinalSpacing,
                m_bolts.TransverseSpacing,
                GetBoltFub(),
                GetPlateFu(),
                m_bolts.Diameter,
                GetEndPlateHoleSize(),
                m_endPlate.Thickness,
                m_endPlate.HoleType,
                m_endPlate.SlotDirection == SteelFrameConnectionElements.SlotDirection.Longitudinal);
            return m_designCode.BoltGroupConcentricBearingResistance(boltVerticalBearingResistance,
                m_bolts.Rows*m_bolts.Columns);
        }

        /// <summary>
        /// Bearing on the support always passes null as vertical edge distance and takes the
        /// horizontal edge distance from GetBoltHorizontalEdgeDistanceOnSupportingMember, which is
        /// infinite for girders and column webs.
        /// </summary>
        protected double? GetBoltGroupBearingResistanceAtSupportingMember()
        {
            double boltVerticalBearingResistance = m_designCode.SingleBoltVerticalBearingResistance(null,
                GetBoltHorizontalEdgeDistanceOnSupportingMember(),
                m_bolts.LongitudinalSpacing,
                m_bolts.TransverseSpacing,
                GetBoltFub(), GetSupportingMemberFu(),
                m_bolts.Diameter,
                GetSupportingMemberHoleSize(),
                GetSupportingMemberConnectedThickness(),
                m_supportingMember.HoleType,
                m_supportingMember.SlotDirection == SteelFrameConnectionElements.SlotDirection.Longitudinal);
            return m_designCode.BoltGroupConcentricBearingResistance(boltVerticalBearingResistance,
                m_bolts.Rows*m_bolts.Columns);
        }

        /// <summary>
        /// The four plate shear checks (gross, net, block tearing, bending) all return null for a
        /// full-depth plate.
        /// </summary>
        protected double? GetEndPlateShearResistanceInGrossSection()
        {
            if (m_endPlate.IsFullDepth)
            {
                return null;
            }
            return m_designCode.PlateDesignShearResistanceAtGrossSection(GetPlateShearGrossArea(),
                GetPlateFy());
        }

        protected double? GetEndPlateShearResistanceInNetSection()
        {
            if (m_endPlate.IsFullDepth)
            {
                return null;
            }
            return m_designCode.PlateDesignShearResistanceAtNetSection(
                GetPlateShearNetArea(),
                GetPlateFu(),
                m_endPlate.Thickness);
        }

        protected double? GetEndPlateBlockTearingResistance()
        {
            if (m_endPlate.IsFullDepth)
            {
                return null;
            }
            return m_designCode.EndPlateBlockTearing(GetPlateNetAreaSubjectToTension(),
                GetPlateNetAreaSubjectToShear(), GetPlateFy(), GetPlateFu(), GetEndPlateLength(),
                m_bolts.TransverseSpacing, m_bolts.Rows);
        }

        /// <summary>
        /// Also null when the plate is longer than 1.36 times the gauge; example: a 90 mm gauge
        /// allows 122.4 mm, so a 220 mm plate returns null.
        /// </summary>
        protected double? GetEndPlateShearResistanceDueBending()
        {
            if (m_endPlate.IsFullDepth)
            {
                return null;
            }
            if (GetEndPlateLength() > 1.36*m_bolts.TransverseSpacing)
            {
                return null;
            }
            return m_designCode.EndPlateShearResistanceDueBending(GetPlateBendingResistance(),
                m_bolts.TransverseSpacing,
                m_beam.tw);
        }

        /// <summary>
        /// One- and two-beam gross (and net) support resistances are computed identically; they
        /// differ only in which report paragraph includes them.
        /// </summary>
        protected double? GetSupportingMemberShearResistanceWithOneSupportedBeam()
        {
            return m_designCode.DesignPlasticShearResistance(GetShearAreaOfTheSupportingMember(),
                GetSupportingMemberFy());
        }

        protected double? GetSupportingMemberShearResistanceWithTwoSupportedBeams()
        {
            return m_designCode.DesignPlasticShearResistance(GetShearAreaOfTheSupportingMember(),
                GetSupportingMemberFy());
        }

        protected double? GetSupportingMemberNetShearResistanceWithOneSupportedBeam()
        {
            return m_designCode.DesignShearResistanceAtNetSection(GetNetShearAreaOfTheSupportingMember(),
                GetSupportingMemberFu());
        }

        protected double? GetSupportingMemberNetShearResistanceWithTwoSupportedBeams()
        {
            return m_designCode.DesignShearResistanceAtNetSection(GetNetShearAreaOfTheSupportingMember(),
                GetSupportingMemberFu());
        }

        protected double? GetBoltBearingResistanceAtSupportingMemberWithTwoSupportedBeams()
        {
            return m_designCode.SingleBoltVerticalBearingResistance(
                GetSupportingMembere1Distance(),
                GetBoltHorizontalEdgeDistanceOnSupportingMember(),
                m_bolts.LongitudinalSpacing,
                GetSupportingMembereP2Distance(),
                GetBoltFub(),
                GetSupportingMemberFu(),
                m_bolts.Diameter,
                GetSupportingMemberHoleSize(),
                GetSupportingMemberConnectedThickness(),
                m_supportingMember.HoleType,
                m_supportingMember.SlotDirection == SteelFrameConnectionElements.SlotDirection.Longitudinal);
        }

        /// <summary>
        /// The plate-and-bolt tying resistance is derived from the three T-stub mode resistances
        /// computed above.
        /// </summary>
        protected double? GetEndPlateTyingResistance()
        {
            return m_designCode.EndPlateTyingResistaceForPlateAndBolts(
                GetEndPlateTyingResistanceForMode1(),
                GetEndPlateTyingResistanceForMode2(),
                GetEndPlateTyingResistanceForMode3());
        }

        /// <summary>
        /// A full-depth plate uses the web between the flanges; a partial plate uses the web length
        /// covered by the plate.
        /// </summary>
        protected double? GetBeamWebTyingResistance()
        {
            if (m_endPlate.IsFullDepth)
            {
                return m_designCode.FullDepthEndPlateBeamWebTyingResistance(
                    m_beam.tw,
                    m_beam.ProjectedDepth,
                    m_beam.tfTop,
                    m_beam.tfBottom,
                    GetBeamFu());
            }
            return m_designCode.PartialDepthEndPlateBeamWebTyingResistance(m_beam.tw,
                GetEndPlateLength(), GetBeamFu());
        }

        /// <summary>
        /// Same material choice as GetFilletWeldStressResistance, but evaluated with the
        /// structural-integrity weld rule.
        /// </summary>
        protected double? GetBeamFlangeWeldTyingResistance()
        {
            return m_designCode.FilletWeldResistanceForStructuralIntegrity(
                MathX.Min(GetPlateFu(), GetBeamFu()),
                m_designCode.WeldFactorBetaW(MathX.Min(GetPlateFy(), GetBeamFy())));
        }

        /// <summary>
        /// Column web and hollow-section wall tying share the same resistance formula and plastic
        /// moment, differing only in the eta, beta and gamma factors.
        /// </summary>
        protected double? GetSupportingColumnWebTyingResistance()
        {
            return m_designCode.EndPlateSupportingColumnTyingResistance(
                GetColumnMplrd(),
                GetColumnWebEta1Factor(),
                GetColumWebBeta1Factor(),
                GetColumnWebGamma1Factor());
        }

        protected double? GetSupportingColumnWallTyingResistance()
        {
            return m_designCode.EndPlateSupportingColumnTyingResistance(
                GetColumnMplrd(),
                GetColumnWallEta1Factor(),
                GetColumnWallBeta1Factor(),
                GetColumnWallGamma1Factor());
        }

        #endregion

        #region Optimization

        /// <summary>
        /// The gauge must be set before the other steps are registered, because bearing, plate
        /// bending and tying resistances all read the transverse spacing.
        /// </summary>
        private void InitializeOptimization()
        {
            double gauge = GetWorkableGauge();
            m_bolts.TransverseSpacing = gauge;
        }

        /// <summary>
        /// Only plate-side checks are attached, so thickness is judged by plate shear, block
        /// tearing, bearing on the plate, bending and tying.
        /// </summary>
        private void OptimizePlateThickness()
        {
            CapacityInfo cap = new CapacityInfo();
            cap.Reset();
            SteelConnectionElements.Optimization.DimensionInfo dim =
                new SteelConnectionElements.Optimization.DimensionInfo("tp", 50*GlobalUnitSystem.Length.mm,
                    10*GlobalUnitSystem.Length.mm, 2*GlobalUnitSystem.Length.mm);
            cap.AddCapacity(ReportEndPlateShearResistanceInGrossSection);
            cap.AddCapacity(ReportEndPlateShearResistanceInNetSection);
            cap.AddCapacity(ReportEndPlateBlockTearingResistance);
            cap.AddCapacity(ReportBoltBearingResistanceAtEndPlate);
            cap.AddCapacity(ReportEndPlateShearResistanceDueBending);
            cap.AddCapacity(ReportEndPlateTyingResistance);
            m_optimizer.OptimizeDimension(
                null,
                () => m_endPlate.Thickness,
                value => m_endPlate.Thickness = value,
                cap,
                dim);
        }

        /// <summary>
        /// Bolt rows are judged by bolt shear, bearing on both parts, web shear and tying; partial
        /// plates add the length check and full-depth plates the minimum-row check, while
        /// CheckBoltLength limits the rows that fit the web.
        /// </summary>
        private void OptimizeSupportBoltsNumber()
        {
            CapacityInfo cap = new CapacityInfo();
            cap.Reset();
            cap.AddCapacity(ReportBoltGroupShearResistance);
            cap.AddCapacity(ReportBoltBearingResistanceAtEndPlate);
            cap.AddCapacity(ReportBoltBearingResistanceAtSupportingMember);
            cap.AddCapacity(ReportBeamWebInShearResistance);
            cap.AddCapacity(ReportEndPlateTyingResistance);
            if (!m_endPlate.IsFullDepth)
            {
                cap.AddCheck(CheckPlateLength);
            }
            else
            {
                cap.AddCheckInteger(CheckBoltRowsNumber);
            }
            m_optimizer.OptimizeNRowBolts(
                null,
                () => m_bolts.Rows,
                value => m_bolts.Rows = value,
                CheckBoltLength, cap);
        }

        /// <summary>
        /// Weld size is judged only by the weld stress check and picked from the code's allowed
        /// sizes.
        /// </summary>
        private void OptimizeBeamWeldSize()
        {
            CapacityInfo cap = new CapacityInfo();
            cap.Reset();
            cap.AddCapacity(ReportSupportedBeamWeldsResistance);
            m_optimizer.OptimizeWeldSize(
                null,
                () => m_weld.Size,
                value => m_weld.Size = value,
                null, cap,
                m_designCode.AllowedWeldSizes());
        }

        #endregion

        #region Warnings

        /// <summary>
        /// Gives null when there is a CLT restraint or no notch at all, and 9 when the beam is
        /// notched but the single-notch LTB method does not apply, that is a double notch or a
        /// failing notch ratio.
        /// </summary>
        private int? CheckSingleNotchedBeamLateralTorsionalBuckling()
        {
            if (m_designCode.HasCLTRestraint || (!HasBottomNotch() && !HasTopNotch()))
            {
                return null;
            }
            if (!SingleNotchedBeamLateralTorsionalBucklingApply())
            {
                return 9;
            }
            return null;
        }

        private int? CheckBeamSectionClassAdequateForLateralTorsionalBuckling()
        {
            if (GetBeamSectionClassification() == SectionClassification.Class4)
            {
                return 10;
            }
            return null;
        }

        /// <summary>
        /// Gives null when the bolt span plus two vertical edge distances fits the free depth,
        /// otherwise 19.
        /// </summary>
        private int? CheckAllowableSupportBoltsRowsForFullDepthEndPlate()
        {
            if (MathX.IsGreaterThan(m_beam.FreeDepthBetweenFlanges,
                (BoltsRows - 1)*m_bolts.LongitudinalSpacing +
                2*m_endPlate.VerticalEdgeDistance))
            {
                return null;
            }
            return 19;
        }

        /// <summary>
        /// Only full-depth plates on girder supports are checked; returns 42 when the plate limits
        /// in m_limits reach past either girder web limit.
        /// </summary>
        private int? CheckEndPlateDepthInsideAvailableGirderWebSpace()
        {
            if (!m_endPlate.IsFullDepth)
            {
                return null;
            }
            if (m_supportPositionType != SteelFrameConnectionElements.JointType.BeamToGirder)
            {
                return null;
            }
            double maxY = m_limits.MaxY;
            double minY = m_limits.MinY;
            double girderMaxY = GetGirderPositiveLimitY();
            double girderMinY = GetGirderNegativeLimitY();
            if (maxY > girderMaxY || minY < girderMinY)
            {
                return 42;
            }
            return null;
        }

        private int? CheckBeamIsNotCopedForFullDepthEndPlate()
        {
            if (m_endPlate.IsFullDepth && IsBeamNotched())
            {
                return 43;
            }
            return null;
        }

        #endregion

        #region Reports

        #region Geometry

        /// <summary>
        /// Partial-depth plates only; full-depth plates produce no connector geometry paragraph.
        /// </summary>
        private void ReportGeometryConnector()
        {
            if (m_endPlate.IsFullDepth)
            {
                return;
            }
            // Each paragraph pairs ReportBegin with ReportEnd in a finally block, so the paragraph
            // is closed even if a check throws, as CheckBeamBottomNotchDepth can.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                if (!m_endPlate.IsFullDepth)
                {
                    m_designer.ReportCheck(LanguageReport.Length, CheckPlateLength, DataType.LENGTH);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlateSupportSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckPlateVerticalBoltSpacing,
                    DataType.LENGTH);
                if (!m_endPlate.IsFullDepth)
                {
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckPlateVerticalEdgeDistance,
                        DataType.LENGTH);
                }
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckPlateHorizontalEdgeDistance,
                    DataType.LENGTH);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Notch checks are reported only for the notches present, and the ratio checks only when
        /// the single-notch LTB method applies.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                if (HasTopNotch())
                {
                    m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTopNotchDepth,
                        DataType.LENGTH);
                    m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTopNotchLength,
                        DataType.LENGTH);
                }
                if (HasBottomNotch())
                {
                    m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBottomNotchDepth,
                        DataType.LENGTH);
                    m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBottomNotchLength,
                        DataType.LENGTH);
                }
                if (SingleNotchedBeamLateralTorsionalBucklingApply())
                {
                    m_designer.ReportCheck(LanguageReport.CopeLengthToSpanLengthRatio,
                        CheckNotchLengthToSpanLength, DataType.RATIO);
                    m_designer.ReportCheck(LanguageReport.CopeDepthToBeamDepthRatio,
                        CheckNotchDepthToBeamDepth, DataType.RATIO);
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
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckSupportVerticalBoltSpacing,
                    DataType.LENGTH);
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing,
                    DataType.LENGTH);
                // The support horizontal edge distance is reported only for column-flange joints;
                // for other joints GetSupportingMemberHorizontalEdgeDistance returns 0.
                if (m_supportingMember.JointType ==
                    SteelFrameConnectionElements.JointType.BeamToColumnFlange)
                {
                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance,
                        DataType.LENGTH);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.EffectiveWeldThroatThickness,
                    CheckConnectorBeamSideWeldThroatThickness,
                    DataType.LENGTH);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Capacities

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlateBeamSide);
            try
            {
                ReportSupportedBeamWeldsResistance();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlateSupportSide);
            try
            {
                ReportBoltGroupShearResistance();
                ReportBoltBearingResistanceAtEndPlate();
                ReportEndPlateShearResistanceInGrossSection();
                ReportEndPlateShearResistanceInNetSection();
                ReportEndPlateBlockTearingResistance();
                ReportEndPlateShearResistanceDueBending();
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
                ReportBeamWebInShearResistance();
                ReportResistanceAtNotch();
                ReportBeamLateralTorsionalBucklingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// I-section supports with an opposite connection on the web get the two-beam gross, net
        /// and bearing checks; all others get the one-beam checks and group bearing on the support.
        /// </summary>
        private void RepartSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                if (m_designCode.HasOppositeConnectionOnWeb &&
                    (m_supportingMember.Shape == ConnectionDesignFramework.Database.SectionShapes.I))
                {
                    ReportSupportingMemberShearResistanceWithTwoSupportedBeams();
                    ReportSupportingMemberNetShearResistanceWithTwoSupportedBeams();
                    ReportSupportingMemberBearingResistanceWithTwoSupportedBeams();
                }
                else
                {
                    ReportSupportingMemberShearResistanceWithOneSupportedBeam();
                    ReportSupportingMemberNetShearResistanceWithOneSupportedBeam();
                    ReportBoltBearingResistanceAtSupportingMember();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityConnector()
        {
            m_designer.ReportBegin(
                EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateSide);
            try
            {
                ReportEndPlateTyingResistance();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityBeamSide()
        {
            m_designer.ReportBegin(
                EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityBeamSide);
            try
            {
                ReportBeamWebTyingResistance();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegritySupportSide()
        {
            m_designer.ReportBegin(
                EParagraphType.DesignCapacity, LanguageReport.StructuralIntegritySupportSide);
            try
            {
                if (m_supportingMember.Shape == ConnectionDesignFramework.Database.SectionShapes.I &&
                    m_supportingMember.JointType == SteelFrameConnectionElements.JointType.BeamToColumnWeb)
                {
                    ReportSupportingColumnWebTyingResistance();
                }
                if (m_supportingMember.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
                {
                    ReportSupportingColumnWallTyingResistance();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityCapacities()
        {
            ReportStructuralIntegrityConnector();
            ReportStructuralIntegrityBeamSide();
            ReportStructuralIntegritySupportSide();
        }

        #endregion

        #endregion

        #endregion

        #region public

        /// <summary>
        /// Stores references only; no argument is checked, and the design-info objects passed in
        /// are what the helpers read and the optimizer setters write.
        /// </summary>
        public EndPlateDesign(
            SupportBeamDesignLoadsShearConnectionsEN loads,
            ConnectionDesigner designer,
            SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
            DesignCodeEN designCodeEN,
            SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits, 
            SteelFrameConnectionElements.JointType supportPositionType,
            GetBooleanDelegate compatibilityCheck,
            GetBooleanDelegate connectorFitInBeamCheck,
            int Location,
            EndPlateDesignInfo EndPlate,
            BeamDesignInfo Beam, 
            SupportingMemberDesignInfo SupportingMember,
            WeldDesignInfo Weld,
            NotchDesignInfo Notch,
            BoltGroupDesignInfo Bolts)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeEN;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_compatibilityCheck = compatibilityCheck;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
            m_location = Location;
            m_endPlate = EndPlate;
            m_beam = Beam;
            m_supportingMember = SupportingMember;
            m_weld = Weld;
            m_notch = Notch;
            m_bolts = Bolts;
        }

        /// <summary>
        /// The steps run in this order: gauge first, then thickness, rows and weld size are handed
        /// to the optimizer, and Run is called last.
        /// </summary>
        public void Optimize()
        {
            InitializeOptimization();
            OptimizePlateThickness();
            OptimizeSupportBoltsNumber();
            OptimizeBeamWeldSize();
            m_optimizer.Run();
        }

        /// <summary>
        /// The design-code line is written even when there are no loads; with null loads the method
        /// returns before any checks are reported.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText("\t" + LanguageReport.DesignCode + @": " + m_designCode.Description);
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
            {
                return;
            }
            SteelFrameConnectionElements.Design.DesignTemplate basicTemplate =
                new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new EquationNomenclature(),
                    m_loads.DataTable);
            basicTemplate.Report();
        }

        #region IDesignReport

        /// <summary>
        /// Geometry paragraphs are written in order: connector, connector support side, connector
        /// beam side, beam side, support side.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorSupportSide();
            ReportGeometryConnectorBeamSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        void SteelFrameConnectionElements.Design.IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            RepartSupportSideCapacities();
            ReportStructuralIntegrityCapacities();
        }

        /// <summary>
        /// GetSupportingMemberWidth is evaluated here and throws for unsupported joint types. The
        /// two LTB warnings are added as warnings; the full-depth plate checks are added as errors,
        /// and the girder web-space check runs only on girder supports.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.CollectWarnings()
        {
            SupportBeamWarnings supportBeamWarnings =
                new SupportBeamWarnings(
                    this,
                    m_designer,
                    m_loads,
                    m_compatibilityCheck,
                    m_connectorFitInBeamCheck,
                    m_designCode.ConsiderStructuralIntegrity,
                    m_limits,
                    m_supportPositionType,
                    GetSupportingMemberWidth());
            supportBeamWarnings.AddCompatibilityWarnings();
            supportBeamWarnings.AddConnectionSupportsMomentWarning();
            supportBeamWarnings.AddStructuralIntegrityWarning();

            DesignWarnings designWarnings = new DesignWarnings(this, m_designer, m_designCode);
            designWarnings.AddBoltWarnings(m_bolts.Grade);

            m_designer.AddWarning(this, CheckSingleNotchedBeamLateralTorsionalBuckling(), WarningTypes.Warning);
            m_designer.AddWarning(this, CheckBeamSectionClassAdequateForLateralTorsionalBuckling(), WarningTypes.Warning);
            if (m_endPlate.IsFullDepth)
            {
                if (m_supportPositionType ==
                    SteelFrameConnectionElements.JointType.BeamToGirder)
                {
                    m_designer.AddWarning(this, CheckEndPlateDepthInsideAvailableGirderWebSpace(), WarningTypes.Error);
                }
                m_designer.AddWarning(this, CheckBeamIsNotCopedForFullDepthEndPlate(), WarningTypes.Error);
                m_designer.AddWarning(this, CheckAllowableSupportBoltsRowsForFullDepthEndPlate(), WarningTypes.Error);
            }
        }

        void SteelFrameConnectionElements.Design.IDesignReport.CollectNotes()
        {
        }

        int SteelFrameConnectionElements.Design.IDesignReport.Location
        {
            get { return m_location; }
        }

        #endregion

        #region IConnectionOptimizer

        /// <summary>
        /// These read-only properties return the current design-info values, so they reflect
        /// whatever the optimizer last wrote.
        /// </summary>
        public int BoltsRows
        {
            get { return m_bolts.Rows; }
        }

        public double WeldSize
        {
            get { return m_weld.Size; }
        }

        public double PlateThickness
        {
            get { return m_endPlate.Thickness; }
        }

        public double BoltGauge
        {
            get { return m_bolts.TransverseSpacing; }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #endregion
    }
}
