/*
 * Computes geometry, distances, section properties, weld, stiffener, notch and capacity values for
 * steel connection design checks, as one part of the partial TDesignCodeBS class. Most public
 * methods unpack their inputs and forward them to a static Eq class. Where an equation has two
 * branches, the method first calls that class's Condition and then either CalcTrue or CalcFalse.
 * Hard-coded sizes are multiplied by the mm property, so they follow the global length unit. The
 * private helpers build on each other: edge and bolt distances give plastic-hinge effective
 * lengths, and those lengths give end-plate moment capacities.
 */
using JalsaLia.BS5950_00.Equations;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using System;
using System.Linq;

namespace JalsaLia.BS5950_00.DesignCode
{
    public partial class TDesignCodeBS
    {
        /// <summary>
        /// Reads the global unit system on every access, so every "n * mm" below is expressed in
        /// whatever length unit is active at the time of the call.
        /// </summary>
        private static double mm => Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        private double GetWeldedMemberShearArea(double l, double tw)
        {
            return EqShearAreaAtWeldPlate.Calc(l, tw);
        }

        /// <summary>
        /// Evaluates a fourth-order polynomial in L1 and L2 whose twelve coefficients are rows 0 to
        /// 11 of TABLE in column ColIndex, so TABLE needs at least 12 rows. With L1 = L2 = 0, every
        /// term except the constant vanishes and the result is TABLE[0, ColIndex].
        /// </summary>
        private double EvaluteAlphaFormula(int ColIndex, double L1, double L2)
        {
            double a = 0;

            // The terms run as constant, linear, squared, cross, cubed, the two mixed cubic terms
            // and fourth powers, and each row index is tied to one term. Reordering the rows
            // changes the result.
            a = TABLE[0, ColIndex] +
          TABLE[1, ColIndex] * L1 +
          TABLE[2, ColIndex] * L2 +
          TABLE[3, ColIndex] * System.Math.Pow(L1, 2) +
          TABLE[4, ColIndex] * System.Math.Pow(L2, 2) +
          TABLE[5, ColIndex] * L1 * L2 +
          TABLE[6, ColIndex] * System.Math.Pow(L1, 3) +
          TABLE[7, ColIndex] * System.Math.Pow(L2, 3) +
          TABLE[8, ColIndex] * L1 * System.Math.Pow(L2, 2) +
          TABLE[9, ColIndex] * System.Math.Pow(L1, 2) * L2 +
          TABLE[10, ColIndex] * System.Math.Pow(L1, 4) +
          TABLE[11, ColIndex] * System.Math.Pow(L2, 4);

            return a;
        }

        /// <summary>
        /// Subtracts the root zone at both flanges from the section depth. For example, d = 300 and
        /// k = 20 give 260.
        /// </summary>
        private double GetDepthBetweenFillets(TGenericPlate SupportPlate)
        {
            return SupportPlate.Section.d - 2.0 * SupportPlate.Section.k;
        }

        private double GetDepthBetweenFillets(double d, double k)
        {
            return d - 2.0 * k;
        }


        #region Alpha Coefficient

        /// <summary>
        /// Picks the alpha coefficient from the two lambda ratios. All six polynomials, TABLE
        /// columns 0 to 5, are evaluated before any test, including on the early-return paths.
        /// Columns 0 and 1 give the lambda1 bounds, and columns 2 to 5 give the candidate values.
        /// </summary>
        public double GetAlphaValue(double lambda1, double lambda2)
        {
            double L1min = EvaluteAlphaFormula(0, lambda1, lambda2);
            double L1max = EvaluteAlphaFormula(1, lambda1, lambda2);
            double c04 = EvaluteAlphaFormula(2, lambda1, lambda2);
            double c05 = EvaluteAlphaFormula(3, lambda1, lambda2);
            double c06 = EvaluteAlphaFormula(4, lambda1, lambda2);
            double c03 = EvaluteAlphaFormula(5, lambda1, lambda2);

            // The tests are applied in order and the first match wins. MathEx.ZERO widens each
            // limit, so a value within that margin of a bound is treated as lying beyond it.
            if (lambda1 < L1min + MathEx.ZERO) return 6.283185307179586; //2 PI
            if (lambda1 > L1max - MathEx.ZERO) return 4.45;
            // The remaining tests split the lambda plane by a horizontal line and two sloped
            // lines. For lambda1 = 0.5 and lambda2 = 0.3, the first line gives 0.2768*0.5+0.14 =
            // 0.2784 and 0.3 exceeds it, so c05 is returned. For lambda1 = 1.0 and lambda2 = 0.4,
            // neither 0.4168 nor 0.5189 is exceeded, so c03 is returned.
            if (lambda2 > 0.450 - MathEx.ZERO) return System.Math.Min(c04, 6.283185307179586);
            if (lambda2 > 0.2768 * lambda1 + 0.14 - MathEx.ZERO) return System.Math.Min(c05, 6.283185307179586);
            if (lambda2 > 1.2971 * lambda1 - 0.7782 - MathEx.ZERO) return System.Math.Min(c06, 6.283185307179586);
            return System.Math.Min(c03, 6.283185307179586);

        }
        #endregion Alpha Coefficient

