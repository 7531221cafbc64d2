/*
 * Supplies the design checks and limits for column panel zones, stiffeners, web cover plates, end
 * plates, fillet welds, flange-plate connections and shear tabs. Most methods pass their arguments
 * to an equation class, adding a capacity factor held elsewhere in the class (PhiShear,
 * PhiYielding, PhiMemberCompression or PhiWeld). Shared state comes from m_designParameters: the
 * beam category picks overstrength factors and stiffener width-to-thickness ratios, the calculated
 * total beam load feeds panel shear demand, and the weld category drives the detailing check. A
 * few methods build on others: bearing buckling chains slenderness through successive reduction
 * factors, and the cover plate weld force assembles group length, centroid and inertias before
 * WeldResultantDesignForcePerUnitLength combines the components. Fixed lengths are scaled through
 * GlobalUnitSystem, so they stay consistent with the active length unit.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.Equations;
using LanroNex.NZS3404_1997.Equations;
using SteelFrameConnectionElements;
namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        #region CallPage

        #region DesignCode

        /// <summary>
        /// When connectorType is true, the connector thickness ti enters the equation. When it is
        /// false, ti is ignored and only the tfb, tfc and tfd thicknesses are passed.
        /// </summary>
        public double MinimumFlangeDoublerLength(bool connectorType, double tfb, double ti, double tfc, double tfd)
        {
            if (connectorType)
            {
                return EqMinFlangeDoublerLength.CalcTrue(tfb, ti, tfc, tfd);
            }
            else
            {
                return EqMinFlangeDoublerLength.CalcFalse(tfb, tfc, tfd);
            }
        }

        public double NominalImperfectionFactor(double ratio)
        {
            return EqEtaNominalShearCapacity.Calc(ratio);
        }

        public double CompressionForceRatio(double N, double phiNs)
        {
            return EqRatioOfColumnDesignCompressionForce.Calc(N, phiNs);
        }

        /// <summary>
        /// PhiShear is supplied from the class, so callers pass only stresses, geometry and eta.
        /// </summary>
        public double PanelZoneNominalShearForce(double fypDesign, double dc, double twc, double tp, double eta, double bc, double tfc, double db)
        {
            return EqNominalShearCapacityPanelZone.Calc(PhiShear, fypDesign, dc, twc, tp, eta, bc, tfc, db);
        }

        public double DesignYieldStressJointPanelZone(double twc, double fyc, double tp, double fyp)
        {
            return EqYieldStressForJointPanelZone.Calc(twc, fyc, tp, fyp);
        }

        public double PanelZoneSlendernessLimit(double dc, double tfc, double twc, double k1, double tp, double fypDesign)
        {
            return EqSlendernessLimitForWebOrDoubler.Calc(dc, tfc, twc, k1, tp, fypDesign);
        }

        /// <summary>
        /// The factor depends on the beam category in m_designParameters, not on the member passed,
        /// so the same grade can give different values under different categories. Example:
        /// AS1163_C350 gives 1.35 in Category_1, 1.25 in Category_2 and 1.15 in Category_3.
        /// </summary>
        public double MemberOverStrenghtFactor(SteelGradeSections memberSteelGrade)
        {
            switch (m_designParameters.BeamCategoryType)
            {
                case MemberCategory.Category_1:
                    // Category_1 has two tiers. The three listed lower-strength grades get 1.25,
                    // and every other grade gets 1.35.
                    if (memberSteelGrade == SteelGradeSections.AS1163_C250 ||
                        memberSteelGrade == SteelGradeSections.ASNZS3679_1_250 ||
                        memberSteelGrade == SteelGradeSections.ASNZS3679_1_300)
                    {
                        return 1.25;
                    }

                    return 1.35;
                case MemberCategory.Category_2:
                    // In Category_2, only AS1163_C350 has the middle value of 1.25.
                    // ASNZS3679_1_350 is not listed here, so it falls to the default of 1.30.
                    switch (memberSteelGrade)
                    {
                        case SteelGradeSections.AS1163_C250:
                        case SteelGradeSections.ASNZS3679_1_300:
                        case SteelGradeSections.ASNZS3679_1_250:
                            return 1.15;
                        case SteelGradeSections.AS1163_C350: return 1.25;
                        default: return 1.30;
                    }
                case MemberCategory.Category_3:
                    // Category_3 gives both 350 grades the 1.15 tier. Any grade not listed gets
                    // 1.30.
                    switch (memberSteelGrade)
                    {
                        case SteelGradeSections.AS1163_C250:
                        case SteelGradeSections.ASNZS3679_1_300:
                        case SteelGradeSections.ASNZS3679_1_250:
                            return 1.1;
                        case SteelGradeSections.AS1163_C350:
                        case SteelGradeSections.ASNZS3679_1_350:
                            return 1.15;
                        default: return 1.30;
                    }
                // Category_4 returns 1.0 whatever the grade.
                case MemberCategory.Category_4: return 1.0;
                // Any category value not handled above throws an ArgumentException with no
                // message.
                default: throw new ArgumentException();
            }
        }

        #endregion



        #region UpdaterCode
        #region StiffenersAndPanelZone

        public double OppositeCompressionFlangeRequireness(double phiOms, double a_fb, double t_fb, double t_fc, double t_ep, double t_wf, double f_yb, double f_yc)
        {
            return EqOppositeCompressionFlangeOfBeam.Calc(phiOms, a_fb, t_fb, t_fc, t_ep, t_wf, f_yb, f_yc);
        }

        public double OppositeTensionFlangeRequireness(double a_fb, double f_yb, double f_yc)
        {
            return EqOppositeTensionFlangeOfBeam.Calc(a_fb, f_yb, f_yc);
        }

        public double CompressionStiffenerRequiredArea(double phiOms, double a_fb, double f_yb, double f_ys, double t_wc, double t_fb, double t_fc, double t_ep, double t_wf, double f_yc)
        {
            return EqRequiredStiffenerAreaForOppositeCompFlangeOfBeam.Calc(phiOms, a_fb, f_yb, f_ys, t_wc, t_fb, t_fc, t_ep, t_wf, f_yc);
        }

        public double TensionStiffenerRequiredArea(double a_fb, double t_wc, double t_fb, double f_yb, double f_ys)
        {
            return EqRequiredStiffenerAreaForOppositeTensFlangeOfBeam.Calc(a_fb, t_wc, t_fb, f_yb, f_ys);
        }

        /// <summary>
        /// The beam category from the shared design parameters selects the equation. Categories 1
        /// and 2 share one formula, and categories 3 and 4 share the other.
        /// </summary>
        public double CompressionStiffenerWidthThicknessRatio(double f_ys)
        {
            switch (m_designParameters.BeamCategoryType)
            {
                case MemberCategory.Category_1:
                case MemberCategory.Category_2:
                    return EqWidthToThicknessRatioForBeamCategory_1_2.Calc(f_ys);
                case MemberCategory.Category_3:
                case MemberCategory.Category_4:
                    return EqWidthToThicknessRatioForBeamCategory_3_4.Calc(f_ys);
            }
            // This is reached only when the category matches none of the four cases, so an
            // unexpected enum value fails loudly instead of returning a default ratio.
            throw new ArgumentException("");
        }

        public double ColumnWebPanelShearDemand(double v_Col)
        {
            // CalculatedTotalLoadOnBeam is read from the shared design parameters at call time, so
            // the result reflects whatever value was stored there last.
            return EqColumnWebPanelShearDemand.Calc(v_Col, m_designParameters.CalculatedTotalLoadOnBeam);
        }

        public double BEPUnstiffenedLocalBendingOfColumnFlangeAtBeamTensionFlange(double fycf, double tfc, double yc)
        {
            return EqLocalBendingOfColumnUnstiffFlangeWidthBeamTensionFlange.Calc(fycf, tfc, yc);
        }

        public double BEPUnstiffenedLocalYieldingOfColumnWebAtBeamTensionFlange(double bsc, double ti, double ct, double kc, double twc, double fycw)
        {
            // PhiYielding is applied here. Unlike the compression-flange variant below, this check
            // takes kc in the slot where that one takes tfc.
            return EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange.Calc(PhiYielding, bsc, ti, ct, kc, twc, fycw);
        }

        public double BEPUnstiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange(double bsc, double ti, double ct, double tfc, double twc, double fycw)
        {
            return EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.Calc(PhiYielding, bsc, ti, ct, tfc, twc, fycw);
        }

        public double BearingBucklingWebPanelSlenderness(double d1, double tw)
        {
            return EqBearingBucklingWebPanelSlenderness.Calc(d1, tw);
        }

        /// <summary>
        /// The equation expects bs second, so the arguments are reordered here. Keep that order if
        /// either signature changes.
        /// </summary>
        public double BearingBucklingLength(double d1, double tf, double tp, double bs)
        {
            return EqBearingBucklingLengthEndPlate.Calc(d1, bs, tf, tp);
        }

        public double DesignBearingBucklingStrength(double bb, double tw, double d1, double fy)
        {
            // The bearing area is the bearing length times the web thickness. Example: bb = 200 mm
            // and tw = 10 mm give 2000 mm².
            double area = bb * tw;
            // The length factor of 1.0 is used only in the modified slenderness step.
            double bucklingLengthFactor = 1.0;

            // The base slenderness reuses BearingBucklingWebPanelSlenderness, so both methods stay
            // in step for the same d1 and tw.
            double modifiedHlambda = EqModifiedSlendernessBearingBuckling.Calc(BearingBucklingWebPanelSlenderness(d1, tw), bucklingLengthFactor, fy);
            // The end-condition factor of 0.5 feeds only the lambda_a step.
            double propEndCondFactor = 0.5;

            // Each factor feeds the next: modified slenderness gives alpha_a, then lambda_a, then
            // alpha_b, then epsilon, then the final reduction alpha_c. Reordering these steps
            // would pass the wrong inputs to each equation.
            double alpha_a = EqCompressiveMemberFactorAlphaA.Calc(modifiedHlambda);
            double lambda_a = EqMemberCompressiveSlendernessLambda.Calc(modifiedHlambda, alpha_a, propEndCondFactor);
            double alpha_b = EqMemberCompressiveImperfectionFactor.Calc(lambda_a);
            double probabEpsilon = EqMemberCompressiveEpsilonFactor.Calc(lambda_a, alpha_b);
            double alpha_c = EqMemberCompressiveReductionFactorAlphaC.Calc(probabEpsilon, lambda_a);
            // The capacity combines PhiMemberCompression, the reduction alpha_c, the bearing area
            // and fy.
            return EqBearingBucklingCapacity.Calc(PhiMemberCompression, alpha_c, area, fy);
        }

        public int WebCoverPlateMinimumBoltsNumber()
        {
            return 2;
        }

        public double MinimumCoverPlateThicknessForBeamSplices()
        {
            // Scaling by GlobalUnitSystem.Length.mm keeps the 5 mm minimum correct whatever
            // internal length unit is active.
            return 5 * GlobalUnitSystem.Length.mm;
        }

        public double MinimumCoverPlateThicknessForColumnSplices(double webThcikness)
        {
            return EqWCPColumnSpliceMinimumPlateThickness.Calc(webThcikness);
        }

        public double WebCoverPlateCompactness(double sg2, double tiw)
        {
            return EqWCPSplicePlateCompactness.Calc(sg2, tiw);
        }

        public double WebCoverPlateCompactnessLimit()
        {
            // The limit is a plain number with no unit scaling, unlike the plate thickness minima.
            return 17.5;
        }

        public double WPCWeldGroupTotalLength(double bww, double diw)
        {
            return EqWCPWeldGroupTotalLengthLw.Calc(bww, diw);
        }

        public double WCPWeldGroupCentroid(double bww, double diw)
        {
            // The total length is recomputed from the same bww and diw, so it always matches
            // WPCWeldGroupTotalLength for these inputs.
            double totalLength = WPCWeldGroupTotalLength(bww, diw);
            return EqWCPWeldGroupCentroidXw.Calc(bww, diw, totalLength);
        }

        public double WCPWeldGroupEccentricity(double xct, double c, double ae4)
        {
            return EqWCPWeldGroupEccentricity.Calc(xct, c, ae4);
        }

        public double WebCoverPlateMinimumLengthForBeamSplices(double depth)
        {
            return EqWCPBeamSpliceMinimumPlateLength.Calc(depth);
        }

        public double WebCoverPlateMinimumLengthForColumnSplices(double depth)
        {
            return EqWCPColumnSpliceMinimumPlateLength.Calc(depth);
        }

        public double WCPWeldGroupResultantForce(double Nw, double Vw, double bww, double ew, double diw, int Nwcp)
        {
            double totalLength = WPCWeldGroupTotalLength(bww, diw);
            // The two inertia equations take diw and bww in opposite orders. Each call matches its
            // own equation's parameter order.
            double inertiaWx = EqWCPWeldGroupInertiaIwx.Calc(diw, bww);
            double inertiaWy = EqWCPWeldGroupInertiaIwy.Calc(bww, diw);
            // The polar inertia is built from the two axis inertias, so both must come from the
            // same weld dimensions.
            double inertiaWP = EqWCPWeldGroupInertiaIwp.Calc(inertiaWx, inertiaWy);
            double centrW = WCPWeldGroupCentroid(bww, diw);

            // Nw and Vw are each turned into acting forces using the cover plate count Nwcp before
            // any weld force is found.
            double actingFx = EqWCPWeldGroupActingFx.Calc(Nw, Nwcp);
            double actingFy = EqWCPWeldGroupActingFy.Calc(Vw, Nwcp);

            // The x component uses both acting forces, the eccentricity ew, diw and the polar
            // inertia. The y component below uses the centroid instead of diw.
            double vWx = EqWCPWeldForceInX.Calc(actingFx, totalLength, actingFy, ew, diw, inertiaWP);
            double vWy = EqWCPWeldForceInY.Calc(actingFy, totalLength, ew, centrW, inertiaWP);

            // A zero z component makes WeldResultantDesignForcePerUnitLength take its
            // two-component branch.
            return WeldResultantDesignForcePerUnitLength(vWx, vWy, 0);
        }

        #endregion

        #region EndPlates

        /// <summary>
        /// This private helper is used only by EndPlateWebBlockShearWidthFactorN. The condition on
        /// ab alone picks which fixed Nb value is returned.
        /// </summary>
        private double EndPlateWebBlockShearNbFactor(double ab)
        {
            if (EqEndPlateWebBlockShearNb.Condition(ab))
            {
                return EqEndPlateWebBlockShearNb.CalcTrue();
            }
            else
            {
                return EqEndPlateWebBlockShearNb.CalcFalse();
            }
        }

        private double EndPlateWebBlockShearNtFactor(double at, double tf, double tw)
        {
            // The true branch is taken only when both sub-conditions hold. If either the at test
            // or the at, tf, tw test fails, CalcFalse is used.
            if (EqEndPlateWebBlockShearNt.Condition(EqEndPlateWebBlockShearNtCondition_1.Calc(at) &&
                EqEndPlateWebBlockShearNtCondition_2.Calc(at, tf, tw)))
            {
                return EqEndPlateWebBlockShearNt.CalcTrue();
            }
            else
            {
                return EqEndPlateWebBlockShearNt.CalcFalse();
            }
        }

        public double EndPlateFlexibility(double sg, double ti)
        {
            return EqEndPlateFlexibility.Calc(sg, ti);

        }

        public double MinimumEndPlateFlexibility()
        {
            // The flexibility bounds 11 and 14 are unscaled numbers, so they can only be compared
            // with dimensionless ratios.
            return 11;
        }

        public double MaximumEndPlateFlexibility()
        {
            return 14;
        }

        public double EndPlateEndGapRatio(double ac, double ti)
        {
            return EqEndPlateEndGapRatio.Calc(ac, ti);
        }

        public double EndPlateMaxEndGapRatio()
        {
            // The end gap limit of 33 is likewise unscaled.
            return 33;
        }

        public double EndPlateAey(double ae1, double ae2)
        {
            return EqEndPlateAey.Calc(ae1, ae2);
        }

        public double EndPlateAe2(double spaV, double holeDiameter)
        {
            return EqEndPlateAe2.Calc(spaV, holeDiameter);
        }

        public double EndPlateNgfiForce(double di, double ti, double fyi, double sg, double dh)
        {
            return EqEndPlateNgfi.Calc(di, ti, fyi, sg, dh);
        }

        public double EndPlateSigma_wx(double Ngfi, double di, double tw)
        {
            return EqEndPlateSigma_wx.Calc(Ngfi, di, tw);
        }

        public double EndPlateWebShearTensionAtTopOfCleat(double di, double tw, double fu, double sigma_wx)
        {
            return EqEndPlateWebShearTensionAtTopOfCleat.Calc(di, tw, fu, sigma_wx);
        }

        public double EndPlateBeamWebBlockShear(double tw, double di, double fyw, double n, double fu)
        {
            // PhiShear is applied. The width factor n is expected from
            // EndPlateWebBlockShearWidthFactorN.
            return EqEndPlateWebBlockShear.Calc(PhiShear, tw, di, fyw, n, fu);
        }

        public double EndPlateWebBlockShearWidthFactorN(double at, double ab, double tf, double tw)
        {
            // The n factor combines the bottom (Nb) and top (Nt) factors, each chosen by its own
            // condition.
            double nb = EndPlateWebBlockShearNbFactor(ab);
            double nt = EndPlateWebBlockShearNtFactor(at, tf, tw);
            return EqEndPlateWebBlockShearN.Calc(nb, nt);
        }

        public double EndPlateBlockShear_Ant(double ae3, double dh, double ti)
        {
            return EqEndPlateBlockShear_Ant.Calc(ae3, dh, ti);
        }

        public double EndPlateBlockShear_Agv(double ae1, double sp, double ti, int np)
        {
            // The equation takes the plate count np before the spacing sp, so the arguments are
            // reordered here.
            return EqEndPlateBlockShear_Agv.Calc(ae1, np, sp, ti);
        }

        public double EndPlateBlockShear_Anv(double Agv, double ae1, double dh, double ti, int np)
        {
            return EqEndPlateBlockShear_Anv.Calc(Agv, np, dh, ti);
        }

        public double EndPlateCopedBeam_ev(double lct, double ti)
        {
            return EqEndPlateCopedBeam_ev.Calc(lct, ti);
        }

        public double EndPlateSupportingColumnPlateCapacity(double fyc, double db1, double tc)
        {
            return EqEndPlateSupportingColumnPlateCapacity.Calc(fyc, db1, tc);
        }

        public double EndPlateSupportingColumnLocalBearingCapacity(int np, double df, double tc, double fuc, double ae2)
        {
            return EqEndPlateSupportingColumnLocalBearingCapacity.Calc(np, df, tc, fuc, ae2);
        }

        public double EndPlateSingleSideSupportingBeamShearTransferDepth(double et, int np, double sp, double eb)
        {
            return EqEndPlateSingleSideSupportingBeamShearTransferDepth.Calc(et, np, sp, eb);
        }

        public double EndPlateDoubleSideSupportingBeamShearTransferDepth(double et, int np2, double sp, double eb)
        {
            return EqEndPlateDoubleSideSupportingBeamShearTransferDepth.Calc(et, np2, sp, eb);
        }

        public double EndPlateSingleSideSupportingEtDistance(double et1, double df)
        {
            return EqEndPlateSingleSideSupportingEtDistance.Calc(et1, df);
        }

        public double EndPlateSingleSideSupportingBeamWebEbDistance(double eb1, double sg, double df)
        {
            return EqEndPlateSingleSideSupportingBeamWebEbDistance.Calc(eb1, sg, df);
        }

        public double EndPlateDoubleSideSupportingBeamWebEbDistance(double eb2, double sg, double sp, double df)
        {
            return EqEndPlateDoubleSideSupportingBeamWebEbDistance.Calc(eb2, sg, sp, df);
        }

        public double EndPlateSingleSideSupportingColumnWebEbDistance(double sg, double df)
        {
            return EqEndPlateSingleSideSupportingColumnWebEbDistance.Calc(sg, df);
        }

        public double EndPlateDoubleSideSupportingColumnWebEbDistance(double sg, double sp, double df)
        {
            return EqEndPlateDoubleSideSupportingColumnWebEbDistance.Calc(sg, sp, df);
        }

        public double EndPlateSupportingTotalShearBothSides(double v1, int np1, double v2, int np2)
        {
            return EqEndPlateSupportingTotalShearBothSides.Calc(v1, np1, v2, np2);
        }

        public double EndPlateWeldDirectShear(double fuw, double tw, double di)
        {
            // The direct shear always uses the fillet weld capacity factor.
            return EqEndPlateWeldDirectShear.Calc(PhiWeld(WeldTypeDraw.Fillet), fuw, tw, di);
        }

        public double EndPlateWeldResultantStrength(double phiVww, double Ngfi)
        {
            return EqEndPlateWeldResultantStrength.Calc(phiVww, Ngfi);
        }

        public double EndPlateBeamWebInShear(double fyw, double twb, double di)
        {
            // PhiShear is applied to the beam web shear.
            return EqEndPlateBeamWebInShear.Calc(PhiShear, fyw, twb, di);
        }

        public double SubradicalForResultantWeldShearValue(double phiVww, double Ngfi)
        {
            // This returns phiVww² − Ngfi² without taking a root. Example: phiVww = 100 and Ngfi =
            // 60 give 10000 − 3600 = 6400, whose root is 80. The value is negative when Ngfi
            // exceeds phiVww, so callers must check the sign before taking a square root.
            return Math.Pow(phiVww, 2) - Math.Pow(Ngfi, 2);
        }

        public double SubradicalForWebShearTensionAtTopOfCleat(double fu, double sigma_wx)
        {
            // This returns 0.8·fu² − σ_wx², which is negative when σ_wx is large. Example: fu =
            // 400 and σ_wx = 200 give 128000 − 40000 = 88000.
            return 0.8 * Math.Pow(fu, 2) - Math.Pow(sigma_wx, 2);
        }


        #endregion

        #region CleatAngleTruss
        public double MinimumFilletWeldSize(double thinnestConnectedPartThickness)
        {
            double a;
            // The thickness of the thinnest connected part picks a base size. For example, 6 mm
            // gives 3 mm, 8 mm gives 4 mm, 12 mm gives 5 mm and 20 mm gives 6 mm. Adjacent ranges
            // overlap by the MathEx.ZERO tolerance, so a value exactly on a boundary takes the
            // earliest matching branch.
            if (thinnestConnectedPartThickness > (7 + MathEx.ZERO) * GlobalUnitSystem.Length.mm && thinnestConnectedPartThickness < (10 + MathEx.ZERO) * GlobalUnitSystem.Length.mm)
            {
                a = 4 * GlobalUnitSystem.Length.mm;
            }
            else if (thinnestConnectedPartThickness > (10 - MathEx.ZERO) * GlobalUnitSystem.Length.mm && thinnestConnectedPartThickness < (15 + MathEx.ZERO) * GlobalUnitSystem.Length.mm)
            {
                a = 5 * GlobalUnitSystem.Length.mm;
            }
            else if (thinnestConnectedPartThickness > (15 - MathEx.ZERO) * GlobalUnitSystem.Length.mm)
            {
                a = 6 * GlobalUnitSystem.Length.mm;
            }
            else
            {
                a = 3 * GlobalUnitSystem.Length.mm;
            }
            // The chosen base size is passed through EqMinimumSizeOfFilletWelds instead of being
            // returned directly.
            return EqMinimumSizeOfFilletWelds.Calc(a);
        }

        public double MaximumFilletWeldSize(double thinnestConnectedPartThickness)
        {
            // The thickness alone selects which of the two maximum-size formulas is applied.
            if (EqMaximumSizeOfFilletWelds.Condition(thinnestConnectedPartThickness))
            {
                return EqMaximumSizeOfFilletWelds.CalcTrue(thinnestConnectedPartThickness);
            }
            else
            {
                return EqMaximumSizeOfFilletWelds.CalcFalse(thinnestConnectedPartThickness);
            }
        }

        /// <summary>
        /// Fillet and Equal truss welds both map to a fillet weld draw type.
        /// </summary>
        private WeldTypeDraw GetWeldTypeDrawFromTrussWeldType(TrussWeldType weldType)
        {
            switch (weldType)
            {
                case TrussWeldType.Fillet:
                case TrussWeldType.Equal: return WeldTypeDraw.Fillet;
                case TrussWeldType.FullPenetration: return WeldTypeDraw.FullPenetration;
                case TrussWeldType.LargerShop: return WeldTypeDraw.LARGER_SHOP;
                case TrussWeldType.LargerSite: return WeldTypeDraw.LARGER_SITE;
                // The connection's fillet and full penetration welds (its default) map as AS's do;
                // any other truss weld type throws.
                default: throw new ArgumentException();
            }
        }

        public double FilletWeldCapacityPerUnitLength(double fuw, double tw, int connectorNumber)
        {
            // The connector count is passed with a length factor of 1, so this overload applies no
            // long-weld reduction.
            return EqWeldCapacityPerUnitLength.Calc(connectorNumber, PhiWeld(WeldTypeDraw.Fillet), fuw, tw, 1);
        }

        public double FilletWeldCapacityPerUnitLength(double fuw, double tw)
        {
            // The literal 1 is an int, so this call binds to the connectorNumber overload, not the
            // lw overload. Writing 1.0 would instead treat it as a 1-unit weld length.
            return FilletWeldCapacityPerUnitLength(fuw, tw, 1);
        }

        public double FilletWeldCapacityPerUnitLength(double fuw, double tw, double lw)
        {
            double kl;
            // Length reduction factor kl: full capacity up to 1.7 m, linear drop of 0.06 per metre
            // up to 8 m, then a floor of 0.62. Example: lw = 5 m gives kl = 1.10 - 0.30 = 0.80; at 8
            // m the linear form gives 0.62, matching the value any longer weld gets.
            if (lw < 1.7 * GlobalUnitSystem.Length.m + ToleranceForLengths())
            {
                kl = 1.0;
            }
            else if (lw < 8 * GlobalUnitSystem.Length.m + ToleranceForLengths())
            {
                // lw is divided by GlobalUnitSystem.Length.m, so the linear formula always works
                // in metres whatever the internal unit is.
                kl = 1.10 - 0.06 * (lw / GlobalUnitSystem.Length.m);
            }
            else
            {
                kl = 0.62;
            }
            // This Calc overload takes no connector count, unlike the int overload above.
            return EqWeldCapacityPerUnitLength.Calc(PhiWeld(WeldTypeDraw.Fillet), fuw, tw, kl);
        }

        public double WeldCapacityForFillets(double fuw, double tw, double lw, int filletsNumber)
        {
            // lw is a double, so this resolves to the length-reduced overload. The per-unit-length
            // capacity therefore includes kl for this weld length.
            double a = FilletWeldCapacityPerUnitLength(fuw, tw, lw);
            return EqWeldCapacityForFillets.Calc(filletsNumber, a, lw);
        }

        public double WeldCapacityForFillets(double fuw, double tw, double lw)
        {
            return WeldCapacityForFillets(fuw, tw, lw, 1);
        }

        #endregion

        #region FlangePlateConnection
        #region ConnectorToStemWeldForWebSidePlates
        public double WebSidePlateWeldCapacity(double di, double phivw, double e)
        {
            return EqWSPWeldCapacity.Calc(di, phivw, e);
        }

        public double[] AllowedWeldSizes()
        {
            // A new array is built on each call, so callers may change it without affecting later
            // calls. It holds 11 sizes in ascending order from 3 mm to 22 mm.
            double[] allowedWeldSizes = new[]
                        {
                3 * GlobalUnitSystem.Length.mm,
                4 * GlobalUnitSystem.Length.mm,
                5 * GlobalUnitSystem.Length.mm,
                6 * GlobalUnitSystem.Length.mm,
                8 * GlobalUnitSystem.Length.mm,
                10 * GlobalUnitSystem.Length.mm,
                12 * GlobalUnitSystem.Length.mm,
                15 * GlobalUnitSystem.Length.mm,
                18 * GlobalUnitSystem.Length.mm,
                20 * GlobalUnitSystem.Length.mm,
                22 * GlobalUnitSystem.Length.mm
                        };
            return allowedWeldSizes;
        }

        public double[] AllowedWeldSizesAccordingToWebSidePlateThickness()
        {
            // This is a narrower set of four sizes from 6 mm to 12 mm.
            return new double[] {
                            6 * GlobalUnitSystem.Length.mm,
                            8 * GlobalUnitSystem.Length.mm,
                            10 * GlobalUnitSystem.Length.mm,
                            12 * GlobalUnitSystem.Length.mm
                        };
        }

        public double WebSidePlateMinimumWeldSize(double plateThickness, bool extendedConfiguration)
        {
            // The result is the larger of the thickness-based minimum and a floor of 6 mm, or 8 mm
            // for the extended configuration. Example: if the equation gives 5 mm, the standard
            // configuration returns 6 mm and the extended one returns 8 mm.
            return Math.Max(EqWSPMinimumWeldSize.Calc(plateThickness), extendedConfiguration ? 8 * GlobalUnitSystem.Length.mm : 6 * GlobalUnitSystem.Length.mm);
        }

        #endregion

        public bool IsWeldCategoryAdequateForDetailing()
        {
            // Only the SP weld category counts as adequate.
            return m_designParameters.WeldCategory == WeldingCategory.SP;
        }

        /// <summary>
        /// This returns null when the weld category is SP and the fixed value 8 for any other
        /// category.
        /// </summary>
        public int? CheckWeldCategoryForRecommendedDetailing()
        {
            if (IsWeldCategoryAdequateForDetailing())
            {
                return null;
            }
            else
            {
                return 8;
            }
        }


        #endregion

        #region ShearTab
        #region EachConnector

        public double WeldResultantDesignForcePerUnitLength(double vx, double vy, double vz)
        {
            // A z component that MathEx treats as zero selects the two-component equation.
            // Otherwise the three-component form with axial force is used.
            if (MathEx.IsZero(vz))
            {
                return EqWeldResultantDesignForcePerUnitLength.Calc(vx, vy);
            }
            else
            {
                return EqWeldResultantDesignForceWithAxialPerUnitLength.Calc(vx, vy, vz);
            }
        }

        public double WeldResultantForceXPerUnitLength(double Vx, double Lx)
        {
            return EqWeldResultantForceInXPerUnitLength.Calc(Vx, Lx);
        }

        public double WeldResultantForceYPerUnitLength(double Vy, double Ly)
        {
            return EqWeldResultantForceInYPerUnitLength.Calc(Vy, Ly);
        }

        public double WeldResultantForceZPerUnitLength(double Vz, double Lz)
        {
            return EqWeldResultantForceInZPerUnitLength.Calc(Vz, Lz);
        }

        public double ElasticEccentricLoadedOutOfPlaneParallelFilletWeldsForce(double Fx, double Vy, double Mz, double Lw, int connectorNumber)
        {
            // The forces are shared equally across connectorNumber welds of length Lw. Because the
            // count is an int multiplied by a double, a zero count or length gives infinity or NaN
            // instead of an exception.
            double vwx = Fx / (connectorNumber * Lw);
            double vwy = Vy / (connectorNumber * Lw);
            // The moment term Mz·Lw/n/(Lw³/6) equals 6·Mz/(n·Lw²). Example: Fx = 10 kN, Mz = 2
            // kNm, Lw = 0.2 m and n = 2 give 25 kN/m from Fx and 150 kN/m from Mz, so the top is
            // 175 kN/m and the bottom is −125 kN/m.
            double vwz_top = Fx / (connectorNumber * Lw) + Mz * Lw / connectorNumber / (Math.Pow(Lw, 3) / 6.0);
            double vwz_bot = Fx / (connectorNumber * Lw) - Mz * Lw / connectorNumber / (Math.Pow(Lw, 3) / 6.0);
            // The larger magnitude governs, so 175 kN/m in the example is passed on as the z
            // component.
            double vw_z = Math.Max(Math.Abs(vwz_top), Math.Abs(vwz_bot));
            return WeldResultantDesignForcePerUnitLength(vwx, vwy, vw_z);
        }

        public double WeldGroupStressVl(double V, double Lw)
        {
            return EqWeldGroupStress_vl.Calc(V, Lw);
        }

        public double WeldGroupStressVn(double N, double M, double Lw)
        {
            // The equation takes Lw before M, so the arguments are reordered here.
            return EqWeldGroupStress_vn.Calc(N, Lw, M);
        }



        #endregion

        #region WholeDesign

        public double FlangeFilletWeldDesignStrength(double phi_w, double f_uw, double t_wf, double b_f)
        {
            return EqFlangeWeldTension.Calc(phi_w, f_uw, t_wf, b_f);
        }

        public double WebFilletWeldDesignStrength(double phi_w, double f_uw, double t_ww, double d, double t_fTop, double t_fBottom)
        {
            return EqWebWeldTension.Calc(phi_w, f_uw, t_ww, d, t_fTop, t_fBottom);
        }

        public double FlangeTensionDemand(MemberPropertyType memberType, bool isTopFlange, double b_fTop, double b_fBottom, double f_yt, double d, double t_fTop, double t_fBottom)
        {
            double t_f;
            double b_f;

            // isTopFlange picks which flange's thickness and width are used. The other flange's
            // values are not used by the flange equations.
            if (isTopFlange)
            {
                t_f = t_fTop;
                b_f = b_fTop;
            }
            else
            {
                t_f = t_fBottom;
                b_f = b_fBottom;
            }

            // Fully ductile and limited ductile members use overstrength demands, and elastic
            // members use yield demand. Any other member type throws an ArgumentException with an
            // empty message.
            switch (memberType)
            {
                case MemberPropertyType.FullyDuctile:
                    return EqFlangeTensionOverStrengthDuctileDemand.Calc(b_f, t_f, f_yt);
                case MemberPropertyType.LimitedDuctile:
                    return EqFlangeTensionOverStrengthLimitedDuctileDemand.Calc(b_f, t_f, f_yt);
                case MemberPropertyType.Elastic:
                    return EqFlangeTensionYieldElasticDemand.Calc(b_f, t_f, f_yt);
                default:
                    throw new ArgumentException("");
            }
        }

        public double WebTensionDemand(double d, double t_fTop, double t_fBottom, double t_w, double f_yw)
        {
            return EqWebTensionYieldElasticDemand.Calc(d, t_fTop, t_fBottom, t_w, f_yw);
        }

        public double ConnectionDesignShearCapacity(double phi_Vgsb, double phi_Vww)
        {
            return EqConnectionDesignShearCapacity.Calc(phi_Vgsb, phi_Vww);
        }

        public double ConnectionDesignMomentCapacity(double phi_s, double Z_ex, double f_yt)
        {
            return EqConnectionDesignMomentCapacity.Calc(phi_s, Z_ex, f_yt);
        }

        #endregion
        #endregion

        #endregion
        #endregion
    }
}
