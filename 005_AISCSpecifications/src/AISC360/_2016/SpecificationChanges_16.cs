/*
 * Supplies the 2016-edition rule set for connection design checks by overriding the 2010 rule set
 * it derives from. Most overrides are thin routers: they pass their arguments, often reordered, to
 * one equation class, or pick between its CalcTrue and CalcFalse forms by that class's Condition.
 * A few chain equations so that one result feeds the next, as in effective width to plate area to
 * tensile yielding. Several checks return null. The flexural local buckling and hole-size methods
 * hold most of the inline logic. The class keeps no state of its own.
 */
using AISCSpecifications.AISC360._2016.Equations;
using AISCSpecifications.AISC360._2010;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SectionShapes = AISCSpecifications.SectionShapes;
using SlotDirection = AISCSpecifications.SlotDirection;

namespace AISCSpecifications.AISC360._2016
{
    /// <summary>
    /// Any method not overridden here keeps the behaviour inherited from SpecificationChanges_10.
    /// </summary>
    public class SpecificationChanges_16 : SpecificationChanges_10, ISpecificationChanges
    {
        /// <summary>
        /// Chooses between two equation families by whether panel zone deformation is considered.
        /// Within each family, the equation's Condition on alpha, required axial load and Pc
        /// selects the CalcTrue or CalcFalse form. Only the CalcFalse forms receive alpha, the
        /// axial load and Pc.
        /// </summary>
        public override double WebPanelZoneShear(double d, double tf, double bf, double Fy, double RequiredAxial, double BeamDepth,
                                                 double Thickness, bool PanelZoneDeformationConsidered, double Pc,
                                                 double PhiPanelZoneShearRequiredStrength, double alpha)
        {
            if (!PanelZoneDeformationConsidered)
            {
                if (EqPanelZoneWebShear.Condition(alpha, RequiredAxial, Pc))
                {
                    return EqPanelZoneWebShear.CalcTrue(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness);
                }
                return EqPanelZoneWebShear.CalcFalse(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness, alpha, RequiredAxial, Pc);
            }
            if (EqPanelZoneWebShearConsideringPanelZoneDeformation.Condition(alpha, RequiredAxial, Pc))
            {
                return EqPanelZoneWebShearConsideringPanelZoneDeformation.CalcTrue(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness, bf, tf, BeamDepth);
            }
            return EqPanelZoneWebShearConsideringPanelZoneDeformation.CalcFalse(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness, bf, tf,
                                                                                BeamDepth, alpha, RequiredAxial, Pc);
        }

        /// <summary>
        /// An I-shape has one loaded web, so this passes a wall count of 1 and a Qf of 1 to the
        /// shared routine.
        /// </summary>
        public override double WebLocalCripplingForIShape(double PhiCrippling, double d, double tw, double tf, double Fy, double E, bool TopPlateColumnEnd, double n)
        {
            return GetWebLocalCrippling(1, PhiCrippling, d, tw, tf, Fy, E, TopPlateColumnEnd, n, 1);
        }

        /// <summary>
        /// ConnectorNumber counts the loaded walls: 1 for an I-shape web, 2 for the two side walls
        /// of a rectangular HSS. Qf is passed on to every equation here in its last argument.
        /// </summary>
        private double GetWebLocalCrippling(double ConnectorNumber, double PhiCrippling, double d, double tw, double tf, double Fy, double E, bool TopPlateColumnEnd, double n, double Qf)
        {
            // An end condition takes precedence: the member-end equation is used whatever
            // ConnectorNumber is, and its Condition on n and d picks the form.
            if (TopPlateColumnEnd)
            {
                if (EqWebCripplingMemberEnd.Condition(n, d))
                {
                    return EqWebCripplingMemberEnd.CalcTrue(PhiCrippling, tw, n, d, tf, E, Fy, Qf);
                }
                return EqWebCripplingMemberEnd.CalcFalse(PhiCrippling, tw, n, d, tf, E, Fy, Qf);
            }
            // Away from the member end, a count above 1 selects the overload that takes the wall
            // count. A count of 1 uses the single-web form.
            if (ConnectorNumber > 1)
            {
                return EqWebCrippling.Calc(ConnectorNumber, PhiCrippling, tw, n, d, tf, E, Fy, Qf);
            }
            return EqWebCrippling.Calc(PhiCrippling, tw, n, d, tf, E, Fy, Qf);
        }

