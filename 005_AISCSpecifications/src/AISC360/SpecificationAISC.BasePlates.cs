/*
 * Gives the AISC specification object AISC 360 checks for HSS local zones, round-branch moment
 * welds, weld strengths, column base plates and cantilever plate bending, plus weld-group
 * coordinates for column sections. Most methods forward their arguments to the static Calc of an
 * equation class, sometimes in a different order. Some add the class's own resistance factors
 * PhiV, PhiVWeldPJP or PhiConcreteBearing. The base plate methods form a chain: the A2/A1 ratio
 * feeds nominal bearing strength, which feeds X, then lambda and n', then the critical cantilever
 * length. Switches choose an equation by section shape or design axis and return 0 for any other
 * value.
 */
using AISCSpecifications.AISC360._2005.Equations;
using AISCSpecifications.AISC360._2016.Equations;
using MathExtensions;
using MathExtensions.XYZ;

namespace AISCSpecifications.AISC360
{
    public partial class SpecificationAISC : SpecificationBase
    {
        /// <summary>
        /// Takes no input, so the ratio is whatever the equation class alone returns, and it is the
        /// same on every call.
        /// </summary>
        public double RectangularMomentMaximumDuctilityRatio()
        {
            return EqRectangularMomentMaximumDuctilityRatio.Calc();
        }

        #region Table 9 : HSS Local zone equations

        /// <summary>
        /// The Table 9 wrappers pass their arguments straight through in the same order. Units and
        /// angle convention are those the equation classes expect; no conversion happens here.
        /// </summary>
        public double ReinforcingPlateMinimumLength_TYX_side(double Hb, double theta)
        {
            return EqReinforcingPlateMinimumLength_TYX_side.Calc(Hb, theta);
        }

        public double ReinforcingPlateMinimumLength_TYX_flange(double Hb, double theta, double Bpr, double Bb)
        {
            return EqReinforcingPlateMinimumLength_TYX_flange.Calc(Hb, theta, Bpr, Bb);
        }

        /// <summary>
        /// The K-connection length takes a height and angle for each of the two branches plus the
        /// gap g between them, in the order branch 1, gap, branch 2.
        /// </summary>
        public double ReinforcingPlateMinimumLength_K(double Hb1, double theta1, double g, double Hb2, double theta2)
        {
            return EqReinforcingPlateMinimumLength_K.Calc(Hb1, theta1, g, Hb2, theta2);
        }

        public double ReinforcingPlateMaximumThickness_K(double tb)
        {
            return EqReinforcingPlateMaximumThickness_K.Calc(tb);
        }

        /// <summary>
        /// The thickness returned here is the usual tpre input to ReinforcedWallThickness, which
        /// adds the reinforcement to the wall thickness t.
        /// </summary>
        public double ReinforcingPlateEquivalentThickness(double tpr, double Fypr, double Fy)
        {
            return EqReinforcingPlateEquivalentThickness.Calc(tpr, Fypr, Fy);
        }

        public double ReinforcedWallThickness(double t, double tpre)
        {
            return EqReinforcedWallThickness.Calc(t, tpre);
        }
        #endregion

        #region Round Section Branch Moment Weld
        /// <summary>
        /// The parameters are grouped as thicknesses, stresses, factors and radii, but the equation
        /// takes them per load effect. The call therefore reorders them to tb, tw, the axial set
        /// (fa, Ka), rm, rw, then the bending set (fb, Kb). Keep this mapping if either signature
        /// changes.
        /// </summary>
        public double RoundSectionNominalInteractionStress(double tb, double tw,
            double fa, double fb, double Ka, double Kb, double rm, double rw)
        {
            return EqRoundSectionNominalInteractionStress_f_weld.Calc(tb, tw, fa, Ka, rm, rw, fb, Kb);
        }

        /// <summary>
        /// The axial and bending stress helpers give the fa and fb inputs of
        /// RoundSectionNominalInteractionStress.
        /// </summary>
        public double AxialStressOnMember(double P, double Ag)
        {
            return EqAxialStressBranch.Calc(P, Ag);
        }

        public double BendingStressOnMember(double M, double S)
        {
            return EqBendingStressBranch.Calc(M, S);
        }

