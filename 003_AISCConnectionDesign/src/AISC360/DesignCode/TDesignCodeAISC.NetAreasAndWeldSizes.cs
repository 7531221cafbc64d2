/*
 * Connection-design checks for the AISC code: plate, bolt and end-plate strengths and limits,
 * gusset lateral-torsional buckling values, HSS and mitred-knee limits, member net areas, and
 * fillet weld sizes and lengths. Most methods forward their arguments to m_specifications and
 * return its result unchanged. Before forwarding, they convert this framework's section shapes,
 * hole types and end-plate limiting cases through the GetConverted helpers. A handful work out the
 * result here: the net areas of round bars and clawed members, the gusset dispersion length, the
 * choice between four-side bolt strength formulas, and the weld group C factors. The TGenericPlate
 * overloads take thickness, material Fy or Fu, weld Fexx and WeldD from the plate and then call
 * the numeric overload, so both routes give the same answer. No field is written, so calls can be
 * made in any order.
 */
using AISCSpecifications.AISC360;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using System;
using WeldGroupType = AISCSpecifications.WeldGroupType;
using RWeldArrange = CSAConnectionDesign.RWeldArrange;

namespace AISCConnectionDesign.AISC360.DesignCode
{
    public partial class TDesignCodeAISC : DesignCodeBase
    {
        /// <summary>
        /// The framework shape is converted to the specifications' shape type before the call, so
        /// the framework enum is never passed on directly.
        /// </summary>
        public double MemberWebSlendernessRatio(SectionShapes shape, double bf, double tf, double d, double tw, double k, double a, double b, double t)
        {
            return m_specifications.GetMemberWebSlendernessRatio(GetConvertedSectionShapes(shape), bf, tf, d, tw, b, t, k, a);
        }
        public double AvailableShearPlateShear(double Fy, double Ag)
        {
            return m_specifications.AvailableShearPlateShear(Fy, Ag);
        }
        public double RequiredMomentStrength(double Vr, double e)
        {
            return m_specifications.RequiredMomentStrength(Vr, e);
        }
        public double AvailableShearPlateMoment(double Fy, double Zpl)
        {
            return m_specifications.AvailableShearPlateMoment(Fy, Zpl);
        }
        public double AvailableStrengthToResistLateralDisplacement(double L, double tp, double a)
        {
            return m_specifications.AvailableStrengthToResistLateralDisplacement(L, tp, a);
        }
        /// <summary>
        /// Each hole type is converted separately, and the specifications alone decide whether the
        /// pair is adequate.
        /// </summary>
        public bool ClipAngleHolesAreAdequate(HoleTypes AngleBeamHoleType, HoleTypes AngleSupportholeType)
        {
            return m_specifications.ClipAngleHolesAreAdequate(GetConvertedHoleTypes(AngleBeamHoleType), GetConvertedHoleTypes(AngleSupportholeType));
        }
        public double EquivalentNormalForce(double V_ub, double M_ub, double L_p)
        {
            return m_specifications.EquivalentNormalForce(V_ub, M_ub, L_p);
        }
        public double DesignTensionResistanceOfCircularPlate(double tp, double fyp, double D, double t, double b)
        {
            return m_specifications.DesignTensionResistanceOfCircularPlate(tp, fyp, D, t, b);
        }

        public double DesignTensionResistanceOfCircularPlateAndBolts(int n, double Rn, double D, double t, double b)
        {
            return m_specifications.DesignTensionResistanceOfCircularPlateAndBolts(n, Rn, D, t, b);
        }

        public double EndPlateCSRHSWeldLength(bool boltOnFourSides, double b, double h)
        {
            return m_specifications.EndPlateCSRHSWeldLength(boltOnFourSides, b, h);
        }
        public double EndPlateCSCHSWeldLength(double D)
        {
            return m_specifications.EndPlateCSCHSWeldLength(D);
        }
        public double MinimumEndPlateCSThickness(double weldsize, double fu)
        {
            return m_specifications.MinimumEndPlateCSThickness(weldsize, fu);
        }

        public double MaximumEndPlateCSThickness()
        {
            return m_specifications.MaximumEndPlateCSThickness();
        }
        public double MinimumRectangularEndPlateCSThickness(double b, double d, double t, double pr, double d0, double p, int n)
        {
            return m_specifications.MinimumRectangularEndPlateCSThickness(b, d, t, pr, d0, p, n);
        }
        public double MaximumRectangularEndPlateCSThickness(double b, double d, double t, double pr, int n)
        {
            return m_specifications.MaximumRectangularEndPlateCSThickness(b, d, t, pr, n);
        }
        public int MinimumEndPlateCSBoltsNumber()
        {
            return m_specifications.MinimumEndPlateCSBoltsNumber();
        }
        public int MaximumEndPlateCSBoltsNumber(double h, double p)
        {
            return m_specifications.MaximumEndPlateCSBoltsNumber(h, p);
        }

        public double MinimumEndPlateCSBoltsSpacing(double boltsDiameter)
        {
            return m_specifications.MinimumEndPlateCSBoltsSpacing(boltsDiameter);
        }
        public double MaximumEndPlateCSBoltsSpacing(double D, double b, int n)
        {
            return m_specifications.MaximumEndPlateCSBoltsSpacing(D, b, n);
        }

