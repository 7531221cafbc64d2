/*
 * Checks a bolted flange-plate beam splice against the NZS design code and reports the results.
 * Each check pairs a capacity (bolt shear and slip, cover-plate bearing, tear-out, tension and
 * compression, beam flange bearing, tear-out and tension, and an optional fillet weld) with the
 * flange force it must resist, and hands both to the ConnectionDesigner under the instance's
 * location. Four mutable fields (plate thickness, bolt rows, bolt columns and weld size) are read
 * by every capacity and geometry method. The optimizer writes those four fields through setter
 * lambdas, so every result follows the current trial values. AssignWelds and AssignInnerPlate
 * switch on the weld and doubler-plate branches and must be called before Optimize,
 * ReportCapacities or ReportGeometry for those branches to take part.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlateBeamSplice
{
    /// <summary>
    /// Report passes this instance to a DesignTemplate, which works through the interfaces
    /// implemented here.
    /// </summary>
    internal class FlangePlateBeamSpliceDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        readonly DesignCodeNZS m_designCode;
        readonly MemberDesignLoadsMomentConnectionsNZS m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Bolt diameter, grade, pitch and spacings are shared by the plate-side and beam-side
        /// checks, since one bolt group passes through both.
        /// </summary>
        readonly BoltInfo m_bolts;
        readonly BeamInfo m_beam;
        /// <summary>
        /// Hole data for the beam flanges. m_plateHoles below holds the same for the splice plate,
        /// and each side's hole type and slot direction feed its own net areas and edge distances.
        /// </summary>
        readonly HoleInfo m_beamHoles;
        /// <summary>
        /// Supplies the plate width and material for every plate check. The inner plate also takes
        /// its material grade and plate type from here.
        /// </summary>
        readonly PlateInfo m_topPlate;
        readonly HoleInfo m_plateHoles;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call and exposed through Location.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// Stays false until AssignWelds runs and is never cleared. It gates the weld capacity, the
        /// weld warning, the welded-side geometry and the weld-size optimization.
        /// </summary>
        bool m_oneSideWelded;
        FilletWeldsInfo m_welds;

        /// <summary>
        /// Set only by AssignInnerPlate. When true, the connector count becomes 2 and the separate
        /// plate gross and net tension checks give way to the combined outer-plus-doubler check.
        /// </summary>
        bool m_includeInnerPlate;
        double m_innerPlateThickness;
        double m_innerPlateWidth;

        /// <summary>
        /// These four start from OptimizableDesignInfo in the constructor and are then overwritten
        /// by the optimizer's setter lambdas during Optimize.
        /// </summary>
        double m_plateThickness;
        int m_boltRows;
        int m_boltCols;
        double m_weldSize;

        #region Analysis

        int TotalBoltNumber()
        {
            // Counts every bolt in one flange splice, e.g. 3 rows × 2 columns = 6. It is the bolt
            // count in every group capacity below.
            return m_boltRows * m_boltCols;
        }

        bool IsTopFlangeInTension()
        {
            // A tension at or below the force tolerance counts as not in tension, so near-zero
            // noise does not flip the flag passed to the section capacity calculator.
            return m_loads.PufTopTension() > DesignCodeNZS.ToleranceForForces();
        }

        double TransversalHoleDimension(HoleInfo holeInfo)
        {
            // Passes true for the transverse direction. LongitudinalHoleDimension differs only by
            // passing false.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, true, holeInfo.SlotDirection);
        }

        double LongitudinalHoleDimension(HoleInfo holeInfo)
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, false, holeInfo.SlotDirection);
        }

        int ConnectorNumber()
        {
            // The count passed to the plate-side bolt shear, bearing and tear-out calls: 2 with a
            // doubler plate, otherwise 1.
            return m_includeInnerPlate ? 2 : 1;
        }

        double PufTopFlangeTension()
        {
            return m_loads.PufTopTension();
        }

        double PufBottomFlangeTension()
        {
            return m_loads.PufBottomTension();
        }

        double MaxPufTension()
        {
            return m_loads.MaxPufTension();
        }

        double MaxPufCompression()
        {
            return m_loads.MaxPufCompression();
        }

        double MemberTensionNetArea()
        {
            // Deducts two holes from each flange whatever m_boltCols is. For example, a 22 hole in
            // a 10 thick top flange and a 10 thick bottom flange removes 22·2·10 + 22·2·10 = 880
            // from the gross area.
            double tranHoleDim = TransversalHoleDimension(m_beamHoles);

            double topNet = tranHoleDim * 2.0 * m_beam.TopFlangeThickness;
            double botNet = tranHoleDim * 2.0 * m_beam.BottomFlangeThickness;

            return m_beam.Area - topNet - botNet;
        }

        double PufSlipTension()
        {
            // Under a pure axial load the slip demand is zero, so the slip check has nothing to
            // resist.
            if (m_loads.LoadType == SteelFrameConnectionElements.Loads.DesignLoadType.Axial)
                return 0;

            // The section is rebuilt from the beam's dimensions and properties. The current load
            // sign (IsTopFlangeInTension) and the holed net area (MemberTensionNetArea) are passed
            // in as inputs.
            var capacityCalculator = new BeamSectionICapacitiesCalculator(
                m_designCode,
                new SectionDimensionsInfo(
                    m_beam.Depth,
                    m_beam.TopFlangeWidth, m_beam.BottomFlangeWidth,
                    m_beam.TopFlangeThickness, m_beam.BottomFlangeThickness,
                    m_beam.KTop, m_beam.KBottom,
                    m_beam.K1,
                    m_beam.WebThickness, m_beam.T),
                new SectionPropertiesInfo(
                    m_beam.Shape,
                    m_beam.Area,
                    m_beam.Ixx,
                    m_beam.SxxTop, m_beam.SxxBot, m_beam.SyyTop, m_beam.SyyBot,
                    m_beam.Zxx, m_beam.Zyy),
                m_beam.MaterialFy,
                IsTopFlangeInTension(),
                false,
                MemberTensionNetArea());

            double Ms = capacityCalculator.Ms();

            // Converts 0.15·φ·Ms into a flange force over the lever arm between the flange
            // mid-thicknesses. For example, with depth 400 and 16 thick flanges the arm is 400 − 8
            // − 8 = 384; with φ of 0.7 and Ms of 200e6 this gives 0.105·200e6/384 ≈ 54,688.
            return 0.15 * m_designCode.PhiBoltFriction * Ms / (m_beam.Depth - m_beam.TopFlangeThickness / 2.0 - m_beam.BottomFlangeThickness / 2.0);
        }

        #endregion
        #region Report

        /// <summary>
        /// Each Report* method pairs a Get* capacity with the action it is compared against. Both
        /// are passed as method groups rather than values, so the designer can evaluate them
        /// against whatever trial values the fields hold when it calls them.
        /// </summary>
        RCapacity ReportPlateBoltShearCapacity()
        {
            // The bolt group is checked against MaxPufTension, the larger of the two flange
            // tensions, because one bolt pattern is used on both flanges.
            return m_designer.ReportCapacity(GetPlateBoltShearCapacity, MaxPufTension, 146, m_location);
        }

        double? GetPlateBoltShearCapacity()
        {
            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade,
                m_bolts.Diameter, m_bolts.Pitch,
                TotalBoltNumber(), ConnectorNumber(),
                BoltShearKrFactor());
        }

        double BoltShearKrFactor()
        {
            // The group length spans the outer rows, e.g. 4 rows at 70 spacing give 3·70 = 210. A
            // single row gives 0.
            double boltGroupLength = (m_boltRows - 1.0) * m_bolts.LongitudinalSpacing;
            return m_designCode.SingleBoltKrFactorLapSplice(boltGroupLength);
        }

        RCapacity ReportPlateBoltSlipCapacity()
        {
            // The demand here is PufSlipTension, so for axial load types this check compares
            // against zero.
            return m_designer.ReportCapacity(GetPlateBoltSlipCapacity, PufSlipTension, 17, m_location);
        }

        double? GetPlateBoltSlipCapacity()
        {
            // The Kh factor is worked out separately for the beam holes and the plate holes. The
            // long-slot flag is true only for SlotDirection.Long, and the smaller of the two
            // factors governs in the next call.
            double Kh1 = m_designCode.ShearSlipFrictionKh(m_beamHoles.HoleType, m_beamHoles.SlotDirection == SlotDirection.Long);
            double Kh2 = m_designCode.ShearSlipFrictionKh(m_plateHoles.HoleType, m_plateHoles.SlotDirection == SlotDirection.Long);

            return m_designCode.BoltGroupFrictionShearCapacity(
                1.0, m_bolts.MinimumPretension,
                Math.Min(Kh1, Kh2), m_bolts.Diameter, m_bolts.Pitch,
                m_bolts.Grade, TotalBoltNumber());
        }

        RCapacity ReportPlateBoltHoleFirstBearing()
        {
            return m_designer.ReportCapacity(GetPlateBoltHoleFirstBearing, MaxPufTension, 206, m_location);
        }

        /// <summary>
        /// Uses the trial plate thickness and the connector count, so this result changes with both
        /// the optimizer's thickness and AssignInnerPlate.
        /// </summary>
        double? GetPlateBoltHoleFirstBearing()
    {
        return m_designCode.BoltGroupSimpleBearingCapacity(
            m_bolts.Diameter, m_plateThickness, PlateFu(),
            TotalBoltNumber(), ConnectorNumber());
    }

    RCapacity ReportPlateBoltHoleFirstLongitudinalTearing()
    {
        return m_designer.ReportCapacity(GetPlateBoltHoleFirstLongitudinalTearing, MaxPufTension, 207, m_location);
    }

    double? GetPlateBoltHoleFirstLongitudinalTearing()
    {
        // The edge distance is the code's base minimum for the plate hole type, diameter and
        // longitudinal spacing, not m_plateHoles.LongitudinalEdgeDistance.
        double edgeDistance = m_designCode.BaseMinEdgeDistance(
            m_plateHoles.HoleType, true, m_plateHoles.SlotDirection,
            m_bolts.Diameter, m_bolts.LongitudinalSpacing);

        return m_designCode.BoltGroupTearOutCapacity(edgeDistance,
            m_plateThickness, PlateFu(),
            TotalBoltNumber(), ConnectorNumber());
    }

    RCapacity ReportPlateGrossTensionYield()
    {
        return m_designer.ReportCapacity(GetPlateGrossTensionYield, MaxPufTension, 208, m_location);
    }

    double? GetPlateGrossTensionYield()
    {
        // Gross area is plate width times trial thickness, e.g. 200 × 12 = 2400.
        double Ag = m_topPlate.Width * m_plateThickness;
        return m_designCode.TensionYieldingGrossSection(Ag, PlateFy());
    }

    double? GetInnerPlateGrossTensionYield()
    {
        // A CL-shaped beam doubles the inner plate width. For example, width 80 and thickness 10
        // give 800, or 1600 for CL.
        double Ag = m_innerPlateWidth * (m_beam.Shape == SectionShapes.CL ? 2 : 1) * m_innerPlateThickness;
        return m_designCode.TensionYieldingGrossSection(Ag, InnerPlateFy());
    }

    RCapacity ReportPlateNetTensionUltimate()
    {
        return m_designer.ReportCapacity(GetPlateNetTensionUltimate, MaxPufTension, 209, m_location);
    }

    double? GetPlateNetTensionUltimate()
    {
        // The net area deducts m_boltCols transverse plate holes. U is fixed at 1.0.
        double An = BoltedPlateTensionNetArea(m_plateThickness);
        double U = 1.0;
        return m_designCode.TensionRuptureNetSection(U, An, PlateFu());
    }

    double? GetInnerPlateNetTensionUltimate()
    {
        double An = BoltedInnerPlateTensionNetArea();
        double U = 1.0;
        return m_designCode.TensionRuptureNetSection(U, An, InnerPlateFu());
    }

    /// <summary>
    /// Thickness is a parameter, although the only caller here passes m_plateThickness.
    /// </summary>
    double BoltedPlateTensionNetArea(double plateThickness)
    {
        double dh = TransversalHoleDimension(m_plateHoles);
        return m_designCode.NetAreaTension(m_topPlate.Width,
            m_boltCols, dh, plateThickness);
    }

    double BoltedInnerPlateTensionNetArea()
    {
        double dh = TransversalHoleDimension(m_plateHoles);

        // Uses the same CL doubling as GetInnerPlateGrossTensionYield, so the gross and net
        // inner-plate areas cover the same width.
        int nRepeat = m_beam.Shape == SectionShapes.CL ? 2 : 1;

        return m_designCode.NetAreaTension(
            m_innerPlateWidth * nRepeat,
            m_boltCols, dh, m_innerPlateThickness);
    }

    RCapacity ReportPlateTotalGrossNetTension()
    {
        return m_designer.ReportCapacity(GetReportPlateTotalGrossNetTension, MaxPufTension, 210, m_location);
    }

    double? GetReportPlateTotalGrossNetTension()
    {
        // The outer plate and the doubler are each reduced with the same bolt shear capacity, and
        // TotalPlateGrossNetTension then combines the two. Each .Value throws if its Get method
        // returns null.
        double a = m_designCode.OuterPlateGrossNetTension(
            GetPlateGrossTensionYield().Value, GetPlateNetTensionUltimate().Value, GetPlateBoltShearCapacity().Value);

        double b = m_designCode.DoublerPlateGrossNetTension(
            GetInnerPlateGrossTensionYield().Value, GetInnerPlateNetTensionUltimate().Value, GetPlateBoltShearCapacity().Value);

        return m_designCode.TotalPlateGrossNetTension(a, b);
    }

    RCapacity ReportPlateCompressionCapacity()
    {
        // This is the only plate check whose demand is compression.
        return m_designer.ReportCapacity(GetPlateCompressionCapacity, MaxPufCompression, 61, m_location);
    }

    double? GetPlateCompressionCapacity()
    {
        // The effective length is the longitudinal bolt spacing. The factors below are passed
        // straight to the code function.
        double b = m_topPlate.Width;
        double t = m_plateThickness;
        double l = m_bolts.LongitudinalSpacing;
        int k = 1;
        double end_condition = 0.7;
        double k_factor = 1.0;
        double c1 = 0.0;

        return m_designCode.DesignPlateCompressiveStrength(
            b, t, PlateFy(), l, end_condition, k_factor, c1, k);
    }

    RCapacity ReportTopFlangeBoltHoleFirstBearing()
    {
        return m_designer.ReportCapacity(GetTopFlangeBoltHoleFirstBearing, PufTopFlangeTension, 211, m_location);
    }

    /// <summary>
    /// Beam flange checks always pass a connector count of 1 and use member (not connector)
    /// material strengths, whatever the inner plate setting.
    /// </summary>
    double? GetTopFlangeBoltHoleFirstBearing()
        {
            return m_designCode.BoltGroupSimpleBearingCapacity(
                    m_bolts.Diameter, m_beam.TopFlangeThickness, BeamTopFlangeFu(),
                    TotalBoltNumber(), 1);
        }

        RCapacity ReportTopFlangeBoltHoleFirstLongitudinalTearing()
        {
            return m_designer.ReportCapacity(GetTopFlangeBoltHoleFirstLongitudinalTearing, PufTopFlangeTension,
                212, m_location);
        }

        double? GetTopFlangeBoltHoleFirstLongitudinalTearing()
        {
            // The same base minimum edge distance approach as the plate side, using the beam hole
            // type.
            double edgeDistance = m_designCode.BaseMinEdgeDistance(
                m_beamHoles.HoleType, true, m_beamHoles.SlotDirection,
                m_bolts.Diameter, m_bolts.LongitudinalSpacing);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance,
                    m_beam.TopFlangeThickness, BeamTopFlangeFu(),
                    TotalBoltNumber(), 1);
        }

        RCapacity ReportTopFlangeGrossTensionYield()
        {
            return m_designer.ReportCapacity(GetTopFlangeGrossTensionYield, PufTopFlangeTension, 213, m_location);
        }

        double? GetTopFlangeGrossTensionYield()
        {
            // Gross area of the full top flange, e.g. 12 × 180 = 2160.
            double Ag = m_beam.TopFlangeThickness * m_beam.TopFlangeWidth;
            return m_designCode.TensionYieldingGrossSection(Ag, BeamTopFlangeFy());
        }

        RCapacity ReportTopFlangeNetTensionUltimate()
        {
            return m_designer.ReportCapacity(GetTopFlangeNetTensionUltimate, PufTopFlangeTension, 214, m_location);
        }

        double? GetTopFlangeNetTensionUltimate()
        {
            // The net area deducts m_boltCols holes across the flange width, using the beam-side
            // hole size.
            double dh = TransversalHoleDimension(m_beamHoles);
            double An = m_designCode.NetAreaTension(
                    m_beam.TopFlangeWidth, m_boltCols,
                    dh, m_beam.TopFlangeThickness);

            double U = 1.0;
            return m_designCode.TensionRuptureNetSection(U, An, BeamTopFlangeFu());
        }

        RCapacity ReportBottomFlangeBoltHoleFirstBearing()
        {
            // The bottom flange checks mirror the top flange ones. They take the bottom flange's
            // own thickness, width and strengths and are compared with PufBottomFlangeTension.
            return m_designer.ReportCapacity(GetBottomFlangeBoltHoleFirstBearing, PufBottomFlangeTension,
                215, m_location);
        }

        double? GetBottomFlangeBoltHoleFirstBearing()
        {
            return m_designCode.BoltGroupSimpleBearingCapacity(
                m_bolts.Diameter, m_beam.BottomFlangeThickness,
                BeamBottomFlangeFu(), TotalBoltNumber(),
                1);
        }

        RCapacity ReportBottomFlangeBoltHoleFirstLongitudinalTearing()
        {
            return m_designer.ReportCapacity(GetBottomFlangeBoltHoleFirstLongitudinalTearing,
                PufBottomFlangeTension, 216, m_location);
        }

        double? GetBottomFlangeBoltHoleFirstLongitudinalTearing()
        {
            double edgeDistance = m_designCode.BaseMinEdgeDistance(
                m_beamHoles.HoleType, true, m_beamHoles.SlotDirection,
                m_bolts.Diameter, m_bolts.LongitudinalSpacing);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance,
                m_beam.BottomFlangeThickness, BeamBottomFlangeFu(),
                TotalBoltNumber(), 1);
        }

        RCapacity ReportBottomFlangeGrossTensionYield()
        {
            return m_designer.ReportCapacity(GetBottomFlangeGrossTensionYield, PufBottomFlangeTension, 217,
                m_location);
        }

        double? GetBottomFlangeGrossTensionYield()
        {
            double Ag = m_beam.BottomFlangeThickness * m_beam.BottomFlangeWidth;
            return m_designCode.TensionYieldingGrossSection(Ag, BeamBottomFlangeFy());
        }

        RCapacity ReportBottomFlangeNetTensionUltimate()
        {
            return m_designer.ReportCapacity(GetBottomFlangeNetTensionUltimate, PufBottomFlangeTension, 218,
                m_location);
        }
        double? GetBottomFlangeNetTensionUltimate()
        {
            double dh = TransversalHoleDimension(m_beamHoles);
            double An = m_designCode.NetAreaTension(
                m_beam.BottomFlangeWidth, m_boltCols, dh, m_beam.BottomFlangeThickness);

            double U = 1.0;
            return m_designCode.TensionRuptureNetSection(U, An, BeamBottomFlangeFu());
        }

        RCapacity ReportWeldGroupTension()
        {
            return m_designer.ReportCapacity(GetPlateWeldToBeamCapacity, MaxPufTension, 7, m_location);
        }

        double? GetPlateWeldToBeamCapacity()
        {
            // Returns null when no welds were assigned. ReportWeldGroupTension still registers the
            // check, with this null capacity.
            if (!m_oneSideWelded)
                return null;

            // Uses the trial weld size with the assigned total weld length and strength.
            return m_designCode.WeldCapacityForFillets(
                m_welds.Strength, m_weldSize, m_welds.TotalWeldLength);
        }

        void ReportBoltDesignStrengthLimits()
        {
            // ReportBegin and ReportEnd bracket each report section. The finally block closes the
            // section even if a capacity call throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.FPS_DC2_BoltCapacity);
            try
            {
                ReportPlateBoltShearCapacity();

                // Slip is reported only when the code considers slip resistance and the bolt grade
                // counts as high strength. OptimizeBoltRows uses the same two conditions.
                if (m_designCode.ConsiderSlipResistance)
                    if (m_designCode.IsHighStrengthBolt(m_bolts.Grade))
                        ReportPlateBoltSlipCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportFlangePlateDesignStrengthLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageReport.FPS_DC3_FlangeCoverPlateCapacity);
            try
            {
                ReportPlateBoltHoleFirstBearing();

                ReportPlateBoltHoleFirstLongitudinalTearing();

                // With a doubler plate, the combined check replaces the separate gross-yield and
                // net-rupture checks.
                if (m_includeInnerPlate)
                {
                    ReportPlateTotalGrossNetTension();
                }
                else
                {
                    ReportPlateGrossTensionYield();

                    ReportPlateNetTensionUltimate();
                }

                ReportPlateCompressionCapacity();

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportSectionDesignStrenghLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageReport.FPS_DC4_BeamCapacities);
            try
            {
                ReportTopFlangeBoltHoleFirstBearing();

                ReportTopFlangeBoltHoleFirstLongitudinalTearing();

                ReportTopFlangeGrossTensionYield();

                ReportTopFlangeNetTensionUltimate();

                ReportBottomFlangeBoltHoleFirstBearing();

                ReportBottomFlangeBoltHoleFirstLongitudinalTearing();

                ReportBottomFlangeGrossTensionYield();

                ReportBottomFlangeNetTensionUltimate();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportWeldDesignStrenghtLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageReport.FPS_DC5_WeldCapacity);
            try
            {
                ReportWeldGroupTension();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // Sections are written in this fixed order: bolts, cover plate, beam flanges, weld.
            ReportBoltDesignStrengthLimits();
            ReportFlangePlateDesignStrengthLimits();
            ReportSectionDesignStrenghLimits();
            ReportWeldDesignStrenghtLimits();
        }

        #endregion
        #region Runtime variables

        double PlateFy()
        {
            // Plate strengths take the trial thickness, so they can change as the optimizer steps
            // through thicknesses.
            return m_designCode.MinimumYieldStressConnectors(m_plateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        double PlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_plateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        double InnerPlateFy()
        {
            // The inner plate uses its own thickness but the top plate's grade and plate type.
            return m_designCode.MinimumYieldStressConnectors(m_innerPlateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        double InnerPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_innerPlateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        double BeamTopFlangeFy()
        {
            // Beam strengths use the member functions, with each flange's own thickness and the
            // built-up flag.
            return m_designCode.MinimumYieldStressMembers(m_beam.TopFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        double BeamTopFlangeFu()
        {
            return m_designCode.TensileStrengthMembers(m_beam.TopFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        double BeamBottomFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beam.BottomFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        double BeamBottomFlangeFu()
        {
            return m_designCode.TensileStrengthMembers(m_beam.BottomFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        #endregion
        #region Settings

        public FlangePlateBeamSpliceDesign(MemberDesignLoadsMomentConnectionsNZS loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeNZS designCodeAS, BeamInfo beamInfo, BoltInfo boltsInfo, HoleInfo beamHolesInfo,
            PlateInfo topPlate, HoleInfo plateHoles,
            OptimizableDesignInfo optimizableInfo, int location)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            // The designCodeAS parameter is stored as the NZS design code used by every check.
            this.m_designCode = designCodeAS;
            this.m_beam = beamInfo;
            this.m_beamHoles = beamHolesInfo;
            this.m_topPlate = topPlate;
            this.m_plateHoles = plateHoles;
            this.m_bolts = boltsInfo;
            this.m_plateThickness = optimizableInfo.PlateThickness;
            this.m_boltRows = optimizableInfo.BoltRows;
            this.m_boltCols = optimizableInfo.BoltCols;
            this.m_weldSize = optimizableInfo.WeldSize;
            m_location = location;
        }

        public void AssignWelds(FilletWeldsInfo welds)
        {
            // The weld branch stays on for the life of the instance once set.
            m_oneSideWelded = true;
            m_welds = welds;
        }

        public void AssignInnerPlate(double thickness, double width)
        {
            // Replaces any earlier inner-plate dimensions. The flag cannot be turned off again.
            m_includeInnerPlate = true;
            m_innerPlateThickness = thickness;
            m_innerPlateWidth = width;
        }

        public int Location
        {
            get { return m_location; }
        }

        #endregion
        #region Warnings

        int? CheckBoltsGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
        }

        int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
        }

        int? CheckTopPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250(m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beam.MaterialFy);
        }

        int? CheckBoltGradeForSplicesSlipResistance()
        {
            // Returns null when slip resistance is not considered.
            if (m_designCode.ConsiderSlipResistance)
                return m_designCode.CheckBoltGradeForSplicesSlipResistance(m_bolts.Grade);

            return null;
        }

        #endregion
        #region Notification

        public void CollectNotes()
        {
            // These four detailing checks are recorded as notes, not errors.
            m_designer.AddWarningAsNote(CheckTopPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBoltsGradeForRecommendedDetailing());
        }

        public void CollectWarnings()
        {
            // The weld category check is raised as an error only when welds are assigned. The
            // slip-grade check below is always submitted.
            if (m_oneSideWelded)
                m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Error);

            m_designer.AddWarning(this, CheckBoltGradeForSplicesSlipResistance(), WarningTypes.Error);
        }

        public void Report()
        {
            m_designer.ReportText("\t" + LanguageReport.DesignCode + ": " + m_designCode.Description);
            m_designer.ReportText(string.Empty);

            // Without loads, only the design-code header line is written.
            if (m_loads == null)
                return;

            // The template receives this object and the loads' data table to produce the full
            // report.
            new SteelFrameConnectionElements.Design.DesignTemplate(this.m_designer, this, new NZSConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }

        #endregion
        #region Geometry

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryMemberSide();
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
            // The thickness search is bounded only by plate gross yield, net rupture and
            // compression. The combined doubler-plate check is not among its constraints.
            var plateThicknessConstrains = new CapacityInfo();

            plateThicknessConstrains.Reset();
            plateThicknessConstrains.AddCapacity(ReportPlateGrossTensionYield);
            plateThicknessConstrains.AddCapacity(ReportPlateNetTensionUltimate);
            plateThicknessConstrains.AddCapacity(ReportPlateCompressionCapacity);

            // The getter and setter lambdas let the optimizer read and write m_plateThickness
            // directly, so every constraint sees each trial value.
            m_optimizer.OptimizePlateThickness(null, () => m_plateThickness, (double value) => m_plateThickness = value,
                plateThicknessConstrains);
        }

        void OptimizeBoltRows()
        {
            var boltRowsConstrains = new CapacityInfo();

            boltRowsConstrains.Reset();
            boltRowsConstrains.AddCapacity(ReportPlateBoltShearCapacity);
            boltRowsConstrains.AddCapacity(ReportPlateBoltHoleFirstBearing);
            boltRowsConstrains.AddCapacity(ReportPlateBoltHoleFirstLongitudinalTearing);

            // Slip joins the constraints under the same two conditions used in
            // ReportBoltDesignStrengthLimits.
            if (m_designCode.ConsiderSlipResistance)
                if (m_designCode.IsHighStrengthBolt(m_bolts.Grade))
                    boltRowsConstrains.AddCapacity(ReportPlateBoltSlipCapacity);
            // Candidate row counts run from 1 to 10. Only a setter is supplied, so the optimizer
            // writes m_boltRows without reading its starting value.
            int[] boltRowOptions = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            m_optimizer.OptimizeEnumerator(null, (int boltRows) => m_boltRows = boltRows,
                boltRowOptions.GetEnumerator(), boltRowsConstrains);
        }

        void OptimizeBoltCols()
        {
            var boltColsConstrains = new CapacityInfo();

            boltColsConstrains.Reset();
            boltColsConstrains.AddCapacity(ReportPlateBoltShearCapacity);

            // The only candidate is 2 columns, checked against bolt shear alone.
            int[] boltCols = { 2 };
            m_optimizer.OptimizeEnumerator(null, (int boltColumn) => m_boltCols = boltColumn,
                boltCols.GetEnumerator(), boltColsConstrains);
        }

        void OptimizeWeldSize()
        {
            var weldSizeConstrains = new CapacityInfo();

            weldSizeConstrains.Reset();
            // Candidate sizes come from AllowedWeldSizes and must pass both the geometric size
            // limits and the weld capacity.
            weldSizeConstrains.AddCheck(CheckWeldSize);
            weldSizeConstrains.AddCapacity(ReportWeldGroupTension);

            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, (double value) => m_weldSize = value,
                () => true, weldSizeConstrains, m_designCode.AllowedWeldSizes());
        }

        public void Optimize()
        {
            OptimizePlateThickness();
            OptimizeBoltRows();

            // Column optimization is skipped for CL sections. Weld optimization runs only when
            // welds are assigned. All searches are registered before Run.
            if (m_beam.Shape != SectionShapes.CL)
                OptimizeBoltCols();

            if (m_oneSideWelded)
                OptimizeWeldSize();

            m_optimizer.Run();
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
        #region Checks
        public double PlateThickness
        {
            get { return m_plateThickness; }
        }

        public double WeldSize
        {
            get { return m_weldSize; }
        }

        public int BoltRows
        {
            get { return m_boltRows; }
        }

        public int BoltCols
        {
            get { return m_boltCols; }
        }

        protected SmallDimensionCheckConstrains CheckWeldSize()
        {
            // The minimum and maximum fillet sizes both depend on the trial plate thickness.
            return new SmallDimensionCheckConstrains(m_weldSize,
                m_designCode.MinimumFilletWeldSize(m_plateThickness),
                m_designCode.MaximumFilletWeldSize(m_plateThickness));
        }

        SmallDimensionCheckConstrains CheckSpa(double spacing, double plateThickness)
        {
            // The lower spacing limit depends on bolt diameter. The upper limit depends on the ply
            // thickness passed in.
            double minBoltSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            double maxBoltSpacing = m_designCode.GetMaximumBoltSpacing(plateThickness);
            return new SmallDimensionCheckConstrains(spacing, minBoltSpacing, maxBoltSpacing);
        }

        SmallDimensionCheckConstrains CheckMemberLongitudinalSpa()
        {
            // The member side uses the thinner beam flange for its maximum spacing.
            return CheckSpa(m_bolts.LongitudinalSpacing, m_beam.MinFlangeThickness);
        }

        SmallDimensionCheckConstrains CheckPlateLongitudinalSpa()
        {
            return CheckSpa(m_bolts.LongitudinalSpacing, m_plateThickness);
        }

        SmallDimensionCheckConstrains CheckPlateTransvesalSpa()
        {
            return CheckSpa(m_bolts.TransversalSpacing, m_plateThickness);
        }

        SmallDimensionCheckConstrains CheckPlateLongitudinalGroupSpa()
        {
            return CheckSpa(m_bolts.GroupLongitudinalSpacing, m_plateThickness);
        }

        SmallDimensionCheckConstrains CheckPlateTransversalGroupSpa()
        {
            return CheckSpa(m_bolts.GroupTransversalSpacing, m_plateThickness);
        }

        SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
            SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            // Compares the code-calculated edge distance with the minimum for the bolt diameter.
            // There is no upper limit (null).
            return new SmallDimensionCheckConstrains(
                m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection,
                diameter, centerEdgeDistance), m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter), null);
        }

        SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_plateHoles.HoleType, false, m_plateHoles.SlotDirection,
                m_bolts.Diameter, m_plateHoles.TransversalEdgeDistance);
        }

        double BeamTransversalEdgeDistance()
        {
            // For CL sections the edge distance is simply half the narrower flange width.
            if (m_beam.Shape == SectionShapes.CL)
                return m_beam.MinFlangeWidth / 2.0;

            double totalPlateWidth;

            if (m_boltCols > 2)
            {
                // Integer division halves the columns. For example, 4 columns at 60 with a 100
                // group gap span (2−1)·2·60 + 100 = 220, so a 300 flange leaves (300−220)/2 = 40
                // at each edge. With 2 columns at 140 the edge is (300−140)/2 = 80.
                totalPlateWidth = (m_boltCols / 2 - 1) * 2.0 * m_bolts.TransversalSpacing
                    + m_bolts.GroupTransversalSpacing;
            }
            else
            {
                totalPlateWidth = m_bolts.TransversalSpacing;
            }

            return (m_beam.MinFlangeWidth - totalPlateWidth) / 2.0;
        }

        SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_plateHoles.HoleType, true, m_plateHoles.SlotDirection,
                m_bolts.Diameter, m_plateHoles.LongitudinalEdgeDistance);
        }

        SmallDimensionCheckConstrains CheckBeamTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_beamHoles.HoleType, false, m_beamHoles.SlotDirection,
          m_bolts.Diameter, BeamTransversalEdgeDistance());
        }

        SmallDimensionCheckConstrains CheckBeamLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection,
                m_bolts.Diameter, m_beamHoles.LongitudinalEdgeDistance);
        }

        SmallDimensionCheckConstrains CheckWeldedPlateWidth()
        {
            // The plate must fit within the narrower flange less one weld size at each side, e.g.
            // 200 − 2·8 = 184. There is no minimum.
            return new SmallDimensionCheckConstrains(m_topPlate.Width,
                null, Math.Min(m_beam.TopFlangeWidth, m_beam.BottomFlangeWidth) - 2.0 * m_weldSize);
        }

        SmallDimensionCheckConstrains CheckPlateCompactness()
        {
            // Transverse spacing over trial plate thickness, capped at 17.5. For example, 140/8 =
            // 17.5 sits right at the limit.
            return new SmallDimensionCheckConstrains(m_bolts.TransversalSpacing / m_plateThickness,
                null, 17.5);
        }

        #endregion
        #region Reports

        void ReportGeometryMemberSideReportBoltedSide()
        {
            // Spacing checks between rows or columns are reported only when there is more than one
            // row or column to space.
            if (BoltRows > 1)
                m_designer.ReportCheck(LanguageReport.FP_MemberLongitudinalBoltSpacingSp1,
                    CheckMemberLongitudinalSpa, DataType.ScreenMetricDistance);

            m_designer.ReportCheck(LanguageReport.FP_BeamTransversalEdgeDsitance,
                CheckBeamTransversalEdgeDistance, DataType.ScreenMetricDistance);

            if (BoltCols > 1)
                m_designer.ReportCheck(LanguageReport.FP_BS_TransversalSpacingSg,
                    CheckPlateTransvesalSpa, DataType.ScreenMetricDistance);

            m_designer.ReportCheck(LanguageReport.FP_BS_LongitudinalSpacingSp, CheckPlateLongitudinalSpa,
                DataType.ScreenMetricDistance);

            m_designer.ReportCheck(LanguageReport.FP_BS_LongitudinalEdgeDistanceAe1, CheckPlateLongitudinalEdgeDistance,
                DataType.ScreenMetricDistance);

            m_designer.ReportCheck(LanguageReport.FP_BS_TransversalEdgeDistanceAe, CheckPlateTransversalEdgeDistance,
                DataType.ScreenMetricDistance);

            m_designer.ReportCheck(LanguageReport.FP_BS_PlateCompactnessRatio, CheckPlateCompactness,
                DataType.ScreenNumberWith3Decimals);
        }

        void ReportGeometryMemberSideReportWeldedSide()
        {
            m_designer.ReportCheck(LanguageReport.FP_BS_WeldSize, CheckWeldSize, DataType.ScreenMetricDistance);

            m_designer.ReportCheck(LanguageReport.FP_BS_WeldedSidePlateWidth, CheckWeldedPlateWidth,
                DataType.ScreenMetricDistance);
        }

        void ReportGeometryMemberSide()
        {
            ReportGeometryMemberSideReportBoltedSide();

            // Welded-side checks appear only when welds are assigned. The bolted-side checks are
            // always reported.
            if (m_oneSideWelded)
                ReportGeometryMemberSideReportWeldedSide();
        }

        #endregion
    }
}