        /// <summary>
        /// Ka and the two Kb variants take the branch angle in degrees, as the parameter name
        /// states, and give the Ka and Kb inputs of the interaction stress.
        /// </summary>
        public double ParameterAxialLoadKa(double thetaDeg)
        {
            return EqParameterAxialLoad_Ka.Calc(thetaDeg);
        }

        public double ParameterInPlaneBendingKb(double thetaDeg)
        {
            return EqParameterInPlaneBending_Kb.Calc(thetaDeg);
        }

        public double ParameterOutOfPlaneBendingKb(double thetaDeg)
        {
            return EqParameterOutOfPlaneBending_Kb.Calc(thetaDeg);
        }

        /// <summary>
        /// rm and rw from these two helpers are the radius inputs of
        /// RoundSectionNominalInteractionStress. Both are derived from the branch diameter Db, with
        /// the branch thickness or the weld size w.
        /// </summary>
        public double BranchAverageRadiusRm(double Db, double tb)
        {
            return EqBranchAverageRadius_rm.Calc(Db, tb);
        }

        public double BranchFilletWeldFootPrintRadiusRw(double Db, double w)
        {
            return EqBranchFilletWeldFootPrintRadius_rw.Calc(Db, w);
        }


        public double MomentWeldFnw(double Fexx)
        {
            return EqMomentWeldFnw.Calc(Fexx);
        }

        /// <summary>
        /// Compares the interaction stress fweld against an already factored weld strength. The
        /// caller supplies FactoredFnw, for example from FactoredWeldStress(MomentWeldFnw(Fexx)).
        /// </summary>
        public double RoundBranchMomentWeldInteraction(double fweld, double FactoredFnw)
        {
            return EqRoundBranchMomentWeldInteraction.Calc(fweld, FactoredFnw);
        }
        #endregion

        #region Weld Strengths
        /// <summary>
        /// Both weld strength methods use the same equation and differ only in the class-level
        /// factor they pass, PhiV for FactoredWeldStress and PhiVWeldPJP for the PJP variant. The
        /// factor goes first and the nominal strength second.
        /// </summary>
        public double FactoredWeldStress(double Fn)
        {
            return EqPhiOmegaFnw.Calc(PhiV, Fn);
        }

        public double FactoredWeldPJPStress(double Fn)
        {
            return EqPhiOmegaFnw.Calc(PhiVWeldPJP, Fn);
        }

        #endregion

        // Diseño de placa de base
        #region 2005 AISC 360 // Base Plate Calculations

        public double GetBasePlateArea(double Width, double Length)
        {
            return EqBasePlateArea.Calc(Width, Length);
        }

        public double GetBasePlateAreaCircular(double Diameter)
        {
            return EqBasePlateAreaCircular.Calc(Diameter);
        }

        /// <summary>
        /// The circular area helpers take diameters, not radii. The opening variant subtracts
        /// nothing itself; the equation class receives both diameters.
        /// </summary>
        public double GetBasePlateAreaCircularWithOpening(double Diameter, double OpeningDiameter)
        {
            return EqBasePlateAreaCircularWithOpening.Calc(Diameter, OpeningDiameter);
        }

        /// <summary>
        /// ConcLength is the only concrete dimension passed, so the supporting area is whatever the
        /// equation derives from it and the plate size.
        /// </summary>
        public double GetConcreteBearingArea(double BPWidth, double BPLength, double ConcLength)
        {
            return EqConcreteBearingArea.Calc(BPWidth, BPLength, ConcLength);
        }

        public double GetConcreteBearingAreaCircular(double Diameter)
        {
            return EqConcreteBearingAreaCircular.Calc(Diameter);
        }

        public double GetConcreteBearingAreaCircularWithOpening(double Diameter, double ProjectedOpeningDiameter)
        {
            return EqConcreteBearingAreaCircularWithOpening.Calc(Diameter, ProjectedOpeningDiameter);
        }

        /// <summary>
        /// The caller's ratio is moved to the last argument, after the class factor
        /// PhiConcreteBearing and f'c.
        /// </summary>
        public double GetConcreteBearingMaxStrengthStress(double RatioA2A1, double Fc)
        {
            return EqConcreteBearingStressMax.Calc(PhiConcreteBearing, Fc, RatioA2A1);
        }