        /// <summary>
        /// Treats each rectangular HSS side wall as a web. The wall depth comes from GetWallDepth,
        /// and the wall thickness t stands in for both web and flange thickness. PhiV is not passed
        /// on.
        /// </summary>
        public override double HSSRectFDTSideWallLocalCrippling(double PhiV, double PhiCrippling, double E, double Fy,
                                                                double H, double t, double N, double Qf,
                                                                bool TopPlateColumnEnd)
        {
            double d = GetWallDepth(H, t);
            return GetWebLocalCrippling(2, PhiCrippling, d, t, t, Fy, E, TopPlateColumnEnd, N, Qf);
        }

        private static double GetWallDepth(double H, double t)
        {
            // Depth is the outside height less three wall thicknesses. For H 8 and t 0.5 this is 8
            // - 1.5 = 6.5. A height at or below 3t gives zero or a negative depth.
            return H - 3*t;
        }

        public override double HSSCapPlateWallLocalCrippling(double PhiOmega, double NumberOfWalls, double N, double t,
                                                             double Fy, double B, double E, double tp)
        {
            return EqHSSCapPlateWallLocalCrippling.Calc(PhiOmega, NumberOfWalls, t, N, B, tp, E, Fy);
        }

        /// <summary>
        /// Shares the cap plate crippling equation, with the bearing length placed where the cap
        /// plate version passes N.
        /// </summary>
        public override double HSSWallLocalCrippling(double PhiOmega, double NumberOfWalls, double bearingLength, double t,
                                                     double Fy, double B, double E, double tp)
        {
            return EqHSSCapPlateWallLocalCrippling.Calc(PhiOmega, NumberOfWalls, t, bearingLength, B, tp, E, Fy);
        }

        public override double HSSRectFDTLocalYieldingDueToLoadDistribution(double PhiHSSSRectYielding, double PhiOmega,
                                                                            double Fy, double B, double t, double Fyp,
                                                                            double Bp, double tp)
        {
            // The branch plate's effective width Bep sets the plate area, which sets the tensile
            // yielding strength. That strength uses the plate's Fyp, not the HSS Fy, so the HSS
            // properties enter only through Bep.
            double Bep = EqEffectiveWidthForConnectionsToRectHSS.Calc(t, B, Fy, Fyp, tp, Bp);
            double Aip = EqHSSBranchPlateArea.Calc(Bep, tp);
            return EqTensileYielding.Calc(PhiOmega, Fyp, Aip);
        }

        public override double HSSRectFDTShearYielding(double PhiHSSSRectYielding, double PhiOmega, double Fy, double t, double tp, double Bep)
        {
            // The shear area combines the HSS wall and plate thicknesses with a Bep supplied by
            // the caller. The HSS Fy governs the shear yielding.
            double Avv = EqHSSBranchPlateShearArea.Calc(t, tp, Bep);
            return EqShearYielding.Calc(PhiOmega, Fy, Avv);
        }

        public override double HSSRectFDTSideWallLocalYielding(double PhiShearYielding, double Fy, double t, double k, double N)
        {
            // As in the side wall crippling check, 2.0 leads the arguments for the two side walls.
            return EqWebLocalYielding.Calc(2.0, PhiShearYielding, Fy, t, k, N);
        }

        public override double HSSRectFDTSideWallLocalBuckling(double PhiTensionYielding, double E, double Fy, double H, double t, double Qf)
        {
            double hw = GetWallDepth(H, t);
            // Uses the same reduced wall depth as the crippling check, again with 2.0 as the first
            // argument.
            return EqWebCompressionBuckling.Calc(2.0, PhiTensionYielding, t, E, Fy, hw, Qf);
        }

