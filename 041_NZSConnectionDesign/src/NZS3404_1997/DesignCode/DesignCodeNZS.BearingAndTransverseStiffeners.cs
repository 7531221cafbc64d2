/*
 * Runs steel connection design checks for base plates, splice plates, column panel transverse and
 * diagonal stiffeners, and web and flange doublers. Each check is an instance method of the
 * partial DesignCodeNZS class that hands its arguments to a static equation class's Calc, CalcTrue
 * or CalcFalse. Most methods pass their inputs straight through. The rest choose an equation
 * variant from an enum, a boolean or a geometric test, or chain several equations, as the
 * stiffened base plate bending does. Some checks insert one of the class's resistance factors,
 * such as PhiYielding, PhiShear or PhiCrippling, while others take phi from the caller; none of
 * the methods write any field.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.Equations;
using System;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        #region EquationsMethods

        /// <summary>
        /// Ma_1 and Ma_2 are forwarded unchanged, so how the two moments are combined is decided
        /// entirely inside EqBasePlateYieldingAtBearingMaximumMoment.
        /// </summary>
        public double BendingAtBearingMaximumMoment(double Ma_1, double Ma_2)
        {
            return EqBasePlateYieldingAtBearingMaximumMoment.Calc(Ma_1, Ma_2);
        }

        /// <summary>
        /// The design axis chooses the formula branch only: Minor runs CalcTrue and Major runs
        /// CalcFalse, and both receive the same bi, dc and bearingLength.
        /// </summary>
        public double GetBearingStiffenedEffectiveWidth(BasePlateAxis DesignAxis, double bi, double dc, double bearingLength)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Minor:
                    return EqBasePlateYieldingAtBearingEffectiveWidth.CalcTrue(bi, dc, bearingLength);
                case BasePlateAxis.Major:
                    return EqBasePlateYieldingAtBearingEffectiveWidth.CalcFalse(bi, dc, bearingLength);
                // Any other BasePlateAxis value, such as an integer cast to the enum, throws an
                // ArgumentException with no message instead of falling back to one of the axes.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The calculation runs in two stages. The strip stress comes first, from the full fbmin to
        /// fbmax range, the effective width and the bearing length. That intermediate is then
        /// paired with fbmax alone, so fbmin reaches the average only through the strip stress.
        /// </summary>
        public double GetBearingStiffenedAverageStress(double fbmin, double fbmax, double effectiveWidth, double bearingLength)
        {
            return EqBasePlateYieldingAtBearingStripAverageStress.Calc(
                      EqBasePlateYieldingAtBearingStripStress.Calc(fbmin, fbmax, effectiveWidth, bearingLength), fbmax);
        }

        public double GetBearingStiffenedBending(BasePlateAxis DesignAxis, double BPWidth, double ColWidth,
                                                 double AverageStress, double EffectiveWidth)
        {
            // GetCantileverStiffened, another member of this class, takes only the axis and the
            // plate and column widths. Computing the cantilever once means the stiffener moment
            // and the strip moment are evaluated for the same overhang.
            double cantilever = GetCantileverStiffened(DesignAxis, BPWidth, ColWidth);
            double maximumStiffener = EqBasePlateYieldingAtBearingMomentAtStiffener.Calc(AverageStress, cantilever);
            // The strip-centre moment also receives the axis and ColWidth, so it can vary with the
            // column width beyond its effect on the cantilever; the stiffener moment sees only
            // AverageStress and the cantilever.
            double maximumStrip = GetBearingStiffenedBendingAtStripCenter(DesignAxis, AverageStress, ColWidth, cantilever);
            // Both moments are passed as magnitudes, so a negative result from either equation is
            // handled by size alone. For example, -12 and 9 arrive as 12 and 9.
            return EqBasePlateYieldingAtBearingStiffenerStripBending.Calc(Math.Abs(maximumStiffener), Math.Abs(maximumStrip));
        }

        /// <summary>
        /// The call passes the class's PhiYielding, then Fy, then bi, which is a different order
        /// from this method's own parameters (bi, Fy).
        /// </summary>
        public double GetFlexuralYieldingAvailableBending(double bi, double Fy)
        {
            return EqBasePlateYieldingAtBearingAvailableBending.Calc(PhiYielding, Fy, bi);
        }

        public double GetTensionPlainBendingTriangularAnalysis(double Mstrip, double beff)
        {
            return EqBasePlateYieldingAtTensionPlainEffectiveBending.Calc(Mstrip, beff);
        }

        /// <summary>
        /// The effective width is derived first from the anchor-to-weld distance and the column
        /// shape. Only that width, not the shape itself, reaches the load equation together with
        /// Tension.
        /// </summary>
        public double GetWeldLoad(double Tension, double DistAnchorToWeld, SectionShapes ColShape)
        {
            return EqBasePlateWeldMaximumLoad.Calc(Tension, GetColumnWeldEffectiveWidth(DistAnchorToWeld, ColShape));
        }

        #endregion

        #region notUsedYet

        /// <summary>
        /// Each property in this region reads m_designParameters on every access, so nothing is
        /// cached here and a change to the parameters object shows up at once.
        /// </summary>
        public BasePlateDesignAxisOption BasePlateDesignAxis => m_designParameters.BasePlateDesignAxis;

        public BasePlatePressureDistributionTypes PressureDistribution => m_designParameters.PressureDistribution;

        public bool ConsiderStrainCompatibility => m_designParameters.ConsiderStrainCompatibility;

        public bool FrictionAtBasePlateAndConcrete => m_designParameters.FrictionAtBasePlateAndConcrete;

        public ShearKeyType ShearKeyType => m_designParameters.ShearKeyType;

        public bool BasePlateFixed => m_designParameters.BasePlateFixed;

        #endregion

        #region New Modified

        /// <summary>
        /// phiNb is passed alongside the gross and net values for the outer plate; the doubler
        /// variant below takes the same trio for the second plate.
        /// </summary>
        public double OuterPlateGrossNetTension(double phiNgt1, double phiNnti1, double phiNb)
        {
            return EqOuterPlateGrossNetTension.Calc(phiNgt1, phiNnti1, phiNb);
        }

        public double DoublerPlateGrossNetTension(double phiNgt2, double phiNnti2, double phiNb)
        {
            return EqDoublerPlateGrossNetTension.Calc(phiNgt2, phiNnti2, phiNb);
        }

        /// <summary>
        /// The two per-plate values are named with the same 1 and 2 suffixes as the outer and
        /// doubler methods above, and EqTotalPlateGrossNetTension alone decides how they combine.
        /// </summary>
        public double TotalPlateGrossNetTension(double phiNti1, double phiNti2)
        {
            return EqTotalPlateGrossNetTension.Calc(phiNti1, phiNti2);
        }

        #endregion

        #region Column Panel Transverse Stiffeners

        /// <summary>
        /// The beam-side and column-side methods below return widths that can be passed in here as
        /// bsb and bsc.
        /// </summary>
        public double MinimumTransverseStiffenerWidth(double bsb, double bsc)
        {
            return EqMinimumTransverseStiffenerWidth.Calc(bsb, bsc);
        }

        /// <summary>
        /// Beam-side width pairs the column flange width with the beam web thickness. The
        /// column-side method below pairs the beam flange width with the column web thickness, the
        /// crossed set of inputs.
        /// </summary>
        public double MinimumTransverseStiffenerWidthAtBeamSide(double bfc, double twb)
        {
            return EqMinimumTransverseStiffenerWidthBeamSide.Calc(bfc, twb);
        }

        public double MinimumTransverseStiffenerWidthAtColumnSide(double bfb, double twc)
        {
            return EqMinimumTransverseStiffenerWidthColumnSide.Calc(bfb, twc);
        }

        /// <summary>
        /// Takes the same two inputs as MinimumTransverseStiffenerWidthAtColumnSide, so both values
        /// can be evaluated from one beam and column pair.
        /// </summary>
        public double MaximumTransverseStiffenerWidth(double bfb, double twc)
        {
            return EqMaximumTransverseStiffenerWidth.Calc(bfb, twc);
        }

        public double MinimumTransverseStiffenerThickness(double tfb)
        {
            return EqMinTransverseStiffenerThickness.Calc(tfb);
        }

        /// <summary>
        /// dsb and dsc line up with the beam-side and column-side length methods that follow, which
        /// take bs and dc respectively.
        /// </summary>
        public double MinimumTransverseStiffenerLength(double dsb, double dsc)
        {
            return EqMinimumTransverseStiffenerLength.Calc(dsb, dsc);
        }

        public double MinimumTransverseStiffenerLengthBeamSide(double bs)
        {
            return EqMinimumTransverseStiffenerLengthB.Calc(bs);
        }

        public double MinimumTransverseStiffenerLengthColumnSide(double dc)
        {
            return EqMinimumTransverseStiffenerLengthC.Calc(dc);
        }

        public double StiffenerTensionFlangeColumnSection(double phiMbt)
        {
            return EqStiffenerTensionFlangeColumnSection.Calc(phiMbt);
        }

        public double MaximumStiffenerTensionFlangeColumnSection(double phiMs)
        {
            return EqMaxStiffenerTensionFlangeColumnSection.Calc(phiMs);
        }

        /// <summary>
        /// The resistance factor applied here is PhiShear, even though the check is for the tension
        /// flange.
        /// </summary>
        public double StiffenerAtTensionFlangeCapacity(double fys, double stiffenersArea)
        {
            return EqStiffenerAtTensionFlangeCapacity.Calc(PhiShear, fys, stiffenersArea);
        }

        public double TensionTransverseStiffenerDesignForce(double n_ft, double phiRft, double phiRwt)
        {
            return EqTensionTransverseStiffenerDesignForce.Calc(n_ft, phiRft, phiRwt);
        }

        public double TotalTensionDesignForceTensionFlangeOfBeamAtEndPlate(double n_tm, double n_f)
        {
            return EqTotalDesignForceInTensionFlangeOfBeamAtEndPlate.Calc(n_tm, n_f);
        }

        public double TotalTensionDesignForceCompressionFlangeOfBeamAtEndPlate(double n_cm, double n_f)
        {
            return EqTotalDesignForceInCompressionFlangeOfBeamAtEndPlate.Calc(n_cm, n_f);
        }

        public double TotalInclinedDesignForceInTensionFlangeActingOnFlangeWeld(double n_tm, double n)
        {
            return EqTotalInclinedDesignForceInTensionFlangeActingOnFlangeWeld.Calc(n_tm, n);
        }

        public double TotalInclinedDesignForceInCompressionFlangeActingOnFlangeWeld(double n_cm, double n)
        {
            return EqTotalInclinedDesignForceInCompressionFlangeActingOnFlangeWeld.Calc(n_cm, n);
        }

        public double TensionFlangeDesignForce(double phi_Mct, double d_b, double t_fb)
        {
            return EqTensionFlangeDesignCapacity.Calc(phi_Mct, d_b, t_fb);
        }

        public double TransverseStiffenerWeldCapacity(double phi_V_w, double l_w)
        {
            return EqTransverseStiffenerWeldCapacity.Calc(phi_V_w, l_w);
        }

        public double MinimumLengthOfFilletWeldAlongColumnFlangesAndWeb(double bs, double ds)
        {
            return EqMinimumLengthOfFilletWeldAlongColumnFlangesAndWeb.Calc(bs, ds);
        }

        public double PairTransverseStiffenerNetArea(double bs, double ts)
        {
            return EqPairTransverseStiffenerNetArea.Calc(bs, ts);
        }

        public double TransverseStiffenerTensionWeldCapacity(double n_ts)
        {
            return EqTransverseStiffenerTensionWeldCapacity.Calc(n_ts);
        }

        public double TransverseStiffenerCompressionWelds(double n_cs, double phi_Rwy)
        {
            return EqTransverseStiffenerCompressionWelds.Calc(n_cs, phi_Rwy);
        }

        /// <summary>
        /// Delegates to EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange and uses
        /// the phi supplied by the caller rather than one of the class's own factors.
        /// </summary>
        public double TransverseStiffenerShearResistance(double phi, double b_cs, double t_i, double c_t,
                                                         double t_fc, double t_wc, double f_ycw)
        {
            return EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.Calc(phi, b_cs, t_i, c_t, t_fc, t_wc, f_ycw);
        }

        /// <summary>
        /// For fillet welds the equation receives both tfb and tw. Otherwise only tfb is passed, so
        /// tw has no effect on the result.
        /// </summary>
        public double StiffBearingDimension(bool isFilletWeld, double tfb, double tw)
        {
            return isFilletWeld ? EqStiffBearingDimension.CalcTrue(tfb, tw) : EqStiffBearingDimension.CalcFalse(tfb);
        }

        public double TransverseStiffenerCompressionCapacity(double phi_Rwy, double A_s, double f_ys)
        {
            return EqTransverseStiffenerCompressionCapacity.Calc(phi_Rwy, A_s, f_ys);
        }

        public double TransverseStiffenerTotalArea(double b_es, double t_s)
        {
            return EqTransverseStiffenerTotalArea.Calc(b_es, t_s);
        }

        public double EffectiveWidthOfStiffener(double t_s, double f_ys)
        {
            return EqEffectiveWidthOfStiffener.Calc(t_s, f_ys);
        }

        public double CruciformShapeEffectiveWidthOfStiffener(double t_wc, double f_ycw)
        {
            return EqCruciformWidthOfStiffener.Calc(t_wc, f_ycw);
        }

        /// <summary>
        /// The parameter names chain the buckling helpers below. LambdaN feeds AlphaA and Lambda,
        /// Lambda feeds Nano and Epsilon, and Epsilon together with Lambda feeds
        /// MemberSlendernessReductionFactor, whose result fits the alpha_c slot here.
        /// </summary>
        public double TransverseStiffenerBucklingCapacityAndWebTogether(double alpha_c, double k_f, double A_ws, double f_yws)
        {
            return EqTransverseStiffenerBucklingCapacityAndWebTogether.Calc(alpha_c, k_f, A_ws, f_yws);
        }

        public double MemberSlendernessReductionFactor(double epsilon, double lambda)
        {
            return EqMemberSlendernessReductionFactor.Calc(epsilon, lambda);
        }

        public double TransverseStiffenerEpsilon(double lambda, double nano)
        {
            return EqTransverseStiffenerEpsilon.Calc(lambda, nano);
        }

        public double TransverseStiffenerLambda(double lambda_n, double alpha_a, double alpha_b)
        {
            return EqTransverseStiffenerLambda.Calc(lambda_n, alpha_a, alpha_b);
        }

        /// <summary>
        /// The single input, lambda, is passed straight to EqMemberCompressiveImperfectionFactor.
        /// </summary>
        public double TransverseStiffenerNano(double lambda)
        {
            return EqMemberCompressiveImperfectionFactor.Calc(lambda);
        }

        /// <summary>
        /// Three lambda_n variants exist. The unstiffened panel and doubler versions take column
        /// depth, top and bottom k_c and t_wc, with the doubler version adding n_d. The stiffener
        /// version takes l_e and r_ws instead.
        /// </summary>
        public double UnstiffenedColumnPanelBucklingLambdaN(double d_col, double k_ctop, double k_cbot, double t_wc, double k_f, double f_ywc)
        {
            return EqUnstiffenedColumnPanelBucklingLambdaN.Calc(d_col, k_ctop, k_cbot, t_wc, k_f, f_ywc);
        }

        public double TransverseStiffenerLambdaN(double l_e, double r_ws, double k_f, double f_ywc)
        {
            return EqTransverseStiffenerLambdaN.Calc(l_e, r_ws, k_f, f_ywc);
        }

        public double ColumnPanelDoublerBucklingLambdaN(double d_col, double k_ctop, double k_cbot, double t_wc, double n_d, double k_f, double f_ywc)
        {
            return EqColumnPanelDoublerBucklingLambdaN.Calc(d_col, k_ctop, k_cbot, t_wc, n_d, k_f, f_ywc);
        }

        public double TransverseStiffenerAlphaA(double lambda_n)
        {
            return EqTransverseStiffenerAlphaA.Calc(lambda_n);
        }

        /// <summary>
        /// The call takes no design inputs, so the value does not depend on any dimension or
        /// strength passed to this class.
        /// </summary>
        public double TransverseStiffenerAlphaB()
        {
            return EqTransverseStiffenerAlphaB.Calc();
        }

        /// <summary>
        /// The l_e returned here matches the l_e parameter of TransverseStiffenerLambdaN.
        /// </summary>
        public double TransverseStiffenerLe(double d_col, double t_fc)
        {
            return EqTransverseStiffenerLe.Calc(d_col, t_fc);
        }

        /// <summary>
        /// l_w1 and l_w2 come from TransverseStiffenerLw1 and TransverseStiffenerLw2 below. This
        /// method and the yield stress, Ast and Ist helpers all take both lengths with t_wc, so the
        /// two lengths are computed before any of them.
        /// </summary>
        public double TransverseStiffenerAreaWithColumnWeb(double A_stiff, double l_w1, double l_w2, double t_wc)
        {
            return EqTransverseStiffenerAreaWithColumnWeb.Calc(A_stiff, l_w1, l_w2, t_wc);
        }

        /// <summary>
        /// A_ws is taken as an input alongside the separate stiffener and web terms; its name
        /// matches the A_ws used by TransverseStiffenerBucklingCapacityAndWebTogether.
        /// </summary>
        public double TransverseStiffenerYieldStressWidthColumn(double A_stiff, double f_ys, double l_w1, double l_w2, double t_wc, double f_ycw, double A_ws)
        {
            return EqTransverseStiffenerYieldStressWithColumn.Calc(A_stiff, f_ys, l_w1, l_w2, t_wc, f_ycw, A_ws);
        }

        public double TransverseStiffenerCompressionWeldCapacity(double phi_Vw, double l_w_stiff)
        {
            return EqTransverseStiffenerCompressionWeldCapacity.Calc(phi_Vw, l_w_stiff);
        }

        public double TransverseStiffenerCompressionSmax(double d_1)
        {
            return EqTransverseStiffenerCompressionSMax.Calc(d_1);
        }

        public double TransverseStiffenerLw1(double t_wc, double f_ycw)
        {
            return EqTransverseStiffenerLw1.Calc(t_wc, f_ycw);
        }

        /// <summary>
        /// Lw2 differs from Lw1 only by the extra s_stiff input, which
        /// TransverseStiffenerCompressionSmax can supply from d_1.
        /// </summary>
        public double TransverseStiffenerLw2(double t_wc, double f_ycw, double s_stiff)
        {
            return EqTransverseStiffenerLw2.Calc(t_wc, f_ycw, s_stiff);
        }

        public double TransverseStiffenerAst(double b_es, double t_s, double l_w1, double l_w2, double t_wc)
        {
            return EqTransverseStiffenerAst.Calc(b_es, t_s, l_w1, l_w2, t_wc);
        }

        /// <summary>
        /// I_st and A_st are the outputs of TransverseStiffenerIst and TransverseStiffenerAst, so
        /// both are evaluated before this step.
        /// </summary>
        public double TransverseStiffenerRws(double I_st, double A_st)
        {
            return EqTransverseStiffenerRws.Calc(I_st, A_st);
        }

        public double TransverseStiffenerIst(double b_es, double t_s, double t_wc, double l_w1, double l_w2)
        {
            return EqTransverseStiffenerIst.Calc(b_es, t_s, t_wc, l_w1, l_w2);
        }

        /// <summary>
        /// The class's PhiShear factor is applied. kn and awc match the outputs of
        /// UnstiffenedColumnPanelKn and AreaOfWebResistingShear.
        /// </summary>
        public double ColumnPanelInShear(double fywc, double awc, double kn)
        {
            return EqColumnWebPanelInShearCapacity.Calc(PhiShear, fywc, awc, kn);
        }

        /// <summary>
        /// When builtUp is true, both flange thicknesses reach the equation, so top and bottom can
        /// differ. Otherwise only dc and twc are passed and the flange thicknesses have no effect.
        /// </summary>
        public double AreaOfWebResistingShear(bool builtUp, double dc, double tfcTop, double tfcBot, double twc)
        {
            return builtUp ? EqAreaOfShearResistingShearForce.CalcTrue(dc, tfcTop, tfcBot, twc) :
                             EqAreaOfShearResistingShearForce.CalcFalse(dc, twc);
        }

        /// <summary>
        /// When designAxialAbove is true, the factor depends on axial and phiNs. Otherwise
        /// CalcFalse takes no arguments, so neither input affects the result.
        /// </summary>
        public double UnstiffenedColumnPanelKn(bool designAxialAbove, double axial, double phiNs)
        {
            return designAxialAbove ? EqUnstiffenedColumnPanelKn.CalcTrue(axial, phiNs) :
                                      EqUnstiffenedColumnPanelKn.CalcFalse();
        }

        public double NominalSectionCapacity(double fyc, double an, double kf)
        {
            return EqNominalSectionCapacity.Calc(fyc, an, kf);
        }

        public double ColumnPanelFormFactor(double ae, double ag)
        {
            return EqColumnPanelFormFactor.Calc(ae, ag);
        }

        /// <summary>
        /// No phi factor is passed here, unlike StiffenedColumnWebCompressionBuckling, which
        /// supplies PhiBuckcling.
        /// </summary>
        public double UnstiffenedColumnWebCompressionBuckling(double alphaC, double kf, double awc, double fywc)
        {
            return EqUnstiffenedColumnWebCompressionBucklingCapacity.Calc(alphaC, kf, awc, fywc);
        }

        public double DWUnstiffenedColumnDispersionLine(double bsc, double tfc, double d5)
        {
            return EqDispersionDistance.Calc(bsc, tfc, d5);
        }

        public double BEPUnstiffenedColumnDispersionLine(double bsc, double ti, double tfc, double d5)
        {
            return EqBEPDispersionDistance.Calc(bsc, ti, tfc, d5);
        }

        public double UnstiffenedColumnBucklingArea(double bbc, double twc)
        {
            return EqUnstiffenedColumnBucklingArea.Calc(bbc, twc);
        }

        /// <summary>
        /// Neither this bending check nor the compression-flange yielding check below passes a phi
        /// factor from the class; only the tension-flange yielding check adds PhiYielding.
        /// </summary>
        public double DWUnstiffenedLocalBendingOfColumnFlangeAtBeamTensionFlange(double tfc, double fycf, double ct)
        {
            return EqDWLocalBendingOfColumnStiffFlangeWidthBeamTensionFlange.Calc(tfc, fycf, ct);
        }

        public double DWUnstiffenedLocalYieldingOfColumnWebAtBeamTensionFlange(double bsc, double kc, double ct, double twc, double fycw)
        {
            // PhiYielding is inserted as the first argument, ahead of the geometry and fycw.
            return EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange.Calc(PhiYielding, bsc, kc, ct, twc, fycw);
        }

        public double DWUnstiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange(double bsc, double tfc, double ct, double twc, double fycw)
        {
            return EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.Calc(bsc, tfc, ct, twc, fycw);
        }

        /// <summary>
        /// This uses the same fillet-weld rule as StiffBearingDimension but a separate equation
        /// class: tw is used only when isFilletWeld is true.
        /// </summary>
        public double DWStiffBearingDimension(bool isFilletWeld, double tfb, double tw)
        {
            return isFilletWeld ? EqDWStiffBearingDimension.CalcTrue(tfb, tw) : EqDWStiffBearingDimension.CalcFalse(tfb);
        }

        /// <summary>
        /// CalcTrue applies whenever the flange is away from a column end, or at an end when h1 is
        /// at least dc. Example: at a column end with dc = 300, h1 = 320 gives CalcTrue and h1 =
        /// 200 gives CalcFalse. The comparison goes through MathEx rather than a raw &gt;=
        /// operator.
        /// </summary>
        public double ApplicationOfCtTermForYieldingAtTensionFlange(bool isColumnEnd, double h1, double dc)
        {
            return !isColumnEnd || MathEx.IsGreaterOrEqualThan(h1, dc) ?
                EqDWUnstiffenedColumnYieldingCt.CalcTrue() : EqDWUnstiffenedColumnYieldingCt.CalcFalse();
        }

        public double ApplicationOfCtTermForBendingAtTensionFlange(bool isColumnEnd, double h1, double tfc, bool stiffenedColumnWeb)
        {
            // The threshold is ten times the column flange thickness. For example, tfc = 12 gives
            // 120, so h1 = 150 satisfies case1.
            bool case1 = MathEx.IsGreaterOrEqualThan(h1, 10.0 * tfc);
            // The non-short-circuit & evaluates both sides, which for bool operands gives the same
            // result as &&. Example: tfc = 12 and h1 = 100 at a column end gives CalcFalse for an
            // unstiffened web and CalcTrue for a stiffened one.
            bool case2 = MathEx.IsLessThan(h1, 10.0 * tfc) & stiffenedColumnWeb;
            // The Ct result comes from EqDWUnstiffenedColumnYieldingCt, the same equation used by
            // the yielding method above, so only the conditions for choosing CalcTrue differ
            // between the two.
            return isColumnEnd == false || case1 || case2 ?
                EqDWUnstiffenedColumnYieldingCt.CalcTrue() : EqDWUnstiffenedColumnYieldingCt.CalcFalse();
        }

        public double UnstiffenedColumnWebCripplingAtBeamCompressionFlange(bool isColumnEnd, double h1, double dc,
                                                                           double bsc, double twc, double tfc, double fycw)
        {
            if (!isColumnEnd || MathEx.IsGreaterOrEqualThan(h1, 0.5 * dc))
            {
                return EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeI.Calc(PhiCrippling, twc, bsc, dc, tfc, fycw);
            }
            // This test is reached only at a column end with h1 below 0.5 * dc, so the bsc / dc
            // division runs only in that case. Example: dc = 300 and h1 = 100; bsc = 50 gives
            // 0.167, arrangement II, and bsc = 90 gives 0.3, arrangement III.
            if (MathEx.IsLessOrEqualThan(bsc / dc, 0.2))
            {
                return EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeII.Calc(PhiCrippling, twc, bsc, dc, tfc, fycw);
            }
            // Column-end connections with h1 short of half the depth and a ratio above 0.2 fall
            // through to arrangement III. All three arrangements receive the same arguments and
            // PhiCrippling.
            return EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeIII.Calc(PhiCrippling, twc, bsc, dc, tfc, fycw);
        }

        public double DesignForcesTensionFlange(double Mf, double db, double tfb, double Ncm)
        {
            return EqDesignForcesBeamTensionFlange.Calc(Mf, db, tfb, Ncm);
        }

        public double DesignForcesCompressionFlange(double Mf, double db, double tfb, double Nf)
        {
            return EqDesignForcesBeamCompressionFlange.Calc(Mf, db, tfb, Nf);
        }

        public double DiagonalStiffenerShearResistance(double fys, double stiffenersArea)
        {
            return EqDiagonalStiffenerShearResistance.Calc(fys, stiffenersArea);
        }

        public double DiagonalStiffenerBucklingCapacity(double alpha_c, double k_f, double A_s, double f_ys)
        {
            return EqDiagonalStiffenerBucklingCapacity.Calc(alpha_c, k_f, A_s, f_ys);
        }

        public double DiagonalStiffenerLambdaN(double le, double rc, double kf, double fys)
        {
            return EqDiagonalStiffenerLambdaN.Calc(le, rc, kf, fys);
        }

        public double DiagonalStiffenerLe(double lds)
        {
            return EqDiagonalStiffenerLe.Calc(lds);
        }

        public double DiagonalStiffenerLeAtCentre(double lds)
        {
            return EqDiagonalStiffenerLeAtCentre.Calc(lds);
        }

        public double DiagonalStiffenerRootRadius(double l_st, double a_st)
        {
            return EqDiagonalStiffenerRootRadius.Calc(l_st, a_st);
        }

        public double DiagonalStiffenerSecondMomentInertia(double b_s, double t_s)
        {
            return EqDiagonalStiffenerSecondMomentInertia.Calc(b_s, t_s);
        }

        public double DiagonalStiffenerSlendernessRatio(double l_e, double r_ds)
        {
            return EqDiagonalStiffenerSlendernessRatio.Calc(l_e, r_ds);
        }

        public double DWStiffenedLocalYieldingOfColumnWebAtBeamTensionFlange(double bsc, double kc, double ct, double twc, double fycw, double nd)
        {
            return EqDWLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler.Calc(PhiYielding, bsc, kc, ct, twc, fycw, nd);
        }

        public double DWStiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange(double bsc, double tfc, double ct, double twc, double fycw, double nd)
        {
            return EqDWLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler.Calc(PhiYielding, bsc, tfc, ct, twc, fycw, nd);
        }

        public double StiffenedColumnWebCripplingAtBeamCompressionFlange(bool isColumnEnd, double h1, double dc,
                                                                         double bsc, double twcd, double tfc, double fycw)
        {
            // This follows the same three-way split as the unstiffened crippling method. The web
            // thickness passed on is twcd, and the equations are the doubler-plate versions.
            if (!isColumnEnd || MathEx.IsGreaterOrEqualThan(h1, 0.5 * dc))
            {
                return EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeI.Calc(PhiCrippling, twcd, bsc, dc, tfc, fycw);
            }
            if (MathEx.IsLessOrEqualThan(bsc / dc, 0.2))
            {
                return EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII.Calc(PhiCrippling, twcd, bsc, dc, tfc, fycw);
            }
            return EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII.Calc(PhiCrippling, twcd, bsc, dc, tfc, fycw);
        }

        public double StiffenedColumnWebCompressionBuckling(double alphaC, double kf, double awd, double fycw)
        {
            // PhiBuckcling, the class's buckling factor, is passed as the first argument; the
            // unstiffened buckling check takes no phi.
            return EqCompressionBucklingOfColumnWebWithDoubler.Calc(PhiBuckcling, alphaC, kf, awd, fycw);
        }

        public double BucklingColumnWebWidthDoublerArea(double bbc, double twc, double nd)
        {
            return EqBucklingColumnWebWithDoublerArea.Calc(bbc, twc, nd);
        }

        public double ColumnWebPanelWidthDoublerInShear(double fywc, double awd, double kn)
        {
            // PhiShear is applied, as in ColumnPanelInShear, but awd replaces the plain web area
            // awc.
            return EqColumnWebPanelWidthDoublerInShearCapacity.Calc(PhiShear, fywc, awd, kn);
        }

        public double ColumnWebWidthDoublerArea(double twc, double dc, double bs)
        {
            return EqColumnWebAreaWidthDoublerOfResistingShearForce.Calc(twc, dc, bs);
        }

        public double ColumnWebDoublerMinimumWidth(double dc, double kcTop, double kcBot)
        {
            return EqColumnWebDoublerWidth.Calc(dc, kcTop, kcBot);
        }

        public double ColumnWebDoublerMinimumLength(double dc, double db)
        {
            return EqColumnWebDoublerLength.Calc(dc, db);
        }

        public double ColumnWebDoublerMinimumThickness(double twc)
        {
            return EqColumnWebDoublerThickness.Calc(twc);
        }

        public double ColumnWebDoublerTensionFlangeMinimumLength(bool connectorType, double kc)
        {
            // The connectorType flag only chooses between CalcTrue and CalcFalse, and kc is passed
            // on both branches.
            return connectorType ? EqColWebDoublerTensionFlangeMinLength.CalcTrue(kc) :
                                   EqColWebDoublerTensionFlangeMinLength.CalcFalse(kc);
        }

        public double ColumnWebDoublerCompressionFlangeMinimumLength(bool connectorType, double ti, double kc)
        {
            // ti reaches only the true branch; when connectorType is false, the minimum length
            // depends on kc alone.
            return connectorType ? EqColWebDoublerCompressionFlangeMinLength.CalcTrue(ti, kc) :
                                   EqColWebDoublerCompressionFlangeMinLength.CalcFalse(kc);
        }

        public double DWLocalBendingOfColumnFlangeWidthFlangeDoublerPlatesAtBeamTensionFlange(double fycf, double tfc, double fyd, double td, double ct)
        {
            // The factor used is PhiMemberBending. The column flange (fycf, tfc) and the doubler
            // plate (fyd, td) each contribute their own yield stress and thickness.
            return EqDWLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange.Calc(PhiMemberBending, fycf, tfc, fyd, td, ct);
        }

        public double MinimumFlangeDoublerWidth(double bfb, double twc, double rc)
        {
            return EqMinFlangeDoublerWidth.Calc(bfb, twc, rc);
        }

        public double MaximumFlangeDoublerWidth(bool filletWeld, double bfc, double twc, double rc, double twEdge)
        {
            // Both branches receive identical arguments, so filletWeld changes only which formula
            // variant is applied.
            return filletWeld ? EqMaxFlangeDoublerWidth.CalcTrue(bfc, twc, rc, twEdge) :
                                EqMaxFlangeDoublerWidth.CalcFalse(bfc, twc, rc, twEdge);
        }

        #endregion
    }
}
