/*
 * Computes a factored flange bending stress for the flange splice plate design. Each stored moment
 * (DC1, DC2, DW, FWS and live load) is turned into a stress through a section modulus, and the
 * stresses are summed with load factors and the Eta value from m_loads. Both methods follow the
 * same order. They choose composite or non-composite behaviour for the live-load sign, compute DC1
 * on the steel section, recompute the member's composite properties with 3.0 for the long-term
 * loads, then recompute them with 1.0 for live load. When ReferencesStorage.Enabled is set, each
 * step writes report lines, and a formula string is built alongside the numeric sum.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using General.Core;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Returns the factored stress at the outer face of one flange. The flangeLoc value
        /// LeftTopFlange selects the top face of the top flange, and any other value selects the
        /// bottom face of the bottom flange. IsPositive selects both the composite check and which
        /// live-load moment is used.
        /// </summary>
        private double FactoredFlangeBendingStresses(MemberDesignInfo member, FlangeLocation flangeLoc, bool IsPositive)
        {
            // This flag decides which composite property set carries DC2, DW, FWS and live load.
            // DC1 is not affected.
            bool isComposite = IsSectionCompositeInLLCombination(member, IsPositive);
            // Writes a report header naming the composite state and live-load sign. These lines
            // are added only when reporting is on, and the calculation itself does not depend on
            // them.
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format(""));
                ReferencesStorage.AddEquation(string.Format("Beam is {0} under {1} live load condition.",isComposite? "composite" : "non-composite", IsPositive?"positive":"negative"));
                ReferencesStorage.AddEquation(string.Format("Flange stress under {0} live load condition:", IsPositive ? "positive" : "negative"));
                ReferencesStorage.AddEquation(string.Format(""));
            }

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("DC1 (Steel only):"));
            }

            // DC1 always uses the bare steel modulus, read before any composite recalculation.
            double Sxx = flangeLoc == FlangeLocation.LeftTopFlange ? member.SxxTopFlangeTop : member.SxxBotFlangeBottom;
            double sDC1 = EqVerticalBendingStress.Calc(m_loads.MomentDC1, Sxx);

            double sDC2;
            double sDW;
            double sFWS;
            if (isComposite)
            {
                // The 3.0 factor goes with the 3n report labels. This branch passes false while
                // the else branch passes true, which pairs with the Steel+Rebar labels. This call
                // must come before CompositeSxx is read, because those properties reflect only the
                // most recent call.
                member.CalculateCompositeSectionProperties(3.0, false);

                // Sxx is re-read here because it still holds the steel-only value from DC1.
                // Without this line, DC2, DW and FWS would be divided by the wrong modulus.
                Sxx = flangeLoc == FlangeLocation.LeftTopFlange ? member.CompositeSxxTopFlangeTop : member.CompositeSxxBotFlangeBottom;

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Comp. 3n):"));
                }

                // DC2, DW and FWS all share the single 3.0-based modulus computed above.
                sDC2 = EqVerticalBendingStress.Calc(m_loads.MomentDC2, Sxx);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Comp. 3n):"));
                }

                sDW = EqVerticalBendingStress.Calc(m_loads.MomentDW, Sxx);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Comp. 3n):"));
                }

                sFWS = EqVerticalBendingStress.Calc(m_loads.MomentFSW, Sxx);
            }
            else
            {
                // The non-composite case still calls the composite routine, but with the flag set
                // to true.
                member.CalculateCompositeSectionProperties(3.0, true);

                // Re-reads the modulus after the recalculation, for the same reason as in the
                // composite branch.
                Sxx = flangeLoc == FlangeLocation.LeftTopFlange ? member.CompositeSxxTopFlangeTop : member.CompositeSxxBotFlangeBottom;

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Steel+Rebar 3n):"));
                }

                sDC2 = EqVerticalBendingStress.Calc(m_loads.MomentDC2, Sxx);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Steel+Rebar 3n):"));
                }

                sDW = EqVerticalBendingStress.Calc(m_loads.MomentDW, Sxx);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Steel+Rebar 3n):"));
                }

                sFWS = EqVerticalBendingStress.Calc(m_loads.MomentFSW, Sxx);
            }

            double sLL;
            if (isComposite)
            {
                // Recomputes with 1.0 for live load. This overwrites the 3.0-based properties on
                // member, so anything that reads member's composite moduli after this method sees
                // the 1.0 result.
                member.CalculateCompositeSectionProperties(1.0, false);

                Sxx = flangeLoc == FlangeLocation.LeftTopFlange ? member.CompositeSxxTopFlangeTop : member.CompositeSxxBotFlangeBottom;

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL {0} (Comp. n):", (IsPositive?"Positive":"Negative")));
                }

                // IsPositive picks MomentLLPos or MomentLLNeg. It is the same sign that decided
                // isComposite above.
                sLL = EqVerticalBendingStress.Calc(IsPositive ? m_loads.MomentLLPos : m_loads.MomentLLNeg, Sxx);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);

                Sxx = flangeLoc == FlangeLocation.LeftTopFlange ? member.CompositeSxxTopFlangeTop : member.CompositeSxxBotFlangeBottom;

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL {0} (Steel+Rebar):", (IsPositive?"Positive":"Negative")));
                }

                sLL = EqVerticalBendingStress.Calc(IsPositive ? m_loads.MomentLLPos : m_loads.MomentLLNeg, Sxx);
            }

            // refString builds the written formula term by term, mirroring the numeric sum.
            // mulFactor holds only the most recent term.
            string refString = "";
            string mulFactor = "";
            double factoredBendingStress = 0;
            // This is the sign rule for each permanent load. If its stress has the same sign as
            // the live-load stress, or either stress is zero, the load adds to the effect: it is
            // multiplied by Eta and the max factor. Otherwise it relieves the effect and gets the
            // min factor divided by Eta. Example: sLL = 50, sDC1 = -20, Eta 1.0 and a min factor
            // 0.9 give a term of 0.9 × -20 = -18.
            if (sLL*sDC1 >= 0)
            {
                // Because the product is at least zero when sLL is zero, a zero live-load stress
                // always takes this max-factor branch.
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorDC1() * sDC1;
                if (ReferencesStorage.Enabled)
                {
                    // Interprets the raw stress as kN per square millimetre, but only to format
                    // the report text. The numeric sum keeps the raw double.
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC1, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    // The first term has no leading " + " because it starts refString. Every later
                    // term begins with " + ".
                    mulFactor = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                // Dividing by Eta reduces the relieving term as Eta grows. An Eta of zero would
                // make this double term infinite.
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorDC1() * sDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC1, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    // Eta and the factor are printed to two decimals, so the written formula may
                    // not reproduce the exact sum shown after it.
                    mulFactor = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // DC2 is compared against the live-load stress, not against DC1, so each permanent
            // load takes its own max or min factor independently.
            if (sLL*sDC2 >= 0)
            {
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorDC2() * sDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC2, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorDC2() * sDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC2, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // Same independent sign test for DW, using the DW max and min factors.
            if (sLL*sDW >= 0)
            {
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorDW() * sDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDW, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorDW() * sDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDW, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // Same test for FWS. The stress comes from MomentFSW, and the factors come from
            // MaxFactorFSW and MinFactorFSW.
            if (sLL*sFWS >= 0)
            {
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorFSW() * sFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sFWS, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorFSW() * sFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sFWS, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // Live load always gets Eta times the max factor, with no sign test, because every
            // other term is judged relative to it.
            factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorLL() * sLL;
            if (ReferencesStorage.Enabled)
            {
                Quantity fb_LL = Quantity.FromF_PER_L2(sLL, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), QuantityExtensions.ToSmartString(fb_LL));
                refString += mulFactor;
            }

            if (ReferencesStorage.Enabled)
            {
                // Converts the final sum for display only. The value returned is still the raw
                // double.
                Quantity fb_Bending_Stress = Quantity.FromF_PER_L2(factoredBendingStress, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                ReferencesStorage.AddEquation(string.Format(""));
                // The first format argument is a marker string placed on both sides of the total.
                // The report line then reads as the written formula followed by the formatted
                // result.
                ReferencesStorage.AddEquation(string.Format("Flange factored bending stress under {1} LL = {2} = {0}{3}{0}\n", "~*B~", IsPositive ? "Positive" : "Negative", refString, QuantityExtensions.ToSmartString(fb_Bending_Stress)));
                ReferencesStorage.AddEquation(string.Format(""));
            }

            // Returns the sum in the same units as EqVerticalBendingStress.Calc produces.
            return factoredBendingStress;
        }

        /// <summary>
        /// Returns the factored stress at the mid-thickness of the top flange under positive live
        /// load only. WhichSide changes only the report text. Stresses come from
        /// m_designCode.BendingStressAtFlangeMidThickness, which also receives flangeLoc.
        /// </summary>
        private double TopFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // Composite behaviour is always judged for the positive live-load case here, whatever
            // the flange location.
            bool isComposite = IsSectionCompositeInLLCombination(member, isPositive : true);

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format(""));
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under positive live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", isComposite ? "composite" : "non-composite"));
                ReferencesStorage.AddEquation(string.Format("Top flange stress under positive live load condition.\n"));
            }

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("DC1 (Steel only):"));
            }

            // DC1 always uses the steel-only top mid-thickness modulus, whatever flangeLoc is.
            // flangeLoc is only passed through to the design code.
            double sDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop, flangeLoc);
            double sDC2;
            double sDW;
            double sFWS;
            if (isComposite)
            {
                // This must run before CompositeSxxMidFlangeThicknessTop is read below. That
                // property is read directly as an argument, so it carries whatever the last
                // recalculation set.
                member.CalculateCompositeSectionProperties(3.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Comp. 3n):"));
                }

                // DC2, DW and FWS all use the 3.0-based top mid-thickness modulus.
                sDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Comp. 3n):"));
                }

                sDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Comp. 3n):"));
                }

                sFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else
            {
                // The non-composite branch passes true, matching the Steel+Rebar labels, just as
                // in the first method.
                member.CalculateCompositeSectionProperties(3.0, true);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Steel+Rebar 3n):"));
                }

                sDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Steel+Rebar 3n):"));
                }

                sDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Steel+Rebar 3n):"));
                }

                sFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }

            double sLL;
            if (isComposite)
            {
                // Recomputes with 1.0 for live load, overwriting the 3.0 properties left on
                // member.
                member.CalculateCompositeSectionProperties(1.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Positive (Comp. n):"));
                }

                // Only MomentLLPos is used. There is no negative live-load path in this method.
                sLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Positive (Steel+Rebar):"));
                }

                // Reads the same top mid-thickness property as the composite branch. Only the
                // prior recalculation flag differs.
                sLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }

            string refString = "";
            string mulFactor = "";
            double factoredBendingStress = 0;
            // This is the same sign rule as the first method. Each permanent load is compared with
            // the live-load stress: the max factor times Eta applies when the signs agree or
            // either stress is zero, and the min factor divided by Eta applies otherwise.
            if (sLL*sDC1 >= 0)
            {
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorDC1() * sDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC1, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorDC1() * sDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC1, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // DC2 is again tested against sLL on its own, independent of the DC1 outcome.
            if (sLL*sDC2 >= 0)
            {
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorDC2() * sDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC2, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorDC2() * sDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDC2, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // DW follows the same independent test.
            if (sLL*sDW >= 0)
            {
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorDW() * sDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDW, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorDW() * sDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sDW, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // FWS follows the same independent test.
            if (sLL*sFWS >= 0)
            {
                factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorFSW() * sFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sFWS, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }
            else
            {
                factoredBendingStress += 1 / m_loads.Eta() * m_loads.MinFactorFSW() * sFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fb_DC1 = Quantity.FromF_PER_L2(sFWS, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                    mulFactor = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), QuantityExtensions.ToSmartString(fb_DC1));
                    refString += mulFactor;
                }
            }

            // Live load is added last with Eta and its max factor, with no sign test, as in the
            // first method.
            factoredBendingStress += m_loads.Eta() * m_loads.MaxFactorLL() * sLL;
            if (ReferencesStorage.Enabled)
            {
                Quantity fb_LL = Quantity.FromF_PER_L2(sLL, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                mulFactor = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), QuantityExtensions.ToSmartString(fb_LL));
                refString += mulFactor;
            }

            if (ReferencesStorage.Enabled)
            {
                Quantity fb_Bending_Stress = Quantity.FromF_PER_L2(factoredBendingStress, ForceUnit.KiloNewton, LengthUnit.Millimeter);
                ReferencesStorage.AddEquation(string.Format(""));
                // WhichSide supplies only the Left or Right word in this report line. The marker
                // string again wraps the formatted total.
                ReferencesStorage.AddEquation(string.Format("{1} Top flange factored bending stress under positive LL = {2} = {0}{3}{0}\n", "~*B~", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", refString, QuantityExtensions.ToSmartString(fb_Bending_Stress)));
                ReferencesStorage.AddEquation(string.Format(""));
            }

            // Returns the raw double sum. The caller receives the mid-thickness stress, not the
            // outer-face stress produced by the first method.
            return factoredBendingStress;
        }
    }
}
