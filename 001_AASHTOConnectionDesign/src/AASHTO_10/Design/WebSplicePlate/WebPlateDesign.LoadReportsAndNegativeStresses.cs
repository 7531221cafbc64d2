/*
 * Reports the web splice load tables and computes the factored top and bottom flange bending
 * stresses under negative live load for one side of the beam. The report methods turn each
 * collected list of load detail structs into a data table and pass it, with a title, to
 * m_designer. The three negative-flexure design force properties are computed lazily through
 * CalculateDesignLoad(false) and cached against the ID of m_loads, and all three share
 * m_LastDesignID. Each stress method reads the moment components from m_loads and gets each flange
 * stress from m_designCode. It uses either the steel section modulus or a recalculated composite
 * section modulus of the member. It then combines the stresses with load factors chosen by
 * comparing each stress's sign with the live load stress, and when ReferencesStorage is enabled it
 * logs each step and the assembled equation.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using System;
using SteelFrameConnectionElements.Design;
using Bentley.Structural.UnitsApi1;
using Bentley.Structural.Units;
using AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    partial class WebPlateDesign : IDesignReport
    {
        //**************************** AASHTO FPS-12 check and report structures ********************************//
        // **********AASHTO LRFD 8.1 Web Strength**********//

        public void ReportStrengthLoadDetailsLRFD8()
        {
            // Turns every row collected in mStrengthLoadDetailsLRFD8 into a table and reports it
            // under the LRFD 8 strength title.
            StructArrayDataTable<StrengthLoadDetailsLRFD8> designLoadTable = new StructArrayDataTable<StrengthLoadDetailsLRFD8>(mStrengthLoadDetailsLRFD8.ToArray());
            m_designer.ReportDataTable("LRFD 8 Web Strength Force Details", designLoadTable);
        }
        public void ReportServiceLoadDetailsLRFD8()
        {
            // Same pattern as the strength table, but drawn from mServiceLoadDetailsLRFD8 with its
            // own row struct type and title.
            StructArrayDataTable<ServiceLoadDetailsLRFD8> designLoadTable = new StructArrayDataTable<ServiceLoadDetailsLRFD8>(mServiceLoadDetailsLRFD8.ToArray());
            m_designer.ReportDataTable("LRFD 8 Web Service Force Details", designLoadTable);
        }
        public void ReportDesignLoadDetails()
        {
            // Only Location 1 reports the design force table, so for any other Location value this
            // method does nothing.
            if (Location == 1)
            {
                StructArrayDataTable<DesignLoadDetails> designLoadTable = new StructArrayDataTable<DesignLoadDetails>(mDesignLoadDetails.ToArray());
                m_designer.ReportDataTable("Web Design Force Details", designLoadTable);
            }
        }

        public void ReportServiceLoadDetails()
        {
            // Service rows use the DesignLoadDetails struct type, the same one the design table
            // uses. Unlike ReportDesignLoadDetails, this table is reported for every Location.
            StructArrayDataTable<DesignLoadDetails> designLoadTable = new StructArrayDataTable<DesignLoadDetails>(mServiceLoadDetails.ToArray());
            m_designer.ReportDataTable("Web Service Force Details", designLoadTable);
        }

        public void ReportFatigueLoadDetails()
        {
            // Fatigue rows are reported unconditionally, with their own FatigueLoadDetails row
            // type.
            StructArrayDataTable<FatigueLoadDetails> designLoadTable = new StructArrayDataTable<FatigueLoadDetails>(mFatigueLoadDetails.ToArray());
            m_designer.ReportDataTable("Web Fatigue Force Details", designLoadTable);
        }

        public double DesignMomentNegFlexure

        {
            get
            {
                // Recomputes when nothing is cached yet or when m_loads now carries a different ID
                // from the one last computed. Otherwise the stored or assigned value is returned
                // without calling CalculateDesignLoad.
                if (m_DesignMomentNegFlexure == null || m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(false);
                    // m_LastDesignID is shared with the other two negative-flexure getters. Once
                    // any of them refreshes for a new ID, the others recompute only if their own
                    // backing field is still null. This getter records the ID in
                    // LoadIdsAlreadyLoggedPos, and the Contains test keeps each ID in that set
                    // once.
                    m_LastDesignID = m_loads.ID; if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                // The cast from the nullable backing field throws InvalidOperationException if the
                // field is still null after CalculateDesignLoad has run.
                return (double)m_DesignMomentNegFlexure;
            }
            set
            {
                // An assigned value is returned by later gets only while m_loads keeps the same ID
                // as m_LastDesignID. After the ID changes, the next get recalculates and replaces
                // it.
                m_DesignMomentNegFlexure = value;
            }
        }
        public double AdditionalMomentDueToEccNegFlexure { get; set; }
        public double DesignHorizontalForceNegFlexure
        {
            get
            {
                // Same refresh rule as DesignMomentNegFlexure: recompute on a missing value or on
                // a new load ID, otherwise return the cached value.
                if (m_DesignHorizontalForceNegFlexure == null || m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(false);
                    // This getter records the ID in LoadIdsAlreadyLoggedNeg and updates
                    // m_LastDesignID afterwards. Neither step depends on the other, so their order
                    // does not change the result.
                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                    m_LastDesignID = m_loads.ID;
                }
                return (double)m_DesignHorizontalForceNegFlexure;
            }
            set
            {
                m_DesignHorizontalForceNegFlexure = value;
            }
        }
        public double DesignShearForceNegFlexure
        {
            get
            {
                // Same refresh rule again, and it relies on the same shared m_LastDesignID as the
                // other two getters.
                if (m_DesignShearForceNegFlexure == null || m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(false);
                    m_LastDesignID = m_loads.ID;
                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }
                return (double)m_DesignShearForceNegFlexure;
            }
            // An assigned shear survives only until m_loads moves to a different ID.
            set { m_DesignShearForceNegFlexure = value; }
        }

        /// <summary>
        /// Returns the factored top flange bending stress under negative live load for one beam
        /// side. It changes the member's composite properties in a fixed order. DC1 uses the
        /// steel-only modulus, while DC2, DW and FSW use properties recalculated with factor 3.0.
        /// Live load uses properties recalculated with factor 1.0, and the member is left in that
        /// 1.0 state afterwards. The second argument to CalculateCompositeSectionProperties is
        /// always the negation of the composite flag.
        /// </summary>
        private double TopFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // The composite test runs once, with false as its second argument. Its result picks
            // the property calculation for both the 3.0 and 1.0 steps and the wording of the
            // report line.
            bool IsCompositeReportFlag = IsSectionCompositeInLLCombination(member, false);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format(""), "", default(PriorityType));
                ReferencesStorage.AddEquation(String.Format("{0} beam section is {1} under negative live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", IsCompositeReportFlag ? "composite" : "non-composite"), "", default(PriorityType));
                ReferencesStorage.AddEquation(String.Format("Top flange stress under negative live load condition.\n"), "", default(PriorityType));
            }

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format("DC1:"), "", default(PriorityType));
            }
            // DC1 is read from the steel-only modulus SxxMidFlangeThicknessTop before any
            // composite recalculation, so it does not depend on the branch chosen below.
            double bDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop, flangeLoc);

            double bDC2, bDW, bFSW; 
            if (IsCompositeReportFlag) // composite section with 3n used for shrinkage in long term
            {
                // The recalculation must run before CompositeSxxMidFlangeThicknessTop is read,
                // because the DC2, DW and FSW stresses below all read that property after this
                // call.
                member.CalculateCompositeSectionProperties(3.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DC2:"), "", default(PriorityType));
                }
                bDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DW:"), "", default(PriorityType));
                }
                bDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("FWS:"), "", default(PriorityType));
                }
                bFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else // non-composite: 3n = steel + rebar[(Rebar-Steel)*2]. Factor to account for reduction of Rebar effect over time due to creep and shrinkage
            {
                // Same factor 3.0 as the composite branch, but with true as the second argument.
                // The log labels mark these stresses as steel plus rebar.
                member.CalculateCompositeSectionProperties(3.0, true);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DC2 (Steel+Rebar 3n):"), "", default(PriorityType));
                }
                bDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DW (Steel+Rebar 3n):"), "", default(PriorityType));
                }
                bDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("FWS (Steel+Rebar 3n):"), "", default(PriorityType));
                }
                bFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }

            double bLL;
            // Live load stresses
            if(IsCompositeReportFlag)
            {
                // The member is recalculated at factor 1.0 before the live load modulus is read.
                // Reading first would give the live load stress the factor-3.0 section left by the
                // earlier step.
                member.CalculateCompositeSectionProperties(1.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("LL Negative:"), "", default(PriorityType));
                }
                bLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else
            {
                // Non-composite live load uses factor 1.0 with true, matching the steel plus rebar
                // label logged below.
                member.CalculateCompositeSectionProperties(1.0, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("LL Negative (Steel+Rebar):"), "", default(PriorityType));
                }
                bLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }

            // strEquation gathers the readable form of each term, and topStressNeg gathers the
            // numeric sum. Both start empty and follow the same branch choices.
            string strEquation = "";
            string calcEQ = "";
            double topStressNeg = 0;

            // Each permanent stress whose sign matches bLL, or where either value is zero, gets
            // Eta times its maximum factor. An opposing stress gets its minimum factor divided by
            // Eta instead. For example, with Eta 1.05, max 1.25, min 0.90 and bLL -5, a bDC1 of
            // -10 gives 1.05*1.25*-10 = -13.125, while a bDC1 of +10 gives (1/1.05)*0.90*10 ≈
            // 8.571.
            if (bLL * bDC1 >= 0) // findes the controlling case - max or min
            {
                topStressNeg += (m_loads.Eta() * m_loads.MaxFactorDC1() * bDC1);
                if (ReferencesStorage.Enabled)
                {
                    // The first term has no leading plus sign, and each later term adds " + " in
                    // front. The stresses are formatted through Quantity as kip per square inch.
                    // The string only feeds the report and never changes topStressNeg.
                    calcEQ = (String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), Quantity.FromF_PER_L2(bDC1, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                // If Eta() returned zero, this division would make the term infinite under double
                // arithmetic rather than throw an exception.
                topStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * bDC1;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), Quantity.FromF_PER_L2(bDC1, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            // DC2, DW and FSW each repeat the same sign test against bLL on their own, each with
            // its own maximum and minimum factor. One term's branch therefore does not affect
            // another's.
            if (bLL * bDC2 >= 0)
            {
                topStressNeg += (m_loads.Eta() * m_loads.MaxFactorDC2() * bDC2);
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), Quantity.FromF_PER_L2(bDC2, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                topStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * bDC2;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), Quantity.FromF_PER_L2(bDC2, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            if (bLL * bDW >= 0)
            {
                topStressNeg += (m_loads.Eta() * m_loads.MaxFactorDW() * bDW);
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), Quantity.FromF_PER_L2(bDW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                topStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * bDW;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), Quantity.FromF_PER_L2(bDW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            if (bLL * bFSW >= 0)
            {
                topStressNeg += (m_loads.Eta() * m_loads.MaxFactorFSW() * bFSW);
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), Quantity.FromF_PER_L2(bFSW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                topStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * bFSW;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), Quantity.FromF_PER_L2(bFSW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            // The live load term is always added with Eta * MaxFactorLL and has no sign test,
            // because bLL is the reference sign for the other terms.
            topStressNeg += m_loads.Eta() * m_loads.MaxFactorLL() * bLL;
            // Logs the live load term last, after all four permanent terms, so it appears at the
            // end of the equation.
            if (ReferencesStorage.Enabled)
            {
                calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), Quantity.FromF_PER_L2(bLL, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                strEquation += (calcEQ);
            }

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format(""), "", default(PriorityType));
                // Logs the assembled equation followed by the total. The marker string passed as
                // argument 0 is placed on both sides of the formatted total.
                ReferencesStorage.AddEquation(String.Format("{1} Top flange factored bending stress under negative LL = {2} = {0}{3}{0}\n", "~*B~", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", strEquation, Quantity.FromF_PER_L2(topStressNeg, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()), "", default(PriorityType));
            }
            // The value is the same whether or not ReferencesStorage is enabled, because logging
            // affects only the report.
            return topStressNeg;
        }

        /// <summary>
        /// Mirrors TopFlangeBendingStressesNegFlexure but reads the bottom moduli,
        /// SxxMidFlangeThicknessBottom and CompositeSxxMidFlangeThicknessBottom. The recalculation
        /// order, factor selection and report format match the top flange method, so the two must
        /// be changed together to keep top and bottom results consistent. The member is also left
        /// in the factor-1.0 state here.
        /// </summary>
        private double BottomFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // Same composite test and argument as the top flange method, so both flanges of one
            // call take the same branch.
            bool IsCompositeReportFlag = IsSectionCompositeInLLCombination(member, false);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format(""), "", default(PriorityType));
                ReferencesStorage.AddEquation(String.Format("{0} beam section is {1} under negative live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", IsCompositeReportFlag ? "composite" : "non-composite"), "", default(PriorityType));
                ReferencesStorage.AddEquation(String.Format("Bottom flange stress under negative live load condition.\n"), "", default(PriorityType));
            }

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format("DC1:"), "", default(PriorityType));
            }
            // DC1 uses the steel-only bottom modulus and is read before any composite
            // recalculation.
            double bDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc);

            double bDC2, bDW, bFSW;

            if(IsCompositeReportFlag)
            {
                // Factor 3.0 with false when composite, and 3.0 with true otherwise. The bottom
                // composite modulus read below depends on this call having run first.
                member.CalculateCompositeSectionProperties(3.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DC2:"), "", default(PriorityType));
                }
                bDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DW:"), "", default(PriorityType));
                }
                bDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("FWS:"), "", default(PriorityType));
                }
                bFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                member.CalculateCompositeSectionProperties(3.0, true);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DC2 (Steel+Rebar 3n):"), "", default(PriorityType));
                }
                bDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("DW (Steel+Rebar 3n):"), "", default(PriorityType));
                }
                bDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("FWS (Steel+Rebar 3n):"), "", default(PriorityType));
                }
                bFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

            }
            double bLL;
            if(IsCompositeReportFlag)
            {
                // The member is reset to factor 1.0 before the live load modulus is read, just as
                // in the top flange method. The call must stay ahead of that read.
                member.CalculateCompositeSectionProperties(1.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("LL Negative:"), "", default(PriorityType));
                }
                bLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("LL Negative (Steel+Rebar):"), "", default(PriorityType));
                }
                bLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }

            // The equation text and the numeric sum are built side by side, and only the sum is
            // returned.
            string strEquation = "";
            string calcEQ = "";
            double bottomStressNeg = 0;

            // Same sign rule as the top flange method. For example, with bLL +4, bDW -2, Eta 1.0
            // and a DW minimum factor of 0.65, the product is negative, so the DW term is
            // (1/1.0)*0.65*-2 = -1.3.
            if (bLL * bDC1 >= 0)
            {
                bottomStressNeg += (m_loads.Eta() * m_loads.MaxFactorDC1() * bDC1);
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), Quantity.FromF_PER_L2(bDC1, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                bottomStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * bDC1;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), Quantity.FromF_PER_L2(bDC1, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            // Each remaining permanent stress is tested against bLL on its own, and a zero stress
            // or a zero bLL always takes the maximum-factor branch.
            if (bLL * bDC2 >= 0)
            {
                bottomStressNeg += (m_loads.Eta() * m_loads.MaxFactorDC2() * bDC2);
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), Quantity.FromF_PER_L2(bDC2, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                bottomStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * bDC2;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), Quantity.FromF_PER_L2(bDC2, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            if (bLL * bDW >= 0)
            {
                bottomStressNeg += (m_loads.Eta() * m_loads.MaxFactorDW() * bDW);
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), Quantity.FromF_PER_L2(bDW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                bottomStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * bDW;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), Quantity.FromF_PER_L2(bDW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            if (bLL * bFSW >= 0)
            {
                bottomStressNeg += (m_loads.Eta() * m_loads.MaxFactorFSW() * bFSW);
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), Quantity.FromF_PER_L2(bFSW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            else
            {
                bottomStressNeg += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * bFSW;
                if (ReferencesStorage.Enabled)
                {
                    calcEQ = (String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), Quantity.FromF_PER_L2(bFSW, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                    strEquation += calcEQ;
                }
            }
            // The live load term is always added with Eta and its maximum factor and has no sign
            // test, just as in the top flange method.
            bottomStressNeg += m_loads.Eta() * m_loads.MaxFactorLL() * bLL;
            if (ReferencesStorage.Enabled)
            {
                calcEQ = (String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), Quantity.FromF_PER_L2(bLL, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                strEquation += (calcEQ);
            }

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format(""), "", default(PriorityType));
                // Logs the bottom flange equation and total for the given side, with the same
                // marker string around the total as the top flange report.
                ReferencesStorage.AddEquation(String.Format("{1} Bottom flange factored bending stress under negative LL = {2} = {0}{3}{0}\n", "~*B~", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", strEquation, Quantity.FromF_PER_L2(bottomStressNeg, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()), "", default(PriorityType));
            }
            // The returned stress is the full factored sum of the four permanent terms and the
            // live load term.
            return bottomStressNeg;
        }
    }
}
