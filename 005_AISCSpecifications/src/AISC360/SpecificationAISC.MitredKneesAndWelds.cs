/*
 * Gives SpecificationAISC its weld, mitred HSS knee and a few bolted-plate checks by wrapping
 * equation objects. Most members pass their arguments, sometimes in a different order, to an
 * equation's static Calc. Others use the equation's Condition to choose between CalcTrue and
 * CalcFalse, and many add the class's resistance factors such as PhiV or PhiTensionYielding.
 * Composite methods chain these: a weld capacity first gets a nominal weld strength and an
 * effective area, and the gusset methods work out axial, shear and bending weld stresses before
 * combining them. Integer weld sizes (WeldD) count sixteenths of an inch, found by dividing a
 * length by GlobalUnitSystem.Length.In and multiplying by 16.
 */
using System;
using AISCSpecifications.AISC360._2005.Equations;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using AISCSpecifications.Tools;
using MathExtensions.XYZ;

namespace AISCSpecifications.AISC360
{
	public partial class SpecificationAISC : SpecificationBase
	{
        /// <summary>
        /// The public signature takes H, t, F_y, but the equation receives F_y first, so the order
        /// differs between the two calls.
        /// </summary>
        public double MitredKneeShearMaxRHSUns(double H, double t, double F_y) => EqMitredKneeShearMaxRHS.Calc(F_y, H, t);
        public double MitredKneeShearMaxCHSUns(double F_y, double A_i) => EqMitredKneeShearMaxCHS.Calc(F_y, A_i);
        public double HSSMitredKneeBeamMinimumWidth(double B) => EqBeamMinWidth.Calc(B);
        public double HSSMitredKneeBeamMaximumWidth(double B) => EqBeamMaxWidth.Calc(B); 
        public double HSSMitredKneeWidthToDepthRatio(double B, double H) => EqWidthToDepthRatio.Calc(B, H);
        public double HSSMitredKneeWidthToDepthMinRatio() => EqWidthDepthRatioMin.Calc();
        public double HSSMitredKneeWidthToDepthMaxRatio() => EqWidthDepthRatioMax.Calc();
        /// <summary>
        /// Circular HSS uses the CHS equation, and every other shape value falls through to the
        /// rectangular one; the three methods below branch the same way.
        /// </summary>
        public double HSSMitredKneeWidthToThicknessRatio(SectionShapes shape, double b, double t)
        {
            if (shape == SectionShapes.HSS_CIRC)
            {
                return EqWidthToThicknessRatioCHS.Calc(b, t);
            }
            return EqWidthToThicknessRatio.Calc(b, t);
        }
        public double HSSMitredKneeWidthToThicknessMaxRatio(SectionShapes shape, double E, double F_y)
        {
            if(shape == SectionShapes.HSS_CIRC)
            {
                return EqWidthToThicknessMaxRatioCHS.Calc(E, F_y);
            }
            return EqWidthToThicknessMaxRatioRHS.Calc(E, F_y);
        }
        public double HSSMitredKneeWidthToThicknessMinRatio(SectionShapes shape)
        {
            if (shape == SectionShapes.HSS_CIRC)
            {
                return EqWidthToThicknessMinRatioCHS.Calc();
            }
            return EqWidthToThicknessMinRatioRHS.Calc();
        }
        public double HSSMitredKneePlateThicknessMin(SectionShapes shape, double t)
        {
            if (shape == SectionShapes.HSS_CIRC)
            {
                return EqPlateThicknesMinCHS.Calc(t);
            }
            return EqPlateThicknesMinRHS.Calc(t);
        }
        public double HSSMitredKneeAngleMax() => EqKneeAngleMax.Calc();

        /// <summary>
        /// Passes Factors.AlphaS in with the caller's values, so the result depends on that factor
        /// as well as on the material and thickness.
        /// </summary>
        public double AvailableShearDueOutOfPlaneBraceBuckling(double MaterialRy, double MaterialFy, double Thickness)
        {
            return m_specificationChanges.AvailableShearDueOutOfPlaneBraceBuckling(MaterialRy, MaterialFy, Thickness, Factors.AlphaS);
        }

