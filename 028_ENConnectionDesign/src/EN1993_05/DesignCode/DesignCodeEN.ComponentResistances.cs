using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Equations;
using ENConnectionDesign.EN1993_1_8_2005.Equations;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    /// <summary>
    /// EN 1993-1-8 calculation methodology
    /// </summary>
    public partial class DesignCodeEN : IEffectiveLengths
    {
        #region IEffectiveLengths

        #region ColumnWeb

        /// <summary>
        /// Calculates the transformation parameter
        /// </summary>
        /// <param name="Mjb1Ed"></param>
        /// <param name="Mjb2Ed"></param>
        /// <returns></returns>
        public double TransformationParameterRight(
            double Mjb1Ed,
            double Mjb2Ed)
        {
            // Both moments are within tolerance, so the side is treated as unloaded and the
            // parameter takes the value 1.0.
            if (Math.Abs(Mjb2Ed) < ToleranceForMoments() &&
                Math.Abs(Mjb1Ed) < ToleranceForMoments())
            {
                return 1.0;
            }

            // Only the moment in the divisor position is within tolerance, so the parameter is
            // fixed at 2.0 instead of calling the equation, which would risk dividing by a
            // near-zero moment.
            if (Math.Abs(Mjb1Ed) < ToleranceForMoments())
            {
                return 2.0;
            }

            double transformationParameter = EqTransformationParameter1.Calc(Mjb2Ed, Mjb1Ed);

            return transformationParameter;
        }

        /// <summary>
        /// Calculates the transformation parameter
        /// </summary>
        /// <param name="Mjb1Ed"></param>
        /// <param name="Mjb2Ed"></param>
        /// <returns></returns>
        public double TransformationParameterLeft(
            double Mjb1Ed,
            double Mjb2Ed)
        {
            if (Math.Abs(Mjb2Ed) < ToleranceForMoments() &&
                Math.Abs(Mjb1Ed) < ToleranceForMoments())
            {
                return 1.0;
            }

            // This mirrors the right-hand method with the roles of the two moments swapped; here
            // Mjb2Ed is the one tested before the ratio is taken.
            if (Math.Abs(Mjb2Ed) < ToleranceForMoments())
            {
                return 2.0;
            }

            double transformationParameter = EqTransformationParameter2.Calc(Mjb1Ed, Mjb2Ed);

            return transformationParameter;
        }

        /// <summary>
        /// Formula 4.1 in 1-8
        /// </summary>
        /// <param name="befftwb"></param>
        /// <param name="twb"></param>
        /// <param name="fywb"></param>
        /// <returns></returns>
        public double DesignResistanceBeamWeb(
            double befftwb,
            double twb,
            double fywb)
        {
            double result = EqFtwbRdBeamWeb.Calc(befftwb, twb, fywb, gammaM0);
            return result;
        }

        /// <summary>
        /// Wc,eff refers unstiffened column web (see 6.2.6.7) or an unstiffened flange (see 6.2.6.2).
        /// </summary>
        /// <param name="tfb"></param>
        /// <param name="sf"></param>
        /// <param name="tfc"></param>
        /// <param name="s"></param>
        /// <param name="sp"></param>
        /// <returns></returns>
        public double EffectiveWidthColumnWebCompression(
            double tfb,
            double sf,
            double tfc,
            double s,
            double sp)
        {
            double effectiveWidth = EqEffectiveWidthColumnWebCompression.Calc(tfb, sf, tfc, s, sp);

            return effectiveWidth;
        }

        /// <summary>
        /// Formula Table 6.3[EN 1993-1-8](6.12)
        /// </summary>
        /// <param name="omega">omega parameter for reducing factor</param>
        /// <param name="kwc">A coefficient for compression may be obtained from Figure 5.7</param>
        /// <param name="beffcwc">effective design width of a transformed plate</param>
        /// <param name="twc">thickness of column web</param>
        /// <param name="fywc">yield point of column web</param>
        /// <param name="rho">reduction factor due to plate buckling</param>
        /// <returns></returns>
        public double DesignCompressionResistanceUnstiffenedColumnWeb(
            double omega,
            double kwc,
            double beffcwc,
            double twc,
            double fywc,
            double rho)
        {
            // Both partial factors are passed: gammaM0 for the yield term and gammaM1 for the
            // buckling-reduced term.
            double result = EqFcwcRdColumnWeb.Calc(
                omega: omega,
                k_wc: kwc,
                b_effcwc: beffcwc,
                t_wc: twc,
                f_ywc: fywc,
                gamma_M0: gammaM0,
                rho: rho,
                gamma_M1: gammaM1);
            return result;
        }

        /// <summary>
        /// Calculates the plate slenderness
        /// </summary>
        /// <param name="beffcwc"></param>
        /// <param name="dwc"></param>
        /// <param name="fywc"></param>
        /// <param name="E"></param>
        /// <param name="twc"></param>
        /// <returns></returns>
        public double PlateSlenderness(
            double beffcwc,
            double dwc,
            double fywc,
            double E,
            double twc)
        {
            double result = EqPlateSlenderness.Calc(beffcwc, dwc, fywc, E, twc);
            return result;
        }

        /// <summary>
        /// Formula 6.13a, 6.13b
        /// </summary>
        /// <param name="lambdap"></param>
        /// <returns></returns>
        public double ReductionFactorPlateBuckling(double lambdap)
        {
            //6.13a
            if (IsLessOrEqualThan(
                    lambdap,
                    0.72 + MathEx.ZERO,
                    "{0}l{0}{1}p{1}",
                    "0.72",
                    "pt.1-8 Eq.6.13a",
                    "pt.1-8 Eq.6.13b"))
            {
                return EqReductionFactorPlateBuckling1.Calc();
            }

            //6.13b
            return EqReductionFactorPlateBuckling2.Calc(lambdap);
        }

        #endregion

        #region Manual_15.3

        #region Row

        /// <summary>
        /// Depth of column weg in compression and tension according chapter
        /// </summary>
        /// <param name="hc">depth of the column section</param>
        /// <param name="tfc">thickness of the column flange</param>
        /// <param name="s">fillet weld leg length in the column</param>
        /// <returns></returns>
        public double DepthColumnWebRolled(
            double hc,
            double tfc,
            double s)
        {
            double result = EqDepthColumnWebRolled.Calc(
                h_c: hc,
                t_fc: tfc,
                s: s);
            return result;
        }

        /// <summary>
        /// Calculates effective design tension resistance
        /// </summary>
        /// <param name="FtrRd">design tension resistance of a bolt row in beam</param>
        /// <param name="FtxRd">design tension resistance of a bolt row in column</param>
        /// <param name="hr">lever arm for bolt row</param>
        /// <param name="hx">lever arm for bolt row x</param>
        /// <returns></returns>
        public double EffectiveDesignTensionResistance(
            double FtrRd,
            double FtxRd,
            double hr,
            double hx)
        {
            double result = EqEffectiveDesignTensionResistance.Calc(
                F_trRd: FtrRd,
                F_txRd: FtxRd,
                h_r: hr,
                h_x: hx);

            return result;
        }

        /// <summary>
        /// Calculates design moment resistance of end plate
        /// </summary>
        /// <param name="sumhrFtrRd"></param>
        /// <returns></returns>
        public double DesignMomentResistance(
            double sumhrFtrRd)
        {
            double result = EqDesignMomentResistance.Calc(
                Sumh_rF_jrRd: sumhrFtrRd);

            return result;
        }

        /// <summary>
        /// Calculates design moment resistance for one bolt row
        /// </summary>
        /// <param name="hr"></param>
        /// <param name="FtrRd"></param>
        /// <returns></returns>
        public double RowDesignMomentResistance(
            double hr,
            double FtrRd)
        {
            double result = EqRowDesignMomentResistance.Calc(
                hr: hr,
                FtrRd: FtrRd);

            return result;
        }

        #endregion
        #endregion

        #region 6.2.7

        #region Shear

        /// <summary>
        /// Formula 6.18
        /// </summary>
        /// <param name="fywc">yield point of column web</param>
        /// <param name="Avc">shear area of column</param>
        /// <returns></returns>
        public double DesignPlasticShearResistanceColumn(
            double fywc,
            double Avc)
        {
            double result = EqDesignPlasticShearResistanceColumn.Calc(
                f_ywc: fywc,
                A_vc: Avc,
                gamma_M0: gammaM0);
            return result;
        }

        /// <summary>
        /// Class 3 web slenderness limit
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="tw"></param>
        /// <param name="epsilon"></param>
        /// <returns></returns>
        public bool IsColumnWebSlendernessValid(double dc, double tw, double epsilon)
        {
            double result = dc / tw;
            // Class 3 web limit dc / tw ≤ 69 ε. For example, with ε = 0.81 the limit is 55.9. A
            // web thickness of zero gives an infinite ratio, so the check returns false.
            if (MathEx.IsLessOrEqualThan(result, 69 * epsilon))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Vertical shear on the bolt group

        /// <summary>
        /// Formula ... calculates the effective design vertical shear resistance for bolt group
        /// </summary>
        /// <param name="nc"></param>
        /// <param name="nt"></param>
        /// <param name="FvRd"></param>
        /// <param name="FbRd"></param>
        /// <returns></returns>
        public double VerticaShearResistanceOfTheBoltGroup(
            int nc,
            int nt,
            double FvRd,
            double FbRd,
            int nboltColumns)
        {
            double result = EqVerticalShearResistanceOfBoltGroup.Calc(nboltColumns, nc, nt, FvRd, FbRd);

            return result;
        }
        #endregion

        #endregion

        #region 6.2.8

        #region BoltPlacement

        /// <summary>
        /// Calculates the minimum edge distance
        /// </summary>
        /// <param name="holeType"></param>
        /// <param name="diameter"></param>
        /// <param name="verticalStress"></param>
        /// <param name="slotDirection"></param>
        /// <returns></returns>
        public double? MinimumEdgeDistance(
            HoleTypes holeType,
            double diameter,
            bool verticalStress,
            SlotDirection slotDirection)
        {
            // The hole size is always computed with the AlongTheFiller direction and no filler
            // washer, whatever slotDirection is passed in; slotDirection only chooses which
            // equation is used.
            double d0 = BoltHoleDimension(
                    BoltDiameter: diameter,
                    HoleType: holeType,
                    VerticalStress: false,
                    VerticalSlot: SlotDirection.AlongTheFiller);
            switch (holeType)
            {
                case HoleTypes.PreDrilled:
                case HoleTypes.Drilled:
                {
                    //perpendicular to end
                    if (slotDirection == SlotDirection.PerpendicularToEnd)
                    {
                        return EqBoltMine1Distance.Calc(d0);
                    }
                    return EqBoltMine2Distance.Calc(d0);


                }
                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                {
                    //perpendicular to end
                    if (slotDirection == SlotDirection.PerpendicularToEnd)
                    {
                        return EqBoltMine4Distance.Calc(d0);
                    }
                    return EqBoltMine3Distance.Calc(d0);
                }
                // Hole types other than drilled or slotted have no minimum edge distance, so the
                // result is null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Calculates the maximum edge distance
        /// </summary>
        /// <param name="holeType"></param>
        /// <param name="slotDirection"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double? MaximumEdgeDistance(
            HoleTypes holeType,
            SlotDirection slotDirection,
            double t)
        {
            // A maximum edge distance applies only when the parts are exposed to corrosion;
            // otherwise the result is null, meaning there is no limit.
            if (m_designParameters.IsCorrosionExposed == false)
            {
                return null;
            }

            switch (holeType)
            {
                case HoleTypes.PreDrilled:
                case HoleTypes.Drilled:
                {
                    if (slotDirection == SlotDirection.PerpendicularToEnd)
                    {
                        return EqBoltMaxe1Distance.Calc(t);
                    }
                    return EqBoltMaxe2Distance.Calc(t);

                }
            }

            // Slotted and other hole types give null, so no maximum is applied to them.
            return null;
        }

        public double MinimumLongitudinalBoltSpacing(double d0)
        {
            return EqBoltMinimumSpacingp1.Calc(d0);
        }

        public double MinimumTransverseBoltSpacing(double d0)
        {
            return EqBoltMinimumSpacingp2.Calc(d0);
        }

        public double MaximumBoltSpacing(double t)
        {
            return EqBoltMaxSpacingDistance.Calc(t);
        }

        /// <summary>
        /// Calculates the recommended minimum transverse bolt spacing
        /// </summary>
        /// <param name="isAbove533UKB">section check</param>
        /// <returns></returns>
        public double RecommendedMinimumTransverseBoltSpacing(bool isAbove533UKB)
        {
            if (isAbove533UKB)
            {
                return EqRecommendedSupportMinPitchSpacing.CalcTrue();
            }

            return EqRecommendedSupportMinPitchSpacing.CalcFalse();
        }

        /// <summary>
        /// Calculates bolt edge distance for slotted holes
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <param name="holeType"></param>
        /// <param name="e_1"></param>
        /// <returns></returns>
        public double BoltEdgeDistanceForSlottedHoles(double boltDiameter, HoleTypes holeType, double e_1)
        {
            // For slotted holes, d0 is the hole dimension perpendicular to the end and h0 is the
            // dimension along the filler; both are passed to the edge-distance equation.
            double d0 =
                BoltHoleDimension(boltDiameter, holeType, VerticalStress: false, VerticalSlot: SlotDirection.PerpendicularToEnd);
            double h0 = BoltHoleDimension(boltDiameter, holeType, VerticalStress: false,
                VerticalSlot: SlotDirection.AlongTheFiller);
            return EqBolte4Distance.Calc(e_1, d0, h0);
        }

        public int MinimumEndPlateCSBoltsNumber()
        {
            return EqEndPlateCSMinBoltsNumber.Calc();
        }

        public int MaximumEndPlateCSBoltsNumber(double h, double p)
        {
            return EqEndPlateCSMaxBoltsNumber.Calc(h, p);
        }

        #endregion
        #endregion

        #region 6.2.9

        #region FinPlate
        /// <summary>
        /// Calculates thickness of the shear plate
        /// </summary>
        /// <param name="MaterialFy"></param>
        /// <param name="BoltsDiameter"></param>
        /// <returns></returns>
        public double MaximumFinPlateThickness(double MaterialFy, double BoltsDiameter)
        {
            // Only S275 and S355 have their own equations; any other grade falls through to the
            // S275 formula.
            switch (GetMaterialSteelGrade(MaterialFy))
            {
                case SteelGrade.S275:
                {
                    return EqMaximumFinPlateThicknessS275.Calc(BoltsDiameter);
                }

                case SteelGrade.S355:
                {
                    return EqMaximumFinPlateThicknessS355.Calc(BoltsDiameter);
                }
            }

            return EqMaximumFinPlateThicknessS275.Calc(BoltsDiameter);
        }

        /// <summary>
        /// Minimum edge distance in fin plate
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <returns></returns>
        public double MinimumFinPlateEdgeDistance(double boltDiameter)
        {
            return EqMinimumFinPlateEdgeDistance.Calc(boltDiameter);
        }

        /// <summary>
        /// Minimum distance between columns in fin plate
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <returns></returns>
        public double MinimumFinPlateBoltColumnSpacing(double boltDiameter)
        {
            return EqMinimumFinPlateBoltColumnSpacing.Calc(boltDiameter);
        }

        /// <summary>
        /// Calculates the weld size for fin plate
        /// </summary>
        /// <param name="MaterialFy"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double MinimumWeldSizeForFinPlate(double MaterialFy, double tp)
        {
            // As with the fin plate thickness, grades other than S275 and S355 use the S275 weld
            // size.
            switch (GetMaterialSteelGrade(MaterialFy))
            {
                case SteelGrade.S275:
                {
                    return EqMinimumWeldSizeForFinPlateS275.Calc(tp);
                }
                case SteelGrade.S355:
                {
                    return EqMinimumWeldSizeForFinPlateS355.Calc(tp);
                }
            }
            {
                return EqMinimumWeldSizeForFinPlateS275.Calc(tp);
            }
        }

        #endregion
        #endregion

        #region 6.2.14
        /// <summary>
        /// Calculates the maximum length of the connector in beam
        /// </summary>
        /// <param name="BeamDepth"></param>
        /// <param name="TopDistToEdge"></param>
        /// <param name="SectionKTop"></param>
        /// <param name="SectionKBottom"></param>
        /// <param name="TopNotch"></param>
        /// <param name="BotNotch"></param>
        /// <param name="Position"></param>
        /// <returns></returns>
        public double MaximumConnectorLengthOnBeam(
            double BeamDepth,
            double TopDistToEdge,
            double SectionKTop,
            double SectionKBottom,
            double TopNotch,
            double BotNotch,
            ConnectionPosition Position)
        {
            switch (Position)
            {
                case ConnectionPosition.TopLocated:
                {
                    return EqMaxConnectorLengthLocationTop.Calc(
                        h_b: BeamDepth,
                        e: TopDistToEdge,
                        d_nb: BotNotch,
                        k_section: SectionKTop);
                }
                case ConnectionPosition.BottomLocated:
                case ConnectionPosition.Flushed:
                {
                    return EqMaxConnectorLength.Calc(
                        h_b: BeamDepth,
                        d_nt: TopNotch,
                        k_sectiontop: SectionKTop,
                        d_nb: BotNotch,
                        k_sectionbottom: SectionKBottom);
                }
                // Positions not listed are computed as unnotched, with both notch depths passed as
                // 0.
                default:
                {
                    return EqMaxConnectorLength.Calc(
                        h_b: BeamDepth,
                        d_nt: 0,
                        k_sectiontop: SectionKTop,
                        d_nb: 0,
                        k_sectionbottom: SectionKBottom);
                }
            }
        }
        #endregion

        #region 6.2.18
        #region CoverPlate
        /// <summary>
        /// Calculates the minimum thickness of cover plate
        /// </summary>
        public double MinimumCoverPlateThickness()
        {
            return EqMinimumCoverPlateThickness.Calc();
        }

        /// <summary>
        /// Calculates mimimum width of cover plate in flush end plate connection
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public double MinimumFlushExtensionLenght(double tp, double s)
        {
            return EqMinimumFlushExtensionLength.Calc(tp, s);
        }
        #endregion
        #endregion

        #endregion

        #region EnnachAnex Related

        /// <summary>
        /// Validates if the bolt grade is allowed
        /// </summary>
        /// <param name="grade"></param>
        /// <returns></returns>
        public bool IsBoltGradeAllowedByNationalAnnex(BoltGrade grade)
        {
            foreach (var allowedGrade in this.m_designParameters.NationalAnnexParameters.AllowedBoltGrades)
            {
                // The YR variants are mapped to their base grade before comparison, so 10.9 YR is
                // allowed wherever 10.9 is allowed. The mapping is repeated on each pass, but it
                // has no effect after the first.
                switch (grade)
                {
                    case BoltGrade.STEEL_B_10_9_YR:
                    {
                        grade = BoltGrade.CLASS_10_9;
                        break;
                    }
                    case BoltGrade.STEEL_B_8_8_YR:
                    {
                        grade = BoltGrade.CLASS_8_8;
                        break;
                    }
                }

                if (grade == allowedGrade)
                {
                    return true;
                }
            }

            // An empty list of allowed grades always returns false.
            return false;
        }
        #endregion

        #region 6.2.8

        /// <summary>
        /// Calculates and validates the single bolt multiple combined shear and axial stress interaction
        /// </summary>
        /// <param name="V_Ed"></param>
        /// <param name="F_vRd"></param>
        /// <param name="F"></param>
        /// <param name="fub"></param>
        /// <returns></returns>
        public double SingleBoltShearTensionCombinedInteraction(
            double V_Ed,
            double F_vRd,
            double F,
            double fub)
        {
            return EqSingleBoltShearTensionCapacity.Calc(V_Ed, F_vRd, F, fub);
        }

        #endregion
        #region 6.4.3

        /// <summary>
        /// Calcullates the bolts capacity due tension under prying action
        /// </summary>
        /// <param name="B"></param>
        /// <param name="pryingCoefficient"></param>
        /// <param name="boltsNumber"></param>
        /// <returns></returns>
        public double BoltsTensionCapacityPryingAction(double B, double pryingCoefficient, int boltsNumber)
        {
            double result = EqBoltAvailableTensileStrengthPryingAction.Calc(
                TimesFactor: boltsNumber,
                B_bolts: B,
                Q: pryingCoefficient);

            return result;
        }

        #endregion
        #region 14.3.3.2.1 Local buckling of cross-sections

        private void CalculateG0AndKmaxFactors(
            DesignCodeEN.SectionDesignation SectionDesignation,
            double ln,
            double lb,
            out double g0,
            out double Kmax)
        {
            // The four arrays are parallel tables indexed by the same band, so they must keep the
            // same length and order; adding a band means adding a value to every array.
            double[] ln_hbValues = new double[] { 0.025, 0.05, 0.075, 0.1, 0.125, 0.15 };
            double[] g0V_Values = new double[] { 5.56, 5.88, 6.19, 6.5, 6.81, 7.13 };
            double[] KmaxBeamValues = new double[] { 260, 280, 290, 300, 305, 315 };
            double[] KmaxcolumnValues = new double[] { 70, 80, 90, 95, 95, 100 };

            int calIndex = 0;
            var prepare = ln / lb;
            // Picks the first ln/lb band whose upper bound exceeds the ratio; if none does,
            // calIndex stays at the last index (5), so ratios of 0.15 and above use the last
            // column of the tables. For example, ln = 30 and lb = 400 give 0.075, which is not
            // below 0.075, so index 3 is chosen (g0 = 6.5, beam Kmax = 300).
            for (int calcIndex = 0; calcIndex < ln_hbValues.Length; calcIndex++)
            {
                calIndex = calcIndex;
                // Subtracting MathEx.ZERO lets a ratio that sits exactly on a band boundary,
                // within tolerance, fall into the next band rather than the lower one.
                if ((prepare - MathEx.ZERO) < ln_hbValues[calcIndex])
                {
                    break;
                }
            }

            g0 = g0V_Values[calIndex];
            switch (SectionDesignation)
            {
                // Unknown designations are treated as beams, the same as the default branch, so a
                // section always gets a Kmax value.
                case SectionDesignation.Unknown:
                case SectionDesignation.Beam:
                {
                    Kmax = KmaxBeamValues[calIndex];
                    break;
                }
                case SectionDesignation.Column:
                {
                    Kmax = KmaxcolumnValues[calIndex];
                    break;
                }

                default:
                {
                    Kmax = KmaxBeamValues[calIndex];
                    break;
                }
            }
        }
        #endregion

        #region 14.3.3.2.2 The resistance of the effective design tension area
        private double AngleTensionReductionFactorBeta(double p1, double d0, double initialBeta)
        {
            // Below 2.5 d0 the starting beta is returned unchanged, and above 5 d0 the value is
            // fixed at 0.7; only the range in between is interpolated.
            if (MathEx.IsLessThan(p1, 2.5 * d0))
            {
                return initialBeta;
            }

            if (MathEx.IsGreaterThan(p1, 5 * d0))
            {
                return 0.7;
            }

            // Linear interpolation between initialBeta at p1 = 2.5 d0 and 0.7 at p1 = 5 d0. For
            // example, with d0 = 22, initialBeta = 0.4 and p1 = 82.5, the result is 0.4 + 0.3 / 55
            // × 27.5 = 0.55.
            return initialBeta + (0.7 - initialBeta) / (5 * d0 - 2.5 * d0) * (p1 - 2.5 * d0);
        }
        #endregion

        #region 14.3.9.2 Limitations of flatness on a open cross-section

        private void GetMemberClass4CentroidSectionStep1(double bw_f, double bf, double tf, double hw, double tw, double A1, out double sY, out double zS)
        {
            // First moment of the flange area lost to the effective width (bf − bw_f) about
            // mid-depth, with a lever arm of hw / 2 + tf / 2. Dividing it by the effective area A1
            // gives the shift of the centroid.
            sY = (bf * tf - bw_f * tf) * (hw / 2 + tf / 2);
            zS = sY / A1;
        }

        private double GetMemberClass4StressGradient(double hw, double a, double zS)
        {
            // Stress ratio psi across the web, taken from the two distances between the weld toes
            // and the shifted neutral axis. psi is negative when one edge is in tension.
            return -(hw / 2 - a - zS) / (hw / 2 - a + zS);
        }

        private double GetMemberClass4kSigma(double pSi)
        {
            // Buckling factor as a quadratic in the stress ratio psi, for example psi = −1 gives
            // 7.81 + 6.29 + 9.78 = 23.88.
            return 7.81 - 6.29 * pSi + 9.78 * Math.Pow(pSi, 2);
        }

        /// <summary>
        ///
        /// kSigima see eq. 4.1, table 4.1 and fig. 4.1 in del. 1-5
        ///
        /// </summary>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <param name="a"></param>
        /// <param name="epsilon"></param>
        /// <param name="b_eff_f"></param>
        /// <param name="b_w_f"></param>
        private void GetMemberClass4EffectiveWidthOfFlange(double bf, double tw, double tf, double a, double epsilon, out double b_eff_f, out double b_w_f)
        {
            //step 1
            double b = bf / 2 - tw / 2 - a;

            //step 2
            const double kSigima = 0.43;

            //step 3, 4
            double lamdap = b / tf / (28.4 * epsilon * Math.Sqrt(kSigima));
            // Outstand reduction factor (lambda_p − 0.188) / lambda_p². It applies when
            // lambda_p exceeds 0.748; at or below that the flange is fully effective.
            double rho = lamdap <= 0.748 ? 1.0 : (lamdap - 0.188) / Math.Pow(lamdap, 2);
            double ro_b = rho * b;
            b_eff_f = ro_b;

            //secondary calculations
            b_w_f = 2 * b_eff_f + tw + a;
        }

        /// <summary>
        /// Get the effective width of the web
        /// </summary>
        /// <param name="bf"></param>
        /// <param name="tf"></param>
        /// <param name="hw"></param>
        /// <param name="a"></param>
        /// <param name="tw"></param>
        /// <param name="epsilon"></param>
        /// <param name="zS"></param>
        /// <param name="b_w_f"></param>
        /// <param name="b_1"></param>
        /// <param name="b_2"></param>
        private void GetMemberClass4EffectiveWidthOfWeb(
            double bf, double tf, double hw, double a, double tw, double epsilon, out double zS, out double b_w_f, out double b_1, out double b_2)
        {
            zS = 0;
            b_w_f = 0;
            b_1 = 0;
            b_2 = 0;

            //step 1

            GetMemberClass4EffectiveWidthOfFlange(bf, tw, tf, a, epsilon, out _, out b_w_f);

            //step 2
            double A1 = (b_w_f + bf) * tf + hw * tw; //section geometrical properties

            GetMemberClass4CentroidSectionStep1(b_w_f, bf, tf, hw, tw, A1, out double sY, out zS);
            double sY0 = sY;

            double temp_zG = 0;

            // Fixed-point iteration on the neutral axis position: each pass recomputes the stress
            // gradient, the effective web widths and the centroid from the previous zS. It stops
            // when the new centroid matches the last one, or after 101 passes, in which case the
            // last values are kept.
            for (int i = 0; i <= 100; i++)
            {
                if (MathEx.IsApproximatelyEqual(temp_zG, zS))
                {
                    break;
                }

                // On the first pass zS is still the gross-section value from step 2; after that it
                // is replaced by the centroid found in the previous pass.
                if (i != 0)
                {
                    zS = temp_zG;
                }

                //step 3
                var PSi = GetMemberClass4StressGradient(hw, a, zS);
                double k_sigma = GetMemberClass4kSigma(PSi);

                // Clear web width between the welds, with the throat a taken off each side.
                double b = hw - 2 * a;

                //step 4
                var lamda_p = b / tw / (28.4 * epsilon * Math.Sqrt(k_sigma));
                // Web reduction factor for an internal element, (lambda_p − 0.055(3 + psi)) /
                // lambda_p², when lambda_p exceeds 0.5 + sqrt(0.085 − 0.055 psi); at or below that
                // the web is fully effective.
                var lamda_p_2 = lamda_p <= 0.5 + Math.Sqrt(0.085 - 0.055 * PSi) ? 1.0 : (lamda_p - 0.055 * (3 + PSi)) / Math.Pow(lamda_p, 2);

                double l = b / 2 + zS;
                // b / (1 − psi) is the width of the compressed part of the web. Its effective
                // width is then split 0.4 / 0.6 between the two ends of that compressed part.
                var b_eff = lamda_p_2 * (b / (1 - PSi));
                var b_eff_1 = 0.4 * b_eff;
                var b_eff_2 = 0.6 * b_eff;

                b_1 = b_eff_1 + a;

                double c = l - b_eff_1 - b_eff_2;

                b_2 = hw - (l + a) + b_eff_2;
                // The area of the ineffective web strip c × tw is removed from A1 to get the
                // effective area used for the new centroid.
                double b_net = A1 - c * tw;
                // sY is reset from the step 2 value on each pass, and the moment of the
                // ineffective web strip c for this pass is added to it.
                sY = sY0 + (c * tw * (hw / 2 - b_1 - c / 2));

                temp_zG = sY / b_net;
            }
        }

        /// <summary>
        /// Get the moment of inertia xx
        /// </summary>
        /// <param name="hw"></param>
        /// <param name="zS"></param>
        /// <param name="bw"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <param name="b_w_f"></param>
        /// <param name="b_1"></param>
        /// <param name="b_2"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="I_eff_y"></param>
        private void GetMemberClass4MomentInertiaXX(
            double hw, double zS, double bw, double bf, double tw, double tf, double b_w_f, double b_1, double b_2, out double h1, out double h2, out double I_eff_y)
        {
            //step 7
            h1 = hw / 2 + zS;
            h2 = hw - h1;
            // Parallel-axis contributions of the reduced flange at distance h1 and the full flange
            // at distance h2, each measured to the flange mid-thickness. Own flange inertia is not
            // included.
            double eff_f1 = b_w_f * tf * Math.Pow(h1 + tf / 2, 2);
            double eff_f2 = bf * tf * Math.Pow(h2 + tf / 2, 2);
            double eff_w1 = tw * Math.Pow(b_1, 3) / 12 + b_1 * tw * Math.Pow(h1 - b_1 / 2, 2);
            double eff_w2 = tw * Math.Pow(b_2, 3) / 12 + b_2 * tw * Math.Pow(h2 - b_2 / 2, 2);
            I_eff_y = eff_f1 + eff_f2 + eff_w1 + eff_w2;
        }

        /// <summary>
        /// Get section modulus
        /// </summary>
        /// <param name="hw"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <param name="a"></param>
        /// <param name="epsilon"></param>
        /// <returns></returns>
        private double GetMemberClass4SectionModulus(
            double hw,
            double bf,
            double tw,
            double tf,
            double a,
            double epsilon)
        {
            double I_eff_y, h1, h2, zS, b_w_f, b_1, b_2;

            GetMemberClass4EffectiveWidthOfWeb(bf, tf, hw, a, tw, epsilon, out zS, out b_w_f, out b_1, out b_2);
            // The bw argument is passed as hw − 2a.
            GetMemberClass4MomentInertiaXX(hw, zS, hw - 2 * a, bf, tw, tf, b_w_f, b_1, b_2, out h1, out h2, out I_eff_y);

            //step 8
            double Wny_1 = I_eff_y / (h1 + tf);
            double Wny_2 = I_eff_y / (h2 + tf);

            // The smaller of the two moduli is returned. They differ only through h1 and h2, so
            // this is the modulus at the fibre further from the neutral axis.
            return Math.Min(Wny_1, Wny_2);
        }
        #endregion

        #region 6.2.6.1

        /// <summary>
        /// Calculates shear area in between end plate bolts
        /// </summary>
        /// <param name="hp"></param>
        /// <param name="tw"></param>
        /// <returns></returns>
        public double BeamWebShearAreaAtTheConnector(double hp, double tw)
        {
            return EqShearAreaAtBeamWeb.Calc(hp, tw);
        }

        public double BeamWebShearArea(
            double Ag,
            double bfTop,
            double bfBottom,
            double tfTop,
            double tfBottom,
            double tw,
            double rbTop,
            double rbBottom,
            double hw)
        {
            double result = EqBoltedBeamWebUnnotchedGrossArea.Calc(
                A_g: Ag,
                b_fTop: bfTop,
                t_fTop: tfTop,
                b_fBottom: bfBottom,
                t_fBottom: tfBottom,
                t_w: tw,
                r_bTop: rbTop,
                r_bBottom: rbBottom,
                h_w: hw);

            return result;
        }
        #endregion

        #region 6.2.6.3

        public double DesignPlasticShearResistance(double Av, double fyn, double t)
        {
            // The yield strength used is the minimum yield strength for thickness t, not the
            // nominal fyn.
            double Ft = MinimumYieldStrength(t, fyn);
            double result = EqDesignPlasticShearResistance.Calc(Av, Ft, gammaM0);

            return result;
        }

        public double DesignPlasticShearResistance(double Av, double fy)
        {
            double result = EqDesignPlasticShearResistance.Calc(Av, fy, gammaM0);

            return result;
        }
        #endregion

        #region 6.2.6.4

        public double DesignShearResistanceAtNetSection(double Avnet, double fu)
        {
            return EqDesignShearResistanceAtNetSection.Calc(Avnet, fu, gammaM2section);
        }
        #endregion

        #region 6.2.6.5

        /// <summary>
        /// Calculates the sheare force on supporting member
        /// </summary>
        /// <param name="Ved1"></param>
        /// <param name="Ved3"></param>
        /// <returns></returns>
        public double DesignShearForceOnSupportingMember(
            double Ved1,
            double Ved3)
        {
            // This overload assumes an I-shaped supporting section.
            return DesignShearForceOnSupportingMember(Ved1, Ved3, true);
        }

        /// <summary>
        /// Calculates the sheare force on supporting member
        /// </summary>
        /// <param name="Ved1"></param>
        /// <param name="Ved3"></param>
        /// <returns></returns>
        public double DesignShearForceOnSupportingMember(
            double Ved1,
            double Ved3,
            bool IsShapeI)
        {
            if (EqLocalShearOnSupportingMember.Condition(m_designParameters.HasOppositeConnectionOnWeb && IsShapeI))
            {
                return EqLocalShearOnSupportingMember.CalcTrue(Ved1, Ved3);
            }

            return EqLocalShearOnSupportingMember.CalcFalse(Ved1);
        }

        /// <summary>
        /// Calculates bearing force on supporting member
        /// </summary>
        /// <param name="Ved1"></param>
        /// <param name="Ved3"></param>
        /// <param name="n1"></param>
        /// <param name="n3"></param>
        /// <returns></returns>
        public double DesignBearingForceOnSupportingMember(
            double Ved1,
            double Ved3,
            int n1,
            int n3)
        {
            return EqLocalBearingForceOnTheSupportingMember.Calc(Ved1, n1, Ved3, n3);
        }
        #endregion

        #region 6.2.6.6

        /// <summary>
        /// Calculates  shear area of a bolted supporting mmeber
        /// </summary>
        /// <param name="t2"></param>
        /// <param name="et"></param>
        /// <param name="eb"></param>
        /// <param name="n1"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        public double BoltedSupportingMemberShearArea(
            double t2,
            double et,
            double eb,
            int n1,
            double p1)
        {
            double result = EqShearAreaOfABoltedSupportingMember.Calc(
                t_2: t2,
                e_t: et,
                n_1: n1,
                p_1: p1,
                e_b: eb);
            return result;
        }

        /// <summary>
        /// Calculates the top end distance of the supporting member
        /// </summary>
        /// <param name="e1t"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public double TopEndDistanceOfTheSupportingMember(double e1t, double d)
        {
            double result = EqDistanceToTheTopEndOfTheSupportingMember.Calc(e1t, d);

            return result;
        }

        /// <summary>
        /// Calculates the bottom end distance to the supporting member
        /// </summary>
        /// <param name="e1b"></param>
        /// <param name="p3"></param>
        /// <param name="d"></param>
        /// <param name="IsBeamToGirderConnection"></param>
        /// <returns></returns>
        public double BottomEndDistanceOfTheSupportingMember(
            double e1b,
            double p3,
            double d,
            bool IsBeamToGirderConnection)
        {
            if (EqDistanceToTheBottomEndOfTheSupportingMember.Condition(IsBeamToGirderConnection))
            {
                return EqDistanceToTheBottomEndOfTheSupportingMember.CalcTrue(e1b, p3, d);
            }

            return EqDistanceToTheBottomEndOfTheSupportingMember.CalcFalse(p3, d);
        }

        /// <summary>
        /// Calculates what is net shear area of the bold supporting member
        /// </summary>
        /// <param name="Av"></param>
        /// <param name="n1"></param>
        /// <param name="d0"></param>
        /// <param name="t2"></param>
        /// <returns></returns>
        public double BoltedSupportingMemberNetShearArea(double Av, int n1, double d0, double t2)
        {
            double result = EqNetShearAreaOfABoltedSupportingMember.Calc(Av, n1, d0, t2);

            return result;
        }

        #endregion

        #region 6.2.6.10

        #region 6.2.6.10.2
        #region Single Sided&Double Sided Notch
        public double ElasticModulusOfTheTeeSectionAtTheNotch(
            double hb,
            double b,
            double dnt,
            double dnb,
            double tf,
            double tw)
        {
            // The deeper of the two notches governs the tee section used for the centroid and the
            // inertia.
            double dn = MathEx.Max(dnt, dnb);

            double yNA = EqCentroidOfTheTeeSection.Calc(hb, dn, tf, tw, b);

            double Iy = EqInertiaYYOfTheTeeSection.Calc(hb, dn, tf, tw, yNA, b);

            double yMax;
            if (EqMaximumDistanceToCentroidOfTheTeeSection.Condition(dnt, dnb))
            {
                yMax = EqMaximumDistanceToCentroidOfTheTeeSection.CalcTrue(hb, dnt, yNA);
            }
            else
            {
                yMax = EqMaximumDistanceToCentroidOfTheTeeSection.CalcFalse(hb, dnb, yNA);
            }

            double result = EqElasticModulusOfTheTeeSectionAtTheNotch.Calc(Iy, yMax);

            return result;
        }
        #endregion

        #region Single notch

        public double ShearAreaOfTheTeeSectionAtSingleNotchedBeam(
            double hb,
            double dnt,
            double tf,
            double tw,
            double b)
        {
            double result = EqShearAreaOfTeeSectionAtSingleNotchedBeam.Calc(hb, dnt, tf, tw, b);
            return result;
        }


        /// <summary>
        /// From 6.2.6.10.3(1)
        /// </summary>
        /// <param name="ATee"></param>
        /// <param name="b"></param>
        /// <param name="tf"></param>
        /// <param name="tw"></param>
        /// <param name="rb"></param>
        /// <returns></returns>
        public double ShearAreaAtSingleNotchedBeam(double ATee, double b, double tf, double tw, double rb)
        {
            double result = EqShearAreaAtBeamWebSingleNotched.Calc(ATee, b, tf, tw, rb);

            return result;
        }
        #endregion

        #region Double notch

        public double ShearAreaAtDoubleNotchedBeam(double hb, double dnt, double dnb, double tw)
        {
            return EqShearAreaAtBeamWebDoubleNotched.Calc(hb, dnt, dnb, tw);
        }

        /// <summary>
        /// 6.2.6.10.3 (1)
        /// </summary>
        /// <param name="AvN"></param>
        /// <param name="fyn"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double ShearResistanceAtTheSingleNotch(double AvN, double fyn, double t)
        {
            double Ft = MinimumYieldStrength(t, fyn);
            double result = EqShearResistanceAtSingleNotch.Calc(AvN, Ft, gammaM0);

            return result;
        }

        /// <summary>
        /// 6.2.6.10.3 (2)
        /// </summary>
        /// <param name="AvDN"></param>
        /// <param name="fyn"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double ShearResistanceAtTheDoubleNotch(double AvDN, double fyn, double t)
        {
            double Ft = MinimumYieldStrength(t, fyn);
            double result = EqShearResistanceAtDoubleNotch.Calc(AvDN, Ft, gammaM0);

            return result;
        }
        #endregion

        #region
        public double RequiredMomentAtNotch(
            double Ved,
            double gh,
            double ln)
        {
            double result = EqMomentDueShearAtNotch.Calc(Ved, gh, ln);

            return result;
        }
        #endregion
        #endregion

        #region 6.2.6.10.4
        /// <summary>
        /// Moment resistance of single notch beam according to 6.2.6.10.4
        /// </summary>
        /// <param name="Ved"></param>
        /// <param name="VplNRd"></param>
        /// <param name="fyn"></param>
        /// <param name="tw"></param>
        /// <param name="WelNy"></param>
        /// <returns></returns>
        public double MomentResistanceAtSingleNotchedBeam(
            double Ved,
            double VplNRd,
            double fyn,
            double tw,
            double WelNy)
        {
            // Here the yield strength is reduced for the web thickness tw; the overload that takes
            // fy uses it as given.
            double Ft = MinimumYieldStrength(tw, fyn);

            // The condition on Ved against VplNRd picks between the full elastic moment and the
            // formula reduced for shear interaction.
            if (EqMomentResistanceForSingleNotchedBeam.Condition(Ved, VplNRd))
            {
                return EqMomentResistanceForSingleNotchedBeam.CalcTrue(Ft, WelNy, gammaM0);
            }

            return EqMomentResistanceForSingleNotchedBeam.CalcFalse(Ft, WelNy, Ved, VplNRd, gammaM0);
        }


        /// <summary>
        /// Moment resistance of single notch beam according to 6.2.6.10.4
        /// </summary>
        /// <param name="Ved"></param>
        /// <param name="VplNRd"></param>
        /// <param name="fy"></param>
        /// <param name="WelNy"></param>
        /// <returns></returns>
        public double MomentResistanceAtSingleNotchedBeam(
            double Ved,
            double VplNRd,
            double fy,
            double WelNy)
        {
            if (EqMomentResistanceForSingleNotchedBeam.Condition(Ved, VplNRd))
            {
                return EqMomentResistanceForSingleNotchedBeam.CalcTrue(fy, WelNy, gammaM0);
            }

            return EqMomentResistanceForSingleNotchedBeam.CalcFalse(fy, WelNy, Ved, VplNRd, gammaM0);
        }

        /// <summary>
        /// Moment resistance of double notch beam according to 6.2.6.10.4
        /// </summary>
        /// <param name="fy"></param>
        /// <param name="tw"></param>
        /// <param name="hb"></param>
        /// <param name="dnt"></param>
        /// <param name="dnb"></param>
        /// <param name="Ved"></param>
        /// <param name="VplDNRd"></param>
        /// <returns></returns>
        public double MomentResistanceAtDoubleNotchedBeam(
            double Ved,
            double VplDNRd,
            double fy,
            double tw,
            double hb,
            double dnt,
            double dnb)
        {
            if (EqMomentResistanceForDoubleNotchedBeam.Condition(Ved, VplDNRd))
            {
                return EqMomentResistanceForDoubleNotchedBeam.CalcTrue(fy, tw, hb, dnt, dnb, gammaM0);
            }

            return EqMomentResistanceForDoubleNotchedBeam.CalcFalse(
                f_y: fy,
                t_w: tw,
                h_b: hb,
                d_nt: dnt,
                d_nb: dnb,
                gamma_M0: gammaM0,
                V_Ed: Ved,
                V_plDNRd: VplDNRd);
        }
        #endregion

        #region EN 6.2.10 Shear Resistance at notch

        /// <summary>
        /// Calculates the shear resistance at single notch
        /// </summary>
        /// <param name="AvN"></param>
        /// <param name="fy"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double ShearResistanceAtSingleNotch(double AvN, double fy, double t)
        {
            // Parameter t is not used; fy is taken as given, with no reduction for thickness.
            return EqShearResistanceAtSingleNotch.Calc(AvN, fy, gammaM0);
        }


        /// <summary>
        /// Calculates the shear resistance at double notch
        /// </summary>
        /// <param name="AvDN"></param>
        /// <param name="fy"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double ShearResistanceAtDoubleNotch(double AvDN, double fy, double t)
        {
            return EqShearResistanceAtDoubleNotch.Calc(AvDN, fy, gammaM0);
        }

        #endregion
        #endregion

        #region 14.4.2.4

        /// <summary>
        /// Calculates moment due shere at furthest bolt line
        /// </summary>
        /// <param name="Ved"></param>
        /// <param name="zp"></param>
        /// <param name="p2"></param>
        /// <param name="n2"></param>
        /// <returns></returns>
        public double MomentDueShearAtFurthestBoltLine(
            double Ved,
            double zp,
            double p2,
            int n2)
        {
            double result = EqMomentDueShearAtFurthestBoltLine.Calc(
                V_Ed: Ved,
                z_p: zp,
                n_2: n2,
                p_2: p2);

            return result;
        }

        #endregion

        #region 14.4.3.1 Limit on depth and Length of the notch


        public double MaximumNotchDepth(bool hasDoubleNotch, double hb)
        {
            if (EqMaxNotchDepthLocalStability.Condition(hasDoubleNotch))
            {
                return EqMaxNotchDepthLocalStability.CalcTrue(hb);
            }

            return EqMaxNotchDepthLocalStability.CalcFalse(hb);
        }

        public double MinimumNotchDepth(double tf, double rb, double tfs, double rs)
        {
            double result = EqMinNotchDepthLocalStability.Calc(tf, rb, tfs, rs);

            return result;
        }

        public double MaximumNotchLength(double fyn, double hb, double tw)
        {
            // S235 is grouped with S275 and S420/S460 with S355. Any other grade returns 0, which
            // allows no notch length.
            switch (GetMaterialSteelGrade(fyn))
            {
                case SteelGrade.S235:
                case SteelGrade.S275:
                    {
                        if (EqMaxNotchLengthLocalStabilityS275.Condition(hb, tw))
                        {
                            return EqMaxNotchLengthLocalStabilityS275.CalcTrue(hb, tw);
                        }

                        return EqMaxNotchLengthLocalStabilityS275.CalcFalse(hb);
                    }
                case SteelGrade.S355:
                case SteelGrade.S420:
                case SteelGrade.S460:
                    {
                        if (EqMaxNotchLengthLocalStabilityS355.Condition(hb, tw))
                        {
                            return EqMaxNotchLengthLocalStabilityS355.CalcTrue(hb, tw);
                        }

                        return EqMaxNotchLengthLocalStabilityS355.CalcFalse(hb);
                    }
                default:
                    return 0;
            }
        }
        #endregion

        #region Punching shear

        #region Resistance to punching shear of supporting member web

        #region 6.2.8(2)

        public double SupportThicknessToPreventPunchingShearConservative(
            double fyp,
            double fu2,
            double tp,
            double tw)
        {
            double result = EqSupportThicknessToPreventPunchingShearConservative.Calc(
                tp: tp,
                fyp: fyp,
                gamma: gammaM2section,
                fu2: fu2);
            return result;
        }

        public double SupportThicknessToPreventPunchingShearRigorous(
            double VEd,
            double fu2,
            double hp,
            double z,
            double tp)
        {
            return EqSupportThicknessToPreventPunchingShearRigorous.Calc(
                t_p: tp,
                V_Ed: VEd,
                z: z,
                gamma_M2: gammaM2section,
                f_u2: fu2,
                h_p: hp);
        }
        #endregion

        #region 6.2.8(5)

        public double SupportWebPunchingShearCapacity(double Wpl, double fu2, double t2, double tp, double z)
        {
            double result = EqSupportWebPunchingShearCapacity.Calc(Wpl, fu2, t2, tp, z, gammaM2section);

            return result;
        }
        #endregion
        #endregion

        #region 6.2.8(4)

        /// <summary>
        /// Calculates the shear area to prevent punching shear in accordance with 6.2.8(4)
        /// </summary>
        /// <param name="hp"></param>
        /// <param name="t2"></param>
        /// <returns></returns>
        public double ShearAreaToPreventPunchingShear(double hp, double t2)
        {
            return EqShearAreaToPreventPunchingShear.Calc(h_p: hp, t_2: t2);
        }
        #endregion

        #endregion

        #region 6.2.6.10.5

        /// <summary>
        /// Calculates the equation 6.25 for local and punching shear when the connection has 2 web sides
        /// </summary>
        /// <param name="VEd1"></param>
        /// <param name="VEd2"></param>
        /// <param name="hp1"></param>
        /// <param name="hp2"></param>
        /// <returns></returns>
        public double CombinedShearLocalAndPunchingBothSides(
            double VEd1,
            double VEd2,
            double hp1,
            double hp2)
        {
            // The smaller plate height is passed to the combined equation along with both
            // individual heights.
            double hpMin = MinimumPlateHeightForPunchingShear(hp1, hp2);

            double result = EqCombinedShearLocalAndPunchingBothSides.Calc(
                V_Ed1: VEd1,
                h_p1: hp1,
                V_Ed2: VEd2,
                h_p2: hp2,
                h_pmin: hpMin);
            return result;
        }

        /// <summary>
        /// 6.26
        /// </summary>
        /// <param name="VEdtot"></param>
        /// <returns></returns>
        public double HalfTotalShearLocalAndPunchingBothSides(double VEdtot)
        {
            double result = EqHalfTotalShearLocalAndPunchingBothSides.Calc(VEdtot: VEdtot);
            return result;
        }

        #endregion
    }
}
