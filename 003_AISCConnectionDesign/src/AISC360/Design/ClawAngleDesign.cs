using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.Data;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace AISCConnectionDesign.AISC360.Design
{
    public partial class ClawAngleDesign : IDesign, IDesignReport
    {
        /// <summary>
        /// Fixed inputs, assigned once in the constructor and never reassigned afterwards.
        /// </summary>
        private readonly AxialDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly BoltsClawAngleDesignInfo m_bolts;
        private readonly ClawAngleDesignInfo m_angle;
        private readonly GussetClawAngleDesignInfo m_gusset;
        private readonly BraceClawAngleDesignInfo m_brace;
        /// <summary>
        /// Passed with every capacity report and used in the beam-side and support-side paragraph
        /// titles.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// The two design variables. They are seeded from the optimizable parameters and
        /// overwritten by the optimizer through the lambdas in OptimizeBolts and OptimizeSection,
        /// so every derived value depends on their state at the moment it is computed.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        private Section m_angleSection;

        #region Capacities

        /// <summary>
        /// Each Report method pairs one strength getter with its demand and hands both, with a
        /// fixed integer and m_location, to the designer. The demand is passed as a method, not a
        /// value. Bolt shear and bearing use the full amplified axial load, while tension yielding,
        /// tension rupture and block shear of the angle and brace flange use only the tension part.
        /// </summary>
        private RCapacity ReportBoltShearStrength()
        {
            return m_designer.ReportCapacity(GetBoltShearStrength, m_loads.AmplifiedAxial, 89, m_location);
        }

        private RCapacity ReportClawAngleTensionYielding()
        {
            return m_designer.ReportCapacity(GetTensionYielding, m_loads.AmplifiedAxialTension, 91, m_location);
        }

        private RCapacity ReportClawAngleTensionRupture()
        {
            return m_designer.ReportCapacity(GetTensionRupture, m_loads.AmplifiedAxialTension, 90, m_location);
        }

        private RCapacity ReportBoltBearingAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtClawAngle, m_loads.AmplifiedAxial, 88, m_location);
        }

        private RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.AmplifiedAxial, 95, m_location);
        }

        private RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.AmplifiedAxial, 86, m_location);
        }

        private RCapacity ReportBlockShearRuptureOfClawAngleAtBraceFlange()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureOfClawAngleAtBraceFlange, m_loads.AmplifiedAxialTension, 92, m_location);
        }

        private RCapacity ReportBlockShearRuptureOfClawAngleAtGusset()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureOfClawAngleAtGusset, m_loads.AmplifiedAxialTension, 94, m_location);
        }

        private RCapacity ReportBlockShearRuptureOfBraceFlange()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureOfBraceFlange, m_loads.AmplifiedAxialTension, 87, m_location);
        }

        private RCapacity ReportBlockShearRuptureOfGusset()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureOfGusset, GetTotalAxialTension, 96, m_location);
        }

        private RCapacity ReportClawAngleBuckling()
        {
            return m_designer.ReportCapacity(GetClawAngleBuckling, GetDoubleAxialCompression, 93, m_location);
        }

        /// <summary>
        /// The revised strength is null unless the weakest edge-bolt bearing falls below the
        /// group's bolt shear; see RevisedBoltShearStrengthApply.
        /// </summary>
        private RCapacity ReportRevisedBoltStrength()
        {
            return m_designer.ReportCapacity(GetRevisedBoltShearStrength, m_loads.AmplifiedAxial, 179, m_location);
        }

        /// <summary>
        /// Fixed at one transverse row. Every term that multiplies by (rows - 1) therefore
        /// vanishes, and GetTotalBoltNumber equals the longitudinal row count.
        /// </summary>
        int GetBoltsRowsTransversely()
        {
            int result = 1;
            return result;
        }

        int GetTotalBoltNumber()
        {
            return GetBoltsRowsTransversely() * m_boltsRowsLongitudinally;
        }

        /// <summary>
        /// A single L gives one connector and LDouble gives two. Any other shape throws, and the
        /// exception reaches every method that counts connectors or holes.
        /// </summary>
        bool HasDoubleClawAngle()
        {
            switch (m_angle.Shape) {
                case SectionShapes.L:
                    return false;
                case SectionShapes.LDouble:
                    return true;
                default:
                    throw new ArgumentException("Angle section shape not allowed");
            }
        }

        bool JustOneSideOfClawAngles()
        {
            switch (m_brace.Shape) {
                case SectionShapes.I:
                    return false;
                case SectionShapes.T:
                    return true;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        protected int GetConnectorNumber()
        {
            return HasDoubleClawAngle() ? 2 : 1;
        }

        int GetTimesFactorForBuckling()
        {
            return JustOneSideOfClawAngles() ? 1 : 2;
        }

        /// <summary>
        /// Net area deducts one hole per angle: 2 for a double angle, 1 otherwise, the same count
        /// as GetConnectorNumber.
        /// </summary>
        int GetNumberOfHoles()
        {
            int result = 1;
            if (HasDoubleClawAngle())
                result = 2;
            return result;
        }

        /// <summary>
        /// Angle length is the span between the end bolts plus an edge distance at each end.
        /// Example: 3 rows at spacing 3 with edge distance 1.5 gives 2*3 + 2*1.5 = 9.
        /// </summary>
        double GetLength()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing + 2 * m_angle.LongitudinalEdgeDistance;
        }

        /// <summary>
        /// Deducts the transverse hole size (flag false) from the gross area of the current angle
        /// section.
        /// </summary>
        double GetClawAngleAn()
        {
            double holeSize = m_designCode.GetAreaReduction(m_bolts.Diameter, m_angle.HoleType, false, m_angle.SlotDirection);
            return m_designCode.GetSectionNetArea(m_angleSection.Area, m_angleSection.T, holeSize, GetNumberOfHoles());
        }

        /// <summary>
        /// LongLegOverGusset selects which of the section's a and b dimensions lies in the gusset
        /// plane. GetAngleOutOfPlaneWidth takes the other one, so the two getters always swap
        /// together.
        /// </summary>
        double GetAngleInPlaneDepth()
        {
            return m_angle.LongLegOverGusset ? m_angleSection.a : m_angleSection.b;
        }

        double GetAngleOutOfPlaneWidth()
        {
            return m_angle.LongLegOverGusset ? m_angleSection.b : m_angleSection.a;
        }

        /// <summary>
        /// Gives the centroid distance along the in-plane leg, measured from the outer face of the
        /// out-of-plane leg. It sums the first moments of the in-plane leg (area t*d, centroid at
        /// d/2) and the rest of the other leg (area (w - t)*t, centroid at t/2), then divides by
        /// the total area w*t + d*t - t^2. Example: w = d = 4, t = 0.5 gives (3.5*0.25 + 0.5*16) /
        /// (2*3.75) = 8.875/7.5 ≈ 1.18.
        /// </summary>
        double GetX()
        {
            return ((GetAngleOutOfPlaneWidth() - m_angleSection.T) * Math.Pow(m_angleSection.T, 2) + m_angleSection.T * Math.Pow(GetAngleInPlaneDepth(), 2)) / (2 * (GetAngleOutOfPlaneWidth() * m_angleSection.T + GetAngleInPlaneDepth() * m_angleSection.T - Math.Pow(m_angleSection.T, 2)));
        }

        double GetShearLagFactor()
        {
            double x = GetX();
            // Removing both edge distances leaves only the bolt-to-bolt length (rows - 1) *
            // spacing, e.g. 9 - 3 = 6 in the GetLength example.
            double lengthBraceShearLess = GetLength() - 2 * m_angle.LongitudinalEdgeDistance;

            return m_designCode.GetCase2ShearLagFactor(x, lengthBraceShearLess);
        }

        double GetClawAngleAe()
        {
            // With a single longitudinal row the bolt-to-bolt length is zero. The effective area
            // is then taken as zero without asking for a shear-lag factor over a zero connection
            // length.
            if (GetLength() - 2 * m_angle.LongitudinalEdgeDistance < DesignTolerances.SectionDimension)
                return 0;
            else
                return m_designCode.GetEffectiveArea(GetClawAngleAn(), GetShearLagFactor());
        }

        /// <summary>
        /// Edge distance from the outer bolt to the brace flange edge. For a double angle it is
        /// half of what the flange width leaves after the bolt gauge, floored at the dimension
        /// tolerance, e.g. (8 - 5.5)/2 = 1.25; the transverse-spacing term is zero with one
        /// transverse row. For a single angle it is half the flange minus half the gusset minus the
        /// leg beyond the bolt, e.g. 8/2 - 0.5/2 - (4 - 1.5) = 1.25. The single-angle branch has no
        /// floor.
        /// </summary>
        double GetCalculatedBraceTransversalEdgeDistance()
        {
            return HasDoubleClawAngle()
                ? Math.Max(0.5 * (m_brace.FlangeWidth - 2 * (GetBoltsRowsTransversely() - 1) * m_bolts.TransverseSpacing - m_bolts.GroupTransverseSpacing), DesignTolerances.SectionDimension)
                : m_brace.FlangeWidth / 2 - m_gusset.Thickness / 2 - (GetAngleOutOfPlaneWidth() - m_angle.TransversalEdgeDistance);
        }

        /// <summary>
        /// For a double angle the distance is derived: twice the out-of-plane width plus the gusset
        /// thickness, less the bolt gauge, halved, e.g. (2*4 + 0.5 - 5.5)/2 = 1.5. A single angle
        /// uses its input transverse edge distance directly.
        /// </summary>
        double GetCalculatedAngleTransversalEdgeDistanceAtBraceFlange()
        {
            return HasDoubleClawAngle() ? (2 * GetAngleOutOfPlaneWidth() + m_gusset.Thickness - m_bolts.GroupTransverseSpacing) / 2 : m_angle.TransversalEdgeDistance;
        }

        /// <summary>
        /// The part of the out-of-plane leg beyond the bolt. It is compared with
        /// GetMinimumComplementaryTransversalAngleEdgeDistance only during section optimization.
        /// </summary>
        double GetAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            return GetAngleOutOfPlaneWidth() - GetCalculatedAngleTransversalEdgeDistanceAtBraceFlange();
        }

        double GetAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            return GetAngleInPlaneDepth() - m_angle.TransversalEdgeDistance;
        }

        /// <summary>
        /// Minimum is the angle thickness plus 1.25 bolt diameters, e.g. 0.5 + 1.25*0.75 = 1.4375.
        /// </summary>
        double GetMinimumComplementaryTransversalAngleEdgeDistance()
        {
            return m_angleSection.T + 1.25 * m_bolts.Diameter;
        }

        /// <summary>
        /// The six hole-size getters differ only in which part's hole type and slot direction they
        /// pass, and in whether they ask for the longitudinal (true) or transverse (false) size.
        /// </summary>
        double GetBoltAngleTransversalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_angle.HoleType, false, m_angle.SlotDirection);
        }

        double GetBoltAngleLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_angle.HoleType, true, m_angle.SlotDirection);
        }

        double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }

        double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
        }

        double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }

        double GetBoltGussetLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }

        /// <summary>
        /// Buckling length is the two angle edge distances plus the brace setback; it does not
        /// change with the bolt row count.
        /// </summary>
        private double GetClawAngleLengthForBuckling()
        {
            return 2 * m_angle.LongitudinalEdgeDistance + m_brace.Setback;
        }

        /// <summary>
        /// I-brace gusset block shear builds gross and net shear areas from the gusset edge
        /// distance, bolt spacing and row count, and a net tension area from the brace depth and
        /// angle leg. The Ubs factor passed is 1.
        /// </summary>
        private double GetBlockShearRuptureOfGussetIBrace()
        {
            double gussetAgvBrace = m_designCode.GussetShearGrossAreaIBrace(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_boltsRowsLongitudinally);
            double gussetAnvBrace = m_designCode.GussetShearNetAreaIBrace(gussetAgvBrace, GetBoltAngleLongitudinalHoleSize(), m_gusset.Thickness, m_boltsRowsLongitudinally);
            double gussetAntBrace = m_designCode.GussetTensionNetAreaIBrace(m_brace.Depth, GetAngleInPlaneDepth(), m_angle.TransversalEdgeDistance, GetBoltAngleTransversalHoleSize(), m_gusset.Thickness);
            return m_designCode.BlockShearRupture(gussetAntBrace, gussetAgvBrace, gussetAnvBrace, 1, m_gusset.MaterialFu, m_gusset.MaterialFy);
        }

        /// <summary>
        /// For a T brace the net tension area is zero, so only the shear areas contribute to the
        /// block-shear strength.
        /// </summary>
        private double GetBlockShearRuptureOfGussetTBrace()
        {
            double gussetAgvBrace = m_designCode.GussetShearGrossAreaTBrace(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_boltsRowsLongitudinally);
            double gussetAnvBrace = m_designCode.GussetShearNetAreaTBrace(gussetAgvBrace, GetBoltAngleLongitudinalHoleSize(), m_gusset.Thickness, m_boltsRowsLongitudinally);
            double gussetAntBrace = 0;
            return m_designCode.BlockShearRupture(gussetAntBrace, gussetAgvBrace, gussetAnvBrace, 1, m_gusset.MaterialFu, m_gusset.MaterialFy);
        }

        /// <summary>
        /// Per-bolt available shear is computed with the total bolt count and longitudinal rows,
        /// then BoltGroupShear combines it with the total bolt count and the connector count.
        /// </summary>
        double? GetBoltShearStrength()
        {
            double φRnSlipCritical = m_designCode.GetAvailableShearPerBolt(m_bolts.MinimumPretension, m_bolts.Grade, m_bolts.Threads, m_bolts.IsPrestressed, m_bolts.SlipClass, m_bolts.Area, m_angle.SlotDirection, m_angle.HoleType, m_brace.HoleType, GetTotalBoltNumber(), m_boltsRowsLongitudinally, 0, 0, false);
            return m_designCode.BoltGroupShear(φRnSlipCritical, GetTotalBoltNumber(), GetConnectorNumber());
        }

        double? GetTensionYielding()
        {
            // Each tension-only limit state returns null instead of a strength when amplified
            // tension is below the force tolerance.
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;
            return m_designCode.TensileYielding(m_angle.MaterialFy, m_angleSection.Area, 1);
        }

        double? GetTensionRupture()
        {
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;
            return m_designCode.TensileRupture(m_angle.MaterialFu, GetClawAngleAe(), 1);
        }

        /// <summary>
        /// Each bearing check passes the thickness and Fu of the part the bolts bear on. The angle
        /// and brace checks pass the connector count, while the gusset check passes 1. The last
        /// argument is true only when there is a single longitudinal row.
        /// </summary>
        double? GetBoltBearingAtClawAngle()
        {
            return m_designCode.Bearing(m_bolts.Diameter, m_angle.HoleType, m_angle.SlotDirection, m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, GetBoltsRowsTransversely(), m_angleSection.T, m_angle.MaterialFu, m_designParameters.HoleDeformation, GetConnectorNumber(), m_boltsRowsLongitudinally == 1);
        }

        double? GetBoltBearingAtGusset()
        {
            return m_designCode.Bearing(m_bolts.Diameter, m_angle.HoleType, m_angle.SlotDirection, m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, GetBoltsRowsTransversely(), m_gusset.Thickness, m_gusset.MaterialFu, m_designParameters.HoleDeformation, 1, m_boltsRowsLongitudinally == 1);
        }

        double? GetBoltBearingAtBrace()
        {
            return m_designCode.Bearing(m_bolts.Diameter, m_angle.HoleType, m_angle.SlotDirection, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, GetBoltsRowsTransversely(), m_brace.FlangeThickness, m_brace.MaterialFu, m_designParameters.HoleDeformation, GetConnectorNumber(), m_boltsRowsLongitudinally == 1);
        }

        /// <summary>
        /// Angle block shear at the brace flange uses the derived edge distance from
        /// GetCalculatedAngleTransversalEdgeDistanceAtBraceFlange. The gusset-side version below
        /// uses the input transverse edge distance instead. Both pass the connector count.
        /// </summary>
        double? GetBlockShearRuptureOfClawAngleAtBraceFlange()
        {
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;
            double calculatedAngleTransverseEdgeDistanceAtBrace = GetCalculatedAngleTransversalEdgeDistanceAtBraceFlange();
            double angleAntBrace = m_designCode.GetPlateBlockShearNetTensionAreaOutside(m_angleSection.T, calculatedAngleTransverseEdgeDistanceAtBrace, m_bolts.TransverseSpacing, GetBoltAngleTransversalHoleSize(), GetBoltsRowsTransversely());
            double angleAgvBrace = m_designCode.GetPlateBlockShearGrossShearAreaOutside(m_angleSection.T, m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally);
            double angleAnvBrace = m_designCode.GetPlateBlockShearNetShearAreaOutside(m_angleSection.T, m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltAngleLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            return m_designCode.BlockShearRupture(angleAntBrace, angleAgvBrace, angleAnvBrace, 1, m_angle.MaterialFu, m_angle.MaterialFy, GetConnectorNumber());
        }

        double? GetBlockShearRuptureOfClawAngleAtGusset()
        {
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;
            double angleAntGusset = m_designCode.GetPlateBlockShearNetTensionAreaOutside(m_angleSection.T, m_angle.TransversalEdgeDistance, m_bolts.TransverseSpacing, GetBoltAngleTransversalHoleSize(), GetBoltsRowsTransversely());
            double angleAgvGusset = m_designCode.GetPlateBlockShearGrossShearAreaOutside(m_angleSection.T, m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally);
            double angleAnvGusset = m_designCode.GetPlateBlockShearNetShearAreaOutside(m_angleSection.T, m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltAngleLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            return m_designCode.BlockShearRupture(angleAntGusset, angleAgvGusset, angleAnvGusset, 1, m_angle.MaterialFu, m_angle.MaterialFy, GetConnectorNumber());
        }

        double? GetBlockShearRuptureOfBraceFlange()
        {
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;
            // Bolt columns on each side of the brace: half the transverse rows when that count is
            // even, otherwise 1. With the single transverse row this is always 1.
            int calcBoltsColumnsNumberAtEachSideOfBrace = GetBoltsRowsTransversely() % 2 == 0 ? GetBoltsRowsTransversely() / 2 : 1;
            double braceAntBrace = m_designCode.GetPlateBlockShearNetTensionAreaOutside(m_brace.FlangeThickness, GetCalculatedBraceTransversalEdgeDistance(), m_bolts.TransverseSpacing, GetBoltAngleTransversalHoleSize(), calcBoltsColumnsNumberAtEachSideOfBrace, 1);
            double braceAgvBrace = m_designCode.ShearGrossArea(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_brace.FlangeThickness, m_boltsRowsLongitudinally, 1);
            double braceAnvBrace = m_designCode.ShearNetArea(braceAgvBrace, GetBoltAngleLongitudinalHoleSize(), m_brace.FlangeThickness, m_boltsRowsLongitudinally, 1);

            // Routed through the virtual GetBraceBlockShearRupture, which receives the brace Ry
            // and Rt along with the areas.
            return GetBraceBlockShearRupture(braceAntBrace, braceAgvBrace, braceAnvBrace, 1, m_brace.MaterialFu, m_brace.MaterialFy, m_brace.MaterialRy, m_brace.MaterialRt);
        }

        double? GetBlockShearRuptureOfGusset()
        {
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;
            switch (m_brace.Shape) {
                case SectionShapes.I:
                    return GetBlockShearRuptureOfGussetIBrace();
                case SectionShapes.T:
                    return GetBlockShearRuptureOfGussetTBrace();
                default:
                    throw new ArgumentException();
            }
        }

        double? GetClawAngleBuckling()
        {
            // Returns null when the compression demand, doubled or not, is within tolerance of
            // zero. Otherwise the strength uses the angle Fy and E, a fixed 0.65, the buckling
            // length, rz, the gross area and the side factor.
            if (Math.Abs(GetDoubleAxialCompression()) < DesignTolerances.Force)
                return null;
            return m_designCode.FlexuralBuckling(m_angle.MaterialFy, m_angle.MaterialE, 0.65, GetClawAngleLengthForBuckling(), m_angleSection.rz, m_angleSection.Area, 1, GetTimesFactorForBuckling());
        }

        /// <summary>
        /// Shear of a single bolt (count 1), unlike GetBoltShearStrength, which passes the total.
        /// It feeds only the revised-strength comparison.
        /// </summary>
        double GetAvailableShearPerBolt()
        {
            return m_designCode.GetAvailableShearPerBolt(m_bolts.MinimumPretension, m_bolts.Grade, m_bolts.Threads, m_bolts.IsPrestressed, m_bolts.SlipClass, m_bolts.Area, m_angle.SlotDirection, m_angle.HoleType, m_brace.HoleType, 1, m_boltsRowsLongitudinally, m_bolts.MinimumPretension, 0, false);
        }

        /// <summary>
        /// The three edge-bolt bearing values feed GetMinimumAvailableEdgeBoltBearingStrength,
        /// which takes the smallest of the gusset, angle and brace values.
        /// </summary>
        double GetAvailableEdgeBoltBearingStrengthAtGusset()
        {
            return m_designCode.EccentricBearing(m_bolts.Diameter, m_gusset.HoleType, m_gusset.SlotDirection, m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.MaterialFu, m_boltsRowsLongitudinally, GetBoltsRowsTransversely(), m_designParameters.HoleDeformation, 1, 1);
        }

        double GetAvailableEdgeBoltBearingStrengthClawAngle()
        {
            return m_designCode.EccentricBearing(m_bolts.Diameter, m_angle.HoleType, m_angle.SlotDirection, m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_angleSection.T, m_angle.MaterialFu, m_boltsRowsLongitudinally, GetBoltsRowsTransversely(), m_designParameters.HoleDeformation, GetConnectorNumber(), 1);
        }

        double GetAvailableAngleEdgeBoltBearingStrengthAtBrace()
        {
            return m_designCode.EccentricBearing(m_bolts.Diameter, m_brace.HoleType, m_brace.SlotDirection, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_brace.FlangeThickness, m_brace.MaterialFu, m_boltsRowsLongitudinally, GetBoltsRowsTransversely(), m_designParameters.HoleDeformation, GetConnectorNumber(), 1);
        }

        double GetMinimumAvailableEdgeBoltBearingStrength()
        {
            return Math.Min(Math.Min(GetAvailableEdgeBoltBearingStrengthAtGusset(), GetAvailableEdgeBoltBearingStrengthClawAngle()), GetAvailableAngleEdgeBoltBearingStrengthAtBrace());
        }

        /// <summary>
        /// Applies when the weakest edge-bolt bearing is below the connector count times
        /// single-bolt shear by more than the force tolerance. Example: bearing 30 against 2*20 =
        /// 40 gives -10, so it applies. ReferencesStorage is switched off for this probe and
        /// restored in finally, so the caller's setting returns even if a design-code call throws.
        /// </summary>
        bool RevisedBoltShearStrengthApply()
        {
            bool referencesEnabled = ReferencesStorage.Enabled;
            try {
                ReferencesStorage.Enabled = false;

                return (GetMinimumAvailableEdgeBoltBearingStrength() - GetConnectorNumber() * GetAvailableShearPerBolt()) < -DesignTolerances.Force;
            }
            finally {
                ReferencesStorage.Enabled = referencesEnabled;
            }
        }

        /// <summary>
        /// When it applies, the same bearing minimum and shear product are recomputed with
        /// ReferencesStorage as the caller left it, and combined with the total bolt count.
        /// </summary>
        double? GetRevisedBoltShearStrength()
        {
            if (!RevisedBoltShearStrengthApply())
                return null;
            return m_designCode.GetRevisedBoltShearStrengthDueToEdgeBoltBearing(GetMinimumAvailableEdgeBoltBearingStrength(),
                GetConnectorNumber() * GetAvailableShearPerBolt(), GetTotalBoltNumber());
        }

        /// <summary>
        /// This implementation passes the connector count and does not use materialRy or
        /// materialRt; overriding classes receive them.
        /// </summary>
        protected virtual double GetBraceBlockShearRupture(double Ant, double Agv, double Anv, double Ubs, double materialFu, double materialFy, double materialRy, double materialRt)
        {
            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, materialFu, materialFy, GetConnectorNumber());
        }

        /// <summary>
        /// Scales the axial load by brace area over one flange area. Example: brace area 10 with an
        /// 8 x 0.5 flange gives 10/4 = 2.5 times the load.
        /// </summary>
        double GetTotalAxial()
        {
            return m_loads.AmplifiedAxial() * m_brace.Area / (m_brace.FlangeThickness * m_brace.FlangeWidth);
        }

        double GetTotalAxialTension()
        {
            if (JustOneSideOfClawAngles())
                return m_loads.AmplifiedAxialTension();
            else
                return Math.Max(0, GetTotalAxial());
        }

        double GetDoubleAxialCompression()
        {
            var factor = JustOneSideOfClawAngles() ? 1.0 : 2.0;
            return m_loads.AmplifiedAxialCompression() * factor;
        }

        /// <summary>
        /// Each geometry check pairs the current value with a minimum and an optional maximum (null
        /// for none). Only the spacing check has a maximum, which depends on corrosion exposure and
        /// angle thickness.
        /// </summary>
        SmallDimensionCheckConstrains CheckAngleLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_angle.LongitudinalEdgeDistance, m_designCode.GetMinLeH(m_bolts.Diameter, m_designParameters.ShearedEdges, m_angle.SlotDirection, m_angle.HoleType), null);
        }

        SmallDimensionCheckConstrains CheckAngleLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_bolts.Diameter), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, m_angleSection.T));
        }

        SmallDimensionCheckConstrains CheckAngleEdgeDistanceAtBraceFlange()
        {
            return new SmallDimensionCheckConstrains(GetCalculatedAngleTransversalEdgeDistanceAtBraceFlange(), m_designCode.GetMinLeV(m_bolts.Diameter, m_designParameters.ShearedEdges, m_angle.SlotDirection, m_angle.HoleType), null);
        }

        SmallDimensionCheckConstrains CheckAngleTransverseEdgeDistanceAtGusset()
        {
            return new SmallDimensionCheckConstrains(m_angle.TransversalEdgeDistance, m_designCode.GetMinLeV(m_bolts.Diameter, m_designParameters.ShearedEdges, m_angle.SlotDirection, m_angle.HoleType), null);
        }

        /// <summary>
        /// Each paragraph pairs ReportBegin with ReportEnd in finally, so the paragraph is closed
        /// even if a check throws.
        /// </summary>
        void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle);
            try {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckAngleLongitudinalEdgeDistance, DataType.eDT_PipeInternalDiamter);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckAngleLongitudinalSpacing, DataType.eDT_PipeInternalDiamter);
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.Brace));
            try {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckAngleEdgeDistanceAtBraceFlange, DataType.eDT_PipeInternalDiamter);
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.Gusset));
            try {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckAngleTransverseEdgeDistanceAtGusset, DataType.eDT_PipeInternalDiamter);
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// No geometry checks are emitted for the brace or the gusset themselves.
        /// </summary>
        void ReportGeometryBeamSide()
        {
            // Nothing
        }

        void ReportGeometrySupportSide()
        {
            // Nothing
        }

        /// <summary>
        /// Connector paragraph: bolt shear, revised bolt strength, angle tension, bearing on the
        /// angle and buckling, reported in this order.
        /// </summary>
        void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.AngleTitle, LanguageReport.Brace));
            try {
                ReportBoltShearStrength();
                ReportRevisedBoltStrength();
                ReportClawAngleTensionYielding();
                ReportClawAngleTensionRupture();
                ReportBoltBearingAtClawAngle();
                ReportClawAngleBuckling();
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
            try {
                ReportBoltBearingAtBrace();
                ReportBlockShearRuptureOfClawAngleAtBraceFlange();
                ReportBlockShearRuptureOfBraceFlange();
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try {
                ReportBoltBearingAtGusset();
                ReportBlockShearRuptureOfClawAngleAtGusset();
                ReportBlockShearRuptureOfGusset();
            }
            finally {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Optimization

        /// <summary>
        /// The bolt-row search range is 2 to 10. Both the integer check and the optimizer's
        /// validity predicate in OptimizeBolts use it.
        /// </summary>
        int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            return 2;
        }

        int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 10;
        }

        IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
        }

        /// <summary>
        /// Compares the leg beyond the bolt with the thickness-plus-1.25-diameter minimum. These
        /// complementary checks are registered only for section optimization, not in geometry
        /// reporting.
        /// </summary>
        SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            var angleC2 = GetAngleComplementaryTransversalEdgeDistanceBraceSide();
            var minimumComplementaryTransversaAngleEdgeDistance = GetMinimumComplementaryTransversalAngleEdgeDistance();

            return new SmallDimensionCheckConstrains(angleC2, minimumComplementaryTransversaAngleEdgeDistance, null);
        }

        SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            var angleC2 = GetAngleComplementaryTransversalEdgeDistanceGussetSide();
            var minimumComplementaryTransversaAngleEdgeDistance = GetMinimumComplementaryTransversalAngleEdgeDistance();

            return new SmallDimensionCheckConstrains(angleC2, minimumComplementaryTransversaAngleEdgeDistance, null);
        }

        /// <summary>
        /// Registers the angle-section search. The optimizer reads and writes m_angleSection
        /// through the lambdas and judges each trial by the listed capacities and checks. Optimize
        /// calls m_optimizer.Run only after both searches are registered.
        /// </summary>
        void OptimizeSection()
        {
            CapacityInfo cInfo = new CapacityInfo();
            cInfo.Reset();
            cInfo.AddCapacity(ReportClawAngleTensionYielding);
            cInfo.AddCapacity(ReportClawAngleTensionRupture);
            cInfo.AddCapacity(ReportClawAngleBuckling);
            cInfo.AddCheck(CheckAngleEdgeDistanceAtBraceFlange);
            cInfo.AddCheck(CheckAngleTransverseEdgeDistanceAtGusset);
            cInfo.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceBraceSide);
            cInfo.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceGussetSide);

            m_optimizer.OptimizePlateSection(null, () => m_angleSection, value => m_angleSection = value, cInfo);
        }

        /// <summary>
        /// Registers the bolt-row search with the row-range check, bolt shear, the three bearing
        /// checks and all four block-shear checks. The extra predicate keeps trial row counts
        /// within 2 to 10.
        /// </summary>
        void OptimizeBolts()
        {
            CapacityInfo cInfo = new CapacityInfo();
            cInfo.Reset();
            cInfo.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            cInfo.AddCapacity(ReportBoltShearStrength);
            cInfo.AddCapacity(ReportBoltBearingAtClawAngle);
            cInfo.AddCapacity(ReportBoltBearingAtGusset);
            cInfo.AddCapacity(ReportBoltBearingAtBrace);
            cInfo.AddCapacity(ReportBlockShearRuptureOfClawAngleAtGusset);
            cInfo.AddCapacity(ReportBlockShearRuptureOfClawAngleAtBraceFlange);
            cInfo.AddCapacity(ReportBlockShearRuptureOfBraceFlange);
            cInfo.AddCapacity(ReportBlockShearRuptureOfGusset);
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsLongitudinally, value => m_boltsRowsLongitudinally = value, () => m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally(), cInfo);
        }
        #endregion

        /// <summary>
        /// Stores the inputs and copies the starting row count and angle section out of
        /// optimizableParameters. Later reassignment of those two properties does not reach this
        /// design.
        /// </summary>
        public ClawAngleDesign(AxialDesignLoadsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode, DesignParametersAISC designParameters, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo angle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableParameters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_bolts = bolts;
            m_angle = angle;
            m_gusset = gusset;
            m_brace = brace;
            m_location = location;

            m_boltsRowsLongitudinally = optimizableParameters.BoltRows;
            m_angleSection = optimizableParameters.AngleSection;
        }

        /// <summary>
        /// Must be assigned before Optimize, which invokes it without a null check once the
        /// optimizer has run.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization
        {
            get;
            set;
        }

        public int Location
        {
            get { return m_location; }
        }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// Builds a warnings manager with zero geometric limits and records slot-hole adequacy for
        /// the angle hole type at both the support and the beam position. It then adds the
        /// resulting hole and slot warnings.
        /// </summary>
        public void CollectWarnings()
        {
            SupportBeamWarnings2 warningsManager = new SupportBeamWarnings2(this, m_designer, m_loads, null, null, new RGeometricLimits(0, 0, 0, 0, 0, 0), JointType.eSSEParallelPlate, m_gusset.Thickness, m_designCode.GetSlotsAdequateHoleType, ConnectionTypes.AngleConnectionSimple);
            warningsManager.AddInfoForSlotsHoleAdequacy(ConnectionTypes.AngleConnectionSimple, m_angle.HoleType, m_angle.SlotDirection, m_bolts.IsPrestressed, SteelFrameConnectionElements.Warnings.PositionType.Support);
            warningsManager.AddInfoForSlotsHoleAdequacy(ConnectionTypes.AngleConnectionSimple, m_angle.HoleType, m_angle.SlotDirection, m_bolts.IsPrestressed, SteelFrameConnectionElements.Warnings.PositionType.Beam);

            warningsManager.AddHoleSlotsAdecuacyWarnings();
        }

        /// <summary>
        /// Both searches must be registered before Run, and AfterOptimization runs last so it sees
        /// the final row count and section.
        /// </summary>
        public void Optimize()
        {
            OptimizeSection();
            OptimizeBolts();
            m_optimizer.Run();
            AfterOptimization.Invoke();
        }

        /// <summary>
        /// Does nothing without loads. Otherwise a SimpleDesignTemplate built with the designer,
        /// this object and the load table produces the report.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
                return;

            SimpleDesignTemplate reporter = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            reporter.Report();
        }

        /// <summary>
        /// Emits the connector, brace-side and gusset-side capacity paragraphs in that order.
        /// </summary>
        public void ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        public void ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Exposes the current row count, which after Optimize is whatever the optimizer last set.
        /// </summary>
        public int BoltsRowsLongitudinally
        {
            get
            {
                return m_boltsRowsLongitudinally;
            }
        }

        public Section AngleSection
        {
            get { return m_angleSection; }
        }
    }
}