        #region Distances Calcs

        private double GetDistanceEt(double et1, double BoltDiameter)
        {
            return EqSupportWebTopEndDistanceFEP.Calc(et1, BoltDiameter);
        }

        /// <summary>
        /// Routes to the supporting-beam or supporting-column formula. eb1 is used only on the beam
        /// path, and spaV is used only when the opposite-connection condition holds.
        /// </summary>
        private double GetDistanceEb(double spaH, double spaV, double eb1, double BoltDiameter, bool HasOppositeConnection, bool IsSupportingBeam)
        {
            if (IsSupportingBeam) return GetDistanceEbSupportingBeam(spaH, spaV, eb1, BoltDiameter, HasOppositeConnection);
            else return GetDistanceEbSupportingColumn(spaH, spaV, BoltDiameter, HasOppositeConnection);
        }

        private double GetDistanceEbSupportingBeam(double spaH, double spaV, double eb1, double BoltDiameter, bool HasOppositeConnection)
        {
            if (EqSupportBeamWebBottomEndDistanceFEP.Condition(HasOppositeConnection)) return EqSupportBeamWebBottomEndDistanceFEP.CalcTrue(eb1, spaH, BoltDiameter, spaV);
            else return EqSupportBeamWebBottomEndDistanceFEP.CalcFalse(eb1, spaH, BoltDiameter);

        }

        private double GetDistanceEbSupportingColumn(double spaH, double spaV, double BoltDiameter, bool HasOppositeConnection)
        {
            // The branch is chosen by the beam equation's Condition on HasOppositeConnection, and
            // the result comes from the column equation.
            if (EqSupportBeamWebBottomEndDistanceFEP.Condition(HasOppositeConnection)) return EqSupportColumnWebBottomEndDistanceFEP.CalcTrue(spaH, spaV, BoltDiameter);
            else return EqSupportColumnWebBottomEndDistanceFEP.CalcFalse(spaH, BoltDiameter);
        }
        #endregion Distances Calcs

        #region Edge and Eccentr. Limits

        /// <summary>
        /// Each edge and bolt distance helper follows the same pattern. When Condition holds, the
        /// value depends only on the supplied distance (e1, p). Otherwise it is derived from the
        /// bolt-to-weld distance c1 and the hole diameter dh, or from e2.
        /// </summary>
        private double GetEdgeDistanceEe(double e1, double c1, double dh)
        {
            if (EqFEPEdgeDistanceEe.Condition(e1, c1, dh)) return EqFEPEdgeDistanceEe.CalcTrue(e1);
            else return EqFEPEdgeDistanceEe.CalcFalse(c1, dh);
        }


        /// <summary>
        /// Unlike Ee and Eeb, this variant compares against a second distance e2 rather than c1 and
        /// dh.
        /// </summary>
        private double GetEdgeDistanceEea(double e1, double e2)
        {
            if (EqEdgeDistanceEea.Condition(e1, e2)) return EqEdgeDistanceEea.CalcTrue(e1);
            else return EqEdgeDistanceEea.CalcFalse(e2);
        }

        private double GetEdgeDistanceEeb(double e1, double c1, double dh)
        {
            if (EqEdgeDistanceEeB.Condition(e1, c1, dh)) return EqEdgeDistanceEeB.CalcTrue(e1);
            else return EqEdgeDistanceEeB.CalcFalse(c1, dh);
        }

        /// <summary>
        /// c1 combines the gauge g, web thickness tw and weld size s. It is the c1 consumed by the
        /// Ee, Eeb, Pe and Peb helpers and by the hinge distance.
        /// </summary>
        private double GetBoltWeldDistanceC1(double g, double tw, double s)
        {
            return EqBoltWeldDistanceC1.Calc(g, tw, s);
        }