        public double RectangularMaximumEndPlateCSBoltsSpacing(double B)
        {
            return m_specifications.RectangularMaximumEndPlateCSBoltsSpacing(B);
        }
        public double MinimumEndPlateCSBoltsEdgeDistance()
        {
            return m_specifications.MinimumEndPlateCSBoltsEdgeDistance();
        }

        /// <summary>
        /// Only the limiting case needs converting; the eleven numeric inputs go through unchanged.
        /// </summary>
        public double DesignTwoSidesTensionResistance(int n, double Pr, double p, double tp, double d0, double b, double fyp, double d, double t, double length, EndPlateLimitingCase plateLimitingCase)
        {
            return m_specifications.DesignTwoSidesTensionResistance(n, Pr, p, tp, d0, b, fyp, d, t, length, GetConvertedEndPlateLimitingCase(plateLimitingCase));
        }
        public double RectangularBoltStrength(double ae, double b, double d, double t, double fyp, double p,
            double pr, int n, double tp, EndPlateLimitingCase plateLimitingCase)
        {
            return m_specifications.RectangularBoltStrength(ae, b, d, t, fyp, p, pr, n, tp, GetConvertedEndPlateLimitingCase(plateLimitingCase));
        }

        /// <summary>
        /// Picks the strength formula from the plate limiting case, because a rigid plate needs
        /// only pr and n while a flexible plate needs the full geometry.
        /// </summary>
        public double RectangularFourSidesBoltStrength(double tensionPerBolt, double width, int boltColumns, double ae,
            double boltDiameter, double effectiveHoleDiameter, double b, double t, double fyp, double p, double pr, int n, double tp, EndPlateLimitingCase plateLimitingCase)
        {
            switch (plateLimitingCase)
            {
                // A flexible plate uses the full four-side formula, which gets every geometric and
                // material input plus the converted limiting case.
                case EndPlateLimitingCase.Flexible:
                    return m_specifications.RectangularFourSidesBoltStrength(tensionPerBolt, width, boltColumns, ae, boltDiameter, effectiveHoleDiameter, b, t, fyp, p, pr, n, tp, GetConvertedEndPlateLimitingCase(plateLimitingCase));
                // PlateFlangeYielding and Rigid share the rigid formula, so for these cases
                // tensionPerBolt, width, ae, tp and the other geometry inputs have no effect on
                // the result.
                case EndPlateLimitingCase.PlateFlangeYielding:
                case EndPlateLimitingCase.Rigid:
                    return m_specifications.RectangularFourSidesRigidBoltStrength(pr, n);
                // Any other limiting case, including an integer cast to the enum, throws an
                // ArgumentException with an empty message rather than returning a strength.
                default:
                    throw new ArgumentException("");
            }
        }
        public double EndPlateCSFourSidesTensionResistance(double ae, double Rn, double b, int n, double Pr, double tp,
            double boltDiameter, double fyp, double t, double plateWidth, int nc, double effectiveHoleDiameter, EndPlateLimitingCase plateLimitingCase)
        {
            return m_specifications.EndPlateCSFourSidesTensionResistance(ae, Rn, b, n, Pr, tp,
             boltDiameter, fyp, t, plateWidth, nc, effectiveHoleDiameter, GetConvertedEndPlateLimitingCase(plateLimitingCase));
        }

        public double CompressiveCriticalLoadRatioAlpha(double d1, double d2, double Lb1, double Lb2, double e1, double e2, double thetaRad)
        {
            return m_specifications.CompressiveCriticalLoadRatioAlpha(d1, d2, Lb1, Lb2, e1, e2, thetaRad);
        }

        public double GussetLTBRequiredMomentLeg1(double Pns, double e2)
        {
            return m_specifications.GussetLTBRequiredMomentLeg1(Pns, e2);
        }

        public double GussetLTBRequiredMomentLeg2(double Pew, double e1)
        {
            return m_specifications.GussetLTBRequiredMomentLeg2(Pew, e1);
        }

        public bool GussetLTBMinApplicabilityLimit(double Lb, double d, double t, double E, double Fy)
        {
            return m_specifications.GussetLTBMinApplicabilityLimit(Lb, d, t, E, Fy);
        }

        public bool GussetLTBMaxApplicabilityLimit(double Lb, double d, double t, double E, double Fy)
        {
            return m_specifications.GussetLTBMaxApplicabilityLimit(Lb, d, t, E, Fy);
        }

        public double GussetLTBMy(double Fy, double Sx)
        {
            return m_specifications.GussetLTBMy(Fy, Sx);
        }

        public double GussetLTBMpYielding(double Fy, double Zx, double My)
        {
            return m_specifications.GussetLTBMpYielding(Fy, Zx, My);
        }

        public double GussetLTBIntermediateMoment(double Cb, double Lb, double d, double t, double Fy, double E, double My, double Mp)
        {
            return m_specifications.GussetLTBIntermediateMoment(Cb, Lb, d, t, Fy, E, My, Mp);
        }

        public double GussetLTBCriticMoment(double Fcr, double Sx, double Mp)
        {
            return m_specifications.GussetLTBCriticMoment(Fcr, Sx, Mp);
        }

        public double GussetLTBCriticalStress(double E, double Cb, double Lb, double d, double t)
        {
            return m_specifications.GussetLTBCriticalStress(E, Cb, Lb, d, t);
        }

        public double LTBGussetCompressiveCb(bool alphaValueBeyondLimits)
        {
            return m_specifications.LTBGussetCompressiveCb(alphaValueBeyondLimits);
        }

