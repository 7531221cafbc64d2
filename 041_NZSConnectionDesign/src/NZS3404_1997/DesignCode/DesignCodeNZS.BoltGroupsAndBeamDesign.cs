/*
 * Computes NZS 3404 connection capacities: bolt group shear, bearing and tear-out, friction shear,
 * seat-angle bolt and local shear checks, bolt tension with prying action, and coped-beam web
 * shear and bending. Most methods forward their arguments, sometimes in a different order, to
 * static Eq* equation classes. Overloads without a connector count pass 1. Composite methods chain
 * these steps: the prying path runs BoltsPryingCoefficient → CalculateBoltsPryingCoefficient →
 * PryingActionQ → GetPryingActionQ, and GetPryingActionQ builds a1, b1, rho, delta, Tc and alpha1
 * in sequence. Capacity factors such as PhiPlyBearing, PhiBoltTension and PhiShear, and
 * m_designParameters, are shared state read from elsewhere in the class.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.NZS3404_1997.Equations;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using System.Linq;


namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    /// <summary>
    /// Class that holds all of the methods for the various calculations to be performed
    /// </summary>
    public partial class DesignCodeNZS
    {
        #region Bolt Shear

        /// <summary>
        /// Takes the group shear capacity from BoltGroupShearCapacity and passes it, with
        /// reductionFactor, to the width-reduction equation. A filler-based factor can be obtained
        /// from BoltReductionFactorDueFillers.
        /// </summary>
        public double BoltGroupShearCapacityIncludingRedFactorDueFillers(BoltGrade boltGrade, double boltDiameter, double pitch, double boltNumber, int connectorNumber, double kr, double reductionFactor)
        {
            return EqBoltGroupShearCapacityWidthReduction.Calc(BoltGroupShearCapacity(boltGrade, boltDiameter, pitch, boltNumber, connectorNumber, kr), reductionFactor);
        }

        /// <summary>
        /// Returns the bolt group shear capacity in kN as given in NZS3404 Cl. J3.3.2(b).
        /// </summary>
        public double BoltGroupShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch, double boltNumber,
            int connectorNumber, double kr)
        {
            // The single-bolt resistance is computed with 1 as its last argument. connectorNumber
            // is applied only once, in the group equation below.
            double phiVbg = BoltShearResistance(boltGrade, boltDiameter, pitch, kr, 1);
            return EqBoltGroupShearCapacity.Calc(connectorNumber, phiVbg, boltNumber, kr);
        }

        /// <summary>
        /// Convenience overload for one connector. The int boltNumber converts to double, so the
        /// call resolves to the six-argument overload above.
        /// </summary>
        public double BoltGroupShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch, int boltNumber, double kr)
        {
            return BoltGroupShearCapacity(boltGrade, boltDiameter, pitch, boltNumber, 1, kr);
        }

        public double BoltGroupFrictionShearCapacity(double nei, double Nti, double kh, double diameter, double pitch,
            BoltGrade grade, int boltNumber)
        {
            // Single-bolt slip resistance comes first and is then scaled to boltNumber by the
            // group friction equation. The argument order here differs from
            // SingleBoltFrictionShearCapacity, so check both when adding parameters.
            return EqBoltGroupFrictionCapacity.Calc(SingleBoltFrictionShearCapacity(nei, Nti, kh, diameter, pitch, grade), boltNumber);
        }
        #endregion

        #region Bolt Bearing
        /// <summary>
        /// Per-bolt ply bearing uses the shared PhiPlyBearing factor. connectorNumber goes first to
        /// the equation, ahead of the factor and the geometry.
        /// </summary>
        public double BoltSimpleBearingCapacity(double df, double tp, double fup, int connectorNumber)
        {
            return EqSingleBoltSimpleBearingCapacity.Calc(connectorNumber, PhiPlyBearing, df, tp, fup);
        }

        /// <summary>
        /// Default of one connector. The group bearing methods call this form so the connector
        /// count is not applied twice.
        /// </summary>
        public double BoltSimpleBearingCapacity(double df, double tp, double fup)
        {
            return BoltSimpleBearingCapacity(df, tp, fup, 1);
        }

        /// <summary>
        /// Plain product with no group interaction, e.g. 4 bolts × 100 kN = 400 kN. A bolt count of
        /// zero gives zero capacity.
        /// </summary>
        public double BoltGroupBearingCapacity(double SingleBoltBearing, int BoltNumber)
        {
            return BoltNumber * SingleBoltBearing;
        }

        #endregion

        #region Bolt Tear Out
        /// <summary>
        /// Tear-out uses the edge distance ae in place of the bolt diameter and the same
        /// PhiPlyBearing factor as bearing.
        /// </summary>
        public double BoltTearOutCapacity(double ae, double tp, double fup, int connectorNumber)
        {
            return EqSingleBoltTearOutCapacity.Calc(connectorNumber, PhiPlyBearing, ae, tp, fup);
        }

        public double BoltTearOutCapacity(double ae, double tp, double fup)
        {
            return BoltTearOutCapacity(ae, tp, fup, 1);
        }
        #endregion

        #region Bolt Grups Bearing and Tear Out
        /// <summary>
        /// The single-bolt value is taken from the one-connector overload, and connectorNumber is
        /// applied only by the group equation. Passing it to both would count connectors twice.
        /// </summary>
        public double BoltGroupSimpleBearingCapacity(double df, double tp, double fup, int boltNumber, int connectorNumber)
        {
            var singleBoltBearing = BoltSimpleBearingCapacity(df, tp, fup);
            return EqBoltGroupBearingCapacity.Calc(connectorNumber, singleBoltBearing, boltNumber);
        }

        public double BoltGroupSimpleBearingCapacity(double df, double tp, double fup, int boltNumber)
        {
            return BoltGroupSimpleBearingCapacity(df, tp, fup, boltNumber, 1);
        }

        /// <summary>
        /// The local variable name says bearing, but it holds the per-bolt tear-out capacity. It is
        /// scaled by the same group equation as bearing.
        /// </summary>
        public double BoltGroupTearOutCapacity(double ae, double tp, double fup, int boltNumber, int connectorNumber)
        {
            var singleBoltBearing = BoltTearOutCapacity(ae, tp, fup);
            return EqBoltGroupBearingCapacity.Calc(connectorNumber, singleBoltBearing, boltNumber);
        }

        public double BoltGroupTearOutCapacity(double ae, double tp, double fup, int boltNumber)
        {
            return BoltGroupTearOutCapacity(ae, tp, fup, boltNumber, 1);
        }
        #endregion

        /// <summary>
        /// Membership here decides the slip-resistance splice check; grade 4.6 is not a
        /// high-strength grade and returns false.
        /// </summary>
        public bool IsHighStrengthBolt(BoltGrade boltGrade)
        {
            // Grades not listed fall to the default and count as not high strength. A new
            // high-strength grade needs its own case here, or
            // CheckBoltGradeForSplicesSlipResistance will report requirement 41 for it.
            switch (boltGrade)
            {
                case BoltGrade.Bolt_4_6:
                    return false;
                case BoltGrade.Bolt_8_8:
                case BoltGrade.Bolt_A325:
                case BoltGrade.Bolt_A3254:
                case BoltGrade.Bolt_A490:
                    return true;
                default:
                    return false;
            }
        }

        #region Obsolete Methods

        /// <summary>
        /// Returns a value > 0, which is the requirement number violated if Bolt Diameter is different from 20mm and 24mm 
        /// (i.e., not recommended according to the Requirements Defined in EQ#B.7.3)
        /// </summary>
        public int? CheckBoltDiameterForRecommendedDetailing_20_24(double boltDiameter)
        {
            // The diameter must be in the global length unit, since 20 and 24 are scaled by
            // GlobalUnitSystem.Length.mm and compared within GetBoltDiameterTol(). For example, a
            // 22 mm bolt matches neither and returns 30.
            if (Math.Abs(boltDiameter - 20 * GlobalUnitSystem.Length.mm) < GetBoltDiameterTol() ||
                Math.Abs(boltDiameter - 24 * GlobalUnitSystem.Length.mm) < GetBoltDiameterTol()) return null;

            return 30;
        }

        /// <summary>
        /// Returns a value > 0, which is the requirement number violated if Angle is not Grade 300 
        /// (i.e., not recommended according to the Requirements Defined in EQ#B.7.3)
        /// </summary>
        public int? CheckAngleGradeForRecommendedDetailing_300(double angleFy)
        {
            // The grade is derived from the yield stress through MaterialSteelGradeForSections.
            // Only the 300 grade returns null; any other grade returns 29.
            if (MaterialSteelGradeForSections(angleFy) == SteelGradeSections.ASNZS3679_1_300) return null;

            return 29;
        }

        /// <summary>
        /// EQ#C.3.1.2 
        /// The beams to be considered are Universal Beams with nominal yield stress 300/350 MPa, as defined in AS/NZS 3679.1
        /// </summary>
        public int? CheckBeamGradeForRecommendedDetailing_300_350(double beamFy)
        {
            // Both 300 and 350 section grades pass. Every other grade derived from beamFy returns
            // requirement 32.
            var gradeSection = MaterialSteelGradeForSections(beamFy);
            if (gradeSection == SteelGradeSections.ASNZS3679_1_300 ||
                gradeSection == SteelGradeSections.ASNZS3679_1_350)
                return null;

            return 32;
        }

        /// Returns a value > 0, which is the requirement number violated if Bolt Diameter is different from 16mm, 20mm and 24mm 
        /// (i.e., not recommended according to the Requirements Defined in EQ#C.5.2.2)
        public int? CheckBoltDiameterForBracingRecommendedDetailing(double boltDiameter)
        {
            // Same tolerance test as the 20/24 check, with 16 mm added. Any other diameter returns
            // 7.
            if (Math.Abs(boltDiameter - 16 * GlobalUnitSystem.Length.mm) < GetBoltDiameterTol() ||
                Math.Abs(boltDiameter - 20 * GlobalUnitSystem.Length.mm) < GetBoltDiameterTol() ||
                Math.Abs(boltDiameter - 24 * GlobalUnitSystem.Length.mm) < GetBoltDiameterTol()) return null;

            return 7;
        }

        /// <summary>
        /// Returns a value > 0, which is the requirement number violated if Bolt Grade is different from 8.8
        /// (i.e., not recommended according to the Requirements Defined in EQ#40.3)
        /// </summary>
        public int? CheckBoltGradeForRecommendedDetailing8_8(BoltGrade grade)
        {
            // Grades 4.6, 8.8 and A490 return null. A325, A3254 and any other grade return 31.
            if (grade == BoltGrade.Bolt_4_6 ||
                grade == BoltGrade.Bolt_8_8 ||
                grade == BoltGrade.Bolt_A490)
                return null;

            return 31;
        }

        /// <summary>
        /// EQ#B.7.3 
        /// Test Case: "Connection B3 or B4 where single plate used to connect three members. Actual Grade 350 plate has been changed to Grade 300"
        /// Test Case: "Connection B3 or B4 where triple plate used to connect three members. Actual Grade 300 plate has been changed to Grade 250"
        /// </summary>
        public int? CheckPlateGradeForRecommendedDetailing_250(double platey, PlateComponentType plateType)
        {
            // The plate type selects the grade table. Plate and EndPlate use the plate grades,
            // Section and Angle use the section grades, and any other type throws
            // ArgumentException.
            switch (plateType)
            {
                case PlateComponentType.Plate:
                case PlateComponentType.EndPlate:
                    if (MaterialSteelGradeForPlates(platey) == SteelGradePlates.ASNZS3678_250) return null;
                    break;
                case PlateComponentType.Section:
                case PlateComponentType.Angle:
                    if (MaterialSteelGradeForSections(platey) == SteelGradeSections.ASNZS3679_1_250) return null;
                    break;
                default:
                    throw new ArgumentException();
            }
            return 33;
        }

        /// <summary>
        /// EQ#B.7.3 
        /// Test Case: "Connection B3 or B4 where single plate used to connect three members. Actual Grade 250 plate has been changed to Grade 300"
        /// Test Case: "Connection B3 or B4 where single plate used to connect two members. Also plate grade has been changed to 250"
        /// Test Case: "Connection B3 or B4 where triple plate used to connect two members. Actual Grade 250 plate has been changed to Grade 300"
        /// Test Case: "Recommended grades of angles and plates for a castellated beam. All members have been changed to Grade 250"
        /// </summary>
        public int? CheckPlateGradeForRecommendedDetailing_350(double platey, PlateComponentType plateType)
        {
            // Section and Angle components always pass this check. Only Plate and EndPlate are
            // compared against the 350 plate grade, and a mismatch returns 33.
            switch (plateType)
            {
                case PlateComponentType.Plate:
                case PlateComponentType.EndPlate:
                    if (MaterialSteelGradeForPlates(platey) == SteelGradePlates.ASNZS3678_350) return null;
                    break;
                case PlateComponentType.Section:
                case PlateComponentType.Angle:
                    return null;
                default:
                    throw new ArgumentException();
            }
            return 33;
        }

        public int? CheckBoltGradeForSplicesSlipResistance(BoltGrade grade)
        {
            // Relies entirely on IsHighStrengthBolt. For example, grade 4.6 gives false there and
            // so returns requirement 41.
            if (IsHighStrengthBolt(grade)) return null;
            return 41;
        }
        #endregion

        #region Recommendation 007 - Section J

        public double BoltReductionFactorDueFillers(double fillerThickness)
        {
            // The equation's condition on filler thickness selects either a constant factor
            // (CalcTrue) or a thickness-dependent one (CalcFalse).
            if (EqBoltReductionFactorDueFillers.Condition(fillerThickness))
                return EqBoltReductionFactorDueFillers.CalcTrue();

            return EqBoltReductionFactorDueFillers.CalcFalse(fillerThickness);
        }
        #endregion

        #region Section C - SeatConnection - SC

        /// <summary>
        /// Implements Equation BOLT#1 
        /// Returns the bolt shear capacity in single shear limited by bearing of the material on the bolt for tension member 
        /// </summary>
        public double SeatAngleBoltCapacityPhiVba(double df, double ta, double fua, double aevi)
        {
            // aevi can be produced by SeatAngleBoltCapacityAevi from the gauge and hole size.
            return EqSCBoltCapacityPhiVba.Calc(df, ta, fua, aevi);
        }

        /// <summary>
        /// Implements Equation BOLT#2 
        /// Returns the bolt shear capacity in single shear limited by bearing of the material on the bolt for compression member 
        /// </summary>
        public double SeatAngleBoltCapacityPhiVbc(double df, double tc, double fuc, double aevi)
        {
            return EqSCBoltCapacityPhiVbc.Calc(df, tc, fuc, aevi);
        }

        /// <summary>
        /// Implements Equation BOLT#3 
        /// Returns the total shear capacity for # of bolts 
        /// </summary>
        public double SeatAngleBoltCapacityVg(double phiVf, int boltNumber)
        {
            // Group total from a single shear value and the bolt count. The overload below also
            // takes the two bearing-limited values.
            return EqSCBoltCapacityPhiVfg.Calc(phiVf, boltNumber);
        }

        /// <summary>
        /// Implements Equation BOLT#3 
        /// Returns the total shear capacity for # of bolts 
        /// </summary>
        public double SeatAngleBoltCapacityVg(double phiVf, double phiVba, double phiVbc, int boltNumber)
        {
            // Passes the fastener shear value together with the tension-member and
            // compression-member bearing values, phiVba and phiVbc from the two methods above, to
            // one group equation.
            return EqSCBoltCapacityMultiplePhiVfg.Calc(phiVf, phiVba, phiVbc, boltNumber);
        }

        public double SeatAngleBoltCapacityAevi(double sg2, double dh)
        {
            // Edge distance derived from the gauge sg2 and the hole diameter dh. It feeds the aevi
            // argument of the bearing methods above.
            return EqSCAngleDistanceAevi.Calc(sg2, dh);
        }

        /// <summary>
        /// Implements Equation 39 (not 38 - typo in code). 
        /// </summary>
        public double SeatAngleSupportLocalShearBoltedDb1(double sg2, double sg3, double df)
        {
            // The order is fixed because each value feeds the next: et from df, then eb from sg3,
            // sg2 and et, then db1 from et, sg2 and eb.
            var et = EqSCLocalShearDistanceEt.Calc(df);
            var eb = EqSCLocalShearDistanceEbWithSg2.Calc(sg3, sg2, et);
            return EqSCLocalShearDistanceDb1WithSg2.Calc(et, sg2, eb);
        }

        /// <summary>
        /// Implements Equation 38 (with sg2=0). 
        /// </summary>
        public double SeatAngleSupportLocalShearBoltedDb1(double sg3, double df)
        {
            // Same chain as the overload above, using the equations that have no sg2 term.
            var et = EqSCLocalShearDistanceEt.Calc(df);
            var eb = EqSCLocalShearDistanceEb.Calc(sg3, et);
            return EqSCLocalShearDistanceDb1.Calc(et, eb);
        }

        public double SeatAngleSupportLocalShearWeldedDb1(double Lv)
        {
            // The welded case depends only on Lv: eb is derived from Lv, and both are combined
            // into db1.
            var eb = EqSCLocalShearDistanceWeldedEb.Calc(Lv);
            return EqSCLocalShearDistanceWeldedDb1.Calc(Lv, eb);
        }

        public double SeatAngleSupportLocalShear(double fyc, double tc, double db1)
        {
            // Passes a fixed 2 as the first argument, followed by the support yield stress, db1
            // and thickness. Note that the equation takes db1 before tc, unlike this method.
            return EqSCLocalShear.Calc(2, fyc, db1, tc);
        }
        #endregion

        #region Section D Beam Design Methods

        public double BoltsTensionCapacityPryingAction(double B, double pryingCoefficient, int boltsNumber)
        {
            // Forwards the arguments with the bolt count moved first.
            return EqBoltAvailableTensileStrengthPryingAction.Calc(boltsNumber, B, pryingCoefficient);
        }

        /// <summary>
        /// Calculates the available tension in a bolt subjected to combined tension and shear according to NZS3404
        /// </summary>
        public double GetAvailableTensionPerBolt(double boltArea, double shearForce, double Fnv, double Fnt, int connectorNumber, int boltsNumber)
        {
            // When shear is below the force tolerance, the pure-tension path is used and Fnv,
            // connectorNumber and boltsNumber are ignored. Above it, the combined shear–tension
            // interaction applies.
            if (shearForce < ToleranceForForces())
                return GetAvailableTensionPerBoltSimple(Fnt, boltArea);

            return GetAvailableTensionPerBoltCombined(boltArea, shearForce, Fnv, Fnt, connectorNumber, boltsNumber);
        }

        public double GetBoltRequiredShearStress(double shearForce, double boltArea, int totalBoltsNumber)
        {
            // Spreads shearForce over totalBoltsNumber bolt areas to give a stress.
            return EqBoltRequiredShearStress.Calc(shearForce, boltArea, totalBoltsNumber);
        }

        public double GetNominalTensileStressCombined(double Fnv, double Fnt, double fv)
        {
            // PhiBoltTension is passed to the interaction equation, so the reduced tensile stress
            // depends on the shared capacity factor.
            return EqBoltNominalTensileStressCombined.Calc(Fnt, fv, PhiBoltTension, Fnv);
        }

        public double GetAvailableTensionPerBoltCombined(double boltArea, double shearForce, double Fnv, double Fnt, int connectorNumber, int boltsNumber)
        {
            // Required shear stress in each bolt
            double fv = GetBoltRequiredShearStress(shearForce, boltArea, boltsNumber * connectorNumber);

            // Nominal Tensile Stress in combined tension and shear
            double Ft = GetNominalTensileStressCombined(Fnv, Fnt, fv);

            // Available Tensile Strength T
            return EqBoltAvailableTensileStrenghtCombined.Calc(PhiBoltTension, Ft, boltArea);
        }

        public double GetAvailableTensionPerBoltSimple(double boltFt, double boltArea)
        {
            // Tension-only capacity from the capacity factor, tensile stress and bolt area. It is
            // used when shear is negligible.
            return EqBoltAvailableTensileStrength.Calc(PhiBoltTension, boltFt, boltArea);
        }

        public double GetInnerPryingP(double pInnerPrying)
        {
            // Inner tributary length from the prying input. BoltsPryingCoefficient passes the same
            // value here and to the outer method.
            return EqInnerTributaryLength.Calc(pInnerPrying);
        }

        public double GetOutterPryingP(double pOuterPrying)
        {
            return EqOuterTributaryLength.Calc(pOuterPrying);
        }

        public double BoltsPryingCoefficient(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh, int nrow, double spaV,
            double leV, double B, double Pryingb)
        {
            double pryingp1, pryingp2;
            // Both tributary lengths come from the same Pryingb value. If the two equations return
            // equal results, only the inner Q is computed downstream.
            pryingp1 = GetInnerPryingP(Pryingb);
            pryingp2 = GetOutterPryingP(Pryingb);
            // The bolt line is always treated as vertical here. This affects hole sizing for
            // slotted holes in GetNominalHoleDimension.
            return CalculateBoltsPryingCoefficient(holeType, vertSlot, Fu, tp, boltDiameter, leh, nrow, B, Pryingb, pryingp1, pryingp2, true);
        }

        public double BoltNominalShearStress(double boltMinimumTensileStrength, bool includeBoltThreads)
        {
            // Threads in the shear plane reduce the nominal shear stress. For example, 800 MPa
            // gives 320 MPa with threads included and 400 MPa with threads excluded.
            if (includeBoltThreads)
                return 0.4 * boltMinimumTensileStrength;

            return 0.5 * boltMinimumTensileStrength;
        }

        public double GetBoltFv(BoltGrade boltGrade)
        {
            // The thread condition comes from the shared design parameters, not from the caller.
            return BoltNominalShearStress(BoltMinimumTensileStrength(boltGrade), m_designParameters.ThreadsIncludedInShearPlane);
        }

        public double GetBoltFt(BoltGrade boltGrade)
        {
            // The tensile value used in bolt tension checks is the grade's minimum tensile
            // strength, unreduced.
            return BoltMinimumTensileStrength(boltGrade);
        }

        public double GetPryingA1(double leH, double boltDiameter, double PryingB)
        {
            // a1 depends on the edge distance, the bolt diameter and the prying b.
            // GetPryingActionQ returns zero Q when it is not positive.
            return EqAPrimaPrying.Calc(leH, boltDiameter, PryingB);
        }

        public double GetPryingB1(double boltDiameter, double pryingB)
        {
            return EqBPrimaPrying.Calc(pryingB, boltDiameter);
        }

        public double GetRhoPrying(double A1, double B1)
        {
            // The equation takes B1 before A1, the reverse of this method's parameter order.
            return EqRhoPrying.Calc(B1, A1);
        }

        public double GetDeltaPrying(double D1, double pryingP)
        {
            // D1 is the nominal hole dimension from GetNominalHoleDimension.
            return EqDeltaPrying.Calc(D1, pryingP);
        }

        public double GetNominalHoleDimension(double boltDiameter, HoleTypes holeType, bool LF, SlotDirection vertSlot)
        {
            double d;
            var hType = holeType;
            // When the bolt line orientation (LF) does not match the slot direction, every
            // non-oversize hole type is sized as standard. For example, a slotted hole across the
            // bolt line gets only the standard increment.
            if ((LF != vertSlot.IsVertical()) && (holeType != HoleTypes.Oversize))
                hType = HoleTypes.Standard;

            // The standard-hole increment is 1/16 in for every diameter. The other increments
            // depend on the size band below.
            var Di = (1/16.0) * GlobalUnitSystem.Length.In; // 1.6mm
            double Do;
            double Dover;
            double Dos;
            // Bands are set by bolt diameter in inches, with an upper bound just above each
            // threshold. For example, a 20 mm bolt (about 0.787 in) falls in the below-0.875 in
            // band, so a standard hole is about 21.6 mm and a slotted one is 20 + 33.3 = 53.3 mm.
            if (boltDiameter < 0.5 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                Do = (1/8.0) * GlobalUnitSystem.Length.In;
                Dover = (3/16.0) * GlobalUnitSystem.Length.In;
                Dos = (3/4.0) * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 0.625 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                Do = (3/16.0) * GlobalUnitSystem.Length.In;
                Dover = (1/4.0) * GlobalUnitSystem.Length.In;
                Dos = (15/16.0) * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 0.75 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                Do = (3/16.0) * GlobalUnitSystem.Length.In;
                Dover = (1/4.0) * GlobalUnitSystem.Length.In;
                Dos = (9/8.0) * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 0.875 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                Do = (3/16.0) * GlobalUnitSystem.Length.In;
                Dover = (1/4.0) * GlobalUnitSystem.Length.In;
                Dos = (21/16.0) * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 1.0 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                Do = (1/4.0) * GlobalUnitSystem.Length.In;
                Dover = (5/16.0) * GlobalUnitSystem.Length.In;
                Dos = (3/2.0) * GlobalUnitSystem.Length.In;
            }
            else
            {
                // From 1 in upward the slot increment is 1.5 × diameter, so a slotted hole is 2.5
                // times the bolt diameter.
                Do = (5/16.0) * GlobalUnitSystem.Length.In;
                Dover = (3/8.0) * GlobalUnitSystem.Length.In;
                Dos = 1.5 * boltDiameter;
            }

            // ShortSlot has no case of its own and, like any unlisted type, gets the standard
            // increment.
            switch (hType)
            {
                case HoleTypes.Standard:
                    d = boltDiameter + Di;
                    break;
                case HoleTypes.Oversize:
                    d = boltDiameter + Do;
                    break;
                case HoleTypes.OversizedOverlength:
                    d = boltDiameter + Dover;
                    break;
                case HoleTypes.Slotted:
                    d = boltDiameter + Dos;
                    break;
                default:
                    d = boltDiameter + Di;
                    break;
            }

            return d;
        }

        public double GetThicknessRequiredWithNoPrying(double boltTension, double b1, double pryingP, double fu)
        {
            // Uses the shared PhiTension factor together with the bolt tension, b1, tributary
            // length and ultimate strength.
            return EqThicknessRequiredWithNoPrying.Calc(boltTension, b1, PhiTension, pryingP, fu);
        }

        public double GetAlpha1Prying(double rho, double delta, double tc, double thickness)
        {
            return EqAlphaPrimaPrying.Calc(delta, rho, tc, thickness);
        }

        public double GetPryingCoefficientQ1()
        {
            return EqPryingActionCoefficient1.Calc();
        }

        public double GetPryingCoefficientQ2(double thickness, double Tc, double delta, double alpha1)
        {
            return EqPryingActionCoefficient2.Calc(thickness, Tc, delta, alpha1);
        }

        public double GetPryingCoefficientQ3(double thickness, double Tc, double delta)
        {
            return EqPryingActionCoefficient3.Calc(thickness, Tc, delta);
        }

        public double GetPryingActionQ(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh, double B, double pryingb, double pryingp, bool boltLineVertical)
        {
            // Q defaults to zero and is returned unchanged when b1 or a1 is not positive. No
            // further prying quantities are evaluated in that case.
            double q = 0;
            double a1 = GetPryingA1(leh, boltDiameter, pryingb);
            double b1 = GetPryingB1(boltDiameter, pryingb);
            if (b1 < MathEx.ZERO)
                return q;
            if (a1 < MathEx.ZERO)
                return q;

            // Order matters: rho needs a1 and b1, delta needs the hole size and tributary length,
            // Tc needs b1, and alpha1 combines rho, delta, Tc and the plate thickness.
            double rho = GetRhoPrying(a1, b1);
            double hD = GetNominalHoleDimension(boltDiameter, holeType, boltLineVertical, vertSlot);
            double delta = GetDeltaPrying(hD, pryingp);
            double Tc = GetThicknessRequiredWithNoPrying(B, b1, pryingp, Fu);
            double alpha1 = GetAlpha1Prying(rho, delta, Tc, tp);

            // alpha1 selects the Q formula. Below zero, the argument-free Q1 is used; up to 1, Q2
            // uses alpha1; above 1, Q3 does not.
            if (alpha1 < MathEx.ZERO)
                q = GetPryingCoefficientQ1();
            else if (alpha1 < 1.0 + MathEx.ZERO)
                q = GetPryingCoefficientQ2(tp, Tc, delta, alpha1);
            else
                q = GetPryingCoefficientQ3(tp, Tc, delta);
            return q;
        }

        public double GetProratedPryingCoefficient(double Qint, double Qext, int n, bool hasEqualTributaryLengths)
        {
            // If the tributary lengths are equal, Qint applies directly. Otherwise Qint and Qext
            // are prorated over n rows.
            if (EqPryingActionCoefficientProrated.Condition(hasEqualTributaryLengths))
                return EqPryingActionCoefficientProrated.CalcTrue(Qint);

            return EqPryingActionCoefficientProrated.CalcFalse(Qext, n, Qint);
        }

        public double CalculateBoltsPryingCoefficient(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh, int nrow,
            double B, double pryingb, double pryingp1, double pryingp2, bool boltLineVertical)
        {
            // The inner Q is computed first. If the lengths are equal it is returned at once and
            // the outer Q is never evaluated.
            double qint = PryingActionQ(holeType, vertSlot, Fu, tp, boltDiameter, leh, B, pryingb, pryingp1, boltLineVertical);
            if (HasEqualTributaryLengthsForBoltsPryingCoefficient(pryingp1, pryingp2))
                return qint;

            double qext = PryingActionQ(holeType, vertSlot, Fu, tp, boltDiameter, leh, B, pryingb, pryingp2, boltLineVertical);
            // Lengths reaching this point differ, so the proration always takes its unequal branch
            // with nrow.
            return GetProratedPryingCoefficient(qint, qext, nrow, HasEqualTributaryLengthsForBoltsPryingCoefficient(pryingp1, pryingp2));
        }

        public HoleTypes GetConvertedHoleTypes(HoleTypes parameter)
        {
            // Maps each listed hole type to itself and throws ArgumentException for any other
            // value. It therefore acts as a guard before prying calculations.
            switch (parameter)
            {
                case HoleTypes.Standard:
                    return HoleTypes.Standard;
                case HoleTypes.Oversize:
                    return HoleTypes.Oversize;
                case HoleTypes.OversizedOverlength:
                    return HoleTypes.OversizedOverlength;
                case HoleTypes.Slotted:
                    return HoleTypes.Slotted;
                case HoleTypes.ShortSlot:
                    return HoleTypes.ShortSlot;
                default:
                    throw new ArgumentException();
            }
        }

        public SlotDirection GetConvertedSlotDirection(SlotDirection parameter)
        {
            // Accepts only Horizontal and Vertical and throws for any other value.
            switch (parameter)
            {
                case SlotDirection.Horizontal:
                    return SlotDirection.Horizontal;
                case SlotDirection.Vertical:
                    return SlotDirection.Vertical;
                default:
                    throw new ArgumentException();
            }
        }

        public double PryingActionQ(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh, double B, double Pryingb, double pryingp, bool boltLineVertical)
        {
            // Hole type and slot direction are validated through the converters before any prying
            // quantity is computed, so an unsupported value throws here.
            var holeT = GetConvertedHoleTypes(holeType);
            var slotD = GetConvertedSlotDirection(vertSlot);
            return GetPryingActionQ(holeT, slotD, Fu, tp, boltDiameter, leh, B, Pryingb, pryingp, boltLineVertical);
        }

        public bool HasEqualTributaryLengthsForBoltsPryingCoefficient(double pryingp1, double pryingp2)
        {
            // Two lengths count as equal when they differ by less than MathEx.ZERO. This decides
            // whether outer Q is needed.
            return Math.Abs(pryingp1 - pryingp2) < MathEx.ZERO;
        }

        #endregion

        #region Section E Beam Design Methods

        public double CopedBeam_ev(double L_ct, double s_g1, double a_e1)
        {
            // Vertical eccentricity from L_ct, s_g1 and a_e1. It is used as ev by the coped-web
            // capacity methods.
            return EqCopedBeam_ev.Calc(L_ct, s_g1, a_e1);
        }

        public double CopedBeam_phiMss(double fyf, double Zes)
        {
            return EqSingleWebCopedBeam_phi_Mss.Calc(fyf, Zes);
        }

        public double CopedBeam_phiMsd(double fyw, double tweb, double dw)
        {
            return EqDoubleWebCopedBeam_phi_Msd.Calc(fyw, tweb, dw);
        }

        public double DoubleWebCopedBeamZ(double tw, double dw)
        {
            return EqDoubleWebCopedBeam_Z.Calc(tw, dw);
        }

        public double SingleWebCopedBeam_Ze(double Ss, double Zs)
        {
            return EqSingleWebCopedBeam_Ze.Calc(Ss, Zs);
        }

        public double SingleWebCopedBeam_Ss(double bf, double tf, double ys, double r, double tweb, double dw)
        {
            return EqSingleWebCopedBeam_Ss.Calc(bf, tf, ys, r, tweb, dw);
        }

        public double SingleWebCopedBeam_Zs(double Ix, double dw, double tf, double yc)
        {
            return EqSingleWebCopedBeam_Zs.Calc(Ix, dw, tf, yc);
        }

        public double SingleCopedWebPlateFlexureYield(double Zec, double ev, double fyw)
        {
            // PhiMemberBending is applied inside the equation together with Zec, ev and the web
            // yield stress.
            return EqSinleCopedWebPlateFlexureYield.Calc(PhiMemberBending, Zec, ev, fyw);
        }

        public double CopedBeamShearCapacity(bool IsDoubleCoped, double V, double fyb, double Zec, double tw, double dbc, double ev)
        {
            // The cope type chooses the path. The double-coped path ignores Zec, and the
            // single-coped path passes its arguments in a different order.
            if (EqCopedShearCapacity.Condition(IsDoubleCoped))
                return DoubleCopedWebShearCapacity(V, fyb, tw, dbc, ev);

            return SingleCopedWebShearCapacity(V, fyb, Zec, dbc, tw, ev);
        }

        public double DoubleCopedWebShearCapacity(double V, double fyb, double tw, double dbc, double ev)
        {
            // Gross-section bending and shear capacities of the remaining web are combined with V
            // in the interaction check. The shear call passes 1 as its last argument.
            var pzMa = PlateGrossSectionBendingCapacity(fyb, tw, dbc, ev); // Md in NZS3404
            var pzVva = PlateShearCapacitySimple(fyb, dbc, tw, 1);
            return ShearAndBendingInteractionCapacity(V, pzMa, pzVva);
        }

        public double SingleCopedWebShearCapacity(double V, double fyb, double Zec, double dbc, double tw, double ev)
        {
            var pMsfy = SingleCopedWebPlateFlexureYield(Zec, ev, fyb);
            // The remaining web area, e.g. 300 mm × 8 mm = 2400 mm², gives 0.6 × 2400 × 300 MPa =
            // 432 kN before PhiShear.
            var Aw = dbc*tw;
            var pVba = WebShearCapacitySimple(fyb, Aw);

            return ShearAndBendingInteractionCapacity(V, pMsfy, pVba);
        }

        /// <summary>
        /// phi x Vw = phi x 0.6 x Aw x fyw (NZS 3404-1997 principal tension method)
        /// </summary>
        public double WebShearCapacitySimple(double fyw, double Aw)
        {
            return PhiShear * 0.6 * Aw * fyw;
        }

        public double SingleWebCopedBeam_ys(double dw, double tweb, double tf, double bf, double r)
        {
            // Forwards the flange, web and fillet dimensions in the same order as received.
            return EqSingleWebCopedBeam_ys.Calc(dw, tweb, tf, bf, r);
        }

        /// <summary>
        /// phi x Vw = phi x 0.6 x Aw x fyw (NZS 3404-1997 principal tension method)
        /// </summary>
        public double UncopedBeamShearCapacity(double fyw, double Aw)
        {
            // Unlike WebShearCapacitySimple, no phi factor is applied in this method. Only fyw and
            // Aw are passed to the equation.
            return EqUncopedShearCapacity.Calc(fyw, Aw);
        }

        public double CopedWebBlockShearCapacity(double Ant, double fu, double Anv, double fy, double Agv)
        {
            // PhiBlockShear is applied within the equation to the net tension, net shear and gross
            // shear areas.
            return EqBeamBlockShearCapacity.Calc(PhiBlockShear, Ant, fu, Anv, fy, Agv);
        }

        public double DoubleCopedWebShearRuptureCapacity(double V, double fub, double tw, double dbc, double dh, double ev, int np)
        {
            // Net-section rupture counterpart of DoubleCopedWebShearCapacity: bending and shear
            // use net values over np holes of size dh, then V is checked by the same interaction.
            var An = SectionNetArea(dbc * tw, np, tw, dh); // net area of section considering a pitch length
            var pzMa = PlateNetSectionBendingCapacity(fub, tw, dbc, ev, dh, np); // Md in NZS3404
            var pVra = ShearRupture(fub, An); // in uncoped section ShearRuputre() receives An as Agt because GrossSectionArea is dbc*tw only. In coped section GrossSectionArea is equal to NetSectionArea, given by An
            return ShearAndBendingInteractionCapacity(V, pzMa, pVra);
        }

        public double CopedBeamBendingCapacity(bool IsDoubleCoped, double phi_M_ss, double phi_M_sd, double e_v)
        {
            // Only the capacity matching the cope type is used: phi_M_sd for double-coped and
            // phi_M_ss for single-coped, each combined with e_v.
            if (EqCopedBendingCapacity.Condition(IsDoubleCoped))
                return EqCopedBendingCapacity.CalcTrue(phi_M_sd, e_v);
            return EqCopedBendingCapacity.CalcFalse(phi_M_ss, e_v);
        }

        public double CopedBeamWebDepth(bool ApplyCopeReduction, double overallDepth, double onlyCopeDepth, double secondCopeDepth, double flangeThickness)
        {
            // With cope reduction, both cope depths are subtracted from the overall depth. Without
            // it, the single cope depth and the flange thickness are used instead.
            if (EqWSPCopedWebDepth.Condition(ApplyCopeReduction))
                return EqWSPCopedWebDepth.CalcTrue(overallDepth, onlyCopeDepth, secondCopeDepth);

            return EqWSPCopedWebDepth.CalcFalse(overallDepth, onlyCopeDepth, flangeThickness);
        }

        public double SingleWebCopedBeam_yc(double bf, double tf, double r, double tweb, double dw)
        {
            // dw is passed before tweb, the reverse of this method's parameter order.
            return EqSingleWebCopedBeam_yc.Calc(bf, tf, r, dw, tweb);
        }

        public double SingleWebCopedBeam_Ix(double bf, double tf, double yc, double r, double tweb, double dw)
        {
            return EqSingleWebCopedBeam_Ix.Calc(bf, tf, yc, r, tweb, dw);
        }

        public double DoubleWebCopedBeam_Ix(double dw, double tweb)
        {
            // Rectangular web only: t × d³ / 12. For example, 8 mm × 300³ / 12 = 18,000,000 mm⁴.
            return tweb*Math.Pow(dw, 3)/12;
        }

        public double SingleWebCopedBeam_Qc(double bf, double tf, double yc, double r, double tweb, double dw)
        {
            // First moment of area about the centroid yc from SingleWebCopedBeam_yc. The equation
            // receives the flange, centroid, fillet and web thickness values.
            return EqSingleWebCopedBeam_Qc.Calc(bf, tf, yc, r, tweb);
        }

        #endregion
    }
}