        public override double? HSSRectChordPlastification(double PhiShearYielding, double Fy, double t, double tp, double B, double N,
                                                           double Qf, double sinTheta)
        {
            // Returns null, so this rule set gives no chord plastification value for rectangular
            // HSS.
            return null;
        }

        public override double? HSSRectWallPlastificationForThroughPlateConnection(double PhiShearYielding, double Fy, double t, double tp,
                                                                                   double B, double lb, double Qf)
        {
            return EqHSSWallPlastificationForThroughPlate.Calc(PhiShearYielding, Fy, t, lb, B, tp, Qf);
        }

        public override double HSSCapPlateWallLocalYielding(double PhiShearYielding, double NumberOfWalls, double B,
                                                            double CapPlateThickness, double Fy, double t, double N, double A)
        {
            // The Condition on cap plate thickness, N and B picks the form. The CalcFalse form
            // uses the width B in place of the plate thickness and N.
            if (EqHSSCapPlateWallLocalYielding.Condition(CapPlateThickness, N, B))
            {
                return EqHSSCapPlateWallLocalYielding.CalcTrue(PhiShearYielding, NumberOfWalls, Fy, t, CapPlateThickness, N);
            }
            return EqHSSCapPlateWallLocalYielding.CalcFalse(PhiShearYielding, NumberOfWalls, Fy, B, t);
        }

        public override double HSSRectangularCapPlateWallLocalYielding(double PhiShearYielding, double B, double CapPlateThickness, double Fy, double t, double N, double A)
        {
            if (EqHSSRectangularCapPlateWallLocalYielding.Condition(CapPlateThickness, N, B))
            {
                return EqHSSRectangularCapPlateWallLocalYielding.CalcTrue(PhiShearYielding, Fy, t, CapPlateThickness, N);
            }
            // The CalcFalse form depends only on the phi factor, Fy and A.
            return EqHSSRectangularCapPlateWallLocalYielding.CalcFalse(PhiShearYielding, Fy, A);
        }

        public override double HSSCircularCapPlateWallLocalYielding(double PhiShearYielding, double CapPlateThickness, double Fy, double t, double N, double A)
        {
            return EqHSSCircularCapPlateWallLocalYielding.Calc(PhiShearYielding, Fy, t, CapPlateThickness, N, A);
        }

        public override double? GetHSSYieldStressToTensileStressLimitingRatio(bool ductilityRatioApplies)
        {
            // Null means the ratio limit is not applied. Otherwise the equation returns a limit
            // computed from no inputs.
            return ductilityRatioApplies ? EqLimitHSSColumnLimitingRatioFyFu.Calc() : null;
        }

        public override double HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(bool isCrossConnection)
        {
            // Cross connections and T connections each use their own input-free maximum ratio.
            return isCrossConnection ? EqHSSDiameterToThicknessRatioAxialMaxCrossConnections.Calc() : EqHSSDiameterToThicknessRatioAxialMaxTConnections.Calc();
        }

        public override double? HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(double Fy, double E)
        {
            return EqHSSDiameterToThicknessRatioShearMax.Calc(E, Fy);
        }

        public override double? RoundHSSWithBranchPlateMinimumDistanceToEnd(double D, double Bb)
        {
            return EqHSSWithBranchPlateMinimumDistanceToEnd.Calc(D, Bb);
        }

        public override double? RectangularHSSWithBranchPlateMinimumDistanceToEnd(double B, double Bb)
        {
            // First computes beta, the branch plate width over the HSS width. Beta and B then give
            // the minimum end distance.
            double beta = EqRectangularHSSBetaRatio.Calc(Bb, B);
            return EqRectangularHSSWithBranchPlateMinimumDistanceToEnd.Calc(B, beta);
        }

