using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Equations;
using ENConnectionDesign.EN1993_1_8_2005.Equations;
using ENConnectionDesign.EN1993_05.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements.Analysis;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN : IEffectiveLengths
    {
        #region T1. CHSMemberFinPlateLongitudinalPlate (EN 1993-1-8 2005)

        public double CombinedShearAreaForPunchingShear(double hp1, double hp2, double t2)
        {
            // The shear area uses the governing plate height from the two heights given, not
            // either one directly.
            return EqCombinedShearAreaForPunchingShear.Calc(MinimumPlateHeightForPunchingShear(hp1, hp2), t2);
        }


        public double MinimumPlateHeightForPunchingShear(double hp1, double hp2)
        {
            return EqMinimumPlateHeightForPunchingShear.Calc(hp1, hp2);
        }

        /// <summary>
        /// This method is also used for TSTS  -EN1993-1-8 2005 
        /// </summary>
        public double CHSMemberLongitudinalPlateAxialResistance(double fy0, double kp, double eta, double t0, double gammaM5)
        {
            return EqCHSMemberLongitudinalPlateAxialResistance.Calc(kp, fy0, t0, eta, gammaM5);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4) This method is also used for TSTS
        /// </summary>
        /// <param name="h1">The height of the supported section.</param>
        /// <param name="d0">The diameter of the circular hollow section supporting members.</param>
        /// <returns>The eta factor.</returns>
        public double CHSMemberLongitudinalPlateEtaFactor(double h1, double d0)
        {
            return EqCHSMemberLongitudinalPlateEtaFactor.Calc(h1, d0);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4) This method is also used for TSTS
        /// </summary>
        /// <returns>The np factor.</returns>
        public double CHSMemberLongitudinalPlateNpFactor(double sigmaPEd, double fyn, double t0)
        {
            // The yield strength is first reduced for thickness t0 from the nominal fyn. gammaM5
            // comes from the instance, not from a parameter.
            var fy0 = MinimumYieldStrength(t0, fyn);
            return EqCHSMemberLongitudinalPlateNpFactor.Calc(sigmaPEd, fy0, gammaM5);
        }


        public double CHSMemberLongitudinalPlateKpFactor(double np)
        {
            return EqCHSMemberLongitudinalPlateKpFactor.Calc(np);
        }
        #endregion

        #region T2. DesignFinPlateColumnWebTying (EN 1993-1-8 2005)

        public double DesignFinPlateColumnWebTyingResistance(double fu2, double t2, double hp, double tp, double s, double dc)
        {
            var MplRd = EqDesignFinPColumnTyingMpl.Calc(fu2, t2);
            var beta1 = EqDesignFinPColumnWebTyingBeta1.Calc(tp, s, dc);
            var eta1 = EqDesignFinPColumnWebTyingEta1.Calc(hp, dc);
            // Tying uses the structural-integrity partial factor rather than the ordinary
            // resistance factor.
            var gamma_Mu = DesignGammaMuPartialFactorForStructuralIntegrity();
            return EqDesignFinPColumnWebTyingResistance.Calc(MplRd, gamma_Mu, beta1, eta1);
        }



        /// <summary>
        /// EN1993-1-8 2005 ( Table 7.12, 
        /// </summary>
        /// <param name="fu2">The material ultimate strength of an RHS column.</param>
        /// <param name="t2">The thickness of an RHS column.</param>
        /// <param name="b">The width of an RHS column.</param>
        /// <param name="hp">The height of a fin plate connection.</param>
        /// <param name="tp">The thickness of a fin plate connection.</param>
        /// <param name="s">The distance of a fin plate connection from an outside edge of an RHS column wall.</param>
        /// <returns>The design FinP RHS column wall tying resistance.</returns>
        public double DesignFinPlateRHSColumnWallTyingResistance(double fu2, double t2, double b, double hp, double tp, double s)
        {
            var MplRd = EqDesignFinPColumnTyingMpl.Calc(fu2, t2);
            // The effective wall width b0 is derived from b and t2 first, because both beta and
            // eta depend on it.
            var b0 = EqDesignFinPColumnWallTyingB0.Calc(b, t2);
            var beta = EqDesignFinPColumnWallTyingBeta.Calc(tp, s, b0);
            var eta = EqDesignFinPColumnWallTyingEta.Calc(hp, b0);
            // Tying uses the structural-integrity partial factor rather than the ordinary
            // resistance factor.
            var gamma_Mu = DesignGammaMuPartialFactorForStructuralIntegrity();
            return EqDesignFinPColumnWallTyingResistance.Calc(MplRd, gamma_Mu, beta, eta);
        }


        /// <summary>
        /// EN1993-1-8 2005 (Table 7.13 
        /// </summary>
        /// <param name="fu2">The material ultimate strength of a CHS column.</param>
        /// <param name="t2">The thickness of a CHS column.</param>
        /// <param name="d2">The diameter of a CHS column.</param>
        /// <param name="hp">The height of a fin plate connection.</param>
        /// <returns>The design FinP CHS column wall tying resistance.</returns>
        public double DesignFinPlateCHSColumnWallTyingResistance(double fu2, double t2, double d2, double hp)
        {
            // For structural integrity the chord yield is derived from the ultimate strength fu2,
            // not taken as a yield value.
            var fy0 = EqDesignFinPlateCHSSupportYieldStrengthForStructuralIntegrity.Calc(fu2);
            // kp comes from a fixed expression here, not from a chord stress.
            var kp = EqCHSMemberFinPlateLongitudinalPlateKpFactor.Calc();
            // The fin plate height hp stands in for h1 in the eta factor.
            var eta = CHSMemberLongitudinalPlateEtaFactor(hp, d2);
            // The structural-integrity gammaM5 replaces the ordinary one.
            var gammaM5 = DesignGammaM5PartialFactorForStructuralIntegrity();
            return CHSMemberLongitudinalPlateAxialResistance(fy0, kp, eta, t2, gammaM5);
        }
        #endregion

        #region T3. Beam member lateral torsional bucling (EN 1993-1-1 2005)


        public double DesignResistanceForLateralTorsionalBucklingClass1_2(double chiLT, double Wpl, double fy)
        {
            return EqDesignResistanceForLateralTorsionalBucklingClass1_2.Calc(chiLT, Wpl, fy, gammaM1);
        }

        public double DesignResistanceForLateralTorsionalBucklingClass3(double chiLT, double Wel, double fy)
        {
            return EqDesignResistanceForLateralTorsionalBucklingClass3.Calc(chiLT, Wel, fy, gammaM1);
        }

        /// <summary>
        /// EN1993-1-1 2005 (Section 6.3.2.2) Buckling curves for LTB
        /// </summary>
        /// <param name="phiLT">The phi factor.</param>
        /// <param name="lambdaLT">The LambdaLT factor.</param>
        /// <returns>The reduction factor for LTB.</returns>
        public double ReductionFactorForGeneralLateralTorsionalBuckling(double phiLT, double lambdaLT)
        {
            return EqReductionFactorForLateralTorsionalBuckling.Calc(phiLT, lambdaLT);
        }

        /// <summary>
        /// EN1993-1-1 2005 (Section 6.3.2.2(1) for plastic & elastic CS & EQ 6.56    PHI factor
        /// </summary>
        /// <param name="alphaLT">The imperfection factor for LTB.</param>
        /// <param name="lambdaLT">The general slenderness for LTB.</param>
        /// <returns>The PHI factor for LTB.</returns>
        public double FactorPHILTForLateralTorsionalBuckling(double alphaLT, double lambdaLT)
        {
            return EqFactorPHILTForLateralTorsionalBuckling.Calc(alphaLT, lambdaLT);
        }

        /// <summary>
        /// EN1993-1-1 2005 (Section 6.3.2.2(1) for plastic & elastic CS & EQ 6.57
        /// </summary>
        /// <param name="Wpl">The plastic section modulus.</param>
        /// <param name="fy">The yield strength.</param>
        /// <param name="Mcr">The elastic critical moment for LTB.</param>
        /// <returns>The general slenderness for LTB.</returns>
        public double GeneralSlendernessForLateralTorsionalBuckling(double Wpl, double fy, double Mcr)
        {
            return EqGeneralSlendernessForLateralTorsionalBuckling.Calc(Wpl, fy, Mcr);
        }

        /// <summary>
        /// EN1993-1-1 2005  (Section D.3.3(2)) EQ D.22 Modified Lef. braces are provided at the small end of the beam
        /// </summary>
        /// <param name="Lb">The member length.</param>
        /// <param name="ln">The notch length.</param>
        /// <param name="K">The K factor for LTB.</param>
        public double ModifiedEffectiveLengthLTB(double Lb, double ln, double K)
        {
            return EqModifiedEffectiveLengthLTB.Calc(Lb, ln, K);
        }

        /// <summary>
        /// EN1993-1-1 2005  (Section D.3.3(2) EQ D.19 
        /// </summary>
        /// <param name="K0">The K° factor for LTB.</param>
        /// <param name="lambdab">The lambdab factor for LTB.</param>
        public double KFactorLTB(double K0, double lambdab)
        {
            return EqKFactorLTB.Calc(K0, lambdab);
        }

        /// <summary>
        /// EN1993-1-1 2005  (Section D.3.3(2) EQ D.20 
        /// </summary>
        /// <param name="U">The U factor for LTB.</param>
        /// <param name="V">The V factor for LTB.</param>
        /// <param name="Lb">The member length.</param>
        /// <param name="iz">The minor axis radius of gyration.</param>
        public double LambdaBLTB(double U, double V, double Lb, double iz)
        {
            return EqLambdaBLTB.Calc(U, V, Lb, iz);
        }

        /// <summary>
        /// EN1993-1-1 2005 (Section D.3.3(2) EQ D.21.
        /// </summary>
        /// <param name="lambdab">The lambdab factor for LTB.</param>
        /// <param name="g0">The distance from the shear centre to the application point of support reactions from the bracing in a.</param>
        public double KoFactorLTB(double lambdab, double g0, double torsionalIndexX, double Kmax)
        {
            // The slenderness lambdab alone picks which branch of the K° expression applies; g0, X
            // and Kmax feed both branches.
            return EqKoFactorLTB.Condition(lambdab)
                ? EqKoFactorLTB.CalcTrue(g0, torsionalIndexX, Kmax)
                : EqKoFactorLTB.CalcFalse(g0, torsionalIndexX, Kmax);
        }

        public double SimplifiedISectionSlendernessForLateralTorsionalBuckling(double C1, double U, double V, double lambdaz, double lambda1, double betaw)
        {
            return EqSimplifiedISectionSlendernessForLateralTorsionalBuckling.Calc(C1, U, V, lambdaz, lambda1, betaw);
        }


        public double BucklingParameterUForISectionLTB(double Wpl, double g, double A, double Iz, double Iw)
        {
            return EqBucklingParameterUForISectionLTB.Calc(Wpl, g, A, Iz, Iw);
        }

        public double BucklingParameterGForISectionLTB(double Iy, double Iz)
        {
            // The equation receives Iz before Iy, the reverse of this method's parameter order.
            return EqBucklingParameterGForISectionLTB.Calc(Iz, Iy);
        }

        public double BucklingParameterVForISectionLTB(double lambdaz, double hb, double tf)
        {
            return EqBucklingParameterVForISectionLTB.Calc(lambdaz, hb, tf);
        }

        public double SectionITorsionalIndexX(double hs, double A, double J)
        {
            return EqUniformISectionTorsionalIndexX.Calc(hs, A, J);
        }

        public double BucklingSlendernessLambdaZ(double k, double Lb, double iz)
        {
            return EqBucklingSlendernessLambdaZ.Calc(k, Lb, iz);
        }

        public double BucklingSlendernessLambdaZ(double Lb, double iz)
        {
            // Uses an effective length factor of 1.
            return BucklingSlendernessLambdaZ(1, Lb, iz);
        }

        public double BucklingSlendernessLambdaZ(double iz)
        {
            // Uses a factor of 1 and the span MemberLength1 from the design parameters.
            return BucklingSlendernessLambdaZ(1, m_designParameters.MemberLength1, iz);
        }

        public double BucklingSlendernessLambda1(double E, double fy)
        {
            return EqBucklingSlendernessLambda1.Calc(E, fy);
        }

        public double BucklingModulusRatioBetaW(double Wy, double Wpl)
        {
            return EqBucklingModulusRatioBetaW.Calc(Wy, Wpl);
        }

        public double BucklingModulusRatioBetaW(double Wel, double Wpl, SectionClassification sectionClass)
        {
            switch (sectionClass)
            {
                case SectionClassification.Class1:
                case SectionClassification.Class2:
                    // For class 1 and 2 the plastic modulus is passed as both arguments, so the
                    // ratio is taken from Wpl against itself.
                    return BucklingModulusRatioBetaW(Wpl, Wpl);
                case SectionClassification.Class3:
                    // Class 3 takes the ratio of the elastic to the plastic modulus.
                    return BucklingModulusRatioBetaW(Wel, Wpl);
                case SectionClassification.Class4:
                    // Class 4 and any unlisted class give zero.
                    return 0;
                default:
                    return 0;
            }
        }

        public double ReductionFactorForLTBRolledWeldedSections(double phiLT, double lambdaLT, double betaLTB)
        {
            // The equation receives betaLTB before lambdaLT, the reverse of this method's
            // parameter order.
            return EqReductionFactorForLTBRolledWeldedSections.Calc(phiLT, betaLTB, lambdaLT);
        }


        public double FactorPHILTForLTBRolledWeldedSections(double alphaLT, double lambdaLT, double betaLTB, double h, double b)
        {
            // The plateau slenderness is derived from h and b here, so callers pass only the
            // section proportions.
            return EqFactorPHILTForLTBRolledWeldedSections.Calc(alphaLT, lambdaLT, lambdaLT0(h, b), betaLTB);
        }

        public double BeamFlangeSlendernessRatio(double Cf, double tf)
        {
            return EqBeamFlangeSlendernessRatio.Calc(Cf, tf);
        }

        public double BeamWebSlendernessRatio(double Cw, double tw)
        {
            return EqBeamWebSlendernessRatio.Calc(Cw, tw);
        }

        public double MinimumRadiusOfGyration(double Iminor, double Area)
        {
            // Radius of gyration is sqrt(I / A), e.g. I = 1e6 mm⁴, A = 1e4 mm² gives 10 mm. A zero
            // area yields infinity or NaN, not an exception.
            return Math.Sqrt(Iminor / Area);
        }

        public double SectionITorsionalConstantJ(double d, double bf, double tf, double tw)
        {
            // This is the thin-walled sum of b·t³/3 over two flanges and a web of height d - tf.
            // For bf = 200, tf = 10, d = 400, tw = 8: (400000 + 390·512) / 3 ≈ 199893 mm⁴.
            return (2 * bf * Math.Pow(tf, 3) + (d - tf) * Math.Pow(tw, 3)) / 3;
        }

        public double SectionIWarpingConstantIw(double d, double bf, double tf)
        {
            // This is Iw = bf³·(d - tf)²·tf / 24. For bf = 200, d = 400, tf = 10: 8e6·152100·10 /
            // 24 ≈ 5.07e11 mm⁶.
            return 1D / 24 * Math.Pow(bf, 3) * Math.Pow(d - tf, 2) * tf;
        }

        /// <summary>
        /// SEI:2005. Eq C1 for defining moment graient factor: C1
        /// </summary>
        /// <param name="currentC1">The current moment gradient factor.</param>
        public double BendingAndRestraintFactorC1(double currentC1)
        {
            // A factor below MathEx.ZERO is treated as unset and replaced by 1.
            if (currentC1 < MathEx.ZERO)
                return 1;

            // Other values are clamped to the range 1 to DEFAULT_MAX_C1_FACTOR, so a factor
            // between zero and 1 is raised to 1.
            return Math.Min(Math.Max(1, currentC1), DEFAULT_MAX_C1_FACTOR);
        }

        /// <summary>
        /// SEI:2005. Eq C1  Beta Factor [SEI: 2005]
        /// </summary>
        public double BucklingCurveCorrectionFactorBeta()
        {
            return betaLTB;
        }

        // [SEI: 2005] page 16.1-138: The Cw factor was not included. Terminating the second term of EQ C3.
        public double DoublySymmetricNonDestabilizingLoadMcr(double C1, double L, double E, double Iz, double Iw, double G, double J)
        {
            return EqDoublySymmetricNonDestabilizingLoadMcr.Calc(C1, E, Iz, L, Iw, G, J);
        }

        /// <summary>
        /// SEI2005 EQ C-1 for lateral-torsional buckling (Tube mitered knee joint -4311)
        /// </summary>
        /// <param name="chiLT">The chiLT factor.</param>
        /// <param name="f">The f factor.</param>
        /// <param name="lambdaLT">The lambdaLT factor.</param>
        public double ReductionFactorForLateralTorsionalBucklingMod(double chiLT, double f, double lambdaLT)
        {
            return EqReductionFactorForLateralTorsionalBucklingMod.Calc(chiLT, f, lambdaLT);
        }


        /// <summary>
        /// Modification factor to correspond to buckling curve b defined between EN1993-1-1 2005 , Table 6.3 and Table 6.5
        /// </summary>
        /// <param name="lambdaLT">The lambdaLT factor.</param>
        public double ModificationFactorForRedFactorLTB(double lambdaLT)
        {
            return ModificationFactorForRedFactorLTB(m_designParameters.BendingCorrectionFactorKc, lambdaLT);
        }



        public double SingleNotchedBeamEffectiveLengthLTB(double ln, double hs, double iz,
            double bucklingParameterG, double bucklingParameterU, double bucklingParameterV, double torsionalIndexX, SectionDesignation sectionDesignation)
        {
            // The order matters: g0 and Kmax come from the designation, notch length and span;
            // lambdaB feeds K°; K° and lambdaB give K; K then modifies the span.
            double kmax, g0;
            // The span is always MemberLength1 from the design parameters, not a caller value.
            double Lb = m_designParameters.MemberLength1;
            CalculateG0AndKmaxFactors(sectionDesignation, ln, Lb, out g0, out kmax);
            double lambdaB = LambdaBLTB(bucklingParameterU, bucklingParameterV, Lb, iz);

            double kFactor0 = KoFactorLTB(lambdaB, g0, torsionalIndexX, kmax);
            double kFactor = KFactorLTB(kFactor0, lambdaB);

            return ModifiedEffectiveLengthLTB(Lb, ln, kFactor);
        }
        #endregion

        #region T4. Beam Sections ‘SEI-2005: Design Guide Plated Structural Element Bending and Compression Members’ 

        /// <summary>
        /// SEI-2005 Section 3.3 (5).  Classifies sectiona according to  EN 1993-1-1 2005 (Table 5.2: Width-to-thickness ratios for compression parts)
        /// </summary>
        /// <param name="fy">The yield strength of a CHS.</param>
        /// <param name="d">The diameter of a CHS.</param>
        /// <param name="t">The thickness of a CHS.</param>
        /// <returns>The classification of sections for SEI-2005 Section 3.3 (5). Gamma correction factors for punching shear (5.4.3)(3)    -> See  A.S.D. SEI J3-2-10 </returns>
        public SectionClassification BeamSectionCHSClassification(double fy, double d, double t)
        {
            double epsilon = EpsilonConstant(fy);
            // For a CHS the diameter-to-thickness ratio goes through the web-ratio equation; no
            // flange ratio exists.
            var param = new BeamClassificationCHSParameters(BeamWebSlendernessRatio(d, t), epsilon);
            var classification = new BeamClassification();
            return classification.BeamSectionCriticalClassification(param);
        }

        /// <summary>
        /// SEI-2005 Section 3.3 (5). Classifies sectiona according to  EN 1993-1-1 2005 (Table 5.2: Width-to-thickness ratios for compression parts)
        /// </summary>
        /// <param name="fy">The yield strength.</param>
        /// <param name="d">The depth of a RHS.</param>
        /// <param name="b">The width of a RHS.</param>
        /// <param name="t">The thickness of a RHS.</param>
        /// <returns>The classification of sections for SEI-2005 Section 3.3 (5). Gamma correction factors for punching shear (5.4.3)(3)    -> See  A.S.D. SEI J3-2-10</returns>
        public SectionClassification BeamSectionRHSClassification(double fy, double d, double b, double t)
        {
            double epsilon = EpsilonConstant(fy);
            // The flat widths for an RHS subtract 3·t from each outside dimension before the
            // width-to-thickness ratios are taken.
            double lambda_Flange = BeamFlangeSlendernessRatio(b - 3 * t, t);
            double lambda_Web = BeamWebSlendernessRatio(d - 3 * t, t);
            var param = new BeamClassificationRHSParameters(lambda_Flange, lambda_Web, epsilon);
            var classification = new BeamClassification();
            return classification.BeamSectionCriticalClassification(param);
        }

        /// <summary>
        /// SEI-2005 Section 3.3 (5). 
        /// </summary>
        /// <param name="section">The section.</param>
        /// <param name="fy">The yield strength.</param>
        public SectionClassification BeamSectionIClassification(Section section, double fy)
        {
            // extracted from  SEI:2005 TableA-4.19
            return BeamSectionIClassification(fy, section.bf, section.d, section.tf, section.tw, section.k, section.k1);
        }

        /// <summary>
        /// SEI-2005 Section 3.3 (5). 
        /// </summary>
        /// <param name="fy">The yield strength.</param>
        /// <param name="bf">The width of the beam.</param>
        /// <param name="hb">The height of the beam.</param>
        /// <param name="tf">The thickness of a beam flange.</param>
        /// <param name="tw">The thickness of a beam web.</param>
        /// <param name="k">The fillet to flange connection thickness.</param>
        /// <param name="k1">The fillet to flabge connectiond thickness.</param>
        public SectionClassification BeamSectionIClassification(double fy, double bf, double hb, double tf, double tw, double k, double k1)
        {
            double epsilon = EpsilonConstant(fy);
            // The flange outstand is half the flange width less k1, and the web depth is the
            // height less the fillet zone k at both flanges.
            double lambda_Flange = BeamFlangeSlendernessRatio(bf / 2 - k1, tf);
            double lambda_Web = BeamWebSlendernessRatio(hb - 2 * k, tw);
            var param = new BeamClassificationParameters(lambda_Flange, lambda_Web, epsilon);
            var classification = new BeamClassification();
            return classification.BeamSectionCriticalClassification(param);
        }

        public double BeamFlangeAndWebCompression(double McRd, double h, double tfb)
        {
            return EqFcfbRdBeamFlangeAndWeb.Calc(McRd, h, tfb);
        }

        public double BendingDesignResistance(SectionShapes shape, double bf, double d, double tf, double tw, double k, double k1, double Sxx, double Zxx, double fy)
        {
            // Only W shapes are accepted. Any other shape throws before the recording flag is
            // touched.
            if (shape != SectionShapes.I)
                throw new ArgumentException("Only W sections are allowed for this method");

            // The classification below runs with equation recording switched off. The finally
            // block puts back the caller's setting even when a step throws.
            var current = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                switch (BeamSectionIClassification(fy, bf, d, tf, tw, k, k1))
                {
                    case SectionClassification.Class1:
                    case SectionClassification.Class2:
                        // Class 1 and 2 use the plastic modulus Zxx, e.g. Zxx = 500e3 mm³, fy =
                        // 355 MPa, gammaM0 = 1.0 gives 177.5e6 Nmm.
                        return (Zxx * fy) / gammaM0;
                    case SectionClassification.Class3:
                        // Class 3 falls back to the elastic modulus Sxx.
                        return (Sxx * fy) / gammaM0;
                    case SectionClassification.Class4:
                        const double Sxe = 0.0;
                        var epsilon = EpsilonConstant(fy);
                        // Class 4 passes the clear web depth d - 2·tf with Sxe held at zero, and
                        // scales the returned modulus by fy / gammaM0.
                        return GetMemberClass4SectionModulus(d - 2 * tf, bf, tw, tf, Sxe, epsilon) * fy / gammaM0;
                    default:
                        // An unrecognised classification returns zero resistance rather than
                        // throwing.
                        return 0;
                }
            }

            finally
            {
                ReferencesStorage.Enabled = current;
            }

        }

        public double BendingDesignResistance(Section section, double fy)
        {
            return BendingDesignResistance(section.Shape, section.bf, section.d, section.tf, section.tw, section.k, section.k1, section.Sxx, section.Zxx, fy);
        }

        public double SingleNotchedBeamLateralTorsionalBucklingResistance(SectionClassification sectionClass, double chiLT, double Wpl, double Wel, double fy)
        {
            switch (sectionClass)
            {
                case SectionClassification.Class1:
                case SectionClassification.Class2:
                    return DesignResistanceForLateralTorsionalBucklingClass1_2(chiLT, Wpl, fy);
                case SectionClassification.Class3:
                    return DesignResistanceForLateralTorsionalBucklingClass3(chiLT, Wel, fy);
                default:
                    return 0;
            }
        }
        #endregion

        #region T5. Deep Beam Limits  ‘SEI-2005: Design Guide Plated Structural Element Bending and Compression Members’ 

        ///  <summary>
        /// SEI-2005: Section 6, For deep beams (h > 5t) there is a no limiting width-to-thickness ratio to prevent shear yielding or buckling. The break in the strength formula corresponds to the ratio of d/t of 5., Table, meber is a deep beam. Ultimate.
        ///  </summary>
        public double DeepBeamSpanToDepthLimit()
        {
            return EqDeepBeamDepthToLengthRatio.Calc();
        }

        public double DeepBeamMinimumGap()
        {
            return EqDeepBeamMinimumGap.Calc();
        }

        public double DeepBeamMaximumVerticalDistanceBetweenExtremeBolts()
        {
            return EqDeepBeamMaximumDistanceBetweenExtremeBolts.Calc();
        }
        #endregion

        #region T6. Section Dimensions and Slenderness Limits  (SEI - 2005: Design Guide Plated Structura Elements, Bending and Compression Mmembers)

        /// <summary>
        /// SEI:2005 Section 3.3.4 (4),(5), limits the ratio d/t modifying the slendeness factor thresholds from 3.3.4(7).
        /// </summary>
        public double ColumnDepthOfWebToThicknessRatioForFinPlate(double epsilon, bool isColumnCHS)
        {
            return EqColumnDepthOfWebToThicknessRatioForFinPlate.Condition(isColumnCHS)
                ? EqColumnDepthOfWebToThicknessRatioForFinPlate.CalcTrue(epsilon)
                : EqColumnDepthOfWebToThicknessRatioForFinPlate.CalcFalse(epsilon);

        }

        /// <summary>
        /// SEI:2005 Section 6.2.r.         Our Formulation is a step away, because is easier to compare the result directly. 
        /// </summary>
        public double NotchLengthToSpanLimit()
        {
            return EqNotchLengthToSpanLimit.Calc();
        }

        /// <summary>
        /// SEI:2005 Section 6.2.r.         Our Formulation is a step away, because is easier to compare the result directly. 
        /// </summary>
        /// <param name="ln">The length of the notch.</param>
        public double NotchLengthToSpanRatio(double ln)
        {
            return EqNotchLengthToSpanRatio.Calc(ln, m_designParameters.MemberLength1);
        }

        /// <summary>
        /// SEI:2005 Section 6.2.r.         Our Formulation is a step away, because is easier to compare the result directly. 
        /// </summary>
        public double NotchDepthToBeamDepthLimit()
        {
            return EqNotchDepthToBeamDepthLimit.Calc();
        }

        /// <summary>
        /// SEI:2005 Section 6.2.r.         Our Formulation is a step away, because is easier to compare the result directly. 
        /// </summary>
        public double NotchDepthToBeamDepthRatio(double dn, double hb)
        {
            return EqNotchDepthToBeamDepthRatio.Calc(dn, hb);
        }
        #endregion

        #region T7. Connector checks (ASD:2019 J3)

        public bool IsConnectorHeigthSmallerThanBendingShearLimit(double hp, double z)
        {
            // The comparison is strict, so hp equal to 2.73·z returns false.
            bool result = hp < 2.73 * z;

            if (ReferencesStorage.Enabled)
                ReferencesStorage.AddEquation(string.Format("hp < 2.73*z"), "1", PriorityType.Low);
            return result;
        }

        public bool IsLongPlate(double zp, double tp)
        {
            // The plate counts as long when zp exceeds tp / 0.15, i.e. about 6.67·tp; e.g. tp = 10
            // mm gives a limit of 66.7 mm.
            bool result = MathEx.IsGreaterThan(zp, (tp / 0.15));

            if (ReferencesStorage.Enabled)
                ReferencesStorage.AddEquation(string.Format("hp < 2.73*z"), "1", PriorityType.Low);
            return result;
        }
        #endregion

        #region T8. Column checks [SEI: 2005 Section 3.3.2(1)] USING EN

        /// <summary>
        /// EN1993-1-1 2005  (Section 6.3.1) resistance for all cross-sectional plate elements class 1,2,or3
        /// </summary>
        /// <param name="fy">The yield strength.</param>
        /// <param name="A">The area of a Fin Plate.</param>
        /// <param name="ConnectorNumber">The number of Fin plates. In the case of a chevron connection</param>
        /// <returns>The design section compression resistance.</returns>
        public double DesignSectionCompressionResistanceClass1_2_3(double fy, double A, int ConnectorNumber)
        {
            // The resistance is scaled by the connector count; the two-argument overload fixes it
            // at 1.
            return EqSectionCompressionResistanceClass1_2_3.Calc(ConnectorNumber, A, fy, gammaM0);
        }

        /// <summary>
        /// EN1993-1-1 2005  (Section 6.3.1) resistance for all cross-sectional plate elements class 1,2,or3
        /// </summary>
        /// <param name="fy">The yield strength.</param>
        /// <param name="A">The area of a Fin Plate.</param>
        /// <returns>The design section compression resistance.</returns>
        public double DesignSectionCompressionResistanceClass1_2_3(double fy, double A)
        {
            return DesignSectionCompressionResistanceClass1_2_3(fy, A, 1);
        }

        /// <summary>
        /// SEI:2005. Section 3.3.4 (2)  Eq 9 or Eq 12 
        /// </summary>
        /// <param name="NEd">The design axial load.</param>
        /// <param name="NcRd">The total design resistance for internal forces.</param>
        /// <param name="MEd">The moment acting on the section.</param>
        /// <param name="McRd">The design moment resistance.</param>
        /// <returns>Simple Axial lad and Bending Interaction.</returns>
        public double AxialCompressionAndBendingSimpleInteraction(double NEd, double NcRd, double MEd, double McRd)
        {
            return EqAxialCompressionAndBendingSimpleInteraction.Calc( NEd, NcRd, MEd, McRd);
        }

        #endregion

        #region T10. Column used as plate buckling (EN1993-1-1 2005 )


        /// <summary>
        /// EN1993-1-1 2005  (Section 6.3.1(1) EQ 6.47) Resistance for uniform compression members class 1.2.3
        /// </summary>
        /// <param name="buckRedFactor">The buckling reduction factor.</param>
        /// <param name="A">The area.</param>
        /// <param name="fy">The yield strength.</param>
        /// <param name="ConnectorNumber">The number of supports..</param>
        /// <returns>The design buckling resistance member class 1 2 3.</returns>
        public double DesignBucklingResistanceMemberClass1_2_3(double buckRedFactor, double A, double fy, int ConnectorNumber)
        {
            return EqDesignBucklingResistanceMemberClass1_2_3.Calc(ConnectorNumber, buckRedFactor, A, fy, gammaM1);
        }

        /// <summary>
        /// EN1993-1-1 2005  (Section 6.3.1.2  EQ 6.49)Reduction factor Xi (Clause 6.3.1.2)
        /// </summary>
        /// <param name="phi">The phi factor.</param>
        /// <param name="lambda">The lambda factor.</param>
        /// <returns>The buckling reduction factor.</returns>
        public double BucklingReductionFactor(double phi, double lambda)
        {
            return EqBucklingReductionFactor.Calc(phi, lambda);
        }

        /// <summary>
        /// EN1993-1-1 2005  (Section 6.3.1.2  EQ 6.49 & EQ 6.50)  
        /// </summary>
        /// <param name="alpha">The imperfection factor.</param>
        /// <param name="lambda">The lambda factor.</param>
        /// <returns>The buckling reduction factor phi.</returns>
        public double BucklingReductionFactorPhi(double alpha, double lambda)
        {
            return EqBucklingReductionFactorPhi.Calc(alpha, lambda);
        }

        /// <summary>
        /// EN1993-1-1 2005  (Section 6.3.1.3  EQ 6.50) 
        /// </summary>
        /// <param name="Lcr">The critical length of a buckling member.</param>
        /// <param name="i">The radius of gyration about the axis where buckling is considered.</param>
        /// <param name="lambda1">The basic relative slenderness.</param>
        /// <returns>The relative buckling slenderness.</returns>
        public double RelativeBucklingSlendernessClass_1_2_3(double Lcr, double i, double lambda1)
        {
            return EqRelativeBucklingSlendernessClass_1_2_3.Calc(Lcr, i, lambda1);
        }

        /// <summary>
        /// EN1993-1-1 2005 (Table 6.2: Section 6.1.2 (1)), Table 6.1 of solid bar section buckling curve = C
        /// </summary>
        /// <returns>The buckling curve of a section.</returns>
        public BucklingCurve SolidBarSectionBucklingCurve()
        {
            return BucklingCurve.c;
        }

        /// <summary>
        /// EN1993-1-1 2005 (Table 6.4: EN1993-1-1 2005 (Section 6.3.1.2) for 'Least appropriate' bucling curve.
        /// </summary>
        /// <param name="bucklingCurve">The buckling curve.</param>
        /// <returns>The imperfection factor alpha.</returns>
        public double ImperfectionFactorAlpha(BucklingCurve bucklingCurve)
        {
            // These are the imperfection factors for curves a0 to d. An unknown curve returns 0
            // rather than throwing.
            switch (bucklingCurve)
            {
                case BucklingCurve.a0:
                    return 0.13;
                case BucklingCurve.a:
                    return 0.21;
                case BucklingCurve.b:
                    return 0.34;
                case BucklingCurve.c:
                    return 0.49;
                case BucklingCurve.d:
                    return 0.76;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// EN1993-1-1 2005 (Section 6.3.1.2) Resistance design buckling of a plate section.
        /// </summary>
        /// <param name="E">The young module of a material.</param>
        /// <param name="fy">The yield strength of the material.</param>
        /// <param name="Lcr">The critical length ( the less value between web, and length to be buckled.</param>
        /// <param name="A">The area of the plate.</param>
        /// <param name="tfp">The thickness of the plate</param>
        /// <param name="connectorNumber">The number of connector plates in the case of a CHEVRON connection</param>
        public double PlateDesignBucklingResistance(double E, double fy, double Lcr, double A, double tfp, int connectorNumber)
        {
            // The least radius of gyration of the plate is derived from its thickness alone.
            var rmin = FlangePlateRadiusOfGyration(tfp);
            return DesignBucklingResistanceMemberClass1_2_3(E, fy, Lcr, A, rmin, connectorNumber);
        }

        /// <summary>
        /// EN1993-1-1 2005 (Section 6.3.1.2) Resistance design buckling of a member class 1,2.3.
        /// </summary>
        /// <param name="E">The young module of a material.</param>
        /// <param name="fy">The yield strength of the material.</param>
        /// <param name="Lcr">The critical length ( the less value between web, and length to be buckled.</param>
        /// <param name="A">The area of the plate.</param>
        /// <param name="rmin">The least Radius of gyration of the the plate.</param>
        /// <param name="connectorNumber">The number of connector plates in the case of a CHEVRON connection</param>
        public double DesignBucklingResistanceMemberClass1_2_3(double E, double fy, double Lcr, double A, double rmin, int connectorNumber)
        {
            // The steps run in a fixed order: lambda1 from E and fy, relative slenderness, alpha,
            // phi, then chi. Each step feeds the next.
            var lambda1 = BucklingSlendernessLambda1(E, fy);
            var lambda = RelativeBucklingSlendernessClass_1_2_3(Lcr, rmin, lambda1);
            // The buckling curve is always curve c here, whatever the section.
            var alpha = ImperfectionFactorAlpha(SolidBarSectionBucklingCurve());
            var phi = BucklingReductionFactorPhi(alpha, lambda);
            var chi = BucklingReductionFactor(phi, lambda);
            return DesignBucklingResistanceMemberClass1_2_3(chi, A, fy, connectorNumber);
        }


        /// <summary>
        /// EN1993-1-1 2005 (Section 6.3.1.2) Resistance design buckling of a plate section.
        /// </summary>
        /// <param name="E">The young module of a material.</param>
        /// <param name="fy">The yield strength of the material.</param>
        /// <param name="Lcr">The critical length ( the less value between web, and length to be buckled.</param>
        /// <param name="A">The area of the plate.</param>
        /// <param name="tfp">The thickness of the plate.</param>
        public double PlateDesignBucklingResistance(double E, double fy, double Lcr, double A, double tfp)
        {
            // A single connector plate is assumed.
            return PlateDesignBucklingResistance(E, fy, Lcr, A, tfp, 1);
        }
        #endregion

        #region T11. HSS Angle Failure modes (EN 1993-1-8 2005)

        /// <summary>
        /// EN1993-1-1 2005 (Section 3.10.3), Nu for angle with single leg welded to a plate with more than one line of welds. (Angle ends in compression and tension.)
        /// </summary>
        /// <param name="e2">The distance from hole centre to the end of the beam perpendiculat to the staff.</param>
        /// <param name="d0">The bolct hole diameter.</param>
        /// <param name="t">The thickness of the beam.</param>
        /// <param name="fu">The ultimate strength of a material.</param>
        public double DesignUltimateNetSectionTensionResistanceAngleCase1(double e2, double d0, double t, double fu)
        {
            return EqDesignUltimateNetSectionTensionResistanceAngle1.Calc(e2, d0, t, fu, gammaM2section);
        }

        /// <summary>
        /// EN1993-1-1 2005 (Section 3.10.3), Nu for angle with single leg welded to a plate with more than one bolt in line, or with bolts in two or more lines.
        /// </summary>
        /// <param name="Anet">The net section area.</param>
        /// <param name="fu">The ultimate strength of a material.</param>
        /// <param name="p1">The pitch measured in centres of standard fastener holes.</param>
        /// <param name="d0">The bolt hole diameter.</param>
        /// <param name="n2">The n number of bolts.</param>
        public double DesignUltimateNetSectionTensionResistanceAngleCases2_3(double Anet, double fu, double p1, double d0, int n2)
        {
            // A single bolt line is rejected outright.
            if (n2 == 1)
                throw new ArgumentException("Method not valid for single line of bolts");

            // Exactly two bolts use the reduction factor built with 0.4. Any count below 3 other
            // than 1 takes this path.
            if (n2 < 3)
                return EqDesignUltimateNetSectionTensionResistanceAngle2.Calc(AngleTensionReductionFactorBeta(p1, d0, 0.4), Anet, fu, gammaM2section);
 
            // Three or more bolts use the reduction factor built with 0.5.
            return EqDesignUltimateNetSectionTensionResistanceAngle3.Calc(AngleTensionReductionFactorBeta(p1, d0, 0.5), Anet, fu, gammaM2section);
        }
        #endregion

        #region T12. Extended end plate connections (SEI:2005)

        /// <summary>
        /// SEI:2005 3.5.3(3) bracing Stiffeners
        /// </summary>
        /// <param name="flangePlasticMoment">The flange Plastic Moment.</param>
        /// <param name="distanceBetweenStiffeners">The distance Between Horizontal Stiffeners.</param>
        public double WebPanelPlasticShearIncrement(double flangePlasticMoment, double distanceBetweenStiffeners)
        {
            return EqWebPanelPlasticShearIncrementDueTransverseStiffeners.Calc(flangePlasticMoment, distanceBetweenStiffeners);
        }

        /// <summary>
        /// SEI:2005 3.5.3(3) bracing Stiffeners
        /// </summary>
        /// <param name="flangePlasticMoment">The flange Plastic Moment.</param>
        /// <param name="stiffenerPlasticMoment">The stiffener Plastic Moment.</param>
        /// <param name="distanceBetweenStiffeners">The distance Between Horizontal Stiffeners.</param>
        public double WebPanelPlasticShearIncrementLimitDueTransverseStiffeners(double flangePlasticMoment, double stiffenerPlasticMoment, double distanceBetweenStiffeners)
        {
            return EqWebPanelPlasticShearIncrementLimit.Calc(flangePlasticMoment, stiffenerPlasticMoment, distanceBetweenStiffeners);
        }

        /// <summary>
        /// SEI:2005 3.5.3(3) bracing Stiffeners
        /// </summary>
        /// <param name="columnWidth">The column Width.</param>
        /// <param name="columnFlangeThickness">The column Flange Thickness.</param>
        /// <param name="columnYieldStrength">The column Yield Strength.</param>
        public double ColumnFlangePlasticMomentResistance(double columnWidth, double columnFlangeThickness, double columnYieldStrength)
        {
            return EqColumnFlangeDesignPlasticMomentResistance.Calc(columnWidth, columnFlangeThickness, columnYieldStrength, gammaM0);
        }

        /// <summary>
        /// SEI:2005 3.5.3(3) bracing Stiffeners
        /// </summary>
        /// <param name="stiffenerWidth">The stiffener width.</param>
        /// <param name="stiffenerThickness">The stiffener Thickness.</param>
        /// <param name="stiffenerYieldStrength">The stiffener Yield Strength.</param>
        public double TransverseStiffenerPlasticMomentResistance(double stiffenerWidth, double stiffenerThickness, double stiffenerYieldStrength)
        {
            return EqTransverseStiffenerDesignPlasticMomentResistance.Calc(stiffenerWidth, stiffenerThickness, stiffenerYieldStrength, gammaM0);
        }
        #endregion

        #region T13. Hollow Sections (EN 1993-1-8 2005  www.steel-stat-con.org/pluginfile.php/907/mod_page/content/3/sn002a-EN-EU.pdf (accessed June-2021))

        /// <summary>
        /// EN1993-1-8 2005 (Section 8.2.10 Single chord face = Kₘ(ksi.σ₀ₑₐ)  or  Kₘ(ksi.σ₀ₑᵣ)
        /// </summary>
        /// <param name="NEd">The most compressive load.</param>
        /// <param name="NplRd">The design resistance of the chord member.</param>
        /// <param name="MEd">The design moment in the chord about the in-plane bending axis</param>
        /// <param name="MplRd">The chord member design moment resistance about the in-plan bending axis</param>
        public double MemberCombinedMomentAxialRatio(double NEd, double NplRd, double MEd, double MplRd)
        {
            // All four inputs are taken as magnitudes, so the sign convention for compression or
            // hogging does not change the ratio.
            return EqCombinedMomentAndAxial.Calc(Math.Abs(NEd), Math.Abs(NplRd), Math.Abs(MEd), Math.Abs(MplRd));
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.3 (b)).
        /// </summary>
        public double StressReductionFactorStiffened()
        {
            return EqStressReductionFactorStiffened.Calc();
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.3 (2)).
        /// </summary>
        /// <param name="h_0">The chord CHS diameter.</param>
        /// <param name="t_0">The chord CHS thickness.</param>
        /// <param name="f_y">The yield strength.</param>
        public double StressReductionFactorCHSUnstiffened(double h_0, double t_0, double f_y)
        {
            return EqStressReductionFactorCHSUns.Calc(h_0, t_0, f_y);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.3 (3)).
        /// </summary>
        /// <param name="THETA">The angle between the brace and the chord center line.</param>
        /// <param name="kappa_90">The ko factor.</param>
        public double StressReductionFactorRHSUnstiffened(double THETA, double kappa_90)
        {
            return EqStressReductionFactorRHSUns.Calc(THETA, kappa_90);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.1(1) Tables 7.12 and 7.14;)
        /// </summary>
        /// <param name="d_0">The width of the chord.</param>
        /// <param name="b_0">The width of the chord</param>
        /// <param name="t_0">The chord thickness</param>
        public double Kappa_90(double d_0, double b_0, double t_0)
        {
            return EqStressReductionAt90Deg.Calc(b_0, d_0, t_0);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.2 (3)
        /// </summary>
        /// <param name="WPl">The plastic section modulus</param>
        /// <param name="f_y">The yield strength</param>
        public double DesignSectionMomentResistanceClass1_2(double WPl, double f_y)
        {
            return EqMemberMomentCapacity.Calc(WPl, f_y, gammaM0);
        }


        /// <summary>
        /// EN1993-1-8  2005 (Section 7.4.2 (3)
        /// </summary>
        /// <param name="A_v">The shear area.</param>
        /// <param name="f_y">The yield strength.</param>
        public double DesignSectionShearResistance(double A_v, double f_y)
        {
            return EqMemberShearCapacity.Calc(A_v, f_y, gammaM0);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.2 (6) RHS Member shear area
        /// </summary>
        /// <param name="h_0">The height of the chord.</param>
        /// <param name="b_0">The width of the chord.</param>
        /// <param name="A">The cross-sectional area.</param>
        public double MemberShearAreaRHS(double h_0, double b_0, double A)
        {
            return EqShearAreaRHS.Calc(A, h_0, b_0);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.2 (6) CHS Member shear area
        /// </summary>
        /// <param name="A">The cross-sectional area</param>
        public double MemberShearAreaCHS(double A)
        {
            return EqShearAreaCHS.Calc(A);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.4 (1)) Minimum thickness of connecting piece or plate
        /// </summary>
        /// <param name="b_0">The width of a mitered knee.</param>
        public double HSSMitredKneeBeamMinimumWidth(double b_0)
        {
            return EqBeamMinWidth.Calc(b_0);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.4 (4)) Maximum width of connecting piece or plate
        /// </summary>
        /// <param name="b_0">The width of a mitered knee.</param>
        public double HSSMitredKneeBeamMaximumWidth(double b_0)
        {
            return EqBeamMaxWidth.Calc(b_0);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.4 (4)(a) CHS MKJ: Maximum width to thickness.
        /// </summary>
        /// <param name="d_0">The beam depth.</param>
        /// <param name="t_0">The thickness.</param>
        public double HSSMitredKneeWidthToThicknessRatioCHS(double d_0, double t_0)
        {
            return EqWidthToThicknessRatioCHS.Calc(d_0, t_0);
        }

        /// <summary>
        /// EN1993-1-8 2005, (Section 7.4.4 (4)(b) CHS MKJ: Maximum width to thickness ratio of the ratio
        /// </summary>
        public double HSSMitredKneeWidthToThicknessMinRatioCHS()
        {
            return EqWidthToThicknessMinRatioCHS.Calc();
        }

        /// <summary>
        /// EN1993-1-8 2005 (7.4.4 (1)) Minimum thickness for a mitered knee.
        /// </summary>
        /// <param name="t_0">The minimum thickness.</param>
        public double HSSMitredKneePlateThicknessMin(double t_0)
        {
            return EqPlateThicknesMin.Calc(t_0);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.4  (1) Tensile and Bending capacity of a mitered knee.
        /// </summary>
        /// <param name="N_plRd">The design resistance of the beam for axial force.</param>
        public double MitredKneeAxialMaxUns(double N_plRd)
        {
            return EqMitredKneeAxialMax.Calc(N_plRd);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.4  (1) Shear capacity of a mitered knee.
        /// </summary>
        /// <param name="V_plRd">The design shear capacity of the section.</param>
        public double MitredKneeShearMaxUns(double V_plRd)
        {
            return EqMitredKneeShearMax.Calc(V_plRd);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 8.3 (4) CHS) End Thickness of a plate at the ends of a mitered knee flattened tube.
        /// </summary>
        /// <param name="t">The thickness.</param>
        public double FlattenedHSSEndThickness(double t)
        {
            // The flattened end is twice the wall thickness, since the two walls are pressed
            // together.
            return 2 * t;
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 8.3 (4) CHS) End Width of a plate at the ends of a mitered knee flattened tube.
        /// </summary>
        /// <param name="Ag">The cross-sectiona area.</param>
        /// <param name="thickness">The HSS section thickness.</param>
        public double FlattenedHSSEndWidth(double Ag, double thickness)
        {
            // The width keeps the gross area over the doubled thickness, e.g. Ag = 2000 mm², t = 5
            // mm gives 200 mm.
            return Ag / (2 * thickness);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Table 7.14, EQs 7.28, Section 7.4.1 (1) Me for RHS, SBAR WEB GIRDER COMPREGION AND TENSION, at chord face failure for T K Y & X connections 
        /// </summary>
        /// <param name="km">The kf factor.</param>
        /// <param name="fy0">The yield strength material.</param>
        /// <param name="t0">The thickness of the host member (chord member).</param>
        /// <param name="h1">The height of the planar hollow section attached to the host member.</param>
        /// <param name="b0">The width of the host member.</param>
        /// <param name="t1">The wall thickness of the planar hollow section attached to the host member.</param>
        /// <returns>The design failure transverse chord face resistance.</returns>
        public double HSSRectChordFaceFailureNormal(double km, double fy0, double t0, double h1, double b0, double t1)
        {
            return EqHSSRectChordFaceFailureNormal.Calc(km, fy0, t0, h1, b0, t1, gammaM5);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.3 (7)& 7.4.3 (9))RHS Normal stress and compression of a chord face.
        /// </summary>
        /// <param name="n">The N factor</param>
        public double HSSRectChordFaceKmCompression(double n)
        {
            return EqHSSRectChordFaceKmComp.Calc(n);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.3 (7)& 7.4.3 (9))RHS Normal stress and tension of a chord face.
        /// </summary>
        /// <returns>The km not parameter</returns>
        public double HSSRectChordFaceKmTension()
        {
            return EqHSSRectChordFaceKmTens.Calc();
        }

        /// <summary>
        /// EN1993-1-8 2005 (Table 7.14; EQs 7.28),RHS chord face failure.
        /// </summary>
        /// <param name="h1">The height of the planar hollow section attached to the host member.</param>
        /// <param name="N1Rd">The design resistance of a connection.</param>
        public double HSSRectChordFaceFailureBending(double h1, double N1Rd)
        {
            return EqHSSRectChordFaceFailureBending.Calc(h1, N1Rd);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.3 EQ 7.6 Eq. (7.6) RHS n, most compressive width_b
        /// </summary>
        /// <param name="sigma0Ed">The highest longitudinal compressive stress in the chord face due to the direct force (+) and the bending moment (+) transmitted by the chord side walls.</param>
        /// <param name="fy0">The Material yield strength.</param>
        public double HSSRectChordStressParameterN(double sigma0Ed, double fy0)
        {
            return EqHSSRectChordStressParameterN.Calc(sigma0Ed, fy0);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.3 (7)RHS most compressive stress at chord face  
        /// </summary>
        /// <param name="N0Ed">The chord member in compression.</param>
        /// <param name="A">The cross-sectional area of the chord.</param>
        /// <param name="MipEd">The design moment in the chord about the in-plane bending axis.</param>
        /// <param name="Wel">The Elastic section modulus of the chord about the in-plane bending axis.</param>
        public double HSSRectChordStressMostCompressive(double N0Ed, double A, double MipEd, double Wel)
        {
            return EqHSSRectChordStressMostComp.Calc(N0Ed, A, MipEd, Wel);
        }
        #endregion

        #region T13. Punching shear for CHS (EN 1993-1-8 2005)

        /// <summary>
        /// EN1993-1-8 2005 (Table 7.26; EQs 7.28) CHS chord face failure
        /// </summary>
        /// <param name="kp">The kp factor check.</param>
        /// <param name="fy0">The chord material yield strength</param>
        /// <param name="t0">The chord thickness</param>
        /// <param name="eta">The eta factor</param>
        public double HSSRoundChordFaceFailure(double kp, double fy0, double t0, double eta)
        {
            return EqHSSRoundChordFaceFailure.Calc(kp, fy0, t0, eta, gammaM5);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.3 EQ 7.9 CHS  check kp for round chord members.
        /// </summary>
        /// <param name="np">The np factor.</param>
        public double HSSRoundChordFaceKpCompression(double np)
        {
            return EqHSSRoundChordFaceKpComp.Calc(np);
        }

        /// <summary>
        /// EN1993-1-8 2005  (Section 7.4.3 EQ 7.8  Round chord members.
        /// </summary>
        public double HSSRoundChordFaceKpTension()
        {
            return EqHSSRoundChordFaceKpTens.Calc();
        }

        /// <summary>
        /// EN1993-1-8  2005 (Section 7.4.3 EQ 7.8), kp tension  - beta, h1. CHS connection on its face with two HSS. Our case only one side.
        /// </summary>
        /// <param name="h1">The beam height.</param>
        /// <param name="N1Rd">The design resistance of connection.</param>
        public double HSSRoundChordFaceFailureBending(double h1, double N1Rd)
        {
            return EqHSSRoundChordFaceFailureBending.Calc(h1, N1Rd);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.5.1) CHS Punching demand
        /// </summary>
        /// <param name="NEd">The axial load.</param>
        /// <param name="A">The cross-sectional area.</param>
        /// <param name="MEd">The external load. The moment acting on the section.</param>
        /// <param name="Wel">The elastic section modulus of CHS.</param>
        /// <param name="t1">The thickness in hollow sections.</param>
        public double HSSRoundChordPunchingDemand(double NEd, double A, double MEd, double Wel, double t1)
        {
            return EqHSSRoundChordPunchingDemand.Calc(NEd, A, MEd, Wel, t1);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.5.1 (2)) CHS punching strength
        /// </summary>
        /// <param name="t0">The thickness of the chord member</param>
        /// <param name="fy0">The yield strength of the material</param>
        public double HSSRoundChordPunchingStrenght(double t0, double fy0)
        {
            return EqHSSRoundChordPunchingStrenght.Calc(t0, fy0, gammaM5);
        }

        /// <summary>
        /// EN1993-1-8 2005 EQ 7.9 (Section 7.4.3 (7)) CHS Np
        /// </summary>
        /// <param name="sigmapEd">The load stress.</param>
        /// <param name="fy0">The Yield strength.</param>
        public double HSSRoundChordStressParameterNp(double sigmapEd, double fy0)
        {
            return EqHSSRoundChordStressParameterNp.Calc(sigmapEd, fy0);
        }

        /// <summary>
        /// EN1993-1-8 2005 (Section 7.4.3 (3)EQ 7.7 CHS chord stress least compressive. 
        /// </summary>
        /// <param name="NpEd">The chord member least in compression.</param>
        /// <param name="A">The cross-sectional area of the chord.</param>
        /// <param name="MipEd">The Design moment in the chord about the out-of-plane axis.</param>
        /// <param name="Wel">The elastic section modulus of the chord about the out-of-plane bending axis.</param>
        public double HSSRoundChordStressLeastCompressive(double NpEd, double A, double MipEd, double Wel)
        {
            return EqHSSRoundChordStressLeastComp.Calc(NpEd, A, MipEd, Wel);
        }
        #endregion
    }
}
