/*
 * Designs a seated angle connection that carries a beam's end reaction into a girder, a column web
 * or a column flange using the DesignCodeIS rules, and writes its geometry checks and capacity
 * checks to the report. The constructor stores the loads, members and angle data. The Assign
 * methods then supply the bolt or weld details for the support leg and the beam leg, and any check
 * that reads those details needs the matching call first. Optimize registers three searches with
 * the shared optimizer and runs it: the angle section, the bolt rows on the support, and the
 * support weld size. The optimizer writes its results back into the mutable fields through setter
 * lambdas. Every check and capacity rebuilds the angle data from the current fields, so the same
 * methods serve both the report and the optimizer's trials.
 */
using System;
using General.Data;
using MathExtensions;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.IS800_07.DesignCode;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ISConnectionDesign.IS800_07.Design.SeatingAngle
{
    internal class SeatingAngleDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields
        private readonly RGeometricLimits m_geometricLimits;
        private readonly JointType m_supportPositionType;
        private readonly DesignParametersIS m_designParameters;
        private readonly int m_location;
        private readonly ISConnectionDesign.Loads.SupportBeamDesignLoadsSimpleShearConnectionsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        /// <summary>
        /// Fixed seat data: short-side orientation, length and material. The section itself is kept
        /// apart in m_angleSection so the optimizer can swap it.
        /// </summary>
        private readonly SeatingAngleBasicDesignInfo m_seatingAngleBasicInfo;
        private readonly BeamInfo m_beam;
        private readonly SupportDesignInfo m_support;
        /// <summary>
        /// Unset until AssignBoltedSupport is called. Every bolted support-side check and capacity
        /// dereferences it, so it must be assigned whenever m_support.IsSeatAngleBolted is true.
        /// </summary>
        private BoltGroupDesignInfo m_supportBolts;
        private BoltHoleInfo m_holesAngleSupport;
        private BoltHoleInfo m_holesSupport;
        private BoltGroupDesignInfo m_beamBolts;
        /// <summary>
        /// Number of beam-bolt columns. It is used with the beam bolts' longitudinal spacing to
        /// centre the group across the beam width.
        /// </summary>
        private int m_beamBoltsColumns;
        private double m_beamWeldSize;
        private double m_supportWeldSize;
        /// <summary>
        /// Electrode strength for the support weld. It is read only by
        /// GetFilletWeldStressResistance.
        /// </summary>
        private double m_supportWeldFexx;
        /// <summary>
        /// Replaced by the plate-section optimizer through a setter lambda. Every
        /// CreateSeatedAngleDesignInfo call reads whatever value is current.
        /// </summary>
        private Section m_angleSection;
        /// <summary>
        /// Rows of bolts on the support leg. Seeded by AssignBoltedSupport and then varied by
        /// OptimizeBoltRows.
        /// </summary>
        private int m_boltsRowsOnSupport;
        #endregion Fields

        #region Common
        /// <summary>
        /// Builds a fresh info object on each call instead of caching one, so every check follows
        /// m_angleSection after the optimizer replaces it.
        /// </summary>
        private SeatingAngleDesignInfo CreateSeatedAngleDesignInfo()
        {
            return new SeatingAngleDesignInfo(new AngleBasicGeometryInfo(m_angleSection, m_seatingAngleBasicInfo.ShortSideOnBeam,
                m_seatingAngleBasicInfo.Length), m_seatingAngleBasicInfo.Material);
        }

        /// <summary>
        /// Columns times rows, e.g. 2 columns and 3 rows give 6 bolts. Every support-side group
        /// capacity is scaled by this count.
        /// </summary>
        private int TotalBoltsOnSupport()
        {
            return m_supportBolts.Cols * m_boltsRowsOnSupport;
        }

        /// <summary>
        /// Design yield strength depends on plate thickness as well as nominal grade, so the
        /// connected flange thickness is passed. The tensile strength below needs only the nominal
        /// grade.
        /// </summary>
        private double GetSupportFy()
        {
            return m_designCode.MinimumYieldStrength(m_support.ConnectedFlangeThickness,
                m_support.Fyn);
        }

        private double GetSupportFu()
        {
            return m_designCode.MinimumTensileStrength(m_support.Fyn);
        }

        private double GetAngleFy()
        {
            return m_designCode.MinimumYieldStrength(CreateSeatedAngleDesignInfo().Thickness,
                CreateSeatedAngleDesignInfo().MaterialFyn);
        }

        private double GetAngleFu()
        {
            return m_designCode.MinimumTensileStrength(CreateSeatedAngleDesignInfo().MaterialFyn);
        }

        private double GetBeamFy()
        {
            return m_designCode.MinimumYieldStrength(m_beam.ConnectedThickness, m_beam.Fyn);
        }

        private double GetBeamFu()
        {
            return m_designCode.MinimumTensileStrength(m_beam.Fyn);
        }

        /// <summary>
        /// Half the leftover flange width beside the centred angle, plus the angle's edge distance,
        /// minus the beam's offset from centre on either side. E.g. flange 200, angle length 150,
        /// edge 30, eccentricity 10: 100 − 75 + 30 − 10 = 45.
        /// </summary>
        private double MinSupportBoltHoleCenterEdgeDistance()
        {
            return m_support.ConnectedFlangeWidth/2 - CreateSeatedAngleDesignInfo().Length/2 +
                m_supportBolts.TransversalEdgeDistance - Math.Abs(m_beam.HorizontalEccentricity);
        }

        /// <summary>
        /// Centres the bolt columns across the beam width and returns what is left on each side.
        /// E.g. width 150, 2 columns, spacing 90: (150 − 90) / 2 = 30. With one column the result
        /// is half the width.
        /// </summary>
        private double MinBeamBoltHoleCenterTransversalEdgeDistance()
        {
            return (m_beam.ConnectedWidth - (m_beamBoltsColumns - 1) * m_beamBolts.LongitudinalSpacing) / 2;
        }

        /// <summary>
        /// Half of leg-to-beam plus thickness, less the beam gap. E.g. leg 100, thickness 10, gap
        /// 10: 55 − 10 = 45. A larger gap shortens this distance.
        /// </summary>
        private double MinBeamBoltHoleCenterLongitudinalEdgeDistance()
        {
            return (CreateSeatedAngleDesignInfo().LegToBeam + CreateSeatedAngleDesignInfo().Thickness) / 2 -
                m_beam.Gap;
        }

        /// <summary>
        /// For built-up beams both flange thicknesses are removed from the depth; rolled beams use
        /// the full depth. E.g. depth 400 with 12 mm flanges and an 8 mm web: (400 − 24) × 8 =
        /// 3008.
        /// </summary>
        private double GetBeamShearGrossSection()
        {
            double beamHeight;

            if (m_beam.IsBuiltUp)
            {
                beamHeight = m_beam.Depth - m_beam.TfTop - m_beam.TfBottom;
            }
            else
            {
                beamHeight = m_beam.Depth;
            }

            return beamHeight * m_beam.Tw;
        }

        /// <summary>
        /// The outstanding leg's shear area is taken as a rectangle of angle length by thickness.
        /// </summary>
        private double GetAngleOutstandingLegShearArea()
        {
            return CreateSeatedAngleDesignInfo().Length * CreateSeatedAngleDesignInfo().Thickness;
        }

        /// <summary>
        /// The section modulus is taken for a plate of angle length by thickness. It is combined
        /// with the angle's thickness-dependent Fy and compared against
        /// GetDesignBendingMomentAtCriticalSection.
        /// </summary>
        private double? GetSeatAngleMomentCapacity()
        {
            return m_designCode.AngleMomentCapacity(GetAngleFy(),
                m_designCode.PlateElasticSectionModulus(CreateSeatedAngleDesignInfo().Length, CreateSeatedAngleDesignInfo().Thickness));
        }

        /// <summary>
        /// Hole factors are computed for both the support and the angle holes, and the smaller is
        /// used. Whichever ply's hole type gives the lower factor governs, and the per-bolt value
        /// is scaled by the total bolts on the support.
        /// </summary>
        private double? GetSeatAngleSupportSlipFriction()
        {
            double khole1 = m_designCode.ShearSlipFrictionKh(m_holesSupport.HoleType,
                m_holesSupport.SlotDirection == SlotDirection.Longitudinal);
            double khole2 = m_designCode.ShearSlipFrictionKh(m_holesAngleSupport.HoleType,
                m_holesAngleSupport.SlotDirection == SlotDirection.Longitudinal);
            double nominalfrictionoffriction = 
                m_designCode.BoltNominalShearSlipFrictionCapacity(m_supportBolts.Grade, 
                m_supportBolts.Diameter, 1, Math.Min(khole1, khole2));
            return m_designCode.BoltShearSlipFrictionStrength(TotalBoltsOnSupport(),
                nominalfrictionoffriction);
        }

        /// <summary>
        /// Per-bolt nominal shear from the support bolt grade and diameter, scaled to the group by
        /// TotalBoltsOnSupport.
        /// </summary>
        private double? GetSeatAngleSupportBoltShear()
        {
            double nominalShear = m_designCode.BoltNominalShearCapacity(
                m_supportBolts.Grade, 1, m_supportBolts.Diameter);
            return m_designCode.BoltDesignShearStrength(TotalBoltsOnSupport(), nominalShear);
        }

        /// <summary>
        /// Bearing on the support flange: kb uses the support holes, the transverse spacing and the
        /// support Fu. The nominal bearing then uses the flange thickness as the bearing ply.
        /// </summary>
        private double? GetBoltSupportFlangeBearingCapacity()
        {
            double kb = m_designCode
                .BoltBearingKbFactor(m_supportBolts.Grade,
                MathEx.INFINITE, m_supportBolts.Diameter, m_holesSupport.HoleType,
                m_holesSupport.SlotDirection, m_supportBolts.TransverseSpacing, GetSupportFu());
            var nominalBearing = m_designCode
                .BoltNominalBearingCapacity(kb, m_supportBolts.Diameter,
                m_support.ConnectedFlangeThickness, GetSupportFu());
            return m_designCode.BoltDesignBearingStrength(TotalBoltsOnSupport(), nominalBearing);
        }

        /// <summary>
        /// Same chain as the support flange bearing, but with the angle's holes, thickness and Fu.
        /// The angle ply is therefore reported separately from the support ply.
        /// </summary>
        private double? GetBoltsAngleBearingCapacity()
        {
            var kb = m_designCode.BoltBearingKbFactor(m_supportBolts.Grade,
                MathEx.INFINITE, 
                m_supportBolts.Diameter, m_holesAngleSupport.HoleType,
                m_holesAngleSupport.SlotDirection, m_supportBolts.TransverseSpacing,
                GetAngleFu());
            var nominalBearing = m_designCode.BoltNominalBearingCapacity(kb,
                m_supportBolts.Diameter, CreateSeatedAngleDesignInfo().Thickness,
                GetAngleFu());
            return m_designCode.BoltDesignBearingStrength(TotalBoltsOnSupport(),
                nominalBearing);
        }

        /// <summary>
        /// Plastic shear resistance over the area from GetBeamShearGrossSection, using the beam's
        /// thickness-dependent Fy.
        /// </summary>
        private double? GetBeamWebShearGrossSectionCapacity()
        {
            double nominalShear =  m_designCode.NominalPlasticShearResistanceGrossSection(
                GetBeamShearGrossSection(), GetBeamFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(nominalShear);
        }

        /// <summary>
        /// Same shear chain as the beam web, applied to the outstanding leg area and the angle's
        /// Fy.
        /// </summary>
        private double? GetAngleOutstandingLegShearGrossSectionCapacity()
        {
            double nominalShear = m_designCode.NominalPlasticShearResistanceGrossSection(
                GetAngleOutstandingLegShearArea(), GetAngleFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(nominalShear);
        }

        /// <summary>
        /// The weakest of the angle Fu, the support Fu and the electrode Fexx governs the weld
        /// strength per unit length.
        /// </summary>
        private double? GetFilletWeldStressResistance()
        {
            return m_designCode.FilletWeldDesignStrengthPerLength(MathEx.Min(
                GetAngleFu(), GetSupportFu(), m_supportWeldFexx), m_supportWeldSize);
        }

        /// <summary>
        /// Checks the support transverse edge distance using the eccentricity-reduced value from
        /// MinSupportBoltHoleCenterEdgeDistance. The upper bound comes from the flange thickness
        /// and the support Fy.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.EdgeDistance(m_holesSupport.HoleType,
                m_supportBolts.Diameter, MinSupportBoltHoleCenterEdgeDistance(),
                m_holesSupport.SlotDirection == SlotDirection.Transverse),
                m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter,
                m_holesSupport.HoleType, false, m_holesSupport.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_support.ConnectedFlangeThickness, GetSupportFy()));
        }

        /// <summary>
        /// Beam-side checks assume standard holes whatever the support holes are. The transverse
        /// distance comes from centring the bolt columns across the beam width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(
                    m_designCode.EdgeDistance(HoleTypes.Standard,
                    m_beamBolts.Diameter, MinBeamBoltHoleCenterTransversalEdgeDistance(),
                    false),
                    m_designCode.MinimumEdgeDistance(m_beamBolts.Diameter,
                    HoleTypes.Standard, false, SlotDirection.Transverse),
                    m_designCode.MaximumEdgeDistance(m_beam.ConnectedThickness, GetBeamFy()));
        }

        /// <summary>
        /// This distance depends on the angle's leg and thickness, which is why
        /// OptimizeAngleSection includes this check for bolted beams.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(
                    m_designCode.EdgeDistance(HoleTypes.Standard,
                    m_beamBolts.Diameter, MinBeamBoltHoleCenterLongitudinalEdgeDistance(),
                    false),
                    m_designCode.MinimumEdgeDistance(m_beamBolts.Diameter,
                    HoleTypes.Standard, false, SlotDirection.Transverse),
                    m_designCode.MaximumEdgeDistance(m_beam.ConnectedThickness, GetBeamFy()));
        }

        /// <summary>
        /// The limit is the support width from GetSupportConnectedWidth, so on a girder the length
        /// is never limited. An unsupported joint type throws there.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatingAngleLengthOnSupport()
        {
            double demand = CreateSeatedAngleDesignInfo().Length;
            double capacityMin = GetSupportConnectedWidth();
            return new SmallDimensionCheckConstrains(demand, null, capacityMin);
        }

        /// <summary>
        /// Passes the beam's connected width as the second bound, which is the position the spacing
        /// checks use for their minimum. No third bound is given.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatingAngleLengthOnBeam()
        {
            double demand = CreateSeatedAngleDesignInfo().Length;
            double capacityMax = m_beam.ConnectedWidth;
            return new SmallDimensionCheckConstrains(demand, capacityMax, null);
        }

        /// <summary>
        /// Room needed on the support leg: the row pitches, the angle thickness and an edge
        /// distance on each side. E.g. 2 rows, spacing 60, thickness 10, edge 30: 60 + 10 + 60 =
        /// 130.
        /// </summary>
        private double GetMinLegOnSupport()
        {
            return (m_boltsRowsOnSupport - 1) * m_supportBolts.TransverseSpacing +
                CreateSeatedAngleDesignInfo().Thickness + (m_supportBolts.TransversalEdgeDistance * 2);
        }
        /// <summary>
        /// The support leg must be at least GetMinLegOnSupport. No upper bound is applied.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatingAngleMinLegOnSupport()
        {
            return new SmallDimensionCheckConstrains(CreateSeatedAngleDesignInfo().LegToSupport,
                GetMinLegOnSupport(), null);
        }

        /// <summary>
        /// Minimum spacing comes from the bolt diameter. The maximum comes from the angle thickness
        /// with StressType.None.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatAngleSupportSpaV()
        {
            return new SmallDimensionCheckConstrains(m_supportBolts.LongitudinalSpacing,
                m_designCode.MinimumBoltSpacing(m_supportBolts.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.None, CreateSeatedAngleDesignInfo().Thickness));
        }

        /// <summary>
        /// Transverse spacing is the pitch between rows on the support leg, the same value
        /// GetMinLegOnSupport and GetMaxBoltRowsOnAngleLeg use.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatAngleSupportSpaH()
        {
            return new SmallDimensionCheckConstrains( m_supportBolts.TransverseSpacing,
                m_designCode.MinimumBoltSpacing(m_supportBolts.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.None, CreateSeatedAngleDesignInfo().Thickness));
        }

        /// <summary>
        /// The angle's edge distances use the stored edge values directly, with no eccentricity
        /// reduction as on the support flange. The third MinimumEdgeDistance argument is true here
        /// and false in the transverse checks.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatAngleSupportLeV()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.EdgeDistance(m_holesAngleSupport.HoleType, m_supportBolts.Diameter,
                m_supportBolts.LongitudinalEdgeDistance, m_holesAngleSupport.SlotDirection == SlotDirection.Longitudinal),
                m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter,
                m_holesAngleSupport.HoleType, true, m_holesAngleSupport.SlotDirection),
                m_designCode.MaximumEdgeDistance(CreateSeatedAngleDesignInfo().Thickness,
                GetAngleFy()));
        }

        private SmallDimensionCheckConstrains CheckSeatAngleSupportLeH()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.EdgeDistance(m_holesAngleSupport.HoleType, m_supportBolts.Diameter,
                m_supportBolts.TransversalEdgeDistance, m_holesAngleSupport.SlotDirection == SlotDirection.Transverse),
                m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter,
                m_holesAngleSupport.HoleType, false, m_holesAngleSupport.SlotDirection),
                 m_designCode.MaximumEdgeDistance(CreateSeatedAngleDesignInfo().Thickness,
                GetAngleFy()));
        }

        /// <summary>
        /// The minimum weld size is set by the angle thickness. No maximum is applied.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatAngleSupportWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_supportWeldSize,
                m_designCode.MinimumWeldSize(CreateSeatedAngleDesignInfo().Thickness), null);
        }

        /// <summary>
        /// Beam-bolt spacing limits also take their maximum from the angle thickness, not from the
        /// beam.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatAngleBeamSpaV()
        {
            return new SmallDimensionCheckConstrains(m_beamBolts.TransverseSpacing,
                m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.None, CreateSeatedAngleDesignInfo().Thickness));
        }

        private SmallDimensionCheckConstrains CheckSeatAngleBeamSpaH()
        {
            return new SmallDimensionCheckConstrains(m_beamBolts.LongitudinalSpacing,
                m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.None, CreateSeatedAngleDesignInfo().Thickness));
        }

        /// <summary>
        /// The beam-side weld is only checked against the minimum size for the angle thickness. No
        /// capacity is computed for it.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeatAngleBeamWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_beamWeldSize,
                m_designCode.MinimumWeldSize(CreateSeatedAngleDesignInfo().Thickness), null);
        }

        /// <summary>
        /// BearingLenghtCalculator derives B1 and B2 from the design shear, the beam, the beam Fy
        /// and the current angle. The root moment comes from those and the same shear. A new
        /// calculator is built on each call so trial sections are picked up.
        /// </summary>
        private double GetDesignBendingMomentAtCriticalSection()
        {
            BearingLenghtCalculator calculus = new BearingLenghtCalculator(m_designCode,
                GetDesignShear(), m_beam, GetBeamFy(), CreateSeatedAngleDesignInfo());
            return m_designCode.MomentAtRootOfAngleDueLoad(GetDesignShear(),
                calculus.B1, calculus.B2);
        }

        /// <summary>
        /// Every capacity in this class except the angle root moment is compared against this
        /// reaction.
        /// </summary>
        private double GetDesignShear()
        {
            return m_loads.Rup();
        }

        /// <summary>
        /// Passes LegToSupport as the distance argument, together with B2 from a fresh bearing
        /// calculator. The eccentric weld demand it returns is compared against
        /// GetFilletWeldStressResistance.
        /// </summary>
        private double GetFilletWithEcentricityDemand()
        {
            double verticalLoadToRootOfAngle = CreateSeatedAngleDesignInfo().LegToSupport;
            BearingLenghtCalculator calculus = new BearingLenghtCalculator(m_designCode,
                GetDesignShear(), m_beam, GetBeamFy(), CreateSeatedAngleDesignInfo());
            return m_designCode.FilletWeldWithEccentricityDemand(GetDesignShear(),
                verticalLoadToRootOfAngle, calculus.B2);
        }
        #endregion Common

        #region Report Geometry
        /// <summary>
        /// Opens a paragraph only when the seat is bolted to the support, so a welded seat adds
        /// nothing for the support member. The try/finally pairs each ReportBegin with ReportEnd
        /// even if a check throws.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            if (m_support.IsSeatAngleBolted)
            {
                m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
                try
                {
                    m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckSupportLeH);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// Same pattern for the beam member: two edge-distance checks, and only when the seat is
        /// bolted to the beam.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (m_beam.IsSeatAngleBolted)
            {
                m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
                try
                {
                    m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBeamLeH);
                    m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBeamLeV);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// This paragraph always opens. A bolted seat gets four edge-distance and spacing checks, a
        /// welded seat gets the weld-size check, and both get the length check.
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SeatingAngleSupportSide);
            try
            {
                if (m_support.IsSeatAngleBolted)
                {
                    m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckSeatAngleSupportLeH);
                    m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckSeatAngleSupportSpaH);
                    m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckSeatAngleSupportLeV);
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckSeatAngleSupportSpaV);
                }
                else
                {
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckSeatAngleSupportWeldSize);
                }

                m_designer.ReportCheck(LanguageReport.Length,CheckSeatingAngleLengthOnSupport);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// For the beam leg, a bolted seat gets only the spacing check from CheckSeatAngleBeamSpaH
        /// and a welded seat the weld-size check. The length check runs in both cases.
        /// </summary>
        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SeatingAngleBeamSide);
            try
            {
                if (m_beam.IsSeatAngleBolted)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckSeatAngleBeamSpaH);
                }
                else
                {
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckSeatAngleBeamWeldSize);
                }
                m_designer.ReportCheck(LanguageReport.Length, CheckSeatingAngleLengthOnBeam);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Report Geometry

        #region Report Capacities
        private void ReportConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeatingAngle);
            try
            {
                ReportSeatAngleMomentCapacity(); 
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The paragraph is opened even for a welded seat, and then holds no checks.
        /// </summary>
        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                if (m_support.IsSeatAngleBolted)
                {
                    ReportBoltsGroupSupportFlangeBearingCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Friction capacity is added only when the code enables friction grip and the bolt grade
        /// is high strength. OptimizeBoltRows uses the same condition, so the two must change
        /// together.
        /// </summary>
        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeatingAngleSupportSide);
            try
            {
                if (m_support.IsSeatAngleBolted)
                {
                    ReportSeatAngleSupportBoltShear();
                    if (m_designCode.FrictionGripAtBeamSide && m_designCode.IsHSBolt(m_supportBolts.Grade))
                    {
                        ReportSeatAngleSupportBoltFriction();
                    }
                    ReportBoltsGroupAngleBearingCapacity();
                }
                else
                {
                    ReportSupportWeldCapacity();
                }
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
                ReportBeamWebShearAtGrossSection();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeatingAngleBeamSide);
            try
            {
                ReportAngleOutstandingLegShearAtGrossSection();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Optimization
        /// <summary>
        /// Welded seats only. Gives the optimizer lambdas over m_supportWeldSize, the weld
        /// capacity, the minimum-size check and the code's allowed sizes. The always-true lambda
        /// adds no extra constraint.
        /// </summary>
        private void OptimizeWeldSize()
        {
            if (m_support.IsSeatAngleBolted)
            {
                return;
            }

            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportSupportWeldCapacity);
            capacityInfo.AddCheck(CheckSeatAngleSupportWeldSize);

            m_optimizer.OptimizeWeldSize(null, () => m_supportWeldSize, value => m_supportWeldSize = value,
                () => true, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Registers the outstanding-leg shear and root moment, which both depend on the section.
        /// For bolted beams it also registers the beam longitudinal edge check, because that check
        /// depends on leg length and thickness.
        /// </summary>
        private void OptimizeAngleSection()
        {

            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportAngleOutstandingLegShearAtGrossSection);
            capacityInfo.AddCapacity(ReportSeatAngleMomentCapacity);
            if (m_beam.IsSeatAngleBolted)
            {
                capacityInfo.AddCheck(CheckBeamLeV);
            }

            m_optimizer.OptimizePlateSection(null, () => m_angleSection,
                value => m_angleSection = value, capacityInfo);
        }

        /// <summary>
        /// Bolted seats only. The row count is bounded by GetMaxBoltRowsOnAngleLeg, which reads the
        /// current angle section, so the bound moves if the section changes.
        /// </summary>
        private void OptimizeBoltRows()
        {
            if (!m_support.IsSeatAngleBolted)
            {
                return;
            }
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportSeatAngleSupportBoltShear);
            if (m_designCode.FrictionGripAtBeamSide && m_designCode.IsHSBolt(m_supportBolts.Grade))
            {
                capacityInfo.AddCapacity(ReportSeatAngleSupportBoltFriction);
            }

            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsOnSupport,
                value => m_boltsRowsOnSupport = value,
                () => m_boltsRowsOnSupport <= GetMaxBoltRowsOnAngleLeg(),
                capacityInfo);
        }

        /// <summary>
        /// Inverse of GetMinLegOnSupport. E.g. leg 150, thickness 10, edge 30, spacing 60: (150 −
        /// 10 − 60) / 60 = 1.33, truncated to 1, plus 1 gives 2 rows. The int cast truncates toward
        /// zero.
        /// </summary>
        private int GetMaxBoltRowsOnAngleLeg()
        {
            return (int)((CreateSeatedAngleDesignInfo().LegToSupport -
                CreateSeatedAngleDesignInfo().Thickness - m_supportBolts.TransversalEdgeDistance*2) /
                m_supportBolts.TransverseSpacing) + 1;
        }

        #endregion

        /// <summary>
        /// A girder has no limiting width. A column web is limited by the clear depth
        /// between flanges, and a column flange by its width. Any other joint type throws.
        /// </summary>
        private double GetSupportConnectedWidth()
        {
            switch (m_supportPositionType)
            {
            case JointType.BeamToGirder: return MathEx.INFINITE;
            case JointType.BeamToColumnWeb: return m_support.FreeDepth;
            case JointType.BeamToColumnFlange: return m_support.ConnectedFlangeWidth;
            default: throw new ArgumentException("Only BCF BCW BG joints considered"); 
            }
        }

        #region Constructor
        /// <summary>
        /// Stores references only. Bolt and weld details arrive later through the Assign methods.
        /// </summary>
        public SeatingAngleDesign(ISConnectionDesign.Loads.SupportBeamDesignLoadsSimpleShearConnectionsIS loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode,
            DesignParametersIS designParameters, RGeometricLimits geometricLimits, JointType supportPositionType,
            int location,
            SeatingAngleBasicDesignInfo seatingAngleInfo, BeamInfo beamInfo,
            SupportDesignInfo supportInfo, Section optimizableAngleSection)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_geometricLimits = geometricLimits;
            m_supportPositionType = supportPositionType;
            m_designParameters = designParameters;
            m_location = location;

            m_seatingAngleBasicInfo = seatingAngleInfo;
            m_beam = beamInfo;
            m_support = supportInfo;
            m_angleSection = optimizableAngleSection;
        }

        /// <summary>
        /// Must be called for a bolted support seat before reporting or optimizing.
        /// supportBoltsNRow seeds the row count that OptimizeBoltRows varies.
        /// </summary>
        public void AssignBoltedSupport(BoltGroupDesignInfo bolts, int supportBoltsNRow, BoltHoleInfo angle, BoltHoleInfo support)
        {
            m_supportBolts = bolts;
            m_boltsRowsOnSupport = supportBoltsNRow;
            m_holesAngleSupport = angle;
            m_holesSupport = support;
        }

        /// <summary>
        /// columns sets how many bolt columns MinBeamBoltHoleCenterTransversalEdgeDistance centres
        /// across the beam width.
        /// </summary>
        public void AssignBoltedBeam(BoltGroupDesignInfo bolts, int columns)
        {
            m_beamBolts = bolts;
            m_beamBoltsColumns = columns;
        }

        /// <summary>
        /// fexx is weighed against the angle and support Fu in GetFilletWeldStressResistance, and
        /// size is the value OptimizeWeldSize varies.
        /// </summary>
        public void AssignWeldsSupport(double size, double fexx)
        {
            m_supportWeldSize = size;
            m_supportWeldFexx = fexx;
        }

        public void AssignWeldsBeam(double size)
        {
            m_beamWeldSize = size;
        }
        #endregion Constructor

        #region IDesign members

        /// <summary>
        /// All three searches are registered before Run. A bolted seat skips the weld step and a
        /// welded seat skips the rows step, but the angle section is always registered.
        /// </summary>
        public void Optimize()
        {
            OptimizeAngleSection();
            OptimizeBoltRows();
            OptimizeWeldSize();

            m_optimizer.Run();
        }

        /// <summary>
        /// The design-code line is written first, so it appears even without loads. With loads,
        /// DesignTemplate receives this object and the loads table.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
            {
                return;
            } 
            var designReport = new DesignTemplate(m_designer, this, new EquationNomenclature(), 
                m_loads.DataTable);
            designReport.Report();
        }

        public void ReportGeometry()
        {
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        public void ReportCapacities()
        {
            ReportConnectorCapacities();
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        /// <summary>
        /// GetSupportConnectedWidth is evaluated here, so collecting warnings throws for any joint
        /// type other than the three it handles.
        /// </summary>
        public void CollectWarnings()
        {
            SupportBeamWarnings supportWarning =
                new SupportBeamWarnings(this, m_designer, m_loads, null, null, 
                m_geometricLimits, m_supportPositionType,
                GetSupportConnectedWidth());
            supportWarning.AddCompatibilityWarnings();
        }

        public void CollectNotes()
        {
        }

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Read after Optimize to collect the section the optimizer left in m_angleSection.
        /// </summary>
        public Section OptimizedAngleSection
        {
            get { return m_angleSection; }
        }

        public int OptimizedBoltsRows
        {
            get { return m_boltsRowsOnSupport; }
        }
        public double OptimizedWeldSize
        {
            get { return m_supportWeldSize; }
        }
        #endregion IDesign members

        #region Capacities
        /// <summary>
        /// Capacity and demand are passed as method groups with the equation id and location. The
        /// same reporters are registered in CapacityInfo, so they are reused for the optimizer's
        /// trial values.
        /// </summary>
        private RCapacity ReportSeatAngleMomentCapacity()
        {
            return m_designer.ReportCapacity(GetSeatAngleMomentCapacity,
                GetDesignBendingMomentAtCriticalSection, EquationId.MomA, m_location);
        }

        /// <summary>
        /// Demand for every bolt and shear capacity is the full reaction from GetDesignShear.
        /// </summary>
        private RCapacity ReportSeatAngleSupportBoltShear()
        {
            return m_designer.ReportCapacity(GetSeatAngleSupportBoltShear,
                GetDesignShear, EquationId.VDsb, m_location);
        }

        private RCapacity ReportSeatAngleSupportBoltFriction()
        {
            return m_designer.ReportCapacity(GetSeatAngleSupportSlipFriction,
                GetDesignShear, EquationId.Vnsf , m_location);
        }

        protected RCapacity ReportBoltsGroupAngleBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsAngleBearingCapacity, GetDesignShear,
                EquationId.ShearBearingBolts, m_location);
        }

        protected RCapacity ReportBoltsGroupSupportFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltSupportFlangeBearingCapacity,
                GetDesignShear, EquationId.VDpb, m_location);
        }

        protected RCapacity ReportBeamWebShearAtGrossSection()
        {
            return m_designer.ReportCapacity(GetBeamWebShearGrossSectionCapacity,
                GetDesignShear, EquationId.Vdg, m_location);
        }

        protected RCapacity ReportAngleOutstandingLegShearAtGrossSection()
        {
            return m_designer.ReportCapacity(GetAngleOutstandingLegShearGrossSectionCapacity,
                GetDesignShear, EquationId.VdgAngleOutsLeg, m_location);
        }

        /// <summary>
        /// Demand here is the eccentric weld demand rather than the plain reaction.
        /// </summary>
        protected RCapacity ReportSupportWeldCapacity()
        {
            return m_designer.ReportCapacity(
                GetFilletWeldStressResistance,
                GetFilletWithEcentricityDemand,
                EquationId.FweldStrength, m_location);
        }
        #endregion Capacities

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
