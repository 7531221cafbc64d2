/*
 * Computes three factored demands for a flange splice plate under negative live-load flexure: the
 * bottom flange bending stress at flange mid-thickness, the shear, and the top flange lateral
 * bending moment. Each method adds up one term per load case (DC1, DC2, DW, FSW and negative LL).
 * For each permanent-load term, the sign of that load is compared with the sign of the negative
 * live-load effect. A matching sign uses Eta times the maximum factor, and an opposite sign uses
 * the minimum factor divided by Eta. All three methods read m_loads. When
 * ReferencesStorage.Enabled is set, they also build a text equation that repeats the arithmetic
 * term by term and write it to the report.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using Bentley.Structural.UnitsApi1;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        /// <summary>
        /// Returns the factored bottom flange stress for one side of the splice under negative live
        /// load. The steel section modulus is used for DC1. The member's composite section modulus
        /// is recomputed twice, once for the sustained loads and once for live load. The factored
        /// sum is then formed. Calling this changes the member's composite section properties, so
        /// after it returns they reflect the last recalculation, the one with argument 1.
        /// </summary>
        private double BottomFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // This flag chooses between the two branches below: the "Comp." section properties
            // (second argument false) or the "Steel+Rebar" properties (second argument true). It
            // also sets the text of the report line.
            bool isComposite = this.IsSectionCompositeInLLCombination(member, false);
            #region Documentation
            if (ReferencesStorage.Enabled)
            {
                // An empty string adds a blank spacer line to the report before this side's
                // heading.
                ReferencesStorage.AddEquation(string.Format(""));
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under negative live load condition.", (WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right", isComposite ? "composite" : "non-composite"));
                ReferencesStorage.AddEquation(string.Format("Bottom flange stress under negative live load condition.\n"));
            }
            #endregion Documentation

            // Running total of the factored stress. Terms are added in a fixed order, DC1, DC2,
            // DW, FSW, then LL, so the total matches the order of the printed equation.
            var stressInCombo = 0.0;

            if (ReferencesStorage.Enabled)
                ReferencesStorage.AddEquation(string.Format("DC1 (Steel):"));
            // DC1 is read against member.SxxMidFlangeThicknessBottom, the section modulus that
            // CalculateCompositeSectionProperties does not write. This is why it can be computed
            // before either recalculation.
            var b1 = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc);
            double b2Mid, b3Mid, b4Mid, b6Mid;
            if (isComposite)
            {
                // Recomputes CompositeSxxMidFlangeThicknessBottom with argument 3, the value
                // labelled "3n" in the report. The DC2, DW and FSW stresses below read that
                // property, so this call must come before them.
                member.CalculateCompositeSectionProperties(3, false);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("DC2 (Comp. 3n):"));
                b2Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("DW (Comp. 3n):"));
                b3Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("FWS (Comp. 3n):"));
                b4Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                // Recomputes the composite properties with argument 1, labelled "n". The live-load
                // stress must be computed after this call, and the three sustained-load stresses
                // must be computed before it. Swapping the order would apply the wrong section
                // modulus.
                member.CalculateCompositeSectionProperties(1, false);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("LL Negative (Comp. n):"));
                b6Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                // The non-composite path follows the same 3-then-1 order, but passes true as the
                // second argument. The report labels these properties "Steel+Rebar".
                member.CalculateCompositeSectionProperties(3, true);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("DC2 (Steel+Rebar 3n):"));
                b2Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("DW (Steel+Rebar 3n):"));
                b3Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("FWS (Steel+Rebar 3n):"));
                b4Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                member.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(string.Format("LL Negative (Steel+Rebar):"));
                b6Mid = this.m_designCode.BendingStressAtFlangeMidThickness(this.m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            #region Documentation
            // equationStr collects the printed terms one by one. The first term has no leading " +
            // ", and every later term begins with one.
            string equationStr = "";
            string subEquationStr = "";
            // The test is strict, so a zero product goes to the minimum-factor branch. This
            // happens when either the live-load stress or the DC1 stress is exactly zero. Example
            // with assumed values Eta = 1.0, max factor 1.25 and min factor 0.9: for b6Mid = -20
            // and b1 = -10, the product is 200, which is greater than 0, so the term is 1.0 * 1.25
            // * -10 = -12.5. For b1 = +10, the product is -200, so the term is (1/1.0) * 0.9 * 10
            // = 9.
            if (b6Mid * b1 > 0)
            {
                stressInCombo += this.m_loads.Eta() * m_loads.MaxFactorDC1() * b1;
                if (ReferencesStorage.Enabled)
                {
                    // The raw stress is wrapped in a Quantity with force-per-area units, so
                    // ToSmartString prints it with units. The numeric total is not changed.
                    Quantity fstress = Quantity.FromF_PER_L2(b1);
                    subEquationStr = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC1().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                // In the opposite-sign case Eta divides instead of multiplying. This is the only
                // place where the two branches differ besides the choice of factor.
                stressInCombo += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorDC1() * b1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fstress = Quantity.FromF_PER_L2(b1);
                    subEquationStr = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC1().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // DC2 uses the same sign rule as DC1, applied to the stress from the "3n" section
            // properties.
            if (b6Mid * b2Mid > 0)
            {
                stressInCombo += this.m_loads.Eta() * m_loads.MaxFactorDC2() * b2Mid;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fstress = Quantity.FromF_PER_L2(b2Mid);
                    subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC2().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                stressInCombo += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorDC2() * b2Mid;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fstress = Quantity.FromF_PER_L2(b2Mid);
                    subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC2().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // DW term, with the same sign rule and the same strict comparison.
            if (b6Mid * b3Mid > 0)
            {
                stressInCombo += this.m_loads.Eta() * m_loads.MaxFactorDW() * b3Mid;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fstress = Quantity.FromF_PER_L2(b3Mid);
                    subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDW().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                stressInCombo += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorDW() * b3Mid;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fstress = Quantity.FromF_PER_L2(b3Mid);
                    subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDW().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // FSW term, with the same rule. The stress here comes from MomentFSW, even though the
            // report labels it "FWS".
            if (b6Mid * b4Mid > 0)
            {
                stressInCombo += this.m_loads.Eta() * m_loads.MaxFactorFSW() * b4Mid;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fstress = Quantity.FromF_PER_L2(b4Mid);
                    subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorFSW().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                stressInCombo += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorFSW() * b4Mid;
                if (ReferencesStorage.Enabled)
                {
                    Quantity fstress = Quantity.FromF_PER_L2(b4Mid);
                    subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorFSW().ToString("F2"), fstress.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // The live-load term is added without a sign test, using Eta times the maximum LL
            // factor. Its sign sets the choice for every term above.
            stressInCombo += this.m_loads.Eta() * m_loads.MaxFactorLL() * b6Mid;
            if (ReferencesStorage.Enabled)
            {
                Quantity fstress = Quantity.FromF_PER_L2(b6Mid);
                subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorLL().ToString("F2"), fstress.ToSmartString());
                equationStr += subEquationStr;
            }

            if (ReferencesStorage.Enabled)
            {
                Quantity fstress = Quantity.FromF_PER_L2(stressInCombo);
                ReferencesStorage.AddEquation(string.Format(""));
                // Argument 0 is a marker string placed on both sides of the result value. Argument
                // 1 is the side name, argument 2 is the accumulated expression, and argument 3 is
                // the total with units.
                ReferencesStorage.AddEquation(string.Format("{1} Bottom flange factored bending stress under negative LL = {2} = {0}{3}{0}\n", "~*B~",
                    (WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right", equationStr, fstress.ToSmartString()));
                ReferencesStorage.AddEquation(string.Format(""));
            }
            #endregion Documentation
            // The value is returned as a raw double in the same units as the stresses returned by
            // BendingStressAtFlangeMidThickness.
            return stressInCombo;
        }

        /// <summary>
        /// Returns the factored shear that goes with negative live load. It uses the shear values
        /// stored in m_loads directly, with no section properties involved. Unlike the stress
        /// method, its sign test is &gt;= 0.0, so a permanent shear of zero, or a live-load shear
        /// of zero, takes the maximum-factor branch. The result for that term is zero either way.
        /// </summary>
        private double FactoredShearNegFlexure()
        {
            string equationStr = "";
            string subEquationStr = "";
            double factoredShear = 0.0;

            // Example with assumed values Eta = 1.0, max factor 1.25 and min factor 0.9, and
            // ShearLLNeg = -30. If ShearDC1 = -40, the product is 1200, which is >= 0, so the term
            // is -50. If ShearDC1 = +40, the product is negative, so the term is 0.9 * 40 = 36.
            if (m_loads.ShearLLNeg * m_loads.ShearDC1 >= 0.0)
            {
                factoredShear += this.m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.ShearDC1;
                if (ReferencesStorage.Enabled)
                {
                    // DataType.Shear tells FromDataType which unit family to use when printing. It
                    // affects only the report text.
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearDC1, DataType.Shear);
                    subEquationStr = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC1().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                // Uses the literal 1.0, so the reciprocal of Eta is computed in floating point.
                factoredShear += (1.0 / this.m_loads.Eta()) * this.m_loads.MinFactorDC1() * m_loads.ShearDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearDC1, DataType.Shear);
                    subEquationStr = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC1().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // DC2 shear, with the same inclusive sign rule.
            if (m_loads.ShearLLNeg * m_loads.ShearDC2 >= 0.0)
            {
                factoredShear += this.m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.ShearDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearDC2, DataType.Shear);
                    subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC2().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                factoredShear += (1.0 / this.m_loads.Eta()) * this.m_loads.MinFactorDC2() * m_loads.ShearDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearDC2, DataType.Shear);
                    subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC2().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // DW shear, with the same inclusive sign rule.
            if (m_loads.ShearLLNeg * m_loads.ShearDW >= 0.0)
            {
                factoredShear += this.m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.ShearDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearDW, DataType.Shear);
                    subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDW().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                factoredShear += (1.0 / this.m_loads.Eta()) * this.m_loads.MinFactorDW() * m_loads.ShearDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearDW, DataType.Shear);
                    subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDW().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // FSW shear, with the same inclusive sign rule.
            if (m_loads.ShearLLNeg * m_loads.ShearFSW >= 0.0)
            {
                factoredShear += this.m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.ShearFSW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearFSW, DataType.Shear);
                    subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorFSW().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }
            else
            {
                factoredShear += (1.0 / this.m_loads.Eta()) * this.m_loads.MinFactorFSW() * m_loads.ShearFSW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearFSW, DataType.Shear);
                    subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorFSW().ToString("F2"), shear.ToSmartString());
                    equationStr += subEquationStr;
                }
            }

            // The live-load shear is always added with Eta times the maximum LL factor. There is
            // no sign test.
            factoredShear += this.m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.ShearLLNeg;
            if (ReferencesStorage.Enabled)
            {
                Quantity shear = QuantityExtensions.FromDataType(m_loads.ShearLLNeg, DataType.Shear);
                subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorLL().ToString("F2"), shear.ToSmartString());
                equationStr += subEquationStr;
            }

            if (ReferencesStorage.Enabled)
            {
                Quantity fshear = QuantityExtensions.FromDataType(factoredShear, DataType.Shear);
                // Argument 0 is the marker string placed around the result, argument 1 is the
                // term-by-term expression, and argument 2 is the factored shear with units.
                ReferencesStorage.AddEquation(string.Format("\nFactored shear with negative LL = {1} = {0}{2}{0}\n", "~*B~", equationStr,
                    fshear.ToSmartString()));
                ReferencesStorage.AddEquation(string.Format(""));
            }

            // Returns the summed shear as a double. The report writing above does not change it.
            return factoredShear;
        }

        /// <summary>
        /// Returns the factored lateral bending moment in the top flange under negative live load.
        /// LLOnly skips all four permanent-load terms. bComposite replaces the DC2, DW, FSW and LL
        /// moments with zero, but keeps DC1. With both flags set the result is 0. With only
        /// bComposite set, the result is the DC1 term alone.
        /// </summary>
        private double FactoredLateralBendingTopUnderNegFlexure(bool bComposite = false, bool LLOnly = false)
        {
            string equationStr = "";
            string subEquationStr = "";
            double factoredLBTop = 0.0;

            // With LLOnly set, nothing is added before the live-load term. The printed expression
            // then starts with " + ".
            if (!LLOnly)
            {
                // The inclusive sign test compares the top-flange lateral moments for LL and DC1.
                // A zero product takes the maximum-factor branch.
                if (m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopDC1 >= 0.0)
                {
                    factoredLBTop += this.m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity fmoment = QuantityExtensions.FromDataType(m_loads.LateralMomentTopDC1, DataType.Moment);
                        subEquationStr = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorDC1().ToString("F2"), fmoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }
                else
                {
                    factoredLBTop += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity lateralMoment = QuantityExtensions.FromDataType(m_loads.LateralMomentTopDC1, DataType.Moment);
                        subEquationStr = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorDC1().ToString("F2"), lateralMoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }

                // The sign test uses the real DC2 lateral moment even when bComposite makes the
                // added value zero. The choice of factor therefore still depends on the load, but
                // the term contributes nothing.
                if (m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopDC2 >= 0.0)
                {
                    // With bComposite set, this term and the report line both use 0. The printed
                    // equation then shows a zero moment in this position instead of leaving the
                    // term out.
                    factoredLBTop += this.m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity lateralMoment = QuantityExtensions.FromDataType(bComposite ? 0 : m_loads.LateralMomentTopDC2, DataType.Moment);
                        subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorDC2().ToString("F2"), lateralMoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }
                else
                {
                    factoredLBTop += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity lateralMoment = QuantityExtensions.FromDataType(bComposite ? 0 : m_loads.LateralMomentTopDC2, DataType.Moment);
                        subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorDC2().ToString("F2"), lateralMoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }

                // DW lateral moment, with the same inclusive sign rule and the same bComposite
                // zeroing.
                if (m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopDW >= 0.0)
                {
                    factoredLBTop += this.m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0 : m_loads.LateralMomentTopDW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity lateralMoment = QuantityExtensions.FromDataType(bComposite ? 0 : m_loads.LateralMomentTopDW, DataType.Moment);
                        subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorDW().ToString("F2"), lateralMoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }
                else
                {
                    factoredLBTop += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorDW() * (bComposite ? 0 : m_loads.LateralMomentTopDW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity lateralMoment = QuantityExtensions.FromDataType(bComposite ? 0 : m_loads.LateralMomentTopDW, DataType.Moment);
                        subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorDW().ToString("F2"), lateralMoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }

                // FSW lateral moment, with the same inclusive sign rule and the same bComposite
                // zeroing.
                if (m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopFSW >= 0.0)
                {
                    factoredLBTop += this.m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentTopFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity lateralMoment = QuantityExtensions.FromDataType(bComposite ? 0 : m_loads.LateralMomentTopFSW, DataType.Moment);
                        subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorFSW().ToString("F2"), lateralMoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }
                else
                {
                    factoredLBTop += (1 / this.m_loads.Eta()) * this.m_loads.MinFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentTopFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity lateralMoment = QuantityExtensions.FromDataType(bComposite ? 0 : m_loads.LateralMomentTopFSW, DataType.Moment);
                        subEquationStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorFSW().ToString("F2"), lateralMoment.ToSmartString());
                        equationStr += subEquationStr;
                    }
                }
            }

            // Added whether or not LLOnly is set. With bComposite set, the live-load lateral
            // moment is also replaced by 0, so the only nonzero term left is DC1, and only when
            // LLOnly is false.
            factoredLBTop += this.m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0 : m_loads.LateralMomentTopLLNeg);
            if (ReferencesStorage.Enabled)
            {
                // The printed value repeats the same bComposite test as the sum, so the report
                // shows 0 wherever the sum used 0.
                Quantity lateralMoment = QuantityExtensions.FromDataType(bComposite ? 0 : m_loads.LateralMomentTopLLNeg, DataType.Moment);
                subEquationStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorLL().ToString("F2"), lateralMoment.ToSmartString());
                equationStr += subEquationStr;
            }

            if (ReferencesStorage.Enabled)
            {
                Quantity flatbend = QuantityExtensions.FromDataType(factoredLBTop, DataType.Moment);
                // DataType.Moment sets the units for the total. Argument 0 is the marker string
                // placed around it.
                ReferencesStorage.AddEquation(string.Format("\nFactored Lateral Moment with negative LL = {1} = {0}{2}{0}\n", "~*B~", equationStr,
                    flatbend.ToSmartString()));
                ReferencesStorage.AddEquation(string.Format(""));
            }

            // Returns the sum as a double, in the same moment units as the values stored in
            // m_loads.
            return factoredLBTop;
        }
    }
}
