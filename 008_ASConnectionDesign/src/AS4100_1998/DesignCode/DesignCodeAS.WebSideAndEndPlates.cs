/*
 * Supplies AS4100-1998 connection checks for bolt groups, web side plates, fin plates, end plates
 * and cover plates. Most methods forward their arguments, sometimes in a different order, to
 * static Eq* equation classes and add class-level capacity factors such as PhiRupture or
 * PhiBlockShear. Several bolt-group and block-shear methods branch on whether the column count is
 * below 2 and pick each equation's CalcTrue or CalcFalse form. Millimetre literals are scaled by
 * GlobalUnitSystem.Length.mm. The extended end-plate limit methods read hard-coded tables keyed by
 * plate form and parameter, and only when m_designParameters.CheckRecommendedLimits is set do they
 * merge those limits with equation bounds, taking the largest minimum and the smallest maximum
 * while LINQ's nullable Min and Max skip missing entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASConnectionDesign.AS4100_1998.Equations;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// AS4100:1998 Design Code
    /// </summary>
    public partial class DesignCodeAS
    {
        #region Bolts

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double BGP_aeyb(int nc, double ae3, double ae4, double ae5)
        {
            // Branches on what EqWSPBoltShearCapacity.Condition returns for nc < 2. CalcTrue uses
            // only ae3 and ae4, so ae5 affects the result only in the CalcFalse branch.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
            {
                return EqWSPBoltGroup_aeyb.CalcTrue(ae3, ae4);
            }
            else
            {
                return EqWSPBoltGroup_aeyb.CalcFalse(ae3, ae4, ae5);
            }

        }

        /// <summary>
        /// AS4100-1998 Clause 9.6.4.1.2
        /// </summary>
        public double BGP_aexb(int nc, double ae1, double ae2)
        {
            // Uses the same nc gate as BGP_aeyb. ae2 is read only by the CalcFalse branch.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
            {
                return EqWSPBoltGroup_aexb.CalcTrue(ae1);
            }
            else
            {
                return EqWSPBoltGroup_aexb.CalcFalse(ae1, ae2);
            }
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double BGP_aexi(int nc, double ae2, double ae7)
        {
            // Here the CalcTrue branch needs only ae7. ae2 joins it only in the CalcFalse branch.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
            {
                return EqWSPBoltGroup_aexi.CalcTrue(ae7);
            }
            else
            {
                return EqWSPBoltGroup_aexi.CalcFalse(ae2, ae7);
            }
        }

        /// <summary>
        /// AS4100-1998 Equation 9.4.2.2
        /// </summary>
        public double BGP_spg(int nc, int np, double sg2, double sp)
        {
            // Equation is the same for both cases.
            return EqWSPBoltGroup_s_pg.Calc(sg2, np, sp);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double BGP_Ibp(int nc, int np, double sp, double sg2)
        {
            // CalcTrue takes no inputs, so np, sp and sg2 affect the result only through the
            // CalcFalse branch.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
            {
                return EqWSPBoltGroupI_bp.CalcTrue();
            }
            else
            {
                return EqWSPBoltGroupI_bp.CalcFalse(np, sp, sg2);
            }
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double BGP_phiVdf(double phiVf, double ti, double df, double fui, double tweb, double fuw)
        {
            // No class-level capacity factor is supplied here, unlike ShearRupture or
            // FlexuralRupture. The six arguments reach the equation unchanged and in the same
            // order.
            return EqWSPBoltGroup_phiVdf.Calc(phiVf, ti, df, fui, tweb, fuw);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double BGP_phiVev(double aeyb, double tweb, double fuw, double aeyi, double ti, double fui)
        {
            // The aeyb parameter has the same name as the value BGP_aeyb returns. The web terms
            // (aeyb, tweb, fuw) come before the plate terms (aeyi, ti, fui), in the equation's own
            // argument order.
            return EqWSPBoltGroup_phiVev.Calc(aeyb, tweb, fuw, aeyi, ti, fui);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double BGP_phiVeh(double aexb, double tweb, double fuw, double aexi, double ti, double fui)
        {
            // Horizontal counterpart of BGP_phiVev, with aexb and aexi in place of the vertical
            // edge distances.
            return EqWSPBoltGroup_phiVeh.Calc(aexb, tweb, fuw, aexi, ti, fui);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double WSPBoltShearCapacity(int nc, int np, double Zb, double phiVdf, double phiVev, double Ze,
            double Zev, double Zeh, double phiVeh)
        {
            // The CalcTrue branch takes a single Ze, while the CalcFalse branch uses Zev and Zeh
            // separately. Ze is ignored when Condition is false, and Zev is ignored otherwise.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
            {
                return EqWSPBoltShearCapacity.CalcTrue(Zb, phiVdf, np, phiVev, Ze, phiVeh);
            }
            else
            {
                return EqWSPBoltShearCapacity.CalcFalse(Zb, phiVdf, np, Zev, phiVev, Zeh, phiVeh);
            }
        }

        /// <summary>
        /// AS4100-1998 Equation 9.4.2.2
        /// </summary>
        public double WSPBeamBlockShearAnt(double ae1, double dh, double tweb, int n_c, double sg2)
        {
            // Uses EqWSPBeamBlockShearAnt's own Condition rather than the bolt shear one. sg2
            // enters only the CalcFalse branch, so its value has no effect when the true branch is
            // taken.
            if (EqWSPBeamBlockShearAnt.Condition(n_c < 2))
            {
                return EqWSPBeamBlockShearAnt.CalcTrue(ae1, dh, tweb);
            }
            else
            {
                return EqWSPBeamBlockShearAnt.CalcFalse(sg2, ae1, dh, tweb);
            }
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double WSPBeamBlockShearAgv(double ae4, int np, double sp, double tweb)
        {
            // One formula serves every column count; no nc argument is taken.
            return EqWSPBeamBlockShearAgv.Calc(ae4, np, sp, tweb);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.6.4.1.2
        /// </summary>
        public double WSPBeamBlockShearAnv(double Agv, int np, double dh, double tweb)
        {
            // Takes a gross area Agv, the same quantity WSPBeamBlockShearAgv returns, together
            // with the hole count np and the hole size dh.
            return EqWSPBeamBlockShearAnv.Calc(Agv, np, dh, tweb);
        }

        #endregion // Bolts

        #region Web Side Plates

        /// <summary>
        /// AS4100-1998 DG12 Clause 2.2 & 5.1.1
        /// </summary>
        public double WebSidePlateRecommendedMinimumThickness(bool isExtendedConfiguration)
        {
            // Multiplying a millimetre literal by GlobalUnitSystem.Length.mm expresses it in the
            // active length unit, so the 10 mm and 6 mm figures hold whatever unit system is set.
            if (isExtendedConfiguration)
            {
                return 10.0 * GlobalUnitSystem.Length.mm;
            }
            else
            {
                return 6.0 * GlobalUnitSystem.Length.mm;
            }

        }

        /// <summary>
        /// AS4100-1998 Equation 9.5.2.5
        /// </summary>
        public double MaximumWebSidePlateThickness(bool punchingApply, bool girderSupport, bool hollowSection, bool isExtendedConfiguration,
            double fyi, double fy, double fu, double tw, double diameter)
        {
            // Punching is checked first. When punchingApply is true, neither
            // isExtendedConfiguration nor diameter is read, and the limit depends only on the
            // section type.
            if (punchingApply)
            {
                if (hollowSection)// HSS Section
                {
                    // fy is read only on this hollow-section path.
                    // HSSMaximumThicknessPunchingshear belongs to another part of this partial
                    // class.
                    return HSSMaximumThicknessPunchingshear(fyi, fy, fu, tw);
                }
                else // I Section Column
                {
                    // For an I-section support, girderSupport false selects
                    // EqWSPThicknessToPreventPunchingColumn and true selects
                    // EqWSPThicknessToPreventPunchingBeam. Both take tw, fu and fyi in that order.
                    if (!girderSupport) // Beam
                    {
                        return EqWSPThicknessToPreventPunchingColumn.Calc(tw, fu, fyi);
                    }
                    else // Girder
                    {
                        return EqWSPThicknessToPreventPunchingBeam.Calc(tw, fu, fyi);
                    }
                }
            }
            else// No Punching
            {
                // Extended configuration
                if (isExtendedConfiguration)
                {
                    // Extended configurations take the limit from the bolt diameter alone.
                    return EqWSPExtendedMaximumPlateThickness.Calc(diameter);
                }
                else
                {
                    // Adding ToleranceForLengths lets a diameter slightly above 20 mm still take
                    // the 10 mm branch. With a positive tolerance, a 20 mm bolt returns 10 mm and
                    // a 24 mm bolt returns 12 mm.
                    if (diameter < 20.0 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                    {
                        return 10.0 * GlobalUnitSystem.Length.mm;
                    }
                    else
                    {
                        return 12.0 * GlobalUnitSystem.Length.mm;
                    }
                }
            }
        }

        /// <summary>
        /// AS4100-1998 Clause 9.3.3.3.
        /// </summary>
        public double MinimumShearConnectorLength(double depth)
        {
            return EqShearConnectionMinimumDepth.Calc(depth);
        }

        #endregion

        #region Fin Plates

        /// <summary>
        /// The argument order differs from the equation's: connectorNumber is passed first, before
        /// b and t.
        /// </summary>
        public double PlateGrossAreaInTensionAtg(double b, double t, int connectorNumber)
        {
            return EqPlateGrossAreaInTensionAtg.Calc(connectorNumber, b, t);
        }

        /// <summary>
        /// Defaults to a single connector.
        /// </summary>
        public double PlateGrossAreaInTensionAtg(double b, double t)
        {
            return PlateGrossAreaInTensionAtg(b, t, 1);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2(3)
        /// </summary>
        public double PlateBlockShearAntTensionCaseI(double t, int np, double sp, double dh)
        {
            return EqPlateBlockShearAntTensionCaseI.Calc(t, np, sp, dh);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2(3)
        /// </summary>
        public double PlateBlockShearAntTensionCaseII(double t, int np, double sp, double dh, double ae6)
        {
            return EqPlateBlockShearAntTensionCaseII.Calc(t, np, sp, dh, ae6);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2(3)
        /// </summary>
        public double PlateBlockShearAnvTensionCaseI(double t, double ae7, double sg2, double dh, int nc)
        {
            return EqPlateBlockShearAnvTensionCaseI.Calc(t, ae7, sg2, dh, nc);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2(3)
        /// </summary>
        public double PlateBlockShearAnvTensionCaseII(double t, double ae7, double sg2, double dh, int nc)
        {
            return EqPlateBlockShearAnvTensionCaseII.Calc(t, ae7, sg2, dh, nc);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2(3)
        /// </summary>
        public double PlateBlockShearAgvTensionCaseI(double t, double ae7, double sg2, int nc)
        {
            return EqPlateBlockShearAgvTensionCaseI.Calc(t, ae7, sg2, nc);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2(3)
        /// </summary>
        public double PlateBlockShearAgvTensionCaseII(double t, double ae7, double sg2, int nc)
        {
            return EqPlateBlockShearAgvTensionCaseII.Calc(t, ae7, sg2, nc);
        }

        /// <summary>
        /// AS4100-1998 Clause 9.5.3.3.1
        /// </summary>
        public double PlateAgTension(double t, double ae6, double sp, int np)
        {
            // Callers pass (t, ae6, sp, np), but the equation receives (t, np, sp, ae6), so the
            // order is rearranged here.
            return EqPlateAgTension.Calc(t, np, sp, ae6);
        }

        /// <summary>
        /// AS4100-1998 Eq. C9.5.3.3.1 & Eq. C9.5.3.3.2
        /// </summary>
        public double PlateBendingVonMisesCapacity(double fcr, double Z, double e)
        {
            // Supplies the class-level PhiMemberBending factor as the first equation argument, so
            // callers pass only fcr, Z and e.
            return EqPlateBendingVonMisesCapacity.Calc(PhiMemberBending, fcr, Z, e);
        }

        /// <summary>
        /// AS4100-1998 5.10.2.4.2
        /// </summary>
        public double PlateVonMisesCriticalStress(double fyi, double fv)
        {
            return EqPlateVonMisesCriticalStressCapacity.Calc(fyi, fv);
        }

        /// <summary>
        /// AS4100-1998 5.10.2.4.2
        /// </summary>
        public double SubradicalVonMissesStressValue(double fyi, double fv)
        {
            // Computes fyi² − 3·fv² directly, without an equation class. For fyi = 250 and fv =
            // 100 this gives 62500 − 30000 = 32500. The value turns negative once fv exceeds
            // fyi/√3: fv = 150 gives −5000, so a caller taking the square root must check the sign
            // first.
            return Math.Pow(fyi, 2) - 3.0 * Math.Pow(fv, 2);
        }

        /// <summary>
        /// AS4100-1998 5.10.2.4.2
        /// </summary>
        public double PlateVonMisesRequiredShearStress(double V, double ti, double di)
        {
            return EqPlateVonMisesRequiredShearStress.Calc(V, ti, di);
        }

        /// <summary>
        /// AS4100-1998 5.5.18.2
        /// </summary>
        public double PlateElasticModulus(double ti, double di)
        {
            return EqPlateElasticModulus.Calc(ti, di);
        }

        /// <summary>
        /// AS4100-1998 5.5.18.2
        /// </summary>
        public double PlatePlasticModulus(double ti, double di)
        {
            return EqPlatePlasticModulus.Calc(ti, di);
        }

        /// <summary>
        /// AS4100-1998, Eq. 5.4.3.3, Eq. 5.4.3.4 & Eq. 5.4.3.5, Clause 5.5.18.2 & 5.5.18.1, 
        /// </summary>
        public double PlateEffectiveSectionModulus(double di, double ti)
        {
            // lambda_s is computed once and tested against three limits in order; the first limit
            // that is satisfied decides the modulus. The parameters come as (di, ti), the reverse
            // of PlateElasticModulus and PlatePlasticModulus, so the calls below swap them back.
            double lambda_s = EqLambda_s.Calc(di, ti);

            // Clause 5.5.18.2 - Plastic Section Moduli is conservatively calculated
            if (EqLambda_sLimit1.Calc(lambda_s))
            {
                return PlatePlasticModulus(ti, di);
            }

            // Eq. 5.4.3.4 -- for Ze as if fully plastic compression region
            if (EqLambda_sLimit2.Calc(lambda_s))
            {
                // Both moduli are computed because the non-compact equation combines them with
                // lambda_s.
                double elasticSectionModulus = PlateElasticModulus(ti, di);
                double plasticSectionModulus = PlatePlasticModulus(ti, di);
                return EqEffectiveSectionModulusNonCompact.Calc(elasticSectionModulus, lambda_s, plasticSectionModulus);
            }

            // Eq. 5.4.3.5 -- slender compression region, 5.5.18.1(c) elastic modulus
            if (EqLambda_sLimit3.Calc(lambda_s))
            {
                return EqEffectiveSectionModulusSlender.Calc(PlateElasticModulus(ti, di), lambda_s);
            }

            // If none of the three limit tests passes, the plastic modulus is returned, the same
            // result as the first case.
            return PlatePlasticModulus(ti, di);
        }

        #endregion // Fin Plates

        #region Extended & Flush End Plates

        #region Recommended Min. & Max. Limits

        /// <summary>
        /// The horizontal edge distance limit for extended plates depends only on the bolt diameter
        /// db.
        /// </summary>
        public double WSPExtendedMaximumHorizontalEdgeDistance(double db)
        {
            return EqWSPExtendedMaximumHorizontalEdgeDistance.Calc(db);
        }

        #endregion // Recommended Min. & Max. Limits

        /// <summary>
        /// AS4100-1998 Clause 9.5.3.1.2
        /// </summary>
        public double EndPlateRecommendedMinimumThickness()
        {
            return EqEndPlateMinimumThickness.Calc();
        }

        /// <summary>
        /// AS4100-1998 Equation 9.5.3.3.1(1)
        /// </summary>
        public double EndPlateInShear(double phiVc, double fyi, double ti, double di)
        {
            // phiVc comes from the caller rather than from a class-level factor.
            return EqEndPlateInShear.Calc(phiVc, fyi, ti, di);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.5.3.3.2
        /// </summary>
        public double EndPlateInBlockShear(double ant, double fu, double fy, double ag)
        {
            // PhiBlockShear is supplied from the class and passed to the equation ahead of ant,
            // fu, fy and ag.
            return EqEndPlateInBlockShear.Calc(PhiBlockShear, ant, fu, fy, ag);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2.(2)
        /// </summary>
        public double EndPlateNetArea(double ae3, double dh, double ti)
        {
            return EqEndPlateNetArea.Calc(ae3, dh, ti);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2.(2)
        /// </summary>
        public double EndPlateGrossArea(double ae1, double np, double sp, double ti)
        {
            return EqEndPlateGrossArea.Calc(ae1, np, sp, ti);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.5.3.2.3(1)
        /// </summary>
        public double EndPlateBeamWebInShear(double fyw, double twb, double di)
        {
            // Supplies PhiShear ahead of the web yield stress, web thickness and depth.
            return EqEndPlateBeamWebInShear.Calc(PhiShear, fyw, twb, di);
        }

        /// <summary>
        /// AS4100-1998 Equation 9.5.3.2.3(2)
        /// </summary>
        public double EPMaxDistBetweenPlateBottomEdgeAndBottomFlange(double ti, double beamRotation)
        {
            return EqEndPlateMaxDistBetweenBelowEdgeAndBelowFlange.Calc(ti, beamRotation);
        }

        #endregion

        #region Common EQUATIONS

        /// <summary>
        /// AS4100-1998 Equation 9.3.3.2.(2)
        /// </summary>
        public double ShearRupture(double fu, double Anv, int connectorNumber)
        {
            // PhiRupture is supplied from the class. connectorNumber goes first to the equation.
            return EqShearRupture.Calc(connectorNumber, PhiRupture, fu, Anv);
        }

        public double ShearRupture(double fu, double Anv)
        {
            // Single-connector default, like the PlateGrossAreaInTensionAtg overload.
            return ShearRupture(fu, Anv, 1);
        }

        /// <summary>
        /// AS4100-1998 Eq. 9.3.3.2.(4) & 9.3.3.3.(4)
        /// </summary>
        public double SectionNetArea(double Ag, int np, double t, double dh)
        {
            // The hole size passes through GetHoleSizeForRupture before reaching the net-area
            // equation. SectionNetAreaRupture passes dh unchanged to the same EqSectionNetArea.
            return EqSectionNetArea.Calc(Ag, np, t, GetHoleSizeForRupture(dh));
        }

        /// <summary>
        /// AS4100-1998 Eq. 9.6.4.1.2
        /// </summary>
        public double SectionNetAreaRupture(double Ag, int np, double t, double dh)
        {
            return EqSectionNetArea.Calc(Ag, np, t, dh);
        }

        /// <summary>
        /// AS4100-1998 Eq. 9.6.4.1.2
        /// </summary>
        public double FlexuralRupture(double fu, double Znet, double e)
        {
            // PhiRupture is supplied from the class, so callers pass only fu, Znet and e.
            return EqFlexuralRupture.Calc(PhiRupture, fu, Znet, e);
        }

        /// <summary>
        /// AS4100-1998 Eq. 9.6.4.2.3
        /// </summary>
        public double BoltedPlatePlasticSectionModulus(double tp, double L, double sp, double dh, int np)
        {
            return EqBoltedPlatePlasticSectionModulus.Calc(tp, L, sp, dh, np);
        }

        #endregion // Common

        #region Web Cover Plates

        /// <summary>
        /// AS4100-1998 Clause 9.8.4 default value = 5mm.
        /// </summary>
        public double MinimumCoverPlateThickness()
        {
            return 5.0 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// AS4100-1998 Clause 9.8.4
        /// </summary>
        public int WebCoverPlateMinimumBoltsNumber()
        {
            return 2;
        }

        #endregion // Web Cover Plates

        #region Cleats

        private double GetLengthTolerance()
        {
            // Tolerance for matching bolt diameters. GetMinBoltGauge, GetMinEdgeDistance and
            // GetMinBoltPitch accept a diameter strictly within 1 mm of 20 or 24 mm. For example,
            // 20.5 mm matches M20, while 21 mm matches neither, because |21 − 20| = 1 is not less
            // than 1.
            return 1.0 * GlobalUnitSystem.Length.mm;
        }

        #endregion // Cleats

        #region Table 1 Extended Plates

        private double? GetTestedParametersTable1(ParameterType parameter,
            ExtendedEndPlateForms form, bool max)
        {
            // min/max : columns 1/2  unit is mm !
            double[][,] testedParams = new double[][,] {
            new double[,]  { { 10, 57 }, { 127, 270 },  { 64, 178  }, { 12, 32 }, { 254, 1620 }, {  6,  25 }, { 100, 260 }, { 32, 114 } },
            new double[,]  { { 10, 35 }, { 203, 270 },  { 70, 152  }, { 16, 32 }, { 350,  610 }, { 10,  19 }, { 150, 230 }, { 25, 138 } },
            new double[,]  { { 19, 64 }, { 230, 380 },  { 127, 152 }, { 22, 32 }, { 467,  915 }, { 16,  25 }, { 195, 310 }, { 35,  95 } },
            };

            // index picks the table block for the form. Only Type2, Type3 and Type4 have a block;
            // any other form returns null before the table is read.
            int index;

            switch (form)
            {
                case ExtendedEndPlateForms.Type2:
                    index = 0;
                    break;
                case ExtendedEndPlateForms.Type3:
                    index = 1;
                    break;
                case ExtendedEndPlateForms.Type4:
                    index = 2;
                    break;
                default:
                    return null;
            }
            // The row is (int)parameter, so the rows must follow ParameterType's numeric order. A
            // value of 8 or more, or a negative one, throws IndexOutOfRangeException. The chosen
            // column is 1 for max and 0 for min, and the figure is then scaled to the active
            // length unit.
            return testedParams[index][(int)parameter, max ? 1 : 0] * GlobalUnitSystem.Length.mm;
        }

        #endregion // Table 1 Extended Plates

        #region Table 3 Recommended Limits

        private double? GetRecommendedLimitsTable3(ParameterType parameter,
            ExtendedEndPlateForms form, bool max)
        {
            // min/max : columns 1-2  unit is mm !
            double[][,] recommendedLimits = new double[][,] {
            new double[,]  { { 16, 40 },  { 125, 330 }, { 80, 180 }, { 20, 24 },  { 200, 610 }, { 40, 75 } },
            new double[,]  { { 16, 36 },  { 200, 330 }, { 80, 170 }, { 20, 24 },  { 200, 700 }, { 40, 75 } },
            new double[,]  { { 16, 40 },  { 230, 430 }, { 150, 170 }, { 20, 24 },  { 530, 900 }, { 40, 75 } },
            };

            // Five forms (Type2, Type2U, Type2E, Type3R and Type3E) share block 0 and so get
            // identical limits. Type3 and Type4 have their own blocks, and any other form returns
            // null.
            int index;
            switch (form)
            {
                case ExtendedEndPlateForms.Type2:
                case ExtendedEndPlateForms.Type2U:
                case ExtendedEndPlateForms.Type2E:
                case ExtendedEndPlateForms.Type3R:
                case ExtendedEndPlateForms.Type3E:
                    index = 0;
                    break;
                case ExtendedEndPlateForms.Type3:
                    index = 1;
                    break;
                case ExtendedEndPlateForms.Type4:
                    index = 2;
                    break;
                default:
                    return null;
            }

            int indexParam;

            // Only six parameter values map to rows. Five use their enum value directly as the
            // row, and each of those values must lie between 0 and 5 to stay inside the six-row
            // block. Clearance_spo is fixed to row 5, and any other value returns null.
            switch (parameter)
            {
                case ParameterType.BoltDiameter:
                case ParameterType.EndPlateWidth:
                case ParameterType.BoltGauge:
                case ParameterType.EdgeDistance:
                case ParameterType.BeamSize:
                    indexParam = (int)parameter;
                    break;
                case ParameterType.Clearance_spo:
                    indexParam = 5;
                    break;

                default:
                    return null;
            }

            // The reference is recorded only after both switches succeed, so a null result adds
            // none. Each successful lookup makes its own AddEquation call.
            ConnectionDesignFramework.Design.ReferencesStorage.AddEquation("", "ASI DG12 Table 3", ConnectionDesignFramework.Design.PriorityType.High);

            return recommendedLimits[index][indexParam, max ? 1 : 0] * GlobalUnitSystem.Length.mm;
        }

        public double? GetMaxEndPlateWidth(double? bf_c, ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            // Collects candidate upper bounds. Without a column flange width bf_c, the equation
            // bound is left out.
            var maxValues = new List<double?>();
            if (bf_c != null)
            {
                maxValues.Add(EqMaximumEndPlateWidth.Calc(bf_c.Value));
            }

            // With limits off, FirstOrDefault returns the equation bound, or null when bf_c was
            // null and the list is empty.
            if (!m_designParameters.CheckRecommendedLimits)
                return maxValues.FirstOrDefault();

            maxValues.Add(GetRecommendedLimitsTable3(ParameterType.EndPlateWidth, formTop, true));
            maxValues.Add(GetRecommendedLimitsTable3(ParameterType.EndPlateWidth, formBottom, true));


            // LINQ Min over double? skips nulls, so a form with no table block contributes
            // nothing, and the result is null only when every entry is null. For example,
            // candidates 300, 330 and null give 300.
            return maxValues.Min();
        }


        public double? GetMinEndPlateWidth(double b_fb, ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            // The equation minimum always applies. The table minima are added only when
            // recommended limits are checked.
            double? minEquarion = EqMinimumEndPlateWidth.Calc(b_fb);

            if (!m_designParameters.CheckRecommendedLimits)
                return minEquarion;

            // Max over double? also ignores nulls and so gives the most restrictive lower bound.
            // For example, candidates 200, 125 and null give 200.
            return new double?[]
            {
                        minEquarion,
                        GetRecommendedLimitsTable3(ParameterType.EndPlateWidth, formTop, false),
                        GetRecommendedLimitsTable3(ParameterType.EndPlateWidth, formBottom, false)
            }.Max();
        }

        public double? GetMaxBoltGauge(double b_fb, double? b_fc, double d_f, ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            // Same pattern as GetMaxEndPlateWidth: the equation bound needs the column flange
            // width b_fc, and the smallest non-null maximum wins.
            var maxValues = new List<double?>();
            if (b_fc != null)
            {
                maxValues.Add(EqMaximumBoltGauge.Calc(b_fb, b_fc.Value, d_f));
            }
            if (!m_designParameters.CheckRecommendedLimits)
                return maxValues.FirstOrDefault();

            maxValues.Add(GetRecommendedLimitsTable3(ParameterType.BoltGauge, formTop, true));
            maxValues.Add(GetRecommendedLimitsTable3(ParameterType.BoltGauge, formBottom, true));

            return maxValues.Min();
        }


        public double? GetMinBoltGauge(Bolt bolt, ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            // The private overload returns a gauge only for M20 or M24 bolts and null otherwise. A
            // null bolt throws NullReferenceException when its Diameter is read.
            double? minEquarion = this.GetMinBoltGauge(bolt);

            if (!m_designParameters.CheckRecommendedLimits)
                return minEquarion;

            // The largest non-null minimum wins, so a bolt that is neither M20 nor M24 still gets
            // the table minima when limits are checked.
            return new double?[]
            {
                        minEquarion,
                        GetRecommendedLimitsTable3(ParameterType.BoltGauge, formTop, false),
                        GetRecommendedLimitsTable3(ParameterType.BoltGauge, formBottom, false)
            }.Max();
        }

        private double? GetMinBoltGauge(Bolt bolt)
        {
            // Diameters are compared within GetLengthTolerance rather than for equality, so values
            // near the nominal size still match.
            if (Math.Abs(bolt.Diameter - 20.0 * GlobalUnitSystem.Length.mm) < GetLengthTolerance())
            {
                return EqMinimumBoltGaugeM20.Calc();
            }
            else if (Math.Abs(bolt.Diameter - 24.0 * GlobalUnitSystem.Length.mm) < GetLengthTolerance())
            {
                return EqMinimumBoltGaugeM24.Calc();
            }

            return null;
        }

        public double? GetMaxClearanceSpo(ExtendedEndPlateForms form)
        {
            // Null here means no limit, whether limits are off or the form has no table block.
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            return GetRecommendedLimitsTable3(ParameterType.Clearance_spo, form, true);
        }

        public double? GetMinClearanceSpo(ExtendedEndPlateForms form)
        {
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            return GetRecommendedLimitsTable3(ParameterType.Clearance_spo, form, false);
        }

        /// <summary>
        /// AS4100-1998 Clause 1.7.
        /// </summary>
        public double? GetMinBeamSize(double depth, ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            // Takes the larger of the top and bottom forms' minimum beam sizes, so the beam must
            // satisfy both.
            return new double?[]
            {
                        GetRecommendedLimitsTable3(ParameterType.BeamSize, formTop, false),
                        GetRecommendedLimitsTable3(ParameterType.BeamSize, formBottom, false)
            }.Max();
        }

        /// <summary>
        /// AS4100-1998 Clause 1.7.
        /// </summary>
        public double?
            GetMaxBeamSize(ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            // Takes the smaller of the top and bottom maxima, so the beam size must fit both
            // forms.
            return new double?[]
            {
                        GetRecommendedLimitsTable3(ParameterType.BeamSize, formTop, true),
                        GetRecommendedLimitsTable3(ParameterType.BeamSize, formBottom, true)
            }.Min();
        }

        /// <summary>
        /// AS4100-1998 Clause 1.7.
        /// </summary>
        public double? GetMaxBoltDiameter(ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            // Takes the smallest bolt-diameter maximum of the two forms; null appears only when
            // neither form has a table block.
            return new double?[]
            {
                        GetRecommendedLimitsTable3(ParameterType.BoltDiameter, formTop, true),
                        GetRecommendedLimitsTable3(ParameterType.BoltDiameter, formBottom, true)
            }.Min();
        }

        /// <summary>
        /// AS4100-1998 Clause 1.7.
        /// </summary>
        public double? GetMinBoltDiameter(ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            return new double?[]
            {
                        GetRecommendedLimitsTable3(ParameterType.BoltDiameter, formTop, false),
                        GetRecommendedLimitsTable3(ParameterType.BoltDiameter, formBottom, false)
            }.Max();
        }

        /// <summary>
        /// AS4100-1998 Clause 1.7.
        /// </summary>
        public double? GetMinEndPlateThickness(ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            // Uses the same min/max merging as the other end-plate limits, requesting the
            // EndPlateThickness row for each form.
            return new double?[]
            {
                        GetRecommendedLimitsTable3(ParameterType.EndPlateThickness, formTop, false),
                        GetRecommendedLimitsTable3(ParameterType.EndPlateThickness, formBottom, false)
            }.Max();
        }

        /// <summary>
        /// AS4100-1998 Clause 1.7.
        /// </summary>
        public double? GetMaxEndPlateThickness(ExtendedEndPlateForms formTop, ExtendedEndPlateForms formBottom)
        {
            if (!m_designParameters.CheckRecommendedLimits)
                return null;

            return new double?[]
            {
                        GetRecommendedLimitsTable3(ParameterType.EndPlateThickness, formTop, true),
                        GetRecommendedLimitsTable3(ParameterType.EndPlateThickness, formBottom, true)
            }.Min();
        }

        /// <summary>
        /// AS4100-1998 Clause 2.2 & 6
        /// </summary>
        public double? GetMinEdgeDistance(Bolt bolt)
        {
            // Uses the same M20/M24 matching as the gauge lookup. Any other diameter gets null,
            // meaning this method gives no minimum.
            if (Math.Abs(bolt.Diameter - 20.0 * GlobalUnitSystem.Length.mm) < GetLengthTolerance())
            {
                return EqMinimumEdgeDistanceM20.Calc();
            }
            else if (Math.Abs(bolt.Diameter - 24.0 * GlobalUnitSystem.Length.mm) < GetLengthTolerance())
            {
                return EqMinimumEdgeDistanceM24.Calc();
            }

            return null;
        }

        /// <summary>
        /// AS4100-1998 Clause 2.2, 6.1(d) & 6.2
        /// </summary>
        public double? GetMaxEdgeDistance(double diameter)
        {
            // Unlike the minimum, this bound takes a raw diameter and comes from an equation for
            // any bolt size.
            return EqMaximumEdgeDistance.Calc(diameter);
        }

        /// <summary>
        /// AS4100-1998 Clause 2.2 & 6.3
        /// </summary>
        public double? GetMinBoltPitch(Bolt bolt)
        {
            // Only M20 and M24 have a minimum pitch here, so a 16 mm bolt falls through to null.
            if (Math.Abs(bolt.Diameter - 20.0 * GlobalUnitSystem.Length.mm) < GetLengthTolerance())
            {
                return EqMinimumBoltPitchesM20.Calc();
            }
            else if (Math.Abs(bolt.Diameter - 24.0 * GlobalUnitSystem.Length.mm) < GetLengthTolerance())
            {
                return EqMinimumBoltPitchesM24.Calc();
            }


            return null;
        }

        public double EndPlateTensionFlangeCapacity(double f_yi, double t_i, double Y_p)
        {
            // Forwards the yield stress, thickness and Y_p unchanged; no class-level factor is
            // added here.
            return EqDesignCapacityEndPlateTensionFlange.Calc(f_yi, t_i, Y_p);
        }

        #endregion;
    }
}
