/*
 * Supplies the bolt-resistance part of the partial DesignCodeEN class: strengths per bolt grade,
 * gross and tensile stress areas, hole and grade reduction factors, single-bolt shear, bearing and
 * tension resistances, and fin-plate bolt-group resistances built from them. Most arithmetic is
 * handed to static equation classes; the methods here pick the inputs, choose a branch through
 * each equation's Condition, and chain the results together. Public overloads fill in defaults
 * such as the gammaM2 field, a single connector or a null pitch, then call private worker methods,
 * and the structural-integrity variants swap in another partial factor. Group methods first find
 * the group's distance to support and its inertia, turn these into alpha and beta factors, and
 * then combine them with single-bolt resistances that the caller supplies.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Calculators;
using System;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN : IEffectiveLengths
    {


        #region private attributes and  methods


        #region Bolt attributes and subroutines

        /// <summary>
        /// Factor applied to bearing resistance for non-standard holes. Standard holes give 1.0 and
        /// oversize holes 0.8. For short and long slots the value depends on whether the slot axis
        /// is perpendicular to the load: 0.6 if it is, 1.0 if not. Any hole type that is not listed
        /// throws.
        /// </summary>
        private double BoltBearingReductionFactor(HoleTypes holeType, bool SlotAxisPerpendicularToLoadDirection)
        {
            switch (holeType)
            {
                case HoleTypes.Standard:
                    return 1.0;

                // Example: an oversize hole with a base bearing resistance passed through the
                // modified equation gets beta 0.8 whatever the slot flag says.
                case HoleTypes.Oversize:
                    return 0.8;

                // Short and long slots share one rule here, unlike the slip factor below, which
                // tells them apart.
                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                    if (SlotAxisPerpendicularToLoadDirection)
                        return 0.6;
                    else
                        return 1.0;

                // Ohole2 gives 1.0 but is still not Standard, so BoltBearingResistance still sends
                // it through the modified equation with beta 1.0.
                case HoleTypes.Ohole2:
                    return 1.0;

                // This is the only factor table in the file that rejects an unknown hole type. The
                // slip table falls back to 1.0 instead.
                default:
                    throw new System.ArgumentException("Unknown hole type");
            }
        }

        /// <summary>
        /// Slip-resistance hole factor. Each hole type and slot orientation gets its own value, and
        /// slots loaded along their axis get lower values than slots loaded across it.
        /// </summary>
        private double BoltSlipKsFactor(HoleTypes holeType, bool SlotAxisPerpendicularToLoadDirection)
        {
            switch (holeType)
            {
                case HoleTypes.Standard:
                    return 1.0;

                // Oversize holes get 0.85, the same value as a short slot whose axis is
                // perpendicular to the load.
                case HoleTypes.Oversize:
                    return 0.85;

                // Short slot: 0.85 across the load, 0.76 along it.
                case HoleTypes.ShortSlot:
                    if (SlotAxisPerpendicularToLoadDirection)
                        return 0.85;
                    else
                        return 0.76;

                // Long slot: 0.7 across the load, 0.63 along it.
                case HoleTypes.LongSlot:
                    if (SlotAxisPerpendicularToLoadDirection)
                        return 0.7;
                    else
                        return 0.63;

                // Ohole2 takes the lowest value in the table, 0.63, whatever the orientation flag
                // says.
                case HoleTypes.Ohole2:
                    return 0.63;

                // Any other hole type is treated like a standard hole instead of raising an error.
                default:
                    return 1.0;

            }
        }

        /// <summary>
        /// Friction coefficient for each surface slip class. Two classes from another family share
        /// values with EN classes B and C.
        /// </summary>
        private double BoltSlipFactorMu(BoltSlipClass SlipClass)
        {
            switch (SlipClass)
            {
                // Class A gives the highest coefficient, 0.5. The values then fall by 0.1 for each
                // class down to Class D.
                case BoltSlipClass.EN_ClassA:
                    return 0.5;

                // ClassF is grouped with EN_ClassB at 0.4.
                case BoltSlipClass.EN_ClassB:
                case BoltSlipClass.ClassF:
                    return 0.4;

                case BoltSlipClass.EN_ClassC:
                case BoltSlipClass.ClassE:
                    return 0.3;

                case BoltSlipClass.EN_ClassD:
                    return 0.2;

                // An unlisted slip class gives 0.0, which makes any slip resistance multiplied by
                // this coefficient zero.
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Forwards the ultimate strength and stress area to the preload equation without changing
        /// them.
        /// </summary>
        private double BoltPreloadingForce(double fub, double As)
        {
            return EqBoltPreloadingForce.Calc(fub, As);
        }

        /// <summary>
        /// Packing factor for bolts that pass through packing of thickness tpa. The equation's
        /// Condition chooses between a fixed value and a value that depends on d and tpa.
        /// </summary>
        private double BoltThroughPackingBetaFactor(double d, double tpa)
        {
            // The Condition receives the packing thickness first and the diameter second, which is
            // the reverse of this method's parameter order.
            if (EqBoltThroughPackingBetaFactor.Condition(tpa, d))
            {
                // The true branch takes no arguments, so in this case the factor does not depend
                // on geometry.
                return EqBoltThroughPackingBetaFactor.CalcTrue();
            }
            else
            {
                return EqBoltThroughPackingBetaFactor.CalcFalse(d, tpa);
            }
        }

        /// <summary>
        /// Long-joint reduction factor. The joint length Lj and diameter d only enter when the
        /// equation's Condition holds, and otherwise a fixed value is returned.
        /// </summary>
        private double BoltLongJointReductionFactor(double Lj, double d)
        {
            // Lj and d are passed in the same order to both the Condition and the true branch.
            if (EqBoltLongJointReductionFactor.Condition(Lj, d))
            {
                return EqBoltLongJointReductionFactor.CalcTrue(Lj, d);
            }
            else
            {
                return EqBoltLongJointReductionFactor.CalcFalse();
            }
        }

        /// <summary>
        /// Reduction for M12 bolts, used by the private shear resistance method. The seven listed
        /// grades get 0.85 and every other grade gets 1.0.
        /// </summary>
        private double BoltM12ReductionFactor(BoltGrade boltClass)
        {
            switch (boltClass)
            {
                case BoltGrade.Class43:
                case BoltGrade.Class44:
                case BoltGrade.Class45:
                case BoltGrade.Class56:
                case BoltGrade.Class46:
                case BoltGrade.Class88:
                case BoltGrade.Class8A:
                    return 0.85;

                // Grades not in the list keep their full M12 shear resistance, because a factor of
                // 1.0 leaves it unchanged.
                default:
                    return 1.0;
            }
        }

        /// <summary>
        /// Worker for every shear overload. It takes fub from the grade table, chooses alpha_v and
        /// the area depending on whether the shear plane crosses the threads, applies the single-
        /// or multi-connector equation, and finally reduces M12 bolts. Example: grade Class88 with
        /// the thread flag set gives fub 500 N/mm², alpha_v 0.5 and, for d 20 mm and pitch 2.5 mm,
        /// a tensile area of about 244.8 mm².
        /// </summary>
        private double BoltShearResistance(BoltGrade boltClass,
                                           double boltDiameter,
                                           double pitch,
                                           double gammaM2,
                                           int connectorNumber)
        {
            double alphav, A, FuB, Fv;

            // fub is read from the grade table below, so an unlisted grade uses the default
            // strength.
            FuB = BoltUltimateTensileStrength(boltClass);

            // This reads shared design-parameter state, so the same call can return different
            // results after that flag changes.
            if (m_designParameters.ShearPlanePassesThroughBoltThreads)
            {
                alphav = this.BoltAlphavFactorShearPlaneThroughThreads(boltClass);
                // When the shear plane is in the threads, the reduced tensile stress area is used,
                // which depends on the thread pitch.
                A = this.BoltTensileStressArea(boltDiameter, pitch);
            }
            else
            {
                alphav = BoltAlphaFactorShearPlaneOutsideThreads();
                // When the shear plane is outside the threads, pitch is ignored and the full gross
                // shank area is used with a fixed alpha of 0.6.
                A = BoltGrossArea(boltDiameter);
            }

            // One connector uses the plain equation. Any other count, including zero or a negative
            // value, goes to the overload that takes the count.
            if (connectorNumber == 1)
            {
                Fv = EqSingleBoltDesignShearResistance.Calc(alphav, FuB, A, gammaM2);
            }
            else
            {
                // The multi-connector overload takes the connector count first, followed by the
                // same inputs as the single case.
                Fv = EqSingleBoltDesignShearResistance.Calc(connectorNumber, alphav, FuB, A, gammaM2);
            }

            // The M12 reduction is applied last, to the already computed resistance, and only when
            // the diameter maps to the M12 designation.
            if (GetBoltDiameterDesignation(boltDiameter) == BoltDesignation.M12)
            {
                Fv = EqBoltDesignShearResistanceModifiedForM12.Calc(Fv, BoltM12ReductionFactor(boltClass));
            }


            return Fv;
        }

        #endregion

        #region Bolt group attributes and subroutines


        /// <summary>
        /// Alpha factor for a fin-plate bolt group. A single line of bolts takes the argument-free
        /// true branch, while two or more lines use the lever arm z, the spacing p2 and the group
        /// inertia.
        /// </summary>
        private double FinPlateBoltsGroupAlphaFactor(double z, double p2, double inertia, bool isSingleLineOfBolts)
        {
            // The single-line flag comes from callers as boltsColumns == 1.
            if (EqFinPlateBoltsGroupShearAlphaFactor.Condition(isSingleLineOfBolts))
            {
                return EqFinPlateBoltsGroupShearAlphaFactor.CalcTrue();
            }
            else
            {
                return EqFinPlateBoltsGroupShearAlphaFactor.CalcFalse(z, p2, inertia);
            }
        }

        /// <summary>
        /// Beta factor for the same bolt group. Unlike alpha, the single-line branch works without
        /// inertia and uses z, the row count and p1 instead.
        /// </summary>
        private double FinPlateBoltsGroupBetaFactor(double z, double p1, double inertia, int boltsRows, bool isSingleLineOfBolts)
        {
            // The same single-line flag as alpha, so alpha and beta always take matching branches
            // for a given group.
            if (EqFinPlateBoltsGroupShearBetaFactor.Condition(isSingleLineOfBolts))
            {
                return EqFinPlateBoltsGroupShearBetaFactor.CalcTrue(z, boltsRows, p1);
            }
            else
            {
                // The multi-line branch takes p1 before the row count, which is a different order
                // from the single-line branch.
                return EqFinPlateBoltsGroupShearBetaFactor.CalcFalse(z, p1, boltsRows, inertia);
            }
        }

        #endregion

        #region plated attributes and subroutines
        /// <summary>
        /// Shared final step of both bearing directions. It computes the base bearing resistance
        /// from k1, alpha_b, the plate's fu, d, t and the partial factor, scaled by the connector
        /// count, and then reduces it for non-standard holes.
        /// </summary>
        private double BoltBearingResistance(double k1,
                                            double alphab,
                                            double fu,
                                            double d,
                                            double t,
                                            double gammaM2,
                                            int ConnectorNumber,
                                            HoleTypes holeType,
                                            bool forceTransferPerpendicularToHoleAxis)
        {

            // This is the unreduced bearing value for the given connector count, held in a
            // variable named FuB even though it is a resistance, not a strength.
            Double FuB = EqDesignBoltBearingResistance.Calc(ConnectorNumber,
                                                            k1,
                                                            alphab,
                                                            fu,
                                                            d,
                                                            t,
                                                            gammaM2);

            // Standard holes skip the reduction entirely. All other types, Ohole2 included, go
            // through the beta lookup, which throws for unknown types.
            if (holeType != HoleTypes.Standard)
            {
                // The force-direction flag is passed as the slot-orientation flag of the reduction
                // table.
                double beta = BoltBearingReductionFactor(holeType, forceTransferPerpendicularToHoleAxis);
                return EqBoltDesignBearingResistanceModifiedForNonSTDHoles.Calc(FuB, beta);
            }
            else
            {
                // Standard holes return the base equation result unchanged.
                return FuB;
            }
        }

        /// <summary>
        /// Bearing of one bolt under vertical load. k1 comes from the edge distance e2 and the
        /// optional spacing p2, and alpha_d from the optional end distance e1 and the optional
        /// spacing p1, each combined so that the smallest value governs. A null value means that
        /// distance does not apply to this bolt.
        /// </summary>
        private double SingleBoltVerticalBearingResistance(double? e1,
                                                 double e2,
                                                 double? p1,
                                                 double? p2,
                                                 double fub,
                                                 double fu,
                                                 double d,
                                                 double d0,
                                                 double t,
                                                 double gammaM2,
                                                 int ConnectorNumber,
                                                 HoleTypes holeType,
                                                 bool forceTransferPerpendicularToHoleAxis)
        {
            double alphab, alphad, k1;
            // A null p2 selects the edge-only form of k1 inside BoltBearingK1FactorEdgeBolts.
            k1 = this.BoltBearingK1FactorEdgeBolts(e2, d0, p2);
            // Starting value used when neither e1 nor p1 is given.
            alphad = 1.0;
            // e1 replaces the 1.0 start rather than being compared with it, so an end factor above
            // 1.0 is kept unless p1 lowers it.
            if (e1.HasValue)
            {
                alphad = BoltBearingAlphadFactorEndBolts(e1.Value, d0);
            }
            // With both distances present alpha_d is min(end, inner). Example: an end factor of
            // 0.67 and an inner factor of 0.81 give 0.67.
            if (p1.HasValue)
            {
                alphad = Math.Min(alphad, this.BoltBearingAlphadFactorInnerBolts(p1.Value, d0));
            }

            // alpha_b is derived from alpha_d together with the bolt's and the plate's ultimate
            // strengths.
            alphab = this.BoltBearingAlphabFactor(alphad, fub, fu);
            return this.BoltBearingResistance(k1,
                                              alphab,
                                              fu,
                                              d,
                                              t,
                                              gammaM2,
                                              ConnectorNumber,
                                              holeType,
                                              forceTransferPerpendicularToHoleAxis);

        }

        /// <summary>
        /// Bearing of one bolt under horizontal load. The roles of the distances are swapped
        /// compared with the vertical case: k1 uses e1 and p1, and alpha_d uses e2 and p2. p2 is
        /// not nullable here, and the column count decides whether it is used.
        /// </summary>
        private double SingleBoltHorizontalBearingResistance(double? e1,
                                               double e2,
                                               double p1,
                                               double p2,
                                               double fub,
                                               double fu,
                                               double d,
                                               double d0,
                                               double t,
                                               double gammaM2,
                                               int boltsColumns,
                                               int ConnectorNumber,
                                               HoleTypes holeType,
                                               bool forceTransferPerpendicularToHoleAxis)
        {
            double alphab, alphad, k1;
            // A null e1 makes this helper use the inner-bolt form of k1, which depends on p1 only.
            k1 = this.BoltBearingK1FactorEdgeBoltsHzal(e1, d0, p1);
            // e2 always sets the starting alpha_d, because in this direction every bolt is assumed
            // to have an end distance.
            alphad = this.BoltBearingAlphadFactorEndBoltsHzal(e2, d0);
            // The spacing p2 only matters when there is more than one column. With a single
            // column, p2 is ignored even when a value is passed.
            if (boltsColumns > 1)
            {
                alphad = Math.Min(alphad, this.BoltBearingAlphadFactorInnerBoltsHzal(p2, d0));
            }

            // From here the horizontal path is the same as the vertical one: alpha_b, then the
            // shared bearing method with its hole reduction.
            alphab = this.BoltBearingAlphabFactor(alphad, fub, fu);
            return this.BoltBearingResistance(k1,
                                              alphab,
                                              fu,
                                              d,
                                              t,
                                              gammaM2,
                                              ConnectorNumber,
                                              holeType,
                                              forceTransferPerpendicularToHoleAxis);
        }
        #endregion

        ///
        ///''''''''''''''''''''''''''''''''''''''''''''''''''''
        ///'''''''''''''''''''''''''''''''''''''''''''''''''''''
        ///    CONNECTIONS PART
        ///''''''''''''''''''''''''''''''''''''''''''''''''''''
        ///'''''''''''''''''''''''''''''''''''''''''''''''''''''
        ///



        #region Web shear splice

        private double WebSpliceExtremeBoltsHorizontalForceDueMoment(double Mw, double Mecc, double zmax, double Ibg)
        {
            // Forwards the web moment, the eccentricity moment, the vertical lever arm zmax and
            // the group inertia Ibg to the horizontal force equation for the extreme bolts.
            return EqWebSpliceExtremeBoltsHorizontalForceDueMoment.Calc(Mw, Mecc, zmax, Ibg);
        }

        /// <summary>
        /// The vertical counterpart takes the horizontal lever arm xmax in place of zmax. All other
        /// inputs are the same.
        /// </summary>
        private double WebSpliceExtremeBoltsVerticalForceDueMoment(double Mw, double Mecc, double xmax, double Ibg)
        {
            return EqWebSpliceExtremeBoltsVerticalForceDueMoment.Calc(Mw, Mecc, xmax, Ibg);
        }


        #endregion



        #endregion



        #region Public methods


        #region Material and loacted public methods

        /// <summary>
        /// Adds the bolts of an n1 by n2 grid to the bolt group engine
        /// </summary>
        private void AssignCoordinatesToBoltGroupEngine(TBoltGroupEngine BoltGroupEngine,
                                                        int n1,
                                                        int n2,
                                                        double p1,
                                                        double p2)
        {
            int i, j;
            // The outer loop runs over the n2 columns with spacing p2 along x, and the inner loop
            // over the n1 rows with spacing p1 along y. The first bolt sits at the origin.
            for (i = 0; i < n2; i++)
            {
                for (j = 0; j < n1; j++)
                {
                    // Example: n1 = 3, n2 = 2, p1 = 70, p2 = 60 adds (0,0), (0,70), (0,140),
                    // (60,0), (60,70), (60,140). A zero count adds no bolts.
                    BoltGroupEngine.AddBolt(i * p2, j * p1);
                }
            }
        }
        /// <summary>
        /// Yield strength for each bolt grade. Values are in N/mm² and are converted to the global
        /// unit system by multiplying by the N unit and dividing by mm twice.
        /// </summary>
        public double BoltYieldStrength(BoltGrade Class)
        {
            switch (Class)
            {
                // Each case returns a complete unit-converted stress, so a caller working in other
                // units still gets a consistent value.
                case BoltGrade.Class31: return 240 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class46: return 320 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class47: return 300 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class88: return 400 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class8A: return 480 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class43:
                // Class43 and Class44 share one yield value. The default falls back to the same
                // 640.
                case BoltGrade.Class44: return 640 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class45:
                case BoltGrade.Class56: return 900 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                // Unlisted grades silently get the Class43/44 yield value instead of an error.
                default: return 640 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
            }

        }


        /// <summary>
        /// Ultimate tensile strength for each grade, converted to units the same way as the yield
        /// table. This value is the fub used by the shear and tension methods.
        /// </summary>
        public double BoltUltimateTensileStrength(BoltGrade Class)
        {
            switch (Class)
            {
                case BoltGrade.Class31: return 400 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class46: return 400 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class47: return 500 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class88: return 500 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                // Example: Class8A gives 600 N/mm² here against a yield of 480 in the table above.
                case BoltGrade.Class8A: return 600 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class43:
                case BoltGrade.Class44: return 800 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                case BoltGrade.Class45:
                case BoltGrade.Class56: return 1000 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
                // Unlisted grades fall back to 800, the same as Class43/44, which matches the
                // yield-table default.
                default: return 800 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
            }
        }
        #endregion


        #region Bolt public methods

        /// <summary>
        /// Returns the gross area of the bolt
        /// </summary>
        public double BoltGrossArea(double BoltDiameter)
        {
            // Example: a 20 mm diameter gives π/4 × 400 ≈ 314.16 mm².
            return Math.PI / 4.0 * Math.Pow(BoltDiameter, 2);
        }

        /// <summary>
        /// Return the tensile stress area based on bolt diameter and pitch
        /// </summary>
        private double BoltTensileStressArea(double diameter, double pitch)
        {
            // The root diameter is the nominal diameter minus 0.9382 times the pitch. Example: d =
            // 20, p = 2.5 gives 17.6545, and π/4 × 17.6545² ≈ 244.8 mm².
            return Math.PI / 4.0 * Math.Pow(diameter - 0.9382 * pitch, 2);
        }

        /// <summary>
        /// alpha_v for a shear plane through the threads, grouped by grade. Only the shear worker
        /// reads it, and only when the thread flag is set.
        /// </summary>
        public double BoltAlphavFactorShearPlaneThroughThreads(BoltGrade Class)
        {
            switch (Class)
            {
                case BoltGrade.Class31:
                case BoltGrade.Class43:
                case BoltGrade.Class44:
                case BoltGrade.Class47:
                    return 0.6;

                // These five grades get the lower value of 0.5.
                case BoltGrade.Class45:
                case BoltGrade.Class46:
                case BoltGrade.Class56:
                case BoltGrade.Class88:
                case BoltGrade.Class8A:
                    return 0.5;
                // Unlisted grades get 0.6, the same as the first group.
                default:
                    return 0.6;
            }
        }

        /// <summary>
        /// Constant alpha_v for a shear plane through the unthreaded shank. It does not depend on
        /// grade.
        /// </summary>
        public double BoltAlphaFactorShearPlaneOutsideThreads()
        {
            return 0.6;
        }

        /// <summary>
        /// The equation takes the column count before p2, which is a different order from this
        /// method's parameters.
        /// </summary>
        public double BoltGroupCGDistanceToSupport(double zp, double p2, int boltsColumns)
        {
            return EqBoltGroupCGDistanceToSupport.Calc(zp, boltsColumns, p2);
        }

        /// <summary>
        /// Group inertia with n1 rows and n2 columns. A closed form is used for one column when the
        /// equation's Condition accepts n2 &lt; 2, another closed form for two columns, and the
        /// bolt group engine with every bolt placed for three or more.
        /// </summary>
        public double BoltGroupInertia(int n1, int n2, double p1, double p2)
        {
            // The else-if below is only reached when the Condition rejects the flag, so the
            // two-column case depends on that.
            if (EqFinPlateBoltsGroupShearInertia.Condition(n2 < 2))
            {
                return EqFinPlateBoltsGroupShearInertia.CalcTrue(n1, p1);
            }
            else if (n2 < 3)
            {
                // The two-column form takes p2 before p1.
                return EqFinPlateBoltsGroupShearInertia.CalcFalse(n1, p2, p1);
            }
            else
            {
                // A new engine is created for each call, so no bolts from an earlier group are
                // carried over.
                TBoltGroupEngine boltGroupEngine = new TBoltGroupEngine();
                // The full n1 by n2 grid is loaded before the inertia is read.
                AssignCoordinatesToBoltGroupEngine(boltGroupEngine, n1, n2, p1, p2);
                return boltGroupEngine.GetInertia();
            }
        }

        /// <summary>
        /// Calculates the single bolt shear resistance.
        /// </summary>
        public double BoltShearResistance(BoltGrade boltClass,
                                          double boltDiameter,
                                          double pitch)
        {
            // Uses the class's gammaM2 field and a single connector.
            return this.BoltShearResistance(boltClass, boltDiameter, pitch, gammaM2, 1);
        }

        /// <summary>
        /// Calculates the single bolt shear resistance.
        /// </summary>
        public double BoltShearResistance(int connectorNumber,
                                          BoltGrade boltClass,
                                          double boltDiameter,
                                          double pitch)
        {
            // Same as the overload above but with the caller's connector count, still using the
            // gammaM2 field.
            return this.BoltShearResistance(boltClass, boltDiameter, pitch, gammaM2, connectorNumber);
        }

        /// <summary>
        /// Calculates the single bolt shear resistance.
        /// </summary>
        public double BoltShearResistance(Bolt bolt)
        {
            // Takes grade, diameter and thread pitch from the bolt object, using the field gammaM2
            // and one connector.
            return BoltShearResistance(bolt.Grade, bolt.Diameter, bolt.PitchOfThread);
        }

        /// <summary>
        /// Calculates the single bolt shear resistance.
        /// </summary>
        public double BoltShearResistanceStructuralIntegrity(BoltGrade boltClass,
                                          double boltDiameter,
                                          double pitch)
        {
            // This local gammaM2 hides the field of the same name, so only this call uses the
            // structural-integrity factor.
            double gammaM2 = this.DesignGammaM2PartialFactorForStructuralIntegrity();
            return this.BoltShearResistance(boltClass, boltDiameter, pitch, gammaM2, 1);
        }

        /// <summary>
        /// Group shear resistance of a fin plate. Geometry gives the distance to support and the
        /// inertia, these give alpha and beta, and the equation combines them with the total bolt
        /// count rows × columns and the single-bolt shear resistance that the caller supplies.
        /// </summary>
        public double FinPlateBoltsGroupShearResistance(int connectorNumber,
                                                        double singleBoltShearResistance,
                                                        double zp,
                                                        double p1,
                                                        double p2,
                                                        int boltsRows,
                                                        int boltsColumns)
        {
            // zinit is the lever arm shared by the alpha and beta factors.
            double zinit = this.BoltGroupCGDistanceToSupport(zp, p2, boltsColumns);
            double Ip = this.BoltGroupInertia(boltsRows, boltsColumns, p1, p2);
            // A group counts as a single line only when there is exactly one column.
            double alpha = this.FinPlateBoltsGroupAlphaFactor(zinit, p2, Ip, boltsColumns == 1);
            double beta = this.FinPlateBoltsGroupBetaFactor(zinit, p1, Ip, boltsRows, boltsColumns == 1);

            // The bolt count passed on is the product of rows and columns, so a zero in either
            // gives zero bolts.
            return EqFinPlateBoltsGroupShearResistance.Calc(connectorNumber,
                                                            boltsRows * boltsColumns,
                                                            singleBoltShearResistance,
                                                            alpha,
                                                            beta);
        }

        /// <summary>
        /// Single-connector shortcut that forwards all inputs with a connector count of 1.
        /// </summary>
        public double FinPlateBoltsGroupShearResistance(double singleBoltShearResistance,
                                                          double zp,
                                                          double p1,
                                                          double p2,
                                                          int boltsRows,
                                                          int boltsColumns)
        {
            return this.FinPlateBoltsGroupShearResistance(1, singleBoltShearResistance, zp, p1, p2, boltsRows, boltsColumns);
        }

        /// <summary>
        /// Forwards alpha_d and both ultimate strengths unchanged. Both bearing workers use it.
        /// </summary>
        public double BoltBearingAlphabFactor(double alphad, double fub, double fu)
        {
            return EqBoltBearingAlphabFactor.Calc(alphad, fub, fu);
        }
        /// <summary>
        /// End-bolt alpha_d from the end distance e1 and the hole diameter d0.
        /// </summary>
        public double BoltBearingAlphadFactorEndBolts(double e1, double d0)
        {
            return EqBoltBearingAlphadFactorEndBolts.Calc(e1, d0);
        }
        /// <summary>
        /// Inner-bolt alpha_d from the spacing p1 and d0. The vertical worker takes the smaller of
        /// this and the end value.
        /// </summary>
        public double BoltBearingAlphadFactorInnerBolts(double p1, double d0)
        {
            return EqBoltBearingAlphadFactorInnerBolts.Calc(p1, d0);
        }
        /// <summary>
        /// k1 for edge bolts. Without p2 only the edge distance and hole size count, and with p2
        /// the spacing is also taken into account.
        /// </summary>
        public double BoltBearingK1FactorEdgeBolts(double e2, double d0, double? p2)
        {
            // The Condition is given the absence of p2, so a null p2 normally takes the true
            // branch.
            if (EqBoltBearingK1FactorEdgeBolts.Condition(!p2.HasValue))
            {
                return EqBoltBearingK1FactorEdgeBolts.CalcTrue(e2, d0);
            }
            else
            {
                return EqBoltBearingK1FactorEdgeBolts.CalcFalse(e2, d0, p2.Value);
            }
        }
        /// <summary>
        /// Inner-bolt k1. The equation takes p2 before d0, which is the reverse of this method's
        /// parameters.
        /// </summary>
        public double BoltBearingK1FactorInnerBolts(double d0, double p2)
        {
            return EqBoltBearingK1FactorInnerBolts.Calc(p2, d0);
        }

        /// <summary>
        /// Horizontal-load alpha_d for end bolts. It uses e2 because the load runs across the rows.
        /// </summary>
        public double BoltBearingAlphadFactorEndBoltsHzal(double e2, double d0)
        {
            return EqBoltBearingAlphadFactorEndBoltsHzal.Calc(e2, d0);
        }

        /// <summary>
        /// Horizontal-load alpha_d for inner bolts, based on the column spacing p2.
        /// </summary>
        public double BoltBearingAlphadFactorInnerBoltsHzal(double p2, double d0)
        {
            return EqBoltBearingAlphadFactorInnerBoltsHzal.Calc(p2, d0);
        }

        /// <summary>
        /// Horizontal-load k1. With an e1 value the edge form uses e1, d0 and p1. Without one, the
        /// bolt is treated as inner and only p1 and d0 are used.
        /// </summary>
        public double BoltBearingK1FactorEdgeBoltsHzal(double? e1, double d0, double p1)
        {
            if (e1.HasValue)
            {
                return EqBoltBearingK1FactorEdgeBoltsHzal.Calc(e1.Value, d0, p1);
            }
            else
            {
                // Same equation as BoltBearingK1FactorInnerBoltsHzal below.
                return EqBoltBearingK1FactorInnerBoltsHzal.Calc(p1, d0);
            }
        }

        /// <summary>
        /// Also called through the null-e1 branch above.
        /// </summary>
        public double BoltBearingK1FactorInnerBoltsHzal(double p1, double d0)
        {
            return EqBoltBearingK1FactorInnerBoltsHzal.Calc(p1, d0);
        }

        #endregion



        #region Bolt bearing public methods

        /// <summary>
        /// Vertical bearing for one connector with a required p1, using the gammaM2 field.
        /// </summary>
        public double SingleBoltVerticalBearingResistance(double? e1,
                                                       double e2,
                                                       double p1,
                                                       double? p2,
                                                       double fub,
                                                       double fu,
                                                       double d,
                                                       double d0,
                                                       double t,
                                                       HoleTypes holeType,
                                                       bool forceTransferPerpendicularToHoleAxis)
        {
            // The non-null p1 is passed on as a nullable value, so it always takes part in the
            // alpha_d minimum.
            return this.SingleBoltVerticalBearingResistance(e1,
                                                         e2,
                                                         p1,
                                                         p2,
                                                         fub,
                                                         fu,
                                                         d,
                                                         d0,
                                                         t,
                                                         this.gammaM2,
                                                         1,
                                                         holeType,
                                                         forceTransferPerpendicularToHoleAxis);
        }



        /// <summary>
        /// Same as the previous overload but with an optional p1 and the caller's connector count,
        /// still using the field gammaM2.
        /// </summary>
        public double SingleBoltVerticalBearingResistance(double? e1,
                                                         double e2,
                                                         double? p1,
                                                         double? p2,
                                                         double fub,
                                                         double fu,
                                                         double d,
                                                         double d0,
                                                         double t,
                                                         int ConnectorNumber,
                                                         HoleTypes holeType,
                                                         bool forceTransferPerpendicularToHoleAxis)
        {
            return this.SingleBoltVerticalBearingResistance(e1,
                                                            e2,
                                                            p1,
                                                            p2,
                                                            fub,
                                                            fu,
                                                            d,
                                                            d0,
                                                            t,
                                                            this.gammaM2,
                                                            ConnectorNumber,
                                                            holeType,
                                                            forceTransferPerpendicularToHoleAxis);
        }

        /// <summary>
        /// Vertical bearing without p2, so k1 always uses its edge-only form.
        /// </summary>
        public double SingleBoltVerticalBearingResistance(double e1,
                                                         double e2,
                                                         double p1,
                                                         double fub,
                                                         double fu,
                                                         double d,
                                                         double d0,
                                                         double t,
                                                         HoleTypes holeType,
                                                         bool forceTransferPerpendicularToHoleAxis)
        {
            // Passes null for p2 and one connector to the nullable overload.
            return this.SingleBoltVerticalBearingResistance(e1,
                                                            e2,
                                                            p1,
                                                            null,
                                                            fub,
                                                            fu,
                                                            d,
                                                            d0,
                                                            t,
                                                            1,
                                                            holeType,
                                                            forceTransferPerpendicularToHoleAxis);
        }

        /// <summary>
        /// Same as above but with the caller's connector count.
        /// </summary>
        public double SingleBoltVerticalBearingResistance(double e1,
                                                         double e2,
                                                         double p1,
                                                         double fub,
                                                         double fu,
                                                         double d,
                                                         double d0,
                                                         double t,
                                                         int connectorNumber,
                                                         HoleTypes holeType,
                                                         bool forceTransferPerpendicularToHoleAxis)
        {
            return this.SingleBoltVerticalBearingResistance(e1,
                                                         e2,
                                                         p1,
                                                         null,
                                                         fub,
                                                         fu,
                                                         d,
                                                         d0,
                                                         t,
                                                         connectorNumber,
                                                         holeType,
                                                         forceTransferPerpendicularToHoleAxis);
        }

        /// <summary>
        /// Horizontal bearing for one connector using the gammaM2 field.
        /// </summary>
        public double SingleBoltHorizontalBearingResistance(double? e1,
                                                            double e2,
                                                            double p1,
                                                            double p2,
                                                            double fub,
                                                            double fu,
                                                            double d,
                                                            double d0,
                                                            double t,
                                                            int boltColumns,
                                                            HoleTypes holeType,
                                                            bool forceTransferPerpendicularToHoleAxis)
        {
            // The column count is passed before the connector count 1, matching the private
            // worker's parameter order.
            return this.SingleBoltHorizontalBearingResistance(e1, e2, p1, p2, fub, fu, d, d0, t, gammaM2, boltColumns, 1, holeType, forceTransferPerpendicularToHoleAxis);
        }

        /// <summary>
        /// Horizontal bearing with the caller's connector count.
        /// </summary>
        public double SingleBoltHorizontalBearingResistance(double? e1,
                                                            double e2,
                                                            double p1,
                                                            double p2,
                                                            double fub,
                                                            double fu,
                                                            double d,
                                                            double d0,
                                                            double t,
                                                            int boltColumns,
                                                            int ConnectorNumber,
                                                            HoleTypes holeType,
                                                            bool forceTransferPerpendicularToHoleAxis)
        {
            return this.SingleBoltHorizontalBearingResistance(e1, e2, p1, p2, fub, fu, d, d0, t, gammaM2, boltColumns, ConnectorNumber, holeType, forceTransferPerpendicularToHoleAxis);
        }

        /// <summary>
        /// Horizontal bearing for one connector using the structural-integrity partial factor.
        /// </summary>
        public double SingleBoltHorizontalBearingResistanceStructuralIntegrity(double? e1,
                                                                               double e2,
                                                                               double p1,
                                                                               double p2,
                                                                               double fub,
                                                                               double fu,
                                                                               double d,
                                                                               double d0,
                                                                               double t,
                                                                               int boltColumns,
                                                                               HoleTypes holeType,
                                                                               bool forceTransferPerpendicularToHoleAxis)
        {
            // This local variable hides the gammaM2 field for this call only.
            double gammaM2 = DesignGammaM2PartialFactorForStructuralIntegrity();
            return this.SingleBoltHorizontalBearingResistance(e1, e2, p1, p2, fub, fu, d, d0, t, gammaM2, boltColumns, 1, holeType, forceTransferPerpendicularToHoleAxis);
        }

        /// <summary>
        /// Combined shear and bearing resistance of n bolts. The existing comment explains the
        /// governing choice. The connector count then selects the equation overload.
        /// </summary>
        public double BoltShearAndBearingResistance(int connectorNumber,
                                                    double FvRd,
                                                    double FbRd,
                                                    int n)
        {
            // The condition compares bearing resistance against shear resistance to choose the
            // governing branch. The true branch passes FvRd and the false branch passes FbRd, for
            // both single and multi-plane connections.
            if (EqBoltShearAndBearingCapacity.Condition(FbRd, FvRd))
            {
                // Counts above one use the overload that takes the connector count. A count of
                // zero or less falls to the single-connector form.
                if (connectorNumber > 1)
                {
                    return EqBoltShearAndBearingCapacity.CalcTrue(connectorNumber, n, FvRd);
                }
                else
                {
                    return EqBoltShearAndBearingCapacity.CalcTrue(n, FvRd);
                }
            }
            else
            {
                if (connectorNumber > 1)
                {
                    return EqBoltShearAndBearingCapacity.CalcFalse(connectorNumber, n, FbRd);
                }
                else
                {
                    return EqBoltShearAndBearingCapacity.CalcFalse(n, FbRd);
                }
            }
        }






        /// <summary>
        /// Single-connector fin-plate wrapper around the general plate group bearing method.
        /// </summary>
        public double FinPlateBoltsGroupBearingResistance(double fbVerRd,
                                                         double fbHorRd,
                                                         double zp,
                                                         double p1,
                                                         double p2,
                                                         int boltsRows,
                                                         int boltsColumns)
        {
            return PlateBoltsGroupBearingResistance(fbVerRd, fbHorRd, zp, p1, p2, boltsRows, boltsColumns, 1);
        }


        /// <summary>
        /// Group bearing. It computes the same zinit, inertia, alpha and beta as the group shear
        /// method, then pairs alpha with the vertical single-bolt bearing and beta with the
        /// horizontal one.
        /// </summary>
        public double PlateBoltsGroupBearingResistance(double fbVerRd,
                                                       double fbHorRd,
                                                       double zp,
                                                       double p1,
                                                       double p2,
                                                       int boltsRows,
                                                       int boltsColumns,
                                                       int connectorNumber)
        {
            // This repeats the geometry work of the shear method, so the same inputs give the same
            // alpha and beta in both.
            double zinit = this.BoltGroupCGDistanceToSupport(zp, p2, boltsColumns);
            double Ip = this.BoltGroupInertia(boltsRows, boltsColumns, p1, p2);
            double alpha = this.FinPlateBoltsGroupAlphaFactor(zinit, p2, Ip, boltsColumns == 1);
            double beta = this.FinPlateBoltsGroupBetaFactor(zinit, p1, Ip, boltsRows, boltsColumns == 1);

            // A count of exactly one uses the plain equation. Any other value uses the overload
            // that takes the connector count.
            if (connectorNumber == 1)
            {
                // The argument order alpha, vertical, beta, horizontal is what pairs each factor
                // with its direction.
                return EqFinPlateBoltsGroupBearingResistance.Calc(boltsRows * boltsColumns, alpha, fbVerRd, beta, fbHorRd);
            }
            else
            {

                // Same pairing as above, with the connector count in front.
                return EqFinPlateBoltsGroupBearingResistance.Calc(connectorNumber, boltsRows * boltsColumns, alpha, fbVerRd, beta, fbHorRd);
            }
        }


        #endregion

        #region Bolt tension resistance

        /// <summary>
        /// Tension resistance from fub, the thread tensile stress area, the fixed 0.9 coefficient
        /// and the gammaM2 field.
        /// </summary>
        public double BoltTensionResistance(double fub, double boltDiameter, double pitch)
        {
            double tensileArea = BoltTensileStressArea(boltDiameter, pitch);
            // The area is based on pitch. Example: d = 20, p = 2.5 gives about 244.8 mm².
            double result = EqBoltTensionResistance.Calc(0.9, fub, tensileArea, this.gammaM2);
            return result;
        }

        /// <summary>
        /// Same as above with nt passed in front to the equation's overload.
        /// </summary>
        public double BoltTensionResistance(double nt, double fub, double boltDiameter, double pitch)
        {
            double tensileArea = BoltTensileStressArea(boltDiameter, pitch);
            double result = EqBoltTensionResistance.Calc(nt, 0.9, fub, tensileArea, this.gammaM2);
            return result;
        }

        /// <summary>
        /// Looks up fub from the grade and forwards it. An unlisted grade uses the default
        /// strength.
        /// </summary>
        public double BoltTensionResistance(BoltGrade boltGrade, double boltDiameter, double pitch)
        {
            return BoltTensionResistance(this.BoltUltimateTensileStrength(boltGrade), boltDiameter, pitch);
        }

        /// <summary>
        /// Structural-integrity tension uses the gammaMu field instead of gammaM2 and has its own
        /// equation class.
        /// </summary>
        public double BoltTensionResistanceForStructuralIntegrity(BoltGrade boltGrade, double boltDiameter, double pitch)
        {
            double tensileArea = BoltTensileStressArea(boltDiameter, pitch);
            // The 0.9 coefficient and the pitch-based tensile area are the same as in the normal
            // tension method.
            double result = EqBoltTensionResistanceForStructuralIntegrity.Calc(0.9,
                                                                               this.BoltUltimateTensileStrength(boltGrade),
                                                                               tensileArea,
                                                                               gammaMu);
            return result;
        }

        

        /// <summary>
        /// Forwards the bolt count and the single-bolt tension resistance.
        /// </summary>
        public double BoltGroupTensionResistance(int n, double FtRd)
        {
            return EqBoltGroupTensionResistance.Calc(n, FtRd);
        }

        /// <summary>
        /// Structural-integrity counterpart, which takes the single-bolt value computed with
        /// gammaMu.
        /// </summary>
        public double BoltGroupTensionResistnaceForStructuralIntegrity(int n, double FtRdu)
        {
            return EqBoltGroupTensionResistanceForStructuralIntegrity.Calc(n, FtRdu);
        }


        #endregion

        #endregion
    }

}