        public override double? GetMaxThicknessForShearPlateToPrecludeWallPunching(double Fuc, double Fyp, double t)
        {
            return null;
        }

        public override double? GetMaximumHSSYieldStressForDuctility(bool properApplicabilityLimitsToReport)
        {
            return properApplicabilityLimitsToReport ? EqLimitHSSColumnFy.Calc() : null;
        }

        public override double GetHSSYieldStressToTensileStressRatio(double MaterialFy, double MaterialFu)
        {
            return EqLimitHSSColumnRatioFyFu.Calc(MaterialFy, MaterialFu);
        }

        public override double? GetHSSWallPunchingShear(double phiOmega, double Fuc, double t, double lp, double e)
        {
            return EqHSSPunchingShear.Calc(phiOmega, Fuc, t, lp, e);
        }

        public override double GetHSSApplicabilityLimit(double width, double thickness)
        {
            return EqSupportWallSlenderness.Calc(width, thickness);
        }

        /// <summary>
        /// Like the other null-returning limits below, this reports that no value is given under
        /// this rule set.
        /// </summary>
        public override double? GetMaxTransversalyHSSWallSlendernessLimit()
        {
            return null;
        }

        public override double GetHSSWidthRatio(double beamWidth, double supportWidth)
        {
            return EqHSSWidthRatio.Calc(beamWidth, supportWidth);
        }

        public override double? GetMaxLongitudinalyHSSWallSlendernessLimit()
        {
            return null;
        }

        public override double? GetMaxTransverseWidthRatio()
        {
            return null;
        }

        public override double? GetMinTransverseWidthRatio()
        {
            return null;
        }

        public override double SupportHSSRectangularLimitThickness(double clearWidth, double fy, double E)
        {
            return EqLimitThicknessForSinglePlateWithRectangularHSS.Calc(clearWidth, fy, E);
        }

        public override double HSSCircChordPlastification(double PhiTensionYielding, double Fy, double t, double D, double N, double Qf)
        {
            return EqHSSCircChordPlastification.Calc(PhiTensionYielding, Fy, t, N, D, Qf);
        }

        public override double? WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double phiShearYielding, double tw, double Fy, double a, double b, double T, double L, bool plateStrengthSubjectedToOutOfPlaneTransverseLoad)
        {
            return EqPlateOutOfPlaneTransverseLoad.Calc(phiShearYielding, tw, Fy, T, a, b, L);
        }

