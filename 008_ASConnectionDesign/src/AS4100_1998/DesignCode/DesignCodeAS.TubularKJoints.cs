/*
 * Exposes the tubular K-joint checks (gapped and overlapped, CHS and RHS chords and branches) as
 * instance methods of the DesignCodeAS partial class. Most methods forward their arguments to a
 * static Calc on an Eq* class from the Equations namespace. Where an equation needs a capacity
 * factor, the wrapper supplies it from other members of the class (PhiFaceYielding, PhiYielding,
 * PhiMHSS of a given yield stress, PhiWeld), so callers pass only geometry, material and action
 * values. Only the two Eurocode classification methods and the two overlap-geometry methods have
 * logic of their own, and this part declares no fields.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        /// <summary>
        /// Each ratio method here pairs with an argument-free limit method; the ratio and its limit
        /// come back separately, and comparing them is left to the caller.
        /// </summary>
        public double RHSChordMinDepthToWidth()  { return EqRHSChordMinDepthToWidth.Calc(); }
        public double RHSChordMaxDepthToWidth()  { return EqRHSChordMaxDepthToWidth.Calc(); }
        /// <summary>
        /// Dimension comes first and wall thickness second, and both are forwarded unchanged; the
        /// depth-to-thickness and depth-to-width methods below follow the same pattern.
        /// </summary>
        public double RHSBranchWidthToThickness(double bi, double ti) { return EqRHSBranchWidthToThickness.Calc(bi, ti); }
        public double RHSBranchMaxWidthToThickness() { return EqRHSBranchMaxWidthToThickness.Calc(); }
        public double RHSBranchDepthToThickness(double di, double ti) { return EqRHSBranchDepthToThickness.Calc(di, ti); }
        public double RHSBranchMaxDepthToThickness() { return EqRHSBranchMaxDepthToThickness.Calc(); }
        public double RHSBranchDepthToWidth(double di, double bi) { return EqRHSBranchDepthToWidth.Calc(di, bi); }
        public double RHSBranchMinDepthToWidth() { return EqRHSBranchMinDepthToWidth.Calc(); }
        public double RHSBranchMaxDepthToWidth() { return EqRHSBranchMaxDepthToWidth.Calc(); }

        /// <summary>
        /// Returns a class from 1 to 4 by comparing the more slender of the two clear-wall ratios
        /// against three limits that all scale with epsilon from fy.
        /// </summary>
        public int TubularRHSSectionEurocodeClass(double b, double d, double t, double ro, double fy)
        {
            // Both clear ratios take the corner radius ro, so the flat part of each wall is
            // measured rather than the overall outside dimension.
            double c = RHSClearDepthToThickness(d, ro, t);
            double flangeToThickness = RHSClearWidthToThickness(b, ro, t);

            // Epsilon is computed once and shared by all three limits, so a change in fy moves
            // every class boundary together.
            double epsilon = EpsilonConstant(fy);

            // The three limits are assumed to rise from class 1 to class 3; the if-chain below
            // tests them in that order and stops at the first one passed.
            double class1LimitFlange = RHSFlangeClass1Limit(epsilon);
            double class2LimitFlange = RHSFlangeClass2Limit(epsilon);
            double class3LimitFlange = RHSFlangeClass3Limit(epsilon);

            int thickWallSlenderness;
            // Taking the maximum means one slender wall decides the class for the whole section,
            // even when the other wall is stocky. If either ratio is NaN, Math.Max returns NaN,
            // every comparison below is false, and the result is 4.
            double maxFlangeToThickness = Math.Max(c, flangeToThickness);
            // The 1e-05 tolerance puts a ratio equal to a limit, or above it by less than 1e-05,
            // into the lower class. Example: if the limits were 10, 20 and 30, a ratio of 25 fails
            // the first two tests and gives 3, and 20.000005 gives 2.
            if (maxFlangeToThickness < class1LimitFlange + 1e-05)
            {
                thickWallSlenderness = 1;
            }
            else if (maxFlangeToThickness < class2LimitFlange + 1e-05)
            {
                thickWallSlenderness = 2;
            }
            else if (maxFlangeToThickness < class3LimitFlange + 1e-05)
            {
                thickWallSlenderness = 3;
            }
            else
            {
                // Reached for any ratio at or beyond the class 3 limit plus tolerance, and for a
                // NaN ratio.
                thickWallSlenderness = 4;
            }

            return thickWallSlenderness;
        }

        /// <summary>
        /// Same banding as the RHS method, but with a single ratio of outside diameter to thickness
        /// and no corner radius.
        /// </summary>
        public int TubularCHSSectionEurocodeClass(double d, double t, double fy)
        {
            // The diameter ratio is obtained through MemberWebDepthToThickness, with d passed as
            // the depth.
            double diameterToThickness = MemberWebDepthToThickness(d, t);

            double epsilon = EpsilonConstant(fy);

            double class1Limit = CHSClass1Limit(epsilon);
            double class2Limit = CHSClass2Limit(epsilon);
            double class3Limit = CHSClass3Limit(epsilon);

            int thickWallSlenderness;
            // The tolerance and the order of the tests match the RHS method, so a ratio on a limit
            // falls into the lower class here as well.
            if (diameterToThickness < class1Limit + 1e-05)
            {
               thickWallSlenderness = 1;
            }
            else if (diameterToThickness < class2Limit + 1e-05)
            {
                thickWallSlenderness = 2;
            }
            else if (diameterToThickness < class3Limit + 1e-05)
            {
                thickWallSlenderness = 3;
            }
            else
            {
                thickWallSlenderness = 4;
            }

            return thickWallSlenderness;
        }

        /// <summary>
        /// This is the single source of epsilon for both classification methods above.
        /// </summary>
        public double EpsilonConstant(double fy) { return EqEpsilonConstantClassification.Calc(fy); }

        //K-gap

        public double K_GapToChordWidthRatio(double g, double b0) { return EqK_GapToChordWidthRatio.Calc(g, b0); }

        /// <summary>
        /// The maximum and minimum gap ratios take the width ratio beta, so they must be recomputed
        /// whenever branch or chord widths change.
        /// </summary>
        public double K_GapToChordWidthRatioMax(double beta) { return EqK_GapToChordWidthRatioMax.Calc(beta); }

        public double K_GapToChordWidthRatioMin(double beta) { return EqK_GapToChordWidthRatioMin.Calc(beta); }

        /// <summary>
        /// Both branch thicknesses go to the minimum-gap equation, which returns one value for the
        /// joint.
        /// </summary>
        public double K_GapMinValue(double t1, double t2)
        { return EqK_GapMinValue.Calc(t1, t2); }

        //Kov

        public double K_ovBranchesDepthRatio(double d1, double d2)
        { return EqK_ovCHSBranchesDepthRatio.Calc(d1, d2); }

        /// <summary>
        /// The overlap branch-size limits take no arguments; the matching ratios come from the CHS
        /// depth-ratio and RHS width-ratio methods nearby.
        /// </summary>
        public double K_ovBranchesDimsMaxRatio() { return EqK_ovBranchesDimsMaxRatio.Calc(); }

        public double K_ovBranchesDimsMinRatio() { return EqK_ovBranchesDimsMinRatio.Calc(); }

        public double K_ovRHSBranchesWidthRatio(double b1, double b2) { return EqK_ovRHSBranchesWidthRatio.Calc(b1, b2); }

        public double K_ChordRectBranchMinWidthRatio() { return EqK_ChordRectBranchMinWidthRatio.Calc(); }

        public double K_ChordCircBranchMinWidthRatio() { return EqK_ChordCircBranchMinWidthRatio.Calc(); }

        public double K_ovMinOverlapPercentage() { return EqK_ovMinOverlapPercentage.Calc(); }

        /// <summary>
        /// q and p are forwarded in that order; p can be obtained from KovOverlapMeasureP and q
        /// from KOverlappedCalculatedOverlap.
        /// </summary>
        public double K_ovOverlapPercentage(double q, double p) { return EqK_ovOverlapPercentage.Calc(q, p); }

        /// <summary>
        /// The eccentricity is scaled by the chord depth d0, and the result is then compared by the
        /// caller against the argument-free minimum and maximum below.
        /// </summary>
        public double K_JointEccentricityRatio(double e, double d0) { return EqK_JointEccentricity.Calc(e, d0); }

        public double K_JointMinEccentricityRatio() { return EqK_JointMinEccentricityRatio.Calc(); }

        public double K_JointMaxEccentricityRatio() { return EqK_JointMaxEccentricityRatio.Calc(); }

        /// <summary>
        /// The wrapper takes (d1, theta1, d2, theta2, e, d0) but forwards them as (e, d0, theta1,
        /// theta2, d1, d2). Callers must follow the wrapper order, which matches
        /// KGappedJointEccentricity with g in place of e.
        /// </summary>
        public double KGappedJointGap(double d1, double theta1, double d2, double theta2, double e, double d0) { return EqKGappedJointGap.Calc(e, d0, theta1, theta2, d1, d2); }

        /// <summary>
        /// Unlike KGappedJointGap, arguments reach the equation in the same order as the wrapper's
        /// signature.
        /// </summary>
        public double KGappedJointEccentricity(double d1, double theta1, double d2, double theta2, double g, double d0) { return EqKGappedJointEccentricity.Calc(d1, theta1, d2, theta2, g, d0); }

        //Kjoint

        public double KGapChordFacePlastification(double Qu, double Qf, double fy0, double t0, double thetai)
        { return EqKGapChordFacePlastification.Calc(PhiFaceYielding, Qu, Qf, PhiMHSS(fy0), fy0, t0, thetai); }

        //Qu
        public double KGapCHSChordQuFactorJoint(double beta, double g, double t0, double gamma)
        { return EqKGapCHSChordQuFactorJoint.Calc(beta, gamma, g, t0); }

        /// <summary>
        /// Beta is not derived inside the Qu or weld-factor methods that take it, so the caller
        /// must supply it, for example from this method or its RHS counterparts.
        /// </summary>
        public double KGapCHSChordToCHSBranchBeta(double d1, double d2, double d0) { return EqKGapCHSChordToCHSBranchBeta.Calc(d1, d2, d0); }

        /// <summary>
        /// Combines the chord stress ratio n with the compression or tension c1 factor chosen by
        /// the caller.
        /// </summary>
        public double KGapChordQfFactor(double n, double c1) { return EqKGapChordQfFactor.Calc(n, c1); }

        //Common Factors for Chord Qf

        public double KGapChordFaceStressRatio(double N0, double Npl0, double M0, double Mpl0)
        { return EqKGapChordFaceStressRatio.Calc(N0, Npl0, M0, Mpl0); }

        /// <summary>
        /// The CHS c1 factors take no arguments, so the caller must pick compression or tension
        /// from the sign of the chord force.
        /// </summary>
        public double KGapCHSChordFactorC1Compression() { return EqKGapCHSChordFactorC1Compression.Calc(); }
        public double KGapCHSChordFactorC1Tension() { return EqKGapCHSChordFactorC1Tension.Calc(); }

        /// <summary>
        /// The squash load and plastic moment below supply the Npl0 and Mpl0 denominators for the
        /// stress-ratio and interaction methods.
        /// </summary>
        public double KGapChordSquashLoad(double A0, double fy0) { return EqKGapChordSquashLoad.Calc(A0, fy0); }

        public double KGapChordPlasticMoment(double S0, double fy0) { return EqKGapChordPlasticMoment.Calc(S0, fy0); }

        //Qu for RHS chord joint
        public double KGapRHSChordQuFactor(double F1, double beta, double gamma)
        { return EqKGapRHSChordQuFactor.Calc(F1, beta, gamma); }

        /// <summary>
        /// Both branch widths and depths go in, so the beta for a two-branch RHS joint uses both
        /// branches.
        /// </summary>
        public double KGapRHSChordToRHSBranchBeta(double b1, double b2, double d1, double d2, double b0)
        { return EqKGapRHSChordToRHSBranchBeta.Calc(b1, b2, d1, d2, b0); }

        /// <summary>
        /// Circular branches on an RHS chord use only their diameters, with the chord width b0 as
        /// the reference.
        /// </summary>
        public double KGapRHSChordToCHSBranchBeta(double d1, double d2, double b0)
        { return EqKGapRHSChordToCHSBranchBeta.Calc(d1, d2, b0); }

        /// <summary>
        /// The RHS compression c1 depends on beta while the tension c1 takes no arguments, unlike
        /// the CHS pair, where neither does.
        /// </summary>
        public double KGapRHSChordFactorC1Compression(double beta) { return EqKGapRHSChordFactorC1Compression.Calc(beta); }

        public double KGapRHSChordFactorC1Tension() { return EqKGapRHSChordFactorC1Tension.Calc(); }

        //Chord Punching Shear N1v
        public double KGapCHSChordPunchingShearCapacity(double fy0, double di, double t0, double ka, double thetai)
        { return EqKGapCHSChordPunchingShearCap.Calc(PhiFaceYielding, PhiMHSS(fy0), fy0, di, t0, ka, thetai); }

        /// <summary>
        /// F1 is forwarded second, after the face-yielding factor, and lpeff is forwarded last, so
        /// the equation's order differs from the wrapper's.
        /// </summary>
        public double KGapRHSChordPunchingShearCapacity(double fy0, double F1, double t0, double lpeff, double thetai)
        { return EqKGapRHSChordPunchingShearCap.Calc(PhiFaceYielding, F1, PhiMHSS(fy0), fy0, t0, thetai, lpeff); }

        /// <summary>
        /// The ka factor depends only on the branch angle and is passed to the CHS punching-shear
        /// capacity above.
        /// </summary>
        public double KGapCHSChordPunckingShearKa(double thetai)
        { return EqKGapCHSChordPunckingShearKa.Calc(thetai); }

        /// <summary>
        /// Needs bep, so KGapRHSChordPunchingShearBep must be evaluated first.
        /// </summary>
        public double KGapRHSChordPunchingShearLpeff(double di, double thetai, double bi, double bep)
        { return EqKGapRHSChordPunchingShearLpeff.Calc(di, thetai, bi, bep); }

        /// <summary>
        /// Its result is the bep argument of the effective punching-shear length method above.
        /// </summary>
        public double KGapRHSChordPunchingShearBep(double b0, double t0, double bi)
        { return EqKGapRHSChordPunchingShearBep.Calc(b0, t0, bi); }

        //Branch local yielding, axial

        public double KGapCHSBranchLocalYieldingTension(double Nt)
        { return EqKGapCHSBranchLocalYieldingTens.Calc(PhiYielding, Nt); }

        /// <summary>
        /// The CHS branch yielding checks take the section capacity already computed by the caller
        /// and apply only PhiYielding.
        /// </summary>
        public double KGapCHSBranchLocalYieldingCompression(double Ns)
        { return EqKGapCHSBranchLocalYieldingComp.Calc(PhiYielding, Ns); }

        //general for RHS 
        public double KGapSectionCapacityInAxialTension(double Ag, double fy, double kt, double An, double fu)
        { return EqKGapSectionCapacityInAxialTens.Calc(Ag, fy, kt, An, fu); }

        /// <summary>
        /// Compression capacity uses the form factor kf and the net area An, with no gross area or
        /// fu.
        /// </summary>
        public double KGapSectionCapacityInAxialCompression(double kf, double An, double fy)
        { return EqKGapSectionCapacityInAxialComp.Calc(kf, An, fy); }

        //RHS Local yielding diagonal 
        public double KGapRHSBranchLocalYieldingTension(double F1, double fyi, double ti, double lbeff, double Nt)
        {
            // Both capacity-factor sets are supplied: PhiFaceYielding and PhiMHSS evaluated at the
            // branch yield stress fyi, plus PhiYielding with the section capacity Nt.
            return EqKGapRHSBranchLocalYieldingTens.Calc(PhiFaceYielding, F1, PhiMHSS(fyi), fyi, ti, lbeff, PhiYielding, Nt);
        }

        /// <summary>
        /// Same as the tension variant, with the compression section capacity Ns in place of Nt.
        /// </summary>
        public double KGapRHSBranchLocalYieldingCompression(double F1, double fyi, double ti, double lbeff, double Ns)
        {
            return EqKGapRHSBranchLocalYieldingComp.Calc(PhiFaceYielding, F1, PhiMHSS(fyi), fyi, ti, lbeff, PhiYielding, Ns);
        }

        /// <summary>
        /// Needs the effective width bei, so KGapRHSEffectiveFaceWidthBe must be evaluated first.
        /// </summary>
        public double KGapRHSEffectiveYieldingLbeff(double di, double bi, double bei, double ti)
        { return EqKGapRHSEffectiveYieldingLbeff.Calc(di, bi, bei, ti); }

        /// <summary>
        /// Uses both chord and branch yield stresses, so a change in either material changes be and
        /// then lbeff.
        /// </summary>
        public double KGapRHSEffectiveFaceWidthBe(double b0, double t0, double fy0, double fyi, double ti, double bi)
        { return EqKGapRHSEffectiveFaceWidthBe.Calc(b0, t0, fy0, fyi, ti, bi); }

        //Welding

        public double KGapWeldCapacityToHSSMember(double Lwi, double phivw) { return EqKGapWeldCapacityToHSSMember.Calc(Lwi, phivw); }

        /// <summary>
        /// The truss weld type is first mapped by GetWeldTypeDrawFromTrussWeldType, and its PhiWeld
        /// factor is passed to the equation; the caller never supplies phi directly.
        /// </summary>
        public double KgapFilletWeldCapacityUnitLength(double fuw, double tt, double kr, TrussWeldType weldType)
        { return EqKgapFilletWeldCapUnitLength.Calc(PhiWeld(GetWeldTypeDrawFromTrussWeldType(weldType)), fuw, tt, kr); }

        /// <summary>
        /// The CHS branch weld length needs the factor Kwi from KGapCHStoCHSIntersectionWeldFactor,
        /// which in turn combines the L1 and L2 factors below.
        /// </summary>
        public double KGapCHSBranchWeldLength(double di, double Kwi) { return EqKGapCHSBranchWeldLength.Calc(di, Kwi); }

        public double KGapCHStoCHSIntersectionWeldFactor(double L1i, double L2i) { return EqKGapCHStoCHSIntersecWeldFactor.Calc(L1i, L2i); }

        /// <summary>
        /// L1 depends only on the branch angle, and L2 depends only on beta.
        /// </summary>
        public double KGapCHSWeldLengthFactorL1(double thetai) { return EqKGapCHSWeldLengthFactorL1.Calc(thetai); }

        public double KGapCHSWeldLengthFactorL2(double beta)
        { return EqKGapCHSWeldLengthFactorL2.Calc(beta); }

        /// <summary>
        /// This beta is the per-branch ratio di to d0 and is a separate value from the two-branch
        /// betas used for chord face plastification.
        /// </summary>
        public double KGapCHSBranchChordDepthBeta(double di, double d0) { return EqKGapCHSBranchChordDepthBeta.Calc(di, d0); }

        /// <summary>
        /// The effective length lweff comes from KGapRHSBranchEffectiveWeldLweff, which itself
        /// needs bei.
        /// </summary>
        public double KGapRHSBranchWeldLength(double F1, double lweff) { return EqKGapRHSBranchWeldLength.Calc(F1, lweff); }

        /// <summary>
        /// Shares di, bi and bei with the yielding length but also takes thetai, so weld and
        /// yielding lengths are computed separately.
        /// </summary>
        public double KGapRHSBranchEffectiveWeldLweff(double di, double thetai, double bi, double bei, double ti)
        { return EqKGapRHSBranchEffectiveWeldLweff.Calc(di, thetai, bi, bei, ti); }

        //Chord shear

        public double KGapRHSChordShearDueAxialBranch(double fy0, double Av, double thetai)
        { return EqKGapRHSChordShearDueAxialBranch.Calc(PhiFaceYielding, PhiMHSS(fy0), fy0, Av, thetai); }

        /// <summary>
        /// Needs Vgap0 and Vpl0 from the caller; the capacity factor uses the chord yield stress
        /// fy0.
        /// </summary>
        public double KGapRHSChordShearDueAxialChord(double A0, double Av, double fy0, double Vgap0, double Vpl0)
        { return EqKGapRHSChordShearDueAxialChord.Calc(PhiFaceYielding, A0, Av, PhiMHSS(fy0), fy0, Vgap0, Vpl0); }

        //Kgap Nv Chord
        public double KGapRHSChordEffectiveShearArea(double d0, double t0, double alpha, double b0)
        { return EqKGapRHSChordEffectiveShearArea.Calc(d0, t0, alpha, b0); }

        /// <summary>
        /// The alpha factor from the gap and chord thickness feeds the effective shear area, which
        /// then feeds the shear capacity.
        /// </summary>
        public double KGapRHSChordShearAlphaFactor(double g, double t0) { return EqKGapRHSChordShearAlphaFactor.Calc(g, t0); }
        //Chord Shear capacity
        public double KGapRHSChordShearCapacity(double fy0, double Av) { return EqKGapRHSChordShearCapacity.Calc(PhiMHSS(fy0), fy0, Av); }

        //Overlapped joint design factors

        //Overlap required eccentricity
        public double KOverlappedJointEccentricity(double d1, double theta1, double d2, double theta2, double q, double d0)
        {
            // A, B, C and D are built by the same four helpers in both overlap-geometry methods,
            // so the two always work from identical intermediate values.
            double A = KovHalfOverlappingProjectDepth(d1, theta1);
            double B = KovHalfOverlappedgProjectDepth(d2, theta2);
            // C uses only the two branch angles; D uses only the chord depth.
            double C = KovCParameter(theta1, theta2);
            double D = KovHalfChordDepth(d0);

            // The arguments are forwarded as (C, A, B, q, D), an order that differs from the one
            // KOverlappedCalculatedOverlap uses.
            return EqKovEccentricity.Calc(C, A, B, q, D);
        }

        //Overlap from eccentricity
        public double KOverlappedCalculatedOverlap(double d1, double theta1, double d2, double theta2, double e, double d0)
        {
            // Rebuilds the same A, B, C and D as KOverlappedJointEccentricity, with the given
            // eccentricity in place of q.
            double A = KovHalfOverlappingProjectDepth(d1, theta1);
            double B = KovHalfOverlappedgProjectDepth(d2, theta2);
            double C = KovCParameter(theta1, theta2);
            double D = KovHalfChordDepth(d0);

            // The arguments are forwarded as (e, D, C, A, B), the same order as the public
            // KovOverlapMeasureQ, which accepts these intermediates precomputed.
            return EqKovOverlapMeasureQ.Calc(e, D, C, A, B);
        }

        //Ov Overlapping brace measure
        public double KovOverlapMeasureP(double d1, double theta1) { return EqKovOverlapMeasureP.Calc(d1, theta1); }

        //Ov overlap measure
        public double KovOverlapMeasureQ(double e, double D, double C, double A, double B)
        { return EqKovOverlapMeasureQ.Calc(e, D, C, A, B); }

        //Ov measure for overlapped system
        public double KovHalfOverlappingProjectDepth(double d1, double theta1) { return EqKovHalfOverlappingProjectDepth.Calc(d1, theta1); }

        //Ov measure for overlapped system
        public double KovHalfOverlappedgProjectDepth(double d2, double theta2) { return EqKovHalfOverlappedgProjectDepth.Calc(d2, theta2); }

        //Ov measure for overlapped system
        public double KovCParameter(double theta1, double theta2) { return EqKovCParameter.Calc(theta1, theta2); }

        //Ov measure for overlapped system
        public double KovHalfChordDepth(double d0) { return EqKovHalfChordDepth.Calc(d0); }

        //Kov Local Yielding overlapped branch axial

        //25% - 100% tension branch
        public double KovCHSLocalYieldingOverlapping25100Tension(double fy1, double t1, double lbeff, double Nt)
        { return EqKovCHSLocalYieldOving25100Tens.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1, t1, lbeff, PhiYielding, Nt); }

        //25% - 100% Compression branch
        public double KovCHSLocalYieldingOverlapping25100Compression(double fy1, double t1, double lbeff, double Ns)
        { return EqKovCHSLocalYieldOving25100Comp.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1, t1, lbeff, PhiYielding, Ns); }

        //100% tension branch
        public double KovCHSLocalYieldingOverlapping100Tension(double fy1, double t1, double lbeff100, double Nt)
        { return EqKovCHSLocalYieldOving100Tens.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1, t1, lbeff100, PhiYielding, Nt); }

        //100% Compression branch
        public double KovCHSLocalYieldingOverlapping100Compression(double fy1, double t1, double lbeff100, double Ns)
        { return EqKovCHSLocalYieldOving100Comp.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1, t1, lbeff100, PhiYielding, Ns); }

        //CHS-CHS
        public double KovCHSChordCHSBranchLbeff(double d1, double de1, double deov, double t1)
        { return EqKovCHSChordCHSBranchLbeff.Calc(d1, de1, deov, t1); }

        //CHS-CHS 56 -100overlap
        public double KovCHSChordCHSBranchLbeff100(double d1, double deov, double t1)
        { return EqKovCHSChordCHSBranchLbeff100.Calc(d1, deov, t1); }

        /// <summary>
        /// The CHS-chord de1 and deov feed the overlapping-branch lbeff methods above; deov is
        /// built from the overlapped branch (subscript 2) against the overlapping branch (subscript
        /// 1).
        /// </summary>
        public double KovCHSChordCHSBranchDe1(double d0, double t0, double fy0, double fy1, double t1, double d1)
        { return EqKovCHSChordCHSBranchDe1.Calc(d0, t0, fy0, fy1, t1, d1); }

        /// <summary>
        /// Uses the overlapped branch's fy2 alongside the overlapping branch's fy1, so both
        /// materials must be known.
        /// </summary>
        public double KovCHSChordCHSBranchDeov(double d2, double t2, double fy2, double fy1, double t1, double d1)
        { return EqKovCHSChordCHSBranchDeov.Calc(d2, t2, fy2, fy1, t1, d1); }

        //General

        public double KovSectionCapacityInAxialTension(double Ag, double fy, double kt, double An, double fu)
        { return EqKovSectionCapacityInAxialTens.Calc(Ag, fy, kt, An, fu); }

        /// <summary>
        /// Same argument set as the gapped-joint compression capacity, but through a separate
        /// overlap equation.
        /// </summary>
        public double KovSectionCapacityInAxialCompression(double kf, double An, double fy)
        { return EqKovSectionCapacityInAxialComp.Calc(kf, An, fy); }

        //KOV RHS chord

        //25% - 100% tension branch
        public double KovRHSLocalYieldingOverlappingTension(double fy1, double t1, double lbeff, double Nt)
        { return EqKovRHSLocalYieldingOvingTens.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1, t1, lbeff, PhiYielding, Nt); }

        //25% - 100% Compression branch
        public double KovRHSLocalYieldingOverlappingCompression(double fy1, double t1, double lbeff, double Ns)
        { return EqKovRHSLocalYieldingOvingComp.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1, t1, lbeff, PhiYielding, Ns); }

        //RHS-RHS
        public double KovRHSChordRHSBranchLbeff2550(double Ov, double d1, double be1, double beov, double t1)
        { return EqKovRHSChordRHSBranchLbeff2550.Calc(Ov, d1, be1, beov, t1); }

        /// <summary>
        /// The RHS lbeff is split by overlap range; only the 25 to 50 variant takes Ov, and the 100
        /// variant uses b1 in place of be1.
        /// </summary>
        public double KovRHSChordRHSBranchLbeff50100(double d1, double be1, double beov, double t1)
        { return EqKovRHSChordRHSBranchLbeff50100.Calc(d1, be1, beov, t1); }

        /// <summary>
        /// The full-overlap variant has no be1 argument and uses the full branch width b1.
        /// </summary>
        public double KovRHSChordRHSBranchLbeff100(double d1, double b1, double beov, double t1)
        { return EqKovRHSChordRHSBranchLbeff100.Calc(d1, b1, beov, t1); }

        //RHS-CHS from formula
        public double KovRHSChordCHSBranchLbeff25100(double d1, double de1, double deov, double t1)
        { return EqKovRHSChordCHSBranchLbeff25100.Calc(d1, de1, deov, t1); }

        /// <summary>
        /// The full-overlap CHS-branch variant drops de1 and keeps only deov.
        /// </summary>
        public double KovRHSChordCHSBranchLbeff100(double d1, double deov, double t1)
        { return EqKovRHSChordCHSBranchLbeff100.Calc(d1, deov, t1); }

        /// <summary>
        /// The be1 and beov values feed the RHS lbeff methods; beov uses the overlapped branch's
        /// b2, t2 and fy2.
        /// </summary>
        public double KovRHSChordRHSBranchBe1(double b0, double t0, double fy0, double fy1, double t1, double b1)
        { return EqKovRHSChordRHSBranchBe1.Calc(b0, t0, fy0, fy1, t1, b1); }

        public double KovRHSChordRHSBranchBeov(double b2, double t2, double fy2, double fy1, double t1, double b1)
        { return EqKovRHSChordRHSBranchBeov.Calc(b2, t2, fy2, fy1, t1, b1); }

        /// <summary>
        /// These CHS-branch de values are for an RHS chord and reach separate equations from the
        /// CHS-chord de methods above.
        /// </summary>
        public double KovRHSChordCHSBranchDe1(double d0, double t0, double fy0, double fy1, double t1, double d1)
        { return EqKovRHSChordCHSBranchDe1.Calc(d0, t0, fy0, fy1, t1, d1); }

        public double KovRHSChordCHSBranchDeov(double d2, double t2, double fy2, double fy1, double t1, double d1)
        { return EqKovRHSChordCHSBranchDeov.Calc(d2, t2, fy2, fy1, t1, d1); }

        //Chord moment and axial interaction for CHS

        public double CHSInteracChordDueLocalYielding(double N0, double Npl0, double M0, double Mpl0)
        { return EqCHSInteracChordDueLocalYielding.Calc(N0, Npl0, M0, Mpl0); }

        //Chord moment and axial interaction for RHSs
        public double RHSInteracChordDueLocalYielding(double N0, double Npl0, double M0, double Mpl0)
        { return EqRHSInteracChordDueLocalYielding.Calc(N0, Npl0, M0, Mpl0); }

        //Punching shear CHS
        public double KovCHS_CHSShearCapacityOvlimit100(double fu1, double Ov, double d1, double de1, double t1, double theta1,
            double fu2, double d2, double cs, double de2, double t2, double theta2)
        { return EqKovCHS_CHSShearCapacityOvl100.Calc(PhiFaceYielding, fu1, Ov, d1, de1, t1, theta1, fu2, d2, cs, de2, t2, theta2); }

        /// <summary>
        /// The full-overlap check uses only overlapped-branch data plus PhiFaceYielding, whereas
        /// the limited-overlap variant also needs the overlapping branch, Ov and cs.
        /// </summary>
        public double KovCHS_CHSShearCapacity100(double fu2, double d2, double de2, double t2, double theta2)
        { return EqKovCHS_CHSShearCapacity100.Calc(PhiFaceYielding, fu2, d2, de2, t2, theta2); }

        /// <summary>
        /// The result is the de2 argument of the CHS punching-shear methods above.
        /// </summary>
        public double KovCHSChordCHSBranchDe2(double d0, double t0, double fy0, double fy2, double t2, double d2)
        { return EqKovCHSChordCHSBranchDe2.Calc(d0, t0, fy0, fy2, t2, d2); }

        //Punching shear RHS
        public double KovRHS_RHSShearCapacityOvlimit100(double fu1, double Ov, double d1, double be1, double t1, double theta1,
            double fu2, double d2, double cs, double be2, double t2, double theta2)
        { return EqKovRHS_RHSShearCapacityOvl100.Calc(fu1, Ov, d1, be1, t1, theta1, fu2, d2, cs, be2, t2, theta2); }

        /// <summary>
        /// Unlike the CHS variant, the full-overlap RHS check takes b2 as well as be2.
        /// </summary>
        public double KovRHS_RHSShearCapacity100(double fu2, double d2, double b2, double be2, double t2, double theta2)
        { return EqKovRHS_RHSShearCapacity100.Calc(PhiFaceYielding, fu2, d2, b2, be2, t2, theta2); }

        /// <summary>
        /// The argument list matches the CHS-CHS limited-overlap method, with CHS effective
        /// diameters on an RHS chord.
        /// </summary>
        public double KovRHS_CHSShearCapacityOvlimit100(double fu1, double Ov, double d1, double de1, double t1, double theta1,
            double fu2, double d2, double cs, double de2, double t2, double theta2)
        { return EqKovRHS_CHSShearCapacityOvl100.Calc(PhiFaceYielding, fu1, Ov, d1, de1, t1, theta1, fu2, d2, cs, de2, t2, theta2); }

        public double KovRHS_CHSShearCapacity100(double fu2, double d2, double de2, double t2, double theta2)
        { return EqKovRHS_CHSShearCapacity100.Calc(PhiFaceYielding, fu2, d2, de2, t2, theta2); }

        /// <summary>
        /// Supplies be2 for the RHS-RHS punching checks, and de2 for the RHS-CHS checks comes from
        /// the method after it.
        /// </summary>
        public double KovRHSChordRHSBranchBe2(double b0, double t0, double fy0, double fy2, double t2, double b2)
        { return EqKovRHSChordRHSBranchBe2.Calc(b0, t0, fy0, fy2, t2, b2); }

        public double KovRHSChordCHSBranchDe2(double d0, double t0, double fy0, double fy2, double t2, double d2)
        { return EqKovRHSChordCHSBranchDe2.Calc(d0, t0, fy0, fy2, t2, d2); }

        //Kov overlapped branch resultant shear

        public double KovResultantShearNr(double N1, double theta1, double N2, double theta2)
        { return EqKovResultantShearNr.Calc(N1, theta1, N2, theta2); }

        /// <summary>
        /// Combines the zero-overlap and full-overlap forces with the overlap value Ov.
        /// </summary>
        public double KovNlapped(double Nlapped0, double Nlapped100, double Ov)
        { return EqKovNlapped.Calc(Nlapped0, Nlapped100, Ov); }

        /// <summary>
        /// The zero-overlap force depends only on N2.
        /// </summary>
        public double KovNlapped0(double N2) { return EqKovNlapped0.Calc(N2); }

        /// <summary>
        /// The full-overlap force combines the along and normal components from the next two
        /// methods.
        /// </summary>
        public double KovNlapped100(double Nlapped100along, double Nlapped100normal)
        { return EqKovNlapped100.Calc(Nlapped100along, Nlapped100normal); }

        /// <summary>
        /// The along component takes (N2, theta2, N1, theta1) while the normal component takes (N1,
        /// theta1, N2, theta2), so callers must swap the pairs between the two calls.
        /// </summary>
        public double KovNlapped100along(double N2, double theta2, double N1, double theta1)
        { return EqKovNlapped100along.Calc(N2, theta2, N1, theta1); }

        public double KovNlapped100normal(double N1, double theta1, double N2, double theta2)
        { return EqKovNlapped100normal.Calc(N1, theta1, N2, theta2); }

        /// <summary>
        /// The lapped and lapping weld capacities take phivw from the caller, unlike
        /// KovFilletWeldCapUnitLength, which derives its own factor from the weld type.
        /// </summary>
        public double KovNclapped(double Lwefflapped, double phivw) { return EqKovNclapped.Calc(Lwefflapped, phivw); }

        public double KovNclapping(double Lwefflapping, double phivw) { return EqKovNclapping.Calc(Lwefflapping, phivw); }

        //Weld capacity KOV
        public double KovFilletWeldCapUnitLength(double fuw, double tt, double kr, TrussWeldType weldType)
        { return EqKovFilletWeldCapUnitLength.Calc(PhiWeld(GetWeldTypeDrawFromTrussWeldType(weldType)), fuw, tt, kr); }

        /// <summary>
        /// Needs Kw from KovCHStoCHSOverlappedWeldFactor, which combines the L1 and L2 factors
        /// below.
        /// </summary>
        public double KovCHStoCHSLwefflapped(double d2, double Kw) { return EqKovCHStoCHSLwefflapped.Calc(d2, Kw); }

        public double KovCHStoCHSOverlappedWeldFactor(double L1, double L2) { return EqKovCHStoCHSOverlappedWeldFactor.Calc(L1, L2); }

        /// <summary>
        /// L1 uses the overlapped branch's angle theta2, and L2 uses beta.
        /// </summary>
        public double KovCHSOverlappedWeldFactorL1(double theta2) { return EqKovCHSOverlappedWeldFactorL1.Calc(theta2); }

        /// <summary>
        /// The beta given here is expected from KovCHSOverlappedBranchChordBeta, computed from d2
        /// and d0.
        /// </summary>
        public double KovCHSOverlappedWeldFactorL2(double beta)
        { return EqKovCHSOverlappedWeldFactorL2.Calc(beta); }

        /// <summary>
        /// This uses the overlapped branch diameter d2 against the chord diameter d0, not the
        /// overlapping branch.
        /// </summary>
        public double KovCHSOverlappedBranchChordBeta(double d2, double d0) { return EqKovCHSOverlappedBranchChordBeta.Calc(d2, d0); }
    }

}
