/*
 * Builds the EN 1993 base plate design values, covering plate and stub effective lengths, lever
 * arms, side resistances and design moments, concrete bearing and cantilever bending, weld and
 * shear-lug loads, anchor edge distances and anchor areas. Nearly every member passes its
 * arguments to a static Calc, CalcTrue or CalcFalse method of an Eq… equation class and returns
 * the result. Private helpers choose which equation to use from the column section shape or the
 * design axis. When a shape or axis is not listed, those helpers return 0 instead of throwing.
 * Some public methods chain several steps: effective plate dimensions come from a delta, a first
 * estimate and two candidate sizes, and weld and strip loads come from intermediate widths or
 * stresses. Values marked gammaM0 are added from the class itself, so callers never pass that
 * factor.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;
using ENConnectionDesign.EN1993_05.Equations;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    /// <summary>
    /// Creates a group of design checks for EN 1993 base plate connections, for things
    /// like effective lengths, lever arms, bearing, cantilevers, welds and anchor edge distances.
    /// </summary>
    public partial class DesignCodeEN : IEffectiveLengths
    {
        #region EffectiveLengths
        /// <summary>
        /// Each public method in this region returns the value of one equation class unchanged; the
        /// formulas and any limits they apply are in those classes, not here.
        /// </summary>
        public double BasePlateEffectiveLengthForSingleCurvature(double bp)
        {
            return EqBasePlateEffectiveLengthForSingleCurvature.Calc(bp);
        }

        public double BasePlateEffectiveLengthForIndividualEndYielding(double n, double mx, double ex)
        {
            return EqBasePlateEffectiveLengthForIndividualEndYielding.Calc(n, mx, ex);
        }

        public double BasePlateEffectiveLengthForCornerAndIndividualYielding(double mx, double ex, double e, double n)
        {
            return EqBasePlateEffectiveLengthForCornerAndIndividualYielding.Calc(mx, ex, e, n);
        }

        public double BasePlateEffectiveLengthForGroupEndYielding(double mx, double ex, double n, double p)
        {
            return EqBasePlateEffectiveLengthForGroupEndYielding.Calc(mx, ex, n, p);
        }

        public double BasePlatePlasticBendingMomentResistance(double leff, double tp, double fyp)
        {
            // gammaM0 is appended as the fourth argument, so the plate resistance always uses the
            // class-wide factor rather than one supplied by the caller.
            return EqBasePlatePlasticBendingMomentResistance.Calc(leff, tp, fyp, gammaM0);
        }

        public double BasePlateBendingResistanceDueToTension(double Mpl1Rd, double mx, double FtRd)
        {
            return EqBasePlateBendingAtTensionInterfaceDesignResistance.Calc(Mpl1Rd, mx, FtRd);
        }

        public double BasePlateForceEccentricity(double MEd, double NEd)
        {
            return EqBasePlateForceEccentricity.Calc(MEd, NEd);
        }

        public double BasePlateColumnLeftFlangeForce(double MEd, double NEd, double h, double tf)
        {
            // The equation takes NEd before MEd, the reverse of this method's parameter order;
            // callers pass (MEd, NEd, …) to this method, and only this line reorders them.
            return EqBasePlateColumnLeftFlangeForce.Calc(NEd, MEd, h, tf);
        }

        public double BasePlateColumnRightFlangeForce(double MEd, double NEd, double h, double tf)
        {
            // Same reordering as the left flange force: NEd goes first into the equation although
            // it is the second parameter here.
            return EqBasePlateColumnRightFlangeForce.Calc(NEd, MEd, h, tf);
        }

        public double BasePlateLeftTensionLeverArm(double h, double distanceToBolts)
        {
            return EqBasePlateLeftTensionLeverArm.Calc(h, distanceToBolts);
        }

        public double BasePlateRightTensionLeverArm(double h, double distanceToBolts)
        {
            return EqBasePlateRightTensionLeverArm.Calc(h, distanceToBolts);
        }

        public double BasePlateLeftCompressionLeverArm(double h, double tf)
        {
            return EqBasePlateLeftCompressionLeverArm.Calc(h, tf);
        }

        public double BasePlateRightCompressionLeverArm(double h, double tf)
        {
            return EqBasePlateRightCompressionLeverArm.Calc(h, tf);
        }

        /// <summary>
        /// The four combination methods below each take one arm from the left side and one from the
        /// right, named by the state of each side, so a caller chooses the method that matches the
        /// tension or compression case it has found.
        /// </summary>
        public double BasePlateLeftTensionAndRightCompressionLeverArm(double zTl, double zCr)
        {
            return EqBasePlateLeftTensionAndRightCompressionLeverArm.Calc(zTl, zCr);
        }

        public double BasePlateLeftTensionAndRightTensionLeverArm(double zTl, double zTr)
        {
            return EqBasePlateLeftTensionAndRightTensionLeverArm.Calc(zTl, zTr);
        }

        public double BasePlateLeftCompressionAndRightTensionLeverArm(double zCl, double zTr)
        {
            return EqBasePlateLeftCompressionAndRightTensionLeverArm.Calc(zCl, zTr);
        }

        public double BasePlateLeftCompressionAndRightCompressionLeverArm(double zCl, double zCr)
        {
            return EqBasePlateLeftCompressionAndRightCompressionLeverArm.Calc( zCl, zCr);
        }

        public double BasePlateLeftSideDesignTensionResistance(double FtwcRd, double FtplRd)
        {
            return EqBasePlateLeftSideDesignTensionResistance.Calc(FtwcRd, FtplRd);
        }

        public double BasePlateRightSideDesignTensionResistance(double FtwcRd, double FtplRd)
        {
            return EqBasePlateLeftSideDesignTensionResistance.Calc(FtwcRd, FtplRd);
        }

        public double BasePlateLeftSideDesignCompressionResistance(double FcplRd, double FcfcRd)
        {
            return EqBasePlateLeftSideDesignCompressionResistance.Calc(FcplRd, FcfcRd);
        }

        public double BasePlateRightSideDesignCompressionResistance(double FcplRd, double FcfcRd)
        {
            return EqBasePlateRightSideDesignCompressionResistance.Calc(FcplRd, FcfcRd);
        }

        public double BasePlateLeftTensionAndRightCompressionDesignMoment(double FTlRd, double FCrRd, double e, double z, double zTl, double zCr)
        {
            // The equation's argument order differs from this method's, (FTlRd, z, zCr, e, FCrRd,
            // zTl) instead of (FTlRd, FCrRd, e, z, zTl, zCr), so the six doubles are reordered on
            // this line only.
            return EqBasePlateLeftTensionAndRightCompressionDesignMoment.Calc(FTlRd, z, zCr, e, FCrRd, zTl);
        }

        public double BasePlateLeftTensionAndRightTensionDesignMoment(double FTlRd, double FTrRd, double e, double z, double zTl, double zTr)
        {
            // Same reordering pattern as the method above: left resistance, z, right arm, e, right
            // resistance, then left arm.
            return EqBasePlateLeftTensionAndRightTensionDesignMoment.Calc(FTlRd, z, zTr, e, FTrRd, zTl);
        }

        public double BasePlateLeftCompressionAndRightTensionDesignMoment(double FClRd, double FTrRd, double e, double z, double zCl, double zTr)
        {
            // The left compression resistance and left arm fill the slots used for the left
            // tension values in the sibling methods.
            return EqBasePlateLeftCompressionAndRightTensionDesignMoment.Calc(FClRd, z, zTr, e, FTrRd, zCl);
        }

        public double BasePlateLeftCompressionAndRightCompressionDesignMoment(double FClRd, double FCrRd, double e, double z, double zCl, double zCr)
        {
            return EqBasePlateLeftCompressionAndRightCompressionDesignMoment.Calc(FClRd, z, zCr, e, FCrRd, zCl);
        }

        public double BasePlateStubBearingResistance(double bs, double deff, double fcd)
        {
            return EqBasePlateStubBearingResistance.Calc(bs, deff, fcd);
        }

        public double BasePlateStubSecondaryMoment(double VEd, double hg, double deff)
        {
            return EqBasePlateStubSecondaryMoment.Calc(VEd, hg, deff);
        }

        /// <summary>
        /// Top and bottom flange thicknesses are passed separately, so a stub with unequal flanges
        /// can still use this method.
        /// </summary>
        public double BasePlateStubSecondaryMomentFlangeForce(double MsecEd, double hs, double tfsTop, double tfsBot)
        {
            return EqBasePlateStubSecondaryMomentFlangeForce.Calc(MsecEd, hs, tfsTop, tfsBot);
        }

        public double BasePlateStubSecondaryMomentFlangeResistance(double bs, double tfs, double fys)
        {
            // The equation class behind this method is named
            // EqBasePlateStubSecondaryMomentResistance, and gammaM0 is added here as in the other
            // resistance methods.
            return EqBasePlateStubSecondaryMomentResistance.Calc(bs, tfs, fys, gammaM0);
        }

        public double BasePlateStubShearResistance(double Avs, double fys)
        {
            // The area argument Avs is given by the caller, so the result depends on the area
            // passed in, for example one from BasePlateStubShearArea.
            return EqBasePlateStubShearResistance.Calc(Avs, fys, gammaM0);
        }

        public double BasePlateStubShearArea(double hs, double tws)
        {
            return EqBasePlateStubShearArea.Calc(hs, tws);
        }

        public double BasePlateShearLugBendingResistance(double bsl, double tsl, double fysl)
        {
            return EqBasePlateShearLugBendingResistance.Calc(bsl, tsl, fysl, gammaM0);
        }

        /// <summary>
        /// M -> direction of the load is toward the minor inertia axis
        /// </summary>
        private double BasePlateCantileverMinorAxisM(double hp, double b, ConnectionDesignFramework.Database.SectionShapes sectionShape)
        {         
            // I, C and T sections share one equation; rectangular and circular hollow sections
            // each have their own. Minor-axis M always uses CalcFalse, and any other shape returns
            // 0.
            switch (sectionShape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return EqCantileverDimParallelMomentI.CalcFalse(hp, b);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return EqCantileverDimParallelMomentHSSr.CalcFalse(hp, b);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return EqCantileverDimParallelMomentHSSc.CalcFalse(hp, b);

                default:
                    return 0;
            }

        }

        /// <summary>
        /// Mirrors the minor-axis version but calls CalcTrue, and takes the column dimension hc as
        /// its second argument.
        /// </summary>
        private double BasePlateCantileverMajorAxisM(double hp, double hc, ConnectionDesignFramework.Database.SectionShapes sectionShape)
        {
            switch (sectionShape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return EqCantileverDimParallelMomentI.CalcTrue(hp, hc);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return EqCantileverDimParallelMomentHSSr.CalcTrue(hp, hc);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return EqCantileverDimParallelMomentHSSc.CalcTrue(hp, hc);

                default:
                    return 0;
            }

        }

        /// <summary>
        /// Minor-axis n uses CalcFalse of the perpendicular-moment equations with the plate width
        /// bp and column dimension hc; shapes that are not listed give 0.
        /// </summary>
        private double BasePlateCantileverMinorAxisN(double bp, double hc, ConnectionDesignFramework.Database.SectionShapes sectionShape)
        {
            switch (sectionShape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return EqCantileverDimPerpMomentI.CalcFalse(bp, hc);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return EqCantileverDimPerpMomentHSSr.CalcFalse(bp, hc);
                    
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return EqCantileverDimPerpMomentHSSc.CalcFalse(bp, hc);

                default:
                    return 0;
            }

        }

        /// <summary>
        /// Major-axis n uses CalcTrue with the same shape grouping as the other cantilever helpers.
        /// </summary>
        private double BasePlateCantileverMajorAxisN(double bp, double b, ConnectionDesignFramework.Database.SectionShapes sectionShape)
        {
            switch (sectionShape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return EqCantileverDimPerpMomentI.CalcTrue(bp, b);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return EqCantileverDimPerpMomentHSSr.CalcTrue(bp, b);
                    
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return EqCantileverDimPerpMomentHSSc.CalcTrue(bp, b);

                default:
                    return 0;
            }

        }

        /// <summary>
        /// Values of X above 1 plus the MathEx.ZERO tolerance give a lambda of exactly 1, while X
        /// of 1 or just above it within the tolerance goes to the equation. For example X = 1.5
        /// returns 1 and X = 0.6 returns EqCantileverVarLambda.Calc(0.6).
        /// </summary>
        private double GetCantileverLambda(double X)
        {
            if (X > 1 + MathEx.ZERO)
            {
                return 1;
            }
            else
            {
                return EqCantileverVarLambda.Calc(X);
            }
        }

        private double BasePlateColumnWeldEffectiveWidth(double MinDistAnchorToWeld, ConnectionDesignFramework.Database.SectionShapes ColShape)
        {

            // Open sections (I, C, T) and hollow sections (rectangular and circular) each use
            // their own width equation. Other shapes give width 0, and BasePlateWeldLoad passes
            // that on without a check.
            switch (ColShape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return EqColumnWeldEffectiveWidth.Calc(MinDistAnchorToWeld);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return EqColumnHSSWeldEffectiveWidth.Calc(MinDistAnchorToWeld);

                default:
                    return 0;

            }
        }

        private double GetDeltaForEffectiveBasePlateDimensions(ConnectionDesignFramework.Database.SectionShapes ColShape, double ColDepth, double ColWidth)
        {
            switch (ColShape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return EqBasePlateDeltaDimI.Calc(ColDepth, ColWidth);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return EqBasePlateDeltaDimHSSRect.Calc(ColDepth, ColWidth);

                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    // The circular hollow case takes no column dimensions, so ColDepth and
                    // ColWidth have no effect for that shape.
                    return EqBasePlateDeltaDimHSSCirc.Calc();

                default:
                    return 0;

            }
        }

        /// <summary>
        /// Adopts the candidate Length × Width only when its area is at least ReqArea, and then
        /// raises ReqArea to that area, so a later candidate must be at least as large to replace
        /// it. Example: ReqArea 100000, candidate 300 × 400 = 120000 is adopted and ReqArea becomes
        /// 120000; a following 250 × 450 = 112500 is rejected.
        /// </summary>
        private void AssignEffectiveBasePlateDimensions(double Length, double Width, ref double ReqArea, ref double EffectiveLength, ref double EffectiveWidth)
        {
            double PotentialArea = Length * Width;
            if (PotentialArea < ReqArea)
            {
                // If the candidate is smaller, the current EffectiveLength, EffectiveWidth and
                // ReqArea stay exactly as the caller set them.
                return;
            }

            EffectiveLength = Length;
            EffectiveWidth = Width;
            ReqArea = PotentialArea;
        }

        private double GetCantileverStiffened(BasePlateAxis designAxis, double bp, double bc)
        {
            // Major axis uses CalcTrue and minor axis uses CalcFalse of the same stiffener-to-edge
            // equation; any other axis value gives 0.
            switch (designAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexuralYieldingBearingStiffenerDistToEdge.CalcTrue(bp, bc);
                case BasePlateAxis.Minor:
                    return EqFlexuralYieldingBearingStiffenerDistToEdge.CalcFalse(bp, bc);
                default:
                    return 0;
            }

        }
        #endregion EffectiveLengths
        #region Bearing,Cantilevers,M_y
        public double BasePlateBearingStress(double NEd, double hp, double bp)
        {
            return EqBearingStress.Calc(NEd, hp, bp);
        }

        public double BasePlateCantileverM(BasePlateAxis designAxis, double basePlateLength, double colDimension, ConnectionDesignFramework.Database.SectionShapes sectionShape)        
        {
            // Sends basePlateLength and colDimension to the major- or minor-axis helper, and the
            // helper then picks the equation by section shape. The result is 0 if either the axis
            // or the shape is not listed.
            switch (designAxis)
            {
                case BasePlateAxis.Major:
                    return BasePlateCantileverMajorAxisM(basePlateLength, colDimension, sectionShape);
                case BasePlateAxis.Minor:
                    return BasePlateCantileverMinorAxisM(basePlateLength, colDimension, sectionShape);
                default:
                    return 0;
            }
        }

        public double BasePlateCantileverN(BasePlateAxis designAxis, double basePlateTransLength, double colTransDimension, ConnectionDesignFramework.Database.SectionShapes sectionShape)
        {
            // Same two-level dispatch as BasePlateCantileverM, using the transverse plate and
            // column dimensions.
            switch (designAxis)
            {
                case BasePlateAxis.Major:
                    return BasePlateCantileverMajorAxisN(basePlateTransLength, colTransDimension, sectionShape);
                case BasePlateAxis.Minor:
                    return BasePlateCantileverMinorAxisN(basePlateTransLength, colTransDimension, sectionShape);
                default:
                    return 0;
            }
        }

        public double BasePlateCantileverNp(double ColDepth, double ColBf, double X)
        {
            // Lambda is found first from X, so any X above 1 beyond tolerance gives lambda 1
            // before the column depth and flange width enter. X can come from GetCantileverX.
            return EqCantileverDistFromColWebColFlange.Calc(GetCantileverLambda(X), ColDepth, ColBf);
        }

        public double GetCantileverL(double cantileverM, double cantileverN, double cantileverLambdaN)
        {
            throw new InvalidOperationException();
        }

        public double GetCantileverX(double ColDepth, double ColBf, double NEd, double FCRd)
        {
            // The axial force NEd and the compression resistance FCRd go to the X equation
            // together with the column depth and flange width.
            return EqCantileverVarX.Calc(ColDepth, ColBf, NEd, FCRd);
        }

        public double MaxCantileverLength(double m, double n1, double n2)
        {
            // Takes three cantilever dimensions and returns the one given by the
            // critical-dimension equation.
            return EqCantileverCriticalDimension.Calc(m, n1, n2);
        }

        public double BasePlateBearingMaximumBending(double MEdM, double MEdN)
        {
            return EqMaximumBendingMomentForBearing.Calc(MEdM, MEdN);
        }

        public void ReportCantileverPerpendicularMoment(double n)
        {
            // The value returned by Calc is thrown away; this method only runs the equation for n
            // and returns nothing to the caller.
            EqCantileverDimPerpMoment.Calc(n);
        }


        public void ReportCantileverParallelMoment(double m)
        {
            // Like the perpendicular version, this runs the equation for m and discards its
            // result.
            EqCantileverDimParallelMoment.Calc(m);
        }

        public double BasePlateBendingMomentResistance(double tp, double fyp)
        {
            // The equation receives fyp before tp, the reverse of this method's parameters, with
            // gammaM0 added last.
            return EqBasePlateFlexuralYieldingResistance.Calc(fyp, tp, gammaM0);
        }

        public double BasePlateTensionPlainBendingTriangularAnalysis(double MomentAtStrip, double EffectiveWidth)
        {
            return EqFlexuralYieldingTensionPlainEffectiveBending.Calc(MomentAtStrip, EffectiveWidth);
        }

        public double BasePlateWeldLoad(double Tension, double DistAnchorToWeld, ConnectionDesignFramework.Database.SectionShapes ColShape)
        {
            // The effective weld width is found from the anchor-to-weld distance and the column
            // shape before the load is worked out, so the load depends on both the shape and the
            // distance.
            double ColSectionEffectiveWidth = BasePlateColumnWeldEffectiveWidth(DistAnchorToWeld, ColShape);
            return EqColumnWeldMaximumLoad.Calc(Tension, ColSectionEffectiveWidth);
        }

        public double ShearLugCantileverMoment(double VEd, double hg, double deff)
        {
            return EqShearLugContileverMoment.Calc(VEd, hg, deff);
        }
        

        public double ShearLugWeldResultantLoad(double shearLoad, double shearLugMoment, double lugWidth, double lugThickness, double lugWeldSize)
        {
            // The steps run in order: S from lug thickness and weld size, then Fc from the moment,
            // S and lug width, then Fv from the shear and lug width, and finally the resultant of
            // Fc and Fv.
            double S = EqShearLugWeldVarS.Calc(lugThickness, lugWeldSize);
            double Fc = EqShearLugWeldFc.Calc(shearLugMoment, S, lugWidth);
            double Fv = EqShearLugWeldFv.Calc(shearLoad, lugWidth);
            return EqShearLugWeldResultantLoad.Calc(Fc, Fv);
        }
        #endregion Bearing,Cantilevers
        #region plate&bearinginfo&stripbending
        public void CalculateEffectiveBasePlateDimensions(ConnectionDesignFramework.Database.SectionShapes ColShape, double ColDepth, double ColWidth, 
            double BPLength, double BPWidth, double RequiredArea, out double EffectiveLength, out double EffectiveWidth)
        {
            // The delta depends only on the section shape and column dimensions. The first length
            // is then found from RequiredArea and delta, and the first width from RequiredArea and
            // that length.
            double Delta = GetDeltaForEffectiveBasePlateDimensions(ColShape, ColDepth, ColWidth);
            EffectiveLength = EqBasePlateEffectiveLongDim.Calc(RequiredArea, Delta);
            EffectiveWidth = EqBasePlateEffectiveTransvDim.Calc(RequiredArea, EffectiveLength);

            //Get maximum available effective dimensions
            double MaxArea = RequiredArea;
            // Two candidate sizes, one set by the column width and one by the column depth, are
            // tried in that order through AssignEffectiveBasePlateDimensions. Each can replace the
            // first estimate only if its area is at least MaxArea, and the second wins a tie with
            // the first.
            AssignEffectiveBasePlateDimensions(EqBasePlateEffectiveLongDimDueColWidth.Calc(ColDepth, ColWidth, Delta), EqBasePlateEffectiveTransvDimDueColWidth.Calc(ColWidth), ref MaxArea, ref EffectiveLength, ref EffectiveWidth);
            AssignEffectiveBasePlateDimensions(EqBasePlateEffectiveLongDimDueColDepth.Calc(ColDepth), EqBasePlateEffectiveTransvDimDueColDepth.Calc(ColDepth, Delta), ref MaxArea, ref EffectiveLength, ref EffectiveWidth);

            //Longitudinal and transversal dimension doesn't exceed fixed dimensions
            EffectiveLength = EqBasePlateLongitudinalDesignDim.Calc(EffectiveLength, BPLength);
            EffectiveWidth = EqBasePlateTransversalDesignDim.Calc(EffectiveWidth, BPWidth);
        }

        public double BasePlateBearingRequiredArea(double NEd, double fjd)
        {
            // Takes the axial force and the joint bearing strength fjd.
            return EqBasePlateRequiredArea.Calc(NEd, fjd);
        }

        public double BasePlateConcreteBearingArea(double bp, double hp, double concLength)
        {
            // Takes the plate width bp, the plate length hp and the concrete length to give the
            // concrete area; GetA2_A1Ratio uses this as A2.
            return EqConcreteBearingArea.Calc(bp, hp, concLength);
        }

        public double BasePlateBearingStiffenedEffectiveWidth(BasePlateAxis designAxis, double hp, double hc, double bearingLength)
        {
            // Major axis uses CalcTrue and minor axis uses CalcFalse with the same three inputs;
            // any other axis gives 0.
            switch (designAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexuralYieldingBearingEffectiveWidth.CalcTrue(hp, hc, bearingLength);
                case BasePlateAxis.Minor:
                    return EqFlexuralYieldingBearingEffectiveWidth.CalcFalse(hp, hc, bearingLength);
                default:
                    return 0;
            }
        }

        public double BasePlateBearingStiffenedAverageStress(double fpmin, double fpmax, double effectiveWidth, double bearingLength)
        {
            // The strip stress from the minimum and maximum bearing pressures over the effective
            // width is found first, and then averaged with fpmax to give the returned stress.
            double StripStress = EqFlexuralYieldingBearingStripStress.Calc(fpmin, fpmax, effectiveWidth, bearingLength);
            return EqFlexuralYieldingBearingStripAverageStress.Calc(StripStress, fpmax);
        }

        /// <summary>
        /// Calculates moment bending of the strip
        /// </summary>
        /// <param name="designAxis"> Calculate based on the plate design dimension</param>
        /// <param name="bp">Dimension parallel to the design axis of the base plate.</param>
        /// <param name="bc">Dimension parallel to to the design axis of the column.</param>
        /// <param name="averageStress">Average stress found along the length od bearing</param>
        /// <param name="effectiveWidth">Effective width of the strip</param>
        public double BasePlateBearingStiffenedBending(BasePlateAxis designAxis, double bp, double bc, double averageStress, double effectiveWidth)
        {
            //Bearing load act over the entire area - Take the worst scenario case
            double CantileverV = GetCantileverStiffened(designAxis, bp, bc);
            // The moment at the stiffener uses the stiffened cantilever for the chosen axis, from
            // GetCantileverStiffened.
            double MomentAtStiffener = EqFlexuralYieldingBearingMomentAtStiffener.Calc(averageStress, CantileverV);

            // The same cantilever value is passed as cantileverN to the moment between stiffeners,
            // so both moments use one cantilever length.
            double MomentBetweenStiffer = BasePlateBearingStiffenedBendingAtStripCenter(designAxis, averageStress, bc, CantileverV);  

            // Both moments are passed as absolute values, so their sign conventions do not affect
            // which one governs in the strip-bending equation.
            return EqFlexuralYieldingBearingStiffenerStripBending.Calc(Math.Abs(MomentAtStiffener), Math.Abs(MomentBetweenStiffer));
        }

        public double BasePlateBearingStiffenedBendingAtStripCenter(BasePlateAxis designAxis, double averageStress, double bc, double cantileverN)
        {
            // Major axis uses CalcTrue and minor axis uses CalcFalse; any other axis gives a
            // moment of 0, which BasePlateBearingStiffenedBending then passes through Math.Abs.
            switch (designAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexuralYieldingBearingMomentBetweenStiffeners.CalcTrue(averageStress, bc, cantileverN);
                case BasePlateAxis.Minor:
                    return EqFlexuralYieldingBearingMomentBetweenStiffeners.CalcFalse(averageStress, bc, cantileverN);
                default:
                    return 0;
            }
        }
        
        // Concrete Foundation properties
        public double GetA2_A1Ratio(double BPWidth, double BPLength, double ConcLength, double A2_A1Ratio, bool OverrideValue)
        {           
            // With OverrideValue set, the given ratio is returned at once and no areas are
            // computed.
            if (OverrideValue) { return A2_A1Ratio; }
            double A2 = BasePlateConcreteBearingArea(BPWidth, BPLength, ConcLength);
            // A1 is the loaded area from the plate width and length. If it is zero, the double
            // division below gives infinity or NaN instead of throwing.
            double A1 = ConcreteBaseBearingLoadedArea(BPWidth, BPLength);
            return A2 / A1;            
        }

        # endregion plate&bearinginfo&stripbending
        #region FilletWeld

        public double BasePlateDistanceFromBoltsToFilletWeld(double distanceFromBoltsToColumnFlange, double s)
        {
            // The weld size s and the distance from the bolts to the column flange give the
            // distance from the bolts to the weld.
            return EqBasePlateDistanceFromBoltsToColumnWeld.Calc(distanceFromBoltsToColumnFlange, s);
        }
        #endregion FilletWeld 
        #region Dimension

        public double GetAnchorMinDistanceToPlate(double Diameter)
        {
            // The minimum distance depends only on the anchor diameter.
            return EqBoltMine2Distance.Calc(Diameter);
        }

        public double BasePlateMinTransvDim(double bp,double s)
        {
            // The minimum transverse plate size comes from bp and s, and the minimum longitudinal
            // size below comes from hc and s.
            return EqBasePlateMinimumTransDim.Calc(bp,s);
        }

        public double BasePlateMinLongDim(double hc, double s)
        {
            return EqBasePlateMinimumLongDim.Calc(hc, s);
        }
        #endregion Dimension

        /// <summary>
        /// Calculates short dimension of the concrete
        /// Single stud or sets
        /// </summary>
        /// <param name="hef">Effective stud dimension</param>
        /// <param name="c1left">Projection distance</param>
        public bool FastenerSingleLeftProjectionLimit(double hef, double c1left, out double leftLimit)
        {
            // Condition(c1left, hef) chooses the branch: if it holds, the limit comes from the
            // projection c1left, otherwise from hef. The returned bool tells the caller which
            // branch was used, and leftLimit is always assigned.
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c1left, hef);
            if (check)
            {
                leftLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c1left);
                return check;
            }

            leftLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }

        public bool FastenerSingleRightProjectionLimit(double hef, double c1Right, out double rightLimit)
        {
            // The right, top and bottom versions call the same edge-distance equation as the left
            // one; only the distance the caller passes changes, so all four sides follow one rule.
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c1Right, hef);
            if (check)
            {
                rightLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c1Right);
                return check;
            }
            rightLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }

        public bool FastenerSingleTopProjectionLimit(double hef, double c2Top, out double topLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c2Top, hef);
            if (check)
            {
                topLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c2Top);
                return check;
            }

            topLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }

        public bool FastenerSingleBotProjectionLimit(double hef, double c2Bot, out double botLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c2Bot, hef);
            if (check)
            {
                botLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c2Bot);
                return check;
            }

            botLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }


        public bool FastenerSingleLeftProjectionLimitForSplitting(double hmin,  double c1left, out double leftLimit)
        {
            // The splitting versions follow the same pattern with
            // EqFastenerSingleLeftEdgeDistanceSP, where hmin takes the place of hef in both the
            // condition and the false branch.
            bool check = EqFastenerSingleLeftEdgeDistanceSP.Condition(c1left, hmin);
            if (check)
            {
                leftLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcTrue(c1left);
                return check;
            }

            leftLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcFalse(hmin);
            return check;
        }

        public bool FastenerSingleRightProjectionLimitForSplitting(double hmin, double c1Right, out double rightLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistanceSP.Condition(c1Right, hmin);
            if (check)
            {
                rightLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcTrue(c1Right);
                return check;
            }
            rightLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcFalse(hmin);
            return check;
        }

        public bool FastenerSingleTopProjectionLimitForSplitting(double hmin, double c2Top, out double topLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistanceSP.Condition(c2Top, hmin);
            if (check)
            {
                topLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcTrue(c2Top);
                return check;
            }

            topLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcFalse(hmin);
            return check;
        }

        public bool FastenerSingleBotProjectionLimitForSplitting(double hmin, double c2Bot, out double botLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistanceSP.Condition(c2Bot, hmin);
            if (check)
            {
                botLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcTrue(c2Bot);
                return check;
            }

            botLimit = EqFastenerSingleLeftEdgeDistanceSP.CalcFalse(hmin);
            return check;
        }


        /// <summary>
        /// Calculates bearing area for washer across the anchor head
        /// </summary>
        /// <param name="headType">Hex or Rectangular area</param>
        /// <param name="F">Indentation length of the washer</param>
        /// <param name="Ag">Grip length or plate thickness</param>
        public double FastenerBearingArea(AnchorHeadTypes headType, double F, double Ag)
        {
            // Square, Hexagonal and HeavyHexagonal heads use the square bearing-area equation,
            // while SquareUSM and HexUSM use the hex one.
            switch (headType)
            {
                case AnchorHeadTypes.Square:                    
                case AnchorHeadTypes.Hexagonal:
                case AnchorHeadTypes.HeavyHexagonal:
                    return EqFastenerSquareBearingArea.Calc(F, Ag);                    

                case AnchorHeadTypes.SquareUSM:
                case AnchorHeadTypes.HexUSM:
                    return EqFastenerHexBearingArea.Calc(F, Ag);                    

                default:
                    // Any other head type throws ArgumentException, unlike the shape switches
                    // above, which return 0.
                    throw new ArgumentException();
            }
        }
        #region Effective Area
        public double FastenerEffectiveArea(double d, double nt)
        {
            // The effective area comes from the diameter d and nt through the equation class;
            // FastenerAs below computes an area from the same two inputs inline.
            return EqFastenerEffectiveArea.Calc(d, nt);
        }

        public double FastenerAs(double d, double nt)
        {
            // The constant 0.9743 is multiplied by GlobalUnitSystem.Length.In, so it is in the
            // working length unit before being divided by nt and subtracted from d. With that unit
            // as 1, d = 1 and nt = 8 give 1 − 0.1218 = 0.8782, which squared is 0.7712, and times
            // π/4 gives about 0.6057.
            return Math.PI / 4 * Math.Pow(d - 0.9743 * GlobalUnitSystem.Length.In / nt, 2);
        }
        #endregion Effective Area
    }
}
