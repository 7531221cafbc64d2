/*
 * Lazily computes and caches the LRFD 8 strength-I design forces and service-II value, and
 * computes the factored top- and bottom-flange bending stresses of a beam under positive live
 * load. The two property getters share the cache fields, m_LastDesignID and
 * LoadIdsAlreadyLoggedPos: whichever getter first sees a new m_loads.ID recalculates its own value
 * and clears the other's, so both are rebuilt for the new loads. The two flange methods first
 * decide whether the section is composite, then get each load's stress from section moduli set up
 * by CalculateCompositeSectionProperties, so each such call must come before the stresses that
 * read its results. They sum the stresses with load factors picked by sign against the live-load
 * stress, and write each step to ReferencesStorage when it is enabled.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using System.Windows;
using ConnectionDesignFramework.Design;
using AASHTOConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    partial class WebPlateDesign : IDesignReport
    {
        #region INPUTS

            #region LRFD 10:

		        /// <summary>
		        /// Strength-I forces, calculated on first read or whenever m_loads.ID differs from
		        /// the ID of the last calculation; an assigned value stays in use until the load ID
		        /// changes.
		        /// </summary>
		        public StrengthDesignForcesLRFD8 R_STR_I_LRFD_8
		        {
			        get
			        {
                        // Design codes older than AASHTO_10_LRFD_2017_8 skip the cache entirely
                        // and get a default struct, so the cached fields and m_LastDesignID are
                        // left unchanged.
                        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                    {
                        // Recalculates when nothing is cached yet or the loads object now carries
                        // a different ID, for example after switching from load case 3 to load
                        // case 4.
                        if (!m_R_STR_I_LRFD_8.HasValue || m_loads.ID != m_LastDesignID)
				        {
                            // The tub or non-tub variant is chosen from the left beam's parameters
                            // alone. The calculate method is expected to fill m_R_STR_I_LRFD_8,
                            // because the .Value read below throws InvalidOperationException on an
                            // empty nullable.
                            if (LeftBeam.Parameters.IsTubGirder)
                            {
                                CalculateStrengthLoad_LRFD_8_TUB();
                            }
                            else
                            {
                                CalculateStrengthLoad_LRFD_8();
                            }
                            // Records each load ID once, whichever of the two getters handles it
                            // first.
                            if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
					        {
						        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
					        }
					        // Clearing the service value here is what keeps the pair consistent.
					        // Once m_LastDesignID is updated below, the service getter would see a
					        // matching ID and return its value from the previous loads if this
					        // field were still set.
					        if (m_loads.ID != m_LastDesignID)
					        {
						        m_R_SER_II_LRFD_8 = null;
					        }
					        // This must run after the comparison above, or that comparison could
					        // never detect the change.
					        m_LastDesignID = m_loads.ID;
				        }
				        return m_R_STR_I_LRFD_8.Value;
                    }
                    else
                    {
                        return default(StrengthDesignForcesLRFD8);
                    }
                }
			        // Setting a value bypasses the calculation, but the value is still discarded
			        // the next time either getter sees a new load ID.
			        set
			        {
				        m_R_STR_I_LRFD_8 = value;
			        }
		        }

		        /// <summary>
		        /// Service-II value with the same caching rules as the strength property; the two
		        /// getters mirror each other and clear each other's cache.
		        /// </summary>
		        public double R_SER_II_LRFD_8
		        {
			        get
			        {
                        // For older design codes this returns 0.0 without calculating or caching
                        // anything.
                        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                    {
                        // As with the strength getter, the calculate methods called here must
                        // assign m_R_SER_II_LRFD_8 before the .Value read at the end.
                        if (!m_R_SER_II_LRFD_8.HasValue || m_loads.ID != m_LastDesignID)
				        {
                            if (LeftBeam.Parameters.IsTubGirder)
                            {
                                CalculateServiceLoad_LRFD_8_TUB();
                            }
                            else
                            {
                                CalculateServiceLoad_LRFD_8();
                            }
                            if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                            {
                                LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                            }
					        // Drops the strength forces calculated for the previous loads so the
					        // strength getter recalculates for the new ID instead of trusting the
					        // now-matching m_LastDesignID.
					        if (m_loads.ID != m_LastDesignID)
					        {
						        m_R_STR_I_LRFD_8 = null;
					        }
					        m_LastDesignID = m_loads.ID;
				        }
				        // Throws if neither the calculation nor the setter has provided a value.
				        return m_R_SER_II_LRFD_8.Value;
                    }
                    else
                    {
                        // Returns 0.0 rather than throwing, so callers cannot tell "no service
                        // value" apart from a genuine zero.
                        return 0.0;
                    }
                }
			        set
			        {
				        m_R_SER_II_LRFD_8 = value;
			        }
		        }

            #endregion

        #endregion

        #region Positive Flexure Stresses


            /// <summary>
            /// Checks whether the section acts compositely under the dead and live load combination,
            /// i.e. the summed stress at the slab top under DC2, DW and the live load is not positive.
            /// </summary>
            /// <param name="member"></param>
            /// <param name="isPositive"></param>
            /// <returns></returns>
            bool IsSectionCompositeInLLCombination(MemberDesignInfo member, bool isPositive)
            {
                // Both the member's own composite flag and a Composite load type are required; if
                // either is missing, the method returns false before any section properties are
                // calculated.
                bool returnValue = member.Parameters.IsCompositeSection && m_loads.Composite == AASHTOConnectionDesign.Loads.CompositeLoadType.Composite;
                if (!returnValue)
                    return false;

                double tempSum = 0.0;
                // Computes properties with factor 1, and the slab-top modulus is read right after
                // this call. The call leaves the member in that state, so callers must recalculate
                // before reading other composite moduli.
                member.CalculateCompositeSectionProperties(1);
                // Adds up M/S at the slab top for DC2, DW and the chosen live-load moment. For
                // example, with moments 100, 50 and 200 and a modulus of -1000, the sum is -0.35,
                // so the section counts as composite.
                tempSum += m_loads.MomentDC2 / member.CompositeSxxSlabTop;
                tempSum += m_loads.MomentDW / member.CompositeSxxSlabTop;
                if (isPositive)
                    tempSum += m_loads.MomentLLPos / member.CompositeSxxSlabTop;
                else
                    tempSum += m_loads.MomentLLNeg / member.CompositeSxxSlabTop;
                // A zero total also counts as composite. A positive total means the slab-top
                // stress has the opposite sign, so the section is treated as non-composite for
                // this load combination.
                return returnValue && (tempSum <= 0.0);
            }

            /// <summary>
            /// Factored top-flange bending stress under positive live load, at flange
            /// mid-thickness; the bottom-flange method below follows the same steps with bottom
            /// moduli.
            /// </summary>
            double TopFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
            {
                // Always evaluated for positive live load; the answer controls which section
                // properties are used for every stress that follows.
                bool isCompositeDesign = IsSectionCompositeInLLCombination(member, true);
            #region REF - REF:FACTORED_1
                if (ReferencesStorage.Enabled)
                {
                    string LeftOrRight = (WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right";
                    ReferencesStorage.AddEquation($"");
                    ReferencesStorage.AddEquation($"{LeftOrRight} beam section is {(isCompositeDesign ? "composite" : "non-composite")} under positive live load condition.");
                    ReferencesStorage.AddEquation($"Top flange stress under positive live load condition.\n");
                }
            #endregion
            #region REF - REF:FACTORED_2
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation($"DC1 (Steel only):");
                }
            #endregion
                // DC1 acts on the steel section alone, so it uses the non-composite modulus and is
                // computed before any composite properties are set up.
                double fbDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop, flangeLoc);
                double fbDC2; double fbDW; double fbSW;
                if (isCompositeDesign)
                {
                    // Long-term loads DC2, DW and FSW use the factor-3 composite section; the
                    // three reads below rely on the moduli produced by this call.
                    member.CalculateCompositeSectionProperties(factor: 3.0);
            #region REF - REF:FACTORED_4
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DC2 (Comp. 3n):");
                    }
            #endregion
                    fbDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            #region REF - REF:FACTORED_6
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DW (Comp. 3n):");
                    }
            #endregion
                    fbDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            #region REF - REF:FACTORED_8
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"FWS (Comp. 3n):");
                    }
            #endregion
                    fbSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                }
                else
                {
                    // When the section is not composite, the factor-3 properties include only
                    // steel and rebar, and the same modulus property is read, now holding the
                    // steel-plus-rebar value.
                    member.CalculateCompositeSectionProperties(factor: 3.0, includeSteelRebarOnly: true);
            #region REF - REF:FACTORED_4
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DC2 (Steel+Rebar 3n):");
                    }
            #endregion
                    fbDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            #region REF - REF:FACTORED_6
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DW (Steel+Rebar 3n):");
                    }
            #endregion
                    fbDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            #region REF - REF:FACTORED_8
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"FWS (Steel+Rebar 3n):");
                    }
            #endregion
                    fbSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                }
                double fbLLPositive;
                // Live load is short-term, so the properties are recalculated with factor 1 before
                // its stress is read; without this the LL stress would reuse the factor-3 moduli
                // set above.
                if (isCompositeDesign)
                {
                    member.CalculateCompositeSectionProperties(1);
            #region REF - REF:FACTORED_11
                    if (ReferencesStorage.Enabled)
                    {
                         ReferencesStorage.AddEquation($"LL Positive (Comp. n):");
                    }
                #endregion
                    fbLLPositive = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                }
                else
                {
                    // Positional form of the same steel-and-rebar calculation as above, this time
                    // with factor 1.
                    member.CalculateCompositeSectionProperties(1.0, true);
            #region REF - REF:FACTORED_11[Steel+Rebar]
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"LL Positive (Steel+Rebar):");
                    }
            #endregion
                    fbLLPositive = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                }
            #region REF - REF:FACTORED_9
                // The formula text is built only when reporting is enabled, but the factored sum
                // is built either way; the first term has no leading " + ".
                string LLFactored_FormulaString = "";
                string LLFactored_Formula = "";
                double BendingStressTopFlangePositiveFlex_Factored = 0.0;

                // A load whose stress has the same sign as the live-load stress, or is zero, adds
                // to the live-load effect and takes Eta times its maximum factor. One of opposite
                // sign offsets it and takes its minimum factor divided by Eta. If fbLLPositive is
                // zero, every product is zero and the maximum factors are used.
                if ((fbLLPositive * fbDC1) >= 0)
                {
                    BendingStressTopFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorDC1() * fbDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC1);
                        LLFactored_Formula = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    // Evaluates left to right as (1/Eta)·MinFactorDC1·fbDC1. For example, with Eta
                    // 1.0, a minimum factor of 0.9, fbDC1 = 4 and fbLLPositive = -10, the term is
                    // 3.6, whereas a same-sign fbDC1 of -4 with a maximum factor of 1.25 would
                    // give -5.
                    BendingStressTopFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorDC1() * fbDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC1);
                        LLFactored_Formula = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_10
                // Same sign test and factor choice for DC2, using the composite or
                // steel-plus-rebar stress selected earlier.
                if ((fbLLPositive * fbDC2) >= 0)
                {
                    BendingStressTopFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorDC2() * fbDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC2);
                        LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    BendingStressTopFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorDC2() * fbDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC2);
                        LLFactored_Formula = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_11
                // Same rule for DW; each permanent load is tested against the live-load stress on
                // its own, so some terms can take maximum factors while others take minimum
                // factors.
                if ((fbLLPositive * fbDW) >= 0)
                {
                    BendingStressTopFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorDW() * fbDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDW);
                        LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    BendingStressTopFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorDW() * fbDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDW);
                        LLFactored_Formula = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_12
                // Same rule for the FSW stress held in fbSW, with the FSW factors.
                if ((fbLLPositive * fbSW) >= 0)
                {
                    BendingStressTopFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorFSW() * fbSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbSW);
                        LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    BendingStressTopFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorFSW() * fbSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbSW);
                        LLFactored_Formula = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_14
                //  As per AASHTO Code, LL is also a factored design case.
                //  We do not need to check for (+) and (-) LL in the same design consideration (i.e (MomentLLPos-MomentLLNeg) since it will never govern)  ...   
                //  ...however, reactions will definitely  be compared for worst case design
                BendingStressTopFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorLL() * fbLLPositive;
                // The live-load term always takes the maximum factor, whatever its sign, since it
                // is the stress the other terms were compared against.
                if (ReferencesStorage.Enabled)
                {
                    var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbLLPositive);
                    LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {q.ToSmartString()}";
                    LLFactored_FormulaString += LLFactored_Formula;
                }
            #endregion
                // Writes the whole factored sum as one report line, labelled Left or Right, with
                // the total between the ~*B~ markers.
                if (ReferencesStorage.Enabled)
                {
                    var Q = Bentley.Structural.Units.Quantity.FromF_PER_L2(BendingStressTopFlangePositiveFlex_Factored);
                    ReferencesStorage.AddEquation($"");
                    ReferencesStorage.AddEquation($"{((WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right")} Top flange factored bending stress under positive LL = "+
                    $"{LLFactored_FormulaString} = ~*B~{Q.ToSmartString()}~*B~\n");
                }
                // Returned in the same units as the component stresses; the report converts it
                // with FromF_PER_L2 only for display.
                return (BendingStressTopFlangePositiveFlex_Factored);
            }

            /// <summary>
            /// Bottom-flange counterpart of the top-flange method: the same sign-based factoring,
            /// but with the bottom mid-thickness moduli.
            /// </summary>
            double BottomFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
            {
                // Decides composite action from the slab-top stress, the same test used for the
                // top flange, so both flanges of one member use the same section choice.
                bool isCompositeDesign = IsSectionCompositeInLLCombination(member, true);
            #region REF - REF:FACTORED_1
                if (ReferencesStorage.Enabled)
                {
                    string LeftOrRight = (WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right";
                    ReferencesStorage.AddEquation($"");
                    ReferencesStorage.AddEquation($"{LeftOrRight} beam section is {(isCompositeDesign ? "composite" : "non-composite")} under positive live load condition.");
                    ReferencesStorage.AddEquation($"Bottom flange stress under positive live load condition.\n");
                }
            #endregion
            #region REF - REF:FACTORED_2
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation($"DC1 (Steel):");
                }
            #endregion
                // DC1 uses the steel-only bottom modulus, taken before any composite calculation
                // in this method.
                double fbDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc);
                double fbDC2; double fbDW; double fbSW;
                if (isCompositeDesign)
                {
                    // The factor-3 composite moduli serve DC2, DW and FSW; this call must stay
                    // ahead of those three reads.
                    member.CalculateCompositeSectionProperties(factor: 3.0);
            #region REF - REF:FACTORED_4
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DC2 (Comp. 3n):");
                    }
            #endregion
                    fbDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            #region REF - REF:FACTORED_6
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DW (Comp. 3n):");
                    }
            #endregion
                    fbDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            #region REF - REF:FACTORED_8
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"FWS (Comp. 3n):");
                    }
            #endregion
                    fbSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                }
                else
                {
                    // Non-composite case: factor-3 properties limited to steel and rebar, read
                    // through the same bottom modulus property.
                    member.CalculateCompositeSectionProperties(factor: 3.0, includeSteelRebarOnly: true);
            #region REF - REF:FACTORED_4
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DC2 (Steel+Rebar 3n):");
                    }
            #endregion
                    fbDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            #region REF - REF:FACTORED_6
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"DW (Steel+Rebar 3n):");
                    }
            #endregion
                    fbDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            #region REF - REF:FACTORED_8
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"FWS (Steel+Rebar 3n):");
                    }
            #endregion
                    fbSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                }
                double fbLLPositive;
                if (isCompositeDesign)
                {
                    // Recomputes with factor 1 for the live-load stress, replacing the factor-3
                    // values used just above.
                    member.CalculateCompositeSectionProperties(1);
            #region REF - REF:FACTORED_11
                    if (ReferencesStorage.Enabled)
                    {
                         ReferencesStorage.AddEquation($"LL Positive (Comp. n):");
                    }
                #endregion
                    fbLLPositive = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                }
                else
                {
                    // Steel-plus-rebar properties with factor 1 for live load when the section is
                    // not composite.
                    member.CalculateCompositeSectionProperties(1.0, true);
            #region REF - REF:FACTORED_11[Steel+Rebar]
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation($"LL Positive (Steel+Rebar):");
                    }
            #endregion
                    fbLLPositive = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                }
            #region REF - REF:FACTORED_9
                string LLFactored_FormulaString = "";
                string LLFactored_Formula = "";
                double BendingStressBottomFlangePositiveFlex_Factored = 0.0;

                // Max or min factor for DC1 is chosen by the sign of fbLLPositive·fbDC1; a zero
                // product counts as same sign.
                if ((fbLLPositive * fbDC1) >= 0)
                {
                    BendingStressBottomFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorDC1() * fbDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC1);
                        LLFactored_Formula = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    // Parsed as (1/Eta)·MinFactorDC1·fbDC1, which the report text spells out with
                    // the same grouping.
                    BendingStressBottomFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorDC1() * fbDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC1);
                        LLFactored_Formula = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_10
                // DC2 term, factored by its sign relative to the bottom-flange live-load stress.
                if ((fbLLPositive * fbDC2) >= 0)
                {
                    BendingStressBottomFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorDC2() * fbDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC2);
                        LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    BendingStressBottomFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorDC2() * fbDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDC2);
                        LLFactored_Formula = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_11
                // DW term with the same sign-based choice between maximum and minimum factors.
                if ((fbLLPositive * fbDW) >= 0)
                {
                    BendingStressBottomFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorDW() * fbDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDW);
                        LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    BendingStressBottomFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorDW() * fbDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbDW);
                        LLFactored_Formula = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_12
                // FSW term; after it, only the live-load term remains to be added.
                if ((fbLLPositive * fbSW) >= 0)
                {
                    BendingStressBottomFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorFSW() * fbSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbSW);
                        LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
                else
                { 
                    BendingStressBottomFlangePositiveFlex_Factored += 1/ m_loads.Eta() * m_loads.MinFactorFSW() * fbSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbSW);
                        LLFactored_Formula = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {q.ToSmartString()}";
                        LLFactored_FormulaString += LLFactored_Formula;
                    }
                }
            #endregion
            #region REF - REF:FACTORED_14
                //  As per AASHTO Code, LL is also a factored design case.
                //  We do not need to check for (+) and (-) LL in the same design consideration (i.e (MomentLLPos-MomentLLNeg) since it will never govern)  ...   
                //  ...however, reactions will definitely  be compared for worst case design
                BendingStressBottomFlangePositiveFlex_Factored += m_loads.Eta() * m_loads.MaxFactorLL() * fbLLPositive;
                // The maximum live-load factor is applied without a sign test, as in the
                // top-flange method.
                if (ReferencesStorage.Enabled)
                {
                    var q = Bentley.Structural.Units.Quantity.FromF_PER_L2(fbLLPositive);
                    LLFactored_Formula = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {q.ToSmartString()}";
                    LLFactored_FormulaString += LLFactored_Formula;
                }
            #endregion
                if (ReferencesStorage.Enabled)
                {
                    // Reports the bottom-flange total with the full term-by-term formula built
                    // above.
                    var Q = Bentley.Structural.Units.Quantity.FromF_PER_L2(BendingStressBottomFlangePositiveFlex_Factored);
                    ReferencesStorage.AddEquation($"");
                    ReferencesStorage.AddEquation($"{((WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right")} Bottom flange factored bending stress under positive LL = "+
                    $"{LLFactored_FormulaString} = ~*B~{Q.ToSmartString()}~*B~\n");
                }
                // Returns the summed factored stress whether or not reporting was enabled.
                return (BendingStressBottomFlangePositiveFlex_Factored);
            }
            #endregion
    }
}
