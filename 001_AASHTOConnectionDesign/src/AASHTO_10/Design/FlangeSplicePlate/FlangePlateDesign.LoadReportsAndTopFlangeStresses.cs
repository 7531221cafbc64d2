/*
 * Turns the flange splice's collected load records into report tables, splits a flange force
 * between the outer splice plate and the pair of inner plates, and works out the flange area used
 * for tension or compression. It also builds the factored top-flange bending stress under negative
 * live load. The two negative-flexure properties cache forces per load ID and recompute through
 * CalculateDesignLoad(false) when that ID changes; they share m_LastDesignID, so a refresh by one
 * is seen by the other. While ReferencesStorage is enabled, the stress method logs each step and
 * builds a readable equation string alongside the number.
 */
using Bentley.Structural.Units;
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Reports;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region IDesignReport Members

        public void ReportStrengthLoadDetails_LRFD_8()
        {
            // ToArray copies the list when the report is made, so records added to
            // mStrengthLoadDetailsLRFD8 afterwards do not appear in this table.
            StructArrayDataTable<StrengthLoadDetailsLRFD8> Table = new StructArrayDataTable<StrengthLoadDetailsLRFD8>(mStrengthLoadDetailsLRFD8.ToArray());
            m_designer.ReportDataTable("LRFD 8 Flange Strength Force Details", Table);
        }

        public void ReportServiceLoadDetails_LRFD_8()
        {
            StructArrayDataTable<ServiceLoadDetailsLRFD8> Table = new StructArrayDataTable<ServiceLoadDetailsLRFD8>(mServiceLoadDetailsLRFD8.ToArray());
            m_designer.ReportDataTable("LRFD 8 Flange Service Force Details", Table);
        }

        public void ReportDesignLoadDetails()
        {
            // Only Location 1 reports the design-force table; for any other Location value this
            // method outputs nothing.
            if (Location == 1)
            {
                StructArrayDataTable<DesignLoadDetails> Table = new StructArrayDataTable<DesignLoadDetails>(mDesignLoadDetails.ToArray());
                m_designer.ReportDataTable("Design Force Details", Table);
            }
        }

        public void ReportServiceLoadDetails()
        {
            // Service records share the DesignLoadDetails type with the design records, so the
            // table is built on that type rather than a service-specific one.
            StructArrayDataTable<DesignLoadDetails> Table = new StructArrayDataTable<DesignLoadDetails>(mServiceLoadDetails.ToArray());
            m_designer.ReportDataTable("Service Force Details", Table);
        }

        public void ReportFatigueLoadDetails()
        {
            StructArrayDataTable<FatigueLoadDetails> Table = new StructArrayDataTable<FatigueLoadDetails>(mFatigueLoadDetails.ToArray());
            m_designer.ReportDataTable("Fatigue Force Details", Table);
        }

        /// <summary>
        /// Returns the share of FlangeForce carried by the single outer plate. If the two inner
        /// plates' combined area is within 10 percent of the outer plate area, the force is split
        /// evenly. Otherwise it is split by a ratio of thicknesses, and InnerPlateForce applies the
        /// matching ratio.
        /// </summary>
        private double OuterPlateForce(int loc, double FlangeForce)
        {
            // Any loc value other than LeftBottomFlange takes the top-flange branch, which uses
            // the top plate sizes and tf.
            if (loc == (int)FlangeLocation.LeftBottomFlange) // Bottom Flange
            {
                // The inner-plate figure counts both inner plates, hence the factor 2. Both values
                // are areas (width times thickness), despite the "Force" names.
                double InnnerForce = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
                double OuterForce = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;
                // The difference is measured relative to the outer area. Example: inner 2*5*0.5 =
                // 5 and outer 12*0.75 = 9 give 100*|1 - 0.556| = 44, so the thickness ratio is
                // used. If both areas are zero, the ratio is NaN, the test is false, and the force
                // is halved.
                if (100 * Math.Abs(1 - InnnerForce / OuterForce) > 10)
                {
                    double assume_neutral_axis_is_plate_halfway_point = 0.5 * Math.Max(LeftBeam.bt, RightBeam.bt) +
                                                                           0.5 * BottomInnerPlateThickness;
                    double assume_between_beam_and_plate_center = 0.5 * BottomOuterPlateThickness +
                                                                   Math.Max(LeftBeam.bt, RightBeam.bt) +
                                                                   0.5 * BottomInnerPlateThickness;
                    // With bt = 1, inner 0.5 and outer 0.75, the ratio is (0.5 + 0.25) / (0.375 +
                    // 1 + 0.25) = 0.75 / 1.625 = 0.4615 of FlangeForce. The thicker flange of the
                    // two beams is used.
                    double Result = FlangeForce * (assume_neutral_axis_is_plate_halfway_point /
                                                   assume_between_beam_and_plate_center);
                    return Result;
                }
                else
                {
                    // When the areas are within 10 percent, the outer plate and the inner pair
                    // each take half.
                    return FlangeForce / 2;
                }
            }
            else // Top Flange
            {
                double InnnerForce = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
                double OuterForce = TopOuterSplicePlateWidth * TopOuterPlateThickness;
                if (100 * Math.Abs(1 - InnnerForce / OuterForce) > 10)
                {
                    double assume_neutral_axis_is_plate_halfway_point = 0.5 * Math.Max(LeftBeam.tf, RightBeam.tf) +
                                                                            0.5 * TopInnerPlateThickness;
                    double assume_between_beam_and_plate_center = 0.5 * TopOuterPlateThickness +
                                                                      Math.Max(LeftBeam.tf, RightBeam.tf) +
                                                                      0.5 * TopInnerPlateThickness;
                    double Result = FlangeForce * (assume_neutral_axis_is_plate_halfway_point /
                                                   assume_between_beam_and_plate_center);
                    return Result;
                }
                else
                {
                    return FlangeForce / 2;
                }
            }
        }

        /// <summary>
        /// Mirrors OuterPlateForce but swaps the plate thickness in the numerator. The two
        /// numerators add up to the shared denominator (bt + 0.5 inner + 0.5 outer), so the outer
        /// and inner shares always sum to FlangeForce in both branches. Change the formulas
        /// together to keep that.
        /// </summary>
        private double InnerPlateForce(int loc, double FlangeForce)
        {
            if (loc == (int)FlangeLocation.LeftBottomFlange) // Bottom Flange
            {
                double InnnerForce = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
                double OuterForce = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;
                if (100 * Math.Abs(1 - InnnerForce / OuterForce) > 10)
                {
                    double assume_neutral_axis_is_plate_halfway_point = 0.5 * Math.Max(LeftBeam.bt, RightBeam.bt) +
                                                                           0.5 * BottomOuterPlateThickness;
                    double assume_between_beam_and_plate_center = 0.5 * BottomOuterPlateThickness +
                                                                   Math.Max(LeftBeam.bt, RightBeam.bt) +
                                                                   0.5 * BottomInnerPlateThickness;
                    // Continuing the OuterPlateForce example: (0.5 + 0.375) / 1.625 = 0.5385, and
                    // 0.4615 + 0.5385 = 1.
                    double Result = FlangeForce * (assume_neutral_axis_is_plate_halfway_point /
                                                   assume_between_beam_and_plate_center);
                    return Result;
                }
                else
                {
                    return FlangeForce / 2;
                }
            }
            else // Top Flange
            {
                double InnnerForce = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
                double OuterForce = TopOuterSplicePlateWidth * TopOuterPlateThickness;
                if (100 * Math.Abs(1 - InnnerForce / OuterForce) > 10)
                {
                    double assume_neutral_axis_is_plate_halfway_point = 0.5 * Math.Max(LeftBeam.tf, RightBeam.tf) +
                                                                            0.5 * TopOuterPlateThickness;
                    double assume_between_beam_and_plate_center = 0.5 * TopOuterPlateThickness +
                                                                      Math.Max(LeftBeam.tf, RightBeam.tf) +
                                                                      0.5 * TopInnerPlateThickness;
                    double Result = FlangeForce * (assume_neutral_axis_is_plate_halfway_point /
                                                   assume_between_beam_and_plate_center);
                    return Result;
                }
                else
                {
                    return FlangeForce / 2;
                }
            }
        }

        /// <summary>
        /// Gives the flange area for splice checks. In tension, each beam's area is the gross area
        /// or the net area scaled by (Phiu*fu)/(Phiy*fy), whichever is smaller. In compression, it
        /// is the gross area. For strength, the smaller of the left and right beams is returned.
        /// With ForServiceLoad, the gross area of the side chosen by ForLeft is returned instead.
        /// </summary>
        private double AreaOfFlange(int loc, bool flangeInTension, bool ForServiceLoad = false, bool ForLeft = true)
        {
            double rtnVal = 0d;
            if (flangeInTension)
            {
                // A = Min( base metal areas)
                if (loc == (int)FlangeLocation.LeftBottomFlange)
                {
                    // One hole diameter and one bolt row count serve both beams. The net width is
                    // flange width less Rows holes, times flange thickness.
                    double HoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                    double ALeftGrossLessHoles = (LeftBeam.BfBot - BottomBolts.Rows * HoleDia) * LeftBeam.bt;
                    double ARightGrossLessHoles = (RightBeam.BfBot - BottomBolts.Rows * HoleDia) * RightBeam.bt;
                    double ALeftGross = (LeftBeam.BfBot) * LeftBeam.bt;
                    double ARightGross = (RightBeam.BfBot) * RightBeam.bt;

                    // Example: BfBot 14, 4 rows of 0.9375 holes, bt 1 gives a net area of 10.25.
                    // With Phiu 0.8, fu 65, Phiy 0.95 and fy 50, the factor is 52/47.5 = 1.095,
                    // giving 11.22, which is below the gross 14, so ALeft = 11.22.
                    double ALeft = Math.Min(m_designCode.Phiu * LeftBeam.fun / (m_designCode.Phiy * LeftBeam.fyn) * ALeftGrossLessHoles, ALeftGross);
                    double ARight = Math.Min(m_designCode.Phiu * RightBeam.fun / (m_designCode.Phiy * RightBeam.fyn) * ARightGrossLessHoles, ARightGross);
                    // The service path returns the full gross area, so the net-area and
                    // strength-factor results above only affect the strength path.
                    if (ForServiceLoad == true)
                    {
                        if (ForLeft == true)
                            rtnVal = ALeftGross;
                        else
                            rtnVal = ARightGross;
                    }
                    else
                        rtnVal = Math.Min(ALeft, ARight);
                }
                else
                {
                    // The top-flange branch takes its hole diameter from LeftTopFlange and applies
                    // it to both beams, as the bottom branch does with LeftBottomFlange.
                    double HoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                    double ALeftGrossLessHoles = (LeftBeam.BfTop - TopBolts.Rows * HoleDia) * LeftBeam.tf;
                    double ARightGrossLessHoles = (RightBeam.BfTop - TopBolts.Rows * HoleDia) * RightBeam.tf;
                    double ALeftGross = (LeftBeam.BfTop) * LeftBeam.tf;
                    double ARightGross = (RightBeam.BfTop) * RightBeam.tf;

                    double ALeft = Math.Min(m_designCode.Phiu * LeftBeam.fun / (m_designCode.Phiy * LeftBeam.fyn) * ALeftGrossLessHoles, ALeftGross);
                    double ARight = Math.Min(m_designCode.Phiu * RightBeam.fun / (m_designCode.Phiy * RightBeam.fyn) * ARightGrossLessHoles, ARightGross);
                    if (ForServiceLoad == true)
                    {
                        if (ForLeft == true)
                            rtnVal = ALeftGross;
                        else
                            rtnVal = ARightGross;
                    }
                    else
                        rtnVal = Math.Min(ALeft, ARight);
                }
            }
            else
            {
                // In compression, holes are not deducted, so only gross width times thickness is
                // used.
                if (loc == (int)FlangeLocation.LeftBottomFlange)
                {
                    if (ForServiceLoad == true)
                    {
                        if (ForLeft == true)
                            rtnVal = LeftBeam.BfBot * LeftBeam.bt;
                        else
                            rtnVal = RightBeam.BfBot * RightBeam.bt;
                    }
                    else
                        rtnVal = Math.Min(LeftBeam.BfBot * LeftBeam.bt, RightBeam.BfBot * RightBeam.bt);
                }
                else
                {
                    if (ForServiceLoad == true)
                    {
                        if (ForLeft == true)
                            rtnVal = LeftBeam.BfTop * LeftBeam.tf;
                        else
                            rtnVal = RightBeam.BfTop * RightBeam.tf;
                    }
                    else
                        rtnVal = Math.Min(LeftBeam.BfTop * LeftBeam.tf, RightBeam.BfTop * RightBeam.tf);
                }
            }
            return rtnVal;
        }

        #endregion IDesignReport Members

        #region Top Flange Bending Stresses

        /// <summary>
        /// Lazily computes the top-flange negative-flexure forces. It recomputes when nothing is
        /// cached or when m_loads.ID differs from the ID of the last calculation, and relies on
        /// CalculateDesignLoad(false) to set the backing field it then returns.
        /// </summary>
        public DesignForces TopDesignForcesNegFlexure
        {
            get
            {
                if ((m_TopDesignForcesNegFlexure == null) || (m_loads.ID != m_LastDesignID))
                {
                    // A new load ID also makes the cached positive-flexure forces from the
                    // previous load set stale, so both are dropped here.
                    if (m_loads.ID != m_LastDesignID)
                    {
                        m_TopDesignForcesPosFlexure = null;
                        m_BottomDesignForcesPosFlexure = null;
                    }
                    CalculateDesignLoad(false);
                    // The load ID is logged once per ID, even when the forces are recomputed more
                    // than once for it.
                    if (ReferencesStorage.Enabled == true)
                    {
                        if (LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID) == false)
                            LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                    // m_LastDesignID is shared with BottomDesignForcesNegFlexure. Once either
                    // getter runs for a new ID, the other recomputes only if its own field is
                    // still null.
                    m_LastDesignID = m_loads.ID;
                }
                return (DesignForces)m_TopDesignForcesNegFlexure;
            }
            set
            {
                // Setting the value directly leaves m_LastDesignID unchanged. The stored value is
                // therefore replaced on the next get if m_loads.ID has moved on.
                m_TopDesignForcesNegFlexure = value;
            }
        }

        /// <summary>
        /// Same caching rule as TopDesignForcesNegFlexure, returning the bottom-flange field
        /// instead.
        /// </summary>
        public DesignForces BottomDesignForcesNegFlexure
        {
            get
            {
                if ((m_BottomDesignForcesNegFlexure == null) || (m_loads.ID != m_LastDesignID))
                {
                    if (m_loads.ID != m_LastDesignID)
                    {
                        m_TopDesignForcesPosFlexure = null;
                        m_BottomDesignForcesPosFlexure = null;
                    }
                    CalculateDesignLoad(false);
                    if (ReferencesStorage.Enabled == true)
                    {
                        if (LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID) == false)
                            LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                    m_LastDesignID = m_loads.ID;
                }
                return (DesignForces)m_BottomDesignForcesNegFlexure;
            }
            set
            {
                m_BottomDesignForcesNegFlexure = value;
            }
        }

        /// <summary>
        /// Factors the top-flange stresses at mid-thickness for the DC1, DC2, DW, FSW and negative
        /// LL moments into one total, using section properties that depend on whether the section
        /// counts as composite. The total is returned in the same stress units that
        /// BendingStressAtFlangeMidThickness yields, and is logged when references are on.
        /// </summary>
        private double TopFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // Eq. 6.10.1.1-1  (Top)
            bool isComposite = IsSectionCompositeInLLCombination(member, false);
            if (ReferencesStorage.Enabled == true)
            {
                ReferencesStorage.AddEquation("", "", PriorityType.Low);
                ReferencesStorage.AddEquation(
                    $"{(WhichSide == (int)SideOfBeam.LeftSide ? "Left" : "Right")} beam section is {(isComposite ? "composite" : "non-composite")} under negative live load condition.", "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    $"Top flange stress under negative live load condition.\n",
                    "", PriorityType.Low);
            }
            string Equation = "";
            string Operand = "";
            if (ReferencesStorage.Enabled == true)
            {
                ReferencesStorage.AddEquation($"DC1 (Steel):",
                    "", PriorityType.Low);
            }
            // DC1 always acts on the bare steel section modulus, whatever the composite state.
            double DC1Stress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop, flangeLoc);
            double DC2Stress;
            double DWStress;
            double FSWStress;

            if (isComposite == true )
            {
                // Each group of stresses is read from CompositeSxxMidFlangeThicknessTop straight
                // after a CalculateCompositeSectionProperties call. Keep each read paired with its
                // call, because the 3n and n calls below use the same property.
                member.CalculateCompositeSectionProperties(3);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"DC2 (Comp. 3n):",
                        "", PriorityType.Low);
                }
                DC2Stress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"DW (Comp. 3n):",
                        "", PriorityType.Low);
                }
                DWStress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"FWS (Comp. 3n):",
                        "", PriorityType.Low);
                }
                FSWStress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else
            {
                // The extra true argument selects the steel-plus-rebar section, as the log labels
                // show.
                member.CalculateCompositeSectionProperties(3, true);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"DC2 (Steel+Rebar 3n):",
                        "", PriorityType.Low);
                }
                DC2Stress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"DW (Steel+Rebar 3n):",
                        "", PriorityType.Low);
                }
                DWStress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"FWS (Steel+Rebar 3n):",
                        "", PriorityType.Low);
                }
                FSWStress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            double LLStress;
            if (isComposite == true)
            {
                // Live load is read after recalculating with 1 (the "n" section), so this must
                // come after the DC2, DW and FSW reads that use the 3n section.
                member.CalculateCompositeSectionProperties(1);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"LL Negative (Comp. n):",
                        "", PriorityType.Low);
                }
                LLStress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation($"LL Negative (Steel+Rebar):",
                        "", PriorityType.Low);
                }
                LLStress = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }

            double TotalStress = 0;
            // Each permanent load is factored by comparing its sign with the live-load stress. The
            // same sign takes Eta times the maximum factor, and the opposite sign or a zero takes
            // the minimum factor divided by Eta. Example: Eta 1, max 1.25, min 0.9, LL -10. A DC1
            // of -5 gives -6.25, while a DC1 of +5 gives +4.5.
            if (LLStress * DC1Stress > 0)
            {
                TotalStress += m_loads.Eta() * m_loads.MaxFactorDC1() * DC1Stress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(DC1Stress);
                    Operand = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {Temp2.ToSmartString()}";
                    // The first operand carries no leading " + ". The terms that follow each
                    // prepend one, so the logged equation reads as a single sum.
                    Equation += Operand;
                }
            }
            else
            {
                // A product of exactly zero also lands here, so a zero LL stress makes every
                // permanent load take the minimum factor.
                TotalStress += 1 / m_loads.Eta() * m_loads.MinFactorDC1() * DC1Stress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(DC1Stress);
                    Operand = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {Temp2.ToSmartString()}";
                    Equation += Operand;
                }
            }
            if (LLStress * DC2Stress > 0)
            {
                TotalStress += m_loads.Eta() * m_loads.MaxFactorDC2() * DC2Stress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(DC2Stress);
                    Operand = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {Temp2.ToSmartString()}";
                    Equation += Operand;
                }
            }
            else
            {
                TotalStress += 1 / m_loads.Eta() * m_loads.MinFactorDC2() * DC2Stress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(DC2Stress);
                    Operand = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {Temp2.ToSmartString()}";
                    Equation += Operand;
                }
            }
            if (LLStress * DWStress > 0)
            {
                TotalStress += m_loads.Eta() * m_loads.MaxFactorDW() * DWStress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(DWStress);
                    Operand = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {Temp2.ToSmartString()}";
                    Equation += Operand;
                }
            }
            else
            {
                TotalStress += 1 / m_loads.Eta() * m_loads.MinFactorDW() * DWStress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(DWStress);
                    Operand = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {Temp2.ToSmartString()}";
                    Equation += Operand;
                }
            }
            if (LLStress * FSWStress > 0)
            {
                TotalStress += m_loads.Eta() * m_loads.MaxFactorFSW() * FSWStress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(FSWStress);
                    Operand = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {Temp2.ToSmartString()}";
                    Equation += Operand;
                }
            }
            else
            {
                TotalStress += 1 / m_loads.Eta() * m_loads.MinFactorFSW() * FSWStress;
                if (ReferencesStorage.Enabled == true)
                {
                    Quantity Temp2 = Quantity.FromF_PER_L2(FSWStress);
                    Operand = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {Temp2.ToSmartString()}";
                    Equation += Operand;
                }
            }
            // The live load always takes MaxFactorLL times eta, with no sign test.
            TotalStress += m_loads.Eta() * m_loads.MaxFactorLL() * LLStress; // Negative Moment
            if (ReferencesStorage.Enabled == true)
            {
                Quantity Temp2 = Quantity.FromF_PER_L2(LLStress);
                Operand = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {Temp2.ToSmartString()}";
                Equation += Operand;
            }
            // The total is logged only once, after all five terms are added, so the logged
            // equation and the returned value cover the same terms.
            if (ReferencesStorage.Enabled == true)
            {
                Quantity ExceedSum = Quantity.FromF_PER_L2(TotalStress);
                ReferencesStorage.AddEquation("", "", PriorityType.Low);
                ReferencesStorage.AddEquation(
                    $"{(WhichSide == (int)SideOfBeam.LeftSide ? "Left" : "Right")} Top flange factored bending stress under negative LL = {Equation} = {"~*B~"}{ExceedSum.ToSmartString()}{"~*B~"}\n",
                    "", PriorityType.Low);
                ReferencesStorage.AddEquation("", "", PriorityType.Low);
            }
            // The total keeps its sign; negative moments are not converted to magnitudes here.
            return TotalStress;
        }

        #endregion Top Flange Bending Stresses
    }
}
