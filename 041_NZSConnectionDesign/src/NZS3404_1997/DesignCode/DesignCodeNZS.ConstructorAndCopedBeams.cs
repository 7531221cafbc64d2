/*
 * Supplies the NZS3404:1997 values that connection checks ask for: tolerances, capacity caps,
 * coped-beam buckling quantities, steel-grade classification with thickness-dependent yield and
 * tensile strengths, capacity reduction factors and cleat-angle formulas. Most members pass their
 * arguments to a static Eq* equation class, and where that class exposes Condition they use it to
 * pick CalcTrue or CalcFalse. Material strengths follow one path: nominal fyn is classified into a
 * grade, and the grade selects either a fixed stress or a row of a thickness table read by
 * ReferenceValueByThickness. The only per-instance state is the design parameters stored by the
 * constructor, which the seismic, weld-category and flag members read.
 */
namespace NZSConnectionDesign.NZS3404_1997.DesignCode {
    using System;
    using System.Collections;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Design;
    using Bentley.Structural.Units;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Calculators;
    using NZS3404_1997.Equations;

    public partial class DesignCodeNZS {
        /// <summary>
        /// Readonly, so it is created once with each instance and never replaced.
        /// </summary>
        readonly AlphaChart m_alphaChart = new AlphaChart();

        /// <summary>
        /// The parameters are stored without a null check, so a null argument only fails later,
        /// when a member that reads m_designParameters is called.
        /// </summary>
        public DesignCodeNZS(DesignParametersNZS designParameters) {
            m_designParameters = designParameters;
        }

        /// <summary>
        /// The tolerance accessors expose the shared DesignTolerances margins. The thickness tables
        /// below use the section-dimension margin and the grade classification uses the stress
        /// margin, so changing those constants shifts the table and grade boundaries.
        /// </summary>
        public static double ToleranceForLengths() {
            return DesignTolerances.Length;
        }

        public static double ToleranceForSectionDimension() {
            return DesignTolerances.SectionDimension;
        }

        public static double ToleranceForForces() {
            return DesignTolerances.Force;
        }

        public static double ToleranceForStresses() {
            return DesignTolerances.Stress;
        }

        public static double ToleranceForMoments() {
            return DesignTolerances.Moment;
        }

        /// <summary>
        /// Plain yield capacity with no reduction factor. In consistent units, Ag = 1000 mm² and Fy
        /// = 300 MPa give 300 kN.
        /// </summary>
        public static double MaximumAllowedCapacityForce(double Ag, double Fy) {
            return Fy * Ag;
        }

        public static double MaximumAllowedCapacityMoment(double S, double Fy) {
            return Fy * S; //It is assumed that members in connections will be Plastic.
        }

        /// <summary>
        /// 1000 kN per mm, built from GlobalUnitSystem units so the limit stays the same whatever
        /// internal unit set is active.
        /// </summary>
        public static double MaximumAllowedDistributedForce() {
            return 1000 * GlobalUnitSystem.Force.kN / GlobalUnitSystem.Length.mm;
        }

        #region SingleWebCopedBeam
        public double SingleWebCopeMaxDepth(double d) {
            return EqSingleWebCopeMaxDepth.Calc(d);
        }

        public double DoubleWebCopeMaxDepthTop(double d) {
            return EqDoubleWebCopeMaxDepthTop.Calc(d);
        }

        public double DoubleWebCopeMaxDepthBottom(double d) {
            return EqDoubleWebCopeMaxDepthBottom.Calc(d);
        }

        /// <summary>
        /// The equation's Condition chooses the formula. CalcFalse takes fyw before twb, which is
        /// the reverse of this method's parameter order, so keep that order when editing.
        /// </summary>
        public double WebCopeMaxLength(double d, double twb, double fyw) {
            return EqWebCopeMaxLength.Condition(d, twb, fyw)
                ? EqWebCopeMaxLength.CalcTrue(d)
                : EqWebCopeMaxLength.CalcFalse(d, fyw, twb);
        }

        public double SingleWebCopedBeamMssLocalBuckling(double fcr, double Zs) {
            return EqSingleWebCopedBeam_MssLocalBuckling.Calc(fcr, Zs);
        }