        private double GetBoltDistancePe(double p, double c1, double dh)
        {
            if (EqFEPBoltDistancePe.Condition(p, c1, dh)) return EqFEPBoltDistancePe.CalcTrue(p);
            else return EqFEPBoltDistancePe.CalcFalse(c1, dh);
        }

        private double GetBoltDistancePea(double p, double e2)
        {
            if (EqBoltDistancePea.Condition(p, e2)) return EqBoltDistancePea.CalcTrue(p);
            else return EqBoltDistancePea.CalcFalse(e2);
        }

        private double GetBoltDistancePeb(double p, double c1, double dh)
        {
            if (EqBoltDistancePeB.Condition(p, c1, dh)) return EqBoltDistancePeB.CalcTrue(p);
            else return EqBoltDistancePeB.CalcFalse(c1, dh);
        }
        #endregion Edge and Eccentr. Limits

        #region End Plate Section Properties
        /// <summary>
        /// Section AA uses the Eea and Pea distances, both taking the horizontal end distance leH
        /// as their second argument. The equation combines that edge distance, the row count nrow
        /// and the bolt pitch.
        /// </summary>
        private double GetEffectiveLengthOfPlasticHingeAA(double spaV, double leV, double leH, int nrow)
        {
            double b = GetEdgeDistanceEea(leV, leH);
            double a = GetBoltDistancePea(spaV, leH);
            return EqPlateEffectiveLengthOfPlasticHingeAtAA.Calc(b, nrow, a);
        }

        /// <summary>
        /// Section BB uses distances limited by c1 and dh instead of leH, so it needs the
        /// bolt-to-weld geometry.
        /// </summary>
        private double GetEffectiveLengthOfPlasticHingeBB(double leV, double spaV, int nrow, double c1, double dh)
        {
            double b = GetEdgeDistanceEeb(leV, c1, dh);
            double a = GetBoltDistancePeb(spaV, c1, dh);
            return EqPlateEffectiveLengthOfPlasticHingeAtBB.Calc(b, nrow, a);
        }

        private double GetEffectiveLengthOfBeamWeb(double leV, double spaV, int boltRows, double c1, double dh)
        {
            double b = GetEdgeDistanceEe(leV, c1, dh);
            double a = GetBoltDistancePe(spaV, c1, dh);
            return EqFEPBeamWebEffectiveLength.Calc(b, boltRows, a);
        }

        /// <summary>
        /// The design strength is obtained from materialFu and combined with the section AA
        /// effective length and the plate thickness.
        /// </summary>
        private double GetPlateMomentCapacityAA(double materialFu, double spaV, double leV, double leH, int nrow, double plateThickness)
        {
            double Py = GetColumnDesignTensileStrength(materialFu);
            double SM = GetEffectiveLengthOfPlasticHingeAA(spaV, leV, leH, nrow);
            return EqPlateMomentCapacityAtSectionAA.Calc(Py, SM, plateThickness);
        }

        /// <summary>
        /// The BB capacity goes through the same capacity equation as AA. Only the effective length
        /// differs, taken from the BB hinge.
        /// </summary>
        private double GetPlateMomentCapacityBB(double materialFu, double leV, double spaV, int nrow, double plateThickness, double c1, double dh)
        {
            double Py = GetColumnDesignTensileStrength(materialFu);
            double SM = GetEffectiveLengthOfPlasticHingeBB(leV, spaV, nrow, c1, dh);
            return EqPlateMomentCapacityAtSectionAA.Calc(Py, SM, plateThickness);
        }

        private double GetDistanceBetweenPlasticHinges(double c1, double dh)
        {
            return EqDistanceBetweenPlasticHingesFEP.Calc(c1, dh);
        }
        #endregion End Plate Section Properties

        #region Hole Diameter

