/*
 * Supplies the IS design-code calculations for beam section classification, flange force
 * distribution, cover plates, column stiffeners, panel-zone shear and fillet welds. Most public
 * methods are thin wrappers that pass their arguments to a static Eq* formula class, adding the
 * gamma_m0 or gamma_mw partial safety factor from m_partialSafetyFactors where the formula takes
 * one. A few methods choose a formula branch by comparing a value with a threshold. Others chain
 * several wrappers so that each result feeds the next, as in the panel-zone shear and weld stress
 * calculations. The m_designParameters setting decides whether the beam web takes part in flange
 * force calculations.
 */
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Analysis;
using System;
using ISConnectionDesign.Types;
using Bentley.Structural.Units;
using ISConnectionDesign.IS800_07.Equations;
using MathExtensions;
using System.Linq;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.DesignCode
{
    public partial class DesignCodeIS : IEffectiveLengths
    {
        private class BeamClassification
        {
            



            /// <summary>
            /// Compares the two enum values as integers and returns the one with the larger
            /// underlying value; with equal inputs that same class comes back.
            /// </summary>
            private SectionClassification GetCriticalClassification(SectionClassification classification1, SectionClassification classification2)
            {
                return (SectionClassification)Math.Max((int)classification1, (int)classification2);
            }




            /// <summary>
            /// Tests the limits in order, so the first limit the slenderness falls below decides
            /// the class, and each comparison adds MathEx.ZERO to the limit. For example, with
            /// limits 10, 20 and 30 a ratio of 15 returns Class2, 25 returns Class3 and 35 returns
            /// Class4.
            /// </summary>
            private SectionClassification GetBeamSectionElementsClassification(double slenderness, double limit1, double limit2, double limit3)
            {
                if (slenderness < limit1 + MathEx.ZERO)
                {
                    return SectionClassification.Class1;
                }
                if (slenderness < limit2 + MathEx.ZERO)
                {
                    return SectionClassification.Class2;
                }
                if (slenderness < limit3 + MathEx.ZERO)
                {
                    return SectionClassification.Class3;
                }

                return SectionClassification.Class4;
            }


            private SectionClassification GetBeamSectionIClassificationCriteria(double Ratio, double Limit1, double Limit2, double Limit3)
            {
                return GetBeamSectionElementsClassification(Ratio, Limit1, Limit2, Limit3);
            }


            /// <summary>
            /// The flange and web are graded independently against their own limits, and
            /// GetCriticalClassification then keeps one of the two results. A section is therefore
            /// never graded by the flange alone, even when the web is more slender.
            /// </summary>
            public SectionClassification BeamSectionCriticalClassification(BeamClassificationParameters parameters)
            {
                SectionClassification flangeClassification = GetBeamSectionIClassificationCriteria(parameters.FlangeRatio, parameters.Lambda1f, parameters.Lambda2f, parameters.Lambda3f);
                SectionClassification WebClassification = GetBeamSectionIClassificationCriteria(parameters.WebRatio, parameters.Lambda1w, parameters.Lambda2w, parameters.Lambda3w);
                return GetCriticalClassification(flangeClassification, WebClassification);
            }
        }




        /// <summary>
        /// When the design parameters say the flanges carry the whole moment, the web inertia
        /// passed to the formula is zero, so no share of M goes to the web. Otherwise the
        /// web-splice member web inertia, computed from hb and the flange and web thicknesses, is
        /// passed. Only tfBottom is given to the formula as the flange thickness.
        /// </summary>
        private double BeamBottomFlangeForceDueToMoment(double M, double Ix, double hb, double tfTop, double tfBottom, double tw)
        {
            double WebSpliceMemberWebInertia;
            if (m_designParameters.BeamFlangesCarryWholeMoment)
            {
                WebSpliceMemberWebInertia = 0;
            }
            else
            {
                WebSpliceMemberWebInertia = this.WebSpliceMemberWebInertia(hb, tfTop, tfBottom, tw);
            }
            return EqBeamFlangeForceDueToMoment.Calc(WebSpliceMemberWebInertia, Ix, M, hb, tfBottom);
        }


        /// <summary>
        /// Combines the flange force due to the moment with the axial share computed from the
        /// web-splice member web area, A and P. Both parts must come from the same hb, tfTop,
        /// tfBottom and tw so that the two splits use one geometry.
        /// </summary>
        public double BeamTopFlangeResultantForce(double M, double P, double A, double Ix, double hb, double tfTop, double tfBottom, double tw)
        {
            var moment = BeamTopFlangeForceDueToMoment(M, Ix, hb, tfTop, tfBottom, tw);
            double webSpliceMemberWebArea = EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw);
            return EqBeamTopFlangeResultantForce.Calc(BeamFlangeForceDueToAxial(webSpliceMemberWebArea, A, P), moment);
        }


        /// <summary>
        /// Mirrors the top-flange method for the bottom flange. Its fourth argument goes to the
        /// moment split in the position of the second moment of area, and the same web-splice web
        /// area drives the axial share.
        /// </summary>
        public double BeamBottomFlangeResultantForce(double M, double P, double A, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            var moment = BeamBottomFlangeForceDueToMoment(M, Iy, hb, tfTop, tfBottom, tw);
            double webSpliceMemberWebArea = EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw);
            return EqBeamBottomFlangeResultantForce.Calc(BeamFlangeForceDueToAxial(webSpliceMemberWebArea, A, P), moment);
        }


        /// <summary>
        /// A single supplementary plate raises the effective thickness to 1.5 times the column web
        /// thickness; otherwise it becomes 2 times. A 10 mm web thus becomes 15 mm or 20 mm, and
        /// hasOnePlate false is treated as the two-plate case.
        /// </summary>
        public double ColumnWebEffectiveThicknessDueSupplementaryWebPlates(bool hasOnePlate, double twc)
        {
            if (hasOnePlate)
            {
                return 1.5 * twc;
            }
            return 2 * twc;
        }



        public double FlangePlateBucklingLength(double p1fp, double p1j)
        {
            return EqFlangePlateBucklingLengthLcr.Calc(p1fp, p1j);
        }



        public double PlateRadiusOfGyration(double tfp)
        {
            return EqPlateRadiusOfGyration.Calc(tfp);
        }



        public double FlangeMinimumCompressionResistanceMoment(double hspl, double Nfdc)
        {
            return EqFlangeMinimumCompressionResistanceMoment.Calc(hspl, Nfdc);
        }



        public double FlangeMinimumTensionResistanceMoment(double hspl, double Nfdt)
        {
            return EqFlangeMinimumTensionResistanceMoment.Calc(hspl, Nfdt);
        }



        public double FlangeMinimumBoltGroupResistanceMoment(double hspl, double Fdfp)
        {
            return EqFlangeMinimumBoltGroupResistanceMoment.Calc(hspl, Fdfp);
        }

        public double FlangeMinimumRequiredMajorAxisMoment(double Mcyd)
        {
            return EqFlangeMinimumRequiredMajorAxisMoment.Calc(Mcyd);
        }

        public double FlangeMinimumRequiredMinorAxisMoment(double Mczd)
        {
            return EqFlangeMinimumRequiredMinorAxisMoment.Calc(Mczd);
        }


        public double FlangeCoverPlatesMinimumShearResistance(double tfp, double bfp, double fyp, int connectorNumber)
        {
            return EqFlangeCoverPlatesMinimumShearResistance.Calc(connectorNumber, tfp, bfp, fyp, m_partialSafetyFactors.gamma_m0);
        }


        public double WebCoverPlatesMinimumShearResistance(double twp, double bwp, double fywp)
        {
            return EqWebCoverPlatesMinimumShearResistance.Calc(twp, bwp, fywp, m_partialSafetyFactors.gamma_m0);
        }


        /// <summary>
        /// The hole dimension is found first from the bolt diameter, hole type and slot direction.
        /// The area branch is then chosen by n2: below two it uses only tp, e2 and the hole size,
        /// so the pitch p2 is ignored for n2 of 0 or 1. From two upward it also uses n2 and p2.
        /// </summary>
        public double WebCoverPlateBlockShearAreaAnt(double tp, double p2, double e2, double d, int n2, HoleTypes holeType, SlotDirection slotDirection)
        {
            double boltHoleDimension = BoltHoleDimension(d, holeType, true, slotDirection);
            if (EqWebCoverPlateBlockShearAreaAnt.Condition(n2 < 2))
            {
                return EqWebCoverPlateBlockShearAreaAnt.CalcTrue(tp, e2, boltHoleDimension);
            }

            return EqWebCoverPlateBlockShearAreaAnt.CalcFalse(tp, n2, p2, e2, boltHoleDimension);
        }


        public double WebCoverPlateMinimumLength(double h)
        {
            return EqWebCoverPlateMinimumLength.Calc(h);
        }

        public double MinimumCoverPlateThickness()
        {
            return EqMinimumCoverPlateThickness.Calc();
        }


        public double WebMinimumRequiredMajorAxisShearResistance(double Nc)
        {
            return EqWebMinimumRequiredMajorAxisShearResistance.Calc(Nc);
        }


        public double FlangeBoltsMinimumRequiredMinorAxisMoment(double MczRd)
        {
            return EqWebMinimumRequiredMinorAxisBoltsMomentResistance.Calc(MczRd);
        }


        /// <summary>
        /// This method and the gross-area one below call the CalcFalse branch directly without
        /// testing any condition, so interior plates always get that case.
        /// </summary>
        public double FlangeInteriorPlateBlockShearNetTensionArea(double e2, double tp, double d0)
        {
            return EqFlangePlateNetTensionArea.CalcFalse(tp, e2, d0);
        }


        public double FlangeInteriorPlateBlockShearGrossTensionArea(double e2, double tp)
        {
            return EqFlangePlateGrossTensionArea.CalcFalse(tp, e2);
        }


        /// <summary>
        /// Epsilon depends only on the yield strength. It feeds the classification limits and, in
        /// UnstiffenedNominalPanelZoneShearResistance, the slenderness condition.
        /// </summary>
        public double EpsilonConstant(double Fy)
        {
            return EqEpsilonConstant.Calc(Fy);
        }


        public double MinimumTransverseStiffenerWidth(double bc, double twc)
        {
            return EqMinimumTransverseStiffenerWidth.Calc(bc, twc);
        }


        public double MinimumTransverseTensionStiffenerWidth(double w, double twc)
        {
            return EqMinimumTensionStiffenerWidth.Calc(w, twc);
        }


        public double MinimumTransverseStiffenerLength(double bsg)
        {
            return EqMinimumTransverseStiffenerLength.Calc(bsg);
        }


        public double MaximumCompressionStiffenerWidth(double tq, double epsilon)
        {
            return EqMaximumCompressionStiffenerWidth.Calc(tq, epsilon);
        }


        public double EffectiveStiffenerLengthForBucklingResistance(double ls)
        {
            return EqEffectiveBucklingLength.Calc(ls);
        }


        public double TransverseStiffenerNetArea(double bsn, double tq)
        {
            return EqTransverseStiffenerNetArea.Calc(bsn, tq);
        }


        public double MaxTransverseStiffenerNetAreaForBearing(double bc, double twc, double cc, double tq)
        {
            return EqTransverseMaxStiffenerNetAreaForBearing.Calc(bc, twc, cc, tq);
        }


        /// <summary>
        /// Like the other resistance wrappers, this passes gamma_m0 from m_partialSafetyFactors, so
        /// changing that factor changes every such resistance together.
        /// </summary>
        public double TensionStiffenerResistance(double Asn, double fys)
        {
            return EqTensionStiffenerResistance.Calc(Asn, fys, m_partialSafetyFactors.gamma_m0);
        }


        /// <summary>
        /// The arguments are reordered for the formula, pairing m1 with FriRd and m2L with FrjRd
        /// before m2U. Keep this mapping if the signature changes.
        /// </summary>
        public double RequiredTensionStiffenerDesignForceDueToTheShareOfSupportThatItProvidesToTheFlange(double m1, double m2L, double m2U, double FriRd, double FrjRd)
        {
            return EqRequiredTensionStiffenerDesignForce2.Calc(m1, FriRd, m2L, FrjRd, m2U);
        }


        public double PartialDepthTransverseStiffenerShearResistance(double Ls, double tq, double fys)
        {
            return EqTransverseStiffenerShearResistance.Calc(Ls, tq, fys, m_partialSafetyFactors.gamma_m0);
        }


        public double ColumnWebLocalShearResistanceAtPartialDepthTransverseStiffener(double Ls, double twc, double fyc)
        {
            return EqColumnWebLocalShearResistanceDueTransverseStiffener.Calc(Ls, twc, fyc, m_partialSafetyFactors.gamma_m0);
        }


        public double CompressionStiffenerEffectiveAreaForCrossSectionalResistance(double bsg, double cc, double tq, double twc, double beffcwc)
        {
            return EqCompressionCrossSectionalStiffenerEffectiveArea.Calc(bsg, cc, tq, twc, beffcwc);
        }


        public double CompressionStiffenerEffectiveArea(double leff, double twc, double bsg, double ts)
        {
            return EqCompressionStiffenerEffectiveArea.Calc(leff, twc, bsg, ts);
        }


        public double RequiredTensionStiffenerDesignForceToEnsureAdequateWebColumnResistance(double FriRd, double FrjRd, double Lwt, double twc, double fyc)
        {
            return EqRequiredTensionStiffenerDesignForce1.Calc(FriRd, FrjRd, Lwt, twc, fyc, m_partialSafetyFactors.gamma_m0);
        }


        public double CompressiveBearingResistance(double Aq, double fyq)
        {
            return EqBearingStiffenerResistance.Calc(Aq, fyq, m_partialSafetyFactors.gamma_m0);
        }


        public double EffectiveLengthColumnWeb(double twc)
        {
            return EqEffectiveLengthColumnWeb.Calc(twc);
        }


        public double EffectiveWidthColumnWebCompression(double tfb, double sf, double tfc, double s, double sp)
        {
            return EqEffectiveWidthColumnWebCompression.Calc(tfb, sf, tfc, s, sp);
        }


        public double StiffenerRadiusOfGyration(double Iq, double Aseff)
        {
            return EqCompressionStiffenerRatioOfGyration.Calc(Iq, Aseff);
        }


        public double TransverseStiffenerInertia(double tq, double bsg, double beffcwc, double twc)
        {
            return EqCompressionStiffenerInertia.Calc(tq, bsg, beffcwc, twc);
        }


        /// <summary>
        /// Full-depth stiffeners take the weld length from the web depth hw and partial-depth ones
        /// from the stiffener length ls. Both branches also pass cc.
        /// </summary>
        public double TransverseStiffenerWebWeldLength(bool isFullDepth, double hw, double cc, double ls)
        {
            if (isFullDepth)
            {
                return EqStiffenerWebWeldLength.CalcTrue(hw, cc);
            }
            return EqStiffenerWebWeldLength.CalcFalse(ls, cc);
        }


        public double SupplementaryWebPlatesMinimumThickness(double twc, double dp, double bp)
        {
            return EqSupplementaryWebPlateMinimumThickness.Calc(twc, dp, bp);
        }


        public double SupplementaryWebPlatesMinimumLength(double L1, double L2, double L3)
        {
            return EqSupplementaryWebPlateMinimumLength.Calc(L1, L2, L3);
        }

        /// <summary>
        /// With top and bottom transverse stiffeners, the formula's own condition on c and d picks
        /// between its two branches. Without them a fixed coefficient is returned, and c and d are
        /// ignored.
        /// </summary>
        public double ShearBucklingCoefficientKv(double c, double d, bool hasTopAndBottomTransverseStiffener)
        {
            if (hasTopAndBottomTransverseStiffener)
            {
                if (EqShearBucklingCoefficientKv.Condition(c, d))
                {
                    return EqShearBucklingCoefficientKv.CalcTrue(c, d);
                }

                return EqShearBucklingCoefficientKv.CalcFalse(c, d);
            }

            return EqKvShearBucklingCoefficientForUnstiffenedWeb.Calc();
        }


        public double ElasticCriticalShearStress(double Kv, double E, double u, double d, double tw)
        {
            return EqElasticCriticalShearStressOfTheWeb.Calc(Kv, E, u, d, tw);
        }


        public double WebSlendernessRatioForShearBuckling(double tcre, double fyw)
        {
            return EqWebSlendernessRatioForShearBuckling.Calc(fyw, tcre);
        }


        /// <summary>
        /// The web slenderness picks one of three stress formulas. Up to 0.8 the stress depends
        /// only on fyw; below 1.2 it depends on both values; from 1.2 upward the third formula
        /// applies. For example, lambdaW = 1.0 uses case 2, 0.8 stays in case 1 because that test
        /// is inclusive, and 1.2 goes to case 3 because the second test is strict.
        /// </summary>
        public double WebBucklingShearStress(double lambdaW, double fyw)
        {

            if (MathEx.IsLessOrEqualThan(lambdaW, 0.8))
            {
                return EqWebBucklingShearStressCase1.Calc(fyw);
            }
            if (MathEx.IsLessThan(lambdaW, 1.2))
            {
                return EqWebBucklingShearStressCase2.Calc(lambdaW, fyw);
            }

            return EqWebBucklingShearStressCase3.Calc(fyw, lambdaW);
        }


        public double NominalBuclingShearStrength(double Av, double tb)
        {
            return EqNominalBucklingShearStrength.Calc(Av, tb);
        }


        public double ShearAreaHotRolledI(double h, double tw)
        {
            return EqShearAreaHotRolledI.Calc(h, tw);
        }


        public double ShearAreaBuiltUpI(double d, double tw)
        {
            return EqShearAreaBuiltUpI.Calc(d, tw);
        }


        public double CrossSectionDesignShearStregth(double Vn)
        {
            return EqCrossSectionDesignShearStrength.Calc(Vn, m_partialSafetyFactors.gamma_m0);
        }


        /// <summary>
        /// Epsilon comes from the web yield strength and is tested together with dc and tw by the
        /// formula's condition. When the condition holds, buckling governs, and Kv, the critical
        /// stress, the web slenderness, the buckling stress and the nominal strength must be
        /// computed in that order, each feeding the next. Otherwise the plastic resistance of Av at
        /// fyw is used, and c, E and u play no part.
        /// </summary>
        public double UnstiffenedNominalPanelZoneShearResistance(double dc, double tw, double fyw, double E, double u, double Av, double c, bool hasTopAndBottomTransverseStiffener)
        {
            double epsilon = EpsilonConstant(fyw);
            if (EqUnstiffenedNominalPanelZoneShearResistance.Condition(dc, tw, epsilon))
            {
                double KV = ShearBucklingCoefficientKv(c, dc, hasTopAndBottomTransverseStiffener);
                double TauCre = ElasticCriticalShearStress(KV, E, u, dc, tw);
                double LambdaW = WebSlendernessRatioForShearBuckling(TauCre, fyw);
                double TauB = WebBucklingShearStress(LambdaW, fyw);

                return EqUnstiffenedNominalPanelZoneShearResistance.CalcTrue(NominalBuclingShearStrength(Av, TauB));
            }

            return EqUnstiffenedNominalPanelZoneShearResistance.CalcFalse(NominalPlasticShearResistanceGrossSection(Av, fyw));
        }


        /// <summary>
        /// The doubler plate adds bs times tdoubler to the shear area before the plastic resistance
        /// is taken. For example, Av = 3000 mm² with a 200 mm by 10 mm doubler gives 5000 mm². No
        /// buckling check is made on this path.
        /// </summary>
        public double StiffenedNominalPanelZoneShearResistance(double Av, double bs, double tdoubler, double fyw)
        {
            double A = Av + bs * tdoubler;
            return NominalPlasticShearResistanceGrossSection(A, fyw);
        }


        public double PlateSlenderness(double beffcwc, double dwc, double fywc, double E, double twc)
        {
            return EqPlateSlenderness.Calc(beffcwc, dwc, fywc, E, twc);
        }


        /// <summary>
        /// A plate slenderness up to 0.72 plus MathEx.ZERO gives a constant reduction factor; above
        /// that, the factor is computed from lambdap. The string arguments are passed to the
        /// comparison helper along with the values.
        /// </summary>
        public double ReductionFactorPlateBuckling(double lambdap)
        {
            if (IsLessOrEqualThan(lambdap, 0.72 + MathEx.ZERO, "{0}l{0}{1}p{1}", "0.72", "EN1993-05 1-8 Eq.6.13a", "EN1993-05 1-8 Eq.6.13b"))
            {
                return EqReductionFactorPlateBuckling1.Calc();
            }
            return EqReductionFactorPlateBuckling2.Calc(lambdap);
        }


        public double CompressionStressInColumnWeb(double MEd, double NEd, double A, double Wel, double fy)
        {
            return EqCompressionStressInColumnWeb.Calc(MEd, Wel, NEd, A, fy);
        }


        /// <summary>
        /// A compression stress up to 0.7 times the web yield strength gives a constant factor, and
        /// a higher stress gives a factor from both values. With fywc = 250 MPa the switch happens
        /// at 175 MPa.
        /// </summary>
        public double ReductionFactorkwc(double fywc, double sigma_comEd)
        {
            if (IsLessOrEqualThan(sigma_comEd, 0.7 * fywc, "{0}s{0}{1}com,Ed{1}", "0.7 f{1}y,wc{1}", "pt.1-8 Eq.6.4"))
            {
                return EqReductionFactorkwc1.Calc();
            }
            return EqReductionFactorkwc2.Calc(sigma_comEd, fywc);
        }


        public double DesignCompressionResistanceUnstiffenedColumnWeb(double omega, double kwc, double beffcwc, double twc, double fywc, double rho)
        {
            return EqFcwcRdColumnWeb.Calc(omega, kwc, beffcwc, twc, fywc, m_partialSafetyFactors.gamma_m0, rho, m_partialSafetyFactors.gamma_m0);
        }


        public double MinimumFlushExtensionLenght(double tp, double s)
        {
            return EqMinimumFlushExtensionLength.Calc(tp, s);
        }


        /// <summary>
        /// Checks thickness bands in ascending order and returns the first match. Up to 10 mm gives
        /// 3 mm, up to 20 mm gives 5 mm, up to 32 mm gives 6 mm, up to 50 mm gives 8 mm, and
        /// anything thicker gives 10 mm. A 25 mm part therefore needs at least 6 mm.
        /// </summary>
        public double MinimumWeldSize(double thickness)
        {
            if (MathEx.IsLessOrEqualThan(thickness, 10 * GlobalUnitSystem.UnitSystem.Length.mm))
            {
                return 3 * GlobalUnitSystem.UnitSystem.Length.mm;
            }
            if (MathEx.IsLessOrEqualThan(thickness, 20 * GlobalUnitSystem.UnitSystem.Length.mm))
            {
                return 5 * GlobalUnitSystem.UnitSystem.Length.mm;
            }
            if (MathEx.IsLessOrEqualThan(thickness, 32 * GlobalUnitSystem.UnitSystem.Length.mm))
            {
                return 6 * GlobalUnitSystem.UnitSystem.Length.mm;
            }
            if (MathEx.IsLessOrEqualThan(thickness, 50 * GlobalUnitSystem.UnitSystem.Length.mm))
            {
                return 8 * GlobalUnitSystem.UnitSystem.Length.mm;
            }

            return 10 * GlobalUnitSystem.UnitSystem.Length.mm;
        }


        public double MaximumWeldSize(double thinnerPartThickness)
        {
            return thinnerPartThickness;
        }


        /// <summary>
        /// Returns ten sizes from 3 mm to 22 mm in ascending order, each scaled by the global
        /// length unit; the first five match the values MinimumWeldSize can return.
        /// </summary>
        public double[] AllowedWeldSizes()
        {
            return new double[] { 3 * GlobalUnitSystem.Length.mm, 5 * GlobalUnitSystem.Length.mm,
                6 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm,
                10 * GlobalUnitSystem.Length.mm, 12 * GlobalUnitSystem.Length.mm,
                15 * GlobalUnitSystem.Length.mm, 18 * GlobalUnitSystem.Length.mm,
                20 * GlobalUnitSystem.Length.mm, 22 * GlobalUnitSystem.Length.mm };
        }


        /// <summary>
        /// The nominal strength is computed from fu alone and then combined with gamma_mw, not
        /// gamma_m0.
        /// </summary>
        public double FilletWeldDesignStrength(double fu)
        {
            double nominalFilletWeldStrength = EqNominalFilletWeldStrength.Calc(fu);
            return EqDesignFilletWeldStrength.Calc(nominalFilletWeldStrength, m_partialSafetyFactors.gamma_mw);
        }


        /// <summary>
        /// This method and the two that follow first turn the weld size and fillet count into an
        /// effective throat thickness, so the fillet count enters the stress only through that
        /// thickness.
        /// </summary>
        public double FilletWeldStressDueToIndividualShearForce(double P, double s, double lw, int numberOfFillets)
        {
            double effectiveWeldThickness = EqEffectiveWeldThroatThickness.Calc(numberOfFillets, s);
            return EqFilletStressDuToIndividualShear.Calc(P, effectiveWeldThickness, lw);
        }


        public double FilletWeldStressDueToIndividualAxialForce(double P, double s, double lw, int numberOfFillets)
        {
            double effectiveWeldThickness = EqEffectiveWeldThroatThickness.Calc(numberOfFillets, s);
            return EqFilletStressDuToIndividualAxial.Calc(P, effectiveWeldThickness, lw);
        }


        public double FilletWeldStressNormalDueToOutOfPlaneBending(double P, double e, double Lw, double s, int numberOfFillets)
        {
            double effectiveWeldThickness = EqEffectiveWeldThroatThickness.Calc(numberOfFillets, s);
            return EqFilletWeldStressNormalDueToOutOfPlaneBending.Calc(P, e, Lw, effectiveWeldThickness);
        }


        public double FilletWeldStressDueToEccentricMomentInPlane(double P, double e, double rmax, double Izz)
        {
            return EqFilletWeldStressDueToEccentricMomentInPlane.Calc(P, e, rmax, Izz);
        }


        /// <summary>
        /// The angle is in degrees, the unit
        /// DoubleAngleChannelProfileFilletWeldSlopeAngleToExtremePoint returns. The horizontal and
        /// vertical components are then joined in
        /// FilletWeldStressDirectShearCombinedWithEcceticMoment.
        /// </summary>
        public double FilletWeldStressHorizontalComponentDueToEccetircMoment(double q1x, double q2, double thetaDeg)
        {
            return EqFilletWeldStressHorizontalComponentDueToEccetircMoment.Calc(q1x, q2, thetaDeg);
        }


        public double FilletWeldStressVerticalComponentDueToEccetircMoment(double q1y, double q2, double thetaDeg)
        {
            return EqFilletWeldStressVerticalComponentDueToEccetircMoment.Calc(q1y, q2, thetaDeg);
        }


        public double FilletWeldStressDirectShearCombinedWithEcceticMoment(double qh, double qv)
        {
            return EqFilletWeldStressDirectShearCombinedWithEcceticMoment.Calc(qh, qv);
        }


        public double DoubleAngleChannelProfileFilletWeldCentroidX(double Lwx, double Lwy)
        {
            return EqDoubleAngleChannelProfileFilletWeldCentroidX.Calc(Lwx, Lwy);
        }


        public double DoubleAngleChannelProfileFilletWeldMaxDistanceToExtremePoint(double Lwx, double Lwy, double Xcg)
        {
            return EqDoubleAngleChannelProfileFilletWeldMaxDistanceToExtremePoint.Calc(Lwx, Xcg, Lwy);
        }


        /// <summary>
        /// The polar moment is built from two axis inertias, and the Y term needs the centroid Xcg,
        /// so DoubleAngleChannelProfileFilletWeldCentroidX has to be computed first.
        /// </summary>
        public double DoubleAngleChannelProfileFilletWeldPolarMomentOfIntertia(double Lwx, double Lwy, double Xcg)
        {
            double Iwx = EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaX.Calc(Lwy, Lwx);
            double Iwy = EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaY.Calc(Lwy, Xcg, Lwx);
            return EqDoubleAngleChannelProfileFilletWeldPolarMomentOfIntertia.Calc(Iwx, Iwy);
        }


        /// <summary>
        /// The formula works in radians; converting to degrees here matches the thetaDeg inputs of
        /// the component methods above.
        /// </summary>
        public double DoubleAngleChannelProfileFilletWeldSlopeAngleToExtremePoint(double Lwx, double Lwy, double Xcg)
        {
            return MathEx.RadToDeg(EqDoubleAngleChannelProfileFilletWeldSlopeAngleToExtremePoint.Calc(Lwy, Lwx, Xcg));
        }


        /// <summary>
        /// Uses the throat overload that takes only the weld size, with no fillet count. It then
        /// combines the design strength with that throat to give strength per unit length.
        /// </summary>
        public double FilletWeldDesignStrengthPerLength(double fu, double s)
        {
            double a = EqEffectiveWeldThroatThickness.Calc(s);
            return EqDesignFilletWeldStrengthPerLength.Calc(FilletWeldDesignStrength(fu), a);
        }


        public double FilletWeldWithEccentricityDemand(double P, double lw, double b2)
        {
            return EqDesignSAFilletWeldEccDemmand.Calc(P, lw, b2);
        }


        public double EquivalentWeldCombinedStress(double fa, double q)
        {
            return EqEquivalentWeldCombinedStress.Calc(fa, q);
        }


        public double FilletWeldStressDueToMoment(double M, double S)
        {
            return EqFilletStressDuToMoment.Calc(M, S);
        }


        /// <summary>
        /// Divides the moment by a lever arm equal to the beam depth plus twice g. For example, M =
        /// 100 kNm, a 400 mm depth and g = 50 mm give 0.5 m and a force of 200 kN.
        /// </summary>
        public double MomentAnglePufOnLastBoltRow(double M, double beamDepth, double g)
        {
            double d = beamDepth + 2 * g;
            return M / d;
        }


        public double ResultantMomentOnAngleLeg(double P, double g, double thickness)
        {
            return EqMomentOnAngleLegDemand.Calc(P, g, thickness);
        }


        public double DesignForcesTensionFlange(double Med, double Ned, double hb, double tfb)
        {
            return EqDesignForcesBeamTensionFlange.Calc(Med, hb, tfb, Ned);
        }


        public double DesignForcesCompressionFlange(double Med, double Ned, double hb, double tfb)
        {
            return EqDesignForcesBeamCompressionFlange.Calc(Med, hb, tfb, Ned);
        }
    }
}