        public double LTBGussetTensileCb()
        {
            return m_specifications.LTBGussetTensileCb();
        }

        public double LTBGussetTensileLb1(double e2)
        {
            return m_specifications.LTBGussetTensileLb1(e2);
        }

        public double LTBGussetTensileLb2(double e1)
        {
            return m_specifications.LTBGussetTensileLb2(e1);
        }

        public double LTBGussetCompressiveLb1(double e2, double d2)
        {
            return m_specifications.LTBGussetCompressiveLb1(e2, d2);
        }

        public double LTBGussetCompressiveLb2(double e1, double d1)
        {
            return m_specifications.LTBGussetCompressiveLb2(e1, d1);
        }


        /// <summary>
        /// Forwards to RectangularPlateElasticSectionModulus; a search for the forwarded method
        /// must use that spelling.
        /// </summary>
        public double RectangularPlateElasticSectionMotulus(double t, double L)
        {
            return m_specifications.RectangularPlateElasticSectionModulus(t, L);
        }

        public double FactoredFlexuralStrength(double Mn)
        {
            return m_specifications.FactoredFlexuralStrength(Mn);
        }

        public double GetHSSApplicabilityLimit(double width, double thickness)
        {
            return m_specifications.GetHSSApplicabilityLimit(width, thickness);
        }

        /// <summary>
        /// A null from the specifications passes straight through, so callers must handle a missing
        /// limit. The same holds for the other nullable-returning methods here.
        /// </summary>
        public double? GetMaxTransversalyHSSWallSlendernessLimit()
        {
            return m_specifications.GetMaxTransversalyHSSWallSlendernessLimit();
        }

        public double? GetMaxLongitudinalyHSSWallSlendernessLimit()
        {
            return m_specifications.GetMaxLongitudinalyHSSWallSlendernessLimit();
        }

        public double GetHSSWidthRatio(double beamWidth, double supportWidth)
        {
            return m_specifications.GetHSSWidthRatio(beamWidth, supportWidth);
        }

        /// <summary>
        /// Forwards to GetMaxTransversalyWidthRatio, which is spelled differently from this
        /// wrapper.
        /// </summary>
        public double? GetMaxTransverseWidthRatio()
        {
            return m_specifications.GetMaxTransversalyWidthRatio();
        }