        /// <summary>
        /// Classifies a diameter into a bolt designation using open intervals, starting from M12.
        /// The tolerance is added to the nominal millimetre value before scaling, so it is in
        /// millimetres. The ifs are independent but their intervals do not overlap, and anything
        /// above 27 mm plus the tolerance becomes M30. With a tolerance under 2 mm, a 22 mm bolt
        /// falls between 20 and 24 and maps to M24.
        /// </summary>
        private BoltDesignation GetBoltDiameterDesignation(double BoltDiameter)
        {
            BoltDesignation DI = BoltDesignation.M12;
            if (BoltDiameter > (12 + ToleranceForLengths()) * mm && BoltDiameter < (16 + ToleranceForLengths()) * mm) DI = BoltDesignation.M16;
            if (BoltDiameter > (16 + ToleranceForLengths()) * mm && BoltDiameter < (20 + ToleranceForLengths()) * mm) DI = BoltDesignation.M20;
            if (BoltDiameter > (20 + ToleranceForLengths()) * mm && BoltDiameter < (24 + ToleranceForLengths()) * mm) DI = BoltDesignation.M24;
            if (BoltDiameter > (24 + ToleranceForLengths()) * mm && BoltDiameter < (27 + ToleranceForLengths()) * mm) DI = BoltDesignation.M27;
            if (BoltDiameter > (27 + ToleranceForLengths()) * mm) DI = BoltDesignation.M30;
            return DI;
        }


        /// <summary>
        /// Maps a wall thickness to a band index from 1 to 5. Thicknesses up to 6.3 mm plus the
        /// tolerance give 1, and anything above 12.5 mm plus the tolerance gives 5. With a
        /// tolerance under 1 mm, 9 mm lies between 8 and 10 and returns 3.
        /// </summary>
        private int GetWallThicknessColumn(double WallThickness)
        {
            int Result = 1;
            if (WallThickness > (6.3 + ToleranceForLengths()) * mm && WallThickness < (8 + ToleranceForLengths()) * mm) return 2;
            if (WallThickness > (8 + ToleranceForLengths()) * mm && WallThickness < (10 + ToleranceForLengths()) * mm) return 3;
            if (WallThickness > (10 + ToleranceForLengths()) * mm && WallThickness < (12.5 + ToleranceForLengths()) * mm) return 4;
            if (WallThickness > (12.5 + ToleranceForLengths()) * mm) return 5;
            return Result;
        }
        #endregion Hole Diameter

        /// <summary>
        /// Returns a double value in meters with the list of available field weld sizes.
        /// </summary>
        /// <returns> Double list. </returns>
        public double[] GetAllowedBSWeldSizes()
        {
            // A new array is built on each call, so a caller that changes it does not affect later
            // calls. The eight sizes run in ascending order from 6 to 22 mm.
            return new double[] { 6 * mm, 8 * mm, 10 * mm, 12 * mm, 15 * mm, 18 * mm, 20 * mm, 22 * mm };
        }

        /// <summary>
        /// The beam and support design strengths are each based on their own thickest element. Both
        /// strengths feed the maximum effective width Bb, which is then reduced to the effective
        /// width using the support web, root radius and flange.
        /// </summary>
        public double GetFlangeBendingEffectiveWidth(double supportTw, double supportR, double supportTf, double supportBf, double supportFy, double SupportThickestElement, double beamTf, double beamBf, double beamFy, double beamThickestElement)
        {
            double pyb = GetDesignStrength(beamFy, beamThickestElement);
            double pyc = GetDesignStrength(supportFy, SupportThickestElement);
            double Bb = EqFlangeBendingMaximumEffectiveWidth.Calc(supportTw, supportR, supportTf, beamTf, pyc, pyb, beamBf, supportBf);
            return EqFlangeBendingEffectiveWidth.Calc(supportTw, supportR, supportTf, Bb);
        }

        public double GetFlangeMomentCapacityByStrutAndOutOfPlaneMoment(double StrutMoment, double OutOfPlaneMoment)
        {
            return EqFlangeMomentByStrutAndBiaxialMoments.Calc(StrutMoment, OutOfPlaneMoment);
        }

        /// <summary>
        /// Unpacks the plate's material, bolt, column count, thickness, width and horizontal
        /// spacing into the numeric overload.
        /// </summary>
        public double GetBoltsElasticMomentCapacity(TGenericPlate Plate)
        {
            int ncol = Plate.ncol;
            return GetBoltsElasticMomentCapacity(Plate.Material.Fy, Plate.Bolt.Diameter, ncol, Plate.tp, Plate.Width, Plate.SpaH);
        }

        public double GetBoltsElasticMomentCapacity(double materialFy, double boltDiameter, int nCol, double plateThickness, double plateWidth, double spaH)
        {
            double Pyp = GetDesignStrength(materialFy, plateThickness);
            // Takes the elastic modulus of the full plate, t*w^2/6, and subtracts the holes at
            // ±spaH/2 from the centre, two per column. The result has units of length cubed. For
            // tp = 10, w = 200, nCol = 1, dh = 22 and spaH = 100: 66666.7 - 2*10*22*2500/200 =
            // 66666.7 - 5500 = 61166.7.
            double Iaa = plateThickness * System.Math.Pow(plateWidth, 2) / 6.0 - 2 * nCol * plateThickness * GetHoleDiameter(boltDiameter) * System.Math.Pow(spaH / 2, 2) / plateWidth;
            return EqFlangeMomentCapacity.Calc(Pyp, Iaa);
        }

