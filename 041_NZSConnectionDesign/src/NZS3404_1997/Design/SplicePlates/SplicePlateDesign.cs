/*
 * Sizes and checks a bolted splice plate that joins a brace to a gusset under one axial design
 * load. The Get* capacity methods build their inputs from the injected design-info objects and
 * from three mutable fields: the two bolt row counts and the plate thickness. They then call the
 * design code, and the Report* wrappers pair each capacity with a demand and an equation index for
 * the designer. Optimize queues searches that rewrite those three fields through lambdas, runs the
 * optimizer, then raises AfterOptimization. Report passes this object and the load table to a
 * design template, and the IDesignReport methods group the geometry checks, capacity checks and
 * warnings into report paragraphs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework;
using SteelConnectionElements.Optimization;
using Bentley.Structural.Units;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.NZS3404_1997.Design.SplicePlates
{
    /// <summary>
    /// Implements the design, report and optimization-notification contracts for one splice plate
    /// connection. Every capacity is recomputed from the current field values on each call, so the
    /// optimizer's trial values take effect immediately.
    /// </summary>
    class SplicePlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Source of the signed axial force. Positive values are treated as tension: the tension
        /// checks only produce a value when Axial() exceeds the force tolerance.
        /// </summary>
        readonly AxialDesignLoadsNZS m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeNZS m_designCode;

        readonly BoltsSplicePlateDesignInfo m_bolts;
        readonly SplicePlateDesignInfo m_plate;
        readonly GussetSplicePlateDesignInfo m_gusset;
        readonly BraceSplicePlateDesignInfo m_brace;

        /// <summary>
        /// Passed to every ReportCapacity call so each result is tagged with this connection's
        /// location.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// Bolt rows along the force direction. The constructor seeds it from BoltColumns, and the
        /// longitudinal optimizer then changes it.
        /// </summary>
        int m_boltsRowsLongitudinally;
        /// <summary>
        /// Bolt rows across the force direction. The constructor seeds it from BoltRows, and the
        /// transverse optimizer then changes it.
        /// </summary>
        int m_boltsRowsTransversely;
        /// <summary>
        /// Splice plate thickness in internal length units, set by the constructor and then by the
        /// thickness optimizer.
        /// </summary>
        double m_plateThickness;

        #region Report Capacity Methods

        /// <summary>
        /// Bolt shear, slip, bearing and tear-out wrappers use the raw signed axial force as
        /// demand, so they are reported for both tension and compression.
        /// </summary>
        RCapacity ReportBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsShearCapacity, m_loads.Axial, (int)EquationsIndex.NewBoltGroupShearCapacity, m_location);
        }

        RCapacity ReportBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsSlipCapacity, m_loads.Axial, (int)EquationsIndex.NewConnectionSlipResistanceCapacity, m_location);
        }

        RCapacity ReportBoltBearingAtSplicePlate()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtSplicePlate, m_loads.Axial, (int)EquationsIndex.NewBearingCapacityBracePlate, m_location);
        }

        RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial, (int)EquationsIndex.NewBearingCapacityBrace, m_location);
        }

        RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial, (int)EquationsIndex.NewBearingCapacityGussetPlate, m_location);
        }

        RCapacity ReportBoltTearingAtSplicePlate()
        {
            return m_designer.ReportCapacity(GetBoltTearingAtSplicePlate, m_loads.Axial, (int)EquationsIndex.NewBoltTearingCapacityBracePlate, m_location);
        }

        RCapacity ReportBoltTearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltTearingAtBrace, m_loads.Axial, (int)EquationsIndex.NewBoltTearingCapacityBrace, m_location);
        }

        RCapacity ReportBoltTearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltTearingAtGusset, m_loads.Axial, (int)EquationsIndex.NewBoltTearingCapacityGussetPlate, m_location);
        }

        /// <summary>
        /// Tension wrappers use GetAxialTension as demand, which never falls below the force
        /// tolerance.
        /// </summary>
        RCapacity ReportSplicePlateTensionYielding()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionYielding, GetAxialTension, (int)EquationsIndex.DC1PlateTensionYieldingCheckInPlateDirection, m_location);
        }

        RCapacity ReportSplicePlateTensionRupture()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionRupture, GetAxialTension, (int)EquationsIndex.DC1PlateTensionRuptureCheckInPlateDirection, m_location);
        }

        RCapacity ReportBlockShearRuptureAtSplicePlate()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtSplicePlate, GetAxialTension, (int)EquationsIndex.PlateBlockShearRupture, m_location);
        }

        RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension, (int)EquationsIndex.BraceBlockShearRupture, m_location);
        }

        RCapacity ReportBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, GetAxialTension, (int)EquationsIndex.GussetPlateBlockShearRupture, m_location);
        }

        /// <summary>
        /// The only compression check; its demand from GetAxialCompression is zero whenever the
        /// load is tensile.
        /// </summary>
        RCapacity ReportSplicePlateBuckling()
        {
            return m_designer.ReportCapacity(GetSplicePlateBuckling, GetAxialCompression, (int)EquationsIndex.DC1PlateCompressionCheckInPlateDirection, m_location);
        }
        #endregion ReportCapacity

        #region Get Input Methods
        /// <summary>
        /// Yield stress depends on the current m_plateThickness, so it changes as the thickness
        /// optimizer tries new values.
        /// </summary>
        double GetPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_plateThickness, m_plate.MaterialFyn, m_plate.PlateComponentType);
        }
        double GetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_plateThickness, m_plate.MaterialFyn, m_plate.PlateComponentType);
        }
        /// <summary>
        /// Brace strengths are looked up from the web thickness together with the built-up flag.
        /// </summary>
        double GetBraceFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_brace.WebThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
        }
        double GetBraceFu()
        {
            return m_designCode.TensileStrengthMembers(m_brace.WebThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
        }
        double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
        }
        double GetGussetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
        }
        /// <summary>
        /// Reduction factor for a long lap splice, driven by the distance between the first and
        /// last bolt along the force. For example, 3 longitudinal rows at 70 spacing give a length
        /// of (3 - 1) * 70 = 140; a single row gives 0.
        /// </summary>
        double GetKrFactorLapSplice()
        {
            double total_length_lap_splice_1 = (BoltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
            return m_designCode.SingleBoltKrFactorLapSplice(total_length_lap_splice_1);
        }
        bool IsSlipResistanceApplicable()
        {
            return m_designCode.ConsiderSlipResistance;
        }
        /// <summary>
        /// For example, 3 transverse rows by 2 longitudinal rows give 6 bolts per plate.
        /// </summary>
        int GetTotalBoltNumber()
        {
            return m_boltsRowsTransversely * m_boltsRowsLongitudinally;
        }
        /// <summary>
        /// Returns 2 for a double plate and 1 otherwise. Several checks pass this count as a
        /// multiplier for the plate side only.
        /// </summary>
        int GetConnectorNumber()
        {
            return m_plate.DoublePlate ? 2 : 1;
        }
        /// <summary>
        /// The bool argument selects the longitudinal (true) or transversal (false) hole dimension,
        /// and the slot direction decides which of the two is elongated.
        /// </summary>
        double GetBoltPlateTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, false, m_plate.SlotDirection);
        }
        double GetBoltPlateLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, true, m_plate.SlotDirection);
        }
        double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }
        double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
        }
        double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }
        double GetBoltGussetLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }

        /// <summary>
        /// The plate width is the transverse bolt spread plus an edge distance on each side. For
        /// example, 3 rows at 70 spacing with a 35 edge distance give 2 * 70 + 2 * 35 = 210.
        /// </summary>
        double GetPlateWidth()
        {
            return ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing) + 2 * m_plate.TransversalEdgeDistance;
        }
        /// <summary>
        /// Upper limit applied to the splice plate block shear result. It is based on the brace web
        /// area (depth times web thickness) and the brace nominal yield stress.
        /// </summary>
        double GetMaximimumAllowedForceForBlockShearStrength()
        {
            double area_brace = m_brace.Depth * m_brace.WebThickness;
            double fyn = m_brace.MaterialFyn;
            return 10 * DesignCodeNZS.MaximumAllowedCapacityForce(area_brace, fyn);
        }

        bool BraceMemberWithJustOneFlange()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.T:
                    return true;

                case SectionShapes.I:
                    return false;
            }
            throw new ArgumentException("Brace section shape not allowed");
        }
        /// <summary>
        /// Distance from the outer bolt line to the free edge of a T brace, assuming the plate is
        /// centred on the depth. For example, depth 300, plate width 210 and plate edge distance 35
        /// give (300 - 210) / 2 + 35 = 80. Other shapes throw.
        /// </summary>
        double GetCalculatedTeeBraceFreeEdgeDistance()
        {
            if (!BraceMemberWithJustOneFlange())
                throw new ArgumentException("Invalid brace shape");
            return (m_brace.Depth - GetPlateWidth()) / 2 + m_plate.TransversalEdgeDistance;
        }

        /// <summary>
        /// Takes the smaller of the gaps on the two sides of an eccentric plate. For example, depth
        /// 400, width 210 and eccentricity 20 give lev_plate = 200 - 105 - 20 = 75 and lev_brace =
        /// 400 - 210 - 75 = 115, so the result is 75.
        /// </summary>
        double GetMinimumPlateTopDistanceToIBraceTop()
        {
            double lev_plate = ((0.5 * m_brace.Depth) - (0.5 * GetPlateWidth())) - m_plate.Eccentricity;
            double lev_brace = (m_brace.Depth - GetPlateWidth() - lev_plate);
            
            return Math.Min(lev_plate, lev_brace);
        }  
        #endregion Get Input Methods

        #region Get Capacity Methods

        /// <summary>
        /// Not gated on load sign. It uses the total bolt count per plate, the plate count and the
        /// lap splice factor together.
        /// </summary>
        double? GetBoltsShearCapacity()
        {
            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade,
                                                        m_bolts.Diameter,
                                                        m_bolts.Pitch,
                                                        GetTotalBoltNumber(),
                                                        GetConnectorNumber(),
                                                        GetKrFactorLapSplice());
        }

        /// <summary>
        /// Returns null instead of a value when the design code is configured not to consider slip
        /// resistance.
        /// </summary>
        double? GetBoltsSlipCapacity()
        {
            if (!IsSlipResistanceApplicable())
                return null;

            // Kh factors come from the hole type and from whether the slot is transversal.
            double t = m_designCode.ShearSlipFrictionKh(m_plate.HoleType, m_plate.SlotDirection == SlotDirection.Transversal);
            double bKh = m_designCode.ShearSlipFrictionKh(m_brace.HoleType, m_brace.SlotDirection == SlotDirection.Transversal);
            double gKh = m_designCode.ShearSlipFrictionKh(m_gusset.HoleType, m_gusset.SlotDirection == SlotDirection.Transversal);

            // Uses the smaller of the brace and gusset Kh factors. The bolt count passed is the
            // plate count times the bolts per plate; for example, 2 plates with 6 bolts each give
            // 12.
            return m_designCode.BoltGroupFrictionShearCapacity(
                1,
                m_bolts.MinimumPretension,
                Math.Min(bKh, gKh),
                m_bolts.Diameter,
                m_bolts.Pitch,
                m_bolts.Grade,
                GetConnectorNumber() * GetTotalBoltNumber());
        }

        /// <summary>
        /// Computes single-bolt bearing for one plate of the current thickness. The group strength
        /// then scales by the plate count, so a double plate counts both plates.
        /// </summary>
        double? GetBoltBearingAtSplicePlate()
        {
            int PlateConnectorNumber = 1;
            double t_simpleBearingCapacityPlate = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_plateThickness, GetPlateFu(), PlateConnectorNumber);
            return m_designCode.BracingBoltBearingStrength(t_simpleBearingCapacityPlate, GetKrFactorLapSplice(), GetTotalBoltNumber(), GetConnectorNumber());
        }

        /// <summary>
        /// Bearing for the brace web treats it as a single ply, so count 1 is used in both steps.
        /// </summary>
        double? GetBoltBearingAtBrace()
        {
            int BraceConnectorNumber = 1;
            double t_simpleBearingCapacityBrace = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_brace.WebThickness, GetBraceFu(), BraceConnectorNumber);
            return m_designCode.BracingBoltBearingStrength(t_simpleBearingCapacityBrace, GetKrFactorLapSplice(), GetTotalBoltNumber(), BraceConnectorNumber);
        }

        double? GetBoltBearingAtGusset()
        {
            int GussetConnectorNumber = 1;
            double t_simpleBearingCapacityGusset = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_gusset.Thickness, GetGussetPlateFu(), GussetConnectorNumber);

            return m_designCode.BracingBoltBearingStrength(t_simpleBearingCapacityGusset, GetKrFactorLapSplice(), GetTotalBoltNumber(), GussetConnectorNumber);
        }

        /// <summary>
        /// Returns null unless the axial force is tensile beyond the tolerance, because tear-out is
        /// only checked in tension. Tear-out length comes from the plate longitudinal edge
        /// distance, the bolt spacing and the longitudinal hole size.
        /// </summary>
        double? GetBoltTearingAtSplicePlate()
        {

            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double t_ae = m_designCode.BraceEdgeDistanceTearout(m_plate.LongitudinalEdgeDistance,
                                                                 m_bolts.LongitudinalSpacing,
                                                                 GetBoltPlateLongitudinalHoleSize());
            double t_boltTearOutCapacityPlate = m_designCode.BoltTearOutCapacity(t_ae,
                                                                                    m_plateThickness,
                                                                                    GetPlateFu(),
                                                                                    1);
            return m_designCode.BracingBoltTearOutStrength(t_boltTearOutCapacityPlate,
                                                           GetKrFactorLapSplice(),
                                                           GetTotalBoltNumber(),
                                                           GetConnectorNumber());
        }

        /// <summary>
        /// Same tension gate as the plate tear-out. The brace web is taken as one ply, and the
        /// final strength uses a ply count of 1.
        /// </summary>
        double? GetBoltTearingAtBrace()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double t_ae = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance,
                                                                  m_bolts.LongitudinalSpacing,
                                                                  GetBoltBraceLongitudinalHoleSize());

            double t_boltTearOutCapacityBrace = m_designCode.BoltTearOutCapacity(t_ae,
                                                                                  m_brace.WebThickness,
                                                                                  GetBraceFu(),
                                                                                  1);

            return m_designCode.BracingBoltTearOutStrength(t_boltTearOutCapacityBrace,
                                                           GetKrFactorLapSplice(),
                                                           GetTotalBoltNumber(),
                                                           1);
        }

        /// <summary>
        /// Same tension gate. The gusset tear-out uses the gusset's own edge distance, hole size,
        /// thickness and strength.
        /// </summary>
        double? GetBoltTearingAtGusset()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double t_ae = m_designCode.BraceEdgeDistanceTearout(m_gusset.LongitudinalEdgeDistance,
                                                                 m_bolts.LongitudinalSpacing,
                                                                 GetBoltGussetLongitudinalHoleSize());

            double t_boltTearOutCapacityGusset = m_designCode.BoltTearOutCapacity(t_ae,
                                                                                   m_gusset.Thickness,
                                                                                   GetGussetPlateFu());

            return m_designCode.BracingBoltTearOutStrength(t_boltTearOutCapacityGusset,
                                                           GetKrFactorLapSplice(),
                                                           GetTotalBoltNumber(),
                                                           1);
        }

        /// <summary>
        /// Yield on the gross section, gated on tension. The gross area is thickness times plate
        /// width; for example, 10 * 210 = 2100. The plate count scales the result for double
        /// plates.
        /// </summary>
        double? GetSplicePlateTensionYielding()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double gross_area = m_plateThickness * GetPlateWidth();

            return m_designCode.TensionYieldingGrossSection(gross_area,
                                                            GetPlateFy(),
                                                            GetConnectorNumber());
        }

        /// <summary>
        /// Rupture on the net section, gated on tension. The shear lag factor is fixed at 1. The
        /// net area removes one transversal hole for each transverse row across the width, for each
        /// plate.
        /// </summary>
        double? GetSplicePlateTensionRupture()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double shear_lag_factor = 1;
            double width = GetPlateWidth();
            double transversalHole = GetBoltPlateTransversalHoleSize();
            double thickness = m_plateThickness;
            double Ant = m_designCode.NetAreaTension(width, m_boltsRowsTransversely, transversalHole, thickness, GetConnectorNumber());

            return m_designCode.TensionRuptureNetSection(shear_lag_factor, Ant, GetPlateFu());
        }

        /// <summary>
        /// Gated on tension. The result is the smallest of three values: the brace-based force
        /// limit, block shear case A and block shear case B. A larger computed block shear value
        /// can therefore never exceed the limit.
        /// </summary>
        double? GetBlockShearRuptureAtSplicePlate()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double t_maxForce = GetMaximimumAllowedForceForBlockShearStrength();
            double agvA = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_plateThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double anvA = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_plateThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double antA = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_plateThickness, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
            double l_AnvTakenInAgvSign = 1;
            double t_blockShearA = m_designCode.GeneralBlockShear(GetPlateFu(),
                                                                  GetPlateFy(),
                                                                  agvA,
                                                                  anvA,
                                                                  antA,
                                                                  l_AnvTakenInAgvSign,
                                                                  GetConnectorNumber());

            // Keeps the smaller of the force limit and case A before case B is compared.
            double tMin = Math.Min(t_maxForce, t_blockShearA);
            // Case B also uses the plate transversal edge distance for the net tension area, while
            // case A does not take an edge distance.
            double agvB = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_plateThickness, m_plate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double anvB = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_plateThickness, GetBoltPlateLongitudinalHoleSize(), m_plate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double antB = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_plateThickness, GetBoltPlateTransversalHoleSize(), m_plate.TransversalEdgeDistance, m_boltsRowsTransversely);
            double t_blockShearB = m_designCode.GeneralBlockShear(GetPlateFu(),
                                                                  GetPlateFy(),
                                                                  agvB,
                                                                  anvB,
                                                                  antB,
                                                                  l_AnvTakenInAgvSign,
                                                                  GetConnectorNumber());
            // Final minimum over the force limit, case A and case B.
            return Math.Min(tMin, t_blockShearB);
        }

        double? GetBlockShearRuptureAtBrace()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double agv, anv, ant;

            if (BraceMemberWithJustOneFlange())
            {
                agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                anv = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_brace.WebThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_brace.WebThickness, GetBoltBraceTransversalHoleSize(), GetCalculatedTeeBraceFreeEdgeDistance(), m_boltsRowsTransversely);
            }
            else
            {
                agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                anv = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_brace.WebThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_brace.WebThickness, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
            }

            // The last two arguments, the sign factor and the ply count, are both 1 because the
            // brace web is a single ply.
            double t_blockShear = m_designCode.GeneralBlockShear(GetBraceFu(),
                                                                 GetBraceFy(),
                                                                 agv,
                                                                 anv,
                                                                 ant,
                                                                 1,
                                                                 1);
            return t_blockShear;
        }

        /// <summary>
        /// Gated on tension. The gusset always uses case A, with its own edge distance, hole sizes,
        /// thickness and strength, and counts as one ply.
        /// </summary>
        double? GetBlockShearRuptureAtGusset()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            double agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double anv = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);

            double t_blockShear = m_designCode.GeneralBlockShear(GetGussetPlateFu(),
                                                                 GetGussetPlateFy(),
                                                                 agv,
                                                                 anv,
                                                                 ant,
                                                                 1,
                                                                 1);
            return t_blockShear;
        }

        /// <summary>
        /// Not gated on load sign. The effective length factor is 0.7, and the unbraced length is
        /// two plate edge distances plus the brace setback, but never less than the bolt spacing.
        /// For example, edge 35 and setback 20 give 90, which against a spacing of 70 stays 90.
        /// </summary>
        double? GetSplicePlateBuckling()
        {
            double kl = 0.7;
            double l = 2 * m_plate.LongitudinalEdgeDistance + m_brace.Setback;
            int plateAmount = GetConnectorNumber();
            l = Math.Max(l, m_bolts.LongitudinalSpacing);
            double j = 1;
            // The last argument is true for a single plate and false for a double plate.
            return m_designCode.DesignPlateCompressiveStrength(GetPlateWidth(),
                                                               m_plateThickness,
                                                               GetPlateFy(),
                                                               l,
                                                               kl,
                                                               j,
                                                               plateAmount,
                                                               !m_plate.DoublePlate);
        }

        /// <summary>
        /// Clamps compression and tiny loads up to the force tolerance, so tension demand is never
        /// zero or negative.
        /// </summary>
        double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), DesignCodeNZS.ToleranceForForces());
        }
        /// <summary>
        /// Returns the compressive part of the load as a negative value, or 0 when the load is
        /// tensile.
        /// </summary>
        double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0);
        }

        #region Check Input Methods

        /// <summary>
        /// Builds a min-only check. The measured value is the edge distance the design code derives
        /// from the hole and slot data. The minimum always uses m_bolts.Diameter and the code's
        /// edge type, and no maximum is passed.
        /// </summary>
        SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, 
                                                        bool hasVerticalStress, 
                                                        SlotDirection slotDirection,
                                                        double diameter,
                                                        double centerEdgeDistance)
        {
            return new SmallDimensionCheckConstrains(m_designCode.CalculatedEdgeDistance(holeType,
                                                                                         hasVerticalStress,
                                                                                         slotDirection,
                                                                                         diameter,
                                                                                         centerEdgeDistance),
                                                     m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designCode.EdgeType),
                                                     null);
        }

        /// <summary>
        /// The minimum depends on bolt diameter. The maximum is the smaller of the limits for the
        /// two ply thicknesses, so the stricter one governs. Both depend on the plate thickness
        /// being optimized.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, 
                                                       double thickness1,
                                                       double thickness2)
        {
            return new SmallDimensionCheckConstrains(
                spacing,
                m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter),
                Math.Min(m_designCode.GetMaximumBoltSpacing(thickness1),
                         m_designCode.GetMaximumBoltSpacing(thickness2)));
        }

        /// <summary>
        /// Longitudinal and transversal spacing are both checked against the splice plate and the
        /// brace web thicknesses only.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, 
                                    m_plateThickness,
                                    m_brace.WebThickness);
        }

        SmallDimensionCheckConstrains CheckBoltsTransversalSpacing()
        {
            return CheckBoltSpacing(m_bolts.TransverseSpacing,
                                    m_plateThickness,
                                    m_brace.WebThickness);
        }

        SmallDimensionCheckConstrains CheckSplicePlateLongitudinalEdgeDistance()
        {
            // The true flag marks the longitudinal edge distance as lying in the direction of the
            // force.
            return CheckEdgeDistance(m_plate.HoleType,
                                     true,
                                     m_plate.SlotDirection,
                                     m_bolts.Diameter,
                                     m_plate.LongitudinalEdgeDistance);
        }

        SmallDimensionCheckConstrains CheckSplicePlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_plate.HoleType,
                                     false,
                                     m_plate.SlotDirection,
                                     m_bolts.Diameter,
                                     m_plate.TransversalEdgeDistance);
        }

        SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType,
                                     true,
                                     m_brace.SlotDirection,
                                     m_bolts.Diameter,
                                     m_brace.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// The measured value is the calculated free-edge distance, which throws unless the brace
        /// is T-shaped. ReportGeometryBrace therefore only calls this check for T braces.
        /// </summary>
        SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType,
                                     false,
                                     m_brace.SlotDirection,
                                     m_bolts.Diameter,
                                     GetCalculatedTeeBraceFreeEdgeDistance());
        }

        SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType,
                                     true,
                                     m_gusset.SlotDirection,
                                     m_bolts.Diameter,
                                     m_gusset.LongitudinalEdgeDistance);
        }
        #endregion Check Input Methods
        #endregion Get Capacity Methods

        #region Report Design Methods

        /// <summary>
        /// Each ReportCheck receives a check delegate and shows the values to two decimal places.
        /// </summary>
        void ReportGeometrySplicePlate()
        {
            m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing,
                                   CheckBoltsLongitudinalSpacing,
                                   DataType.Double2DP);

            m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing,
                                   CheckBoltsTransversalSpacing,
                                   DataType.Double2DP);

            m_designer.ReportCheck(LanguageReport.BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1,
                                   CheckSplicePlateLongitudinalEdgeDistance,
                                   DataType.Double2DP);

            m_designer.ReportCheck(LanguageReport.BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3,
                                   CheckSplicePlateTransversalEdgeDistance,
                                   DataType.Double2DP);
        }

        void ReportGeometryBrace()
        {
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1,
                                   CheckBraceLongitudinalEdgeDistance,
                                   DataType.Double2DP);

            // Only a T brace has a free transverse edge to check, and the check method throws for
            // other shapes.
            if (BraceMemberWithJustOneFlange())
            {
                m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceTransversalEdgeDistanceAe3,
                                       CheckBraceTransversalEdgeDistance,
                                       DataType.Double2DP);
            }
        }

        void ReportGeometryGusset()
        {
            m_designer.ReportCheck(LanguageReport.DB_GussetPlateLongitudinalEdgeDistanceAe1,
                                   CheckGussetLongitudinalEdgeDistance,
                                   DataType.Double2DP);
        }

        /// <summary>
        /// Opens one report paragraph for all bolt checks. The finally block makes sure ReportEnd
        /// runs even if a check throws, for example on an unsupported brace shape, so the paragraph
        /// is always closed.
        /// </summary>
        void DesignCheckBoltsShearAndBearingAndTearOut()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Bolts_Shear_Bearing);

            try
            {
                ReportBoltShearCapacity();
                ReportBoltsSlipCapacity();
                ReportBoltBearingAtSplicePlate();
                ReportBoltBearingAtBrace();
                ReportBoltBearingAtGusset();
                ReportBoltTearingAtSplicePlate();
                ReportBoltTearingAtBrace();
                ReportBoltTearingAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            return;
        }
        /// <summary>
        /// Groups the plate gross yield and net rupture checks in one paragraph. Both report null
        /// capacities under compression.
        /// </summary>
        void DesignCheckAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Axial_Tension);
            try
            {
                ReportSplicePlateTensionYielding();
                ReportSplicePlateTensionRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Groups block shear for the plate, the brace and the gusset. Both shape-dependent paths
        /// in the brace check rely on the shape being T or I.
        /// </summary>
        void DesignCheckBlockShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Block_Shear);
            try
            {
                ReportBlockShearRuptureAtSplicePlate();
                ReportBlockShearRuptureAtBrace();
                ReportBlockShearRuptureAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Groups the only compression check. It is reported even under tension, when its demand is
        /// 0.
        /// </summary>
        void DesignCheckAxialCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Axial_Compression);
            try
            {
                ReportSplicePlateBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        
        #endregion Design Methods

        #region Optimization methods

        #region Optimization Values Internal Methods
        /// <summary>
        /// Both row directions have a fixed lower bound of 2 rows.
        /// </summary>
        int GetMinimumNumberOfBoltRowsTransversely()
        {
            return 2;
        }

        int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            return 2;
        }

        double GetAvailableBraceWebDepth()
        {
            if (BraceMemberWithJustOneFlange())
                return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK);

            if (!m_brace.BottomFlangeThickness.HasValue || !m_brace.BottomK.HasValue)
                throw new ArgumentException("Invalid two-flange section");

            return m_brace.Depth
                - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK)
                - Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value);
        }

        /// <summary>
        /// Plate extent along one direction. For example, 3 rows at 70 with edges of 35 and 35 give
        /// 35 + 35 + 2 * 70 = 210.
        /// </summary>
        double GetCalculatedPlateLength(int Rows, double levTop, double levBottom, double spacing)
        {
            return levTop + levBottom + (Rows - 1) * spacing;
        }

        /// <summary>
        /// The number of rows that fit in the clear web depth with an edge distance on each side.
        /// For example, a 350 depth, 35 edges and 70 spacing give Trunc(280 / 70) + 1 = 5 rows, and
        /// a plate length of 350, which is not greater than 350.
        /// </summary>
        int GetMaximumNumberOfBoltRowsTransversely()
        {
            int maximumNumberOfBoltsAllowed = MathEx.Trunc((GetAvailableBraceWebDepth()
                                                                - 2 * m_plate.TransversalEdgeDistance)
                                                                / m_bolts.TransverseSpacing) + 1;

            // Re-measures the plate at the truncated count and drops one row if it would still
            // exceed the web depth.
            if (GetCalculatedPlateLength(maximumNumberOfBoltsAllowed,
                                            m_plate.TransversalEdgeDistance,
                                            m_plate.TransversalEdgeDistance,
                                            m_bolts.TransverseSpacing)
                .IsGreaterThan(GetAvailableBraceWebDepth()))
                --maximumNumberOfBoltsAllowed;

            // Never goes below the minimum of 2, even when the web is too shallow for two rows.
            return Math.Max(2, maximumNumberOfBoltsAllowed);
        }

        /// <summary>
        /// Longitudinal rows have a fixed upper bound of 6.
        /// </summary>
        int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 6;
        }

        #endregion Optimization Values Internal Methods
        #region Optimization Check Values and Optimization Methods

        IntegerCheckConstrains CheckBoltRowsNumberTransversely()
        {
            return new IntegerCheckConstrains(m_boltsRowsTransversely,
                                                GetMinimumNumberOfBoltRowsTransversely(),
                                                GetMaximumNumberOfBoltRowsTransversely());
        }

        IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally,
                                                GetMinimumNumberOfBoltRowsLongitudinally(),
                                                GetMaximumNumberOfBoltRowsLongitudinally());
        }

        /// <summary>
        /// Registers a search over the longitudinal row count. The lambdas let the optimizer read
        /// and write the field directly, so every listed check sees the trial value. A trial is
        /// valid only between 2 and 6 rows inclusive.
        /// </summary>
        void OptimizeBoltRowsLongitudinally()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            info.AddCapacity(ReportBoltShearCapacity);
            info.AddCapacity(ReportBoltsSlipCapacity);
            info.AddCapacity(ReportBoltBearingAtSplicePlate);
            info.AddCapacity(ReportBoltBearingAtGusset);
            info.AddCapacity(ReportBoltBearingAtBrace);
            info.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
            info.AddCapacity(ReportBlockShearRuptureAtBrace);
            info.AddCapacity(ReportBlockShearRuptureAtGusset);

            // Nothing is searched until m_optimizer.Run is called in Optimize.
            m_optimizer.OptimizeNRowBolts(null,
                                    ()=> { return m_boltsRowsLongitudinally; },
                                    (int value) => { m_boltsRowsLongitudinally = value; },
                                    ()=>  { return m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally()
                                              && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally(); },
                                    info);
            return;
        }

        /// <summary>
        /// Registers the transverse row search with the same bolt and block shear checks. Its
        /// validity lambda tests only the web-dependent upper bound, while the lower bound of 2 is
        /// enforced through the integer check.
        /// </summary>
        void OptimizeBoltRowsTransversely()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCheckInteger(CheckBoltRowsNumberTransversely);
            info.AddCapacity(ReportBoltShearCapacity);
            info.AddCapacity(ReportBoltsSlipCapacity);
            info.AddCapacity(ReportBoltBearingAtSplicePlate);
            info.AddCapacity(ReportBoltBearingAtGusset);
            info.AddCapacity(ReportBoltBearingAtBrace);
            info.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
            info.AddCapacity(ReportBlockShearRuptureAtBrace);
            info.AddCapacity(ReportBlockShearRuptureAtGusset);

            m_optimizer.OptimizeNRowBolts(null,
                                    () => { return m_boltsRowsTransversely; },
                                    (int value) => { m_boltsRowsTransversely = value; },
                                    () => { return m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely(); },
                                    info);
            return;
        }

        /// <summary>
        /// Registers a thickness search. It includes the spacing checks because the maximum spacing
        /// depends on thickness, and the tear-out, block shear, tension and buckling checks that
        /// use the plate thickness.
        /// </summary>
        void OptimizePlateThickness()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCheck(CheckBoltsLongitudinalSpacing);
            info.AddCheck(CheckBoltsTransversalSpacing);
            info.AddCapacity(ReportBoltTearingAtSplicePlate);
            info.AddCapacity(ReportBoltTearingAtGusset);
            info.AddCapacity(ReportBoltTearingAtBrace);
            info.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
            info.AddCapacity(ReportBlockShearRuptureAtBrace);
            info.AddCapacity(ReportBlockShearRuptureAtGusset);
            info.AddCapacity(ReportSplicePlateTensionYielding);
            info.AddCapacity(ReportSplicePlateTensionRupture);
            info.AddCapacity(ReportSplicePlateBuckling);
            // Candidate thicknesses in millimetres, in ascending order. Each is converted to
            // internal length units by the setter lambda.
            double[] wallThicknessRange = { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32, 36, 40, 45, 50};
            System.Collections.IEnumerator plateThicknessEnumerator = wallThicknessRange.GetEnumerator();

            m_optimizer.OptimizeEnumerator(null,
                                            (double thickness) => { m_plateThickness = thickness * GlobalUnitSystem.Length.mm; },
                                            plateThicknessEnumerator,
                                            info);
            return;

        }
        #endregion Optimization Check Values and Optimization Methods
        #endregion Optimization methods

        #region Other methods
        /// <summary>
        /// Asks the optional delegate whether the bolts lie inside the gusset. With no delegate
        /// assigned, no warning is raised.
        /// </summary>
        int? CheckBoltsAreInsideGusset()
        {
            if (CheckBoltsInsideGusset != null && !CheckBoltsInsideGusset())
                return (int)DataMessages.WarningBoltsOutsideOfGusset;

            return null;
        }

        /// <summary>
        /// Returns null when the plate fits between the flanges and root fillets, and a warning
        /// code otherwise. A T brace needs the plate narrower than the clear web, and the centred
        /// gap above it must exceed the top flange or fillet.
        /// </summary>
        int? CheckPlateAdequateToBraceWebDimension()
        {
            if (BraceMemberWithJustOneFlange())
            {
                if (GetAvailableBraceWebDepth() > GetPlateWidth() 
                    && (m_brace.Depth / 2 - GetPlateWidth() / 2) > Math.Max(m_brace.TopFlangeThickness, m_brace.TopK))
                {
                    return null;
                }
                else
                {
                    return (int)DataMessages.PlateIsNotAdequateToBraceDimensions;
                }
            }

            double lev_top = (m_brace.Depth / 2) - (GetPlateWidth() / 2 + m_plate.Eccentricity);
            double lev_bottom = (m_brace.Depth / 2) - (GetPlateWidth() / 2 - m_plate.Eccentricity);
            if (lev_top > Math.Max(m_brace.TopFlangeThickness, m_brace.TopK)
                && lev_bottom > Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value))
            {
                return null;
            }
            else
            {
                return (int)DataMessages.PlateIsNotAdequateToBraceDimensions;
            }
        }


        #endregion
        #region Constructor 
        /// <summary>
        /// Stores the collaborators and design info as given, and seeds the three optimizable
        /// fields. BoltRows maps to the transverse count and BoltColumns to the longitudinal count.
        /// </summary>
        public SplicePlateDesign(AxialDesignLoadsNZS loads,
                                ConnectionDesigner designer,
                                SteelFrameConnectionOptimizer optimizer,
                                DesignCodeNZS designCode,
                                BoltsSplicePlateDesignInfo bolts,
                                SplicePlateDesignInfo plate,
                                GussetSplicePlateDesignInfo gusset,
                                BraceSplicePlateDesignInfo brace,
                                SplicePlateOptimizableDesignInfo optimizableParameters,
                                int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_bolts = bolts;
            m_plate = plate;
            m_gusset = gusset;
            m_brace = brace;
            m_location = location;
            m_boltsRowsTransversely = optimizableParameters.BoltRows;
            m_boltsRowsLongitudinally = optimizableParameters.BoltColumns;
            m_plateThickness = optimizableParameters.PlateThickness;

        }
        #endregion Constructor
        #region IDesign Methods
        public int Location { get { return m_location; } }
        /// <summary>
        /// The three searches must be registered before m_optimizer.Run, which evaluates them
        /// against the shared fields. AfterOptimization is invoked afterwards, so listeners read
        /// the final row counts and thickness.
        /// </summary>
        public void Optimize()
        {
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            OptimizePlateThickness();
            m_optimizer.Run();
            AfterOptimization();
        }

        /// <summary>
        /// With no loads there is nothing to report, so it returns silently.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
                return;

            SimpleDesignTemplate template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }
        #endregion IDesign Methods
        #region IDesignReport Methods
        public void CollectNotes()
        { }
        /// <summary>
        /// Both conditions are filed under the same warning type; a null code from either check
        /// means no warning.
        /// </summary>
        public void CollectWarnings()
        {
            m_designer.AddWarning(this, CheckBoltsAreInsideGusset(), WarningTypes.CheckBoltsAreCorrectlyPositioned);
            m_designer.AddWarning(this, CheckPlateAdequateToBraceWebDimension(), WarningTypes.CheckBoltsAreCorrectlyPositioned);
        }
        /// <summary>
        /// Writes the four capacity paragraphs in a fixed order: bolts, tension, block shear,
        /// compression.
        /// </summary>
        public void ReportCapacities()
        {
            DesignCheckBoltsShearAndBearingAndTearOut();
            DesignCheckAxialTension();
            DesignCheckBlockShear();
            DesignCheckAxialCompression();
        }

        /// <summary>
        /// Wraps the plate, brace and gusset detailing checks in one geometry paragraph, closed in
        /// finally even if a check throws.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometrySplicePlate();
                ReportGeometryBrace();
                ReportGeometryGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion
        #region Delegates
        /// <summary>
        /// Optional callback supplied by the owner; CheckBoltsAreInsideGusset skips the test when
        /// it is null.
        /// </summary>
        public GetBooleanDelegate CheckBoltsInsideGusset { get; set; }
        #endregion Delegates

        #region Events
        /// <summary>
        /// Invoked at the end of Optimize, after the optimizer has set the final values.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion Events

        #region Design Info Properties
        /// <summary>
        /// These read-only views expose the current, and after Optimize the optimized, row counts
        /// and plate thickness.
        /// </summary>
        public int BoltsRowsLongitudinally { get { return m_boltsRowsLongitudinally; } }
        public int BoltsRowsTransversely { get { return m_boltsRowsTransversely; } }
        public double PlateThickness { get { return m_plateThickness; } }
        #endregion Design Info Properties
    }
}
