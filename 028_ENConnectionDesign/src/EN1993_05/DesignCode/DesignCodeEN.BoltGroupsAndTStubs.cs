/*
 * Provides bolt, web splice, slip, packing-plate and T-stub calculations for the design code
 * class. Most members pass their inputs, sometimes with a partial factor such as gammaM0, gammaM3,
 * gammaM3ser or gammaM7 held by the class, to a static Eq…Calc equation and return its value. A
 * few methods work in steps: the web splice resultant first derives the axial, moment and
 * eccentricity forces, and the slip and packing resistances first derive their factors. The
 * yield-line methods turn geometry into lambda ratios and read alpha from the shared m_alphaChart.
 * Hole gaps and flow-drill capacities are coded as inline tables, and the prying and omega checks
 * also record reference lines.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using ENConnectionDesign.EN1993_05.Equations;
using SteelFrameConnectionElements.Calculators;
using Bentley.Structural.Units;
using ENConnectionDesign.EN1993_1_8_2005.Equations;
using Bentley.GeometryNET;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN : IEffectiveLengths
    {
        #region Bolt
        
        /// <summary>
        /// Returns the hole diameter as the bolt diameter plus a clearance chosen by diameter band
        /// and hole type. Example: a 20 mm bolt with a standard hole falls in the second band and
        /// gives 20 + 2 = 22 mm.
        /// </summary>
        public double BoltHoleDimension(double BoltDiameter, HoleTypes HoleType, bool VerticalStress, SlotDirection VerticalSlot)
        {
            // One clearance per hole kind, all set by the band chosen below. The fourth is
            // proportional to the diameter, not a fixed number of millimetres.
            double StandardHoldToBoltGapDiameter, OvalHoldToBoltGapDiameter, LongSlottedHoldToBoltGapDiameter, ShortSlottedHoldToBoltGapDiameter;

            // A slotted hole whose slot direction differs from the stress direction is sized as a
            // standard hole. Oversize holes keep their type whatever the direction.
            HoleTypes HoleTypeWithSlot = HoleType;
            // Example: a vertical slot with horizontal stress gives true != false for any
            // non-oversize type, so the hole is treated as Standard.
            if (VerticalStress != VerticalSlot.IsVertical() && HoleType != HoleTypes.Oversize)
                HoleTypeWithSlot = HoleTypes.Standard;

            // The band limits are inclusive up to the length tolerance, so a bolt of exactly 14 mm
            // stays in this first band and is not pushed into the next one by rounding.
            if (BoltDiameter < 14 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                StandardHoldToBoltGapDiameter = 1 * GlobalUnitSystem.Length.mm;
                OvalHoldToBoltGapDiameter = 3 * GlobalUnitSystem.Length.mm;
                LongSlottedHoldToBoltGapDiameter = 4 * GlobalUnitSystem.Length.mm;
                // This term is the same in every band; only the three fixed clearances change from
                // band to band.
                ShortSlottedHoldToBoltGapDiameter = 1.5 * BoltDiameter;
            }
            else if (BoltDiameter < 22 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                StandardHoldToBoltGapDiameter = 2 * GlobalUnitSystem.Length.mm;
                OvalHoldToBoltGapDiameter = 4 * GlobalUnitSystem.Length.mm;
                LongSlottedHoldToBoltGapDiameter = 6 * GlobalUnitSystem.Length.mm;
                ShortSlottedHoldToBoltGapDiameter = 1.5 * BoltDiameter;
            }
            else if (BoltDiameter < 24 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                StandardHoldToBoltGapDiameter = 2 * GlobalUnitSystem.Length.mm;
                OvalHoldToBoltGapDiameter = 6 * GlobalUnitSystem.Length.mm;
                LongSlottedHoldToBoltGapDiameter = 8 * GlobalUnitSystem.Length.mm;
                ShortSlottedHoldToBoltGapDiameter = 1.5 * BoltDiameter;
            }
            else
            {
                StandardHoldToBoltGapDiameter = 3 * GlobalUnitSystem.Length.mm;
                OvalHoldToBoltGapDiameter = 8 * GlobalUnitSystem.Length.mm;
                LongSlottedHoldToBoltGapDiameter = 10 * GlobalUnitSystem.Length.mm;
                ShortSlottedHoldToBoltGapDiameter = 1.5 * BoltDiameter;
            }

            // Branches on the hole type after the slot-direction override above, not on the type
            // as passed in.
            switch (HoleTypeWithSlot)
            {
                case HoleTypes.Standard:
                    return BoltDiameter + StandardHoldToBoltGapDiameter;
                case HoleTypes.Oversize:
                    return BoltDiameter + OvalHoldToBoltGapDiameter;
                // ShortSlot adds the third tabulated clearance (4, 6, 8 or 10 mm by band).
                case HoleTypes.ShortSlot:
                    return BoltDiameter + LongSlottedHoldToBoltGapDiameter;
                // Any type not listed above, including other slot types, adds 1.5 times the bolt
                // diameter. Example: a 20 mm bolt gives 20 + 30 = 50 mm.
                default:
                    return BoltDiameter + ShortSlottedHoldToBoltGapDiameter;
            }
        }

        /// <summary>
        /// Passes n first and the single-bolt resistance second, the order the equation expects.
        /// </summary>
        public double BoltGroupConcentricShearResistance(double FvRd, int n) => 
            EqBoltGroupConcentricShearResistance.Calc(n, FvRd);

        /// <summary>
        /// Same as the overload above, with the connector count passed to the equation as an extra
        /// first argument.
        /// </summary>
        public double BoltGroupConcentricShearResistance(int ConnectorNumber, double FvRd, int n) => 
            EqBoltGroupConcentricShearResistance.Calc(ConnectorNumber, n, FvRd);

        /// <summary>
        /// Bearing counterpart of the concentric shear resistance, with the same argument
        /// reordering.
        /// </summary>
        public double BoltGroupConcentricBearingResistance(double FbRd, int n) => 
            EqBoltGroupConcentricBearingResistance.Calc(n, FbRd);

        public double BoltGroupConcentricBearingResistance(int ConnectorNumber, double FbRd, int n) => 
            EqBoltGroupConcentricBearingResistance.Calc(ConnectorNumber, n, FbRd);

        #endregion

        #region WebSplice

        public double WebCoverPlateMinimumLength(double h) => EqWebCoverPlateMinimumWidth.Calc(h);

        public double BoltForceComponentDueToShear(double VEd, int n) => EqWebSpliceBoltForceComponentDueToShear.Calc(VEd, n);

        public double BoltForceComponentDueToAxial(double FwN, int n) => EqWebSpliceBoltForceComponentDueToAxial.Calc(FwN, n);

        /// <summary>
        /// Returns the resultant shear on the critical bolt of a web splice. It derives the web's
        /// share of the axial force and the web's share of the moment, and adds the moment from the
        /// shear acting at eccentricity ecc. It then splits these into per-bolt components and
        /// combines them in one equation.
        /// </summary>
        public double WebSpliceCriticBoltResultantShear(double VEd, double NEd, double MEd, double hb, double tfTop, double tfBottom, double tw, double A, double Iy, double zmax, double xmax, double ecc, double Ibg, int n)
        {
            // The web takes only part of NEd, in the ratio of the web area to the gross area A;
            // see WebSpliceForceDueToAxial.
            double FwN = WebSpliceForceDueToAxial(NEd, A, hb, tfTop, tfBottom, tw);
            // The web moment is MEd scaled by the web inertia against the section inertia Iy.
            double Mw = WebSpliceMoment(MEd, Iy, hb, tfTop, tfBottom, tw);
            double Mecc = WebSpliceMomentDueEccentricity(VEd, ecc);

            // The shear and the axial force are shared equally over the n bolts.
            double FxV = BoltForceComponentDueToShear(VEd, n);
            double FxN = BoltForceComponentDueToAxial(FwN, n);
            // Both moment components use the combined web and eccentricity moment over the group
            // polar inertia Ibg, taken at the farthest bolt distances zmax and xmax.
            double FzM = WebSpliceExtremeBoltsHorizontalForceDueMoment(Mw, Mecc, zmax, Ibg);
            double FxM = WebSpliceExtremeBoltsVerticalForceDueMoment(Mw, Mecc, xmax, Ibg);

            // The argument order is axial, horizontal-from-moment, shear, vertical-from-moment.
            return EqWebSpliceResultantUnitaryBoltShear.Calc(FxN, FzM, FxV, FxM);
        }

        /// <summary>
        /// Flange splice variant for a minor-axis moment. The moments mw and mecc are passed in
        /// already computed and reuse the web splice bolt-force equations.
        /// </summary>
        public double FlangeSpliceCriticBoltResultantShearDueToMinorAxisMoment(double VEd, double mw, double mecc, double xmax, double zmax, double Ibg, int n)
        {
            double FxV = BoltForceComponentDueToShear(VEd, n);
            double FzM = WebSpliceExtremeBoltsHorizontalForceDueMoment(mw, mecc, zmax, Ibg);
            double FxM = WebSpliceExtremeBoltsVerticalForceDueMoment(mw, mecc, xmax, Ibg);

            // The shear component goes in the first argument position, where the web version
            // passes the axial part, and 0 goes in the third.
            return EqWebSpliceResultantUnitaryBoltShear.Calc(FxV, FzM, 0, FxM);
        }

        public double WebSpliceMomentDueEccentricity(double VEd, double ecc) => EqWebSpliceMomentDueEccentricity.Calc(VEd, ecc);

        /// <summary>
        /// Computes the web inertia from the section depth, the two flange thicknesses and the web
        /// thickness, then hands it to the equation with Iy and MEd.
        /// </summary>
        public double WebSpliceMoment(double MEd, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            return EqWebSpliceMoment.Calc(WebSpliceMemberWebInertia(hb, tfTop, tfBottom, tw), Iy, MEd);
        }

        /// <summary>
        /// Same pattern as WebSpliceMoment, but uses the web area against the gross area A to share
        /// out NEd.
        /// </summary>
        public double WebSpliceForceDueToAxial(double NEd, double A, double hb, double tfTop, double tfBottom, double tw)
        {
            return EqWebSpliceForceDueToAxial.Calc(WebSpliceMemberWebArea(hb, tfTop, tfBottom, tw), A, NEd);
        }

        public double WebSpliceMemberWebInertia(double hb, double tfTop, double tfBottom, double tw) =>
            EqWebSpliceMemberWebInertia.Calc(hb, tfTop, tfBottom, tw);

        public double WebSpliceMemberWebArea(double hb, double tfTop, double tfBottom, double tw) => EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw);

        #endregion

        #region Slip Connections

        /// <summary>
        /// Uses gammaM7, unlike the slip resistances below, which take their preload from
        /// BoltPreloadingForce.
        /// </summary>
        public double BoltDesignPreloadForce(double fub, double As) => EqBoltDesignPreloadForce.Calc(fub, As, gammaM7);

        /// <summary>
        /// Ultimate-limit-state slip resistance built in steps. It derives the tensile stress area
        /// from the diameter and thread pitch, the hole factor ks, the friction factor mu for the
        /// slip class, and the preload. These go to the equation with nsp and gammaM3.
        /// </summary>
        public double BoltDesignSlipResistanceULS(BoltSlipClass boltSlipClass, double fub, double diameter, double pitch, int nsp, HoleTypes holeType, bool slotPerpendicularToLoad)
        {
            double As = BoltTensileStressArea(diameter, pitch);

            double ks = BoltSlipKsFactor(holeType, slotPerpendicularToLoad);
            double mu = BoltSlipFactorMu(boltSlipClass);
            // The preload depends on fub and the stress area just derived, so the area has to be
            // computed first.
            double pc = BoltPreloadingForce(fub, As);

            return EqBoltDesignSlipResistanceULS.Calc(ks, nsp, mu, gammaM3, pc);
        }

        /// <summary>
        /// Same steps as the ULS version; only the equation and the partial factor gammaM3ser
        /// differ.
        /// </summary>
        public double BoltDesignSlipResistanceSLS(BoltSlipClass boltSlipClass, double fub, double diameter, double pitch, int nsp, HoleTypes holeType, bool slotPerpendicularToLoad)
        {
            double As = BoltTensileStressArea(diameter, pitch);

            double ks = BoltSlipKsFactor(holeType, slotPerpendicularToLoad);
            double mu = BoltSlipFactorMu(boltSlipClass);
            double pc = BoltPreloadingForce(fub, As);

            return EqBoltDesignSlipResistanceSLS.Calc(ks, nsp, mu, gammaM3ser, pc);
        }

        #endregion

        #region Bolt Through Packing

        /// <summary>
        /// Each bolt-through-packing method below follows the same two steps. It derives the
        /// packing factor beta from the bolt diameter and packing thickness tpa, and the long-joint
        /// factor ksj from the joint length and diameter. It then scales the given single-bolt or
        /// group resistance through its equation.
        /// </summary>
        public double SingleBoltDesignShearResistanceInCoverSplice(double d, double tpa, double Ljoint, double FvRd)
        {
            double beta = BoltThroughPackingBetaFactor(d, tpa);
            double ksj = BoltLongJointReductionFactor(Ljoint, d);

            return EqSingleBoltDesignShearResistanceInCoverSplice.Calc(beta, ksj, FvRd);
        }

        public double DesignBoltBearingResistanceInCoverSplice(double d, double tpa, double Ljoint, double FbRd)
        {
            double beta = BoltThroughPackingBetaFactor(d, tpa);
            double ksj = BoltLongJointReductionFactor(Ljoint, d);

            return EqDesignBoltBearingResistanceInCoverSplice.Calc(beta, ksj, FbRd);
        }

        public double BoltDesignSlipResistanceULSInCoverSplice(double d, double tpa, double Ljoint, double FsRd)
        {
            double beta = BoltThroughPackingBetaFactor(d, tpa);
            double ksj = BoltLongJointReductionFactor(Ljoint, d);

            return EqBoltDesignSlipResistanceULSInCoverSplice.Calc(beta, ksj, FsRd);
        }

        public double BoltDesignSlipResistanceSLSInCoverSplice(double d, double tpa, double Ljoint, double FsRdser)
        {
            double beta = BoltThroughPackingBetaFactor(d, tpa);
            double ksj = BoltLongJointReductionFactor(Ljoint, d);

            return EqBoltDesignSlipResistanceSLSInCoverSplice.Calc(beta, ksj, FsRdser);
        }

        /// <summary>
        /// The group variants also pass nfp, the bolt count the equation multiplies by.
        /// </summary>
        public double DesignBoltGroupBearingResistanceInCoverSplice(double d, double tpa, double Ljoint, double FbRd, int nfp)
        {
            double beta = BoltThroughPackingBetaFactor(d, tpa);
            double ksj = BoltLongJointReductionFactor(Ljoint, d);

            return EqDesignBoltGroupBearingResistanceInCoverSplice.Calc(beta, ksj, nfp, FbRd);
        }

        public double BoltGroupDesignSlipResistanceULSInCoverSplice(double d, double tpa, double Ljoint, double FsRd, int nfp)
        {
            double beta = BoltThroughPackingBetaFactor(d, tpa);
            double ksj = BoltLongJointReductionFactor(Ljoint, d);

            return EqBoltGroupDesignSlipResistanceULSInCoverSplice.Calc(beta, ksj, nfp, FsRd);
        }

        public double BoltGroupDesignSlipResistanceSLSInCoverSplice(double d, double tpa, double Ljoint, double FsRdser, int nfp)
        {
            double beta = BoltThroughPackingBetaFactor(d, tpa);
            double ksj = BoltLongJointReductionFactor(Ljoint, d);

            return EqBoltGroupDesignSlipResistanceSLSInCoverSplice.Calc(beta, ksj, nfp, FsRdser);
        }

        #endregion

        #region T stub

        /// <summary>
        /// Looks up a flow-drill bolt tension capacity from an inline table. It is keyed first by
        /// steel grade from fy, then by bolt designation from the diameter, then by a
        /// wall-thickness column from 1 to 5. Example: S355 with an M24 bolt in column 2 returns
        /// 148 kN.
        /// </summary>
        public double FlowDrillBoltTensionCapacity(double fy, double boltDiameter, double wallThickness)
        {
            // Returned whenever no table entry matches: a steel grade other than S275 or S355, or
            // a column number outside 1 to 5.
            double defaultValue = 52 * GlobalUnitSystem.Force.kN;
            var materialSteelGrade = GetMaterialSteelGrade(fy);

            switch (materialSteelGrade)
            {
                // For S275, columns 1 and 2 rise with thickness and the later columns hold steady.
                // M16 tops out at 80 kN, M20 at 125 kN and M24 at 180 kN.
                case SteelGrade.S275:
                    {
                        switch (GetBoltDiameterDesignation(boltDiameter))
                        {
                            case BoltDesignation.M16:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 52 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                        return 68 * GlobalUnitSystem.Force.kN;
                                    case 3:
                                    case 4:
                                    case 5:
                                        return 80 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                            case BoltDesignation.M20:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 80 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                        return 97 * GlobalUnitSystem.Force.kN;
                                    case 3:
                                        return 108 * GlobalUnitSystem.Force.kN;
                                    case 4:
                                        return 110 * GlobalUnitSystem.Force.kN;
                                    case 5:
                                        return 125 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                            case BoltDesignation.M24:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 91 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                        return 115 * GlobalUnitSystem.Force.kN;
                                    case 3:
                                        return 139 * GlobalUnitSystem.Force.kN;
                                    case 4:
                                        return 152 * GlobalUnitSystem.Force.kN;
                                    case 5:
                                        return 180 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                            // A bolt designation other than M16, M20 or M24 uses the M16 values
                            // for S275.
                            default:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 52 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                        return 68 * GlobalUnitSystem.Force.kN;
                                    case 3:
                                    case 4:
                                    case 5:
                                        return 80 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                        }
                    }
                    break;
                // For S355 the capacities reach the same maxima as S275 at thinner walls. Column 2
                // already gives the M16 and M20 maximum, and column 3 the M24 maximum.
                case SteelGrade.S355:
                    {
                        switch (GetBoltDiameterDesignation(boltDiameter))
                        {
                            case BoltDesignation.M16:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 67 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 5:
                                        return 80 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                            case BoltDesignation.M20:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 116 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 5:
                                        return 125 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                            case BoltDesignation.M24:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 117 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                        return 148 * GlobalUnitSystem.Force.kN;
                                    case 3:
                                    case 4:
                                    case 5:
                                        return 180 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                            // An unlisted bolt designation uses the M16 values for S355 as well.
                            default:
                                switch (GetWallThicknessColumn(wallThickness))
                                {
                                    case 1:
                                        return 67 * GlobalUnitSystem.Force.kN;
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 5:
                                        return 80 * GlobalUnitSystem.Force.kN;
                                    default:
                                        break;
                                }
                                break;
                        }
                    }
                    break;
            }

            return defaultValue;
        }

        /// <summary>
        /// Mode 1 T-stub resistance with prying. The method selects the equation family, and a
        /// supplied MbpRd switches to the backing-plate equations. Method 2 also needs n and ew.
        /// Any other PryingMethod value returns 0.
        /// </summary>
        public double DesignResistanceOfTstubFlangePryingMode1(PryingMethod pryingActionMethod, double m, double n, double ew, double Mpl1Rd, double? MbpRd = null)
        {
            switch (pryingActionMethod)
            {
                case PryingMethod.Method1:
                    if (MbpRd.HasValue)
                        return EqFTRdOfTstubPryingMode1Method1WithBackingPlates.Calc(Mpl1Rd, MbpRd.Value, m);

                    return EqFTRdOfTstubPryingMode1Method1WithoutBackingPlates.Calc(Mpl1Rd, m);
                case PryingMethod.Method2:
                    if (MbpRd.HasValue)
                        return EqFTRdOfTstubPryingMode1Method2WithBackingPlates.Calc(n, ew, Mpl1Rd, MbpRd.Value, m);

                    return EqFTRdOfTstubPryingMode1Method2WithoutBackingPlates.Calc(n, ew, Mpl1Rd, m);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Convenience overload that takes the prying method from the shared design parameters
        /// instead of from the caller.
        /// </summary>
        public double DesignResistanceOfTstubFlangePryingMode1(double m, double n, double ew, double Mpl1Rd, double? MbpRd = null)
        {
            return DesignResistanceOfTstubFlangePryingMode1(m_designParameters.PryingActionMethod, m, n, ew, Mpl1Rd, MbpRd);
        }

        public double DesignResistanceOfTstubFlangeNoPryingMode1_2(double m, double Mpl1Rd) => EqFTRdOfTstubNoPrying.Calc(Mpl1Rd, m);

        /// <summary>
        /// Mode 2 combines the flange plastic moment with the summed bolt tension resistance
        /// sumFtRd acting at lever arm n.
        /// </summary>
        public double DesignResistanceOfTstubFlangePryingMode2(double m, double n, double Mpl2Rd, double sumFtRd) => EqFTRdOfTstubPryingMode2.Calc(Mpl2Rd, n, sumFtRd, m);

        /// <summary>
        /// Mode 3 depends only on the bolt tension resistances, not on flange geometry.
        /// </summary>
        public double DesignResistanceOfTstubFlangePryingMode3(double sumFtRd) => EqFTRdOfTstubPryingMode3.Calc(sumFtRd);

        /// <summary>
        /// Mode 1 and Mode 2 plastic moments differ only in the effective length sum passed in.
        /// Both use gammaM0.
        /// </summary>
        public double PlasticMomentResistanceMode1(double sumleff1, double tf, double fy) => EqPlasticMomentResistanceMode1.Calc(sumleff1, tf, fy, gammaM0);

        public double PlasticMomentResistanceMode2(double sumleff2, double tf, double fy) => EqPlasticMomentResistanceMode2.Calc(sumleff2, tf, fy, gammaM0);

        /// <summary>
        /// Backing-plate plastic moment, using the plate thickness and yield strength with the mode
        /// 1 effective length.
        /// </summary>
        public double PlasticMomentResistancebp(double sumleff1, double tbp, double fybp) => EqPlasticMomentResistancebp.Calc(sumleff1, tbp, fybp, gammaM0);

        public double MinimumEdgeDistance(double emin, double m) => EqMinimumEdgeDistance.Calc(emin, m);

        public double QuarterDiameterOfWhasher(double dw) => EqQuarterDiameterOfWhasher.Calc(dw);
        
        #endregion

        #region Minimum Edge Distances

        public double DistanceFromBoltCenterToWeb(double w, double twc, double rc) => EqColumnBoltCenterDistance.Calc(w, twc, rc);

        public double MinimumPlatesEdgeDistance(double ec, double ep) => EqMinimumEdge.Calc(ec, ep);

        public double ColumnEdgeDistance(double bc, double w) => EqColumnEdgeDistance.Calc(bc, w);

        public double EndPlateEdgeDistance(double bp, double w) => EqEndPlateEdgeDistance.Calc(bp, w);

        #endregion

        #region Bolt Elongation Length

        /// <summary>
        /// Takes 80 % of s; for example s = 6 gives 4.8.
        /// </summary>
        public double WeldEdgeDistance(double s) => 0.8 * s;

        /// <summary>
        /// Same 0.8 factor applied to a radius; for example rc = 10 gives 8.
        /// </summary>
        public double RadiusEdgeDistance(double rc) => 0.8 * rc;

        public double BoltElongationLength(double tp, double tfc, double tbp, double twasher, double bhead, double bnut) => EqBoltElongationLength.Calc(tp, tfc, tbp, twasher, bhead, bnut);

        /// <summary>
        /// Takes the flange thickness, bolt area, bolt count and mode 1 effective length sum into
        /// one limit equation; compared with BoltElongationLength by callers.
        /// </summary>
        public double BoltElongationLengthLimit(double m, double As, double nb, double SumLeff1, double tf) => EqBoltElongationLengthLimit.Calc(m, As, nb, SumLeff1, tf);

        #endregion

        #region Effective Length of T-stubs on Column Flanges

        /// <summary>
        /// Mode 1 takes both the non-circular and circular pattern lengths, while Mode 2 uses only
        /// the non-circular one.
        /// </summary>
        public double EffectiveLengthMode1(double leffnc, double leffcp) => EqEffectiveLengthMode1.Calc(leffnc, leffcp);

        public double EffectiveLengthMode2(double leffnc) => EqEffectiveLengthMode2.Calc(leffnc);

        public double SumEffectiveLengthMode1(double sumleffnc, double sumleffcp) => EqSumEffectiveLengthMode1.Calc(sumleffnc, sumleffcp);

        public double SumEffectiveLengthMode2(double sumleffnc) => EqSumEffectiveLengthMode2.Calc(sumleffnc);

        #endregion

        #region Side Yielding

        /// <summary>
        /// Reads alpha from the shared chart for the given lambda pair.
        /// </summary>
        public double AlphaTStubFactor(double lambda1, double lambda2) => m_alphaChart.Calculate(lambda1, lambda2);

        /// <summary>
        /// Side yielding between two stiffeners. Both stiffener distances are normalised by the
        /// same m + e and read from the alpha chart separately, giving one alpha for the upper
        /// stiffener and one for the lower. Example: m = 40, e = 60, m2U = 30 gives lambda1 = 0.4
        /// and lambda2U = 0.3. The equation comes from the SCI_P398 equation set rather than the EN
        /// ones used elsewhere.
        /// </summary>
        public double SideYieldingBetweenStiffeners(double e, double m, double m2L, double m2U)
        {
            double lambda1 = m / (m + e);
            double lambda2U = m2U / (m + e);
            double lambda2L = m2L / (m + e);

            double alphaU = m_alphaChart.Calculate(lambda1, lambda2U);
            double alphaL = m_alphaChart.Calculate(lambda1, lambda2L);

            return SCI_P398.Equations.EqSideYieldingBetweenStiffeners.Calc(alphaU, m, alphaL, e);
        }

        /// <summary>
        /// Single-stiffener version: one lambda2 and one alpha, passed to the equation with m only.
        /// </summary>
        public double SideYieldingNearStiffener(double e, double m, double m2)
        {
            double lambda1 = m / (m + e);
            double lambda2 = m2 / (m + e);

            double alpha = m_alphaChart.Calculate(lambda1, lambda2);

            return EqSideYieldingNearStiffener.Calc(alpha, m);
        }

        #endregion

        #region Corner Yielding

        public double CornerYieldingAwayFromStiffener(double e, double m, double e1) => EqCornerYieldingAwayFromStiffener.Calc(m, e, e1);

        /// <summary>
        /// Like the side-yielding cases, but lambda2 uses the end distance e1 in place of a
        /// stiffener distance.
        /// </summary>
        public double StiffenedCornerYielding(double e, double m, double e1)
        {
            double lambda1 = m / (m + e);
            double lambda2 = e1 / (m + e);
            double alpha = m_alphaChart.Calculate(lambda1, lambda2);

            return EqStiffenedCornerYielding.Calc(e1, alpha, m, e);
        }

        #endregion

        #region Group Yielding

        public double SideYielding(double e, double m) => EqSideYielding.Calc(m, e);

        public double CircularYieldingX(double m) => EqCircularYieldingX.Calc(m);

        public double CircularGroupYielding(double w, double mx) => EqCircularGroupYielding.Calc(mx, w);

        public double UnstiffenedGroupYielding(double m, double mx, double ex) => EqUnstiffenedGroupYielding.Calc(m, mx, ex);

        public double DoubleCurvature(double bp) => EqDoubleCurvature.Calc(bp);

        public double UnstiffenedCornerYielding(double e, double mx, double ex) => EqUnstiffenedCornerYielding.Calc(e, mx, ex);

        #endregion

        #region Individual End Yielding

        public double NonCircularIndividualEndYielding(double mx, double ex) => EqNonCircularIndividualEndYielding.Calc(mx, ex);

        public double CircularIndividualEndYieldingY(double mx, double ex) => EqCircularIndividualEndYieldingY.Calc(mx, ex);

        public double CircularIndividualEndYieldingX(double m, double e1) => EqCircularIndividualEndYieldingX.Calc(m, e1);

        public double CircularYieldingY(double mx) => EqCircularYieldingY.Calc(mx);

        #endregion

        #region Patterns

        /// <summary>
        /// The pattern methods take a single pitch p and pass 2 * p to their equations. Example: p
        /// = 70 gives 140.
        /// </summary>
        public double CircularAwayFromFreeEdge(double m, double p) => EqCircularAwayFromFreeEdge.Calc(m, 2 * p);

        public double NonCircularCloseToStiffener(double e, double m, double p, double m2)
        {
            double lambda1 = m / (m + e);
            double lambda2 = m2 / (m + e);

            double alpha = m_alphaChart.Calculate(lambda1, lambda2);

            return EqNonCircularCloseToStiffener.Calc(2 * p, alpha, m, e);
        }

        public double NonCircularAwayFromFreeEdge(double e, double m, double p) => EqNonCircularAwayFromFreeEdge.Calc(m, e, 2 * p);

        public double CircularCloseToFreeEdge(double e1, double p) => EqCircularCloseToFreeEdge.Calc(e1, 2 * p);

        public double NonCircularCloseToFreeEdge(double e1, double p) => EqNonCircularCloseToFreeEdge.Calc(e1, 2 * p);

        /// <summary>
        /// Inner patterns receive the sum of the two pitches, e.g. p1 = 60 and p2 = 80 give 140.
        /// </summary>
        public double CircularInnerPatterns(double p1, double p2) => EqCircularInnerPatterns.Calc(p1 + p2);

        public double NonCircularInnerPatterns(double p1, double p2) => EqNonCircularInnerPatterns.Calc(p1 + p2);

        public double EndPlateBoltGroupShearResistance(double FvRd, int n) =>
            EqBoltGroupShearResistanceEP.Calc(n, FvRd);

        #endregion

        /// <summary>
        /// Decides whether prying forces may develop. If the design parameters say to assume
        /// prying, it returns true at once, without comparing lengths or recording references.
        /// </summary>
        public bool PryingForceMayDevelp(double Lb, double Lbs)
        {
            if (m_designParameters.AssumePryingForces)
                return true;

            string strReference = "pt.1-8 Table 6.2";

            // Lb at or below the limit Lbs, within the length tolerance, means prying may develop.
            // The label strings and the reference tag are handed on to the comparison.
            if (IsLessOrEqualThan(Lb, Lbs + ToleranceForLengths(), "L{1}b{1}", "L{1}b{1}{2}*{2}", strReference))
            {
                // Both outcomes record a high-priority line under the same reference, so the
                // report shows which branch was taken.
                ReferencesStorage.AddEquation("→ Prying force may develop", strReference, PriorityType.High);

                return true;
            }

            ReferencesStorage.AddEquation("→ No prying forces", strReference, PriorityType.High);
            return false;
        }

        /// <summary>
        /// Takes the three mode resistances when prying may develop, and the combined mode 1/2 and
        /// mode 3 values when it may not.
        /// </summary>
        public double DesignResistanceOfTstubFlange(double FT1Rd, double FT2Rd, double FT3Rd) => EqDesignResistanceTstubPrying.Calc(FT1Rd, FT2Rd, FT3Rd);

        public double DesignResistanceOfTstubFlange(double FT12Rd, double FT3Rd) => EqDesignResistanceTstubNoPrying.Calc(FT12Rd, FT3Rd);

        public double DesignTensionResistanceUnstiffenedColumnWeb(double omega, double befftwc, double twc, double fywc) =>
            EqFtwcRdUnstiffenedColumnWeb.Calc(omega, befftwc, twc, fywc, gammaM0);

        /// <summary>
        /// Picks the web reduction factor omega by the range of beta. Each case records its own
        /// reference line before returning. Example: beta = 1.5 falls in the fourth range and uses
        /// both reduction factors.
        /// </summary>
        public double ReductionFactorOmega(double beta, double beffwc, double twc, double Avc)
        {
            // The first range includes both ends, 0 and 0.5.
            if (beta.IsGreaterOrEqualThan(0) && beta.IsLessOrEqualThan(0.5))
            {
                AddEquationForReductionFactorOmega("0.0 ≥ {0}b{0} ≥ 0.5");
                return EqReductionFactorCase1.Calc();
            }

            // The open range between 0.5 and 1.0 uses the first reduction factor together with
            // beta.
            if (beta.IsGreaterThan(0.5) && beta.IsLessThan(1.0))
            {
                AddEquationForReductionFactorOmega("0.5 > {0}b{0} > 1.0");
                return EqReductionFactorCase2.Calc(EqReductionFactor1.Calc(beffwc, twc, Avc), beta);
            }

            // Exactly 1.0 uses the first factor alone.
            if (beta.IsEqual(1.0))
            {
                AddEquationForReductionFactorOmega("{0}b{0} = 1.0");
                return EqReductionFactorCase3.Calc(EqReductionFactor1.Calc(beffwc, twc, Avc));
            }

            // Between 1.0 and 2.0, the equation combines both reduction factors with beta.
            if (beta.IsGreaterThan(1.0) && beta.IsLessThan(2.0))
            {
                AddEquationForReductionFactorOmega("1.0 > {0}b{0} > 2.0");
                double reductionFactor1 = EqReductionFactor1.Calc(beffwc, twc, Avc);
                double reductionFactor2 = EqReductionFactor2.Calc(beffwc, twc, Avc);
                return EqReductionFactorCase4.Calc(reductionFactor1, beta, reductionFactor2);
            }

            // Exactly 2.0 uses the second factor alone.
            if (beta.IsEqual(2.0))
            {
                AddEquationForReductionFactorOmega("{0}b{0} = 2.0");
                return EqReductionFactorCase5.Calc(EqReductionFactor2.Calc(beffwc, twc, Avc));
            }

            // Any beta outside 0 to 2, for example a negative value or 2.5, returns 1 without
            // recording a reference line.
            return 1;
        }
    }
}