        /// <summary>
        /// Order matters: the hole-size deduction comes first, then the net area over BoltNrow rows
        /// of the plate, and only then the effective net area from gross and net.
        /// </summary>
        public double GetBoltedElementEffectiveNetArea(double Ag, double LengthPlate, double BoltDiameter, HoleTypes HoleType, SlotDirection VertSlot, double PlateThickness, int BoltNrow)
        {
            double Area_DeductionFactor = GetAreaReduction(BoltDiameter, HoleType, true, VertSlot);
            double An = GetNetArea(BoltNrow, LengthPlate, Area_DeductionFactor, PlateThickness);
            return this.EffectiveNetArea(Ag, An);
        }

        public double EffectiveNetArea(double Ag, double An) => EqElementEffectiveNetArea.CalcTrue(Ag, An);

        public double BoltedPlatePlasticSectionModulus(double tp, double L, double spaV, int nrow, double dh)
        {
            return m_specificationChanges.BoltedPlatePlasticSectionModulus(tp, L, spaV, nrow, dh);
        }

        /// <summary>
        /// Returns the largest fillet size, in sixteenths, whose design shear matches the plate's
        /// design shear yielding. The plate side is PhiTensionYielding·0.6·tp·Fy, and the weld side
        /// per unit size is PhiV·0.6·Fexx·(1/√2), the throat factor. For example, with equal phi
        /// factors, tp = 0.5 in, Fy = 36 and Fexx = 70: 0.6·0.5·36·16 = 172.8, and 0.6·0.7071·70 ≈
        /// 29.70, giving about 5.82 before MathEx.Trunc turns it into an int.
        /// </summary>
        public int MaxWeldSizePlateBase(double tp, double Fy, double Fexx)
        {
            return MathEx.Trunc(PhiTensionYielding * 0.6 * tp * Fy * 16.0 / GlobalUnitSystem.Length.In / (PhiV * 0.6 * (1.0 / Math.Sqrt(2.0)) * Fexx));
        }

        public double GetHSSWeldEffectiveThroat(double Thickness) => EqWeldEffectiveThroat.Calc(Thickness);

        public double GetNominalWeldStrength(double Fexx) => EqNominalStrengthWeldMetal.Calc(Fexx);

        public double GetWeldEffectiveArea(int WeldD, double TotalWeldLength) => EqSimpleWeldEffectiveArea.Calc( WeldD, TotalWeldLength);
		
        public void GussetColumnWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength,
            out double fuv, out double fua, out double fub)
        {
            fua = EqGussetColumnAxialStressOnWeld.Calc(VerticalForce, WeldLength);
            fuv = EqGussetColumnShearStressOnWeld.Calc(HorizontalForce, WeldLength);
            fub = EqGussetColumnBendingStressOnWeld.Calc(Moment, WeldLength);
        }