        #region Weld Design
        /// <summary>
        /// Web welds always count as full strength, and any weld type not listed never does. For
        /// tubes, two weld throats must exceed the wall less the tolerance, so a 6 weld on a 10
        /// wall passes because 12 &gt; 10 - tolerance.
        /// </summary>
        public bool IsWeldFullStrength(WeldTypeDraw WeldType, double WeldThickness, double SectionThickness)
        {
            switch (WeldType)
            {
                case WeldTypeDraw.Web:
                    return true;
                case WeldTypeDraw.ClosedCircleTube:
                    return 2 * WeldThickness > SectionThickness - ToleranceForLengths();
                case WeldTypeDraw.OpenedCircleTube:
                    return 2 * WeldThickness > SectionThickness - ToleranceForLengths();
                default:
                    return false;
            }
        }

        public double WeldFusionFace1Length(double s, double PreparationLength)
        {
            return EqWeldFusionFace1Length.Calc(s, PreparationLength);
        }

        public double WeldFusionFace2Length(double s, double PreparationLength)
        {
            return EqWeldFusionFace2Length.Calc(s, PreparationLength);
        }

        public double WeldPartialPenetrationAngle(double s, double PreparationLength)
        {
            return EqWeldPartialPenetrationAngle.Calc(s, PreparationLength);
        }

        public double MinimumWeldLength(double s)
        {
            return EqMinimumWeldLength.Calc(s);
        } 
        #endregion Weld Design

        #region Connection Sizes

        public double GetVerticalStiffenerTotalWeldLength(double BeamDepth, double BeamCopedTop, double BeamCopedBottom)
        {
            return EqVerticalStiffenerTotalWeldLength.Calc(BeamDepth, BeamCopedTop, BeamCopedBottom);
        }

        public double GetBeamFlangeWeldLength(double BeamBf)
        {
            return EqBeamFlangeWeldLength.Calc(BeamBf);
        }

        public double GetMinimumFlangeCoverPlateLength(double BeamSectionWidth)
        {
            return EqFlangePlateMinimumLength.Calc(BeamSectionWidth);
        }

        public double GetMinimumWebCoverPlateLength(double BeamSectionDepth)
        {
            return EqWebPlateMinimumLength.Calc(BeamSectionDepth);
        }

        /// <summary>
        /// Friction-grip bolts bring the bolt diameter into the minimum thickness. Otherwise only
        /// the section flange thickness governs.
        /// </summary>
        public double GetMinimumCoverPlateThickness(double BoltDiameter, double SectionTf, bool IsFrictionGripBolt)
        {
            if (IsFrictionGripBolt) return EqMinThicknessFlangePlateFrictionGrip.Calc(SectionTf, BoltDiameter);
            else return EqMinThicknessFlangePlate.Calc(SectionTf);
        }

        public double GetMinimumBoltDiameterForColumnSplice(double PackingThickness)
        {
            return EqFlangePlateMinimumBoltDiameter.Calc(PackingThickness);
        }
        #endregion Connection Sizes

        #region End Plate

        /// <summary>
        /// The minimum extension depends on both the plate thickness tp and the weld size s.
        /// </summary>
        public double GetMinimumEndPlateExtensionLenght(double tp, double s)
        {
            return EqMinimumEndPlateExtension.Calc(tp, s);
        }

        #endregion End Plate

        #region Stiffener
        /// <summary>
        /// The width limit depends on the parameter E, worked out from Fy and the stiffener
        /// thickness ts.
        /// </summary>
        public double GetStiffenerMaximumGrossWidth(double Fy, double ts)
        {
            return EqStiffenerMaximumGrossWidth.Calc(GetParameterE(Fy, ts), ts);
        }


        /// <summary>
        /// When the gross width bgs passes the Condition against the E-based limit, the limit
        /// formula is returned. Otherwise the value comes from bgs itself. GetParameterE is
        /// evaluated again on the true path.
        /// </summary>
        public double GetStiffenerEffectiveWidth(double Fy, double ts, double bgs)
        {
            if (EqStiffenerEffectiveWidth.Condition(bgs, GetParameterE(Fy, ts), ts)) return EqStiffenerEffectiveWidth.CalcTrue(GetParameterE(Fy, ts), ts);
            else return EqStiffenerEffectiveWidth.CalcFalse(bgs);
        }