        public double? GetMinTransverseWidthRatio()
        {
            return m_specifications.GetMinTransversalyWidthRatio();
        }
        /// <summary>
        /// The nullable result is returned as it comes, so a null must be handled by the caller and
        /// is not turned into zero here.
        /// </summary>
        public double? WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double tw, double Fy, double a, double b, double T, double L, bool plateStrengthDueToTransvLoad)
        {
            return m_specifications.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(tw, Fy, a, b, T, L, plateStrengthDueToTransvLoad);
        }
        public double? HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double t, double Fy, double a, double b, double T, double L, double Qf)
        {
            return m_specifications.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(t, Fy, a, b, T, L, Qf);
        }
        public double PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(double phiomegaRn)
        {
            return m_specifications.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(phiomegaRn);
        }
        public double PlateFlexuralStrengthWeakAxis(double Fy, double L, double tp, int connectorNumber)
        {
            return m_specifications.PlateFlexuralStrengthWeakAxis(Fy, L, tp, connectorNumber);
        }

        public double PlateUniaxialAxialFlexureInteraction(double Pr, double Pc, double Mr, double Mc)
        {
            return m_specifications.PlateUniaxialAxialFlexureInteraction(Pr, Pc, Mr, Mc);
        }

        public double TabPlateAndGussetEccentricity(double tp, double tg)
        {
            return m_specifications.TabPlateAndGussetEccentricity(tp, tg);
        }
        public double EccentricTabPlateAndGussetMoment(double Pr, double e)
        {
            return m_specifications.EccentricTabPlateAndGussetMoment(Pr, e);
        }
        public double WeldEffectiveLengthTeeCapToHollowBrace(double capThickness, double bearingLength, double sectionWidth, double perimeterHSSSection, double WeldSize)
        {
            return m_specifications.WeldEffectiveLengthTeeCapToHollowBrace(capThickness, bearingLength, sectionWidth, perimeterHSSSection, WeldSize);
        }
        public double FlangeCompressiveForce(double tf, double bf, double Fy)
        {
            return m_specifications.FlangeCompressiveForce(tf, bf, Fy);
        }
        public double FlangeYieldCapacity(double tf, double bf, double Fy)
        {
            return m_specifications.FlangeYieldCapacity(tf, bf, Fy);
        }

        public double GussetEffectiveTransferLength(double g, double n_r, double s, double LevTop, double LevBot)
        {
            return m_specifications.GussetEffectiveTransferLength(g, n_r, s, LevTop, LevBot);
        }
        public double WebFilletWeldTensionDesignCapacity(double F_exx, int Dw, double d, double t_f)
        {
            return m_specifications.WebFilletWeldTensionDesignCapacity(F_exx, Dw, d, t_f);
        }
        public double FlangeWeldDesignTension(double F_exx, int Dw, double b_f)
        {
            return m_specifications.FlangeWeldDesignTension(F_exx, Dw, b_f);
        }
        public double WebTensionYieldCapacity(double d, double t_f, double t_w, double F_y)
        {
            return m_specifications.WebTensionYieldCapacity(d, t_f, t_w, F_y);
        }
        /// <summary>
        /// Forwards to CombinedMomentAndAxial; the argument order P, M, F_y, A, Z is kept.
        /// </summary>
        public double MemberCombinedMomentAxialRatio(double P, double M, double F_y, double A, double Z)
        {
            return m_specifications.CombinedMomentAndAxial(P, M, F_y, A, Z);
        }

        /// <summary>
        /// Forwards to UtilizationFactorStiff, which takes no inputs.
        /// </summary>
        public double StiffCombinedMomentAxialMaxRatio()
        {
            return m_specifications.UtilizationFactorStiff();
        }

        public double UnsCombinedMomentAxialMaxRatioCHS(double D, double t, double F_y)
        {
            return m_specifications.UtilizationFactorCHSUns(D, t, F_y);
        }

        /// <summary>
        /// The Angle is passed as THETA.Radians, so the specifications always receive radians,
        /// however the Angle was built.
        /// </summary>
        public double UnsCombinedMomentAxialMaxRatioRHS(Bentley.GeometryNET.Angle THETA, double alpha_90)
        {
            return m_specifications.UtilizationFactorRHSUns(THETA.Radians, alpha_90);

        }

        /// <summary>
        /// Forwards B, H, t and F_y to UtilizationFactorRHSUns90Deg.
        /// </summary>
        public double Alpha_90(double B, double H, double t, double F_y)
        {
            return m_specifications.UtilizationFactorRHSUns90Deg(B, H, t, F_y);
        }

        public double MemberDesignShearStrengthOfWebs(double A_w, double C_v, double F_y)
        {
            return m_specifications.MemberDesignShearStrengthOfWebs(A_w, C_v, F_y);
        }
        public double MemberDesignShearStrengthCHS(double A, double F_y)
        {
            return m_specifications.MemberDesignShearStrengthCHS(A, F_y);
        }
        public double MemberShearAreaRHS(double h, double t)
        {
            return m_specifications.MemberShearAreaRHS(h, t);
        }
        public double ShearPlateBucklingCoefficientRHS()
        {
            return m_specifications.ShearPlateBucklingCoefficientRHS();
        }

        public double MitredKneeAxialMaxUns(double F_y, double A_i)
        {
            return m_specifications.MitredKneeAxialMaxUns(F_y, A_i);
        }
        public double MitredKneeShearMaxRHSUns(double H, double t, double F_y)
        {
            return m_specifications.MitredKneeShearMaxRHSUns(H, t, F_y);
        }
        public double MitredKneeShearMaxCHSUns(double F_y, double A_i)
        {
            return m_specifications.MitredKneeShearMaxCHSUns(F_y, A_i);
        }
        public double HSSMitredKneeBeamMinimumWidth(double B)
        {
            return m_specifications.HSSMitredKneeBeamMinimumWidth(B);
        }
        public double HSSMitredKneeBeamMaximumWidth(double B)
        {
            return m_specifications.HSSMitredKneeBeamMaximumWidth(B);
        }
        public double HSSMitredKneeWidthToDepthRatio(double B, double H)
        {
            return m_specifications.HSSMitredKneeWidthToDepthRatio(B, H);
        }
        public double HSSMitredKneeWidthToDepthMinRatio()
        {
            return m_specifications.HSSMitredKneeWidthToDepthMinRatio();
        }
        public double HSSMitredKneeWidthToDepthMaxRatio()
        {
            return m_specifications.HSSMitredKneeWidthToDepthMaxRatio();
        }
        /// <summary>
        /// Each mitred-knee width-to-thickness method converts the shape first, so CHS and RHS
        /// limits are looked up with the specifications' own shape type.
        /// </summary>
        public double HSSMitredKneeWidthToThicknessRatio(SectionShapes shape, double b, double t)
        {
            return m_specifications.HSSMitredKneeWidthToThicknessRatio(GetConvertedSectionShapes(shape), b, t);
        }

        public double HSSMitredKneeWidthToThicknessMinRatio(SectionShapes shape)
        {
            return m_specifications.HSSMitredKneeWidthToThicknessMinRatio(GetConvertedSectionShapes(shape));
        }

        public double HSSMitredKneeWidthToThicknessMaxRatio(SectionShapes shape, double E, double F_y)
        {
            return m_specifications.HSSMitredKneeWidthToThicknessMaxRatio(GetConvertedSectionShapes(shape), E, F_y);
        }

        public double HSSMitredKneePlateThicknessMin(SectionShapes shape, double t)
        {
            return m_specifications.HSSMitredKneePlateThicknessMin(GetConvertedSectionShapes(shape), t);
        }
        public double HSSMitredKneeAngleMax()
        {
            return m_specifications.HSSMitredKneeAngleMax();
        }

        public double AvailableShearDueOutOfPlaneBraceBuckling(double MaterialRy, double MaterialFy, double Thickness)
        {
            return m_specifications.AvailableShearDueOutOfPlaneBraceBuckling(MaterialRy, MaterialFy, Thickness);
        }
        /// <summary>
        /// Returns the gross area unchanged, with no hole or cut deduction; a bar with a gross area
        /// of 500 gets a net area of 500.
        /// </summary>
        public double RoundBarNetArea(double grossArea)
        {
            return grossArea;
        }
        public double DirectlyWeldedHSSMemberNetArea(double grossArea, double cutLength, double thickness)
        {
            return m_specifications.HSSBraceNetArea(grossArea, cutLength, thickness);
        }
        public double DirectlyWeldedMemberNetArea(double grossArea)
        {
            return m_specifications.DirectlyWeldedBraceNetArea(grossArea);
        }

        /// <summary>
        /// Unlike the neighbouring net-area methods, this one goes through
        /// GetDirectlyBoltedBraceNetArea instead of calling m_specifications, and passes all seven
        /// inputs on in the same order.
        /// </summary>
        public double DirectlyBoltedMemberNetArea(double grossArea, double boltDiameter, int ncol_transv, double connectedThickness,
            SectionShapes shape, HoleTypes holeType, SlotDirection slotDirection)
        {

            return GetDirectlyBoltedBraceNetArea(grossArea, boltDiameter, ncol_transv, connectedThickness, shape, holeType, slotDirection);
        }

        /// <summary>
        /// The flange hole area is based on a reduction from GetAreaReduction for the bolt, hole
        /// type and slot direction, and on a leg count taken from both the member shape and the
        /// claw angle shape.
        /// </summary>
        public double ClawedMemberFlangeHoledArea(int ncol, double flangeThickness, double boltDiameter,
            HoleTypes holeType, SlotDirection slotDirection, SectionShapes memberShape, SectionShapes clawAngleShape)
        {
            return m_specifications.BoltHolesAreaOnFlanges(ncol, flangeThickness, GetAreaReduction(boltDiameter, holeType, false, slotDirection),
                GetNroOfLegs(memberShape, clawAngleShape));
        }

        /// <summary>
        /// The web hole area uses the row count and web thickness, with the same GetAreaReduction
        /// call as the flange version but no leg count.
        /// </summary>
        public double ClawedMemberWebHoledArea(int nrow, double webThickness, double boltDiameter,
            HoleTypes holeType, SlotDirection slotDirection)
        {
            return m_specifications.BoltHolesAreaOnWeb(nrow, webThickness, GetAreaReduction(boltDiameter, holeType, false, slotDirection));
        }

        /// <summary>
        /// This is the simple net area with no stagger. A missing flange or web hole area counts as
        /// no holes, not as an error.
        /// </summary>
        public double ClawedMemberNetArea(double grossArea, double? flangeHoledArea, double? webHoledArea)
        {
            // For example, a null flangeHoledArea and a webHoledArea of 300 send 0 and 300 to
            // BraceSimplifiedNetArea.
            double AFlange = flangeHoledArea != null ? (double)flangeHoledArea : 0;
            double AWeb = webHoledArea != null ? (double)webHoledArea : 0;
            return m_specifications.BraceSimplifiedNetArea(grossArea, AFlange, AWeb);
        }

        /// <summary>
        /// Adds the column and beam lengths to the gusset length, scaled by strength and thickness
        /// relative to the plate, so a stiffer or stronger support counts as a longer plate.
        /// </summary>
        public double GussetPlateDispersionLength(double lgus, double lcol, double lbeam, double t_sup, double Fy_sup, double tp, double Fyp, double t_beam, double Fy_beam)
        {
            // With lgus 300, lcol 100, Fy_sup equal to Fyp and t_sup 20 against tp 10, the column
            // term is 100·1·2 = 200; with lbeam 0 the length is 500. A zero Fyp or tp gives an
            // infinite or NaN double rather than an exception.
            return lgus + lcol * Fy_sup / Fyp * t_sup / tp + lbeam * Fy_beam / Fyp * t_beam / tp;
        }

        /// <summary>
        /// Finds the net area of a clawed member whose flange and web bolt groups may be staggered.
        /// It takes the largest of three hole deductions: the claw holes alone, the claw plus
        /// web-splice holes reduced by a stagger term, and the combined holes reduced by the share
        /// of axial force taken by the extra rows.
        /// </summary>
        public double StaggeredClawedMemberNetArea(double memberMaterialFu, double flangeAxial, double webAxial, double grossArea,
            double memberDepth, double memberSectionTfTop, double memberSectionTfBot, double memberSectionTw, double memberSectionTf, double webPlateWidth, double webPlateLeh,
            double flangePlateLength, double flangePlateLeh, double holesAreaClaw, double holesAreaWebSplice, double? flangeConnectionLength, double? webConnectionLength, double gussetThickness,
            int flangePlateNrow, int webPlateNrow, bool considerStaggeredBoltsBraceFlangeAndWeb, SectionShapes memberShape, SectionShapes clawShape)
        {
            // Both stagger terms start at zero. If either connection length is null they stay
            // zero, and the result reduces to gross minus claw and web-splice holes.
            double holesAreaClawWebSumTf = 0;
            double holesAreaClawWebStaggered = 0;

            // If staggering is not to be considered, the simplified net area with the claw and
            // web-splice hole areas is returned, and none of the geometry inputs are used.
            if (!considerStaggeredBoltsBraceFlangeAndWeb)
            {
                return m_specifications.BraceSimplifiedNetArea(grossArea, holesAreaClaw, holesAreaWebSplice);
            }

            // The full hole area, with no stagger allowance, is the starting point for every later
            // deduction and the upper bound of the final Math.Max.
            double HoleAreaClawAndWeb = holesAreaClaw + holesAreaWebSplice;



            if (flangeConnectionLength != null && webConnectionLength != null)
            {
                // ystagg is the stagger pitch between the flange and web bolt groups. For example,
                // a flange connection of 200 and a web connection of 150 give 50, and the positive
                // sign later selects the flange branch.
                double ystagg = (double)flangeConnectionLength - (double)webConnectionLength;
                //esquina a ala superior
                if (memberShape == SectionShapes.I)
                {

                    double y1 = memberDepth / 2.0 - webPlateWidth / 2.0 + webPlateLeh - memberSectionTfTop;
                    //esquina a ala inferior
                    double y2 = memberDepth / 2.0 - webPlateWidth / 2.0 + webPlateLeh - memberSectionTfBot;
                    //esquina a extremo chapita (distancia media)
                    double yfin = (gussetThickness + 2.0 * flangePlateLength - 2.0 * flangePlateLeh) / 2.0;
                    //distancia total
                    double ysumT = y1 + y2 + yfin;

                    // Subtracts a stagger credit from the full hole area for the top and bottom
                    // sides. Each credit is the leg count times ystagg²/2/ysumT, weighted by the
                    // flange and web thickness over ysumT. The web thickness counts fully for a
                    // double-angle claw and by half otherwise. With y1 = y2 = 125, yfin 70, ystagg
                    // 50, tf 15 and tw 10, each side gives 3.906·1675/320 ≈ 20.4 per leg.
                    holesAreaClawWebSumTf = HoleAreaClawAndWeb - (GetNroOfLegs(memberShape, clawShape) * ystagg * ystagg / 2.0 / ysumT * (memberSectionTfTop * yfin + memberSectionTw * y1 / (clawShape == SectionShapes.LDouble ? 1.0 : 2.0)) / ysumT
                        + GetNroOfLegs(memberShape, clawShape) * ystagg * ystagg / 2.0 / ysumT * (memberSectionTfBot * yfin + memberSectionTw * y2 / (clawShape == SectionShapes.LDouble ? 1.0 : 2.0)) / ysumT);
                }
                else  //lo mismo q antes pero sin L superior para cajones y omegas
                {

                    //esquina a ala superior (defino ala como superior, pero realmente es el tubo, da igual el espesor)
                    double yStandard = (memberDepth - webPlateWidth + 2.0 * webPlateLeh - memberSectionTf) / 2.0;
                    //esquina a extremo chapita - distancia media (es el mismo para todos los cajones / omegas)  
                    double yend = (gussetThickness + 2.0 * flangePlateLength - 2.0 * flangePlateLeh) / 2.0;
                    //distancia total
                    double yStandSumTf = yStandard + yend;

                    holesAreaClawWebSumTf = HoleAreaClawAndWeb - GetNroOfLegs(memberShape, clawShape) * ystagg * ystagg / 4.0 / yStandSumTf *
                         (memberSectionTf * yend + memberSectionTw * yStandard / (clawShape == SectionShapes.LDouble ? 1.0 : 2.0)) / yStandSumTf;
                }

                // A ystagg of exactly zero, or negative by less than MathEx.ZERO, takes the flange
                // branch. The two branches compare row counts in opposite directions.
                if (ystagg > -MathEx.ZERO)
                {
                    // The flange axial force is taken in proportion to the flange rows beyond the
                    // web rows. Because flangeAxial joins the product before the division, the
                    // integer row ratio is not truncated. For example, 2 flanges, an axial force
                    // of 100, 4 flange rows and 2 web rows give 2·100·2/4 = 100.
                    holesAreaClawWebStaggered = GetNroOfFlanges(memberShape) * flangeAxial * (flangePlateNrow - webPlateNrow) / flangePlateNrow;
                }
                else
                {
                    // When the web group is longer, the web axial force is scaled by the web rows
                    // beyond the flange rows instead, and the flange count does not enter.
                    holesAreaClawWebStaggered = webAxial * (webPlateNrow - flangePlateNrow) / webPlateNrow;
                }
            }

            // The staggered axial share is turned into an area by dividing by Fu and
            // PhiShearTensionRupture. For example, with gross 5000, claw holes 600, splice holes
            // 300 and both stagger terms zero, the result is 5000 - max(600, 900) = 4100.
            return grossArea - Math.Max(holesAreaClaw, Math.Max(holesAreaClawWebSumTf, HoleAreaClawAndWeb - holesAreaClawWebStaggered / memberMaterialFu / PhiShearTensionRupture));

        }
        private int MaxWeldSizePlateBase(double tp, double Fy, double Fexx)
        {
            return m_specifications.MaxWeldSizePlateBase(tp, Fy, Fexx);
        }
        /// <summary>
        /// Unpacks the plate thickness, material Fy and weld Fexx, so this gives the same value as
        /// the numeric overload.
        /// </summary>
        private int MaxWeldSizePlateBase(TGenericPlate Plate)
        {
            return MaxWeldSizePlateBase(Plate.tp, Plate.Material.Fy, Plate.Weld.Fexx);
        }
        private double GetHSSWeldEffectiveThroat(double Thickness)
        {
            return m_specifications.GetHSSWeldEffectiveThroat(Thickness);
        }
        private double GetNominalWeldStrength(double Fexx)
        {
            return m_specifications.GetNominalWeldStrength(Fexx);
        }
        private double GetWeldEffectiveArea(int WeldD, double TotalWeldLength)
        {
            return m_specifications.GetWeldEffectiveArea(WeldD, TotalWeldLength);
        }
        /// <summary>
        /// The three out values are filled by the specifications from the forces, moment and weld
        /// length; this wrapper adds nothing to them.
        /// </summary>
        private void GussetColumnWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength,
            out double fuv, out double fua, out double fub)
        {
            m_specifications.GussetColumnWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
        }
        /// <summary>
        /// Has the same shape as the column version, but uses the specifications' beam-side stress
        /// formula.
        /// </summary>
        private void GussetBeamWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength,
            out double fuv, out double fua, out double fub)
        {
            m_specifications.GussetBeamWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
        }
        private double DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
        {
            return m_specifications.DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(AxialStress, BendingStress, ShearStress);
        }
        private double DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
        {
            return m_specifications.DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(AxialStress, BendingStress, ShearStress);
        }
        /// <summary>
        /// Builds a weld arrangement from the fillet type, with the return lengths given as
        /// fractions of the main weld length Lw. It then reads C and C1 from the weld group list
        /// for the eccentricity ratio and force angle.
        /// </summary>
        private void WeldGroupCFactors(Weld Weld, FilletArrangeType FilletType, double Lw, double Ltop, double Lbot, double WeldsEccentricity, double ForceAngle,
            out double C, out double C1)
        {
            // One corner weld is always passed to GetCFactors, whatever the fillet type.
            const int CornerWeldNumber = 1;
            RWeldArrange Arrange = new RWeldArrange();
            switch (FilletType)
            {
                case FilletArrangeType.GeneralBCF_P:
                    // The top and bottom lengths are given as ratios of Lw; for example, Ltop 50
                    // with Lw 200 gives 0.25.
                    Arrange.CompleteWeld(1, Ltop / Lw, Lbot / Lw);
                    break;
                case FilletArrangeType.GeneralFinnedBCFPW:
                    // The finned general type uses CWeld with the same two ratios, not
                    // CompleteWeld.
                    Arrange.CWeld(1, Ltop / Lw, Lbot / Lw);
                    break;
                case FilletArrangeType.SinglePlateW:
                case FilletArrangeType.Linear:
                    // A single plate weld, like a straight line of welds, has no top or bottom
                    // return lengths, so both ratios are zero.
                    Arrange.CWeld(1, 0, 0);
                    break;
                case FilletArrangeType.PlateW_BH:
                    // Welds on both sides take the longer of the two returns: Ltop 40 and Lbot 60
                    // with Lw 200 give 0.3.
                    Arrange.OnlyBothSidesWeld(1, Math.Max(Ltop, Lbot) / Lw);
                    break;
                // Any other fillet type leaves the arrangement as newly built, with no weld lines
                // set, and it is still passed to GetCFactors.
                default:
                    break;
            }
            // The eccentricity is also normalised by Lw, so e 100 with Lw 200 gives 0.5. A zero Lw
            // gives infinite or NaN ratios here and above, not an exception.
            GetWeldGroupList().GetCFactors(WeldsEccentricity / Lw, ForceAngle, Weld, CornerWeldNumber, Arrange, out C, out C1);
        }

        private void WeldInertias(MathExtensions.XYZ.xyz[][] Welds, out double Ixx, out double Iyy)
        {
            m_specifications.WeldInertias(Welds, out Ixx, out Iyy);
        }

        /// <summary>
        /// Maps each framework weld group type to the specifications' value of the same name, one
        /// to one.
        /// </summary>
        private WeldGroupType ConvertWeldGroupType(FilletWeldGroupType weldGroupType)
        {
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    return WeldGroupType.Line;
                case FilletWeldGroupType.DoubleLine:
                    return WeldGroupType.DoubleLine;
                case FilletWeldGroupType.ChannelsVertical:
                    return WeldGroupType.ChannelsVertical;
                case FilletWeldGroupType.ChannelsHorizontal:
                    return WeldGroupType.ChannelsHorizontal;
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    return WeldGroupType.ChannelUnequalFlanges;
                case FilletWeldGroupType.ChannelWithLips:
                    return WeldGroupType.ChannelWithLips;
                case FilletWeldGroupType.Rectangle:
                    return WeldGroupType.Rectangle;
                case FilletWeldGroupType.ISection:
                    return WeldGroupType.ISection;
                case FilletWeldGroupType.Circular:
                    return WeldGroupType.Circular;
                case FilletWeldGroupType.GeneralBCFP_W:
                    return WeldGroupType.GeneralBCFP_W;
                case FilletWeldGroupType.GeneralBCF_P:
                    return WeldGroupType.GeneralBCF_P;
                case FilletWeldGroupType.GeneralCornerWelds:
                    return WeldGroupType.GeneralCornerWelds;
                case FilletWeldGroupType.GeneralFinnedBCFPW:
                    return WeldGroupType.GeneralFinnedBCFPW;
                case FilletWeldGroupType.SinglePlateW:
                    return WeldGroupType.SinglePlateW;
                case FilletWeldGroupType.Unknown:
                    return WeldGroupType.Unknown;
                case FilletWeldGroupType.PlateW_BH:
                    return WeldGroupType.PlateW_BH;
                case FilletWeldGroupType.PlateW_HSS:
                    return WeldGroupType.PlateW_HSS;
                case FilletWeldGroupType.PlateW_WT:
                    return WeldGroupType.PlateW_WT;
                // Any value without a case throws an ArgumentException, so a new
                // FilletWeldGroupType member needs a case added here.
                default:
                    throw new ArgumentException();
            }
        }
        public int MaximumDofFilletWelds(double Thickness)
        {
            return m_specifications.MaximumDofFilletWelds(Thickness);
        }

        /// <summary>
        /// Only the plate thickness is used; material and weld strength play no part in this
        /// maximum.
        /// </summary>
        public int MaximumSizeOfFilletWelds(TGenericPlate Plate)
        {
            return MaximumDofFilletWelds(Plate.tp);
        }

        public int MinimumDofFilletWelds(double Thickness)
        {
            return m_specifications.MinimumDofFilletWelds(Thickness);
        }

        /// <summary>
        /// Goes through the double overload, which in turn calls MinimumDofFilletWelds, so both
        /// entry points give the same size for the same tp.
        /// </summary>
        public int MinimumSizeOfFilletWelds(TGenericPlate Plate)
        {
            return MinimumSizeOfFilletWelds(Plate.tp);
        }
        public int MinimumSizeOfFilletWelds(double tp)
        {
            return MinimumDofFilletWelds(tp);
        }
        public int RecommendedSinglePlateWeldSize(double PlateThickness)
        {
            return m_specifications.RecommendedSinglePlateWeldSize(PlateThickness);
        }

        public double PlateWeldLengthToSupportBCF_BG(double PlateWidth)
        {
            return m_specifications.PlateWeldLengthToSupportBCF_BG(PlateWidth);
        }
        public double PlateWeldLengthToSupportBCW(double SupportBf, double SupportK1)
        {
            return m_specifications.PlateWeldLengthToSupportBCW(SupportBf, SupportK1);
        }

        public int MaximumWeldSizeForPlate(double tp, double Fy, double Fexx)
        {
            return m_specifications.MaximumWeldSizeForPlate(tp, Fy, Fexx);
        }
        /// <summary>
        /// Unpacks tp, material Fy and weld Fexx from the plate, in the order the numeric overload
        /// expects.
        /// </summary>
        public int MaximumWeldSizeForPlate(TGenericPlate Plate)
        {
            return MaximumWeldSizeForPlate(Plate.tp, Plate.Material.Fy,
                Plate.Weld.Fexx);
        }
        public int MaximumWeldSizeForPlateComparedTp(double tp, double Fy, double Fexx, double ComparedTp)
        {
            return m_specifications.MaximumWeldSizeForPlateComparedTp(tp, Fy, Fexx, ComparedTp);
        }
        /// <summary>
        /// ComparedTp is passed through unchanged after the plate values.
        /// </summary>
        public int MaximumWeldSizeForPlateComparedTp(TGenericPlate Plate, double ComparedTp)
        {
            return MaximumWeldSizeForPlateComparedTp(Plate.tp, Plate.Material.Fy,
                Plate.Weld.Fexx, ComparedTp);
        }

        public double GetMinPlateThicknessForWeldingOnWeb(double FEXX, double Fu, int WeldD, bool BothSides)
        {
            return m_specifications.GetMinPlateThicknessForWeldingOnWeb(FEXX, Fu, WeldD, BothSides);
        }
        /// <summary>
        /// Uses the plate's weld Fexx, material Fu and WeldD, so the weld size comes from the plate
        /// and not from a caller-supplied value.
        /// </summary>
        public double GetMinPlateThicknessForWeldingOnWeb(TGenericPlate Plate, bool BothSides)
        {
            return GetMinPlateThicknessForWeldingOnWeb(Plate.Weld.Fexx, Plate.Material.Fu, Plate.WeldD, BothSides);
        }

        public double GetMinPlateThicknessForWeldingBase(double FEXX, double Fu, int WeldD)
        {
            return m_specifications.GetMinPlateThicknessForWeldingBase(FEXX, Fu, WeldD);
        }
        /// <summary>
        /// Same unpacking as the web version, but with no both-sides flag.
        /// </summary>
        public double GetMinPlateThicknessForWeldingBase(TGenericPlate Plate)
        {
            return GetMinPlateThicknessForWeldingBase(Plate.Weld.Fexx, Plate.Material.Fu, Plate.WeldD);
        }

        public int GetTransverseStiffenerMinWeldSize(double tp, double Fy, double Fexx)
        {
            return m_specifications.GetTransverseStiffenerMinWeldSize(tp, Fy, Fexx);
        }
        /// <summary>
        /// Reads tp, Fy and Fexx from the plate, in the order used by the numeric overload.
        /// </summary>
        public int GetTransverseStiffenerMinWeldSize(TGenericPlate Plate)
        {
            return GetTransverseStiffenerMinWeldSize(Plate.tp, Plate.Material.Fy, Plate.Weld.Fexx);
        }

        public double GetExtendedSinglePlateWeldEccentricity()
        {
            return m_specifications.GetExtendedSinglePlateWeldEccentricity();
        }



        public double GetTransverseStiffenerFlangeWeldLength(double Length, double clip, double weldSize)
        {
            return m_specifications.GetTransverseStiffenerFlangeWeldLength(Length, clip, weldSize);
        }

        /// <summary>
        /// fullLength chooses between two specification formulas that take the same inputs; only
        /// the branch taken differs.
        /// </summary>
        public double GetTransverseStiffenerWebWeldLength(double Length, double clip, double weldSize, bool fullLength)
        {
            if (fullLength)
            {
                return m_specifications.GetTransverseStiffenerWebWeldFullLength(Length, clip, weldSize);
            }
            else
            {
                return m_specifications.GetTransverseStiffenerWebWeldLength(Length, clip, weldSize);
            }
        }
    }
}