        public void GussetBeamWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength,
            out double fuv, out double fua, out double fub)
        {
            fua = EqGussetBeamAxialStressOnWeld.Calc(VerticalForce, WeldLength);
            fuv = EqGussetBeamShearStressOnWeld.Calc(HorizontalForce, WeldLength);
            fub = EqGussetBeamBendingStressOnWeld.Calc(Moment, WeldLength);
        }

        public double DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
        {
            return EqGussetPlatePeakStressOnWeld.Calc(Math.Abs(AxialStress), Math.Abs(BendingStress), Math.Abs(ShearStress));
        }

        public double DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
        {
            return EqGussetPlateAverageStressOnWeld.Calc(Math.Abs(AxialStress), Math.Abs(BendingStress), Math.Abs(ShearStress));
        }

        /// <summary>
        /// Sums second moments of straight weld lines about the coordinate origin, not about the
        /// group's centroid. Each element of Welds needs at least two points, and only its first
        /// two are read. An empty Welds array gives zero for both values.
        /// </summary>
        public void WeldInertias(xyz[][] Welds, out double Ixx, out double Iyy)
        {
            Ixx = 0;
            Iyy = 0;
            foreach (var Weld in Welds)
            {
                xyz dl = Weld[1] - Weld[0];
                xyz Cp = MathXYZ.MiddlePoint(Weld[1], Weld[0]);
                double l = dl.Length();
                Ixx += l * (Cp.y * Cp.y + dl.y * dl.y / 12.0);
                Iyy += l * (Cp.x * Cp.x + dl.x * dl.x / 12.0);
            }
        }
		
        /// <summary>
        /// The equation's Condition on Thickness decides which branch gives the size, and the
        /// result is then turned into a WeldD count.
        /// </summary>
        public int MaximumDofFilletWelds(double Thickness)
        {
            if (EqMaximumSizeOfFilletWelds.Condition(Thickness))
            {
                return WeldsTools.WeldSizeToWeldD(EqMaximumSizeOfFilletWelds.CalcTrue(Thickness));
            }
            return WeldsTools.WeldSizeToWeldD(EqMaximumSizeOfFilletWelds.CalcFalse(Thickness));
        }
		
        /// <summary>
        /// Chooses a base size by thickness band: 1/8 in up to 1/4 in, 3/16 in up to 1/2 in, 1/4 in
        /// up to 3/4 in, and 5/16 in above. The tolerance MathEx.ZERO sends a thickness of exactly
        /// 1/2 in to the 3/16 band and exactly 3/4 in to the 1/4 band. Exactly 1/4 in falls to the
        /// else branch, giving 1/8 in.
        /// </summary>
        public int MinimumDofFilletWelds(double Thickness)
        {
            double ws;
            if (Thickness > 0.25 * GlobalUnitSystem.Length.In + MathEx.ZERO && Thickness < 0.5 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                ws = 0.1875 * GlobalUnitSystem.Length.In;
            }
            else if (Thickness > 0.5 * GlobalUnitSystem.Length.In - MathEx.ZERO && Thickness < 0.75 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                ws = 0.25 * GlobalUnitSystem.Length.In;
            }
            else if (Thickness > 0.75 * GlobalUnitSystem.Length.In - MathEx.ZERO)
            {
                ws = 0.3125 * GlobalUnitSystem.Length.In;
            }
            else
            {
                ws = 0.125 * GlobalUnitSystem.Length.In;
            }
            // The band value is passed through the equation before conversion, so the returned
            // size is that equation's result, not the raw band value.
            ws = EqMinimumSizeOfFilletWelds.Calc(ws);
            return WeldsTools.WeldSizeToWeldD(ws);
        }

        /// <summary>
        /// The delegated size is rounded up to the next 1/16 in before conversion. For example,
        /// 0.27 in becomes 0.3125 in, which is 5 sixteenths.
        /// </summary>
        public int RecommendedSinglePlateWeldSize(double PlateThickness) => WeldsTools.WeldSizeToWeldD(MathEx.Round(ERoundingType.RoundUp,
            m_specificationChanges.RecommendedSinglePlateWeldSize(PlateThickness), GlobalUnitSystem.Length.In / 16.0));

		public double PlateWeldLengthToSupportBCF_BG(double PlateWidth) => EqWeldFlangePlateLengthBCF_BG.Calc(PlateWidth);
		
		public double PlateWeldLengthToSupportBCW(double SupportBf, double SupportK1) => EqWeldFlangePlateLengthBCW.Calc(SupportBf, SupportK1);

		/// <summary>
		/// Takes the smaller of the strength-based limit and the plate thickness in sixteenths
		/// minus one. For example, tp = 0.5 in gives 8 − 1 = 7, so the result is at most 7.
		/// </summary>
		public int MaximumWeldSizeForPlate(double tp, double Fy, double Fexx) => Math.Min(MaxWeldSizePlateBase(tp, Fy, Fexx), MathEx.Trunc(tp / GlobalUnitSystem.Length.In * 16.0) - 1);

        /// <summary>
        /// Same as MaximumWeldSizeForPlate, but the thickness cap comes from ComparedTp, while the
        /// strength limit still uses tp.
        /// </summary>
        public int MaximumWeldSizeForPlateComparedTp(double tp, double Fy, double Fexx, double ComparedTp) =>
            Math.Min(MaxWeldSizePlateBase(tp, Fy, Fexx), MathEx.Trunc(ComparedTp / GlobalUnitSystem.Length.In * 16.0) - 1);
		
        /// <summary>
        /// First finds the base minimum thickness for rupture at the weld, then adjusts it
        /// according to whether welds are on both sides.
        /// </summary>
        public double GetMinPlateThicknessForWeldingOnWeb(double FEXX, double Fu, int WeldD, bool BothSides)
        {
            double tpmin = GetMinPlateThicknessForWeldingBase(FEXX, Fu, WeldD);
            if (EqMinPlateThicknessForWeldingOnWeb.Condition(BothSides))
            {
                return EqMinPlateThicknessForWeldingOnWeb.CalcTrue(tpmin);
            }
            return EqMinPlateThicknessForWeldingOnWeb.CalcFalse(tpmin);
        }

		public double GetMinPlateThicknessForWeldingBase(double FEXX, double Fu, int WeldD) =>  EqMinThicknessForRuptureStrengthAtWelds.Calc(FEXX, WeldD, Fu);

		public int GetTransverseStiffenerMinWeldSize(double tp, double  Fy, double Fexx) => WeldsTools.WeldSizeToWeldD(EqTransverseStiffenerMinWeldSize.Calc(Fy, tp, Fexx));
		
        public double GetExtendedSinglePlateWeldEccentricity() => EqExtendedSinglePlateWeldEccentricity.Calc();
		
        public double GetTransverseStiffenerFlangeWeldLength(double Length, double clip, double weldSize) => EqTransverseStiffenerFlangeWeldLength.Calc(Length, clip, weldSize);
		
        public double GetTransverseStiffenerWebWeldLength(double Length, double clip, double weldSize) => EqTransverseStiffenerWebWeldLength.Calc(Length, clip, weldSize);
		
        public double GetTransverseStiffenerWebWeldFullLength(double Length, double clip, double weldSize) => EqTransverseStiffenerFullWebWeldLength.Calc(Length, clip, weldSize);
		
        public double GetEndPlateWeldLength(double L, double D) => EqEndPlateWeldLength.Calc(L, D);
		
        public double GetBraceFilletWeldLength(double Ltoe, double Lheel) => EqBraceFilletWeldLength.Calc(Ltoe, Lheel);

		public double GetMinimumRequiredWeldSize(double sideFillet, double Force, double c, double c1) => EqRequiredMinimumWeldSize.Calc(Force, PhiV, c, c1, sideFillet); 
				
        public double GetMinimumRequiredSimpleWeldSize(double Force, double Fexx, double WeldLength) => EqRequiredMinimumSimpleWeldSize.Calc(Force, PhiV, Fexx, WeldLength);

		public double GetMinimumRequiredWeldSizeForWeldsAtBothSidesOnly(double sideFillet, double Force, double c, double c1) => EqRequiredMinimumWeldSize.Calc(Force, PhiV, c, c1, sideFillet);

        public double GetDoubleAngleSupportRequiredMinimumWeldSize(double b, double L, double fexx, double Force) => EqDoubleAngleSupportRequiredMinimumWeldSize.Calc(Force, b, L, PhiV, fexx);

        public double GetWeldGroupAvailableStrength(int ConnectorNumber, int WeldD, double Lw, double c, double c1) => EqWeldGroupAvailableStrength.Calc(ConnectorNumber, PhiV, c, c1, WeldD, Lw);
		
        /// <summary>
        /// Finds the strength of one connector (ConnectorNumber 1) and hands the real
        /// ConnectorNumber to the reduction equation separately, so the count is not applied twice.
        /// </summary>
        public double WeldGroupShearWithRedutionFactor(double c, double c1, double ConnectorNumber, double ReductionFactor, double Lw, int WeldD)
        {
            double av = GetWeldGroupAvailableStrength(1, WeldD, Lw, c, c1);
            return EqWeldGroupShearWithReductionFactor.Calc(ConnectorNumber, av, ReductionFactor);
        }
		
        /// <summary>
        /// The weld capacity methods below share one pattern: nominal weld metal strength from
        /// Fexx, effective area from WeldD and length, then the equation combines them with PhiV
        /// and the fillet count.
        /// </summary>
        public double WeldCapacitySimple(double TotalWeldLength, double Fexx, double FilletNumber, int WeldD)
        {
            double Fw = GetNominalWeldStrength(Fexx);
            double Aw = GetWeldEffectiveArea(WeldD, TotalWeldLength);
            return EqWeldCapacitySimple.Calc(FilletNumber, PhiV, Fw, Aw);
        }
		
        public double GenericWeldStrength(double WeldLength, double WeldFexx, int WeldD)
        {
            double Fw = GetNominalWeldStrength(WeldFexx);
            double A = GetWeldEffectiveArea(WeldD, WeldLength);
            return EqGenericWeldStrength.Calc(PhiV, Fw, A);
        }
		
        /// <summary>
        /// Uses a length of 1.0, so the area and capacity are per unit length in the current unit
        /// system.
        /// </summary>
        public double WeldCapacitySimplePerUnitLength(double Fexx, double FilletNumber, int WeldD)
        {
            double Fw = GetNominalWeldStrength(Fexx);
            double Aw = GetWeldEffectiveArea(WeldD, 1.0);
            return EqWeldCapacitySimplePerUnitLength.Calc(FilletNumber, PhiV, Fw, Aw, 1);
        }
		
        public double TransversalWeldCapacitySimple(double TotalWeldLength, double Fexx, double FilletNumber, int WeldD)
        {
            double Fw = GetNominalWeldStrength(Fexx);
            double Aw = GetWeldEffectiveArea(WeldD, TotalWeldLength);
            return EqTransversalWeldCapacitySimple.Calc(FilletNumber, PhiV, Fw, Aw);
        }
		
        public double LongitudinalWeldCapacitySimple(double TotalWeldLength, double Fexx, double FilletNumber, int WeldD)
        {
            double Fw = GetNominalWeldStrength(Fexx);
            double Aw = GetWeldEffectiveArea(WeldD, TotalWeldLength);
            return EqLongitudinalWeldCapacitySimple.Calc(FilletNumber, PhiV, Fw, Aw);
        }
		
        public double TotalWeldCapacitySimple(double ToeWeldDesignStrength, double HeelWeldDesignStrength) => EqTotalWeldCapacitySimple.Calc(ToeWeldDesignStrength, HeelWeldDesignStrength);
		
        /// <summary>
        /// Here the nominal strength also takes the load-angle factor, which WeldLoadAngleFactor
        /// can supply.
        /// </summary>
        public double WeldCapacitySimpleWithLoadAngle(double TotalWeldLength, double Fexx, double LoadAngleFactor, double WeldsNumber, int WeldD)
        {
            double Fw = EqNominalStrengthWeldMetalWithAngleFactor.Calc(Fexx, LoadAngleFactor);
            double Aw = GetWeldEffectiveArea(WeldD, TotalWeldLength);
            return EqWeldCapacitySimple.Calc(WeldsNumber, PhiV, Fw, Aw);
        }
		
        /// <summary>
        /// Unlike its siblings, this uses the phi factor chosen by PhiFrameTypeV for the frame type
        /// instead of PhiV, and it passes WeldD directly with no effective area.
        /// </summary>
        public double WeldCapacitySimpleWithLoadAnglePerUnit(double Fexx, double LoadAngleFactor, double WeldsNumber, int WeldD, MomentFrameType MomentFrameType)
        {
            double Fw = EqNominalStrengthWeldMetalWithAngleFactor.Calc(Fexx, LoadAngleFactor);
            return EqWeldCapacitySimplePerUnit.Calc(WeldsNumber, PhiFrameTypeV(MomentFrameType), Fw, WeldD);
        }
		
        public double WeldCapacitySimpleWithLoadAnglePerUnitLength(double Fexx, double LoadAngleFactor, double WeldsNumber, int WeldD)
        {
            double Fw = EqNominalStrengthWeldMetalWithAngleFactor.Calc(Fexx, LoadAngleFactor);
            double Aw = GetWeldEffectiveArea(WeldD, 1.0);
            return EqWeldCapacitySimplePerUnitLength.Calc(WeldsNumber, PhiV, Fw, Aw, 1);
        }
		
        public double WeldCapacitySimpleWithReductionFactor(double TotalWeldLength, double Fexx, double ReductionFactor, double WeldsNumber, int WeldD)
        {
            double Fw = GetNominalWeldStrength(Fexx);
            double Aw = GetWeldEffectiveArea(WeldD, TotalWeldLength);
            return EqWeldCapacitySimpleWithReductionFactor.Calc(WeldsNumber, PhiV, Fw, Aw, ReductionFactor);
        }
		
        public double WeldCapacityReductionFactor(double tp, double tpmin) => EqWeldCapacityReductionFactor.Calc(tp, tpmin);
		
        /// <summary>
        /// The caller gives the angle in degrees, and the equation receives radians. For example,
        /// 90 becomes π/2.
        /// </summary>
        public double WeldLoadAngleFactor(double LoadAngle) => EqLoadAngleFactor.Calc(LoadAngle * (Math.PI / 180.0));
		
        public double WeldCapacityForLongitudinalAndTransversalFillets(double LongitudinalWeldsCapacity, double TransversalWeldsCapacity) => EqLongitudinalAndTransversalWeldCapacitySimple.Calc(LongitudinalWeldsCapacity, TransversalWeldsCapacity);
		
        public double FilletWeldShearGrossArea(double WeldLength, double PlateThickness) => EqFilletWeldShearGrossArea.Calc(WeldLength, PlateThickness);
		
        public double FilletWeldShearNetArea(double WeldShearGrossArea) => EqFilletWeldShearNetArea.Calc(WeldShearGrossArea);
		
        public double FilletWeldTensionNetArea(double BraceMemberWidth, double PlateThickness) => EqFilletWeldTensionNetArea.Calc(BraceMemberWidth, PlateThickness);
		
        public double FilletWeldBlockShearLength(double FilletWeldMaxLength, double ClearDistance) => EqFilletWeldBlockShearLength.Calc(FilletWeldMaxLength, ClearDistance);
		
        public double FilletWeldMaximumLength(double Ltoe, double Lheel) => EqFilletWeldMaximumLength.Calc(Ltoe, Lheel);
		
        public double DirectlyWeldedPlateBCFShearGrossArea(double WeldLength, double WebThickness) => EqDWPlateBCFShearGrossArea.Calc(WeldLength, WebThickness);
		
        public double DirectlyWeldedPlateBCFTensionGrossArea(double SectionArea, double WebThickness, double SectionT) => EqDWPlateBCFTensionGrossArea.Calc(SectionArea, WebThickness, SectionT);
		
        public double DirectlyWeldedPlateShearNetArea(double WeldLength, double PlateThickness) => EqDWPlateShearNetArea.Calc(WeldLength, PlateThickness);
		
        public double DirectlyWeldedPlateFilletWeldLengthAtFlange(double ExtentionLength, double BeamSetback, double CornerClip, double WeldSize) => EqDWFilletWeldLengthAtFlange.Calc(ExtentionLength,
            BeamSetback, CornerClip, WeldSize);

        /// <summary>
        /// The beam or column interface selects which set of stress equations is used. The three
        /// stresses are then combined into a peak and an average, both of which feed the design
        /// force.
        /// </summary>
        public double DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(double HorizontalForce, double VerticalForce, double Moment,
            double WeldLength, bool IsGussetBeamInterface)
        {
            double fuv, fua, fub;
            if (IsGussetBeamInterface)
            {
                this.GussetBeamWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
            }
            else
            {
                this.GussetColumnWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
            }
            // The out values are fuv, fua, fub, but they are passed as axial, bending, shear to
            // match the peak and average parameter order.
            double fu_peak = this.DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(fua, fub, fuv);
            double fu_average = this.DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(fua, fub, fuv);

            return EqGussetPlateDesignForceOnWeld.Calc(WeldLength, fu_peak, fu_average);
        }

        /// <summary>
        /// Unlike the design-force method, this keeps the signs of the stresses. The result is the
        /// angle in degrees of the shear stress against the summed axial and bending stress, in the
        /// range −180 to 180. For example, fuv = 1 and fua + fub = 1 give 45. Math.Atan2 returns 0
        /// when both are zero.
        /// </summary>
        public double DirectlyWeldedPlateWeldsAlongGussetForceAngle(double HorizontalForce, double VerticalForce, double Moment,
            double WeldLength, bool IsGussetBeamInterface)
        {
            double fuv, fua, fub;
            if(IsGussetBeamInterface)
            {
                this.GussetBeamWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
            }
            else
            {
                this.GussetColumnWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
            }
            var fz = fub + fua;
            return MathEx.RadToDeg(Math.Atan2(fuv, fz));
        }

        public double DirectlyWeldedPlateTensionGrossArea(double WeldLength, double SupportWebThickness, double BeamWebThickness)
        {
            return EqDWPlateTensionGrossArea.Calc(WeldLength, SupportWebThickness, BeamWebThickness);
        }

        public double DirectlyWeldedPlateTensionNetArea(double WeldTensionGrossArea) => EqDWPlateTensionNetArea.Calc(WeldTensionGrossArea);

        public double DoubleAngleSupportWeldStrength(double fexx, int weldD, double L, double b) => EqDoubleAngleSupportWeldStrength.Calc(this.PhiV, fexx, weldD, L, b);

        public double UnstiffenedSeatedSupportWeldStrength(double Fexx, double width, double eccentricity, int WeldD) => EqUnstiffenedSeatedSupportWeldStrength.Calc(this.PhiV, Fexx, WeldD, width, eccentricity);

        /// <summary>
        /// The throat comes from GetHSSWeldEffectiveThroat on the plate thickness. Tension uses
        /// PhiHSSGrooveWeld, while the shear variant below uses PhiV.
        /// </summary>
        public double HSSRectFlareBevelTensionStrenght(double SupportPlateThickness, double SupportWeldFEEx, double FlareWeldLength) => EqHSSRectFlareBevelGrooveWeldTensionStrength.Calc(this.PhiHSSGrooveWeld, SupportWeldFEEx, GetHSSWeldEffectiveThroat(SupportPlateThickness), FlareWeldLength);

        public double HSSRectFlareBevelShearStrenght(double SupportPlateThickness, double SupportWeldFEEx, double FlareWeldLength) => EqHSSRectFlareBevelGrooveWeldShearStrength.Calc(this.PhiV, SupportWeldFEEx, GetHSSWeldEffectiveThroat(SupportPlateThickness), FlareWeldLength);

        /// <summary>
        /// Finds capacity for a unit length of weld first, then the equation scales it by
        /// WeldLength and eccentricity.
        /// </summary>
        public double StiffenedSeatWeldCapacity(double Fexx, double WeldLength, double ConnectorNumber, double eccentricity, int WeldD)
        {
            double wc = this.WeldCapacitySimple(1.0, Fexx, ConnectorNumber, WeldD);
            return EqStiffenedSeatWeldCapacity.Calc(WeldLength, wc, eccentricity);
        }
        public double StiffenedSeatWeldEccentricity(double b) => EqStiffenedSeatedWeldEccentricity.Calc(b);

        #region Welds Moment Conection

		/// <summary>
		/// Gross area comes from flange width and thickness, and the lower of the beam and support
		/// yield stresses governs.
		/// </summary>
		public double FullPenetrationWeldStrength(double BeamSectionBf, double BeamSectionTf, double BeamMaterialFy, double SupportMaterialFy)
        {
            double Ag = EqBaseMetalCrossSectionalArea.Calc(BeamSectionBf, BeamSectionTf);
            return EqFullPenetrationWeldStrength.Calc(PhiTensionYielding, Math.Min(SupportMaterialFy, BeamMaterialFy), Ag);
        }
		
        public double ShearYieldingAtWeldFace(double tp, double fy, double totalweldlength, double WeldsNumber) => EqShearParallelToWeld.Calc(WeldsNumber, PhiShearYielding, fy, tp, totalweldlength);
		
        public double ConnectingElementRuptureAvailableStrengthAtWelds(double Fu, double tp) => EqRuptureAvailableStrengthAtWelds.Calc(Fu, tp);
		
        /// <summary>
        /// HasWeldsOnBothSides picks the branch through the equation's Condition. WeldD is a double
        /// here, unlike the int used elsewhere.
        /// </summary>
        public double ConnectingElementRuptureRequiredStrengthAtWelds(double Fexx, double WeldD, int WeldsNumber, bool HasWeldsOnBothSides)
        {
            if (EqRuptureRequiredStrengthAtWelds.Condition(HasWeldsOnBothSides))
            {
                return EqRuptureRequiredStrengthAtWelds.CalcTrue(WeldsNumber, Fexx, WeldD);
            }
            return EqRuptureRequiredStrengthAtWelds.CalcFalse(WeldsNumber, Fexx, WeldD);
        }

        /// <summary>
        /// Nullable result: the delegate may return null, so callers must handle a missing value.
        /// EfectiveLengthForFilletWelds below behaves the same way.
        /// </summary>
        public double? MinimumLengthForFilletWelds(double weldSize) => m_specificationChanges.MinimumLengthForFilletWelds(weldSize);

        public double? EfectiveLengthForFilletWelds(double realLength, double weldSize) => m_specificationChanges.FilletWeldEffectiveLength(realLength, weldSize);

		#endregion Welds Moment Conection

		#region Welds Groups

		/// <summary>
		/// X and Y force per unit length come from concentric and moment parts, which
		/// WeldGroupDesignForceX/Y then combine.
		/// </summary>
		public double WeldGroupConcentricDesignForceX(double Pux, double Lx) => EqWGConForcePerUnitLengthX.Calc(Pux, Lx);
		
        public double WeldGroupMomentDesignForceX(double Muz, double cy, double Iwp) => EqWGMomForcePerUnitLengthX.Calc(Muz, cy, Iwp);
		
        public double WeldGroupConcentricDesignForceY(double Puy, double Ly) => EqWGConForcePerUnitLengthY.Calc(Puy, Ly);
		
        public double WeldGroupMomentDesignForceY(double Muz, double cx, double Iwp) => EqWGMomForcePerUnitLengthY.Calc(Muz, cx, Iwp);
		
        public double WeldGroupDesignForceX(double rpux, double rmux) => EqWGDesignForcePerUnitLengthX.Calc(rpux, rmux);
		
        public double WeldGroupDesignForceY(double rpuy, double rmuy) => EqWGDesignForcePerUnitLengthY.Calc(rpuy, rmuy);
		
        /// <summary>
        /// When Iwy is zero by MathEx.IsZero, a form without the Muy, cx, Iwy terms is used, which
        /// keeps Iwy out of the calculation.
        /// </summary>
        public double WeldGroupDesignForceZ(double Puz, double Lz, double Mux, double cy, double Iwx, double Muy, double cx, double Iwy)
        {
            if (MathEx.IsZero(Iwy))
            {
                return EqWGDesignForcePerUnitLengthZ_2.Calc(Puz, Lz, Mux, cy, Iwx);
            }
            return EqWGDesignForcePerUnitLengthZ.Calc(Puz, Lz, Mux, cy, Iwx, Muy, cx, Iwy);
        }
		
        /// <summary>
        /// Combines all three per-unit-length components. The in-plane variant below uses only x
        /// and y.
        /// </summary>
        public double WeldGroupResultantForce(double rux, double ruy, double ruz) => EqWGResultantDesignForce.Calc(rux, ruy, ruz);
		
        public double WeldGroupResultantForceInPlane(double rux, double ruy) => EqWGResultantDesignForcePlane.Calc(rux, ruy);

		#endregion Welds Groups

    }
}