        public double GetStiffenerMinimumAreaWebTension(double Fri, double Frj, double Py, double Lt, double tc)
        {
            return EqStiffenerMinimumAreaWebTension.Calc(Fri, Frj, Py, Lt, tc);
        }

        /// <summary>
        /// Arguments are passed to the equation in a different order from this signature: m, Py,
        /// Fri, m2L, Frj, m2U.
        /// </summary>
        public double GetStiffenerMinimumAresFlangeBending(double Py, double Fri, double Frj, double m, double m2L, double m2U)
        {
            return EqStiffenerMinimumAreaFlangeBending.Calc(m, Py, Fri, m2L, Frj, m2U);
        }

        public double GetDoublerMinimumWidth(double d, double ts)
        {
            return EqDoublerMinimumWidth.Calc(d, ts);
        }

        /// <summary>
        /// The equation takes g and Lc before Dc, unlike this signature.
        /// </summary>
        public double GetDoublerMinimumLength(double Dc, double g, double Lc)
        {
            return EqDoublerMinimumLength.Calc(g, Lc, Dc);
        }

        public double GetMinimumTensionLengthCoveredByStiffener(double SumFr, double tc, double Py)
        {
            return EqMinimumTensionLengthCoveredByStiffener.Calc(SumFr, tc, Py);
        }

        public double GetMinimumFlangeBendingEffectiveWidth(double Bb)
        {
            return EqFlangeBendingMinimumEffectiveWidth.Calc(Bb);
        }

        /// <summary>
        /// Defaults to a single stiffener. StiffenerNumber is a double, so callers can pass
        /// non-integer counts.
        /// </summary>
        public double GetStiffenerNetWidth(double bsg, double cc)
        {
            return GetStiffenerNetWidth(bsg, cc, 1);
        }

        public double GetStiffenerNetWidth(double bsg, double cc, double StiffenerNumber)
        {
            return EqStiffenerNetWidth.Calc(StiffenerNumber, bsg, cc);
        }

        public double GetStiffenerNetWidthBCW(double bsg, double cc)
        {
            return EqStiffenerNetWidthBCW.Calc(bsg, cc);
        }

        public double GetStiffnerNetWidthIncludingWebThickness(double bsn, double tc)
        {
            return EqStiffenerNetWidthIncludingColumnWeb.Calc(bsn, tc);
        }

        /// <summary>
        /// The equation receives the stiffener count first, then the gross width and thickness.
        /// </summary>
        public double GetStiffenerGrossArea(double bg, double ts, double StiffenersNumber)
        {
            return EqStiffenerGrossArea.Calc(StiffenersNumber, bg, ts);
        }

        public double GetStiffenerInertiaForBuckling(double ts, double hs, double bc, double tc)
        {
            return EqStiffenerInertiaForBuckling.Calc(ts, hs, bc, tc);
        }

        public double GetStiffenerTotalWeldLengthToFlange(double Lsg, double CornerClip, double WeldSize)
        {
            return EqStiffenerTotalWeldLengthToFlange.Calc(Lsg, CornerClip, WeldSize);
        }
        #endregion Stiffener

        #region Doubler
        public double GetDoublerMinimumThickness(double tc)
        {
            return EqMinimumDoublerThickness.Calc(tc);
        }

        public double GetDoublerWeldMinimumSize(double ts)
        {
            return EqDoublerMinimumWeldSize.Calc(ts);
        }
        #endregion Doubler

        #region Double Angle

        public double GetMinimumDistanceBetweenBoltCrossCentersDoubleAngle(double BeamWebThickness)
        {
            return EqMinDistanceBetweenBoltCrossCentersDoubleAngle.Calc(BeamWebThickness);
        }

        #endregion DoubleAngle

        #region Tee

        public double GetMaximumDistanceBetweenBoltCrossCenters()
        {
            return EqSupportHorizontalMaximumBoltSpacing.Calc();
        }

        #endregion Tee

        #region Connector

        public double GetMinimumConnectorLengthOnBeam(double BeamDepth)
        {
            return EqMinConnectorLengthOnBeam.Calc(BeamDepth);
        }

