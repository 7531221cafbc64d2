/*
 * Checks and sizes a single or double angle cleat that joins a beam to a support, with each leg of
 * the angle either bolted or welded. Each Get… method computes one capacity from the current bolt
 * rows, weld sizes, angle section and welded length. The paired Report… method hands that
 * computation to the ConnectionDesigner together with a load selector, a numeric id and the
 * location. ReportCapacities and ReportGeometry go through the angle's beam side, then its support
 * side, then the beam and the support, using CopedBeamDesign and ShearSupportDesign objects that
 * are rebuilt on each call. Optimize changes those same fields through optimizer getters and
 * setters, so every later check reads the values it chose; the Assign… methods must supply the
 * bolt groups and welds before a bolted or welded side is evaluated.
 */
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Design.AngleCleat
{
    /// <summary>
    /// One instance serves one connection end, identified by m_location, and is used for design
    /// reports, warnings and optimization alike.
    /// </summary>
    public class AngleCleatDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Properties
        /// <summary>
        /// Receives every report paragraph, check and warning; each ReportBegin here is closed by
        /// ReportEnd in a finally block, so a failing check still leaves the report structure
        /// balanced.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Runs the plate-section, bolt-row and weld-size searches started in the Optimize…
        /// methods; Run is called after each stage.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Demand source; Shear, AxialTension and ForceMagnitude are passed as method groups, so
        /// ReportCapacity reads the demand that matches each capacity.
        /// </summary>
        readonly SupportBeamDesignLoadsShearConnectionsCSA m_loads;
        /// <summary>
        /// Selects the support's connected thickness, whether axial and prying checks run (not for
        /// ThreeSides), and whether the transverse web check runs (only for OneSide).
        /// </summary>
        readonly JointType m_jointType;

        readonly BeamDesignInfo m_beamInfo;
        readonly SupportDesignInfo m_supportInfo;
        readonly AngleCleatDesignInfo m_angleInfo;
        readonly CopedBeamDesignInfo m_copedBeamInfo;

        /// <summary>
        /// Written by AssignBolt… and by the OptimizeNRowBolts setters; the column counts stay
        /// fixed at 1 through BeamBoltsCols and SupportBoltsCols.
        /// </summary>
        int m_beamBoltsRows;
        int m_supportBoltsRows;

        /// <summary>
        /// Written by AssignWeld… and by the weld optimizers, which store a list value multiplied
        /// by GlobalUnitSystem.Length.mm.
        /// </summary>
        double m_beamWeldSize;
        double m_supportWeldSize;

        /// <summary>
        /// Replaced by the OptimizePlateSection setter; AngleThickness and both width helpers read
        /// it on every call, so they always reflect the current candidate.
        /// </summary>
        Section m_angleSection;
        BoltGroupDesignInfo m_beamBolts;
        BoltGroupDesignInfo m_supportBolts;
        DesignWeldInfo m_beamWeldInfo;
        DesignWeldInfo m_supportWeldInfo;

        /// <summary>
        /// Passed unchanged to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        RGeometricLimits m_limits;

        /// <summary>
        /// Both delegates are handed to SupportBeamWarnings and are not called directly in this
        /// class.
        /// </summary>
        readonly GetBooleanDelegate m_compatibilityCheck;
        readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        /// <summary>
        /// When false, the bolt-row optimizers add CheckAngleLength as a constraint;
        /// CheckAngleLengthWithoutUserLength clears it only for the duration of one check.
        /// </summary>
        bool m_useAngleUserLength;
        /// <summary>
        /// When true, ReportGeometryConnector reports no angle length check.
        /// </summary>
        private readonly bool m_isContinuous;

        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Passed to every ReportCapacity call, to the report titles and to the beam and support
        /// designers.
        /// </summary>
        readonly int m_location;
        /// <summary>
        /// Used as the angle length only when neither leg is bolted; otherwise GetAngleLength
        /// derives the length from the bolt layout.
        /// </summary>
        double m_weldedAngleLength;
        #endregion

        #region Properties

        #region Connector
        /// <summary>
        /// One bolt column per leg, so every (cols - 1) term in the formulas below evaluates to
        /// zero and the "cols &gt; 1" branches never run.
        /// </summary>
        public int BeamBoltsCols { get { return 1; } }
        public int SupportBoltsCols { get { return 1; } }
        public int BeamBoltsRows { get { return m_beamBoltsRows; } }
        public int SupportBoltsRows { get { return m_supportBoltsRows; } }
        public Section AngleSection { get { return m_angleSection; } }
        public double BeamWeldSize { get { return m_beamWeldSize; } }
        public double SupportWeldSize { get { return m_supportWeldSize; } }
        public double WeldedAngleLength { get { return m_weldedAngleLength; } }

        /// <summary>
        /// The two beam-side helpers differ only in the boolean passed to BoltHoleDimension; both
        /// use the beam-side hole type and slot direction with the beam bolt diameter.
        /// </summary>
        double AngleBeamVerticalHoleLength() { return m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_angleInfo.BeamSideHoleType, true, m_angleInfo.BeamSideSlotDirection); }
        double AngleBeamHorizontalHoleLength() { return m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_angleInfo.BeamSideHoleType, false, m_angleInfo.BeamSideSlotDirection); }

        /// <summary>
        /// Same pair for the support leg, using the support bolt diameter, hole type and slot
        /// direction.
        /// </summary>
        double AngleSupportVerticalHoleLength() { return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_angleInfo.SupportSideHoleType, true, m_angleInfo.SupportSideSlotDirection); }
        double AngleSupportHorizontalHoleLength() { return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_angleInfo.SupportSideHoleType, false, m_angleInfo.SupportSideSlotDirection); }

        /// <summary>
        /// Horizontal lever arm of the support bolts (or of the weld centroid) measured to the
        /// centre of the web, or of the gusset plate, that the angle is attached to; a double
        /// connector is symmetric, so it returns 0.
        /// </summary>
        double SupportBoltEccentricity()
        {
            double ec;

            // With one column: width on support 100, SupportSideLeH 35, thickness 8 gives 100 - 0
            // - 35 + 4 = 69.
            if (m_angleInfo.HasBoltedSupport)
            { ec = GetAngleWidthOnSupport() - (SupportBoltsCols - 1) * m_supportBolts.TransverseSpacing / 2 - m_angleInfo.SupportSideLeH + (!m_angleInfo.IsConnectedToGussetPlate ? (m_beamInfo.tw / 2) : (m_beamInfo.SupportingMemberThickness / 2)); }
            else
            { ec = GetAngleWidthOnSupport() - m_angleInfo.SupportSideGravityCenterX + ((!m_angleInfo.IsConnectedToGussetPlate) ? (m_beamInfo.tw / 2) : (m_beamInfo.SupportingMemberThickness / 2)); }

            // A double connector returns 0, which also makes the support-side C factor treat the
            // group as concentric.
            return (!m_angleInfo.IsDoubleConnector) ? ec : 0;
        }
        #endregion Connector

        #region Capacities Methods
        #region Connector Capacity Reports
        /// <summary>
        /// Beam-leg capacities: bolted legs get bolt, bearing, shear and block checks plus the
        /// axial group, while welded legs get only weld, shear yielding and tensile yielding.
        /// </summary>
        void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.AngleTitle, LanguageReport.BeamSide(m_location)));
            try
            {
                if (m_angleInfo.HasBoltedBeam)
                {
                    ReportAngleBeamBoltCapacity();
                    // Slip resistance is reported only when the design code asks for it.
                    if (m_designCode.CheckBoltSlipResistance)
                    { ReportAngleBeamBoltSlipCapacity(); }
                    ReportAngleBeamBearingCapacity();
                    ReportAngleBeamShearYielding();
                    ReportAngleBeamShearRupture();
                    ReportAngleBeamBlockShearRupture();
                    // For ThreeSides joints the axial bearing, tear-out and tensile checks are
                    // left out.
                    if (m_jointType != JointType.ThreeSides)
                    {
                        ReportAngleBeamAxialBearingCapacity();
                        ReportAngleBeamTearOutCaseA();
                        ReportAngleBeamTearOutCaseB();
                        ReportAngleBeamTensileYielding();
                        ReportAngleBeamTensileRupture();
                    }
                }
                else
                {
                    ReportAngleBeamWeldCapacity();
                    ReportAngleBeamShearYielding();
                    ReportAngleBeamTensileYielding();
                }
            }
            finally
            { m_designer.ReportEnd(); }
        }


        /// <summary>
        /// The numeric argument is passed straight to ReportCapacity alongside the method group and
        /// the ForceMagnitude demand.
        /// </summary>
        RCapacity ReportAngleBeamBoltCapacity() { return m_designer.ReportCapacity(GetAngleBeamBoltCapacity, m_loads.ForceMagnitude, 48, m_location); }
        double? GetAngleBeamBoltCapacity()
        {
            // The C factor accounts for load angle and bolt eccentricity; with
            // GetBeamBoltEccentricity returning 0, the group is treated as concentric.
            double k = m_designCode.GetBoltGroupCFactor(BeamBoltsRows, BeamBoltsCols, m_beamBolts.TransverseSpacing, m_beamBolts.LongitudinalSpacing, m_loads.ForceAngle(), GetBeamBoltEccentricity());

            var fu = m_designCode.BoltMinimumTensileStrength(m_beamBolts.Grade, m_beamBolts.Diameter);
            // The shear capacity is taken for one bolt-group factor times the connector count, and
            // the eccentricity reduction with k is applied afterwards.
            var vr = m_designCode.BoltGroupShearCapacity(1, GetConnectorNumber(), m_beamBolts.Area, fu);
            return m_designCode.BoltGroupShearCapacityConsideringEccentriccity(vr, k, 1);
        }

        RCapacity ReportAngleBeamBoltSlipCapacity() { return m_designer.ReportCapacity(GetAngleBeamBoltSlipCapacity, m_loads.ForceMagnitude, 72, m_location); }
        double? GetAngleBeamBoltSlipCapacity()
        {
            double fu = m_designCode.BoltMinimumTensileStrength(m_beamBolts.Grade, m_beamBolts.Diameter);
            // Shear planes come from BeamShearPlanes (2 for a double angle) and the bolt count is
            // rows × 1 column.
            return m_designCode.BoltShearSlipCritical(BeamShearPlanes(), GetBeamTotalBoltNumber(), m_beamBolts.Grade, m_beamBolts.Area, fu, m_angleInfo.BeamSideHoleType);
        }

        RCapacity ReportAngleBeamBearingCapacity() { return m_designer.ReportCapacity(GetAngleBeamBearingCapacity, m_loads.Shear, 57, m_location); }
        double? GetAngleBeamBearingCapacity()
        {
            // Zero eccentricity uses plain bolt bearing over all bolts; otherwise an eccentric
            // bearing formula is scaled by the C factor.
            if (MathEx.IsZero(GetBeamBoltEccentricity()))
            { return m_designCode.BoltBearing(GetBeamTotalBoltNumber(), AngleThickness(), m_beamBolts.Diameter, m_angleInfo.Fu, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, GetConnectorNumber()); }
            else
            {
                double k = m_designCode.GetBoltGroupCFactor(BeamBoltsRows, BeamBoltsCols, m_beamBolts.TransverseSpacing, m_beamBolts.LongitudinalSpacing, m_loads.ForceAngle(), GetBeamBoltEccentricity());
                // With no axial force, the vertical-force variant is used; any axial force
                // switches to the general eccentric bearing formula.
                if (Math.Abs(m_loads.Axial()) < MathEx.ZERO)
                { return m_designCode.EccentricBearingVerticalForce(m_beamBolts.Diameter, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, BeamBoltsRows, BeamBoltsCols, m_angleInfo.BeamSideLeV, m_beamBolts.LongitudinalSpacing, AngleThickness(), m_angleInfo.Fu, GetConnectorNumber(), k); }
                else
                { return m_designCode.EccentricBearing(m_beamBolts.Diameter, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_angleInfo.BeamSideLeV, m_beamBolts.LongitudinalSpacing, AngleThickness(), m_angleInfo.Fu, BeamBoltsRows, BeamBoltsCols, GetConnectorNumber(), k); }
            }
        }

        RCapacity ReportAngleBeamAxialBearingCapacity() { return m_designer.ReportCapacity(GetAngleBeamAxialBearingCapacity, m_loads.AxialTension, 58, m_location); }
        double? GetAngleBeamAxialBearingCapacity()
        {
            // A tension below MathEx.ZERO (none, or compression) returns null, so this check
            // yields no capacity value.
            if (m_loads.AxialTension() < MathEx.ZERO)
            { return null; }

            return m_designCode.BoltBearing(GetBeamTotalBoltNumber(), AngleThickness(), m_beamBolts.Diameter, m_angleInfo.Fu, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, GetConnectorNumber());
        }

        RCapacity ReportAngleBeamShearYielding() { return m_designer.ReportCapacity(GetAngleBeamShearYielding, m_loads.Shear, 50, m_location); }
        /// <summary>
        /// Gross shear uses the full angle length from GetAngleLength, so it tracks bolt rows, edge
        /// distances or the welded length.
        /// </summary>
        double? GetAngleBeamShearYielding() { return m_designCode.ShearYielding(m_angleInfo.Fy, AngleThickness(), GetAngleLength(), GetConnectorNumber()); }

        RCapacity ReportAngleBeamShearRupture() { return m_designer.ReportCapacity(GetAngleBeamShearRupture, m_loads.Shear, 49, m_location); }
        double? GetAngleBeamShearRupture()
        {
            // The net shear length deducts one rupture hole width per bolt row from the gross
            // angle length.
            double widthForRupture = m_designCode.BoltHoleWidthForRupture(AngleBeamVerticalHoleLength());
            double net_Area = m_designCode.ShearNetLength(GetAngleLength(), BeamBoltsRows, widthForRupture);
            return m_designCode.ShearRupture(m_angleInfo.Fu, AngleThickness(), net_Area, GetConnectorNumber());
        }

        RCapacity ReportAngleBeamBlockShearRupture() { return m_designer.ReportCapacity(GetAngleBeamBlockShearRupture, m_loads.Shear, 51, m_location); }
        double? GetAngleBeamBlockShearRupture()
        {
            // The 0.6 factor is passed as the first argument of every BlockShear call in this
            // class.
            double U = 0.6;
            double BoltHoleWidthForRupture = m_designCode.BoltHoleWidthForRupture(AngleBeamHorizontalHoleLength());
            // With one column this reduces to t × (BeamSideLeH - 0.5 × hole); for example t 10,
            // LeH 35, hole 24 gives 10 × 23 = 230.
            double Net_width = AngleThickness() * ((BeamBoltsCols - 1) * m_beamBolts.TransverseSpacing + m_angleInfo.BeamSideLeH - (BeamBoltsCols - 0.5) * BoltHoleWidthForRupture);
            // Gross height from the top of the group to the end edge: (rows - 1) × spacing +
            // BeamSideLeV, times thickness.
            double Net_height = AngleThickness() * ((BeamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing + m_angleInfo.BeamSideLeV);
            return m_designCode.BlockShear(U, Net_width, m_angleInfo.Fu, Net_height, m_angleInfo.Fy, GetConnectorNumber());
        }

        RCapacity ReportAngleBeamTearOutCaseA() { return m_designer.ReportCapacity(GetAngleBeamTearOutCaseA, m_loads.AxialTension, 52, m_location); }
        double? GetAngleBeamTearOutCaseA()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
            { return null; }

            double U = 0.6;
            double BoltHoleWidthForRupture = m_designCode.BoltHoleWidthForRupture(AngleBeamVerticalHoleLength());
            // The net height takes (rows - 1) clear gaps between holes; for example 3 rows,
            // spacing 75 and hole 24 give t × 2 × 51 = 102t.
            double Net_height = AngleThickness() * ((BeamBoltsRows - 1) * (m_beamBolts.LongitudinalSpacing - BoltHoleWidthForRupture));
            // The factor 2 counts edge strips on both sides of the bolt group; note that
            // BlockShear here receives the height before the width and no connector count.
            double Net_width = 2 * AngleThickness() * (m_angleInfo.BeamSideLeH + (BeamBoltsCols - 1) * m_beamBolts.TransverseSpacing);
            return m_designCode.BlockShear(U, Net_height, m_angleInfo.Fu, Net_width, m_angleInfo.Fy);
        }

        RCapacity ReportAngleBeamTearOutCaseB() { return m_designer.ReportCapacity(GetAngleBeamTearOutCaseB, m_loads.AxialTension, 53, m_location); }
        double? GetAngleBeamTearOutCaseB()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
            { return null; }

            double U = 0.6;
            double BoltHoleWidthForRupture = m_designCode.BoltHoleWidthForRupture(AngleBeamVerticalHoleLength());
            // Case B adds the end strip (BeamSideLeV - half a hole) to the gaps between holes and
            // counts the edge strip only once.
            double Net_height = AngleThickness() * ((BeamBoltsRows - 1) * (m_beamBolts.LongitudinalSpacing - BoltHoleWidthForRupture) + (m_angleInfo.BeamSideLeV - 0.5 * BoltHoleWidthForRupture));
            double Net_width = AngleThickness() * (m_angleInfo.BeamSideLeH + (BeamBoltsCols - 1) * m_beamBolts.TransverseSpacing);
            return m_designCode.BlockShear(U, Net_height, m_angleInfo.Fu, Net_width, m_angleInfo.Fy);
        }

        RCapacity ReportAngleBeamWeldCapacity() { return m_designer.ReportCapacity(GetAngleBeamWeldCapacity, m_loads.ForceMagnitude, 59, m_location); }
        double? GetAngleBeamWeldCapacity()
        {
            // The weld group uses the load angle and the weld eccentricity computed by a freshly
            // built CopedBeamDesign, scaled by the connector count.
            return m_designCode.WeldGroupShear(m_beamWeldInfo.FilletType, BeamWeldSize, m_beamWeldInfo.Weld, m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength, m_loads.ForceAngle(), BeamDesigner().WeldEccentricity, GetConnectorNumber());
        }

        RCapacity ReportAngleBeamTensileYielding() { return m_designer.ReportCapacity(GetAngleBeamTensileYielding, m_loads.AxialTension, 55, m_location); }
        double? GetAngleBeamTensileYielding()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
            { return null; }

            // Gross tension area is angle length × thickness for one angle; the connector count is
            // not applied here.
            double A = GetAngleLength() * AngleThickness();
            return m_designCode.TensionYielding(m_angleInfo.Fy, A);
        }

        RCapacity ReportAngleBeamTensileRupture() { return m_designer.ReportCapacity(GetAngleBeamTensileRupture, m_loads.AxialTension, 54, m_location); }
        double? GetAngleBeamTensileRupture()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
            { return null; }

            double boltHoleWidthForRupture = m_designCode.BoltHoleWidthForRupture(AngleBeamVerticalHoleLength());
            // The net tension area reuses the shear net length, one hole per row, times thickness.
            double A_net = m_designCode.ShearNetLength(GetAngleLength(), BeamBoltsRows, boltHoleWidthForRupture) * AngleThickness();
            return m_designCode.TensionRupture(A_net, m_angleInfo.Fu);
        }

        /// <summary>
        /// Support-leg capacities; prying is checked except for ThreeSides joints, and
        /// shear-flexural checks run only for a single angle, because the double connector has zero
        /// eccentricity.
        /// </summary>
        void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.AngleTitle, LanguageReport.SupportSide(m_location)));
            try
            {
                if (m_angleInfo.HasBoltedSupport)
                {
                    ReportAngleSupportBoltCapacity();
                    if (m_designCode.CheckBoltSlipResistance)
                    { ReportAngleSupportBoltSlipCapacity(); }
                    ReportAngleSupportBearingCapacity();
                    ReportAngleSupportShearYielding();
                    ReportAngleSupportShearRupture();
                    ReportAngleSupportBlockShearRupture();

                    if (m_jointType != JointType.ThreeSides)
                    { ReportAngleSupportTensionCapacityPryingAction(); }

                    if (!m_angleInfo.IsDoubleConnector)
                    {
                        ReportAngleSupportShearFlexuralYielding();
                        ReportAngleSupportShearFlexuralRupture();
                    }
                }
                else
                {
                    ReportAngleSupportWeldCapacity();
                    ReportAngleSupportShearYielding();
                    if (!m_angleInfo.IsDoubleConnector)
                    { ReportAngleSupportShearFlexuralYielding(); }
                }
            }
            finally
            { m_designer.ReportEnd(); }
        }

        RCapacity ReportAngleSupportShearYielding() { return m_designer.ReportCapacity(GetAngleSupportShearYielding, m_loads.Shear, 62, m_location); }
        double? GetAngleSupportShearYielding() { return m_designCode.ShearYielding(m_angleInfo.Fy, AngleThickness(), GetAngleLength(), GetConnectorNumber()); }

        RCapacity ReportAngleSupportBearingCapacity() { return m_designer.ReportCapacity(GetAngleSupportBearingCapacity, m_loads.Shear, 63, m_location); }
        double? GetAngleSupportBearingCapacity()
        {
            // The support C factor uses SupportBoltEccentricity, which is 0 for a double
            // connector.
            double c = m_designCode.GetBoltGroupCFactor(SupportBoltsRows, SupportBoltsCols, m_supportBolts.TransverseSpacing, m_supportBolts.LongitudinalSpacing, m_loads.ForceAngle(), SupportBoltEccentricity());
            return m_designCode.EccentricBearingVerticalForce(m_supportBolts.Diameter, m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, SupportBoltsRows, SupportBoltsCols, m_angleInfo.SupportSideLeV, m_supportBolts.LongitudinalSpacing, AngleThickness(), m_angleInfo.Fu, GetConnectorNumber(), c);
        }

        RCapacity ReportAngleSupportBlockShearRupture() { return m_designer.ReportCapacity(GetAngleSupportBlockShearRupture, m_loads.Shear, 64, m_location); }
        double? GetAngleSupportBlockShearRupture()
        {
            double U = 0.6;
            double boltHoleWidthForRupture = m_designCode.BoltHoleWidthForRupture(AngleSupportHorizontalHoleLength());
            // With one column the net width is t × (SupportSideLeH - 0.5 × hole), measured to the
            // free edge of the outstanding leg.
            double Net_width = AngleThickness() * (m_angleInfo.SupportSideLeH - 0.5 * boltHoleWidthForRupture);
            double Net_height = AngleThickness() * (m_angleInfo.SupportSideLeV + (SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing);
            return m_designCode.BlockShear(U, Net_width, m_angleInfo.Fu, Net_height, m_angleInfo.Fy, GetConnectorNumber());
        }

        RCapacity ReportAngleSupportShearFlexuralRupture() { return m_designer.ReportCapacity(GetAngleSupportShearFlexuralRupture, m_loads.Shear, 65, m_location); }
        double? GetAngleSupportShearFlexuralRupture()
        {
            // The thickness subtracted below is the gusset thickness when connected to a gusset
            // plate, otherwise m_beamInfo.tw.
            double tw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;

            double boltHoleWidthForRupture = m_designCode.BoltHoleWidthForRupture(AngleSupportVerticalHoleLength());
            // The lever arm SupportBoltEccentricity() - tw/2 strips the half thickness added
            // there; for a bolted single angle it becomes width on support - SupportSideLeH, e.g.
            // 100 - 35 = 65.
            return m_designCode.ShearFlexuralRuptureAtPlate(m_angleInfo.Fu, m_supportBolts.Diameter, boltHoleWidthForRupture,
                AngleThickness(), GetAngleLength(), m_supportBolts.LongitudinalSpacing, SupportBoltsRows, SupportBoltEccentricity() - tw / 2, 1);
        }

        RCapacity ReportAngleSupportShearFlexuralYielding() { return m_designer.ReportCapacity(GetAngleSupportShearFlexuralYielding, m_loads.Shear, 66, m_location); }
        double? GetAngleSupportShearFlexuralYielding()
        {
            double tw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;

            // Uses the same lever arm as the rupture check but works on the gross section, with Fy
            // in place of Fu.
            return m_designCode.ShearFlexuralYielding(AngleThickness(), GetAngleLength(), m_angleInfo.Fy, SupportBoltEccentricity() - tw / 2, 1);
        }

        RCapacity ReportAngleSupportShearRupture() { return m_designer.ReportCapacity(GetAngleSupportShearRupture, m_loads.Shear, 67, m_location); }
        double? GetAngleSupportShearRupture()
        {
            double boltHoleWidthForRupture = m_designCode.BoltHoleWidthForRupture(AngleSupportVerticalHoleLength());
            double Net_Area = m_designCode.ShearNetLength(GetAngleLength(), SupportBoltsRows, boltHoleWidthForRupture);
            return m_designCode.ShearRupture(m_angleInfo.Fu, AngleThickness(), Net_Area, GetConnectorNumber());
        }

        RCapacity ReportAngleSupportBoltCapacity() { return m_designer.ReportCapacity(GetAngleSupportBoltCapacity, m_loads.Shear, 68, m_location); }
        double? GetAngleSupportBoltCapacity()
        {
            double fu = m_designCode.BoltMinimumTensileStrength(m_supportBolts.Grade, m_supportBolts.Diameter);
            // The bolt count passed is SupportBoltsRows, which equals the total support bolts
            // because there is one column.
            return m_designCode.BoltGroupShearCapacity(SupportBoltsRows, GetConnectorNumber(), m_supportBolts.Area, fu);
        }

        RCapacity ReportAngleSupportBoltSlipCapacity() { return m_designer.ReportCapacity(GetAngleSupportBoltSlipCapacity, m_loads.ForceMagnitude, 71, m_location); }
        double? GetAngleSupportBoltSlipCapacity()
        {
            double fu = m_designCode.BoltMinimumTensileStrength(m_supportBolts.Grade, m_supportBolts.Diameter);
            // Shear planes on the support side depend on the code's opposite-connection flag, not
            // on the double-angle flag.
            return m_designCode.BoltShearSlipCritical(SupportShearPlanes(), GetSupportTotalBoltNumber(), m_supportBolts.Grade, m_supportBolts.Area, fu, m_angleInfo.SupportSideHoleType);
        }

        int SupportShearPlanes()
        {
            // With vertical angle cleat it is possible to use two opposite connections
            return m_designCode.HasOppositeConnectionOnWeb ? 2 : 1;
        }

        int BeamShearPlanes()
        {
            // A double angle puts the beam bolts in double shear.
            return m_angleInfo.IsDoubleConnector ? 2 : 1;
        }

        RCapacity ReportAngleSupportWeldCapacity() { return m_designer.ReportCapacity(GetAngleSupportWeldCapacity, m_loads.ForceMagnitude, 69, m_location); }
        double? GetAngleSupportWeldCapacity()
        {
            // A double angle welded to the support uses a dedicated strength formula that takes
            // the angle length and outstanding width instead of a weld group.
            if (m_angleInfo.IsDoubleConnector)
            {
                double weldSize = SupportWeldSize;
                double length = GetAngleLength();
                double width = GetAngleWidthOnSupport();
                return m_designCode.DoubleAngleSupportWeldStrength(m_supportWeldInfo.Fexx, weldSize, length, width);
            }

            double weldSizeSingle = SupportWeldSize;
            // A single angle uses the weld group with the support weld eccentricity and a
            // connector count of 1.
            return m_designCode.WeldGroupShear(m_supportWeldInfo.FilletType, weldSizeSingle, m_supportWeldInfo.Weld, m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength, m_loads.ForceAngle(), SupportDesigner().WeldEccentricity, 1);
        }

        RCapacity ReportAngleSupportTensionCapacityPryingAction() { return m_designer.ReportCapacity(GetAngleSupportTensionCapacityPryingAction, m_loads.AxialTension, 70, m_location); }
        /// <summary>
        /// The tension capacity of one bolt is reduced by the prying coefficient and multiplied by
        /// connectors × support bolts.
        /// </summary>
        double? GetAngleSupportTensionCapacityPryingAction()
        { return m_designCode.BoltsTensionCapacityPryingAction(GetAngleSupportTensionCapacity(), GetPryingCoefficient(), GetConnectorNumber() * GetSupportTotalBoltNumber()); }

        double GetAngleSupportTensionCapacity()
        {
            var fu = m_designCode.BoltMinimumTensileStrength(m_supportBolts.Grade, m_supportBolts.Diameter);
            return m_designCode.BoltTension(m_supportBolts.Area, fu);
        }

        double GetPryingCoefficient()
        {
            // uVa is the distance from the bolt line to the face of the other leg: for example
            // width 100, LeH 35, thickness 10 gives 100 - 35 - 5 = 60.
            double uVa = GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH - AngleThickness() / 2;
            return m_designCode.BoltsPryingCoefficient(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_angleInfo.Fu, AngleThickness(), m_supportBolts.Diameter, m_angleInfo.SupportSideLeH, SupportBoltsRows, m_supportBolts.LongitudinalSpacing, m_angleInfo.SupportSideLeV, GetAngleSupportTensionCapacity(), uVa);
        }

        #endregion Connector Capacity Reports


        #region Beam and Support Capacity Reports
        void ReportBeamSideCapacities()
        {
            BeamDesigner().ReportBeamCapacities();
        }

        /// <summary>
        /// The out-of-plane web check runs only for OneSide joints, where the angle loads the
        /// support web transversely.
        /// </summary>
        void ReportSupportSideCapacities()
        {
            SupportDesigner().ReportSupportCapacities();
            if (m_jointType == JointType.OneSide)
            { SupportPlateTransverselyLoadedDesigner().ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad(); }
        }


        double LengthForTransversalLoad()
        {
            // Bolted: the span between the outer bolt rows; for example 3 rows at 75 gives 150.
            // Welded: the whole angle length.
            return (m_angleInfo.HasBoltedSupport ? ((SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing) : GetAngleLength());
        }

        /// <summary>
        /// Bolted single: width on support - LeH (100 - 35 = 65); bolted double: 2 × 65 +
        /// thickness; welded cases use the full width instead of the bolt line.
        /// </summary>
        double CDistanceForTransversalLoad()
        {
            double tw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;

            if (m_angleInfo.HasBoltedSupport)
            { return (m_angleInfo.IsDoubleConnector ? (GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH) * 2 + tw : GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH); }
            else
            { return (m_angleInfo.IsDoubleConnector ? GetAngleWidthOnSupport() * 2 + tw : GetAngleWidthOnSupport()); }
        }

        double TransversalLoadEccentricity()
        {
            double tw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;

            // A double connector is centred on the web, so only the beam's horizontal eccentricity
            // remains; a single angle adds its width and half the thickness.
            return (m_angleInfo.IsDoubleConnector ? m_beamInfo.HorizontalEccentricity : (GetAngleWidthOnSupport() + tw / 2 + m_beamInfo.HorizontalEccentricity));
        }

        /// <summary>
        /// A new designer is built on every call, so it always uses the current bolt rows, angle
        /// length and thickness.
        /// </summary>
        SupportPlateTransverselyLoadedDesign SupportPlateTransverselyLoadedDesigner()
        {
            double Lb = LengthForTransversalLoad();
            double a = CDistanceForTransversalLoad();
            return new SupportPlateTransverselyLoadedDesign(m_designer, m_designCode, m_loads, GetSupportConnectedThickness(), m_supportInfo.Fy, m_supportInfo.FreeDepthBetweenFillets, Lb, a, TransversalLoadEccentricity(), m_jointType, m_location);
        }
        #endregion Beam and Support Capacity Reports
        #endregion Capacities Methods
        #endregion Properties

        /// <summary>
        /// The connector is reported before the members, beam side first; the support side last
        /// adds the transverse web check for OneSide joints.
        /// </summary>
        public void ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        /// <summary>
        /// The code description and a blank line are always written; without loads the report stops
        /// there, otherwise DesignTemplate drives the rest through this object's IDesignReport
        /// members.
        /// </summary>
        public virtual void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
            { return; }

            new DesignTemplate(m_designer, this, new CSAConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The geometry report follows the same order as ReportCapacities: connector, its beam and
        /// support legs, then beam and support.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        #region Reports
        #region Connector Geometric Check Reports
        /// <summary>
        /// AngleThickness returns AngleSection.T, which is used as the angle thickness in every
        /// formula here.
        /// </summary>
        double AngleThickness() { return AngleSection.T; }
        /// <summary>
        /// The beam leg uses AngleSection.b when IsShorSideConnectedToBeam is true, otherwise a;
        /// GetAngleWidthOnSupport takes the other, so the two legs never share a value.
        /// </summary>
        double GetAngleWidthOnBeam() { return m_angleInfo.IsShorSideConnectedToBeam ? AngleSection.b : AngleSection.a; }
        double GetAngleWidthOnSupport() { return m_angleInfo.IsShorSideConnectedToBeam ? AngleSection.a : AngleSection.b; }

        /// <summary>
        /// HSS supports use their T regardless of joint type; open shapes pick tw or tfTop by joint
        /// type.
        /// </summary>
        double GetSupportConnectedThickness()
        {
            if (m_supportInfo.Shape == SectionShapes.HSS)
            { return m_supportInfo.T; }
            else
            {
                switch (m_jointType)
                {
                    case JointType.OneSide:
                        return m_supportInfo.tw;
                    case JointType.TwoSides:
                    case JointType.BalcashearWeb:
                        return m_supportInfo.tfTop;
                    default:
                        // Joint types ordered before OneSide in the enum also use tw; any other
                        // value throws ArgumentException.
                        if (m_jointType < JointType.OneSide)
                        { return m_supportInfo.tw; }
                        throw new ArgumentException("Wrong joint type for this connection");
                }
            }
        }

        /// <summary>
        /// The length needed by each bolted leg is (rows - 1) × spacing + 2 × LeV; the larger one
        /// wins, and an unbolted leg counts 0.
        /// </summary>
        double GetAngleLength()
        {
            double beamThicknessRequiredLength = 0;
            double supportThicknessRequiredLength = 0;

            if (m_angleInfo.HasBoltedBeam)
            {
                beamThicknessRequiredLength = (BeamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing + 2 * m_angleInfo.BeamSideLeV;
            }

            if (m_angleInfo.HasBoltedSupport)
            {
                supportThicknessRequiredLength = (SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing + 2 * m_angleInfo.SupportSideLeV;
            }

            // For example, beam 3 rows at 75 with LeV 35 gives 220 and support 2 rows at 75 with
            // LeV 40 gives 155, so the length is 220; with neither leg bolted, m_weldedAngleLength
            // is used.
            return (m_angleInfo.HasBoltedBeam == true || m_angleInfo.HasBoltedSupport == true) ? Math.Max(beamThicknessRequiredLength, supportThicknessRequiredLength) : m_weldedAngleLength;
        }

        /// <summary>
        /// One for a single angle and two for a double angle; most capacities multiply by this
        /// number.
        /// </summary>
        int GetConnectorNumber() { return !m_angleInfo.IsDoubleConnector ? 1 : 2; }

        int GetBeamTotalBoltNumber() { return BeamBoltsCols * BeamBoltsRows; }
        int GetSupportTotalBoltNumber() { return SupportBoltsCols * SupportBoltsRows; }
        /// <summary>
        /// The edge distance on the beam web past the bolts: width on beam minus (LeH + gap),
        /// clamped at 0; for example 90 - (35 + 12) = 43.
        /// </summary>
        double GetBeamHorizontalEdgeDistance()
        {
            double leh = GetAngleWidthOnBeam() - (m_angleInfo.BeamSideLeH + ((BeamBoltsCols - 1) * m_beamBolts.TransverseSpacing) + m_beamInfo.Gap);
            return Math.Max(leh, 0);
        }
        #endregion Connector Geometric Check Reports

        #region Beam and Support Geometric Check Reports
        /// <summary>
        /// The combined width across both legs on the support plus the web or gusset thickness
        /// between them.
        /// </summary>
        double GetSupportSideConnectorWidth() { return (m_angleInfo.IsConnectedToGussetPlate ? (2 * GetAngleWidthOnSupport() + m_beamInfo.SupportingMemberThickness) : (2 * GetAngleWidthOnSupport() + m_beamInfo.tw)); }

        /// <summary>
        /// ThreeSides and Transverse joints return 0; TwoSides and BalcashearWeb use the support
        /// Width, others the Depth.
        /// </summary>
        double GetSupportSideWidth()
        {
            if (m_jointType == JointType.ThreeSides || m_jointType == JointType.Transverse)
            { return 0; }
            else
            {
                if (m_jointType == JointType.TwoSides || m_jointType == JointType.BalcashearWeb)
                { return m_supportInfo.Width; }
                else
                { return m_supportInfo.Depth; }
            }
        }

        bool IsMemberEnd()
        {
            // Passes half of m_supportInfo.D with the connection location to the code's member-end
            // test.
            return m_designCode.IsMemberEnd(m_supportInfo.MemberType, m_location, m_angleInfo.ConcentratedForceToMemberEndDistance, m_supportInfo.D / 2);
        }


        /// <summary>
        /// The full constructor used for design and reporting; the bolt groups, row counts and weld
        /// sizes are supplied afterwards through the Assign… methods.
        /// </summary>
        public AngleCleatDesign(SupportBeamDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, AngleCleatDesignInfo angleInfo, Section angleSection, double weldedAngleLength, CopedBeamDesignInfo copedBeamInfo, JointType jointType, RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, bool isContinuous, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCode;

            m_angleSection = angleSection;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_angleInfo = angleInfo;

            m_isContinuous = isContinuous;
            m_location = location;

            m_weldedAngleLength = weldedAngleLength;

            m_limits = limits;
            m_compatibilityCheck = compatibilityMethod;
            m_connectorFitInBeamCheck = fitInBeamMethod;

            m_copedBeamInfo = copedBeamInfo;
        }

        /// <summary>
        /// boltCols is accepted but not stored; the column count stays 1.
        /// </summary>
        public void AssignBoltSupport(BoltGroupDesignInfo bolts, int boltRows, int boltCols)
        {
            m_supportBolts = bolts;
            m_supportBoltsRows = boltRows;
        }

        public void AssignBoltBeam(BoltGroupDesignInfo bolts, int boltRows, int boltCols)
        {
            m_beamBolts = bolts;
            m_beamBoltsRows = boltRows;
        }

        public void AssignWeldSupport(DesignWeldInfo welds, double weldSize)
        {
            m_supportWeldInfo = welds;
            m_supportWeldSize = weldSize;
        }

        public void AssignWeldBeam(DesignWeldInfo welds, double weldSize)
        {
            m_beamWeldInfo = welds;
            m_beamWeldSize = weldSize;
        }

        /// <summary>
        /// The support designer receives either bolt data (rows, spacing, SupportLeH) or weld data
        /// offset by half the web or gusset thickness, depending on how the support leg is
        /// attached.
        /// </summary>
        ShearSupportDesign SupportDesigner()
        {
            var supportSideConnectedThickness = GetSupportConnectedThickness();
            ShearSupportDesign design = new ShearSupportDesign(m_loads, m_designer, m_designCode, m_jointType, m_supportInfo.DesignInfo(supportSideConnectedThickness), GetAngleWidthOnSupport(), GetAngleLength(), GetConnectorNumber(), IsMemberEnd(), m_location);
            if (m_angleInfo.HasBoltedSupport)
            { design.AddBoltInfo(SupportBoltsRows, SupportBoltsCols, m_supportBolts.Diameter, m_supportBolts.LongitudinalSpacing, SupportLeH()); }
            else
            {
                double tw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
                design.AddWeldInfo(m_supportWeldInfo, tw / 2, SupportWeldSize);
            }
            return design;
        }

        /// <summary>
        /// Edge distance from the support bolt line to the support's edge, reduced by the
        /// horizontal eccentricity unless a gusset plate is used.
        /// </summary>
        double SupportLeH()
        {
            double tw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double eh = m_angleInfo.IsConnectedToGussetPlate ? 0 : m_beamInfo.HorizontalEccentricity;

            if (m_angleInfo.IsDoubleConnector)
            {
                // Double example: width 100, thickness 10, LeH 35 gives a bolt gauge of 200 + 10 -
                // 70 = 140; a support Width of 200 leaves (200 - 140)/2 = 30, minus eh.
                double length = GetAngleWidthOnSupport() * 2 + tw - m_angleInfo.SupportSideLeH * 2;
                return (m_supportInfo.Width - length) / 2 - eh;
            }
            // Single: half the support width minus the distance from the web centre to the bolt
            // line (thickness/2 + width - LeH), minus eh.
            return m_supportInfo.Width / 2 - (tw / 2 + GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH) - eh;
        }

        /// <summary>
        /// Built fresh on each call like SupportDesigner, so BeamDepthAtConnection,
        /// WeldEccentricity and the beam checks reflect the current state.
        /// </summary>
        CopedBeamDesign BeamDesigner()
        {
            CopedBeamDesign design = new CopedBeamDesign(m_loads, m_designer, m_designCode, m_copedBeamInfo, m_angleInfo.DistTopEdge, GetAngleWidthOnBeam(), GetAngleLength(), GetConnectorNumber(), m_location);
            if (m_angleInfo.HasBoltedBeam)
            {
                CopedBeamBoltsInfo info = new CopedBeamBoltsInfo(m_beamBolts.Bolt, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.VerticalEdgeDistance, GetBeamHorizontalEdgeDistance());
                // Eccentric bolt behaviour is enabled only when GetBeamBoltEccentricity is
                // non-zero.
                bool computeEccentricity = !MathEx.IsZero(GetBeamBoltEccentricity());
                design.AddBoltInfo(info, BeamBoltsRows, BeamBoltsCols, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, computeEccentricity, GetBeamBoltEccentricity());
            }
            else
            {
                design.AddWeldInfo(m_beamWeldInfo, BeamWeldSize);
            }

            // When connected to a gusset plate, the gusset's Fy, thickness, depth and the
            // beam-side weld are added to the beam design.
            if (m_angleInfo.IsConnectedToGussetPlate)
            { design.AddGussetInfo(new GussetDWPlateDesignInfo(m_beamInfo.SupportingMemberMaterialFy, m_beamInfo.SupportingMemberThickness, m_beamInfo.SupportingMemberDepth, m_beamWeldInfo.Weld)); }

            return design;
        }

        /// <summary>
        /// Distance from the bolt line to the heel of the angle on the beam side.
        /// </summary>
        double GetBeamBoltEccentricity()
        {
            double e = GetAngleWidthOnBeam() - (BeamBoltsCols - 1) * m_beamBolts.TransverseSpacing / 2 - m_angleInfo.BeamSideLeH;

            // With one column, e is kept only when it exceeds 3 × GlobalUnitSystem.Length.In;
            // smaller values return 0 and make the beam bolts concentric.
            return (BeamBoltsCols > 1 || e > 3 * GlobalUnitSystem.Length.In) ? e : 0;

        }
        #endregion Beam and Support Geometric Check Reports
        #endregion Reports
        #region Optimization
        /// <summary>
        /// The constructor for optimization sets only loads, collaborators, beam and angle info,
        /// both bolt groups and the flags; the other fields keep their defaults.
        /// </summary>
        public AngleCleatDesign(SupportBeamDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, BeamDesignInfo beamInfo, AngleCleatDesignInfo angleInfo, BoltGroupDesignInfo beamBoltInfo, BoltGroupDesignInfo supportBoltInfo, AngleCleatOptimizableDesignInfo optimizableDesignInfo, JointType jointType, bool isContinuous, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCode;

            m_beamInfo = beamInfo;
            m_angleInfo = angleInfo;
            m_beamBolts = beamBoltInfo;
            m_supportBolts = supportBoltInfo;

            m_isContinuous = isContinuous;
            m_location = location;
        }

        public int Location { get { return m_location; } }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// The support width given to SupportBeamWarnings depends on the joint type: Width for
        /// TwoSides and BalcashearWeb, T for OneSide, Depth otherwise.
        /// </summary>
        public void CollectWarnings()
        {
            double supportWidth;
            switch (m_jointType)
            {
                case JointType.TwoSides:
                case JointType.BalcashearWeb:
                    supportWidth = m_supportInfo.Width;
                    break;
                case JointType.OneSide:
                    supportWidth = m_supportInfo.T;
                    break;
                default:
                    supportWidth = m_supportInfo.Depth;
                    break;
            }

            SupportBeamWarnings warnings = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, supportWidth);
            warnings.AddCompatibilityWarnings();

            // Check if moments were ignored in the design program.
            m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.EngineeringJudgement);
        }

        int? CheckConnectionMoment()
        {
            // A warning code is produced only when the loads carry a moment; null is returned
            // otherwise.
            return m_loads.HasMoment ? 3 : null;
        }

        /// <summary>
        /// The section is sized first so that length, bolt and weld searches run on a real
        /// thickness, then sized again because more rows or larger welds change the section checks.
        /// </summary>
        public void Optimize()
        {
            OptimizeAngleSection();
            m_optimizer.Run();

            OptimizeAngleLength();

            if (m_angleInfo.HasBoltedBeam)
            {
                OptimizeAngleBeamBoltsNumber();
            }
            else
            {
                OptimizeAngleBeamWeldSize();
            }

            if (m_angleInfo.HasBoltedSupport)
            {
                OptimizeAngleSupportBoltsNumber();
            }
            else
            {
                OptimizeAngleSupportWeldSize();
            }

            m_optimizer.Run();


            OptimizeAngleSection();
            m_optimizer.Run();
        }

        #region OptimizeAngleSection
        /// <summary>
        /// Collects every capacity and dimension check that depends on the angle section; the
        /// optimizer tries sections until all of them pass.
        /// </summary>
        void OptimizeAngleSection()
        {
            // Start with the minimum angle and increase it until capacity is OK.
            CapacityInfo cInfo = new CapacityInfo();
            cInfo.Reset();

            cInfo.AddCapacity(ReportAngleBeamShearYielding);
            cInfo.AddCapacity(ReportAngleSupportShearYielding);
            cInfo.AddCapacity(ReportAngleSupportTensionCapacityPryingAction);

            if (m_angleInfo.HasBoltedBeam)
            {
                cInfo.AddCapacity(ReportAngleBeamShearRupture);
                cInfo.AddCapacity(ReportAngleBeamBlockShearRupture);

                if (m_jointType != JointType.ThreeSides)
                {
                    cInfo.AddCapacity(ReportAngleBeamTearOutCaseA);
                    cInfo.AddCapacity(ReportAngleBeamTearOutCaseB);
                    cInfo.AddCapacity(ReportAngleBeamAxialBearingCapacity);
                    cInfo.AddCapacity(ReportAngleBeamTensileYielding);
                }
            }
            else
            {
                // A welded beam leg constrains the section through the weld size limit, which
                // depends on the angle thickness.
                cInfo.AddCheck(CheckAngleBeamWeldSize);
            }

            if (m_angleInfo.HasBoltedSupport)
            {
                cInfo.AddCapacity(ReportAngleSupportBearingCapacity);
                cInfo.AddCapacity(ReportAngleSupportShearYielding);
                cInfo.AddCapacity(ReportAngleSupportBlockShearRupture);

                cInfo.AddCheck(CheckSupportLeH);
                cInfo.AddCheck(CheckAngleSupportLeH);
                cInfo.AddCheck(CheckAngleSupportHorizontalBoltGroupSpacing);

                if (m_jointType != JointType.ThreeSides)
                {
                    cInfo.AddCheck(CheckSupportLeH);
                    cInfo.AddCheck(CheckAngleSupportLeH);
                    cInfo.AddCheck(CheckAngleSupportHorizontalBoltGroupSpacing);
                }

                if (!m_angleInfo.IsDoubleConnector)
                {
                    cInfo.AddCapacity(ReportAngleSupportShearFlexuralRupture);
                    cInfo.AddCapacity(ReportAngleSupportShearFlexuralYielding);
                }
                cInfo.AddCapacity(ReportAngleSupportShearRupture);
            }
            else
            {
                cInfo.AddCheck(CheckAngleSupportWeldSize);
            }

            // The minimum thickness and the beam-side edge checks apply for every layout.
            cInfo.AddCheck(CheckAngleThickness);

            if (m_angleInfo.HasBoltedBeam)
            {
                cInfo.AddCheck(CheckBeamLeH);
                cInfo.AddCheck(CheckAngleBeamLeH);
            }

            // The optimizer reads and writes m_angleSection through these lambdas, so the capacity
            // delegates see each candidate section.
            m_optimizer.OptimizePlateSection(null, () => m_angleSection, (value) => m_angleSection = value, cInfo);
        }

        SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return BeamDesigner().CheckBeamLeH();
        }

        SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return SupportDesigner().CheckSupportLeH();
        }
        #endregion OptimizeAngleSection

        #region OptimizeAngleLength
        void OptimizeAngleLength()
        {
            // Only an angle welded on both legs has a free length; bolted layouts derive it from
            // rows in GetAngleLength.
            if (m_angleInfo.HasBoltedBeam || m_angleInfo.HasBoltedSupport)
            { return; }

            // Change the welded angle to the minimum length
            m_weldedAngleLength = GetMinAngleLength();
        }
        #endregion OptimizeAngleLength

        #region OptimizeBoltsNumber
        /// <summary>
        /// Searches the beam bolt row count against bolt, bearing and optional slip capacity, with
        /// a minimum of 2 rows.
        /// </summary>
        void OptimizeAngleBeamBoltsNumber()
        {
            CapacityInfo cInfo = new CapacityInfo();
            cInfo.Reset();
            cInfo.AddCapacity(ReportAngleBeamBoltCapacity);
            cInfo.AddCapacity(ReportAngleBeamBearingCapacity);

            if (m_designCode.CheckBoltSlipResistance)
            { cInfo.AddCapacity(ReportAngleBeamBoltSlipCapacity); }

            if (!m_useAngleUserLength)
            { cInfo.AddCheck(CheckAngleLength); }

            cInfo.AddCheckInteger(CheckMinimumBeamBoltRows);

            // The last lambda decides whether one more row may be added: at 2 rows always, above 2
            // only while the unrestricted angle length is below its maximum, otherwise never.
            m_optimizer.OptimizeNRowBolts(null, () => m_beamBoltsRows, value => m_beamBoltsRows = value, () =>
            {
                // Verify that we can add one more row of bolts
                if (BeamBoltsRows == 2)
                { return true; }
                else if (BeamBoltsRows > 1)
                {
                    return CheckAngleLengthWithoutUserLength().Value < CheckAngleLengthWithoutUserLength().MaxValue;
                }
                return false;
            }, cInfo);
        }

        /// <summary>
        /// Row count with a lower limit of 2 and no upper limit.
        /// </summary>
        IntegerCheckConstrains CheckMinimumBeamBoltRows()
        {
            return new IntegerCheckConstrains(BeamBoltsRows, 2, null);
        }

        IntegerCheckConstrains CheckMinimumSupportBoltRows()
        {
            return new IntegerCheckConstrains(SupportBoltsRows, 2, null);
        }

        void OptimizeAngleSupportBoltsNumber()
        {
            // This guard repeats the caller's HasBoltedSupport test, so the method can be called
            // on its own.
            if (!m_angleInfo.HasBoltedSupport)
            { return; }

            CapacityInfo cInfo = new CapacityInfo();
            cInfo.Reset();
            cInfo.AddCapacity(ReportAngleSupportBoltCapacity);

            if (m_designCode.CheckBoltSlipResistance)
            { cInfo.AddCapacity(ReportAngleSupportBoltSlipCapacity); }

            // Prying limits the support bolt count except for ThreeSides joints.
            if (m_jointType != JointType.ThreeSides)
            { cInfo.AddCapacity(ReportAngleSupportTensionCapacityPryingAction); }

            if (!m_useAngleUserLength)
            { cInfo.AddCheck(CheckAngleLength); }

            cInfo.AddCheckInteger(CheckMinimumSupportBoltRows);

            m_optimizer.OptimizeNRowBolts(null, () => m_supportBoltsRows, value => m_supportBoltsRows = value, () =>
            {
                // Verify that we can add one more row of bolts
                if (SupportBoltsRows == 2)
                { return true; }
                else if (SupportBoltsRows > 1)
                {
                    return CheckAngleLengthWithoutUserLength().Value < CheckAngleLengthWithoutUserLength().MaxValue;
                }
                return false;
            }, cInfo);
        }

        /// <summary>
        /// Evaluates CheckAngleLength with m_useAngleUserLength forced to false and restores the
        /// previous value in finally, even if the check throws.
        /// </summary>
        SmallDimensionCheckConstrains CheckAngleLengthWithoutUserLength()
        {
            bool useAngleUserLength = m_useAngleUserLength;
            try
            {
                m_useAngleUserLength = false;
                return CheckAngleLength();
            }
            finally
            { m_useAngleUserLength = useAngleUserLength; }
        }
        #endregion OptimizeBoltsNumber

        #region OptimizeWeldSize
        void OptimizeAngleBeamWeldSize()
        {
            // Candidate sizes are tried in ascending order; the setter multiplies each by
            // GlobalUnitSystem.Length.mm before the checks read BeamWeldSize.
            double[] sizes = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };

            CapacityInfo cInfo = new CapacityInfo();
            cInfo.Reset();

            cInfo.AddCapacity(ReportAngleBeamWeldCapacity);

            cInfo.AddCheck(CheckAngleBeamWeldSize);

            // The weld search checks the beam weld group capacity and the size limits set by the
            // thinner of the two connected parts.
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => m_beamWeldSize = weldSize * GlobalUnitSystem.Length.mm, sizes.GetEnumerator(), cInfo);
        }

        void OptimizeAngleSupportWeldSize()
        {
            double[] sizes = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };

            CapacityInfo cInfo = new CapacityInfo();
            cInfo.Reset();

            cInfo.AddCapacity(ReportAngleSupportWeldCapacity);
            cInfo.AddCheck(CheckAngleSupportWeldSize);

            // Same search for the support weld, limited by the thinner of the angle and the
            // support's connected thickness.
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => m_supportWeldSize = weldSize * GlobalUnitSystem.Length.mm, sizes.GetEnumerator(), cInfo);
        }
        #endregion OptimizeWeldSize
        #endregion Optimization

        #region Checks
        #region Compatibility Checks
        /// <summary>
        /// The minimum and maximum weld sizes both come from the design code for the given
        /// connected thickness.
        /// </summary>
        SmallDimensionCheckConstrains CheckWeldSize(double weldSize, double connectedThickness)
        {
            return new SmallDimensionCheckConstrains(weldSize, m_designCode.MinimumWeldSize(connectedThickness), m_designCode.MaximumWeldSize(connectedThickness));
        }

        SmallDimensionCheckConstrains CheckVerticalEdgeDistance(double boltDiameter, int boltRows, double plateThickness, double edgeDistance)
        {
            // The minimum end distance depends on the bolt diameter and row count; plateThickness
            // is not used.
            double minimumVerticalEdgeDistance = m_designCode.MinimumEndDistanceParallelToForce(boltDiameter, boltRows);
            return new SmallDimensionCheckConstrains(edgeDistance, minimumVerticalEdgeDistance, null);
        }

        SmallDimensionCheckConstrains CheckHorizontalEdgeDistance(double boltDiameter, double plateThickness, double edgeDistance)
        {
            double minimumHorizontalEdgeDistance = m_designCode.MinimumEdgeDistance(boltDiameter);
            return new SmallDimensionCheckConstrains(edgeDistance, minimumHorizontalEdgeDistance, null);
        }

        SmallDimensionCheckConstrains CheckBoltSpacing(double boltDiameter, double spacing)
        {
            double minimumHorizontalBoltSpacing = m_designCode.MinimumBoltSpacing(boltDiameter);
            return new SmallDimensionCheckConstrains(spacing, minimumHorizontalBoltSpacing, null);
        }
        #endregion Compatibility Checks

        #region Connector Geometric Checks
        #region Connector
        void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle);
            try
            {
                if (!m_isContinuous)
                {
                    if (!m_angleInfo.IsConnectedToGussetPlate)
                    {
                        if (m_beamInfo.Shape == SectionShapes.I)
                        {
                            m_designer.ReportCheck(LanguageReport.Length, CheckAngleLength, General.Core.DataType.Double);
                        }
                    }
                }
            }
            finally
            { m_designer.ReportEnd(); }
        }

        SmallDimensionCheckConstrains CheckAngleLength()
        {
            // The current length must lie between GetMinAngleLength and the available web height;
            // a null maximum means no upper bound is supplied.
            return new SmallDimensionCheckConstrains(GetAngleLength(), GetMinAngleLength(), GetAvailableBeamWebHeight());
        }

        double GetMinAngleLength()
        {
            // With a gusset plate, the minimum is based on the beam depth at the connection from
            // BeamDesigner; otherwise on m_beamInfo.T.
            return m_angleInfo.IsConnectedToGussetPlate ? m_designCode.MinWebConnectorLength(BeamDesigner().BeamDepthAtConnection) : m_designCode.MinWebConnectorLength(m_beamInfo.T);
        }

        double? GetAvailableBeamWebHeight()
        {
            // With a gusset plate, the upper bound is the gusset depth; otherwise the beam
            // designer computes the usable web height from the connection position and top edge
            // distance.
            return m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : BeamDesigner().GetAvailableBeamWebHeight(m_angleInfo.ConnectionPosition, m_angleInfo.DistTopEdge);
        }

        SmallDimensionCheckConstrains CheckAngleThickness()
        {
            // A fixed lower limit of 6 × GlobalUnitSystem.Length.mm with no upper limit.
            double minTwo = 6 * GlobalUnitSystem.Length.mm;
            return new SmallDimensionCheckConstrains(AngleThickness(), minTwo, null);
        }
        #endregion Connector
        #region Beam and Support
        void ReportGeometryBeamSide()
        {
            BeamDesigner().ReportGeometricChecks();
        }

        void ReportGeometrySupportSide()
        {
            SupportDesigner().ReportGeometricChecks();
        }
        #endregion Beam and Support
        #endregion Connector Geometric Checks

        #region Connector Details
        void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.BeamSide(m_location)));
            try
            {
                if (m_angleInfo.HasBoltedBeam)
                {
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckAngleBeamLeV, General.Core.DataType.Double);
                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckAngleBeamLeH, General.Core.DataType.Double);
                    m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckAngleBeamSpaV, General.Core.DataType.Double);

                    // Horizontal spacing is reported only for more than one column, which never
                    // happens while BeamBoltsCols is 1.
                    if (BeamBoltsCols > 1)
                    {
                        m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckAngleBeamSpaH, General.Core.DataType.Double);
                    }
                }
                else
                {
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckAngleBeamWeldSize, General.Core.DataType.Double);
                }
            }
            finally
            { m_designer.ReportEnd(); }
        }

        SmallDimensionCheckConstrains CheckAngleBeamLeV() { return CheckVerticalEdgeDistance(m_beamBolts.Diameter, BeamBoltsRows, AngleThickness(), m_angleInfo.BeamSideLeV); }
        SmallDimensionCheckConstrains CheckAngleBeamLeH() { return CheckHorizontalEdgeDistance(m_beamBolts.Diameter, AngleThickness(), m_angleInfo.BeamSideLeH); }
        SmallDimensionCheckConstrains CheckAngleBeamSpaV() { return CheckBoltSpacing(m_beamBolts.Diameter, m_beamBolts.LongitudinalSpacing); }
        SmallDimensionCheckConstrains CheckAngleBeamSpaH() { return CheckBoltSpacing(m_beamBolts.Diameter, m_beamBolts.TransverseSpacing); }
        SmallDimensionCheckConstrains CheckAngleBeamWeldSize()
        {
            // The weld limits use the thinner of the angle and the web or gusset it is welded to.
            double tw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double t = MathEx.Min(AngleThickness(), tw);
            return CheckWeldSize(BeamWeldSize, t);
        }

        void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.SupportSide(m_location)));
            try
            {
                if (m_angleInfo.HasBoltedSupport)
                {
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckAngleSupportLeV, General.Core.DataType.Double);
                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckAngleSupportLeH, General.Core.DataType.Double);
                    m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckAngleSupportSpaV, General.Core.DataType.Double);
                    if (SupportBoltsCols > 1)
                    { m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckAngleSupportSpaH, General.Core.DataType.Double); }

                    if (m_angleInfo.IsDoubleConnector)
                    { m_designer.ReportCheck(LanguageReport.TransversalBoltGroupSpacing, CheckAngleSupportHorizontalBoltGroupSpacing, General.Core.DataType.Double); }
                }
                else
                {
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckAngleSupportWeldSize, General.Core.DataType.Double);
                    // The weld length check appears only when the code gives a minimum effective
                    // length and the connector is a double angle.
                    if (CheckFilletWeldLengthAtSupport().MinValue != null)
                    {
                        if (m_angleInfo.IsDoubleConnector)
                        {
                            m_designer.ReportCheck(LanguageReport.WeldLength, CheckFilletWeldLengthAtSupport, General.Core.DataType.Double);
                        }
                    }
                }
            }
            finally
            { m_designer.ReportEnd(); }
        }

        SmallDimensionCheckConstrains CheckAngleSupportLeV() { return CheckVerticalEdgeDistance(m_supportBolts.Diameter, SupportBoltsRows, AngleThickness(), m_angleInfo.SupportSideLeV); }
        SmallDimensionCheckConstrains CheckAngleSupportLeH() { return CheckHorizontalEdgeDistance(m_supportBolts.Diameter, AngleThickness(), m_angleInfo.SupportSideLeH); }
        SmallDimensionCheckConstrains CheckAngleSupportSpaV() { return CheckBoltSpacing(m_supportBolts.Diameter, m_supportBolts.LongitudinalSpacing); }
        SmallDimensionCheckConstrains CheckAngleSupportSpaH() { return CheckBoltSpacing(m_supportBolts.Diameter, m_supportBolts.TransverseSpacing); }
        SmallDimensionCheckConstrains CheckAngleSupportWeldSize()
        {
            double supportSideConnectedThickness = GetSupportConnectedThickness();
            double t = MathEx.Min(AngleThickness(), supportSideConnectedThickness);
            return CheckWeldSize(SupportWeldSize, t);
        }

        SmallDimensionCheckConstrains CheckAngleSupportHorizontalBoltGroupSpacing()
        {
            // The minimum clearance is AngleSection.k plus half the bolt's width across corners;
            // the actual value is the distance from the bolt line to the other leg.
            double minimumHorizontalBoltGroupSpacing = m_angleSection.k + m_supportBolts.Bolt.WidthAcrossCorners / 2;
            double horizontalBoltGroupSpacing = GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH;
            if (m_angleInfo.IsDoubleConnector)
            {
                // For a double angle both values span both angles plus m_beamInfo.tw; for example
                // k 20, corners 30, tw 8: minimum 2 × 35 + 8 = 78 against 2 × 65 + 8 = 138.
                minimumHorizontalBoltGroupSpacing = 2 * minimumHorizontalBoltGroupSpacing + m_beamInfo.tw;
                horizontalBoltGroupSpacing = 2 * horizontalBoltGroupSpacing + m_beamInfo.tw;
            }
            return new SmallDimensionCheckConstrains(horizontalBoltGroupSpacing, minimumHorizontalBoltGroupSpacing, null);
        }

        SmallDimensionCheckConstrains CheckFilletWeldLengthAtSupport()
        {
            // Compares the side weld length at the support with the code's minimum effective
            // length for the current weld size.
            double w = m_designCode.MinimumWeldEffectiveLength(SupportWeldSize);
            return new SmallDimensionCheckConstrains(m_supportWeldInfo.SideWeldLength, w, null);
        }

        #endregion Connector Details
        #endregion Checks
    }
}
