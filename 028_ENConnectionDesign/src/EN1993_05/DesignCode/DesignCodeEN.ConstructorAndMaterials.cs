/*
 * Turns nominal steel strengths into grades and thickness-dependent yield and tensile strengths,
 * supplies the comparison tolerances and partial factors, and runs weld-group,
 * lateral-torsional-buckling and bolt-row plastic-distribution checks. Most results come from
 * static Eq* formula classes or from the national annex data inside m_designParameters, which the
 * constructor stores and each getter reads again on every call. Grade lookup comes first:
 * MinimumYieldStrength and TensileStrength first call GetMaterialSteelGrade and then pass a
 * per-grade table to a private thickness scanner. Comparisons made through IsLessOrEqualThan, and
 * the plastic-distribution verdict, also write a readable equation into ReferencesStorage, so
 * calling them records output as well as returning a result.
 */
using System;
using System.Collections.Generic;
using ENConnectionDesign.EN1993_05.Equations;
using ENConnectionDesign.EN1993_1_8_2005.Equations;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN : IEffectiveLengths
    {
        /// <summary>
        /// Readonly, so it is created once with each instance and cannot be replaced afterwards.
        /// </summary>
        readonly AlphaChart m_alphaChart = new AlphaChart();

        /// <summary>
        /// Nothing is computed here; every national-annex factor and option below is read through
        /// this field when it is asked for.
        /// </summary>
        public DesignCodeEN(DesignParametersEN designParameters)
        {
            m_designParameters = designParameters;
        }

        /// <summary>
        /// Walks ascending thresholds with strict "&lt;", each raised by the 0.003 MPa stress
        /// tolerance, and returns the grade for the first band that fits. For fyn = 300 MPa, the
        /// checks against 235.003 and 275.003 fail and the check against 355.003 passes, so the
        /// result is S355. A value of exactly 440 MPa is below 440.003 and gives S450. Any value at
        /// or above 460.003 MPa reaches the final else and returns S235.
        /// </summary>
        public SteelGrade GetMaterialSteelGrade(double fyn)
        {
            if (fyn < 235 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S235;
            else if (fyn < 275 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S275;
            else if (fyn < 355 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S355;
            else if (fyn < 420 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S420;
            else if (fyn < 440 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S450;
            else if (fyn < 460 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S460;
            else
                return SteelGrade.S235;
        }

        /// <summary>
        /// Works like GetMaterialSteelGrade but takes the nominal tensile strength. For fun = 470
        /// MPa, the result is S355 because 470 is below 490.003. The 540 band returns S460 and the
        /// 550 band returns S450, in that order. Values at or above 550.003 MPa return S460.
        /// </summary>
        public SteelGrade GetMaterialSteelGradeFromFu(double fun)
        {
            if (fun < 360 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S235;
            else if (fun < 430 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S275;
            else if (fun < 490 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S355;
            else if (fun < 520 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S420;
            else if (fun < 540 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S460;
            else if (fun < 550 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
                return SteelGrade.S450;
            else
                return SteelGrade.S460;
        }

        #region Tolerances

        /// <summary>
        /// Each tolerance is scaled through GlobalUnitSystem, so it is expressed in the active unit
        /// system. Callers add it to a limit so that a value equal to the limit, apart from
        /// rounding noise, still counts as within it.
        /// </summary>
        public static double ToleranceForLengths()
        {
            return 0.1 * GlobalUnitSystem.Length.mm;
        }
        public static double ToleranceForAreas()
        {
            return 1 * GlobalUnitSystem.Length.mm2;
        }
        public static double ToleranceForStresses()
        {
            return 0.003 * GlobalUnitSystem.Stress.MPa;
        }
        public static double ToleranceForForces()
        {
            return 0.001 * GlobalUnitSystem.Force.N;
        }
        public static double ToleranceForMoments()
        {
            return 0.001 * GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Plain product of yield stress and gross area; no partial factor is applied here.
        /// </summary>
        public static double MaximumAllowedCapacityForce(double Ag, double Fy)
        {
            return Fy * Ag;
        }

        /// <summary>
        /// Compares the raw values with no tolerance, so callers that want slack add it to val2
        /// themselves. The result picks both the symbol and the reference that gets recorded: "≤"
        /// with ref1 when true, "&gt;" with ref2 when false.
        /// </summary>
        public static bool IsLessOrEqualThan(double val1, double val2, string eq1, string eq2, string ref1, string ref2)
        {
            bool res = val1 <= val2;
            // Fills placeholders {0}, {1} and {2} with display tokens: for example, "F{1}tx,Rd{1}"
            // becomes "F~*s~tx,Rd~*s~". A placeholder index above {2}, or a stray brace, makes
            // String.Format throw FormatException.
            eq1 = String.Format(eq1, "~symbol~", "~*s~", "~*S~");
            eq2 = String.Format(eq2, "~symbol~", "~*s~", "~*S~");

            if (res)
            {
                ReferencesStorage.AddEquation(String.Format("{0} ≤ {1}", eq1, eq2), ref1);
            }
            else
            {
                ReferencesStorage.AddEquation(String.Format("{0} > {1}", eq1, eq2), ref2);
            }
            return res;
        }

        /// <summary>
        /// Records the same reference whichever way the comparison goes.
        /// </summary>
        public static bool IsLessOrEqualThan(double val1, double val2, string eq1, string eq2, string reference)
        {
            return IsLessOrEqualThan(val1, val2, eq1, eq2, reference, reference);
        }

        #endregion

        #region Procedure of elastic analysis

        /// <summary>
        /// Puts the national annex description in front of the fixed code title.
        /// </summary>
        public string Description { get { return String.Format(@"{0} EN 1993-1-8 (2005) : Eurocode 3", m_designParameters.NationalAnnexParameters.Description); } }

        public double MinimumEndPlateLength(double hb)
        {
            return EqMinimumWebShearConnectorLength.Calc(hb);
        }

        /// <summary>
        /// When ConsiderStructuralIntegrity is set, this method and the three like it return the
        /// same value, computed from gammaMu. Otherwise each one returns its own plain factor.
        /// </summary>
        public double DesignGammaM2PartialFactorForStructuralIntegrity()
        {
            if (m_designParameters.ConsiderStructuralIntegrity)
                return EqDesignFinPlateGammaPartialFactorForStructuralIntegrity.Calc(gammaMu);
            return gammaM2;
        }

        /// <summary>
        /// Same switch as the gammaM2 variant, falling back to gammaM5.
        /// </summary>
        public double DesignGammaM5PartialFactorForStructuralIntegrity()
        {
            if (m_designParameters.ConsiderStructuralIntegrity)
                return EqDesignFinPlateGammaPartialFactorForStructuralIntegrity.Calc(gammaMu);
            return gammaM5;
        }

        /// <summary>
        /// Same switch, falling back to gammaM0.
        /// </summary>
        public double DesignGammaM0PartialFactorForStructuralIntegrity()
        {
            if (m_designParameters.ConsiderStructuralIntegrity)
                return EqDesignFinPlateGammaPartialFactorForStructuralIntegrity.Calc(gammaMu);
            return gammaM0;
        }

        /// <summary>
        /// Same switch; both branches start from gammaMu, with and without the integrity formula
        /// applied.
        /// </summary>
        public double DesignGammaMuPartialFactorForStructuralIntegrity()
        {
            if (m_designParameters.ConsiderStructuralIntegrity)
                return EqDesignFinPlateGammaPartialFactorForStructuralIntegrity.Calc(gammaMu);
            return gammaMu;
        }
        /// <summary>
        /// Both outputs are zeroed before the switch, so they are assigned on every path. Each
        /// group type picks its own centroid formulas. Some use only b or only d, and the channel
        /// shapes also use a.
        /// </summary>
        public void WeldGroupCentroid(FilletWeldGroupType weldGroupType, double d, double b, double a, out double x, out double y)
        {
            x = 0.0;
            y = 0.0;
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    // For a single line, x is fixed at zero and only the depth d gives the y
                    // offset.
                    x = 0;
                    y = EqWGWeldLineGCY.Calc(d);
                    break;
                case FilletWeldGroupType.DoubleLine:
                    x = EqWGWeldCToeToToeVerticalGCX.Calc(b);
                    y = EqWGWeldLineGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelsVertical:
                    x = EqWGWeldCToeToToeVerticalGCX.Calc(b);
                    y = EqWGWeldCToeToToeVerticalGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelsHorizontal:
                    x = EqWGWeldCToeToToeHorizontalGCX.Calc(b);
                    y = EqWGWeldCToeToToeHorizontalGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    x = EqWGWeldCUnequalFlangesGCX.Calc(a, b, d);
                    // The arguments go in the order (a, d, b), which differs from the x call on
                    // the line above; it has to match this formula's own parameter order.
                    y = EqWGWeldCUnequalFlangesGCY.Calc(a, d, b);
                    break;
                case FilletWeldGroupType.ChannelWithLips:
                    x = EqWGWeldCWithLipsGCX.Calc(a, b, d);
                    y = EqWGWeldCWithLipsGCY.Calc(d);
                    break;
                case FilletWeldGroupType.Rectangle:
                    x = EqWGWeldRectangleGCX.Calc(b);
                    y = EqWGWeldRectangleGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ISection:
                    x = EqWGWeldISectionGCX.Calc(b);
                    y = EqWGWeldISectionGCY.Calc(d);
                    break;
                case FilletWeldGroupType.Circular:
                    // Both coordinates of a circular group come only from the diameter d.
                    x = EqWGWeldCircleGCX.Calc(d);
                    y = EqWGWeldCircleGCY.Calc(d);
                    break;
                default:
                    // A group type without a case throws an ArgumentException with no message.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// When vz is zero within MathEx.IsZero, the two-component in-plane formula is used;
        /// otherwise the three-component resultant is used.
        /// </summary>
        public double WeldResultantDesignForcePerUnitLength(double vx, double vy, double vz)
        {
            if (MathEx.IsZero(vz))
            {
                return EqWGInPlaneResultantDesignForce.Calc(vx, vy);
            }
            return EqWGResultantDesignForce.Calc(vx, vy, vz);
        }

        #endregion

        #region CHS procedure

        public double WeldResultantDesignForcePerUnitLengthYZ(double vy, double vz)
        {
            return EqWeldResultantShearUnitLength.Calc(vy, vz);
        }

        /// <summary>
        /// The effective weld length is derived from the circumference first. The shear is then
        /// passed as an absolute value, so the sign of Vy does not change the result.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthCHS(double Vy, double Lcirc)
        {
            double LweffCHS = EqWeldEffectiveLengthCHS.Calc(Lcirc);
            return EqWeldResultantYCHS.Calc(System.Math.Abs(Vy), LweffCHS);
        }

        /// <summary>
        /// Axial force and moment are both passed as absolute values, so reversing either load
        /// gives the same per-unit-length force.
        /// </summary>
        public double WeldResultantForceZPerUnitLengthCHS(double Nj,double M,double Lcirc, double dmax, double Iwx)
        {
            return EqWeldResultantZCHS.Calc(System.Math.Abs(Nj), Lcirc, System.Math.Abs(M), dmax, Iwx);
        }

        public double WeldEllipticalMaxDepthCHS(double d, double THETA)
        {
            return EqEllipticalMaxDepth.Calc(d, THETA);
        }

        public double WeldCircunferenceLengthCHS(double rmax,double rmin, double R)
        {
            return EqWeldCircunLength.Calc(rmax, rmin,R);
        }

        public double WeldMinMaxRatioCHS(double rmax, double rmin)
        {
            return EqMinMaxDiffRatio.Calc(rmax,rmin);
        }

        /// <summary>
        /// The k2 factor is computed from the two radii first and is then fed into the
        /// second-moment formula along with R.
        /// </summary>
        public double WeldSecondMomentInertiaCHS(double rmax, double rmin, double R)
        {
            double k2 = EqWeldLengthK2.Calc(rmax, rmin);
            return EqWeldGroupSecondInertiaCHS.Calc(rmax, rmin, k2, R);
        }

        public double WeldEllipticalRadiousXCHS(double d)
        {
            return EqEllipticalRadiousX.Calc(d);
        }

        public double WeldEllipticalRadiousYCHS(double d, double alpha)
        {
            return EqEllipticalRadiousY.Calc(d,alpha);
        }

        #endregion

        /// <summary>
        /// Shear is passed as its absolute value, as in the CHS version.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthRHS(double Vy, double dw)
        {
            return EqWeldResultantYRHS.Calc(System.Math.Abs(Vy), dw);
        }

        /// <summary>
        /// Axial force and moment are passed as absolute values. The formula takes its arguments in
        /// the order Nj, dw, b, M, Iwx, not the method's order.
        /// </summary>
        public double WeldResultantForceZPerUnitLengthRHS(double Nj, double M, double dw, double b, double Iwx)
        {
            return EqWeldResultantZRHS.Calc(System.Math.Abs(Nj),dw ,b, System.Math.Abs(M), Iwx);
        }

        public double WeldSecondMomentInertiaRHS(double dw, double b)
        {
            return EqWeldGroupSecondInertiaRHS.Calc(dw, b);
        }

        public double WeldProjectedDepthRHS(double d, double alpha)
        {
            return EqProjectedDepth.Calc(d,alpha);
        }

        /// <summary>
        /// A fixed 1 mm, scaled into the active length unit.
        /// </summary>
        public double MinimumNotchDimension()
        {
            return 1 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// A fixed 6 mm, scaled into the active length unit.
        /// </summary>
        public double BracingComponentsMinimumWeldSize()
        {
            return 6 * GlobalUnitSystem.Length.mm;
        }

        #region Eurocode parameters

        /// <summary>
        /// These properties pass values straight through from m_designParameters with no caching,
        /// so each read shows the parameters' current value.
        /// </summary>
        public ElasticBucklingMomentMethod McrCalculationMethod
        {
            get { return m_designParameters.McrCalculationMethod; }
        }

        public bool ConsiderStructuralIntegrity
        {
            get { return m_designParameters.ConsiderStructuralIntegrity; }
        }

        public bool IsColumnEnd
        {
            get { return m_designParameters.IsColumnEnd; }
        }

        public bool HasCLTRestraint
        {
            get { return m_designParameters.HasCLTRestraint; }
        }

        /// <summary>
        /// This property exposes the parameters' ShearResistedForAlignedElementsOnly flag.
        /// </summary>
        public bool ShearResistedForAligmentElementsOnly
        {
            get { return m_designParameters.ShearResistedForAlignedElementsOnly; }
        }

        public bool HasOppositeConnectionOnWeb
        {
            get { return m_designParameters.HasOppositeConnectionOnWeb; }
        }

        public BasePlateDesignAxisOption BasePlateDesignAxis
        {
            get { return m_designParameters.BasePlateDesignAxis; }
        }

        public BasePlatePressureDistributionTypes PressureDistribution
        {
            get { return m_designParameters.PressureDistribution; }
        }

        public bool ConsiderStrainCompatibility
        {
            get { return m_designParameters.ConsiderStrainCompatibility; }
        }

        public ShearKeyType ShearKeyType
        {
            get { return m_designParameters.ShearKeyType; }
        }

        /// <summary>
        /// Each partial factor is read from the national annex's PartialSafetyFactorsData on every
        /// access.
        /// </summary>
        private double gammaM0 { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0; } }
        private double gammaM1 { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1; } }
        private double gammaM2 { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2; } }
        private double gammaM3 { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3; } }
        private double gammaM3ser { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser; } }
        private double gammaM5 { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5; } }
        private double gammaM7 { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7; } }
        private double gammaM2section { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section; } }
        /// <summary>
        /// alphacc is read from the national annex itself, not from PartialSafetyFactorsData.
        /// </summary>
        private double alphacc { get { return m_designParameters.NationalAnnexParameters.AlphaCCFactor; } }
        private double gammaMc { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc; } }
        private double gammaMu { get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu; } }
        /// <summary>
        /// Returns x1 + x2·b/h using the annex lambda_LT coefficients. For example, with x1 = 0.4,
        /// x2 = 0.2, b = 200 and h = 400, the result is 0.4 + 0.2·0.5 = 0.5. h = 0 divides by zero
        /// under double arithmetic.
        /// </summary>
        private double lambdaLT0(double h, double b)
        {
            return m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 + m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 * b / h;
        }
        /// <summary>
        /// Constant returns the stored annex value. Equation computes the factor from the material
        /// strengths, passing them to the formula as (fuk, fyk), the reverse of this method's
        /// parameter order. Any other factor type leaves the switch and throws.
        /// </summary>
        private double gammaMsTension(double fyk, double fuk)
        {
            switch (m_designParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType)
            {
                case ModificationFactor.Constant:
                    return m_designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
                case ModificationFactor.Equation:
                    return EqFastenerTensionPartialFactorSteel.Calc(fuk, fyk);
            }
            throw new InvalidOperationException("Invalid modification factor type");
        }
        /// <summary>
        /// In Equation mode, the formula's Condition decides between CalcTrue, which takes no
        /// arguments, and CalcFalse, which uses (fuk, fyk). Factor types other than Constant and
        /// Equation throw.
        /// </summary>
        private double gammaMsShear(double fyk, double fuk)
        {
            switch (m_designParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType)
            {
                case ModificationFactor.Constant:
                    return m_designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
                case ModificationFactor.Equation:                    
                    if (EqFastenerShearPartialFactorSteel.Condition(fuk, fyk))
                        return EqFastenerShearPartialFactorSteel.CalcTrue();
                    return EqFastenerShearPartialFactorSteel.CalcFalse(fuk, fyk);
            }
            throw new InvalidOperationException("Invalid modification factor type");
        }
        private double gammaMsre
        {
            get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre; }
        }
        private double gammaMp
        {
            get { return m_designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp; }
        }
        /// <summary>
        /// Constant returns the stored annex value and Equation evaluates the formula from kc and
        /// lambdaLT. Other factor types fall through to the throw.
        /// </summary>
        public double ModificationFactorForRedFactorLTB(double kc, double lambdaLT)
        {
            switch (m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType)
            {
                case ModificationFactor.Constant:                    
                    return m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
                case ModificationFactor.Equation:                    
                    return EqModificationFactorForRedFactorLTB.Calc(kc, lambdaLT);
            }
            throw new InvalidOperationException("Invalid modification factor type");
        }
        private double betaLTB
        {
            get
            {
                return m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            }
        }
        /// <summary>
        /// Picks the curve by index: the first limit that hb/bf does not exceed selects a, b, c or
        /// d, in that order. This requires a limit array of at most four entries, because
        /// bucklingOptions has four.
        /// </summary>
        public BucklingCurve SectionILateralTorsionalBucklingCurve(MemberSectionType memberType, double hb, double bf)
        {
            BucklingCurve[] bucklingOptions = { BucklingCurve.a, BucklingCurve.b, BucklingCurve.c, BucklingCurve.d };
            double[] maxDepthWidthRatios;
            switch (memberType)
            {
                // Welded sections and NONE use the annex limits unchanged, so limit 0 maps to
                // curve a.
                case MemberSectionType.IWelded:                    
                case MemberSectionType.NONE:
                    maxDepthWidthRatios = m_designParameters.NationalAnnexParameters.BucklingCurveLimits;
                    break;
                case MemberSectionType.IRolled:
                    maxDepthWidthRatios = new double[4];
                    double[] arr = m_designParameters.NationalAnnexParameters.BucklingCurveLimits;
                    // Copies the national-annex limits into the last slots of a fresh array, so the
                    // shared annex data is not changed: with i running from arr.Length down to 1,
                    // arr[0] goes to slot 4 - arr.Length and each later entry to the next slot.
                    for (int i = arr.Length; i > 0; i--) { maxDepthWidthRatios[4 - i] = arr[arr.Length - i]; }
                    break;
                default:
                    throw new InvalidOperationException("Invalid member type");
            }
            // For rolled sections, the unfilled leading slots stay 0, which no positive ratio
            // satisfies, so those curves are skipped. For example, with limits [2.0, 3.0] the
            // array becomes [0, 0, 2.0, 3.0], and hb/bf = 1.5 matches slot 2, giving curve c.
            for (int i = 0; i < maxDepthWidthRatios.Length; i++)
            {
                if (MathEx.IsLessOrEqualThan(hb / bf, maxDepthWidthRatios[i]))
                    return bucklingOptions[i];
            }
            // A ratio above every limit gives curve d.
            return BucklingCurve.d;
        }
        /// <summary>
        /// In Equation mode, the result is x1 − x2·(b/h)·λLT² from the annex alpha_LT data, and
        /// bucklingCurve is ignored. For example, x1 = 0.5, x2 = 0.1, b/h = 0.5 and λLT = 1 give
        /// 0.45. In Table mode, only the curve matters: c gives 0.49. A curve with no table entry
        /// gives 0, and Constant mode throws.
        /// </summary>
        public double ImperfectionFactorAlphaLT(BucklingCurve bucklingCurve, double h, double b, double lambdaLT)
        {
            switch (m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType)
            {
              case ModificationFactor.Equation:                    
                    return m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 - m_designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 * (b / h) * lambdaLT * lambdaLT;
              case ModificationFactor.Table:
                  switch (bucklingCurve)
                  {
                      case BucklingCurve.a0:
                          return 0.21;
                      case BucklingCurve.a:
                          return 0.21;
                      case  BucklingCurve.b:
                          return 0.34;
                      case BucklingCurve.c:
                          return 0.49;
                      case BucklingCurve.d:
                          return 0.76;
                      default:
                          return 0;
                  }
              }
            throw new InvalidOperationException("Invalid modification factor type");
        }

        /// <summary>
        /// These are further plain pass-throughs of parameter flags and the concrete free cover.
        /// </summary>
        public bool LeverArm { get { return m_designParameters.LeverArm; } }
        public bool CrackedConcrete { get { return m_designParameters.CrackedConcrete; } }
        public bool BiaxialDesignProcedure { get { return m_designParameters.BiaxialDesignProcedure; } }
        public double ConcreteFreeCover { get { return m_designParameters.FreeCover; } }
        public bool SplittingFailure { get { return m_designParameters.SplittingFailure; } }

        #endregion

        #region Limit state plastic hinge in face of column or beam

        /// <summary>
        /// Chooses the rule from the annex's EffectiveResistancesOfBoltRows setting. Every
        /// comparison goes through IsLessOrEqualThan, so it is recorded. Then one conclusion line
        /// is recorded under the same reference. An unknown method throws before anything is
        /// recorded.
        /// </summary>
        public bool IsFullPlasticDistributionAssumed(double FtxRd,double FtRd, double d, double tp, double tfc, double fu, double fyp,
            double fyfc, ref bool overrideCheck)
        {
            bool isPlastic;
            string reference;
            switch (m_designParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows)
            {
                case TriangularLimitMethod.Standard:
                    reference = "pt.1-8 6.2.7.2(9)";
                    // The stress tolerance is added to the 1.9·FtRd limit before the comparison.
                    isPlastic = IsLessOrEqualThan(FtxRd,1.9 * FtRd + ToleranceForStresses(), "F{1}tx,Rd{1}", "1.9 * F{1}t,Rd{1}", reference);
                    break;
                case TriangularLimitMethod.UK:                    
                    reference = "UK N.A.2.7";
                    // Any one of the three checks is enough. Because || short-circuits, evaluation
                    // stops at the first passing check, and each failing check before it records a
                    // ">" line. For example, with d = 20 mm, fu = 800 MPa and fyp = 275 MPa, the
                    // plate limit is 20/1.9·√2.909 ≈ 17.95 mm, so tp = 15 mm passes.
                    isPlastic = IsLessOrEqualThan(FtxRd,1.9 * FtRd + ToleranceForStresses(), "F{1}tx,Rd{1}", "1.9 * F{1}t,Rd{1}", reference) ||
                                     IsLessOrEqualThan(tp, d / 1.9 * Math.Sqrt(fu / fyp) + ToleranceForLengths(), "t{1}p{1}", "d / 1.9 * (f{1}u{1} / f{1}y,p{1})^{2}(1/2){2}", reference) ||
                                     IsLessOrEqualThan(tfc, d / 1.9 * Math.Sqrt(fu / fyfc) + ToleranceForLengths(), "t{1}fc{1}", "d / 1.9 * (f{1}u{1} / f{1}y,fc{1})^{2}(1/2){2}", reference);
                    break;
                case TriangularLimitMethod.France:
                    reference = "NF EN 1993-1-8/NA 6.2.7.2(9)";
                    // overrideCheck is shared across calls through ref. Once it is true, the
                    // method reports "not plastic" without comparing anything.
                    if (overrideCheck)
                    {
                        isPlastic = false;
                    }
                    else
                    {
                        isPlastic = IsLessOrEqualThan(FtxRd, 1.9 * FtRd + ToleranceForStresses(), "F{1}tx,Rd{1}", "1.9 * F{1}t,Rd{1}", reference);
                        // The first failing comparison still returns plastic, but it sets
                        // overrideCheck, so later calls that pass the same flag return false.
                        if (!isPlastic)
                        {
                            overrideCheck = true; 
                            isPlastic = true;
                        }
                    }
                    break;
                default:
                    throw new InvalidOperationException("Invalid triangular limit method");
            }

            // The conclusion is recorded in addition to the comparison lines written above.
            if (isPlastic)
            {                
                ReferencesStorage.AddEquation("→ Plastic distribution can be assumed", reference);
            }
            else
            {
                ReferencesStorage.AddEquation("→ Plastic distribution can not be assumed", reference);
            }

            return isPlastic;
        }

        #endregion
        #region material properties

        /// <summary>
        /// Returns the minimum yield strength relative to the thickness of the material.
        /// </summary>
        /// <param name="t">Material thickness.</param>
        /// <param name="fy">List with the yield strength for each thickness interval for a grade of steel.</param>
        /// <returns>Minimum yield strength given the thickness.</returns>
        private double MinimumYieldStrengthByThickness(double t, double[] fy)
        {
            // Scans the thickness limits in order and returns fy[i] for the first limit that t
            // does not exceed, with 0.1 mm of slack. For example, t = 20 mm with the S275 table
            // fails 16.1 and passes 40.1, so the result is 265 MPa. fy may hold at most nine
            // entries, one per limit.
            double[] thicknessLimits = {16, 40, 63, 80,100,150,200,250,400};
            for (int i = 0; i < fy.Length; i++)
            {
                if (t <= thicknessLimits[i] * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                {
                    return (fy[i] * GlobalUnitSystem.Stress.MPa);
                }
            }

            return thicknessLimits[fy.Length-1];            
        }

        /// <summary>
        /// Returns the minimum yield strength relative to the thickness of the hollow material.
        /// </summary>
        /// <param name="t">Material thickness.</param>
        /// <param name="fy">List with the yield strength for each thickness interval for a grade of steel.</param>
        /// <returns>Minimum yield strength given the thickness.</returns>
        private double MinimumYieldStrengthByThicknessForHollowSections(double t, double[] fy)
        {
            // Same scan over three hollow-section limits (16, 40, 65 mm), so fy may hold at most
            // three entries.
            double[] thicknessLimits = { 16, 40, 65 };
            for (int i = 0; i < fy.Length; i++)
            {
                if (t <= thicknessLimits[i] * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                {
                    return (fy[i] * GlobalUnitSystem.Stress.MPa);
                }
            }

            return thicknessLimits[fy.Length-1];
        }

        private double TensileStrengthByThickness(double t, double?[] fu)
        {
            double[] thicknessLimits = {3, 100, 150, 250, 400 };
            // Index 0 covers thicknesses strictly below 3 mm less the tolerance, and only when
            // fu[0] has a value. Otherwise the scan starts at index 1, so a thin plate with a null
            // fu[0] takes the value for the ≤100 mm band.
            if (t < (thicknessLimits[0] * GlobalUnitSystem.Length.mm - ToleranceForLengths()) && fu[0].HasValue)
            {
                return (double)fu[0] * GlobalUnitSystem.Stress.MPa;
            }

            // The bands are scanned from index 1. For example, the S275 table with t = 120 mm
            // fails 100.1 and passes 150.1, giving 400 MPa.
            for (int i = 1; i < fu.Length; i++)
            {
                if (t <= (thicknessLimits[i] * GlobalUnitSystem.Length.mm + ToleranceForLengths()))
                {
                    return (double)fu[i] * GlobalUnitSystem.Stress.MPa;
                }
            }

            return thicknessLimits[fu.Length-1];
        }

        /// <summary>
        /// Returns the minimum yield strength of a material given its thickness.
        /// </summary>
        /// <param name="t">Material thickness.</param>
        /// <param name="fyn">Maximum yield limit of the steel grade</param>
        /// <returns>Minimum yield strength given the thickness.</returns>
        public double MinimumYieldStrength(double t, double fyn)
        {
            // The grade is inferred from fyn, and the thickness then selects the value. For
            // example, fyn = 355 MPa and t = 45 mm give S355, and the scan fails 16.1 and 40.1 and
            // passes 63.1, returning 335 MPa.
            switch (GetMaterialSteelGrade(fyn))
            {
                case SteelGrade.S235:
                    return MinimumYieldStrengthByThickness(
                        t, new double[] { 235, 225, 215,215,215,195,185,175,165 });
                case SteelGrade.S275:
                    return MinimumYieldStrengthByThickness(
                        t, new double[] { 275, 265, 255, 245, 235, 225, 215, 205, 195 });
                case SteelGrade.S355:
                    return MinimumYieldStrengthByThickness(
                        t, new double[] { 355, 345, 335, 325, 315, 295, 285, 275, 265 });
                case SteelGrade.S420:
                    return MinimumYieldStrengthByThickness(
                        t, new double[] { 420, 400, 390, 370, 360, 340, 330, 320, 300 });
                case SteelGrade.S450:
                    // This table has six entries, so thickness limits up to 150 mm are scanned.
                    return MinimumYieldStrengthByThickness(
                        t, new double[] { 450, 430, 410, 390, 380, 380});
                case SteelGrade.S460:
                    // S460 is looked up against the three hollow-section thickness limits, not the
                    // nine-limit scan.
                    return MinimumYieldStrengthByThicknessForHollowSections(
                        t, new double[] { 450, 440, 430 });
                default:
                    return fyn;
            }
        }

        /// <summary>
        /// Returns the tensile strength of a material given its thickness.
        /// </summary>
        /// <param name="t">Material thickness.</param>
        /// <param name="fyn">Maximum yield limit of the steel grade</param>
        /// <returns>Tensile strength given the thickness.</returns>
        public double TensileStrength(double t, double fyn)
        {
            // The grade is inferred from fyn, as in MinimumYieldStrength. For example, fyn = 355
            // MPa and t = 2 mm take the below-3 mm entry, 510 MPa, while t = 50 mm gives 470 MPa.
            switch (GetMaterialSteelGrade(fyn))
            {
                case SteelGrade.S235:
                    return TensileStrengthByThickness(
                        t, new double?[] { 360, 360, 350, 340, 330 });
                case SteelGrade.S275:
                    return TensileStrengthByThickness(
                        t, new double?[] { 430,410,400, 380, 380 });
                case SteelGrade.S355:
                    return TensileStrengthByThickness(
                        t, new double?[] { 510, 470, 450, 450, 450 });
                case SteelGrade.S420:
                    return TensileStrengthByThickness(
                        t, new double?[] { null, 520, null, 500, null });
                case SteelGrade.S450:
                    return TensileStrengthByThickness(
                        t, new double?[] { null , 550, 530});
                case SteelGrade.S460:
                    // S460 returns a fixed tensile strength whatever the thickness.
                    return 540*GlobalUnitSystem.Stress.MPa;
                default:
                    return 360*GlobalUnitSystem.Stress.MPa;
            }
        }

        /// <summary>
        /// Returns the epsilon constant used in the design for slenderness evaluation.
        /// </summary>
        /// <param name="Fy">The minimum yield stress of the material.</param>
        /// <returns>Epsilon constant.</returns>
        public double EpsilonConstant(double Fy)
        {
            // Delegates to the epsilon formula with the given yield stress, so Fy should already
            // be the thickness-reduced value if that is wanted.
            return EqEpsilonConstant.Calc(Fy);
        }

        #endregion

        #region Bolts selection


        /// <summary>
        /// Gets the bolt size reference given the bolt diameter.
        /// </summary>
        /// <param name="BoltDiameter">The bolt diameter.</param>
        /// <returns>A bolt designation reference given the bolt diameter.</returns>
        private BoltDesignation GetBoltDiameterDesignation(double BoltDiameter)
        {
            // Each band excludes both bounds after the 0.1 mm slack is added. For example, 20 mm
            // is above 16.1 and below 20.1, giving M20. Diameters of 12 mm or less keep the M12
            // default, and anything above 27.1 mm gives M30.
            BoltDesignation boltDesignation = BoltDesignation.M12;
            if (BoltDiameter > 12 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 16*GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                return BoltDesignation.M16;
            }
            if (BoltDiameter > 16 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 20 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                return BoltDesignation.M20;
            }
            if (BoltDiameter > 20 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 24 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                return BoltDesignation.M24;
            }
            if (BoltDiameter > 24 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 27 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                return BoltDesignation.M27;
            }
            if (BoltDiameter > 27 * GlobalUnitSystem.Length.mm + ToleranceForLengths()) return BoltDesignation.M30;
            return boltDesignation;
        }                
        #endregion
        private int GetWallThicknessColumn(double WallThickness)
        {
            // Returns a band index from 1 to 5. For example, a 9 mm wall is above 8.1 and below
            // 10.1, giving 3. Walls up to 6.3 mm, plus the tolerance, keep the default 1.
            int i = 1;
            if(WallThickness > 6.3 * GlobalUnitSystem.Length.mm + ToleranceForLengths() 
                && WallThickness < 8 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                return 2;
            if(WallThickness > 8 * GlobalUnitSystem.Length.mm + ToleranceForLengths() 
                && WallThickness < 10 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                return 3;
            if(WallThickness > 10 * GlobalUnitSystem.Length.mm + ToleranceForLengths() 
                && WallThickness < 12.5 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                return 4;
            if(WallThickness > 12.5 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                return 5;
            return i;
        }
        #region Reduction coefficients

        /// <summary>
        /// Adds the reference to the reduction factor omega formula.
        /// </summary>
        /// <param name="eq">The reference string formula.</param>
        private void AddEquationForReductionFactorOmega(string eq)
        {
            // Only placeholder {0} is filled, with the symbol token; a format string using {1} or
            // higher makes String.Format throw FormatException. The entry is always recorded under
            // the fixed Table 6.3 reference.
            ReferencesStorage.AddEquation(String.Format(eq, "~symbol~"), "pt.1-8 Table 6.3");
        }
        #endregion        
    }
}