        /// <summary>
        /// Method returns the maximum length of the connection, measured between the top and bottom end of the connection, when it is located at the middle of the web.
        /// </summary>
        public double GetMaximumConnectorLengthOnBeam(double SectionDepth, double SectionK, double CopedTop, double CopedBot)
        {
            // Treats the connection as centred with no top edge distance, so the CenterLocated
            // branch of the overload below applies.
            return GetMaximumConnectorLengthOnBeam(SectionDepth, 0, SectionK, CopedTop, CopedBot, ConnectionPosition.CenterLocated);
        }


        /// <summary>
        /// Method returns the maximum length of the connection, measured between the top and bottom end of the connection.
        /// </summary>
        public double GetMaximumConnectorLengthOnBeam(double SectionDepth, double TopDistToEdge, double SectionK, double CopedTop, double CopedBot, ConnectionPosition Position)
        {
            // A top-located connection is limited by the top edge distance and the bottom cope
            // only. Centre and bottom positions deduct both copes. Any other position ignores the
            // copes by passing 0 for both.
            switch (Position)
            {
                case ConnectionPosition.TopLocated:
                    return EqMaxConnectorLengthLocationTop.Calc(SectionDepth, TopDistToEdge, CopedBot, SectionK);

                case ConnectionPosition.CenterLocated:
                case ConnectionPosition.BottomLocated:
                    return EqMaxConnectorLength.Calc(SectionDepth, CopedTop, SectionK, CopedBot);
                default:
                    return EqMaxConnectorLength.Calc(SectionDepth, 0, SectionK, 0);
            }
        }

        #endregion Connector

        #region Notch Design

        /// <summary>
        /// The cope arrangement chooses which formula turns the beam depth into the depth limit.
        /// </summary>
        public double GetMaximumNotchDepth(double BeamDepth, bool HasDoubleCope)
        {
            if (EqMaxNotchDepthLocalStability.Condition(HasDoubleCope)) return EqMaxNotchDepthLocalStability.CalcTrue(BeamDepth);
            else return EqMaxNotchDepthLocalStability.CalcFalse(BeamDepth);
        }

        public double GetMaximumNotchLength(TGenericPlate BeamPlate)
        {
            return GetMaximumNotchLength(BeamPlate.Material.Fy, BeamPlate.Section.Depth, BeamPlate.Section.tw);
        }


        /// <summary>
        /// The steel grade is derived from Fy. S460 shares the S355 equations, and any other grade
        /// returns 0. Within each grade, the Condition on depth and tw decides whether tw enters
        /// the result.
        /// </summary>
        public double GetMaximumNotchLength(double materialFy, double depth, double tw)
        {
            SteelMaterialBS grade = GetSteelGrade(materialFy);
            switch (grade)
            {
                case SteelMaterialBS.S275:
                    if (EqMaxNotchLengthLocalStabilityOneFlangeNotchedS275.Condition(depth, tw))
                        return EqMaxNotchLengthLocalStabilityOneFlangeNotchedS275.CalcTrue(depth, tw);
                    else
                        return EqMaxNotchLengthLocalStabilityOneFlangeNotchedS275.CalcFalse(depth);
                case SteelMaterialBS.S355:
                case SteelMaterialBS.S460:
                    if (EqMaxNotchLengthLocalStabilityOneFlangeNotchedS355.Condition(depth, tw))
                        return EqMaxNotchLengthLocalStabilityOneFlangeNotchedS355.CalcTrue(depth, tw);
                    else
                        return EqMaxNotchLengthLocalStabilityOneFlangeNotchedS355.CalcFalse(depth);
                default:
                    return 0;
            }
        }

        public double GetMinimumNotchDepth(double Tb, double rb, double Ts, double rs)
        {
            return EqMinNotchDepthLocalStability.Calc(Tb, rb, Ts, rs);
        }

        #endregion Notch

        #region Bolts Clearances and Distances

        /// <summary>
        /// For HSS supports the separation depends on the support face width. Otherwise the
        /// equation takes no input.
        /// </summary>
        public double GetMinimumBoltDistanceFlexibleEndPlate(bool isHSS, double SupportFaceWidth)
        {
            if (EqMinBoltSeparationEndPlateSupport.Condition(isHSS)) return EqMinBoltSeparationEndPlateSupport.CalcTrue(SupportFaceWidth);
            else return EqMinBoltSeparationEndPlateSupport.CalcFalse();
        }

        #endregion Bolts Clearances and Distances

        #region Fin Plate Elements