        /// <summary>
        /// With OverrideValue set, the supplied A2_A1Ratio is returned unchanged and no geometry is
        /// used. Otherwise the ratio is the concrete area over the plate area. For a circular
        /// plate, ConcLength and BPLength serve as the two diameters and BPWidth is ignored. A zero
        /// plate area gives an infinite or NaN result under double division.
        /// </summary>
        public double GetA2_A1Ratio(double BPWidth, double BPLength, double ConcLength, double A2_A1Ratio, bool OverrideValue,
            bool IsPlateCircular)
        {
            if (OverrideValue)
                return A2_A1Ratio;

            double ConcreteArea;
            double BasePlateArea;

            if (IsPlateCircular)
            {
                ConcreteArea = GetConcreteBearingAreaCircular(ConcLength);
                BasePlateArea = GetBasePlateAreaCircular(BPLength);
            }
            else
            {
                ConcreteArea = GetConcreteBearingArea(BPWidth, BPLength, ConcLength);
                BasePlateArea = GetBasePlateArea(BPWidth, BPLength);
            }

            return ConcreteArea / BasePlateArea;
        }

        public double GetRequiredBasePlateArea(double Axial, double MaxBearing)
        {
            return EqBasePlateRequiredArea.Calc(Axial, MaxBearing);
        }

        /// <summary>
        /// First finds a shape-dependent Delta. The long effective dimension comes from
        /// RequiredArea and Delta, and the transverse one from RequiredArea and that length. Two
        /// alternative layouts, one controlled by the column width and one by the column depth, may
        /// then replace the pair. Last, each effective dimension is combined with the actual plate
        /// dimension by its design-dimension equation.
        /// </summary>
        public void CalculateEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth,
            double BPLength, double BPWidth, double RequiredArea, out double EffectiveLength, out double EffectiveWidth)
        {
            double Delta = GetDeltaForEffectiveBasePlateDimensions(ColShape, ColDepth, ColWidth);

            EffectiveLength = EqBasePlateEffectiveLongDim.Calc(RequiredArea, Delta);
            EffectiveWidth = EqBasePlateEffectiveTransvDim.Calc(RequiredArea, EffectiveLength);

            // Ahora comprobamos que no se den situaciones especiales.
            double EffectiveLength_1;
            double EffectiveLength_2;
            double EffectiveWidth_1;
            double EffectiveWidth_2;
            double BasePlateArea;

            // Both alternative layouts are judged against this same RequiredArea. If both reach
            // it, the depth-controlled pair is applied second and overrides the width-controlled
            // one.
            BasePlateArea = RequiredArea;

            // When the anchor bolts are close to the face of the column flange.
            {
                EffectiveLength_1 = EqBasePlateEffectiveLongDimDueColWidth.Calc(ColDepth, ColWidth, Delta);
                EffectiveWidth_1 = EqBasePlateEffectiveTransvDimDueColWidth.Calc(ColWidth);

                AssignEffectiveBasePlateDimensions(EffectiveLength_1, EffectiveWidth_1, BasePlateArea, ref EffectiveLength, ref EffectiveWidth);
            }

            // When the anchor bolts are close to the face of the column web.
            {
                EffectiveLength_2 = EqBasePlateEffectiveLongDimDueColDepth.Calc(ColDepth);
                EffectiveWidth_2 = EqBasePlateEffectiveTransvDimDueColDepth.Calc(ColDepth, Delta);

                AssignEffectiveBasePlateDimensions(EffectiveLength_2, EffectiveWidth_2, BasePlateArea, ref EffectiveLength, ref EffectiveWidth);
            }

            EffectiveLength = EqBasePlateLongitudinalDesignDim.Calc(EffectiveLength, BPLength);
            EffectiveWidth = EqBasePlateTransversalDesignDim.Calc(EffectiveWidth, BPWidth);
        }