        public override double? HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double phiShearYielding, double t, double Fy, double a, double b, double T, double L, double Qf)
        {
            return EqHSSPlateOutOfPlaneTransverseLoad.Calc(phiShearYielding, t, Fy, a, b, T, L, Qf);
        }

        public override double PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(double phiOmegaRn)
        {
            return EqPlateOutOfPlaneTransverseLoadReducedByMemberEndCondition.Calc(phiOmegaRn);
        }

        /// <summary>
        /// Picks a nominal flexural strength for the coped section by cope case. That strength,
        /// with phi and the eccentricity, goes to the final equation.
        /// </summary>
        public override double FlexuralLocalBuckling(double Phi, SectionShapes sectionShape, double d, double tw, double Snet,
                                                     double Znet, double dc1, double dc2, double ct, double cb, double Fy, double E,
                                                     double eccentricity)
        {
            // The default strength is the yield moment Fy·Snet (stress times section modulus, so
            // Fcrg holds a moment). It stays when neither cope case matches, such as dc1 within
            // tolerance, or when no limit inside a case applies.
            double Fcrg = Fy * Snet;
            // Top cope only: dc1 exceeds the length tolerance and dc2 is below it. The steps run
            // in a fixed order: slenderness of the remaining depth dc, the factor kc, the
            // coefficient p, their combination k1, then the compact limit lambdaPw. Lambda is
            // tested against lambdaPw to choose a limit.
            if (dc1 > DesignTolerances.Length && dc2 < DesignTolerances.Length)
            {
                //INDIRECT
                double kc;
                // Example: d 18 and dc1 2 leave a remaining depth dc of 16.
                double dc = d - dc1;
                double lambda = EqLambdaFlexuralBuckling.Calc(dc, tw);

                if (EqPlateBucklingModelAdjustingFactor.Condition(ct, d))
                {
                    kc = EqPlateBucklingModelAdjustingFactor.CalcTrue(ct, d);
                }
                else
                {
                    kc = EqPlateBucklingModelAdjustingFactor.CalcFalse(ct, d);
                }

                double p;
                if (EqPlatebucklingCoefficient.Condition(ct, dc))
                {
                    p = EqPlatebucklingCoefficient.CalcTrue(dc, ct);
                }
                else
                {
                    p = EqPlatebucklingCoefficient.CalcFalse(dc, ct);
                }

                double k1 = EqModifiedPlateBucklingCoefficient_k1.Calc(kc, p);
                double lambdaPw = EqLimitingLambdaCompactWeb.Calc(k1, E, Fy);
                //Mn Limit1
                if (EqNominalMnLimit1Applies.Calc(lambda, lambdaPw))
                {
                    // The limits are tested in the order 1, 2, 3, and the first true test wins.
                    // Limit 1 uses only the plastic moment Fy·Znet.
                    Fcrg = EqNominalFlexuralMnLimit1.Calc(EqNominalPlasticMoment_Mp.Calc(Fy, Znet));
                }
                else if (EqNominalMnLimit2Applies.Calc(lambda, lambdaPw))
                {
                    //Mn Limit2
                    double moment1 = EqNominalPlasticMoment_Mp.Calc(Fy, Znet);
                    double moment2 = EqFlexuralYieldMoment_My.Calc(Fy, Snet);
                    // Limit 2 blends the plastic and yield moments according to lambda and
                    // lambdaPw.
                    Fcrg = EqNominalFlexuralMnLimit2.Calc(moment1, moment2, lambda, lambdaPw);
                }
                else if (EqNominalMnLimit3Applies.Calc(lambda, lambdaPw))
                {
                    //Mn limit3
                    const double c = 0.3;
                    // The fixed c of 0.3 is an input to the buckling stress. That stress times
                    // Snet becomes the strength.
                    double Fcr = EqTopFlangeCopedBucklingStress.Calc(E, c, tw, dc, k1, Fy);
                    Fcrg = EqNominalFlexuralMnLimit3.Calc(Fcr, Snet);
                }
            }
            else if (dc1 > DesignTolerances.Length && dc2 > DesignTolerances.Length)
            {
                //BOTH FLANGES COPED
                //PART-4
                double Lb;
                // Lb and Cb depend on which cope is longer. When cb is at least ct, case A uses ct
                // alone. Otherwise case B uses both lengths.
                double Cb;
                if (MathEx.IsGreaterOrEqualThan(cb, ct))
                {
                    Lb = EqBothFlangesLbCaseA.Calc(ct);
                    Cb = EqBothFlangesCbCoefficientCaseA.Calc(Lb, d, dc1);
                }
                else if (MathEx.IsApproximatelyEqual(ct, 0) || MathEx.IsApproximatelyEqual(cb, 0))
                {
                    // Reached only when cb is less than ct and one cope length is about zero. Lb
                    // is set to the length tolerance rather than zero, and Cb is fixed at 1.84.
                    Lb = DesignTolerances.Length;
                    Cb = 1.84;
                }
                else
                {
                    Lb = EqBothFlangesLbCaseB.Calc(ct, cb);
                    Cb = EqBothFlangesCbCoefficientCaseB.Calc(cb, ct, Lb, d, dc1);
                }

                //PART-2
                double dcc = d - dc1 - dc2;
                // dcc is the depth left between both copes; d 18, dc1 2 and dc2 2 give 14. Limit 2
                // is tested before limit 3. If neither holds, Fcrg keeps Fy·Snet.
                if (EqBothFlangesLTBLimit2.Calc(Lb, dcc, tw, E, Fy))
                {
                    double moment2 = EqFlexuralYieldMoment_My.Calc(Fy, Snet);
                    double moment1 = EqNominalPlasticMoment_Mp.Calc(Fy, Znet);
                    //Case-2
                    Fcrg = EqBothFlangesLTBMnCase2.Calc(Cb, Lb, dcc, tw, Fy, E, moment2, moment1);
                }
                else if (EqBothFlangesLTBLimit3.Calc(Lb, dcc, tw, E, Fy))
                {
                    double moment1 = EqNominalPlasticMoment_Mp.Calc(Fy, Znet);
                    //Case-3
                    Fcrg = EqBothFlangesLTBMnCase3.Calc(E, Cb, Lb, dcc, tw, Snet, moment1);
                }
            }
            // Phi and the eccentricity are applied here to whichever strength was selected.
            return EqFlexuralLocalBuckling.Calc(Phi, Fcrg, eccentricity);
        }

        public override double GetMaxThicknessForExtendedSinglePlate(double Fnv, double Ab, double Cprima, double Fy, double plateLength)
        {
            // An inherited helper gives the bolt group moment strength for the moment-only case.
            // That value, with Fy and the plate length, bounds the plate thickness.
            double boltGroupMomentStrengthForOnlyMomentCase = GetBoltGroupMomentStrengthForOnlyMomentCase(Fnv, Ab, Cprima);
            return EqExtendedPlateMaxThickness.Calc(boltGroupMomentStrengthForOnlyMomentCase, Fy, plateLength);
        }

        public double CapPlateBeamSideLocalWebYielding(double k, double N, double Fyw, double tw)
        {
            // Computed inline, so unlike the equation-class methods it writes no log entry.
            // Example: k 1, N 4, Fyw 50 and tw 0.5 give (5 + 4)·50·0.5 = 225.
            return (5 * k + N) * Fyw * tw;
        }

        public override double AvailableShearDueOutOfPlaneBraceBuckling(double MaterialRy, double MaterialFy, double Thickness, double AlphaS)
        {
            return EqAvailableShearDueOutOfPlaneBraceBuckling.Calc(MaterialRy, MaterialFy, Thickness, AlphaS);
        }

        public override double ShearLagFactorForLongitudinalWelds(double x_ecc, double l, double w, double heelWeldLength, double toeWeldLength)
        {
            // The heel and toe weld lengths give an equivalent length. That length, with w and the
            // eccentricity x_ecc, sets the shear lag factor.
            double equivalentLength = EqShearLagCaseIVLength.Calc(heelWeldLength, toeWeldLength);
            return EqShearLagCaseIV.Calc(equivalentLength, w, x_ecc);
        }

        public override double GetNominalHoleDimension(double boltDiameter, HoleTypes HoleType, bool LF,
                                                       SlotDirection VertSlot)
        {
            double dh;
            HoleTypes SlotHoleType = HoleType;
            // When LF differs from the slot's verticality, any type other than oversize is sized
            // as a standard hole. Oversize holes keep their type.
            if (LF != VertSlot.IsVertical() && HoleType != HoleTypes.Oversize)
            {
                SlotHoleType = HoleTypes.Standard;
            }
            // Every excess is a multiple of one inch in the global unit system, so these inch
            // constants follow the current units. The standard excess is 1/16 in unless a later
            // band raises it.
            double StandardExcessDimension = 0.0625 * GlobalUnitSystem.Length.In;
            double OversizeExcessDimension;
            double ShortSlotExcessDimension;
            double LongSlotExcessDimension;
            // The bands run from small diameters upward, and each upper bound is widened by
            // MathEx.ZERO. The first band whose bound exceeds the diameter sets the oversize,
            // short slot and long slot excesses.
            if (boltDiameter < 0.5 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                OversizeExcessDimension = 0.125 * GlobalUnitSystem.Length.In;
                ShortSlotExcessDimension = 0.1875 * GlobalUnitSystem.Length.In;
                LongSlotExcessDimension = 0.75 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 0.625 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                OversizeExcessDimension = 0.1875 * GlobalUnitSystem.Length.In;
                ShortSlotExcessDimension = 0.25 * GlobalUnitSystem.Length.In;
                LongSlotExcessDimension = 0.9375 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 0.75 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                OversizeExcessDimension = 0.1875 * GlobalUnitSystem.Length.In;
                ShortSlotExcessDimension = 0.25 * GlobalUnitSystem.Length.In;
                LongSlotExcessDimension = 1.125 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 0.875 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                OversizeExcessDimension = 0.1875 * GlobalUnitSystem.Length.In;
                ShortSlotExcessDimension = 0.25 * GlobalUnitSystem.Length.In;
                LongSlotExcessDimension = 1.3125 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 1.0 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                // From this band upward, the standard excess is 1/8 in.
                StandardExcessDimension = 0.125 * GlobalUnitSystem.Length.In;
                OversizeExcessDimension = 0.25 * GlobalUnitSystem.Length.In;
                ShortSlotExcessDimension = 0.3125 * GlobalUnitSystem.Length.In;
                LongSlotExcessDimension = 1.5 * GlobalUnitSystem.Length.In;
            }
            else
            {
                StandardExcessDimension = 0.125 * GlobalUnitSystem.Length.In;
                OversizeExcessDimension = 0.3125 * GlobalUnitSystem.Length.In;
                ShortSlotExcessDimension = 0.375 * GlobalUnitSystem.Length.In;
                // In the largest band, the long slot excess scales with the diameter. A 1.25 in
                // bolt gets a 1.875 in excess, so the hole is 3.125 in.
                LongSlotExcessDimension = 1.5 * boltDiameter;
            }
            // Example: a 0.7 in bolt falls in the third band. A long slot then gives 0.7 + 1.125 =
            // 1.825 in, and a standard hole gives 0.7 + 0.0625 = 0.7625 in. Unlisted types fall
            // back to standard.
            switch (SlotHoleType)
            {
                case HoleTypes.Standard:
                    dh = boltDiameter + StandardExcessDimension;
                    break;
                case HoleTypes.Oversize:
                    dh = boltDiameter + OversizeExcessDimension;
                    break;
                case HoleTypes.ShortSlot:
                    dh = boltDiameter + ShortSlotExcessDimension;
                    break;
                case HoleTypes.LongSlot:
                    dh = boltDiameter + LongSlotExcessDimension;
                    break;
                default:
                    dh = boltDiameter + StandardExcessDimension;
                    break;
            }
            return dh;
        }

        public override bool StabilizerPlatesApply()
        {
            // Stabilizer plates do not apply under this rule set.
            return false;
        }

        public override double GetMinShearPlateBeamLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
        {
            // The minimum horizontal edge distance depends only on bolt diameter. Edge type, slot
            // direction and hole type are ignored.
            return GetMinShearPlateLeH(BoltDiameter);
        }

        public override bool ShearPlateConditionForBeamLeh(double Leh, double BoltDiameter)
        {
            // True only when Leh is strictly below the minimum, so an Leh equal to the minimum
            // gives false.
            return Leh < GetMinShearPlateLeH(BoltDiameter);
        }

        public override double InnerTributaryLength(double pPrying, double s, double b)
        {
            return EqInnerTributaryLength.Calc(pPrying, s, b);
        }

        public override double OuterTributaryLength(double pPrying, double s, double b)
        {
            return EqOuterTributaryLength.Calc(pPrying, s, b);
        }

        /// <summary>
        /// Sealed, so derived rule sets keep this label.
        /// </summary>
        public sealed override string Description => "AISC 360-16";

        public override double RecommendedSinglePlateWeldSize(double plateThickness)
        {
            return EqRecommendedSinglePlateWeldSize.Calc(plateThickness);
        }
    }
}