        /// <summary>
        /// ALPHA is fixed at 0.3 and passed as the second argument, and fy moves to the last
        /// position expected by the equation.
        /// </summary>
        public double SingleWebCopedBeamBucklingStress(double E, double fy, double tw, double dw, double tf, double f, double k) {
            const double ALPHA = 0.3;
            return EqSingleWebCopedBeam_BucklingStress.Calc(E, ALPHA, tw, dw, tf, f, k, fy);
        }

        /// <summary>
        /// Condition on the cope length and beam depth picks which of the two adjustment formulas
        /// applies.
        /// </summary>
        public double SingleWebCopedBeamPlateBucklingModelAdjustingFactor(double Lc, double d) {
            return EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.Condition(Lc, d)
                       ? EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.CalcTrue(Lc, d)
                       : EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.CalcFalse(Lc, d);
        }

        /// <summary>
        /// The equation takes dw, tf, Lc in that order, not the Lc-first order of this method.
        /// </summary>
        public double SingleWebCopedBeamPlatebucklingCoefficient(double Lc, double dw, double tf) {
            return EqSingleWebCopedBeam_PlatebucklingCoefficient.Condition(Lc, dw, tf)
                       ? EqSingleWebCopedBeam_PlatebucklingCoefficient.CalcTrue(dw, tf, Lc)
                       : EqSingleWebCopedBeam_PlatebucklingCoefficient.CalcFalse(dw, tf, Lc);
        }

        /// <summary>
        /// Single-coped beams use the CalcFalse branch of the shared coped local-buckling equation,
        /// and DoubleCopedBeamLocalBucklingCapacity uses its CalcTrue branch, so one equation class
        /// serves both cope types.
        /// </summary>
        public double SingleCopedBeamLocalBucklingCapacity(double phi_M_ss, double ev) {
            return EqCopedLocalBucklingCapacity.CalcFalse(phi_M_ss, ev);
        }
        #endregion

        #region DoubleWebCopedBeam
        public double DoubleWebCopedBeamBucklingStress(double E, double fy, double tw, double Lc, double dw, double tf, double fd) {
            return EqDoubleWebCopedBeam_BucklingStress.Calc(E, tw, Lc, dw, tf, fd, fy);
        }

        public double DoubleWebCopedBeamAdjustmentFactor(double dct, double d) {
            return EqDoubleWebCopedBeam_AdjustmentFactor.Calc(dct, d);
        }

        public double DoubleWebCopedBeamLambdaFactor(double fy, double dw, double Lc, double tw) {
            // k7 is read from the tabulated curve by interpolating at the ratio 2·Lc/dw. For
            // example, Lc = 100 mm and dw = 400 mm give a ratio of 0.5, which lands on a table
            // point with k7 = 6. The two arrays are paired entry by entry and must stay the same
            // length and in ascending ratio order.
            double k7 = MathExtensions.MathEx.InterpolationMultipleLine(2 * Lc / dw,
                new[] { 0.25, 0.3, 0.4, 0.5, 0.6, 0.75, 1.0, 1.5, 2, 3, 4 },
                new[] { 16, 13, 10, 6, 4.5, 2.5, 1.3, 0.8, 0.6, 0.5, 0.425 });

            return EqDoubleWebCopedBeam_LambdaFactor.Calc(fy, dw, k7, tw);
        }

        public double DoubleWebCopedBeamConservativeBucklingStress(double fy, double fe) {
            return EqDoubleWebCopedBeam_ConservativeBucklingStress.Calc(fy, fe);
        }

        public double DoubleWebCopedBeamFlexuralLocalBuckling(double fcr, double Zd) {
            return EqDoubleWebCopedBeam_FlexuralLocalBuckling.Calc(fcr, Zd);
        }

        public bool DoubleWebCopedBeamIsRegularAtBothFlanges(double Lct, double dct, double d, double Lcb, double dcb) {
            // The equation receives d before dct, unlike this method's parameter order.
            return EqDoubleWebCopedBeam_IsBeamCopedAtBothFlanges.Calc(Lct, d, dct, Lcb, dcb);
        }