        /// <summary>
        /// I, C and I2C columns share one Delta equation that uses depth and width. The HSS_CIRC
        /// equation takes no dimensions. Any other shape gives Delta = 0, and that zero then flows
        /// into the effective length.
        /// </summary>
        private double GetDeltaForEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqBasePlateDeltaDimI.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_RECT:
                    return EqBasePlateDeltaDimHSSRect.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateDeltaDimHSSCirc.Calc();
            }
            return 0;
        }

        /// <summary>
        /// A candidate replaces the current pair only when Length * Width is at least ReqArea.
        /// Equal area counts, because the test is strictly less-than. For example, with ReqArea =
        /// 100, a 10 x 10 candidate is taken and a 9 x 11 (99) candidate leaves the pair unchanged.
        /// </summary>
        private void AssignEffectiveBasePlateDimensions(double Length, double Width, double ReqArea, ref double EffectiveLength, ref double EffectiveWidth)
        {
            double BPArea = Length * Width;
            if (BPArea < ReqArea)
                return;

            EffectiveLength = Length;
            EffectiveWidth = Width;
            // ReqArea is a by-value parameter, so this assignment changes only the local copy. The
            // caller's BasePlateArea stays equal to RequiredArea.
            ReqArea = BPArea;
        }

        /// <summary>
        /// Fixed bases take their minimum length from the column depth alone. Pinned bases use a
        /// separate equation that also takes the column weld size. GetPlateMinTransvDim follows the
        /// same pattern with the flange width.
        /// </summary>
        public double GetPlateMinLongDim(double ColDepth, double ColWeldSize, bool IsFixed)
        {
            if (IsFixed)
                return EqBasePlateMinLongDim.Calc(ColDepth);
            else
                return EqBasePlatePinnedMinLongDim.Calc(ColDepth, ColWeldSize);
        }

        public double GetPlateMinTransvDim(double ColBf, double ColWeldSize, bool IsFixed)
        {
            if (IsFixed)
                return EqBasePlateMinTransvDim.Calc(ColBf);
            else
                return EqBasePlatePinnedMinTransvDim.Calc(ColBf, ColWeldSize);
        }

        public double GetPlateGussetMinLongDim(double RigidDepth)
        {
            return EqBasePlateGussetMinLongDim.Calc(RigidDepth);
        }

        public double GetPlateGussetMinTransvDim(double RigidWidth)
        {
            return EqBasePlateGussetMinTransvDim.Calc(RigidWidth);
        }


        #region Overloaded Methods for GetBasePlateBearingAvailableStrength
        /// <summary>
        /// Large-moment rectangular bearing first turns the limiting bearing stress Fpmax into a
        /// pressure over the plate width with GetFlexuralYieldingMaxBearingPressure. It then
        /// applies that pressure over BearingLength. The triangular large-moment variant instead
        /// expects the caller to pass QMax directly.
        /// </summary>
        public double GetPlateBearingAvailableStrengthRectangularLargeMoment(double Fpmax, double BPWidth, double BearingLength)
        {
            double QMax = GetFlexuralYieldingMaxBearingPressure(Fpmax, BPWidth);

            return EqConcreteBearingAvailableStrength.Calc(QMax, BearingLength);
        }

        public double GetPlateBearingAvailableStrengthRectangularSmallMoment(double Fmax, double BearingLength)
        {
            return EqConcreteBearingAvailableStrengthRectangularSmallMoment.Calc(Fmax, BearingLength);
        }

        public double GetPlateBearingAvailableStrengthTriangularLargeMoment(double QMax, double BearingLength)
        {
            return EqConcreteBearingAvailableStrengthTriangularLargeMoment.Calc(QMax, BearingLength);
        }

        public double GetPlateBearingAvailableStrengthTriangularSmallMoment(double Fmin, double Fmax, double BPLength)
        {
            return EqConcreteBearingAvailableStrengthTriangularSmallMoment.Calc(Fmin, Fmax, BPLength);
        }
        #endregion
        public double GetConcreteReactionCGRectangularDistribution(double BearingLength)
        {
            return EqConcreteReactionCGRectangularDistribution.Calc(BearingLength);
        }

        public double GetConcreteReactionCGTriangularDistributionLargeMoment(double BearingLength)
        {
            return EqConcreteReactionCGTriangularDistributionLargeMoment.Calc(BearingLength);
        }

        public double GetConcreteReactionCGTriangularDistributionSmallMoment(double Fmin, double Fmax, double BPLength)
        {
            // The call moves the plate length first, ahead of Fmin and Fmax. This is the reverse
            // of this method's parameter order.
            return EqConcreteReactionCGTriangularDistributionSmallMoment.Calc(BPLength, Fmin, Fmax);
        }

        #region Overloaded Methods for TGetBasePlateBearingNominalStrength

        public double GetConcreteBearingNominalStrength(double BasePlateArea, double RatioA2A1, double Fc)
        {
            if (RatioA2A1 < 1.0 + MathEx.ZERO)
                return EqConcreteBearingNominalStrengthCaseI.Calc(Fc, BasePlateArea);
            else
                return EqConcreteBearingNominalStrengthCaseII.Calc(Fc, BasePlateArea, RatioA2A1);
        }
        #endregion
        

        #endregion

        // Flexión en voladizo
        #region Cantilever Analysis 2005 AISC 360

        public double GetCantileverM(BasePlateAxis DesignAxis, double BPLength, double ColLongDim, SectionShapes ColShape)
        {
            // On the major axis, ColLongDim is used as the column depth. On the minor axis, the
            // same value is passed where the flange width is expected, so the caller supplies the
            // dimension that matches DesignAxis. An unmatched axis gives m = 0.
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return GetCantileverMajorAxisM(BPLength, ColLongDim, ColShape);
                case BasePlateAxis.Minor:
                    return GetCantileverMinorAxisM(BPLength, ColLongDim, ColShape);
            }
            return 0;
        }

        /// <summary>
        /// The major-axis m uses the CalcTrue form of each shape's equation, and the minor-axis
        /// helper uses CalcFalse of the same class. I, C and I2C share one class. Other shapes give
        /// 0.
        /// </summary>
        private double GetCantileverMajorAxisM(double BPLength, double ColDepth, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqCantileverDimParallelMomentI.CalcTrue(BPLength, ColDepth);
                case SectionShapes.HSS_RECT:
                    return EqCantileverDimParallelMomentHSSr.CalcTrue(BPLength, ColDepth);
                case SectionShapes.HSS_CIRC:
                    return EqCantileverDimParallelMomentHSSc.CalcTrue(BPLength, ColDepth);
            }
            return 0;
        }

        private double GetCantileverMinorAxisM(double BPLength, double ColBf, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqCantileverDimParallelMomentI.CalcFalse(BPLength, ColBf);
                case SectionShapes.HSS_RECT:
                    return EqCantileverDimParallelMomentHSSr.CalcFalse(BPLength, ColBf);
                case SectionShapes.HSS_CIRC:
                    return EqCantileverDimParallelMomentHSSc.CalcFalse(BPLength, ColBf);
            }
            return 0;
        }

        /// <summary>
        /// Mirrors GetCantileverM for n. ColTransvDim is treated as the flange width on the major
        /// axis and as the depth on the minor axis, again through CalcTrue and CalcFalse.
        /// </summary>
        public double GetCantileverN(BasePlateAxis DesignAxis, double BPWidth, double ColTransvDim, SectionShapes ColShape)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return GetCantileverMajorAxisN(BPWidth, ColTransvDim, ColShape);
                case BasePlateAxis.Minor:
                    return GetCantileverMinorAxisN(BPWidth, ColTransvDim, ColShape);
            }
            return 0;
        }

        private double GetCantileverMajorAxisN(double BPWidth, double ColBf, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqCantileverDimPerpMomentI.CalcTrue(BPWidth, ColBf);
                case SectionShapes.HSS_RECT:
                    return EqCantileverDimPerpMomentHSSr.CalcTrue(BPWidth, ColBf);
                case SectionShapes.HSS_CIRC:
                    return EqCantileverDimPerpMomentHSSc.CalcTrue(BPWidth, ColBf);
            }
            return 0;
        }

        private double GetCantileverMinorAxisN(double BPWidth, double ColDepth, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqCantileverDimPerpMomentI.CalcFalse(BPWidth, ColDepth);
                case SectionShapes.HSS_RECT:
                    return EqCantileverDimPerpMomentHSSr.CalcFalse(BPWidth, ColDepth);
                case SectionShapes.HSS_CIRC:
                    return EqCantileverDimPerpMomentHSSc.CalcFalse(BPWidth, ColDepth);
            }
            return 0;
        }

        /// <summary>
        /// When X exceeds 1 plus the MathEx.ZERO margin, lambda is fixed at 1 without evaluating
        /// the equation. For example, X = 1.2 gives 1, while X = 0.5 goes through
        /// EqCantileverVarLambda.
        /// </summary>
        private double GetCantileverLambda(double X)
        {
            if (X > 1.0 + MathEx.ZERO)
                return 1;

            return EqCantileverVarLambda.Calc(X);
        }

        public double GetCantileverX(double BasePlateArea, double RatioA2A1, double ColDepth, double ColBf, 
            double Pu, double Fc)
        {
            double PpMax = GetConcreteBearingNominalStrength(BasePlateArea, RatioA2A1, Fc);

            return EqCantileverVarX.Calc(ColDepth, ColBf, Pu, PhiConcreteBearing, PpMax);
        }

        /// <summary>
        /// Lambda comes from X through GetCantileverLambda, so any X above 1 uses lambda = 1. The
        /// returned value is the lambda-n' argument of GetCantileverL, together with m and n from
        /// GetCantileverM and GetCantileverN.
        /// </summary>
        public double GetCantileverNp(double ColDepth, double ColBf, double X)
        {
            double Lambda = GetCantileverLambda(X);

            return EqCantileverDistFromColWebColFlange.Calc(Lambda, ColDepth, ColBf);
        }

        public double GetCantileverL(double CantileverM, double CantileverN, double CantileverLambdaN)
        {
            return EqCantileverCriticalDimension.Calc(CantileverM, CantileverN, CantileverLambdaN);
        }

        /// <summary>
        /// I, C and I2C columns share one effective-width equation, and rectangular and circular
        /// HSS share another. Other shapes return 0, and GetTensionBendingOnly passes that 0 on as
        /// the width.
        /// </summary>
        private double GetColumnWeldEffectiveWidth(double MinDistAnchorToWeld, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqColumnWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return EqColumnHSSWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
            }
            return 0;
        }

        /// <summary>
        /// The major axis uses the CalcTrue form and the minor axis the CalcFalse form of the same
        /// stiffener-to-edge equation. Any other axis gives 0.
        /// </summary>
        private double GetCantileverStiffened(BasePlateAxis DesignAxis, double BPWidth, double ColWidth)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexuralYieldingBearingStiffenerDistToEdge.CalcTrue(BPWidth, ColWidth);
                case BasePlateAxis.Minor:
                    return EqFlexuralYieldingBearingStiffenerDistToEdge.CalcFalse(BPWidth, ColWidth);
            }
            return 0;
        }

        #endregion

        // Fluencia a Flexión
        #region Bearing Method

        public double GetFlexuralYieldingBearingAxialStress(double BPLength, double BPWidth, double Pu)
        {
            // The call passes Pu first and the width before the length, the reverse of this
            // overload's BPLength, BPWidth order.
            return EqFlexuralYieldingAxialBearingStress.Calc(Pu, BPWidth, BPLength);
        }

        /// <summary>
        /// This overload takes a known plate area instead of its two dimensions and uses a separate
        /// equation.
        /// </summary>
        public double GetFlexuralYieldingBearingAxialStress(double BPArea, double Pu)
        {
            return EqFlexuralYieldingAxialBearingStressWithArea.Calc(Pu, BPArea);
        }

        public double GetFlexuralYieldingMaxBearingPressure(double Fpmax, double BPWidth)
        {
            return EqConcreteBearingMaxPressure.Calc(Fpmax, BPWidth);
        }

        public double GetBearingPlainBendingCompressionOnly(double Fp, double CantileverL)
        {
            return EqFlexuralYieldingBendingAxial.Calc(Fp, CantileverL);
        }

        public double GetBearingMaximumBending(double MpCantileverM, double MpCantileverN)
        {
            return EqFlexuralYieldingBearingMaximumBending.Calc(MpCantileverM, MpCantileverN);
        }

        public double GetTensionPlainBendingUniformAnalysis(double BPWidth, double BendingSum)
        {
            // The bending sum is passed first and the plate width second, swapping this method's
            // parameter order.
            return EqFlexuralYieldingTensionPlainBending.Calc(BendingSum, BPWidth);
        }

        public double GetTensionPlainBendingAtRigidInterface(double Tension, double DistToInterface)
        {
            // The equation receives the distance twice, once as given and once doubled. For
            // example, DistToInterface = 3 passes 3 and 6 after the tension.
            return EqFlexuralYieldingTensionRigidInterfaceBending.Calc(Tension, DistToInterface, 2 * DistToInterface);
        }

        public double GetTensionPlainBendingTriangularAnalysis(double MomentAtStrip, double EffectiveWidth)
        {
            return EqFlexuralYieldingTensionPlainEffectiveBending.Calc(MomentAtStrip, EffectiveWidth);
        }

        /// <summary>
        /// The effective width depends on the anchor-to-weld distance and the column shape. That
        /// width, the same distance and the tension then go into the tension-only bending equation.
        /// </summary>
        public double GetTensionBendingOnly(double Tension, double DistAnchorToWeld, SectionShapes ColShape)
        {
            double ColMinEffectiveWidth = GetColumnWeldEffectiveWidth(DistAnchorToWeld, ColShape);

            return EqFlexuralYieldingBendingAtTensionOnly.Calc(Tension, DistAnchorToWeld, ColMinEffectiveWidth);
        }

        /// <summary>
        /// The major axis uses the CalcTrue form of the effective-width equation and the minor axis
        /// the CalcFalse form. Any other axis gives 0.0.
        /// </summary>
        public double GetBearingStiffenedEffectiveWidth(BasePlateAxis DesignAxis, double BPLength, double ColDepth, double BearingLength)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexuralYieldingBearingEffectiveWidth.CalcTrue(BPLength, ColDepth, BearingLength);
                case BasePlateAxis.Minor:
                    return EqFlexuralYieldingBearingEffectiveWidth.CalcFalse(BPLength, ColDepth, BearingLength);
            }
            return 0.0;
        }
        #endregion

        private void GetSectionIWeldsInertias(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot,
            double k1, out double Ixx, out double Iyy)
        {
            var weldGroup = new xyz[][]
            {
                new xyz[] { new xyz(tw / 2, d / 2 - kTop), new xyz(tw / 2, - d / 2 + kBot) },
                new xyz[] { new xyz(-tw / 2, d / 2 - kTop), new xyz(-tw / 2, - d / 2 + kBot) },
                new xyz[] { new xyz(-bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                new xyz[] { new xyz(-bfBot / 2, -d / 2), new xyz(bfBot / 2, -d / 2) },
                new xyz[] { new xyz(-bfTop / 2, d / 2 - tfTop), new xyz(-k1, d / 2 - tfTop)},
                new xyz[] { new xyz(bfTop / 2, d / 2 - tfTop), new xyz(k1, d / 2 - tfTop)},
                new xyz[] { new xyz(-bfBot / 2, -d / 2 + tfBot), new xyz(-k1, -d / 2 + tfBot)},
                new xyz[] { new xyz(bfBot / 2, -d / 2 + tfBot), new xyz(k1, -d / 2 + tfBot)}
            };

            // The segment array is handed to WeldInertias, which fills both out values.
            WeldInertias(weldGroup, out Ixx, out Iyy);
        }

        /// <summary>
        /// Only the two outer flange faces, at y = ±d/2, each spanning its own flange width, make
        /// up this group. GetSectionIFlangesWeldsInertias below builds the same two segments.
        /// </summary>
        private void GetSectionCFlangesWeldsInertias(double d, double bfTop, double bfBot, out double Ixx, out double Iyy)
        {
            var weldGroup = new xyz[][]
            {
                new xyz[] { new xyz(-bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                new xyz[] { new xyz(-bfBot / 2, -d / 2), new xyz(bfBot / 2, -d / 2) }
            };

            WeldInertias(weldGroup, out Ixx, out Iyy);
        }

        private void GetSectionIFlangesWeldsInertias(double d, double bfTop, double bfBot, out double Ixx, out double Iyy)
        {
            var weldGroup = new xyz[][]
            {
                new xyz[] { new xyz(-bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                new xyz[] { new xyz(-bfBot / 2, -d / 2), new xyz(bfBot / 2, -d / 2) }
            };

            WeldInertias(weldGroup, out Ixx, out Iyy);
        }

        /// <summary>
        /// The C group has an asymmetric web. The face at +tw/2 is shortened by kTop and kBot,
        /// while the one at -tw/2 runs the full depth. The inner flange faces start k1 in from the
        /// -bf/2 edge and run to +bf/2.
        /// </summary>
        private void GetSectionCWeldsInertias(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop,
            double kBot, double k1, out double Ixx, out double Iyy)
        {
            var weldGroup = new xyz[][]
            {
                new xyz[] { new xyz(tw / 2, d / 2 - kTop), new xyz(tw / 2, - d / 2 + kBot) },
                new xyz[] { new xyz(-tw / 2, d / 2), new xyz(-tw / 2, - d / 2) },
                new xyz[] { new xyz(-bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                new xyz[] { new xyz(-bfBot / 2, -d / 2), new xyz(bfBot / 2, -d / 2) },
                new xyz[] { new xyz(-bfTop / 2 + k1, d / 2 - tfTop), new xyz(bfTop / 2, d / 2 - tfTop)},
                new xyz[] { new xyz(-bfBot / 2 + k1, -d / 2 + tfBot), new xyz(bfBot / 2, -d / 2 + tfBot)}
            };

            WeldInertias(weldGroup, out Ixx, out Iyy);
        }

        /// <summary>
        /// The double-channel group splits every flange face at x = 0 into a left half from -bf and
        /// a right half from +bf, so each flange is 2*bf wide. The web lines sit at x = ±tw and are
        /// cut back 1.5*tw at each end. The inner flange lines stop at ±1.5*tw. For example, d =
        /// 10, tw = 0.5 gives web lines from y = 4.25 to -4.25.
        /// </summary>
        private void GetSectionI2CWeldsInertias(double d, double tw, double bf, double tf, out double Ixx, out double Iyy)
        {
            var weldGroup = new xyz[][]
            {
                new xyz[] { new xyz(tw, d / 2 - 1.5 * tw), new xyz(tw, - d / 2 + 1.5 * tw) },
                new xyz[] { new xyz(-tw, d / 2 - 1.5 * tw), new xyz(-tw, - d / 2 + 1.5 * tw) },
                new xyz[] { new xyz(-bf, d / 2), new xyz(0, d / 2) },
                new xyz[] { new xyz(-bf, -d / 2), new xyz(0, -d / 2) },
                new xyz[] { new xyz(bf, d / 2), new xyz(0, d / 2) },
                new xyz[] { new xyz(bf, -d / 2), new xyz(0, -d / 2) },
                new xyz[] { new xyz(-bf, d / 2 - tf), new xyz(-1.5 * tw, d / 2 - tf)},
                new xyz[] { new xyz(bf, d / 2 - tf), new xyz(1.5 * tw, d / 2 - tf)},
                new xyz[] { new xyz(-bf, -d / 2 + tf), new xyz(-1.5 * tw, -d / 2 + tf)},
                new xyz[] { new xyz(bf, -d / 2 + tf), new xyz(1.5 * tw, -d / 2 + tf)}
            };

            WeldInertias(weldGroup, out Ixx, out Iyy);
        }

        /// <summary>
        /// Keeps only the four outer half-flange segments of the double-channel group, at y = ±d/2.
        /// </summary>
        private void GetSectionI2CFlangesWeldsInertias(double d, double tw, double bf, double tf, out double Ixx, out double Iyy)
        {
            var weldGroup = new xyz[][]
            {
                new xyz[] { new xyz(-bf, d / 2), new xyz(0, d / 2) },
                new xyz[] { new xyz(-bf, -d / 2), new xyz(0, -d / 2) },
                new xyz[] { new xyz(bf, d / 2), new xyz(0, d / 2) },
                new xyz[] { new xyz(bf, -d / 2), new xyz(0, -d / 2) }
            };

            WeldInertias(weldGroup, out Ixx, out Iyy);
        }

        /// <summary>
        /// Each of the four straight HSS walls stops short by the corner radius r at both ends, so
        /// the corner arcs are not part of the group. The points run in one direction around the
        /// tube. For example, b = 6, d = 8, r = 0.5 gives sides at x = ±3 from y = -3.5 to 3.5, and
        /// top and bottom at y = ±4 from x = -2.5 to 2.5.
        /// </summary>
        private void GetSectionHSSWeldsInertias(double b, double d, double r, out double Ixx, out double Iyy)
        {
            var weldGroup = new xyz[][]
            {
                new xyz[] { new xyz(b / 2, -d / 2 + r), new xyz(b / 2, d/ 2 - r) },
                new xyz[] { new xyz(-b / 2, d/ 2 - r), new xyz(-b / 2, -d / 2 + r) },
                new xyz[] { new xyz(b / 2 - r, d / 2), new xyz(-b / 2 + r, d / 2) },
                new xyz[] { new xyz(-b / 2 + r, -d / 2), new xyz(b / 2 - r, -d / 2) }
            };

            WeldInertias(weldGroup, out Ixx, out Iyy);
        }
    }
}
