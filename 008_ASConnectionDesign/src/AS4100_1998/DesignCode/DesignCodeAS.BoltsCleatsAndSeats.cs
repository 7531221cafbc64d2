/*
 * Computes bolt, end plate, cleat angle, seat angle and base plate capacities and detailing checks
 * for a steel connection designer. Nearly every method is a thin wrapper that passes its arguments
 * to a static Eq* class. Where one applies, it adds a capacity factor (PhiBoltTension,
 * PhiPlyBearing, PhiBoltFriction) or a setting read from m_designParameters. Conditional formulas
 * go through the equation's Condition and then its CalcTrue or CalcFalse. Group capacities are
 * built from single-bolt results, and the recommended-detailing checks return null on a match or
 * an integer warning code otherwise. Length thresholds are multiples of the global unit system's
 * millimetre, so inputs must be in that system's length units.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        #region AS4100 Code Equations


        #region Bolts

        #region Anchor Bolts Tension

        /// <summary>
        /// The caller supplies the tensile strength fuf directly. The stress area is derived from
        /// diameter and thread pitch, then passed with PhiBoltTension to the single-bolt tension
        /// equation.
        /// </summary>
        public double AnchorBoltTensionCapacity(double boltDiameter, double pitch, double fuf)
        {
            var tensileArea = BoltTensileStressArea(boltDiameter, pitch);
            return EqSingleBoltTensionCapacity.Calc(PhiBoltTension, tensileArea, fuf);
        }
        #endregion

        public double SingleBoltShearTensionCombinedInteraction(double Vf, double phiVf, double Ntf, double phiNtf)
        {
            return EqSingleBoltShearTensionCombinedInteraction.Calc(Vf, phiVf, Ntf, phiNtf);
        }

        public double SingleBoltBearingCapacity(double df, double tp, double fup, double ae)
        {
            return EqSingleBoltBearingCapacity.Calc(PhiPlyBearing, df, tp, fup, ae);
        }

        /// <summary>
        /// Plain multiplication with no check on the count: zero bolts gives zero capacity, and a
        /// negative count gives a negative capacity.
        /// </summary>
        public double BoltGroupBearingCapacity(double SingleBoltBearing, int BoltNumber)
        {
            return BoltNumber * SingleBoltBearing;
        }

        public double SingleBoltKrFactorNonSplice()
        {
            return EqSingleBoltKrFactorNonSplice.Calc();
        }

        /// <summary>
        /// Reduction factor for long lap splices, piecewise in the joint length Lj. Below 300 mm it
        /// is 1.0, and above 1300 mm it is 0.75. In between it falls linearly, for example Lj = 800
        /// mm gives 1.075 - 800/4000 = 0.875. The end values 300 mm to 1.0 and 1300 mm to 0.75 make
        /// the curve continuous.
        /// </summary>
        public double SingleBoltKrFactorLapSplice(double Lj)
        {
            if (Lj < 300 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm)
            {
                return 1.0;
            }
            if (Lj <= 1300 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm)
            {
                return 1.075 - Lj / (4000 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
            }
            else
            {
                return 0.75;
            }
        }

        /// <summary>
        /// An explicit Nti above the force tolerance overrides the computed pretension, so passing
        /// zero selects the computed value. That value is 0.72 times the stress area times the
        /// grade's tensile strength, for example 0.72 × 245 mm² × 830 MPa = 146,412 N.
        /// </summary>
        public double BoltMinimumPretension(double Nti, double diameter, double pitch, BoltGrade grade)
        {
            if (Nti > ToleranceForForces())
            {
                return Nti;
            }
            return 0.72 * BoltTensileStressArea(diameter, pitch) * BoltMinimumTensileStrength(grade);
        }

        /// <summary>
        /// The pretension goes through BoltMinimumPretension, so a zero Nti still yields a nonzero
        /// friction capacity. The slip coefficient comes from the design parameters rather than
        /// from an argument.
        /// </summary>
        public double SingleBoltFrictionShearCapacity(double nei, double Nti, double kh, double diameter, double pitch, BoltGrade grade)
        {
            var singleBoltMinPretension = BoltMinimumPretension(Nti, diameter, pitch, grade);
            return EqSingleBoltFrictionShearCapacity.Calc(PhiBoltFriction, m_designParameters.FrictionCoefficient, nei, singleBoltMinPretension, kh);
        }

        /// <summary>
        /// Hole-type factor for slip-critical bolts. The slot-direction flag matters only for
        /// slotted holes: long slots give 0.7 when parallel to the force and short slots 0.85.
        /// Standard holes give 1.0 and oversize holes 0.85 whatever the flag. Any other enum value
        /// throws.
        /// </summary>
        public double ShearSlipFrictionKh(HoleTypes holeType, bool slotParallelToForce)
        {
            switch (holeType)
            {
                case HoleTypes.LongSlot:
                    return slotParallelToForce ? 0.7 : 1.0;
                case HoleTypes.Oversize:
                    return 0.85;
                case HoleTypes.ShortSlot:
                    return slotParallelToForce ? 0.85 : 1.0;
                case HoleTypes.Standard:
                    return 1.0;
                default:
                    throw new ArgumentException("Invalid hole type for friction grip capacity");
            }
        }

        #region Bolt Shear Capacity

        /// <summary>
        /// BC table 4  8.2 (3) h
        /// </summary>
        /// <param name="boltGrade"></param>
        /// <param name="boltDiameter"></param>
        public double BoltShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch)
        {
            // Single bolt, one connector, with the non-splice reduction factor.
            return BoltShearResistance(boltGrade, boltDiameter, pitch, SingleBoltKrFactorNonSplice(), 1);
        }
        public double BoltShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch, int connectorNumber)
        {
            return BoltShearResistance(boltGrade, boltDiameter, pitch, SingleBoltKrFactorNonSplice(), connectorNumber);
        }
        /// <summary>
        /// Takes the reduction factor from the caller, for example a value from
        /// SingleBoltKrFactorLapSplice, and reads grade, diameter and thread pitch from the Bolt.
        /// </summary>
        public double BoltShearCapacity(Bolt bolt, double kr, int connectorNumber)
        {
            return BoltShearResistance(bolt.Grade, bolt.Diameter, bolt.PitchOfThread, kr, connectorNumber);
        }
        /// <summary>
        /// BC 8..2.3h 
        /// </summary>
        /// <param name="boltGrade"></param>
        /// <param name="boltDiameter"></param>
        /// <param name="boltNumber"></param>
        /// <returns></returns>
        public double BoltGroupShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch, double boltNumber, int connectorNumber, double kr)
        {
            // The single-bolt resistance is taken for one connector. The connector count is handed
            // only to the group equation, together with the bolt count and the same kr.
            var capacitySingleBolt = BoltShearResistance(boltGrade, boltDiameter, pitch, kr, 1);
            return EqBoltGroupShearCapacity.Calc(connectorNumber, capacitySingleBolt, boltNumber, kr);
        }
        public double BoltGroupShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch, int boltNumber, double kr)
        {
            // Forwards the integer bolt count to the double-count overload with one connector.
            return BoltGroupShearCapacity(boltGrade, boltDiameter, pitch, boltNumber, 1, kr);
        }

        #endregion

        public double BoltGroupFrictionShearCapacity(double nei, double Nti, double kh, double diameter, double pitch, int boltNumber, BoltGrade grade)
        {
            // Chains pretension, then single-bolt friction capacity, then the group equation over
            // boltNumber bolts.
            return EqBoltGroupFrictionCapacity.Calc(SingleBoltFrictionShearCapacity(nei, Nti, kh, diameter, pitch, grade), boltNumber);
        }

        #region Bolt Bearing Capacity

        /// <summary>
        /// The connector count goes straight into the single-bolt bearing equation along with
        /// PhiPlyBearing.
        /// </summary>
        public double BoltSimpleBearingCapacity(double df, double tp, double fup, int connectorNumber)
        {
            return EqSingleBoltSimpleBearingCapacity.Calc(connectorNumber, PhiPlyBearing, df, tp, fup);
        }

        public double BoltSimpleBearingCapacity(double df, double tp, double fup)
        {
            return BoltSimpleBearingCapacity(df, tp, fup, 1);
        }

        public double BoltTearOutCapacity(double ae, double tp, double fup, int connectorNumber)
        {
            return EqSingleBoltTearOutCapacity.Calc(connectorNumber, PhiPlyBearing, ae, tp, fup);
        }

        public double BoltTearOutCapacity(double ae, double tp, double fup)
        {
            return BoltTearOutCapacity(ae, tp, fup, 1);
        }

        /// <summary>
        /// Single-bolt bearing is evaluated for one connector. The connector count is applied once,
        /// in the group equation, so it is not counted twice.
        /// </summary>
        public double BoltGroupSimpleBearingCapacity(double df, double tp, double fup, int boltNumber, int connectorNumber)
        {
            var singleBoltBearing = BoltSimpleBearingCapacity(df, tp, fup);
            return EqBoltGroupBearingCapacity.Calc(connectorNumber,singleBoltBearing, boltNumber);
        }

        public double BoltGroupSimpleBearingCapacity(double df, double tp, double fup, int boltNumber)
        {   
            return BoltGroupSimpleBearingCapacity( df,  tp,  fup,  boltNumber, 1);  
        }

        /// <summary>
        /// Same pattern as the group bearing check, but uses the edge-distance tear-out capacity
        /// per bolt. The result goes through the same group bearing equation.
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


        #endregion

        #region Wide Flange Web Plate Detailing
        /// <summary>
        /// True only for the AS 1252 grades 8.8, 8.8S, 10.9 and 10.9S. Every other grade returns
        /// false.
        /// </summary>
        public bool IsHighStrengthBolt(BoltGrade boltGrade)
        {
            return (boltGrade == BoltGrade.Standard_AS_1252_Grade_8P8) || 
                (boltGrade == BoltGrade.Standard_AS_1252_Grade_8P8S) ||
                (boltGrade == BoltGrade.Standard_AS_1252_Grade_10P9) || 
                (boltGrade == BoltGrade.Standard_AS_1252_Grade_10P9S);
        }

        /// <summary>
        /// Fixed web side plate layout limit of 9 bolt rows, independent of any input.
        /// </summary>
        public int WSPMaximumNumberOfBoltRows()
        {
            return 9;
        }

        /// <summary>
        /// Column limit for the conventional configuration. The general limit below allows 5
        /// columns.
        /// </summary>
        public int WSPMaximumNumberOfBoltColumnsConventionalConfiguration()
        {
            return 2;
        }

        public int WSPMaximumNumberOfBoltColumns()
        {
            return 5;
        }

        #endregion

        #region End Plate

        /// <summary>
        /// Fixed end plate limit of 9 bolt rows.
        /// </summary>
        public int EndPlateMaximumBoltRows()
        {
            return 9;
        }

        public double EndPlateBoltVerticalEdgeDistance(double boltDiameter)
        {
            return EqEndPlateMinVerticalEdgeDist.Calc(boltDiameter);
        }

        public double EndPlateBoltHorizontalEdgeDistance(double boltDiameter)
        {
            return EqEndPlateMinHorizontalEdgeDist.Calc(boltDiameter);
        }

        public double EndPlateMinimumHorizontalGage(double plateThickness)
        {
            return EqEndPlateMinimumBoltGage.Calc(plateThickness);
        }

        public double EndPlateMaximumHorizontalGage(double plateThickness)
        {
            return EqEndPlateMaximumBoltGage.Calc(plateThickness);
        }

        public double EndPlateBoltGroupShearCapacity(double boltsNumber, double phiVdf)
        {
            return EqEndPlateBoltGroupCapacity.Calc(boltsNumber, phiVdf);
        }



        public double EndPlateSingleBoltShearCapacity(double phiVf, double phiVbi)
        {
            return EqEndPlateBoltInShearCapacity.Calc(phiVf, phiVbi);
        }

        public double EndPlateTearOutInEndPlateComponent(double plateThickness, double boltDiameter, double endPlateTensileStrength, double aey)
        {
            return EqEndPlateTearOurInEPComponent.Calc(plateThickness, boltDiameter, endPlateTensileStrength, aey);
        }

        /// <summary>
        /// The ae2 argument can come from EndPlateAe2. The result feeds the aey parameter of
        /// EndPlateTearOutInEndPlateComponent.
        /// </summary>
        public double EndPlateAey(double ae1, double ae2)
        {
            return EqEndPlateAey.Calc(ae1, ae2);
        }

        public double EndPlateAe2(double spaV, double holeDiameter)
        {
            return EqEndPlateAe2.Calc(spaV, holeDiameter);
        }
       
        #endregion

        #region Recommended Detailing
        /// <summary>
        /// Returns Warning Code
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <returns></returns>
        public int? CheckBoltDiameterForRecommendedDetailing_20_24(double boltDiameter)
        {

            // Diameters are doubles in internal units, so they are matched against 20 mm and 24 mm
            // within GetBoltDiameterTol rather than with exact equality. A match returns null (no
            // warning); anything else returns warning code 34.
            if ((Math.Abs(boltDiameter - 20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < GetBoltDiameterTol()) ||
                (Math.Abs(boltDiameter - 24 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < GetBoltDiameterTol()))
            {
                return null;
            }
            return 34;
        }

        public int? CheckAngleGradeForRecommendedDetailing_300(double angleFy)
        {
            // The yield stress is first mapped to a section grade. Only the 300 section grade
            // passes, and every other result returns code 33.
            var gr = MaterialSteelGradeForSections(angleFy);
            if (gr == SteelGradeSections.ASNZS3679_1_300)
            {
                return null;
            }
            return 33;
        }

        public int? CheckBeamGradeForRecommendedDetailing_300_350(double beamFy)
        {
            // Passes when the beam's yield stress maps to the 300 or 350 section grade. Otherwise
            // it returns code 36.
            var gr = MaterialSteelGradeForSections(beamFy);
            if ((gr == SteelGradeSections.ASNZS3679_1_300) || (gr == SteelGradeSections.ASNZS3679_1_350))
            {
                return null;
            }
            return 36;
        }

        /// <summary>
        /// Bracing accepts 16, 20 or 24 mm diameters within the same tolerance. Any other diameter
        /// returns code 7.
        /// </summary>
        public int? CheckBoltDiameterForBracingRecommendedDetailing(double boltDiameter)
        {
            var tol = GetBoltDiameterTol();
            if ((Math.Abs(boltDiameter - 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < tol) ||
                (Math.Abs(boltDiameter - 20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < tol) ||
                (Math.Abs(boltDiameter - 24 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < tol))
            {
                return null;
            }
            return 7;
        }

        public int? CheckBoltGradeForRecommendedDetailing8_8(BoltGrade grade)
        {
            // Only 8.8 and 8.8S pass. The higher 10.9 grades also return warning code 35.
            if ((grade == BoltGrade.Standard_AS_1252_Grade_8P8) || (grade == BoltGrade.Standard_AS_1252_Grade_8P8S))
            {
                return null;
            }
            return 35;
        }

        /// <summary>
        /// Plates and end plates pass only at the 250 plate grade, while sections and angles pass
        /// only at the 300 section grade. Either failure reports the same code 37.
        /// </summary>
        public int? CheckPlateGradeForRecommendedDetailing_250_300(double platey, PlateComponentType plateType)
        {
            switch (plateType)
            {
                case PlateComponentType.Plate:
                case PlateComponentType.EndPlate:
                    {
                        // Plates are graded against the plate grade table and sections against
                        // the section grade table, so the same fy can pass for one component and
                        // fail for the other.
                        var gr = MaterialSteelGradeForPlates(platey);
                        if (gr == SteelGradePlates.ASNZS3678_250)
                        {
                            return null;
                        }
                        return 37;
                    }
                case PlateComponentType.Section:
                case PlateComponentType.Angle:
                    {
                        var gr = MaterialSteelGradeForSections(platey);
                        if (gr == SteelGradeSections.ASNZS3679_1_300)
                        {
                            return null;
                        }
                        return 37;
                    }
                default:
                    // Only plates (and end plates) and sections (and angles) have a recommended
                    // grade; any other component type throws rather than reporting no warning.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// End plates must map to the 350 plate grade or they return code 37. Angles always pass
        /// whatever their yield stress. Plain plates and sections fall to the default and throw.
        /// </summary>
        public int? CheckPlateGradeForRecommendedDetailing_350(double platey, PlateComponentType plateType)
        {
            switch (plateType)
            {
                case PlateComponentType.EndPlate:
                    {
                        var gr = MaterialSteelGradeForPlates(platey);
                        if (gr == SteelGradePlates.ASNZS3678_350)
                        {
                            return null;
                        }
                        return 37;
                    }
                case PlateComponentType.Angle:
                    {
                        return null;
                    }
                default:
                    throw new ArgumentException();
            }
        }


        #endregion

        #region HPB Column Base Load

        /// <summary>
        /// Table 9.2(A)
        /// </summary>
        /// <param name="bolt"></param>
        /// <param name="Sum_d_i"></param>
        /// <returns></returns>
        public double BoltsTensionCapacity(Bolt bolt, double Sum_d_i)
        {
            // Single-bolt tension capacity comes from the bolt's grade, diameter and pitch. It is
            // combined with Sum_d_i by the group tension equation.
            return EqBoltsTensionCapacity.Calc(SingleBoltTensionCapacity(bolt), Sum_d_i);
        }

        /// <summary>
        /// Resolves the grade's minimum tensile strength and the stress area from diameter and
        /// pitch. It then delegates to the area-and-strength overload.
        /// </summary>
        public double SingleBoltTensionCapacity(Bolt bolt)
        {
            var fuf = BoltMinimumTensileStrength(bolt.Grade);
            var tensileArea = BoltTensileStressArea(bolt.Diameter, bolt.PitchOfThread);
            return SingleBoltTensionCapacity(tensileArea, fuf);
        }

        #endregion

        #region Cleat Angle

        /// <summary>
        /// Computes local bearing in the connected ply and in the column flange from the bolt
        /// diameter, each ply's thickness, strength and edge distance. These are combined with the
        /// single-bolt shear capacity (non-splice kr, one connector) into one bolt's design
        /// capacity. That capacity is scaled by n_cw.
        /// </summary>
        public double DesignCapacityOfBoltsInShear(int n_cw, Bolt bolt, double t_i, double a_eyi, double f_ui, double t_fc, double a_eyc, double f_uc)
        {
            double vdfi = EqDesignCapacityLocalBearingEndPlate.Calc(bolt.Diameter, t_i, f_ui, a_eyi);
            double vfc = EqDesignCapacityLocalBearingColumnFlange.Calc(bolt.Diameter, t_fc, f_uc, a_eyc);
            double vvd;
            if (m_designParameters.ThreadsIncludedInShearPlane)
            {
                vvd = EqDesignShearCapacitySingleBolt1.Calc(BoltShearCapacity(bolt, SingleBoltKrFactorNonSplice(), 1), vdfi, vfc);
            }
            else
            {
                vvd = EqDesignShearCapacitySingleBolt1.Calc(BoltShearCapacity(bolt, SingleBoltKrFactorNonSplice(), 1), vdfi, vfc);
            }
            return EqShearBoltDesignCapacity.Calc(n_cw, vvd);
        }

        #endregion

        #region Cleat Angle Support Equations



        public double CleatAngleAeyi(double ae3, double ae6)
        {
            return EqCABolt_aeyi.Calc(ae3, ae6);
        }

        public double CleatAngleAe1(double sg1, double gap)
        {
            return EqCABolts_ae1.Calc(sg1, gap);
        }

        public double CleatAngleAe2(double sg2, double holeDiameter)
        {
            return EqCABolts_ae2.Calc(sg2, holeDiameter);
        }

        public double CleatAngleAe3(double sp, double holeDiameter)
        {
            return EqCABolt_ae3.Calc(sp, holeDiameter);
        }

        /// <summary>
        /// The equation's Condition decides the branch. With a single line of bolts only ae1 is
        /// used, otherwise ae1 and ae2.
        /// </summary>
        public double CleatAngleAexb(bool hasSingleLineOfBolts, double ae1, double ae2)
        {
            if (EqCABolts_aexb.Condition(hasSingleLineOfBolts))
            {
                return EqCABolts_aexb.CalcTrue(ae1);
            }
            return EqCABolts_aexb.CalcFalse(ae1, ae2);
        }

        /// <summary>
        /// A single line of bolts uses only ae7, and multiple lines use ae2 and ae7.
        /// </summary>
        public double CleatAngleAexi(bool hasSingleLineOfBolts, double ae2, double ae7)
        {
            if (EqCABolts_aexi.Condition(hasSingleLineOfBolts))
            {
                return EqCABolts_aexi.CalcTrue(ae7);
            }
            return EqCABolts_aexi.CalcFalse(ae2, ae7);
        }

        public double CleatAngleAeyb(bool hasSingleLineOfBolts, double ae3, double ae4, double ae5)
        {
            if (EqCABolts_aeyb.Condition(hasSingleLineOfBolts))
            {
                return EqCABolts_aeyb.CalcTrue(ae3, ae4);
            }
            return EqCABolts_aeyb.CalcFalse(ae3, ae4, ae5);
        }

        /// <summary>
        /// A single line of bolts takes the parameterless formula. The np, sp and sg2 inputs matter
        /// only for multiple lines.
        /// </summary>
        public double CleatAngleIbp(bool hasSingleLineOfBolts, int np, double sp, double sg2)
        {
            if (EqCABolts_I_bp.Condition(hasSingleLineOfBolts))
            {
                return EqCABolts_I_bp.CalcTrue();
            }
            return EqCABolts_I_bp.CalcFalse(np, sp, sg2);
        }

        public double CleatAngleSpg(double sg2, double np, double sp)
        {
            return EqCABolts_s_pg.Calc(sg2, np, sp);
        }

        /// <summary>
        /// A single line uses np, e and sp. Multiple lines use sg2 and the spg value from
        /// CleatAngleSpg instead of sp.
        /// </summary>
        public double CleatAngleZb(bool hasSingleLineOfBolts, double np, double e, double sp, double sg2, double spg)
        {
            if (EqCABolts_Z_b.Condition(hasSingleLineOfBolts))
            {
                return EqCABolts_Z_b.CalcTrue(np, e, sp);
            }
            return EqCABolts_Z_b.CalcFalse(np, e, sg2, spg);
        }

        public double CleatAngleZe(double sp, double np, double sg1)
        {
            return EqCABolts_Z_e.Calc(sp, np, sg1);
        }

        /// <summary>
        /// The ibp input is expected from CleatAngleIbp. For a single line of bolts the
        /// parameterless branch ignores all inputs.
        /// </summary>
        public double CleatAngleZeh(bool hasSingleLineOfBolts, double ibp, double e, double np, double sp)
        {
            if (EqCABolts_Z_eh.Condition(hasSingleLineOfBolts))
            {
                return EqCABolts_Z_eh.CalcTrue();
            }
            return EqCABolts_Z_eh.CalcFalse(ibp, e, np, sp);
        }

        public double CleatAngleZev(bool hasSingleLineOfBolts, double np, double e, double sg2, double ibp)
        {
            if (EqCABolts_Z_ev.Condition(hasSingleLineOfBolts))
            {
                return EqCABolts_Z_ev.CalcTrue();
            }
            return EqCABolts_Z_ev.CalcFalse(np, e, sg2, ibp);
        }

        /// <summary>
        /// The two branches take different eccentricity inputs. The single-line branch uses ze and
        /// ignores zeV and zeH, while the multi-line branch uses zeV and zeH and ignores ze. The
        /// argument order also differs between CalcTrue and CalcFalse.
        /// </summary>
        public double CleatAngleBoltShearToBeam(bool hasSingleLineOfBolts, double zb, double phiVdf, double np, double phiVev,
            double zeV, double ze, double phiVeh, double zeH, int connectorNumber)
        {
            if (EqCABoltShearToBeam.Condition(hasSingleLineOfBolts))
            {
                return EqCABoltShearToBeam.CalcTrue(connectorNumber, zb, phiVdf, np, phiVev, ze, phiVeh);
            }
            return EqCABoltShearToBeam.CalcFalse(connectorNumber, zb, phiVdf, np, zeV, phiVev, zeH, phiVeh);
        }

        public double CleatAngleBoltShearToColumnDoubleAngle(double np, double aeyi, double ti, double fui, double aec, double tc, double fuc, double phiVdf)
        {
            return EqCABoltShearToSupport.Calc(np, aeyi, ti, fui, aec, tc, fuc, phiVdf);
        }

        public double CleatAnglePhiVdf(double phiVf, double ti, double df, double fui, double tc, double fuc)
        {
            return EqCASingleBolt_phiVdf.Calc(phiVf, ti, df, fui, tc, fuc);
        }

        /// <summary>
        /// Both branches receive identical arguments. Only the formula chosen by the
        /// double-connector flag differs, and the vertical variant below follows the same pattern.
        /// </summary>
        public double CleatAnglePhiVeHBeam(bool hasDoubleConnector, double aexb, double tweb, double fuw, double aexi, double ti, double fui)
        {
            if (EqCABolts_phiVeh.Condition(hasDoubleConnector))
            {
                return EqCABolts_phiVeh.CalcTrue(aexb, tweb, fuw, aexi, ti, fui);
            }
            return EqCABolts_phiVeh.CalcFalse(aexb, tweb, fuw, aexi, ti, fui);
        }

        public double CleatAnglePhiVeVBeam(bool hasDoubleConnector, double aeyb, double tweb, double fuw, double aeyi, double ti, double fui)
        {
            if (EqCABolts_phiVev.Condition(hasDoubleConnector))
            {
                return EqCABolts_phiVev.CalcTrue(aeyb, tweb, fuw, aeyi, ti, fui);
            }
            return EqCABolts_phiVev.CalcFalse(aeyb, tweb, fuw, aeyi, ti, fui);
        }

        public double CleatAnglePhiVbc(double aec, double tc, double fuc)
        {
            return EqCABolts_phiVbc.Calc(aec, tc, fuc);
        }

        public double CleatAnglePhiVba(double aeyi, double ti, double fui)
        {
            return EqCABolts_phiVba.Calc(aeyi, ti, fui);
        }

        public double CleatAngleSupportVeh(double ti, double fui, double ae8)
        {
            return EqCABoltsSupport_phiVeh.Calc(ti, fui, ae8);
        }

        /// <summary>
        /// The arguments are reordered for the equation, with np passed third, so any change to the
        /// equation's signature must be mirrored here.
        /// </summary>
        public double CleatAngleBoltShearToColumnSingleAngle(double zb, double phivdf, double phivba, double phivbc,
            double ze, double phiveh, int np)
        {
            return EqCABoltShearToSupportSingleAngle.Calc(zb, phivdf, np, phivba, phivbc, ze, phiveh);
        }

        #endregion

        #region Seat Angle

        public double SeatAngleBoltCapacityPhiVba(double df, double ta, double fua, double aevi)
        {
            return EqSCBoltCapacityPhiVba.Calc(df, ta, fua, aevi);
        }

        public double SeatAngleBoltCapacityPhiVbc(double df, double tc, double fuc, double aevi)
        {
            return EqSCBoltCapacityPhiVbc.Calc(df, tc, fuc, aevi);
        }

        /// <summary>
        /// Shear-only group capacity. The overload below also takes the bearing capacities in the
        /// angle and in the column.
        /// </summary>
        public double SeatAngleBoltCapacityVg(double phiVf, int boltNumber)
        {
            return EqSCBoltCapacityPhiVfg.Calc(phiVf, boltNumber);
        }

        public double SeatAngleBoltCapacityVg(double phiVf, double phiVba, double phiVbc, int boltNumber)
        {
            return EqSCBoltCapacityMultiplePhiVfg.Calc(phiVf, phiVba, phiVbc, boltNumber);
        }

        public double SeatAngleBoltCapacityAevi(double sg2, double dh)
        {
            return EqSCAngleDistanceAevi.Calc(sg2, dh);
        }

        /// <summary>
        /// Et is derived from the bolt diameter, Eb from sg3, sg2 and Et, and db1 from all three.
        /// The order matters because each step consumes the previous result.
        /// </summary>
        public double SeatAngleSupportLocalShearBoltedDb1(double sg2, double sg3, double df)
        {
            double Et = EqSCLocalShearDistanceEt.Calc(df);
            double Eb = EqSCLocalShearDistanceEbWithSg2.Calc(sg3, sg2, Et);
            return EqSCLocalShearDistanceDb1WithSg2.Calc(Et, sg2, Eb);
        }

        /// <summary>
        /// Same chain without sg2, using the Eb and db1 variants that have no second gauge.
        /// </summary>
        public double SeatAngleSupportLocalShearBoltedDb1(double sg3, double df)
        {
            double Et = EqSCLocalShearDistanceEt.Calc(df);
            double Eb = EqSCLocalShearDistanceEb.Calc(sg3, Et);
            return EqSCLocalShearDistanceDb1.Calc(Et, Eb);
        }

        /// <summary>
        /// Welded seats derive Eb from the weld length Lv alone, then db1 from Lv and Eb.
        /// </summary>
        public double SeatAngleSupportLocalShearWeldedDb1(double Lv)
        {
            double Eb = EqSCLocalShearDistanceWeldedEb.Calc(Lv);
            return EqSCLocalShearDistanceWeldedDb1.Calc(Lv, Eb);
        }

        public double SeatAngleSupportLocalShear(double fyc, double tc, double db1)
        {
            // The equation takes its arguments in a different order from this method, with tc
            // last. A fixed 2.0 is passed as the first argument.
            return EqSCLocalShear.Calc(2.0, fyc, db1, tc);
        }
        #endregion


        #region HPB Base Plate

        /// <summary>
        /// AS4100_1998 Table 9.3.2(3) factored tensile capacity
        /// </summary>
        /// <param name="B"></param>
        /// <param name="pryingCoefficient"></param>
        /// <param name="boltsNumber"></param>
        /// <returns></returns>
        public double BoltsTensionCapacityPryingAction(double B, double pryingCoefficient, int boltsNumber)
        {
            return EqBoltAvailableTensileStrengthPryingAction.Calc(boltsNumber, B, pryingCoefficient);
        }

        /// <summary>
        /// Shear below MathEx.ZERO, which includes any negative value, takes the tension-only path
        /// with Fnt. Otherwise the required shear stress is worked out and used to adjust the
        /// nominal tensile stress.
        /// </summary>
        public double GetAvailableTensionPerBolt(double boltArea, double shearForce, double Fnv, double Fnt, int connectorNumber, int boltsNumber)
        {
            if (shearForce < MathEx.ZERO)
            {
                return GetAvailableTensionPerBoltSimple(Fnt, boltArea);
            }
            else
            {
                return GetAvailableTensionPerBoltCombined(boltArea, shearForce, Fnv, Fnt, connectorNumber, boltsNumber);
            }
        }
        public double GetBoltRequiredShearStress(double shearForce, double boltArea, int totalBoltsNumber)
        {
            return EqBoltRequiredShearStress.Calc(shearForce, boltArea, totalBoltsNumber);
        }
        public double GetNominalTensileStressCombined(double Fnv, double Fnt, double fv)
        {
            return EqBoltNominalTensileStressCombined.Calc(Fnt, fv, PhiBoltTension, Fnv);
        }

        public double GetAvailableTensionPerBoltCombined(double boltArea, double shearForce, double Fnv, double Fnt, int connectorNumber, int boltsNumber)
        {

            double fn_t;
            // Shear is spread over every bolt in every connector, for example 4 bolts × 2
            // connectors gives 8 bolts.
            var fv = GetBoltRequiredShearStress(shearForce, boltArea, boltsNumber * connectorNumber);
            fn_t = GetNominalTensileStressCombined(Fnv, Fnt, fv);
            return EqBoltAvailableTensileStrenghtCombined.Calc(PhiBoltTension, fn_t, boltArea);
        }

        public double GetAvailableTensionPerBoltSimple(double boltFt, double boltArea)
        {
            return EqBoltAvailableTensileStrength.Calc(PhiBoltTension, boltFt, boltArea);
        }

        /// <summary>
        /// The bolt count per connection is rows times columns, for example 2 rows × 3 columns
        /// gives 6 bolts. That count and tensionPerBolt go to the group equation with the
        /// connection count.
        /// </summary>
        public double BoltsTensionCapacity(int nrow, int ncol, double tensionPerBolt, int connectionNumber)
        {
            return EqBoltsTensionCapacity.Calc(connectionNumber, tensionPerBolt, nrow * ncol);
        }

        public double EndPlatePryingB(double g, double tw)
        {
            return EqEndPlatePryingB.Calc(g, tw);
        }

        public double GetInnerPryingP(double pInnerPrying)
        {
            return EqInnerTributaryLength.Calc(pInnerPrying);
        }

        public double GetOutterPryingP(double pOuterPrying)
        {
            return EqOuterTributaryLength.Calc(pOuterPrying);
        }

        /// <summary>
        /// AS4100_1998 - 9.3.2 Rule Pry4
        /// </summary>
        /// <returns></returns>
        public double BoltsPryingCoefficient(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp,
            double boltDiameter, double leh, int nrow, double spaV, double leV, double B, double Pryingb)
        {
            // Both the inner and outer tributary lengths are derived from Pryingb. The final flag
            // passed to CalculateBoltsPryingCoefficient is always true here.
            return CalculateBoltsPryingCoefficient(holeType, vertSlot, Fu, tp, boltDiameter, leh, nrow,
                B, Pryingb, GetInnerPryingP(Pryingb), GetOutterPryingP(Pryingb), true);
        }

        #endregion

        /// <summary>
        /// Threads in the shear plane give 0.40 of the bolt's tensile strength, otherwise 0.50. For
        /// 830 MPa that is 332 MPa or 415 MPa.
        /// </summary>
        public double BoltNominalShearStress(double boltMinimumTensileStrength, bool includeBoltThreads)
        {
            if (includeBoltThreads)
            {
                return 0.40 * boltMinimumTensileStrength;
            }
            else
            {
                return 0.50 * boltMinimumTensileStrength;
            }
        }

        /// <summary>
        /// The threads-in-shear-plane choice comes from the design parameters rather than from an
        /// argument.
        /// </summary>
        public double GetBoltFv(BoltGrade boltGrade)
        {
            return BoltNominalShearStress(BoltMinimumTensileStrength(boltGrade), m_designParameters.ThreadsIncludedInShearPlane);
        }

        public double GetBoltFt(BoltGrade boltGrade)
        {
            // Fixed at 0.75 of the grade's minimum tensile strength, for example 830 MPa gives
            // 622.5 MPa.
            return 0.75 * BoltMinimumTensileStrength(boltGrade);
        }

        public double GetPryingA1(double leH, double boltDiameter, double PryingB)
        {
            // The prying equation takes leH, diameter and PryingB in this order. The B1 helper
            // below passes PryingB first.
            return EqAPrimaPrying.Calc(leH, boltDiameter, PryingB);
        }

        public double GetPryingB1(double boltDiameter, double pryingB)
        {
            return EqBPrimaPrying.Calc(pryingB, boltDiameter);
        }

        public double GetRhoPrying(double A1, double B1)
        {
            // The equation takes B1 before A1, the reverse of this method's parameters.
            return EqRhoPrying.Calc(B1, A1);
        }

        public double GetDeltaPrying(double D1, double pryingP)
        {
            return EqDeltaPrying.Calc(D1, pryingP);
        }
        #endregion
       
    }

}
