/*
 * Computes connection forces and anchor strengths. It first splits a brace force into the edge
 * forces acting on the beam and column interfaces of a gusset. It then resolves connector and
 * brace forces, combines them at the beam-to-column and chord-gusset interfaces, and evaluates
 * tension and shear strengths of concrete anchors. Nearly every method hands its arguments to one
 * equation class. Conditional cases call that class's Condition and then CalcTrue or CalcFalse.
 * The only shared state the methods read is the PhiAnchorTension and PhiAnchorShear factors and
 * the length tolerance; none of them modifies state.
 */
using NZSConnectionDesign.NZS3404_1997.Equations;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    /// <summary>
    /// Class to implement the features of the design code
    /// </summary>
    public partial class DesignCodeNZS
    {
        /// <summary>
        /// Chooses the alpha and beta factors according to how the interface moment is treated,
        /// derives the common factor R, and from it produces all six edge forces and moments. An
        /// undefined Option throws before any out value is returned.
        /// </summary>
        public void EdgeForces(UFMMomentAppliedToInterface Option, double TanTheta, double eb, double ec, double BetaBar, double AlphaBar, double Fx, double dV, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc)
        {
            double factorAlpha;
            double factorBeta;
            switch (Option)
            {
                // K, K' and D are needed by both alpha and beta, so these three must be computed
                // before the two factors that consume them.
                case UFMMomentAppliedToInterface.Equilibrium:
                    double factorK = EqUFMFactorK.Calc(eb, TanTheta, ec);
                    double factorKp = EqUFMFactorKp.Calc(AlphaBar, TanTheta, BetaBar);
                    double factorD = EqUFMFactorD.Calc(TanTheta, AlphaBar, BetaBar);
                    factorAlpha = EqUFMFactorAlpha.Calc(factorKp, TanTheta, factorK, AlphaBar, BetaBar, factorD);
                    factorBeta = EqUFMFactorBeta.Calc(factorKp, factorK, TanTheta, factorD);
                    break;
                // Beta comes from BetaBar alone, and alpha is then derived from that beta and the
                // two eccentricities, so the order of these two calls cannot be swapped.
                case UFMMomentAppliedToInterface.BeamRigid:
                    factorBeta = EqUFMFactorBetaRigidBeam.Calc(BetaBar);
                    factorAlpha = EqUFMFactorAlphaRigidBeam.Calc(factorBeta, eb, TanTheta, ec);
                    break;
                // This mirrors the rigid-beam case: alpha is fixed from AlphaBar first and beta is
                // derived from it.
                case UFMMomentAppliedToInterface.ColumnRigid:
                    factorAlpha = EqUFMFactorAlphaRigidColumn.Calc(AlphaBar);
                    factorBeta = EqUFMFactorBetaRigidColumn.Calc(factorAlpha, ec, TanTheta, eb);
                    break;
                // Reached only by a value cast into the enum that is not one of the three handled
                // options.
                default:
                    throw new ArgumentException("Invalid option to calculate the forces");
            }

            // Every edge force below takes factorR, so it has to be computed after alpha and beta
            // are settled. The first argument is always passed as 0 here.
            double factorR = EqGussetForceDistributionR.Calc(0, factorAlpha, ec, factorBeta, eb);
            // dV takes the sign of Fx. For example, Fx = -50 and dV = 10 give dVyp = -10. When Fx
            // is 0, Math.Sign returns 0, so dVyp becomes 0 whatever dV is.
            double dVyp = Math.Sign(Fx) * dV;
            Hb = EqGussetForceDistributionHb.Calc(Fx, factorAlpha, factorR);
            Hc = EqGussetForceDistributionHc.Calc(Fx, ec, factorR);
            // Vb and Vc both carry dVyp, and Mb below is derived from Vb, so Vb must be assigned
            // before Mb.
            Vb = EqGussetForceDistributionVb.Calc(Fx, eb, factorR, dVyp);
            Vc = EqGussetForceDistributionVc.Calc(Fx, factorBeta, factorR, dVyp);
            // Mb first takes the sign of Fx, which also makes Mb 0 when Fx is 0. It is then
            // flipped by the sign of alpha minus AlphaBar. Example: Fx negative, alpha = 120 and
            // AlphaBar = 100 give a negative Mb, multiplied by +1. Alpha = 80 flips Mb to
            // positive. A difference inside the length tolerance leaves the sign unchanged.
            Mb = Math.Sign(Fx) * EqGussetForceDistributionMb.Calc(Vb, factorAlpha, AlphaBar, dVyp);
            if (Math.Abs(factorAlpha - AlphaBar) > ToleranceForLengths())
            {
                Mb *= Math.Sign(factorAlpha - AlphaBar);
            }

            // Mc takes the sign of Fx, like Mb; the sign of (beta - BetaBar) is applied below when
            // the difference exceeds the tolerance.
            Mc = Math.Sign(Fx) * EqGussetForceDistributionMc.Calc(Hc, factorBeta, BetaBar);
            // Example: Fx positive, beta = 90 and BetaBar = 100 give a difference of -10. Outside
            // the tolerance, this turns Mc negative.
            if (Math.Abs(factorBeta - BetaBar) > ToleranceForLengths())
            {
                Mc *= Math.Sign(factorBeta - BetaBar);
            }
        }

        /// <summary>
        /// The horizontal connector force is resolved from P with the cosine, and the vertical
        /// force with the sine.
        /// </summary>
        public double BeamConnectorEdgeForceHb(double P, double CosTheta)
        {
            return EqBeamConnectorHb.Calc(P, CosTheta);
        }

        public double BeamConnectorEdgeForceVb(double P, double SinTheta)
        {
            return EqBeamConnectorVb.Calc(P, SinTheta);
        }

        /// <summary>
        /// The beam connector moment is derived from the vertical force Vb, so
        /// BeamConnectorEdgeForceVb has to be evaluated first to feed it.
        /// </summary>
        public double BeamConnectorEdgeForceMb(double Vb, double e)
        {
            return EqBeamConnectorMb.Calc(Vb, e);
        }

        /// <summary>
        /// This mirrors the beam connector pair, but the column moment is derived from the
        /// horizontal force Hc rather than a vertical one.
        /// </summary>
        public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
        {
            return EqColumnConnectorHc.Calc(P, CosTheta);
        }

        public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
        {
            return EqColumnConnectorVc.Calc(P, SinTheta);
        }

        public double ColumnConnectorEdgeForceMc(double Hc, double e)
        {
            return EqColumnConnectorMc.Calc(Hc, e);
        }

        /// <summary>
        /// Resolves a brace axial force into horizontal (cosine) and vertical (sine) components,
        /// the same way the connector methods resolve P.
        /// </summary>
        public double AxialHorizontalComponent(double Axial, double CosTheta)
        {
            return EqBraceHorizontalComponent.Calc(Axial, CosTheta);
        }

        public double AxialVerticalComponent(double Axial, double SinTheta)
        {
            return EqBraceVerticalComponent.Calc(Axial, SinTheta);
        }

        /// <summary>
        /// These three combine the beam's own force or moment with the contributions of the top and
        /// bottom gussets at the beam-to-column interface.
        /// </summary>
        public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForce.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }
        public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
        {
            return EqBeamToColumnTotalVerticalForce.Calc(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }
        public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
        {
            return EqBeamToColumnMoment.Calc(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// The interface axial force is built from the three vertical components, and the interface
        /// shear from the three horizontal ones.
        /// </summary>
        public double ChordGussetInterfaceAxial(double V1, double V2, double V3)
        {
            return EqChordGussetInterfaceAxial.Calc(V1, V2, V3);
        }

        public double ChordGussetInterfaceShear(double H1, double H2, double H3)
        {
            return EqChordGussetInterfaceShear.Calc(H1, H2, H3);
        }

        /// <summary>
        /// Arguments are reordered into the Calc order H1, e, V1, delta, H2, V2, H3, V3. The upper
        /// and lower variants below use H1, H2, H3, e, V1, V2, V3, delta instead, so each call must
        /// keep its own order.
        /// </summary>
        public double ChordGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            return EqChordGussetInterfaceMoment.Calc(H1, e, V1, delta, H2, V2, H3, V3);
        }

        public double ChordUpperGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            return EqChordUpperGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
        }

        public double ChordLowerGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            return EqChordLowerGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
        }

        /// <summary>
        /// Applies PhiAnchorTension to the nominal steel strength Ns to give a design strength.
        /// </summary>
        public double AnchorTensileStrength(double Ns)
        {
            return EqAnchorTensionSteelFailure.Calc(PhiAnchorTension, Ns);
        }

        /// <summary>
        /// Nominal steel tension strength for n anchors, each with effective area Ase and material
        /// strength futa.
        /// </summary>
        public double AnchorNominalTensileStrength(int n, double Ase, double futa)
        {
            return EqAnchorNominalTensionSteelFailure.Calc(n, Ase, futa);
        }

        /// <summary>
        /// Effective tensile area from the anchor diameter and nt.
        /// </summary>
        public double AnchorTensileEffectiveArea(double AnchorDiameter, double nt)
        {
            return EqAnchorEffectiveArea.Calc(AnchorDiameter, nt);
        }

        /// <summary>
        /// Both Futa and Fya go into the specified strength used for the anchor steel.
        /// </summary>
        public double AnchorSteelTensileStrength(double Futa, double Fya)
        {
            return EqAnchorSteelSpecifiedStrength.Calc(Futa, Fya);
        }

        /// <summary>
        /// A null Ncb is passed through as null without applying phi. Otherwise the seismic flag
        /// selects CalcTrue or CalcFalse, both with PhiAnchorTension.
        /// </summary>
        public double? AnchorSingleConcreteBreakoutStrength(bool SeismicReductionToRemainElastic, double? Ncb)
        {
            if (!Ncb.HasValue) { return null; }

            if (EqAnchorSingleTensionConcreteBreakout.Condition(SeismicReductionToRemainElastic))
            {
                return EqAnchorSingleTensionConcreteBreakout.CalcTrue(PhiAnchorTension, Ncb.Value);
            }
            else
            {
                return EqAnchorSingleTensionConcreteBreakout.CalcFalse(PhiAnchorTension, Ncb.Value);
            }
        }

        /// <summary>
        /// Returns the Condition result and always assigns EdgeDistance. When the condition holds,
        /// it is derived from the measured top distance; otherwise it is derived from hef. The bool
        /// tells the caller which branch was used.
        /// </summary>
        public bool AnchorSingleTopProjectionLimit(double hef, double TopEdgeDistance, out double EdgeDistance)
        {
            bool condition = EqAnchorSingleTopEdgeDistance.Condition(TopEdgeDistance, hef);
            if (condition)
            {
                EdgeDistance = EqAnchorSingleTopEdgeDistance.CalcTrue(TopEdgeDistance);
                return condition;
            }
            EdgeDistance = EqAnchorSingleTopEdgeDistance.CalcFalse(hef);
            return condition;
        }

        /// <summary>
        /// Same pattern as the top limit, but with the bottom-edge equation and the measured bottom
        /// distance.
        /// </summary>
        public bool AnchorSingleBotProjectionLimit(double hef, double BotEdgeDistance, out double EdgeDistance)
        {
            bool condition = EqAnchorSingleBotEdgeDistance.Condition(BotEdgeDistance, hef);
            if (condition)
            {
                EdgeDistance = EqAnchorSingleBotEdgeDistance.CalcTrue(BotEdgeDistance);
                return condition;
            }
            EdgeDistance = EqAnchorSingleBotEdgeDistance.CalcFalse(hef);
            return condition;
        }

        /// <summary>
        /// Same pattern, for the left edge.
        /// </summary>
        public bool AnchorSingleLeftProjectionLimit(double hef, double LeftEdgeDistance, out double EdgeDistance)
        {
            bool condition = EqAnchorSingleLeftEdgeDistance.Condition(LeftEdgeDistance, hef);
            if (condition)
            {
                EdgeDistance = EqAnchorSingleLeftEdgeDistance.CalcTrue(LeftEdgeDistance);
                return condition;
            }
            EdgeDistance = EqAnchorSingleLeftEdgeDistance.CalcFalse(hef);
            return condition;
        }

        public bool AnchorSingleRightProjectionLimit(double hef, double RightEdgeDistance, out double EdgeDistance)
        {
            bool condition = EqAnchorSingleLeftEdgeDistance.Condition(RightEdgeDistance, hef);
            if (condition)
            {
                EdgeDistance = EqAnchorSingleLeftEdgeDistance.CalcTrue(RightEdgeDistance);
                return condition;
            }
            EdgeDistance = EqAnchorSingleLeftEdgeDistance.CalcFalse(hef);
            return condition;
        }

        /// <summary>
        /// Near three edges, the effective depth is derived from c. Otherwise it is derived from
        /// hef.
        /// </summary>
        public double AnchorSingleCorrectedEffectiveDepth(bool IsCloseToThreeEdges, double c, double hef)
        {
            if (EqAnchorSingleCorrectedEffectiveDepth.Condition(IsCloseToThreeEdges))
            {
                return EqAnchorSingleCorrectedEffectiveDepth.CalcTrue(c);
            }
            return EqAnchorSingleCorrectedEffectiveDepth.CalcFalse(hef);
        }

        /// <summary>
        /// The four edge distances are passed in the same order to Calc.
        /// </summary>
        public double AnchorSingleProjectedArea(double c1Left, double c1Right, double c2Top, double c2Bot)
        {
            return EqAnchorSingleTensionProjectedArea.Calc(c1Left, c1Right, c2Top, c2Bot);
        }

        /// <summary>
        /// Calc takes n between An and Ano, unlike the order of this method's parameters.
        /// </summary>
        public double AnchorGroupProjectedArea(double An, double Ano, int n)
        {
            return EqAnchorGroupTensionProjectedArea.Calc(An, n, Ano);
        }

        /// <summary>
        /// The reference failure area depends on hef alone.
        /// </summary>
        public double AnchorSingleProjectecConcreteFailureArea(double hef)
        {
            return EqAnchorSingleTensionProjectedFailureArea.Calc(hef);
        }

        /// <summary>
        /// When Condition(cmin, hef) holds, the factor depends on both values. Otherwise CalcFalse
        /// takes no input, so the factor does not vary.
        /// </summary>
        public double AnchorFactorEdgeEffects(double cmin, double hef)
        {
            if (EqAnchorTensionFactorDueEdgeProximity.Condition(cmin, hef))
            {
                return EqAnchorTensionFactorDueEdgeProximity.CalcTrue(cmin, hef);
            }
            return EqAnchorTensionFactorDueEdgeProximity.CalcFalse();
        }

        /// <summary>
        /// Combines the per-axis factors PSI1x and PSI1y into the single eccentricity factor.
        /// </summary>
        public double AnchorFactorForAnchorGroupsEccentricallyLoaded(double PSI1x, double PSI1y)
        {
            return EqAnchorTensionFactorDueLoadEccentricity.Calc(PSI1x, PSI1y);
        }

        /// <summary>
        /// The x and y variants take the same inputs, en and hef, but each uses its own equation.
        /// </summary>
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInX(double en, double hef)
        {
            return EqAnchorTensionFactorDueLoadEccentricityInX.Calc(en, hef);
        }

        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInY(double en, double hef)
        {
            return EqAnchorTensionFactorDueLoadEccentricityInY.Calc(en, hef);
        }

        /// <summary>
        /// Neither branch takes input; the cracking flag alone decides the factor.
        /// </summary>
        public double AnchorFactorForNoCracking(bool CrackedConcrete)
        {
            if (EqAnchorTensionFactorDueCrackingCastIn.Condition(CrackedConcrete))
            {
                return EqAnchorTensionFactorDueCrackingCastIn.CalcTrue();
            }
            return EqAnchorTensionFactorDueCrackingCastIn.CalcFalse();
        }

        /// <summary>
        /// The basic breakout coefficient depends on no inputs.
        /// </summary>
        public double AnchorFactorForBasicConcreteBreakout()
        {
            return EqAnchorFactorForTensionBasicConcreteBreakout.Calc();
        }

        /// <summary>
        /// The basic breakout strength is computed from k, fc and hef.
        /// </summary>
        public double AnchorSingleBasicConcreteBreakoutStrength(double k, double fc, double hef, bool IsHeadedBolt)
        {
            return EqAnchorTensionBasicConcreteBreakout.Calc(k, fc, hef);
        }

        /// <summary>
        /// Calc expects the three PSI factors first, then An, Ano and Nb.
        /// </summary>
        public double AnchorSingleNominalConcreteBreakoutStrength(double An, double Ano, double PSI1, double PSI2, double PSI3, double Nb)
        {
            return EqAnchorSingleNominalTensionConcreteBreakout.Calc(PSI1, PSI2, PSI3, An, Ano, Nb);
        }

        /// <summary>
        /// This nullable overload returns null for a missing Npn. A call with a plain double binds
        /// instead to the non-nullable overload further down, which has no null path.
        /// </summary>
        public double? AnchorPulloutStrength(bool SeismicReductionToRemainElastic, double? Npn)
        {
            if (!Npn.HasValue) { return null; }
            if (EqAnchorTensionPullOutStrength.Condition(SeismicReductionToRemainElastic))
            {
                return EqAnchorTensionPullOutStrength.CalcTrue(PhiAnchorTension, Npn.Value);
            }
            else
            {
                return EqAnchorTensionPullOutStrength.CalcFalse(PhiAnchorTension, Npn.Value);
            }
        }

        /// <summary>
        /// A headed bolt uses its bearing area Abgr with fc. Otherwise fc, eh and da are used.
        /// </summary>
        public double AnchorSingleBoltPulloutStrength(bool IsHeadedBolt, double Abgr, double fc, double eh, double da)
        {
            double result;
            if (EqAnchorTensionBoltPullOutStrength.Condition(IsHeadedBolt))
            {
                result = EqAnchorTensionBoltPullOutStrength.CalcTrue(Abgr, fc);
            }
            else
            {
                result = EqAnchorTensionBoltPullOutStrength.CalcFalse(fc, eh, da);
            }
            return result;
        }

        /// <summary>
        /// Both branches take no input; only the cracking flag selects the factor.
        /// </summary>
        public double AnchorPulloutFactorDueToCracking(bool CrackedConcrete)
        {
            double result;
            if (EqAnchorTensionPullOutFactorDueCracking.Condition(CrackedConcrete))
            {
                result = EqAnchorTensionPullOutFactorDueCracking.CalcTrue();
            }
            else
            {
                result = EqAnchorTensionPullOutFactorDueCracking.CalcFalse();
            }
            return result;
        }

        /// <summary>
        /// Returns 0 when the bolt is not headed or the head type is not one of the four handled
        /// cases, so a zero bearing area goes to any caller that uses this result.
        /// </summary>
        public double AnchorBoltBearingArea(bool IsHeadedBolt, AnchorHeadTypes HeadType,
                                            double AnchorHeadDimention, double AnchorArea)
        {
            if (!IsHeadedBolt) { return 0; }

            switch (HeadType)
            {
                case AnchorHeadTypes.Circular:
                    return EqAnchorSquareBearingArea.Calc(AnchorHeadDimention, AnchorArea);

                case AnchorHeadTypes.Square:
                    return EqAnchorSquareBearingArea.Calc(AnchorHeadDimention, AnchorArea);

                case AnchorHeadTypes.Hexagonal12:
                    return EqAnchorHexBearingArea.Calc(AnchorHeadDimention, AnchorArea);

                case AnchorHeadTypes.Hexagonal16:
                    return EqAnchorHexBearingArea.Calc(AnchorHeadDimention, AnchorArea);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Calc takes PSIcp before Np.
        /// </summary>
        public double AnchorNominalPulloutStrength(double Np, double PSIcp)
        {
            return EqAnchorTensionNominalPullOutStrength.Calc(PSIcp, Np);
        }

        /// <summary>
        /// Non-nullable overload. The flag and Npn go straight to the equation with
        /// PhiAnchorTension, and a value is always returned.
        /// </summary>
        public double? AnchorPulloutStrength(bool HighSeismicDesignCategory, double Npn)
        {
            if (EqAnchorTensionPullOutStrength.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorTensionPullOutStrength.CalcTrue(PhiAnchorTension, Npn);
            }
            else
            {
                return EqAnchorTensionPullOutStrength.CalcFalse(PhiAnchorTension, Npn);
            }
        }

        /// <summary>
        /// Same null-passthrough pattern as the breakout strength: a null Nsb yields null, and
        /// otherwise phi is applied through the branch chosen by the seismic flag.
        /// </summary>
        public double? AnchorSingleSideBlowoutStrength(bool SeismicReductionToRemainElastic, double? Nsb)
        {
            if (!Nsb.HasValue) { return null; }

            if (EqAnchorTensionSingleConcreteBlowoutStrength.Condition(SeismicReductionToRemainElastic))
            {
                return EqAnchorTensionSingleConcreteBlowoutStrength.CalcTrue(PhiAnchorTension, Nsb.Value);
            }
            else
            {
                return EqAnchorTensionSingleConcreteBlowoutStrength.CalcFalse(PhiAnchorTension, Nsb.Value);
            }
        }

        /// <summary>
        /// Calls Calc rather than Condition. The equation returns the bool directly, telling the
        /// caller whether side-face blowout is checked for this c1 and hef.
        /// </summary>
        public bool AnchorSingleSideFaceBlowoutApply(double c1, double hef)
        {
            return EqAnchorTensionBlowoutApply.Calc(c1, hef);
        }

        /// <summary>
        /// The edge multiplier fa is chosen by comparing c2 with c1. It is then passed with c1,
        /// Abgr and fc to the nominal blowout equation.
        /// </summary>
        public double AnchorSingleNominalBoltSideBlowoutStrength(double c1, double c2, double Abgr, double fc)
        {
            double fa;
            if (EqAnchorTensionConcreteBlowoutEdgeMultiplier.Condition(c2, c1))
            {
                fa = EqAnchorTensionConcreteBlowoutEdgeMultiplier.CalcTrue();
            }
            else
            {
                fa = EqAnchorTensionConcreteBlowoutEdgeMultiplier.CalcFalse(c2, c1);
            }
            return EqAnchorTensionSingleNominalConcreteBlowoutStrength.Calc(fa, c1, Abgr, fc);
        }

        /// <summary>
        /// Group form of the blowout design strength, with the same null handling as the
        /// single-anchor version.
        /// </summary>
        public double? AnchorGroupSideBlowoutStrength(bool SeismicReductionToRemainElastic, double? Nsbg)
        {
            if (!Nsbg.HasValue) { return null; }

            if (EqAnchorTensionGroupConcreteBlowoutStrength.Condition(SeismicReductionToRemainElastic))
            {
                return EqAnchorTensionGroupConcreteBlowoutStrength.CalcTrue(PhiAnchorTension, Nsbg.Value);
            }
            else
            {
                return EqAnchorTensionGroupConcreteBlowoutStrength.CalcFalse(PhiAnchorTension, Nsbg.Value);
            }
        }

        /// <summary>
        /// Uses the same nominal blowout equation as the method above, but with the multiplier
        /// fixed at 1, so no edge adjustment applies.
        /// </summary>
        public double AnchorSingleNominalBoltSideBlowoutStrengthWithoutModification(double c1, double Abgr, double fc)
        {
            return EqAnchorTensionSingleNominalConcreteBlowoutStrength.Calc(1, c1, Abgr, fc);
        }

        /// <summary>
        /// The group blowout strength is derived from the single-anchor value Nsb, using spacing s
        /// and edge distance c1.
        /// </summary>
        public double AnchorGroupNominalBoltSideBlowoutStrength(double s, double c1, double Nsb)
        {
            return EqAnchorTensionGroupNominalConcreteBlowoutStrength.Calc(s, c1, Nsb);
        }

        /// <summary>
        /// Shear steel strength uses PhiAnchorShear rather than the tension factor. The grout-pad
        /// flag picks the branch.
        /// </summary>
        public double AnchorShearStrength(bool HasGroutPad, int n, double Asev, double fut)
        {
            if (EqAnchorShearSteelFailure.Condition(HasGroutPad))
            {
                return EqAnchorShearSteelFailure.CalcTrue(PhiAnchorShear, n, Asev, fut);
            }
            else
            {
                return EqAnchorShearSteelFailure.CalcFalse(PhiAnchorShear, n, Asev, fut);
            }
        }

        /// <summary>
        /// Same null-passthrough pattern as the tension checks, but with PhiAnchorShear.
        /// </summary>
        public double? AnchorSingleShearConcreteBreakoutStrength(bool SeismicReductionToRemainElastic, double? Vcb)
        {
            if (!Vcb.HasValue) { return null; }

            if (EqAnchorSingleShearConcreteBreakout.Condition(SeismicReductionToRemainElastic))
            {
                return EqAnchorSingleShearConcreteBreakout.CalcTrue(PhiAnchorShear, Vcb.Value);
            }
            else
            {
                return EqAnchorSingleShearConcreteBreakout.CalcFalse(PhiAnchorShear, Vcb.Value);
            }
        }

        /// <summary>
        /// The single and group nominal shear breakout methods pass their arguments in identical
        /// order, each to its own equation.
        /// </summary>
        public double AnchorSingleNominalShearConcreteBreakoutStrength(double Av, double Avo, double PSI_5, double PSI_6, double PSI_7, double Vb)
        {
            return EqAnchorSingleNominalShearConcreteBreakout.Calc(Av, Avo, PSI_5, PSI_6, PSI_7, Vb);
        }

        public double? AnchorGroupShearConcreteBreakoutStrength(bool SeismicReductionToRemainElastic, double? Vcbg)
        {
            if (!Vcbg.HasValue) { return null; }

            if (EqAnchorGroupShearConcreteBreakout.Condition(SeismicReductionToRemainElastic))
            {
                return EqAnchorGroupShearConcreteBreakout.CalcTrue(PhiAnchorShear, Vcbg.Value);
            }
            else
            {
                return EqAnchorGroupShearConcreteBreakout.CalcFalse(PhiAnchorShear, Vcbg.Value);
            }
        }

        public double AnchorGroupNominalShearConcreteBreakoutStrength(double Av, double Avo, double PSI_5, double PSI_6, double PSI_7, double Vb)
        {
            return EqAnchorGroupNominalShearConcreteBreakout.Calc(Av, Avo, PSI_5, PSI_6, PSI_7, Vb);
        }

        /// <summary>
        /// The shear projection limits compare against c1 rather than hef. They still return the
        /// Condition result and always assign the out value.
        /// </summary>
        public bool AnchorSingleShearBreakoutLeftProjectionLimit(double c1, double LeftEdgeDistance, out double EdgeDistance)
        {
            bool condition = EqAnchorSingleShearBreakoutLeftEdgeDistance.Condition(LeftEdgeDistance, c1);
            if (condition)
            {
                EdgeDistance = EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcTrue(LeftEdgeDistance);
                return condition;
            }
            EdgeDistance = EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcFalse(c1);
            return condition;
        }

        public bool AnchorSingleShearBreakoutRightProjectionLimit(double c1, double RightEdgeDistance, out double EdgeDistance)
        {
            bool condition = EqAnchorSingleShearBreakoutRightEdgeDistance.Condition(RightEdgeDistance, c1);
            if (condition)
            {
                EdgeDistance = EqAnchorSingleShearBreakoutRightEdgeDistance.CalcTrue(RightEdgeDistance);
                return condition;
            }
            EdgeDistance = EqAnchorSingleShearBreakoutRightEdgeDistance.CalcFalse(c1);
            return condition;
        }

        /// <summary>
        /// The member depth h is kept when the condition holds against c1; otherwise the depth is
        /// derived from c1.
        /// </summary>
        public bool AnchorSingleShearBreakoutSupportDepthProjectionLimit(double c1, double h, out double Depth)
        {
            bool condition = EqAnchorSingleShearBreakoutDepth.Condition(h, c1);
            if (condition)
            {
                Depth = EqAnchorSingleShearBreakoutDepth.CalcTrue(h);
                return condition;
            }
            Depth = EqAnchorSingleShearBreakoutDepth.CalcFalse(c1);
            return condition;
        }

        /// <summary>
        /// Near three edges, the corrected distance comes from cmax and h. Otherwise it is derived
        /// from c1 alone.
        /// </summary>
        public double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double c1, double cmax, double h)
        {
            double result;
            if (EqAnchorSingleCorrectedEdgeDistance.Condition(IsCloseToThreeEdges))
            {
                result = EqAnchorSingleCorrectedEdgeDistance.CalcTrue(cmax, h);
            }
            else
            {
                result = EqAnchorSingleCorrectedEdgeDistance.CalcFalse(c1);
            }
            return result;
        }

        /// <summary>
        /// The reference shear failure area depends only on c1.
        /// </summary>
        public double AnchorSingleShearProjectecConcreteFailureArea(double c1)
        {
            return EqAnchorSingleShearProjectedFailureArea.Calc(c1);
        }

        /// <summary>
        /// Calc takes h before c1.
        /// </summary>
        public double AnchorSingleShearConcreteFailureArea(double Lvc, double c1, double h)
        {
            return EqAnchorSingleShearFailureArea.Calc(Lvc, h, c1);
        }

        /// <summary>
        /// Calc takes n between Avc and Avo.
        /// </summary>
        public double AnchorMaximumShearConcreteFailureArea(double Avc, double Avo, int n)
        {
            return EqAnchorMaximumShearFailureArea.Calc(Avc, n, Avo);
        }

        public double AnchorSingleShearConcreteFailureLength(double c2Left, double c2Right)
        {
            return EqAnchorSingleShearFailureLength.Calc(c2Left, c2Right);
        }

        /// <summary>
        /// The literal 0.6 is always passed ahead of l, d_o, fc and c1, so callers cannot supply
        /// that value.
        /// </summary>
        public double AnchorShearBasicConcreteBreakout(double l, double d_o, double fc, double c1)
        {
            return EqAnchorShearBasicConcreteBreakout.Calc(0.6, l, d_o, fc, c1);
        }

        public double AnchorShearLoadBearingLength(double hef, double d_o)
        {
            return EqAnchorShearLoadBearingLength.Calc(hef, d_o);
        }

        public double AnchorShearFactorForAnchorGroupsEccentricallyLoaded(double ev, double c1)
        {
            return EqAnchorShearFactorDueLoadEccentricity.Calc(ev, c1);
        }

        /// <summary>
        /// When Condition(c2, c1) holds, the factor depends on both distances. Otherwise CalcFalse
        /// takes no input, so the factor does not vary.
        /// </summary>
        public double AnchorShearFactorEdgeEffects(double c1, double c2)
        {
            double result;
            if (EqAnchorShearFactorDueEdgeEffect.Condition(c2, c1))
            {
                result = EqAnchorShearFactorDueEdgeEffect.CalcTrue(c2, c1);
            }
            else
            {
                result = EqAnchorShearFactorDueEdgeEffect.CalcFalse();
            }
            return result;
        }
    }
}
