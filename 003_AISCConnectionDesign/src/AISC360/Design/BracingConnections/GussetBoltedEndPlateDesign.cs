/*
 * Designs one end plate of a bolted gusset connection. The plate is bolted to the support with two
 * bolt columns per row and attached either to a gusset or to a beam's web and flanges. Its sizes
 * (BoltsRows, EndPlateThickness and three weld sizes) start from the geometry and are changed
 * through their setters by an outside optimizer. Every capacity and check reads them at call time,
 * so results follow the current candidate. Report* methods pair a capacity getter with a demand
 * getter and a report code; the FillCapacitiesFor* methods hand subsets of these to a
 * CapacityInfo, while ReportCapacities, ReportGeometry and CollectWarnings produce the full
 * output. Capacity getters return null when a check does not apply.
 */
using System;
using System.Data;
using System.Linq;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Joint;

using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design.BracingConnections
{
    class GussetBoltedEndPlateDesign : IDesign, IDesignReport
    {
        readonly MemberDesignLoadsShearConnectionsAISC m_loads;
        readonly ConnectionDesigner m_designer;

        readonly TDesignCodeAISC m_designCode;
        readonly DesignParametersAISC m_designParameters;
        /// <summary>
        /// All geometry comes from this object. Only the sizes exposed as properties change after
        /// construction.
        /// </summary>
        readonly GussetEndPlateDesignInfo m_geometry;
        readonly int m_location;
        readonly JointType m_jointType;

        /// <summary>
        /// Demand is the connection shear. The group strength also takes the axial tension from
        /// GetAxialTension, so tension reduces the shear available.
        /// </summary>
        RCapacity ReportBoltsShearStrength()
        {
            return m_designer.ReportCapacity(
                GetBoltsShearStrength,
                m_loads.Shear,
                124,
                m_location);
        }

        /// <summary>
        /// Demand is GetAxialTension, which never falls below the force tolerance even under
        /// compression.
        /// </summary>
        RCapacity ReportBoltsTensileStrength()
        {
            return m_designer.ReportCapacity(
                GetBoltsTensileStrength,
                GetAxialTension,
                61,
                m_location);
        }

        RCapacity ReportEndPlateBoltsBearingCapacity()
        {
            return m_designer.ReportCapacity(
                GetEndPlateBoltsBearingCapacity,
                m_loads.Shear,
                136,
                m_location);
        }

        RCapacity ReportSupportBoltsBearingCapacity()
        {
            return m_designer.ReportCapacity(
                GetSupportBoltsBearingCapacity,
                m_loads.Shear,
                237,
                m_location);
        }

        /// <summary>
        /// The prying capacities return null unless the tension exceeds the force tolerance, so
        /// they drop out under compression.
        /// </summary>
        RCapacity ReportEndPlateTensionCapacityPryingAction()
        {
            return m_designer.ReportCapacity(
                GetEndPlateTensionCapacityPryingAction,
                GetAxialTension,
                125,
                m_location);
        }

        RCapacity ReportSupportTensionCapacityPryingAction()
        {
            return m_designer.ReportCapacity(
                GetSupportTensionCapacityPryingAction,
                GetAxialTension,
                313,
                m_location);
        }

        RCapacity ReportGussetShearYieldingAtEndPlateInterface()
        {
            return m_designer.ReportCapacity(
                GetGussetShearYieldingAtEndPlateInterface,
                m_loads.Shear,
                315,
                m_location);
        }

        /// <summary>
        /// Gusset and beam tensile yielding use the signed axial load as demand, not the floored
        /// tension.
        /// </summary>
        RCapacity ReportGussetTensileYieldingAtEndPlateInterface()
        {
            return m_designer.ReportCapacity(
                GetGussetTensileYieldingAtEndPlateInterface,
                m_loads.Axial,
                314,
                m_location);
        }

        RCapacity ReportBeamWebShearYieldingAtEndPlateInterface()
        {
            return m_designer.ReportCapacity(
                GetBeamWebShearYieldingAtEndPlateInterface,
                m_loads.Shear,
                317,
                m_location);
        }

        RCapacity ReportBeamWebTensileYieldingAtEndPlateInterface()
        {
            return m_designer.ReportCapacity(
                GetBeamWebTensileYieldingAtEndPlateInterface,
                m_loads.Axial,
                316,
                m_location);
        }

        RCapacity ReportEndPlateBlockShearRupture()
        {
            return m_designer.ReportCapacity(
                GetEndPlateSupportBlockShearRupture,
                m_loads.Shear,
                139,
                m_location);
        }

        /// <summary>
        /// Both weld checks take the force magnitude as demand, and their capacities use the force
        /// angle from the same loads.
        /// </summary>
        RCapacity ReportGussetToEndPlateWeldCapacity()
        {
            return m_designer.ReportCapacity(
                GetGussetToEndPlateWeldCapacity,
                m_loads.ForceMagnitude,
                312,
                m_location);
        }

        RCapacity ReportBeamWebToEndPlateWeldCapacity()
        {
            return m_designer.ReportCapacity(
                GetBeamWebToEndPlateWeldCapacity,
                m_loads.ForceMagnitude,
                56,
                m_location);
        }

        /// <summary>
        /// The capacity returns null unless the joint is InternalAfterI and the axial load reaches
        /// the force tolerance.
        /// </summary>
        RCapacity ReportColumnWebStrengthDueToTransversalLoad()
        {
            return m_designer.ReportCapacity(
                GetColumnWebStrengthDueToTransversalLoad,
                m_loads.Axial,
                298,
                m_location);
        }

        double GetEndPlateLength()
        {
            return (BoltsRows - 1) * m_geometry.Bolts.Spacing;
        }

        /// <summary>
        /// The edge distance is half of what remains after the gage. A stiffener joint measures
        /// across SupportBf and any other joint across SupportDepth. For example, a width of 8 with
        /// a gage of 5.5 gives 1.25.
        /// </summary>
        double GetSupportHorizontalEdgeDistance()
        {
            if (m_jointType == JointType.Stiffener)
                return (m_geometry.SupportBf - m_geometry.Bolts.Gage) / 2;
            else
                return (m_geometry.SupportDepth - m_geometry.Bolts.Gage) / 2;
        }

        /// <summary>
        /// A stiffener joint bolts through the support flange; any other joint bolts through the
        /// web.
        /// </summary>
        double GetSupportConnectedThickness()
        {
            if (m_jointType == JointType.Stiffener)
                return m_geometry.SupportTf;
            else
                return m_geometry.SupportTw;
        }

        /// <summary>
        /// For example, 4 rows give 8 bolts, a total that feeds the tension interaction and both
        /// prying capacities.
        /// </summary>
        int GetConnectionTotalBoltsNumber()
        {
            return BoltsRows * 2; // Two bolt columns per row
        }

        double GetBoltPlateVerticalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, true,
                m_geometry.EndPlateSlotDirection);
        }

        double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, false,
                m_geometry.EndPlateSlotDirection);
        }

        double GetBoltSupportVerticalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_geometry.Bolt.Diameter, m_geometry.SupportHoleType, true,
                m_geometry.SupportSlotDirection);
        }

        /// <summary>
        /// Always measured across SupportBf, whatever the joint type, unlike
        /// GetSupportHorizontalEdgeDistance.
        /// </summary>
        double GetColumnFlangeAvailableHorizontalDistanceToEdge()
        {
            return 0.5 * (m_geometry.SupportBf - m_geometry.Bolts.Gage);
        }

        /// <summary>
        /// The plate length needed past the reference edge: for example, 1.5 + 3 × 3.0 + 1.5 = 12.0
        /// for 4 rows.
        /// </summary>
        double GetExtendedPortionLength()
        {
            return m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing + m_geometry.EndDistanceVertical;
        }

        /// <summary>
        /// The end distance left below the last row within the gusset weld length, capped at
        /// EndDistanceVertical and floored at 0. Example: weld 12, 4 rows at 3.0, first row at 1.5
        /// gives 12 - 9 - 1.5 = 1.5. With EndDistanceVertical 1.25 the result is 1.25; a negative
        /// remainder gives 0.
        /// </summary>
        double GetGussetToEndPlateEndDistance()
        {
            double endDistance = m_geometry.GussetWeldLength - (BoltsRows - 1) * m_geometry.Bolts.Spacing - m_geometry.Bolts.DistanceRow1;
            return Math.Max(0, Math.Min(m_geometry.EndDistanceVertical, endDistance));
        }

        /// <summary>
        /// The beam depth left below the last row after the bottom k distance is reserved, floored
        /// at 0.
        /// </summary>
        double GetBeamToEndPlateAvailableBottomEndDistance()
        {
            double endDistance = m_geometry.BeamDepth - m_geometry.BeamKbot -
                (BoltsRows - 1) * m_geometry.Bolts.Spacing - m_geometry.Bolts.DistanceRow1;

            return Math.Max(0, endDistance);
        }

        /// <summary>
        /// The distance from the last row to the beam's free edge, extended by FlushDistance and
        /// not clamped. Block shear uses it for beam-attached plates with one free edge.
        /// </summary>
        double GetEndToBeamFreeEdgeDistance()
        {
            return m_geometry.BeamDepth - m_geometry.Bolts.DistanceRow1 - 
                        (BoltsRows - 1) * m_geometry.Bolts.Spacing + m_geometry.FlushDistance;
        }

        /// <summary>
        /// Returns true when the last row lies lower than depth minus (kBot + half a diameter), or
        /// when the first row is higher than kTop + half a diameter. A true result makes
        /// CheckBeamToColumnBoltsInValidPositions raise warning code 59.
        /// </summary>
        bool GetAllowedBeamWebAndFlangeVerticalBoltDistances()
        {
            double beamWebAndFlangeBoltVDist = m_geometry.Bolts.DistanceRow1; // Blind vertical distance

            return m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing >
                m_geometry.BeamDepth - (m_geometry.BeamKbot + 0.5 * m_geometry.Bolt.Diameter) ||
                beamWebAndFlangeBoltVDist < m_geometry.BeamKtop + 0.5 * m_geometry.Bolt.Diameter;
        }

        /// <summary>
        /// Returns true when the first row sits closer than 1.25 bolt diameters to the reference
        /// edge.
        /// </summary>
        bool GetAllowedAttachedToGussetVerticalBoltDistances()
        {
            return m_geometry.Bolts.DistanceRow1 < 1.25 * m_geometry.Bolt.Diameter;
        }

        /// <summary>
        /// The clear offset is half of the gage minus the nut or head width across corners. The
        /// method returns true when that offset is under half the beam web thickness or under half
        /// the flange width.
        /// </summary>
        bool BoltsCanCollideBeamWebOrFlange()
        {
            double deltaBoltCenterFromBeamFlange =
                (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners) / 2;

            return deltaBoltCenterFromBeamFlange < m_geometry.BeamTw / 2 ||
              deltaBoltCenterFromBeamFlange < m_geometry.BeamBf / 2;
        }

        /// <summary>
        /// Uses the same offset, compared only against half the gusset thickness.
        /// </summary>
        bool BoltsCanCollideAttachedToGussetPlate()
        {
            double deltaBoltCenterFromBeamFlange =
                (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners) / 2;

            return deltaBoltCenterFromBeamFlange < m_geometry.GussetThickness / 2;
        }

        /// <summary>
        /// The per-bolt tension available alongside the shear the bolt also carries. It uses Fv for
        /// the bolt grade and thread condition, Ft for the grade, the absolute shear (so its sign
        /// does not matter) and the total bolt count.
        /// </summary>
        double GetBoltTensionCapacity()
        {
            double fbRv = m_designCode.GetBoltFv(m_geometry.Bolt.Grade, m_geometry.Bolt.Threads);
            double fbRt = m_designCode.GetBoltFt(m_geometry.Bolt.Grade);
            double Vuf = Math.Abs(m_loads.Shear());

            return m_designCode.GetAvailableTensionPerBolt(m_geometry.Bolt.Area,
                Vuf, fbRv, fbRt, 1, GetConnectionTotalBoltsNumber());
        }

        /// <summary>
        /// The lever distance from the bolt line to the face of the connected plate: half of the
        /// gage minus the gusset thickness when attached to a gusset, otherwise the beam web
        /// thickness. For example, gage 5.5 and thickness 0.5 give 2.5.
        /// </summary>
        double GetPryingCoefficientEndPlate()
        {
            double connectedPlateThickness = m_geometry.EndPlateAttachedToGusset ?
                    m_geometry.GussetThickness :
                    m_geometry.BeamTw;

            double gageDistanceFromCenterToPlateEdge = (m_geometry.Bolts.Gage -
                    connectedPlateThickness) / 2;

            return m_designCode.BoltsPryingCoefficient(m_geometry.EndPlateHoleType,
                m_geometry.EndPlateSlotDirection, m_geometry.EndPlateMaterial.Fu,
                EndPlateThickness, m_geometry.Bolt.Diameter, m_geometry.EdgeDistanceHorizontal, BoltsRows, m_geometry.Bolts.Spacing,
                m_geometry.EndDistanceVertical, GetBoltTensionCapacity(), gageDistanceFromCenterToPlateEdge);
        }

        /// <summary>
        /// The support thickness follows the joint type through GetSupportConnectedThickness, while
        /// the lever distance here always subtracts SupportTw from the gage.
        /// </summary>
        double GetPryingCoefficientSupport()
        {
            double gageDistanceFromCenterToWebOrFlange = (m_geometry.Bolts.Gage - m_geometry.SupportTw) / 2;

            return m_designCode.BoltsPryingCoefficient(m_geometry.SupportHoleType,
                m_geometry.SupportSlotDirection, m_geometry.SupportMaterialFu,
                GetSupportConnectedThickness(), m_geometry.Bolt.Diameter, GetSupportHorizontalEdgeDistance(),
                BoltsRows, m_geometry.Bolts.Spacing, m_geometry.EndDistanceVertical, GetBoltTensionCapacity(),
                gageDistanceFromCenterToWebOrFlange);
        }

        /// <summary>
        /// GetAxialTension is floored at the tolerance, so zero or compressive axial load (for
        /// example -50) gives exactly the tolerance, fails the strict comparison and returns null.
        /// </summary>
        double? GetEndPlateTensionCapacityPryingAction()
        {
            if (!GetAxialTension().IsGreaterThan(DesignTolerances.Force))
                return null;

            return m_designCode.BoltsTensionCapacityPryingAction(GetBoltTensionCapacity(),
                GetPryingCoefficientEndPlate(), GetConnectionTotalBoltsNumber());
        }

        /// <summary>
        /// No block shear is computed for a beam-attached plate without a free edge. A
        /// beam-attached plate with one free edge uses the free-edge distance in place of
        /// EndDistanceVertical; every other plate uses EndDistanceVertical. The four areas come
        /// back through out parameters and go straight into BlockShearRupture with the plate's Fu
        /// and Fy.
        /// </summary>
        double? GetEndPlateSupportBlockShearRupture()
        {
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange && !m_geometry.PlateToBeamHasOneFreeEdge)
                return default(double?);

            double Agv, Agt, Anv, Ant;

            m_designCode.CalculateBlockShearRuptureParameters(1, BoltsRows, EndPlateThickness, m_geometry.EdgeDistanceHorizontal,
                m_geometry.EndPlateAttachedToBeamWebAndFlange && m_geometry.PlateToBeamHasOneFreeEdge ? GetEndToBeamFreeEdgeDistance() : 
                m_geometry.EndDistanceVertical, m_geometry.Bolts.Spacing,
                m_geometry.Bolts.Gage, m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType,
                    m_geometry.EndPlateSlotDirection, out Agv, out Agt, out Anv, out Ant);

            return m_designCode.BlockShearRupture(Agv, Agt, Anv, Ant, m_geometry.EndPlateMaterial.Fu,
                m_geometry.EndPlateMaterial.Fy, 2);
        }

        /// <summary>
        /// Bolt group shear over BoltsRows rows and two columns at the plate's gage and spacing.
        /// The end plate and support hole types are both passed, and the current axial tension is
        /// included.
        /// </summary>
        double? GetBoltsShearStrength()
        {
            return m_designCode.BoltGroupShear(m_geometry.Bolt,
                m_geometry.EndPlateHoleType, m_geometry.SupportHoleType, BoltsRows, 2, m_geometry.Bolts.Gage,
                m_geometry.Bolts.Spacing, m_geometry.EndPlateSlotDirection, 1, GetAxialTension(), 90, 0, false);
        }

        double? GetBoltsTensileStrength()
        {
            return m_designCode.BoltsTensionCapacity(BoltsRows, 2, GetBoltTensionCapacity(), 1);
        }

        /// <summary>
        /// Bearing on the end plate uses EndDistanceVertical, the row spacing, the current
        /// thickness, the plate's Fu and the project hole deformation setting.
        /// </summary>
        double? GetEndPlateBoltsBearingCapacity()
        {
            return m_designCode.Bearing(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType,
                m_geometry.EndPlateSlotDirection,
                m_geometry.EndDistanceVertical,
                m_geometry.Bolts.Spacing, 
                BoltsRows, 2, EndPlateThickness,
                m_geometry.EndPlateMaterial.Fu, m_designParameters.HoleDeformation, 1.0, false);
        }

        /// <summary>
        /// A joint to the column web uses the web thickness and any other joint the flange
        /// thickness. Only a non-stiffener joint with an opposite connection on the web halves the
        /// hole factor, because the bolts share that web.
        /// </summary>
        double? GetSupportBoltsBearingCapacity()
        {
            double holePercentFactor = 1.0;
            // A BeamToColumnWeb joint starts with SupportTw. A Stiffener joint keeps SupportTf and
            // the full hole factor even when there is an opposite connection.
            double connectedThickness = m_jointType == JointType.BeamToColumnWeb ? m_geometry.SupportTw : m_geometry.SupportTf;

            if (m_jointType != JointType.Stiffener)
                if (m_designParameters.HasOppositeConnectionOnWeb)
                {
                    holePercentFactor = 0.5;
                    connectedThickness = m_geometry.SupportTw;
                }

            return m_designCode.Bearing(m_geometry.Bolt.Diameter, m_geometry.SupportHoleType,
                m_geometry.SupportSlotDirection, 
                m_geometry.Bolts.Spacing, m_geometry.Bolts.Spacing,// Horizontal holes have no influence on capacity
                BoltsRows, 2, connectedThickness,
                m_geometry.SupportMaterialFu, m_designParameters.HoleDeformation, 
                holePercentFactor, false);
        }

        double? GetGussetToEndPlateWeldCapacity()
        {
            if (!m_geometry.EndPlateAttachedToGusset)
                return default(double?);

            if (m_geometry.WeldsGussetToEndPlate.WeldType == WeldTypeDraw.None)
                return null;

            // The stored weld size is a length, and it is converted to the integer weld
            // designation that WeldGroupShear expects.
            int weldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(GussetToEndPlateWeldSize);
            // The gusset transfer length takes the end distance left within the weld length first
            // and DistanceRow1 second.
            double effectiveTransferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
                BoltsRows, m_geometry.Bolts.Spacing, GetGussetToEndPlateEndDistance(), m_geometry.Bolts.DistanceRow1);

            return m_designCode.WeldGroupShear(FilletArrangeType.TBar, 
                weldSize, m_geometry.WeldsGussetToEndPlate.Weld, effectiveTransferLength, 0.0, 0.0, m_loads.ForceAngle(), 0.0, 1);
        }

        double? GetBeamWebToEndPlateWeldCapacity()
        {
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return default(double?);

            if (m_geometry.WeldsBeamWebToEndPlate.WeldType == WeldTypeDraw.None)
                return null;

            int weldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(WebWeldSize);
            // For the beam web, DistanceRow1 comes first and the available bottom end distance
            // second in the same transfer length call.
            double effectiveTransferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
                BoltsRows, m_geometry.Bolts.Spacing, m_geometry.Bolts.DistanceRow1, GetBeamToEndPlateAvailableBottomEndDistance());

            return m_designCode.WeldGroupShear(FilletArrangeType.TBar, weldSize, m_geometry.WeldsBeamWebToEndPlate.Weld,
                effectiveTransferLength, 0.0, 0.0, m_loads.ForceAngle(), 0.0, 1);
        }

        double? GetBeamFlangeToEndPlateWeldCapacity()
        {
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return default(double?);

            if (m_geometry.WeldsBeamFlangeToEndPlate.WeldType == WeldTypeDraw.None)
                return null;

            double fy = m_geometry.WeldsBeamFlangeToEndPlate.Weld.Fexx;
            int weldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(FlangeWeldSize);

            double lenght = m_geometry.BeamBf;

            return m_designCode.FlangeWeldDesignTension(fy, weldSize, lenght);
        }

        double? GetSupportTensionCapacityPryingAction()
        {
            if (!GetAxialTension().IsGreaterThan(DesignTolerances.Force))
                return null;

            return m_designCode.BoltsTensionCapacityPryingAction(GetBoltTensionCapacity(),
                GetPryingCoefficientSupport(), GetConnectionTotalBoltsNumber());
        }

        /// <summary>
        /// Gusset shear yielding uses the gusset Fy, its thickness and the same transfer length as
        /// the gusset weld, and returns null for plates not attached to a gusset.
        /// </summary>
        double? GetGussetShearYieldingAtEndPlateInterface()
        {
            if (!m_geometry.EndPlateAttachedToGusset)
                return default(double?);

            double effectiveTransferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
                BoltsRows, m_geometry.Bolts.Spacing, GetGussetToEndPlateEndDistance(), m_geometry.Bolts.DistanceRow1);

            return m_designCode.ShearYielding(m_geometry.GussetMaterial.Fy, m_geometry.GussetThickness, effectiveTransferLength);
        }

        /// <summary>
        /// TensileYielding takes the length before the thickness, the reverse of ShearYielding's
        /// order.
        /// </summary>
        double? GetGussetTensileYieldingAtEndPlateInterface()
        {
            if (!m_geometry.EndPlateAttachedToGusset)
                return default(double?);

            double effectiveTransferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
                BoltsRows, m_geometry.Bolts.Spacing, GetGussetToEndPlateEndDistance(), m_geometry.Bolts.DistanceRow1);

            return m_designCode.TensileYielding(m_geometry.GussetMaterial.Fy, effectiveTransferLength, m_geometry.GussetThickness, 1.0);
        }

        /// <summary>
        /// The beam web checks use the beam Fy and web thickness over the beam web transfer length,
        /// and return null unless the plate is attached to the beam.
        /// </summary>
        double? GetBeamWebShearYieldingAtEndPlateInterface()
        {
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return default(double?);

            double effectiveTransferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
            BoltsRows, m_geometry.Bolts.Spacing, m_geometry.Bolts.DistanceRow1, GetBeamToEndPlateAvailableBottomEndDistance());

            return m_designCode.ShearYielding(m_geometry.BeamFy, m_geometry.BeamTw, effectiveTransferLength);
        }

        double? GetBeamWebTensileYieldingAtEndPlateInterface()
        {
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return default(double?);

            double effectiveTransferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
                BoltsRows, m_geometry.Bolts.Spacing, m_geometry.Bolts.DistanceRow1, GetBeamToEndPlateAvailableBottomEndDistance());

            return m_designCode.TensileYielding(m_geometry.BeamFy, effectiveTransferLength, m_geometry.BeamTw, 1.0);
        }

        double? GetColumnWebStrengthDueToTransversalLoad()
        {
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
                return null;   // No transverse load

            if (m_jointType != JointType.InternalAfterI)
                return null;   // Only for internal joint

            // The web strips on each side of the bolt group are equal: (SupportT - gage) / 2. For
            // example, SupportT 10 and gage 5.5 give 2.25 each. The loaded length is the vertical
            // spread of the rows.
            double distBoltsCenterToWebCenter = m_geometry.Bolts.Gage;
            double winLeft = (m_geometry.SupportT - distBoltsCenterToWebCenter) / 2;
            double winRight = (m_geometry.SupportT - distBoltsCenterToWebCenter) / 2;

            double boltsVerticalLength = (BoltsRows - 1) * m_geometry.Bolts.Spacing;

            return m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_geometry.SupportTw,
                m_geometry.SupportMaterialFy, winLeft, winRight, m_geometry.SupportT,
                boltsVerticalLength, m_designParameters.PlateStrengthDueToTransvLoad);
        }

        double GetFlangeYieldCapacity()
        {
            return m_designCode.FlangeYieldCapacity(m_geometry.BeamTf, m_geometry.BeamBf, m_geometry.BeamFy);
        }

        double GetWebTensionYieldCapacity()
        {
            return m_designCode.WebTensionYieldCapacity(m_geometry.BeamDepth, m_geometry.BeamTf, m_geometry.BeamTw,
                m_geometry.BeamFy);
        }

        /// <summary>
        /// Floors the axial load at the force tolerance: 80 stays 80, and -50 becomes the
        /// tolerance. The tension-only capacities compare against this floor to tell that no
        /// tension acts.
        /// </summary>
        double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), DesignTolerances.Force);
        }

        double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0);
        }

        /// <summary>
        /// Each report group brackets its items with ReportBegin and ReportEnd, and the finally
        /// block keeps the pair closed if an item throws.
        /// </summary>
        void ReportEndPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                ReportBoltsShearStrength();
                ReportBoltsTensileStrength();
                ReportEndPlateBoltsBearingCapacity();
                ReportEndPlateBlockShearRupture();
                ReportEndPlateTensionCapacityPryingAction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportGussetPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Gusset);
            try
            {
                ReportGussetShearYieldingAtEndPlateInterface();
                ReportGussetTensileYieldingAtEndPlateInterface();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportBeamCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Beam);
            try
            {
                ReportBeamWebShearYieldingAtEndPlateInterface();
                ReportBeamWebTensileYieldingAtEndPlateInterface();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportGussetToEndPlateWeldCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Welds);
            try
            {
                ReportGussetToEndPlateWeldCapacity();
                ReportBeamWebToEndPlateWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportColumnSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Support);
            try
            {
                ReportSupportBoltsBearingCapacity();
                ReportSupportTensionCapacityPryingAction();
                ReportColumnWebStrengthDueToTransversalLoad();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Edge distance checks pass null as the third argument, so only the minimum from the
        /// design code applies, based on diameter, sheared edges, slot direction and hole type.
        /// </summary>
        SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_geometry.EndDistanceVertical,
                        m_designCode.GetMinLeV(

                        m_geometry.Bolt.Diameter, m_designParameters.ShearedEdges,
                        m_geometry.EndPlateSlotDirection, m_geometry.EndPlateHoleType), null);
        }

        SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_geometry.EdgeDistanceHorizontal,
                        m_designCode.GetMinLeH(
                        m_geometry.Bolt.Diameter, m_designParameters.ShearedEdges,
                        m_geometry.EndPlateSlotDirection, m_geometry.EndPlateHoleType), null);
        }

        /// <summary>
        /// Checks the support flange edge distance left beside the gage against the minimum for the
        /// support's hole type.
        /// </summary>
        SmallDimensionCheckConstrains CheckColumnFlangeHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(GetColumnFlangeAvailableHorizontalDistanceToEdge(),
                    m_designCode.GetMinLeH(
                    m_geometry.Bolt.Diameter, m_designParameters.ShearedEdges,
                    m_geometry.SupportSlotDirection, m_geometry.SupportHoleType), null);
        }

        /// <summary>
        /// Spacing is bounded below by the recommended spacing for the diameter. It is bounded
        /// above by a maximum that depends on corrosion exposure and the thinner of the support
        /// part and the end plate.
        /// </summary>
        SmallDimensionCheckConstrains CheckEndPlateHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_geometry.Bolts.Gage,
                    m_designCode.GetRecommendedSpacing(m_geometry.Bolt.Diameter),
                    m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed,
                    Math.Min(GetSupportConnectedThickness(), EndPlateThickness)));
        }

        SmallDimensionCheckConstrains CheckEndPlateVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_geometry.Bolts.Spacing,
                    m_designCode.GetRecommendedSpacing(m_geometry.Bolt.Diameter),
                    m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed,
                    Math.Min(GetSupportConnectedThickness(), EndPlateThickness)));
        }

        /// <summary>
        /// The weld checks compare the integer weld designation against the minimum fillet size for
        /// the thinner joined part, with no upper bound.
        /// </summary>
        IntegerCheckConstrains CheckBeamFlangeWeldSize()
        {
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(FlangeWeldSize),
                m_designCode.MinimumSizeOfFilletWelds(Math.Min(EndPlateThickness, m_geometry.BeamTf)), null);
        }

        IntegerCheckConstrains CheckBeamWebWeldSize()
        {
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(WebWeldSize),
                m_designCode.MinimumSizeOfFilletWelds(Math.Min(EndPlateThickness, m_geometry.BeamTw)), null);
        }

        IntegerCheckConstrains CheckGussetToEndPlateWeldSize()
        {
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(GussetToEndPlateWeldSize),
                m_designCode.MinimumSizeOfFilletWelds(Math.Min(EndPlateThickness, m_geometry.GussetThickness)), null);
        }

        void ReportGeometryBoltsAndPlate()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckEndPlateVerticalEdgeDistance, DataType.Millimeter);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckEndPlateHorizontalEdgeDistance, DataType.Millimeter);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckEndPlateHorizontalBoltSpacing, DataType.Millimeter);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckEndPlateVerticalBoltSpacing, DataType.Millimeter);
        }

        void ReportGeometryFlangeSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckColumnFlangeHorizontalEdgeDistance, DataType.Millimeter);
        }

        /// <summary>
        /// Each weld size check is reported only for the part the plate is actually attached to.
        /// </summary>
        void ReporGeometryWelds()
        {
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.FlangeWeldSize, CheckBeamFlangeWeldSize, IntDataType.WelDSize64);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WebWeldSize, CheckBeamWebWeldSize, IntDataType.WelDSize64);
            }

            if (m_geometry.EndPlateAttachedToGusset)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckGussetToEndPlateWeldSize, IntDataType.WelDSize64);
            }
        }

        /// <summary>
        /// The warning methods return a warning code when the condition holds and null otherwise.
        /// This one fires when the beam flange is wider than the plate.
        /// </summary>
        int? WarningCheckPlateWidthForBeamWidth()
        {
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
                if (m_geometry.BeamBf.IsGreaterThan(m_geometry.EndPlateWidth))
                    return 87;

            return default(int?);
        }

        /// <summary>
        /// Fires when the plate is wider than the support flange.
        /// </summary>
        int? WarningCheckSupportFlangeForPlateWidth()
        {
            if (m_geometry.EndPlateWidth.IsGreaterThan(m_geometry.SupportBf))
                return 88;

            return default(int?);
        }

        /// <summary>
        /// Fires when the gusset weld length exceeds the plate length given by
        /// GetExtendedPortionLength.
        /// </summary>
        int? CheckPlatePortionAdequateToGussetDimensions()
        {
            if (m_geometry.EndPlateAttachedToGusset)
                if (m_geometry.GussetWeldLength.IsGreaterThan(GetExtendedPortionLength()))
                    return 89;

            return default(int?);
        }

        /// <summary>
        /// Beam-attached plates are tested against the beam's k zones only when the bolts can reach
        /// the web or flange. Otherwise, including a beam-attached plate with clear bolts, a
        /// gusset-attached plate is tested against the first-row distance when the bolts can reach
        /// the gusset.
        /// </summary>
        int? CheckBeamToColumnBoltsInValidPositions()
        {
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange && BoltsCanCollideBeamWebOrFlange())
            {
                if (GetAllowedBeamWebAndFlangeVerticalBoltDistances())
                    return 59;
            }
            else
            {
                if (m_geometry.EndPlateAttachedToGusset)
                {
                    if (BoltsCanCollideAttachedToGussetPlate())
                    {
                        if (GetAllowedAttachedToGussetVerticalBoltDistances())
                            return 59;
                    }
                }
            }

            return default(int?);
        }

        /// <summary>
        /// The optimizer argument is not kept. The mutable sizes are seeded from the geometry so
        /// that reports before any optimization reflect the input design.
        /// </summary>
        public GussetBoltedEndPlateDesign(MemberDesignLoadsShearConnectionsAISC loads, ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode,
            DesignParametersAISC designParameters, GussetEndPlateDesignInfo geometry, int location, JointType jointType)
        {
            m_loads = loads;
            m_designer = designer;

            m_designCode = designCode;
            m_designParameters = designParameters;
            m_geometry = geometry;

            m_location = location;
            m_jointType = jointType;

            BoltsRows = geometry.Bolts.Count;
            EndPlateThickness = geometry.EndPlateThickness;
            GussetToEndPlateWeldSize = geometry.WeldsGussetToEndPlate.WeldSize;
            FlangeWeldSize = geometry.WeldsBeamFlangeToEndPlate.WeldSize;
            WebWeldSize = geometry.WeldsBeamWebToEndPlate.WeldSize;
        }

        /// <summary>
        /// Capacities are reported in groups: end plate, gusset, beam, welds, then the support
        /// side. Checks that do not apply return null inside their group.
        /// </summary>
        public void ReportCapacities()
        {
            ReportEndPlateCapacities();
            ReportGussetPlateCapacities();
            ReportBeamCapacities();
            ReportGussetToEndPlateWeldCapacities();
            ReportColumnSideCapacities();
        }

        /// <summary>
        /// Nothing is written without loads. The template receives this object and the loads table.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
                return;

            m_designer.ReportTitle(LanguageReport.GussetEndPlateInterface(Location), ETitleType.Joint);

            SimpleDesignTemplate temp = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            temp.Report();
        }

        /// <summary>
        /// The plate sizes are chosen from outside through the FillCapacitiesFor methods and the
        /// property setters, so this method does nothing.
        /// </summary>
        public void Optimize()
        {
        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                ReportGeometryBoltsAndPlate();
                ReportGeometryFlangeSide();
                ReporGeometryWelds();
            }
            finally
            {
                m_designer.ReportEnd();
            }


        }

        /// <summary>
        /// All four results are passed on, including null when no warning applies.
        /// </summary>
        public void CollectWarnings()
        {
            m_designer.AddWarning(this, WarningCheckPlateWidthForBeamWidth(), WarningTypes.None);
            m_designer.AddWarning(this, WarningCheckSupportFlangeForPlateWidth(), WarningTypes.None);
            m_designer.AddWarning(this, CheckPlatePortionAdequateToGussetDimensions(), WarningTypes.None);
            m_designer.AddWarning(this, CheckBeamToColumnBoltsInValidPositions(), WarningTypes.None);
        }

        public void CollectNotes()
        {
        }

        public int Location { get { return m_location; } }
        /// <summary>
        /// These setters are the optimizer's handles. Each capacity and check reads them live, so
        /// changing one changes every later result.
        /// </summary>
        public int BoltsRows { get; set; }
        public double EndPlateThickness { get; set; }
        public double GussetToEndPlateWeldSize { get; set; }

        public double WebWeldSize { get; set; }

        public double FlangeWeldSize { get; set; }

        /// <summary>
        /// Only the checks that depend on the plate thickness are listed here: block shear, end
        /// plate bolt bearing and end plate prying.
        /// </summary>
        public void FillCapacitiesForThickness(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportEndPlateBlockShearRupture);
            capacities.AddCapacity(ReportEndPlateBoltsBearingCapacity);
            capacities.AddCapacity(ReportEndPlateTensionCapacityPryingAction);
        }

        /// <summary>
        /// Every check whose result depends on BoltsRows, on both the plate side and the support
        /// side.
        /// </summary>
        public void FillCapacitiesForBolts(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportBoltsShearStrength);
            capacities.AddCapacity(ReportBoltsTensileStrength);
            capacities.AddCapacity(ReportEndPlateBoltsBearingCapacity);
            capacities.AddCapacity(ReportSupportBoltsBearingCapacity);
            capacities.AddCapacity(ReportEndPlateTensionCapacityPryingAction);
            capacities.AddCapacity(ReportSupportTensionCapacityPryingAction);
        }

        /// <summary>
        /// The strength capacity is always added because it returns null for a plate not attached
        /// to a gusset. The size check is added only for attached plates.
        /// </summary>
        public void FillCapacitiesForGussetToEndPlateWelds(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportGussetToEndPlateWeldCapacity);

            if (m_geometry.EndPlateAttachedToGusset)
                capacities.AddCheckInteger(CheckGussetToEndPlateWeldSize);
        }

        /// <summary>
        /// Only a minimum size check, and only for beam-attached plates; no flange weld strength is
        /// registered.
        /// </summary>
        public void FillCapacitiesForBeamFlangeWelds(CapacityInfo capacities)
        {
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
                capacities.AddCheckInteger(CheckBeamFlangeWeldSize);
        }

        /// <summary>
        /// Web weld strength plus the minimum web weld size for beam-attached plates.
        /// </summary>
        public void FillCapacitiesForBeamWebWelds(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportBeamWebToEndPlateWeldCapacity);

            if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
                capacities.AddCheckInteger(CheckBeamWebWeldSize);
        }


        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
