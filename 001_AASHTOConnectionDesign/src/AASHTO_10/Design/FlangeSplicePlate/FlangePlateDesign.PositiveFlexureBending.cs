/*
 * Computes factored flange actions for a splice under positive live-load flexure: the
 * bottom-flange major-axis bending stress, and the top and bottom flange lateral moments. Each
 * method sums the DC1, DC2, DW and FSW effects and then adds the factored live-load effect. Each
 * permanent-load factor is chosen by comparing that effect's sign with the positive live-load
 * effect: a matching sign takes Eta times the max factor, an opposite sign takes the min factor
 * divided by Eta. The stress method calls CalculateCompositeSectionProperties on the member before
 * reading section moduli, so call order decides which properties each stress uses. When
 * ReferencesStorage is enabled, every term is also written into an equation string that is logged
 * with the total.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using SteelFrameConnectionElements.Design;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Returns the factored bottom-flange bending stress at mid flange thickness for the
        /// positive live-load combination. The report shows it as kip per square inch. WhichSide
        /// only changes the report text. flangeLoc is passed unchanged to every
        /// BendingStressAtFlangeMidThickness call.
        /// </summary>
        private double BottomFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // The second argument asks for composite state under the live-load combination. The
            // result picks the section properties used for DC2, DW, FSW and LL below, and it is
            // echoed in the report.
            bool bIsBeamSectionComposite = IsSectionCompositeInLLCombination(member, true);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Low);
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under positive live load condition.",
                    WhichSide == SideOfBeam.LeftSide ? "Left" : "Right",bIsBeamSectionComposite ? "composite": "non-composite"), "", PriorityType.Low);
                ReferencesStorage.AddEquation(string.Format("Bottom flange stress under positive live load condition.\n"), "", PriorityType.Low);
            }

            if (ReferencesStorage.Enabled)
            {
                // DC1 is divided by the steel-only modulus member.SxxMidFlangeThicknessBottom, so
                // it does not depend on the composite property calls that follow.
                ReferencesStorage.AddEquation(string.Format("DC1 (Steel):"), "", PriorityType.Low);
            }

            //STEEL only
            double fbDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc); 

            // Both branches below assign all three superimposed dead-load stresses, so they are
            // definitely assigned before the combination step uses them.
            double fbDC2, fbDW, fbFSW;

            // Both branches read the same CompositeSxxMidFlangeThicknessBottom property after a
            // CalculateCompositeSectionProperties call with 3. They differ only in the flag
            // passed: false when composite, true otherwise, which the report labels Steel+Rebar.
            if (bIsBeamSectionComposite)
            {
                // Each composite stress is read right after this call. The same property is read
                // again after the call with 1 below, so each stress is tied to its section only by
                // the order of call then read.
                member.CalculateCompositeSectionProperties(3, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Comp. 3n):"), "", PriorityType.Low);
                }
                //For pos live load
                fbDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc); //Bottom flange composite with 3n

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Comp. 3n):"), "", PriorityType.Low);
                }
                // No property call runs between the DC2 read and this one, so DW uses the same
                // section modulus as DC2.
                fbDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Comp. 3n):"), "", PriorityType.Low);
                }
                // The report label says FWS while the moment read is MomentFSW. This value is the
                // fbFSW term of the combination.
                fbFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                // This is the non-composite counterpart of the branch above. It passes true as the
                // second argument, and the stresses that follow are labelled Steel+Rebar 3n in the
                // report.
                member.CalculateCompositeSectionProperties(3, true);
                
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Steel+Rebar 3n):"), "", PriorityType.Low);
                }
                fbDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc); //Bottom flange composite with 3n
                
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Steel+Rebar 3n):"), "", PriorityType.Low);
                }
                fbDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Steel+Rebar 3n):"), "", PriorityType.Low);
                }
                fbFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }

            double fbLLpos;

            // Live load uses properties computed with 1 instead of 3, with the same composite or
            // non-composite flag as the dead-load branch.
            if (bIsBeamSectionComposite)
            {
                // This call comes last, so the member is left holding the properties computed with
                // 1 when the method returns. Any later read of its composite properties sees
                // these, not the 3 values.
                member.CalculateCompositeSectionProperties(1, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Positive (Comp. n):"), "", PriorityType.Low);
                }
                fbLLpos = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                // The non-composite live-load case mirrors the composite one, passing true so the
                // section is reported as Steel+Rebar.
                member.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Positive (Steel+Rebar):"), "", PriorityType.Low);
                }
                fbLLpos = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }

            // resultEquation is appended only when reporting is enabled. The numeric sum in
            // fbBottomPosLL is built either way, so the returned value never depends on
            // ReferencesStorage.
            string resultEquation = "";
            string equationComponent = "";
            double fbBottomPosLL = 0.0;

            // The sign test picks the factor. If fbLLpos and fbDC1 have the same sign, or either
            // is zero (product 0), the max factor times Eta applies; otherwise the min factor
            // divided by Eta applies. Example: fbLLpos 10, fbDC1 4 gives product 40, so the max
            // branch runs.
            if (fbLLpos * fbDC1 >= 0)
            {
                // The max branch multiplies by Eta, so with Eta 1.0, a max factor of 1.25 and
                // fbDC1 4, this adds 5.0.
                fbBottomPosLL += m_loads.Eta() * m_loads.MaxFactorDC1() * fbDC1;
                if (ReferencesStorage.Enabled)
                {
                    // The raw stress is wrapped as force per length squared in kips and inches for
                    // display only. Factors are printed with two decimals.
                    var strss0 = Quantity.FromF_PER_L2(fbDC1, ForceUnit.Kip, LengthUnit.Inch);
                    // The first term has no leading plus sign. Every later term starts with " + ",
                    // so the terms join into one readable sum.
                    equationComponent = String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), strss0.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            else
            {
                // Opposite-sign branch, which divides by Eta instead of multiplying. Example:
                // fbLLpos 10 and fbDC1 -4 give product -40; with Eta 1.0 and a min factor of 0.90,
                // this adds -3.6. Eta must be nonzero here.
                fbBottomPosLL += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * fbDC1;
                if (ReferencesStorage.Enabled)
                {
                    var strss0 = Quantity.FromF_PER_L2(fbDC1, ForceUnit.Kip, LengthUnit.Inch);
                    equationComponent = String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), strss0.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            // DC2 follows the same sign rule against fbLLpos, using the DC2 max and min factors.
            if (fbLLpos * fbDC2 >= 0)
            {
                // Eta times the DC2 max factor applies when fbDC2 has the live-load sign or either
                // value is zero.
                fbBottomPosLL += m_loads.Eta() * m_loads.MaxFactorDC2() * fbDC2;
                if (ReferencesStorage.Enabled)
                {
                    var strss1 = Quantity.FromF_PER_L2(fbDC2, ForceUnit.Kip, LengthUnit.Inch);
                    equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), strss1.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            else
            {
                // The DC2 min factor divided by Eta applies when fbDC2 opposes the positive
                // live-load stress.
                fbBottomPosLL += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * fbDC2;
                if (ReferencesStorage.Enabled)
                {
                    var strss1 = Quantity.FromF_PER_L2(fbDC2, ForceUnit.Kip, LengthUnit.Inch);
                    equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), strss1.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            // DW follows the same sign rule, using the DW factors and the stress from the 3
            // section properties.
            if (fbLLpos * fbDW >= 0)
            {
                fbBottomPosLL += m_loads.Eta() * m_loads.MaxFactorDW() * fbDW;
                if (ReferencesStorage.Enabled)
                {
                    var strss2 = Quantity.FromF_PER_L2(fbDW, ForceUnit.Kip, LengthUnit.Inch);
                    equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), strss2.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            else
            {
                // The DW min factor divided by Eta applies when fbDW and fbLLpos have opposite
                // signs.
                fbBottomPosLL += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * fbDW;
                if (ReferencesStorage.Enabled)
                {
                    var strss2 = Quantity.FromF_PER_L2(fbDW, ForceUnit.Kip, LengthUnit.Inch);
                    equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), strss2.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            // FSW follows the same sign rule, with its own max and min factors.
            if (fbLLpos * fbFSW >= 0)
            {
                fbBottomPosLL += m_loads.Eta() * m_loads.MaxFactorFSW() * fbFSW;
                if (ReferencesStorage.Enabled)
                {
                    var strss3 = Quantity.FromF_PER_L2(fbFSW, ForceUnit.Kip, LengthUnit.Inch);
                    equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), strss3.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            else
            {
                // The FSW min factor divided by Eta applies when fbFSW opposes the live-load
                // stress.
                fbBottomPosLL += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * fbFSW;
                if (ReferencesStorage.Enabled)
                {
                    var strss3 = Quantity.FromF_PER_L2(fbFSW, ForceUnit.Kip, LengthUnit.Inch);
                    equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), strss3.ToSmartString());
                    resultEquation += equationComponent;
                }
            }
            // Live load is always added with Eta times its max factor and has no sign test,
            // because its own sign is the reference for every other term. Example: Eta 1.0, factor
            // 1.75 and fbLLpos 10 add 17.5.
            fbBottomPosLL += m_loads.Eta() * m_loads.MaxFactorLL() * fbLLpos;
            if (ReferencesStorage.Enabled)
            {
                var strss4 = Quantity.FromF_PER_L2(fbLLpos, ForceUnit.Kip, LengthUnit.Inch);
                equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), strss4.ToSmartString());
                resultEquation += equationComponent;
            }
                
            // One summary entry logs the side, the full term-by-term expression and the total.
            // This runs after all five terms, so the printed expression matches the returned sum.
            if (ReferencesStorage.Enabled)
            {
                var strss8 = Quantity.FromF_PER_L2(fbBottomPosLL, ForceUnit.Kip, LengthUnit.Inch);
                ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Low);
                // Format arguments: {1} is the side, {2} is the built expression and {3} is the
                // total. {0} places the same marker on both sides of the total.
                ReferencesStorage.AddEquation(string.Format("{1} Bottom flange factored bending stress under positive LL = {2} = {0}{3}{0}\n", "~*B~",
                    WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", resultEquation, strss8.ToSmartString()), "", PriorityType.Low);
                ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Low);
            }
            // The result is the sum of five factored stresses in the same units as
            // BendingStressAtFlangeMidThickness returns.
            return fbBottomPosLL;
        }

        /// <summary>
        /// Returns the factored top-flange lateral moment for positive live load, built from the
        /// m_loads lateral top moments and reported as a moment quantity. LLOnly drops all four
        /// permanent-load terms. bComposite zeroes every term except DC1, including live load, so
        /// bComposite true with LLOnly true returns 0.
        /// </summary>
        private double FactoredLateralBendingTopUnderPosFlexure(bool bComposite = false, bool LLOnly = false)
        {
            string resultEquation = "";
            string equationComponent = "";
            double fbTopLatPosLLOverride = 0.0;
            // Skipping this block leaves only the live-load term, so the result is just Eta times
            // the LL max factor times the LL lateral moment, or 0 when bComposite is true.
            if (!LLOnly)
            {
                // The sign test compares the top lateral moments with the positive live-load top
                // lateral moment. A zero product from either value selects the max-factor branch.
                if (m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopDC1 >= 0)
                {
                    // DC1 is never zeroed by bComposite. Example: bComposite true, Eta 1.0, max
                    // factor 1.25 and a DC1 moment of 8 give a final result of 10.0, since every
                    // other term is zero.
                    fbTopLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var strss0 = QuantityExtensions.FromDataType(m_loads.LateralMomentTopDC1, DataType.Moment);
                        equationComponent = String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC1().ToString("F2"), strss0.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign DC1 uses the min factor divided by Eta, as in the stress
                    // method.
                    fbTopLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var strss0 = QuantityExtensions.FromDataType(m_loads.LateralMomentTopDC1, DataType.Moment);
                        equationComponent = String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC1().ToString("F2"), strss0.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }

                //For pos live load
                if (m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopDC2 >= 0)
                {
                    // With bComposite true, the term is multiplied by zero. The sign test above
                    // still uses the raw DC2 moment, so the branch choice then changes only which
                    // factor is printed, not the sum.
                    fbTopLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        // The report shows the zeroed value when bComposite is true, so the
                        // printed expression matches what was added.
                        var strss1 = QuantityExtensions.FromDataType((bComposite? 0: m_loads.LateralMomentTopDC2), DataType.Moment);
                        equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), 
                            strss1.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign DC2 branch; it also adds zero when bComposite is true.
                    fbTopLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss1 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentTopDC2), DataType.Moment);
                        equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"),
                            strss1.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                // DW lateral moment uses the same sign rule and the same bComposite zeroing as
                // DC2.
                if (m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopDW >= 0)
                {
                    fbTopLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0 : m_loads.LateralMomentTopDW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss2 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentTopDW), DataType.Moment);
                        equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"),
                            strss2.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign DW uses the min factor divided by Eta, zeroed when bComposite
                    // is true.
                    fbTopLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * (bComposite ? 0 : m_loads.LateralMomentTopDW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss2 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentTopDW), DataType.Moment);
                        equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"),
                            strss2.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                // FSW lateral moment follows the same rule and is also zeroed by bComposite.
                if (m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopFSW >= 0)
                {
                    fbTopLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentTopFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss3 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentTopFSW), DataType.Moment);
                        equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"),
                            strss3.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign FSW uses the min factor divided by Eta, zeroed when bComposite
                    // is true.
                    fbTopLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentTopFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss3 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentTopFSW), DataType.Moment);
                        equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"),
                            strss3.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
            }

            // Live load is added unconditionally, with Eta times its max factor. bComposite still
            // zeroes it, so a composite call with LLOnly false returns only the DC1 term.
            fbTopLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0 : m_loads.LateralMomentTopLLPos);
            if (ReferencesStorage.Enabled)
            {
                var strss4 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentTopLLPos), DataType.Moment);
                equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), strss4.ToSmartString());
                resultEquation += equationComponent;
            }

            // The summary label does not name the flange, so the top and bottom methods log
            // identical label text. Only the numbers tell the two entries apart.
            if (ReferencesStorage.Enabled)
            {
                // The total is wrapped with DataType.Moment, matching the per-term values, so the
                // report shows a moment rather than a stress.
                var strss8 = QuantityExtensions.FromDataType(fbTopLatPosLLOverride, DataType.Moment);
                ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment under positive LL = {1} = {0}{2}{0}\n", "~*B~",
                    resultEquation, strss8.ToSmartString()), "", PriorityType.Low);
                ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Low);
            }
            // The returned value is a sum of factored lateral moments in the units the m_loads
            // lateral moments carry.
            return fbTopLatPosLLOverride;
        }

        /// <summary>
        /// This mirrors the top-flange method exactly but reads the m_loads bottom lateral moments.
        /// The LLOnly and bComposite rules are the same: DC1 is never zeroed, and bComposite with
        /// LLOnly returns 0.
        /// </summary>
        private double FactoredLateralBendingBottomUnderPosFlexure(bool bComposite = false, bool LLOnly = false)
        {
            string resultEquation = "";
            string equationComponent = "";
            double fbBottomLatPosLLOverride = 0.0;
            // With LLOnly true, the four permanent-load terms below are skipped and only the
            // live-load term is added.
            if (!LLOnly)
            {
                // The sign test for the bottom flange uses the bottom positive live-load lateral
                // moment as the reference. A zero product selects the max factor.
                if (m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomDC1 >= 0)
                {
                    fbBottomLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.LateralMomentBottomDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var strss0 = QuantityExtensions.FromDataType(m_loads.LateralMomentBottomDC1, DataType.Moment);
                        equationComponent = String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC1().ToString("F2"), strss0.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign DC1 on the bottom flange takes the min factor divided by Eta.
                    fbBottomLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.LateralMomentBottomDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var strss0 = QuantityExtensions.FromDataType(m_loads.LateralMomentBottomDC1, DataType.Moment);
                        equationComponent = String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC1().ToString("F2"), strss0.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }

                //For pos live load
                if (m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomDC2 >= 0)
                {
                    // With bComposite true, this DC2 term adds zero, while the sign test still
                    // uses the raw bottom DC2 moment.
                    fbBottomLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentBottomDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss1 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentBottomDC2), DataType.Moment);
                        equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"),
                            strss1.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign DC2 branch, zeroed when bComposite is true.
                    fbBottomLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentBottomDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss1 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentBottomDC2), DataType.Moment);
                        equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"),
                            strss1.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                // DW bottom lateral moment follows the same sign rule and bComposite zeroing.
                if (m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomDW >= 0)
                {
                    fbBottomLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0 : m_loads.LateralMomentBottomDW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss2 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentBottomDW), DataType.Moment);
                        equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"),
                            strss2.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign DW branch for the bottom flange.
                    fbBottomLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * (bComposite ? 0 : m_loads.LateralMomentBottomDW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss2 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentBottomDW), DataType.Moment);
                        equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"),
                            strss2.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                // FSW bottom lateral moment follows the same sign rule and bComposite zeroing.
                if (m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomFSW >= 0)
                {
                    fbBottomLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentBottomFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss3 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentBottomFSW), DataType.Moment);
                        equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"),
                            strss3.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
                else
                {
                    // Opposite-sign FSW branch for the bottom flange.
                    fbBottomLatPosLLOverride += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentBottomFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        var strss3 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentBottomFSW), DataType.Moment);
                        equationComponent = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"),
                            strss3.ToSmartString());
                        resultEquation += equationComponent;
                    }
                }
            }

            // The bottom live-load term is always added, with Eta times its max factor, and zeroed
            // when bComposite is true.
            fbBottomLatPosLLOverride += m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0 : m_loads.LateralMomentBottomLLPos);
            if (ReferencesStorage.Enabled)
            {
                var strss4 = QuantityExtensions.FromDataType((bComposite ? 0 : m_loads.LateralMomentBottomLLPos), DataType.Moment);
                equationComponent = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), strss4.ToSmartString());
                resultEquation += equationComponent;
            }

            // The summary entry uses the same label text as the top-flange method. Only the
            // expression and total differ.
            if (ReferencesStorage.Enabled)
            {
                var strss8 = QuantityExtensions.FromDataType(fbBottomLatPosLLOverride, DataType.Moment);
                ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment under positive LL = {1} = {0}{2}{0}\n", "~*B~",
                    resultEquation, strss8.ToSmartString()), "", PriorityType.Low);
                ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Low);
            }
            // Returns the factored bottom-flange lateral moment sum.
            return fbBottomLatPosLLOverride;
        }
    }
}