        /// <summary>
        /// The three limits are tested in order 1, 2, 3 and the first that holds decides the
        /// formula. A lambda that meets none of them gives a factor of 1.
        /// </summary>
        public double DoubleWebCopedBeamConservativeFeFactor(double lambda) {
            if (EqDoubleWebCopedBeam_LambdaLimit1.Calc(lambda)) {
                return EqDoubleWebCopedBeam_Fe1.Calc();
            }

            if (EqDoubleWebCopedBeam_LambdaLimit2.Calc(lambda)) {
                return EqDoubleWebCopedBeam_Fe2.Calc(lambda);
            }

            if (EqDoubleWebCopedBeam_LambdaLimit3.Calc(lambda)) {
                return EqDoubleWebCopedBeam_Fe3.Calc(lambda);
            }

            return 1;
        }

        public double DoubleCopedBeamLocalBucklingCapacity(double phi_M_sd, double ev) {
            return EqCopedLocalBucklingCapacity.CalcTrue(phi_M_sd, ev);
        }
        #endregion

        /// <summary>
        /// True only when seismic provisions are on and the beam is not Category_4. For example,
        /// seismic on with Category_4 gives false, and seismic off gives false for any category.
        /// </summary>
        public bool MemberOverStrengthApplies() {
            return m_designParameters.SeismicProvisions && (m_designParameters.BeamCategoryType != MemberCategory.Category_4);
        }

        /// <summary>
        /// Scans the paired arrays from the start and returns the first value whose nominal
        /// thickness in mm, plus the section-dimension tolerance, is at least the given thickness;
        /// the value is returned in MPa units. The tables must list thicknesses in ascending order
        /// and both arrays must be the same length. A thickness beyond every entry falls back to
        /// the value at the last thickness position.
        /// </summary>
        private double ReferenceValueByThickness(double thickness, double[] values, double[] nominalThickesses) {
            for (int i = 0; i < values.Length; i++) {
                // The tolerance lets a thickness exactly on a limit, such as 11 mm against an 11
                // entry, stay in that band instead of dropping to the next lower strength.
                if (thickness <= nominalThickesses[i] * GlobalUnitSystem.Length.mm + ToleranceForSectionDimension()) {
                    return values[i] * GlobalUnitSystem.Stress.MPa;
                }
            }

            return values[nominalThickesses.Length - 1] * GlobalUnitSystem.Stress.MPa;
        }

        private double MinimumYieldStressByThickness(double t, double[] fy, double[] nominalThickess) {
            return ReferenceValueByThickness(t, fy, nominalThickess);
        }