        /// <summary>
        /// S460 is sized with the S355 equation, and a grade outside the three cases returns 0.
        /// </summary>
        public double GetMaximumFinPlateThickness(double BoltsDiameter, double MaterialFy)
        {
            switch (GetSteelGrade(MaterialFy))
            {
                case SteelMaterialBS.S275:
                    return EqMaximumFinPlateThicknessS275.Calc(BoltsDiameter);
                case SteelMaterialBS.S355:
                    return EqMaximumFinPlateThicknessS355.Calc(BoltsDiameter);
                case SteelMaterialBS.S460:
                    return EqMaximumFinPlateThicknessS355.Calc(BoltsDiameter);
            }
            return 0;
        }

        /// <summary>
        /// Method returns the recommended minimum fin plate thickness in meters.
        /// </summary>
        public double FinPlateRecommendedMinimumThickness()
        {
            // Scaled by mm, so the value follows the active unit rather than being fixed in
            // metres.
            return 6 * mm;
        }

        public double GetMinimumFinPlateWeldSize(double PlateThickness)
        {
            return EqMinimumWeldSizeForFinPlate.Calc(PlateThickness);
        }

        public double GetMinimumFinPlateEdgeDistance(double BoltsDiameter)
        {
            return EqMinimumFinPlateEdgeDistance.Calc(BoltsDiameter);
        }

        public double GetColumnWebDepthToThicknessLimit(double Fy, double t, bool IsColumnSectionCHS)
        {
            // Both branches use the same E parameter from Fy and t. Only the CHS flag picks the
            // formula.
            if (EqColumnDepthOfWebToThicknessRatioForFinPlate.Condition(IsColumnSectionCHS)) return EqColumnDepthOfWebToThicknessRatioForFinPlate.CalcTrue(GetParameterE(Fy, t));
            else return EqColumnDepthOfWebToThicknessRatioForFinPlate.CalcFalse(GetParameterE(Fy, t));
        }

        public double GetBeamSpanToDepthLimit()
        {
            return EqDeepBeamDepthToLengthRatio.Calc();
        }

        public double GetDeepBeamMinimumEndProjection()
        {
            return EqDeepBeamMinimumEndProjection.Calc();
        }

        public double GetMaximumVerticalDistanceBetweenExtremeBolts()
        {
            return EqDeepBeamMaximumDistanceBetweenExtremeBolts.Calc();
        }

        public double GetCopeLengthToSpanLengthLimit()
        {
            return EqCopeLengthToSpanLimit.Calc();
        }

        public double GetCopeDepthToBeamDepthLimit()
        {
            return EqCopeDepthToBeamDepthLimit.Calc();
        }

        /// <summary>
        /// These two ratio methods produce the values that callers compare against the cope limits
        /// returned just above.
        /// </summary>
        public double GetCopeLengthToSpanLengthRatio(double c, double Lb)
        {
            return EqCopeLengthToSpanRatio.Calc(c, Lb);
        }

        public double GetCopeDepthToBeamDepthRatio(double dc1, double D)
        {
            return EqCopeDepthToBeamDepthRatio.Calc(dc1, D);
        }
        #endregion Fin Plate Elements

        #region Capacity

        public double BEPMomentCapacity(double Moment)
        {
            return EqBEPMomentCapacity.Calc(Moment);
        }

        /// <summary>
        /// Forwards the shear pair (ns, Pss) before the tension pair (nt, Pts), unlike this
        /// signature.
        /// </summary>
        public double BoltsCapacity(double Pss, double Pts, int nt, int ns)
        {
            return EqBoltsCapacity.Calc(ns, Pss, nt, Pts);
        }

        /// <summary>
        /// The design strength is based on the thicker of web and flange. The shear depth adds the
        /// stiffener width to the column depth, so Dc = 300 and bs = 50 give 350.
        /// </summary>
        public double ColumnWebPanelShear(double Dc, double tw, double tf, double bs, double Fy)
        {
            double CriticalThickness= System.Math.Max(tw, tf);
            return EqColumnWebPanelShear.Calc(GetDesignStrength(Fy, CriticalThickness), tw, Dc + bs);
        }

        /// <summary>
        /// Unpacks depth, web and flange thicknesses and Fy from the plate's section and material
        /// into the numeric overload.
        /// </summary>
        public double ColumnWebPanelShear(TGenericPlate Plate, double bs)
        {
            return ColumnWebPanelShear(Plate.Section.Depth, Plate.Section.tw, Plate.Section.tf, bs, Plate.Material.Fy);
        }
        #endregion Capacity

    }
}