        /// <summary>
        /// AS1163 grades give one yield stress for all thicknesses, while AS/NZS 3679.1 grades read
        /// the thickness table. For example, grade 350 at t = 20 mm exceeds 11 and is within 40,
        /// giving 340 MPa.
        /// </summary>
        private double MinimumYieldStressForSections(double t, double fyn) {
            switch (MaterialSteelGradeForSections(fyn)) {
                case SteelGradeSections.AS1163_C450:
                    return 450 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.AS1163_C350:
                    return 350 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.AS1163_C250:
                    return 250 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.ASNZS3679_1_400:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 400, 380 },
                        new[] { 17, MAX_THICKNESS });
                case SteelGradeSections.ASNZS3679_1_350:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 360, 340, 330 },
                        new[] { 11, 40, MAX_THICKNESS });
                case SteelGradeSections.ASNZS3679_1_300:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 320, 300, 280 },
                        new[] { 11, 17, MAX_THICKNESS });
                case SteelGradeSections.ASNZS3679_1_250:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 260, 250, 230 },
                        new[] { 11, 40, MAX_THICKNESS });
            }

            return fyn;
        }

        /// <summary>
        /// Plate yield stress always depends on thickness. For example, grade 300 at t = 10 mm
        /// gives 310 MPa. Grade 400 lists thicknesses only up to 80 mm, so t = 100 mm matches no
        /// entry and falls back to the last value, 360 MPa.
        /// </summary>
        private double MinimumYieldStressForPlates(double t, double fyn) {
            switch (MaterialSteelGradeForPlates(fyn)) {
                case SteelGradePlates.ASNZS3678_250:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 280, 260, 250, 250 },
                        new[] { 8, 12, 50, MAX_THICKNESS });
                case SteelGradePlates.ASNZS3678_300:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 320, 310, 300, 280 },
                        new double[] { 8, 12, 20, 150 });
                case SteelGradePlates.ASNZS3678_350:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 360, 350, 340, 330 },
                        new double[] { 12, 20, 80, 150 });
                case SteelGradePlates.ASNZS3678_WR350:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 340, 340 },
                        new[] { 50, MAX_THICKNESS });
                case SteelGradePlates.ASNZS3678_400:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 400, 380, 360 },
                        new double[] { 12, 20, 80 });
                case SteelGradePlates.ASNZS3678_450:
                    return MinimumYieldStressByThickness(t,
                        new double[] { 450, 420, 400, 400 },
                        new[] { 20, 32, 50, MAX_THICKNESS });
            }

            return fyn;
        }

        private double TensileStrengthByThickness(double t, double[] fu, double[] nominalThickess) {
            return ReferenceValueByThickness(t, fu, nominalThickess);
        }

        /// <summary>
        /// For sections the tensile strength depends only on the grade classified from fyn; t is
        /// not used here.
        /// </summary>
        private double TensileStrengthForSections(double t, double fyn) {
            switch (MaterialSteelGradeForSections(fyn)) {
                case SteelGradeSections.AS1163_C450:
                    return MAX_THICKNESS * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.AS1163_C350:
                    return 430 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.AS1163_C250:
                    return 320 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.ASNZS3679_1_400:
                    return 520 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.ASNZS3679_1_350:
                    return 480 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.ASNZS3679_1_300:
                    return 440 * GlobalUnitSystem.Stress.MPa;
                case SteelGradeSections.ASNZS3679_1_250:
                    return 400 * GlobalUnitSystem.Stress.MPa;
            }

            return fyn;
        }

        /// <summary>
        /// Only the 450 plate grade reads a thickness table; for example, t = 15 mm falls in the
        /// first band and gives 520 MPa. Every other plate grade returns a single tensile strength.
        /// </summary>
        private double TensileStrengthForPlates(double t, double fyn) {
            switch (MaterialSteelGradeForPlates(fyn)) {
                case SteelGradePlates.ASNZS3678_250:
                    return 410 * GlobalUnitSystem.Stress.MPa;
                case SteelGradePlates.ASNZS3678_300:
                    return 430 * GlobalUnitSystem.Stress.MPa;
                case SteelGradePlates.ASNZS3678_350:
                    return 450 * GlobalUnitSystem.Stress.MPa;
                case SteelGradePlates.ASNZS3678_WR350:
                    return 450 * GlobalUnitSystem.Stress.MPa;
                case SteelGradePlates.ASNZS3678_400:
                    return 480 * GlobalUnitSystem.Stress.MPa;
                case SteelGradePlates.ASNZS3678_450:
                    return TensileStrengthByThickness(t,
                        new[] { 520, MAX_THICKNESS, MAX_THICKNESS, MAX_THICKNESS },
                        new[] { 20, 32, 50, MAX_THICKNESS });
            }

            return fyn;
        }

        /// <summary>
        /// SP welds get 0.8 and GP welds get 0.6; any other category throws ArgumentException.
        /// </summary>
        private double GetPhiFilletWeld(WeldingCategory category) {
            switch (category) {
                case WeldingCategory.SP:
                    return 0.8;
                case WeldingCategory.GP:
                    return 0.6;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Complete-penetration welds get 0.9 for SP and 0.6 for GP; other categories throw, as for
        /// fillet welds.
        /// </summary>
        private double GetPhiCJPWeld(WeldingCategory category) {
            switch (category) {
                case WeldingCategory.SP:
                    return 0.9;
                case WeldingCategory.GP:
                    return 0.6;
            }

            throw new ArgumentException();
        }

        #region Members

        #region SteelGrade

        /// <summary>
        /// Thresholds are tested in ascending order, each lowered by the stress tolerance, so a
        /// value a hair under a boundary still goes to the higher grade. For example, fyn = 350 MPa
        /// passes the 260, 320 and 350 tests and is below 360, so it maps to AS1163_C350. Any fyn
        /// of 450 MPa or more maps to C450.
        /// </summary>
        public SteelGradeSections MaterialSteelGradeForSections(double fyn) {
            if (fyn < 260 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradeSections.AS1163_C250;
            }

            if (fyn < 320 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradeSections.ASNZS3679_1_250;
            }

            if (fyn < 350 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradeSections.ASNZS3679_1_300;
            }

            if (fyn < 360 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradeSections.AS1163_C350;
            }

            if (fyn < 400 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradeSections.ASNZS3679_1_350;
            }

            if (fyn < 450 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradeSections.ASNZS3679_1_400;
            }

            return SteelGradeSections.AS1163_C450;
        }

        /// <summary>
        /// Same ascending scheme as for sections, with plate boundaries. For example, 330 MPa gives
        /// ASNZS3678_300, 380 MPa gives ASNZS3678_350 and 500 MPa gives ASNZS3678_450.
        /// </summary>
        public SteelGradePlates MaterialSteelGradeForPlates(double fyn) {
            if (fyn < 320 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradePlates.ASNZS3678_250;
            }

            if (fyn < 340 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradePlates.ASNZS3678_300;
            }

            if (fyn < 360 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradePlates.ASNZS3678_WR350;
            }

            if (fyn < 400 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradePlates.ASNZS3678_350;
            }

            if (fyn < 450 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses()) {
                return SteelGradePlates.ASNZS3678_400;
            }

            return SteelGradePlates.ASNZS3678_450;
        }

        /// <summary>
        /// Plate components use the plate tables and section components use the section tables. Any
        /// other component type throws ArgumentException.
        /// </summary>
        public double MinimumYieldStressConnectors(double t, double fyn, PlateComponentType plateType) {
            switch (plateType) {
                case PlateComponentType.Plate:
                    return MinimumYieldStressForPlates(t, fyn);
                case PlateComponentType.Section:
                    return MinimumYieldStressForSections(t, fyn);
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Built-up members are treated as welded plate and read the plate tables; rolled members
        /// read the section tables.
        /// </summary>
        public double MinimumYieldStressMembers(double t, double fyn, bool isBuiltUpSection = false) {
            return isBuiltUpSection ? MinimumYieldStressForPlates(t, fyn) : MinimumYieldStressForSections(t, fyn);
        }

        public double TensileStrengthConnectors(double t, double fyn, PlateComponentType plateType) {
            switch (plateType) {
                case PlateComponentType.Plate:
                    return TensileStrengthForPlates(t, fyn);
                case PlateComponentType.Section:
                    return TensileStrengthForSections(t, fyn);
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Uses the same built-up switch as MinimumYieldStressMembers, so yield and tensile
        /// strength for one member always come from the same table family.
        /// </summary>
        public double TensileStrengthMembers(double t, double fyn, bool isBuiltUpSection = false) {
            return isBuiltUpSection ? TensileStrengthForPlates(t, fyn) : TensileStrengthForSections(t, fyn);
        }

        #endregion

        #region Phis

        /// <summary>
        /// The capacity reduction factors below are fixed constants and do not depend on the design
        /// parameters.
        /// </summary>
        public double PhiBoltShear => 0.8;

        public double PhiBoltTension => 0.8;

        public double PhiBoltShearAndTension => 0.8;

        public double PhiPlyBearing => 0.9;

        //Friction
        public double PhiBoltFriction => 0.7;

        public double PhiBoltGroup => 0.8;

        public double PhiBlockShear => 0.75;

        public double PhiShear => 0.9;

        public double PhiMemberBending => 0.9;

        public double PhiRupture => 0.75;

        public double PhiTension => 0.9;

        public double PhiMemberCompression => 0.9;

        public double PhiYielding => 0.9;

        public double PhiCrippling => 0.75;

        public double PhiBuckcling => 0.9;

        public double PhiFaceYielding => 1;

        /// <summary>
        /// The grade is classified from fy. AS1163 C250 and C350 give 1.00, C450 gives 0.89, and
        /// every other grade also gives 1.00. For example, fy = 450 MPa classifies as C450 and
        /// gives 0.89.
        /// </summary>
        public double PhiMHSS(double fy) {
            ArrayList sectionsFy250 = new ArrayList {
                SteelGradeSections.AS1163_C250,
                SteelGradeSections.AS1163_C350
            };

            if (sectionsFy250.Contains(MaterialSteelGradeForSections(fy))) {
                return 1.00;
            }

            if (MaterialSteelGradeForSections(fy) == SteelGradeSections.AS1163_C450) {
                return 0.89;
            }

            return 1.00;
        }

        #endregion

        /// <summary>
        /// Fillet and concealed fillet welds share the fillet factors, full penetration uses the
        /// complete-penetration factors, and both use the weld category from the design parameters.
        /// For example, an SP fillet weld gives 0.8. Other weld types throw ArgumentException.
        /// </summary>
        public double PhiWeld(WeldTypeDraw type) {
            switch (type) {
                case WeldTypeDraw.Fillet:
                case WeldTypeDraw.ConcealedFillet:
                    return GetPhiFilletWeld(m_designParameters.WeldCategory);
                case WeldTypeDraw.FullPenetration:
                    return GetPhiCJPWeld(m_designParameters.WeldCategory);
            }

            throw new ArgumentException();
        }

        public double PhiConcreteBearing => 0.65;

        public double PhiAnchorTension => 0.75;

        public double PhiAnchorShear => 0.65;

        /// <summary>
        /// Fixed name of the design code that these values implement.
        /// </summary>
        public string Description => "NZS3404:1997";

        /// <summary>
        /// These properties read the stored design parameters at each access instead of keeping
        /// their own values.
        /// </summary>
        public bool HasOppositeConnectionOnWeb => m_designParameters.HasOppositeConnectionOnWeb;

        public bool SeismicProvisions => m_designParameters.SeismicProvisions;

        public MemberCategory BeamCategoryType => m_designParameters.BeamCategoryType;

        public bool ConsiderSlipResistance => m_designParameters.ConsiderSlipResistance;

        public bool MinimumDesignActions => m_designParameters.MinimumDesignActions;

        public ElementEdgeType EdgeType => m_designParameters.EdgeType;

        public bool MomentConnectionExist => m_designParameters.MomentConnectionExist;

        /// <summary>
        /// Ratio of setback to the lever distance. For example, 10 mm over 200 mm gives 0.05. A
        /// zero distance gives an infinite or NaN result, because the division is done in double.
        /// </summary>
        public double CleatAngleBeamMaxRotationAngle(double setback, double distFromBeamBottomToAngleCenter) {
            return (setback) / (distFromBeamBottomToAngleCenter);
        }

        /// <summary>
        /// The allowed gage range for double angles is 11 to 18 times the thickness. For example, t
        /// = 8 mm allows 88 mm to 144 mm.
        /// </summary>
        public double GetMinimumGageForDoubleAngles(double thickness) {
            return 11 * thickness;
        }

        public double GetMaximumGageForDoubleAngles(double thickness) {
            return 18 * thickness;
        }

        public double CleatAngleLegCompactness(double spsup, double ti) {
            return EqCALegCompactness.Calc(spsup, ti);
        }

        public double MaxCleatAngleLegCompactness() {
            return EqCAMaxLegCompactness.Calc();
        }

        public double CleatAngleEndGapRatio(double ac, double sg2, double ae4) {
            return EqCAEndGapRatio.Calc(ac, sg2, ae4);
        }

        /// <summary>
        /// The CalcTrue limit applies only when the angle connects to a column flange and seismic
        /// provisions are on. Either condition alone gives the CalcFalse limit.
        /// </summary>
        public double CleatAngleMaxEndGapRatio(bool isBeamToColumnFlange) {
            return
                EqCAEndGapMaxRatio.Condition(isBeamToColumnFlange && m_designParameters.SeismicProvisions)
                ? EqCAEndGapMaxRatio.CalcTrue()
                : EqCAEndGapMaxRatio.CalcFalse();
        }

        /// <summary>
        /// Condition on doubleConnector picks the formula. Both branches take web thickness before
        /// angle thickness, the reverse of this method's parameter order.
        /// </summary>
        public double CleatAngleMinBoltDiameter(double thickness, double webThickness, bool doubleConnector) {
            return
                EqCAMinBoltDiameter.Condition(doubleConnector)
                ? EqCAMinBoltDiameter.CalcTrue(webThickness, thickness)
                : EqCAMinBoltDiameter.CalcFalse(webThickness, thickness);
        }

        public double CleatAngleAeti(double ae6, double ae7) {
            return EqCABolt_aeti.Calc(ae7, ae6);
        }

        public double CleatAngleAelwi(double ae5, double ae8) {
            return EqCABolt_aelwi.Calc(ae5, ae8);
        }

        public double CleatAngleAelw(double ae4, double ae8) {
            return EqCABolt_aelw.Calc(ae4, ae8);
        }

        public double CleatAngleBlockShearAgsi(double ae6, int npsup, double spsup, double ti) {
            return EqCASupportLegBlockGrossShearAreaAgsi.Calc(ae6, npsup, spsup, ti);
        }

        public double CleatAngleBlockShearAnti(double ae3, double dh, double ti) {
            return EqCASupportLegBlockNetTensionAreaAnti.Calc(ae3, dh, ti);
        }

        public double CleatAngleBlockShearAnsi(double agsi, int npsup, double dh, double ti) {
            return EqCASupportLegBlockNetShearAreaAnsi.Calc(agsi, npsup, dh, ti);
        }

        public double CleatAngleblockShearAgti(double ae3, double ti) {
            return EqCASupportLegBlockGrossTensionAreaAgti.Calc(ae3, ti);
        }

        /// <summary>
        /// Passes the fixed PhiBlockShear factor (0.75) into the equation, with the arguments
        /// reordered to the equation's signature.
        /// </summary>
        public double CleatAngleBlockShearCapacity(double agsi, double anti, double ansi, double agti, double fy, double fu, int connectorNumber) {
            return EqCASupportLegBlockShear.Calc(connectorNumber, PhiBlockShear, agsi, fy, anti, fu, ansi, agti);
        }

        public double CleatAngleShearPerBoltPhiVfw(double phiVf1, double phiVf2, int angleNumber) {
            return EqCAWebBoltDesignWithShearPlanes.Calc(phiVf1, angleNumber, phiVf2);
        }

        /// <summary>
        /// Bolt threads are counted in the shear plane when the thicker of the two plies exceeds 9
        /// mm. For example, 10 mm and 8 mm give true, while exactly 9 mm gives false.
        /// </summary>
        public bool CleatAngleIncludeThreadsOnBoltShearCalc(double ti, double tw) {
            return Math.Max(ti, tw) > 9 * GlobalUnitSystem.Length.mm;
        }

        public double CleatAngleBoltGroupCapacityVb(double zbw, double phiVfw) {
            return EqCAWebBoltGroupCapacityPhiVb.Calc(zbw, phiVfw);
        }

        public double CleatAngleWebLegGrossInteractionShearPhiVgwi(double phiVgfwi, double phiVgswi) {
            return EqCAGrossInteractionShearPhiVgwi.Calc(phiVgfwi, phiVgswi);
        }

        public double CleatAngleWebLegNetInteractionShearPhiVnwi(double phiVnfwi, double phiVnswi) {
            return EqCANetInteractionShearPhiVnwi.Calc(phiVnfwi, phiVnswi);
        }

        /// <summary>
        /// First combines the fastener shear and the two bearing capacities into phiVbsupmin. Then
        /// doubleConnector chooses a formula based on the number of rows or one based on zb.
        /// </summary>
        public double CleatAngleShearAndBearingPhiVfbSup(double phiVfsup, double phiVbsupi, double phiVbsup, double zb, int supportNRows, bool doubleConnector) {
            double phiVbsupmin = EqCAMinimumShearAndBearingSupportSide.Calc(phiVfsup, phiVbsupi, phiVbsup);

            return
                EqCAShearBearingPhiVfbsup.Condition(doubleConnector)
                ? EqCAShearBearingPhiVfbsup.CalcTrue(supportNRows, phiVbsupmin)
                : EqCAShearBearingPhiVfbsup.CalcFalse(zb, phiVbsupmin);
        }

        public double CleatAngleLongitudinalTearingPhiVlssup(double zelsup, double minLongitudinalTearing, int nrows) {
            return EqCALongitudinalTearingPhiVlssup.Calc(nrows, zelsup, minLongitudinalTearing);
        }

        public double CleatAngleSupportShearTransferDepth(double et, int np, double sp, double eb) {
            return EqCASupportShearTransferDepth.Calc(et, np, sp, eb);
        }

        public double CleatAngleSupportLocalShearCapacity(int connectorNumber, double fyc, double db1, double tc) {
            return EqCASupportLocalShearCapacity.Calc(connectorNumber, fyc, db1, tc);
        }

        public double CleatAngleSupportLocalBearingCapacity(int connectorNumber, int np, double df, double tc, double fuc, double ae2) {
            return EqCASupportLocalBearingCapacity.Calc(connectorNumber, np, df, tc, fuc, ae2);
        }

        public double CleatAngleSupportLocalBearingAe2(double sp, double dh) {
            return EqCASupportLocalBearingAe2.Calc(sp, dh);
        }

        public double CleatAngleAe1(double sg1, double gap) {
            return EqCABolts_ae1.Calc(sg1, gap);
        }

        /// <summary>
        /// A single line of bolts uses spw, and multiple lines use sg3 and spg instead.
        /// </summary>
        public double CleatAngleZb(bool hasSingleLineOfBolts, double npw, double e, double spw, double sg3, double spg) {
            return
                EqCABolts_Z_b.Condition(hasSingleLineOfBolts)
                ? EqCABolts_Z_b.CalcTrue(npw, e, spw)
                : EqCABolts_Z_b.CalcFalse(npw, e, sg3, spg);
        }

        public double CleatAngleSpg(double sg3, int npw, double spw) {
            return EqCABolts_s_pg.Calc(sg3, npw, spw);
        }

        public double CleatAngleZb_nc2(int npw, double Z1, double spg) {
            return EqCABolts_Z_bnc2.Calc(npw, Z1, spg);
        }

        /// <summary>
        /// spg is computed with CleatAngleSpg before the call, so Z1 and any separate spg result
        /// use the same pitch definition.
        /// </summary>
        public double CleatAngleZ1(double e, double sg3, int npw, double spw) {
            double spg = CleatAngleSpg(sg3, npw, spw);
            return EqCABolts_Z1.Calc(e, sg3, npw, spg);
        }

        public double CleatAngleZetw(int npw, double e, double sg3, double ibpw) {
            return EqCABolts_Z_etw.Calc(npw, e, sg3, ibpw);
        }

        /// <summary>
        /// A single bolt line does not need ibpw; multiple lines pass ibpw as the first argument.
        /// </summary>
        public double CleatAngleZelw(bool hasSingleLineOfBolts, double spw, int npw, double e, double ibpw) {
            return
                EqCABolts_Z_elw.Condition(hasSingleLineOfBolts)
                ? EqCABolts_Z_elw.CalcTrue(spw, npw, e)
                : EqCABolts_Z_elw.CalcFalse(ibpw, e, npw, spw);
        }

        /// <summary>
        /// The multi-line branch also uses the gage sg3, which the single-line formula ignores.
        /// </summary>
        public double CleatAngleIbpw(bool hasSingleLineOfBolts, int npw, double spw, double sg3) {
            return
                EqCABolts_I_bpw.Condition(hasSingleLineOfBolts)
                ? EqCABolts_I_bpw.CalcTrue(npw, spw)
                : EqCABolts_I_bpw.CalcFalse(npw, spw, sg3);
        }

        #endregion
    }
}
