/*
 * Computes the factored service forces a flange splice plate must carry in positive or negative
 * flexure, plus the bolt-group geometry used with them. Four cached properties, for top and bottom
 * flanges in each flexure sign, call CalculateServiceLoad on demand. That method turns flange
 * bending stresses into a signed horizontal flange force, splits it between outer and inner
 * plates, attaches a factored lateral moment and stores per-flange records in mServiceLoadDetails.
 * The cached fields and m_LastServiceID are shared by all four properties, so a new m_loads.ID
 * invalidates results of both signs. ReferencesStorage.Enabled is switched off temporarily to
 * suppress report output and is set back before CalculateServiceLoad returns.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using General.Core;
using AASHTOConnectionDesign.Loads;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Sums the factored bottom-flange lateral moments for the negative live-load case. Each
        /// dead-load component (DC1, DC2, DW, FSW) is compared by sign with the negative live-load
        /// moment. A product of zero or more takes Eta * max factor; an opposite sign takes (1/Eta)
        /// * min factor. So components adding to the live-load effect are amplified and relieving
        /// ones are reduced. Example with Eta 1.0, factors 1.25 and 0.9 and LL -10: DC1 -20 gives
        /// -25, and DC1 +20 gives 18. LLOnly skips every dead-load term; bComposite zeroes DC2, DW,
        /// FSW and live load, but not DC1.
        /// </summary>
        private double FactoredLateralBendingBottomUnderNegFlexure(bool bComposite = false, bool LLOnly = false)
        {
            // fullString collects the readable formula for the report and is filled only while
            // ReferencesStorage.Enabled is set; Result does not depend on it.
            string fullString = "";
            string subString = "";
            double Result = 0.0;

            if (!LLOnly)
            {
                // A zero moment on either side gives a zero product and so takes the max-factor
                // branch; for a zero dead-load moment the choice has no effect on Result.
                if (m_loads.LateralMomentBottomLLNeg *
                        m_loads.LateralMomentBottomDC1 >= 0)
                {
                    Result += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.LateralMomentBottomDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity DC1 = m_loads.LateralMomentBottomDC1.FromDataType(DataType.Moment);
                        subString = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MaxFactorDC1().ToString("F2"),
                                                                DC1.ToSmartString());
                        fullString += subString;
                    }
                }
                else
                {
                    // The load modifier is applied inversely here, dividing by Eta instead of
                    // multiplying, because this dead load acts against the live-load moment.
                    Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.LateralMomentBottomDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity DC1 = m_loads.LateralMomentBottomDC1.FromDataType(DataType.Moment);
                        subString = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MinFactorDC1().ToString("F2"),
                                                                DC1.ToSmartString());
                        fullString += subString;
                    }
                }

                if (m_loads.LateralMomentBottomLLNeg *
                        m_loads.LateralMomentBottomDC2 >= 0)
                {
                    // With bComposite set the DC2 term is forced to zero both in Result and in the
                    // logged text, while the factor chosen still follows the sign test on the raw
                    // DC2 moment.
                    Result += m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0.0 : m_loads.LateralMomentBottomDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity DC2 = (bComposite ? 0.0 : m_loads.LateralMomentBottomDC2).FromDataType(DataType.Moment);
                        subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MaxFactorDC2().ToString("F2"),
                                                                DC2.ToSmartString());
                        fullString += subString;
                    }
                }
                else
                {
                    // For a composite section this zero term adds nothing, but the report text
                    // still shows the min-factor form.
                    Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * (bComposite ? 0.0 : m_loads.LateralMomentBottomDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity DC2 = (bComposite ? 0.0 : m_loads.LateralMomentBottomDC2).FromDataType(DataType.Moment);
                        subString = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MinFactorDC2().ToString("F2"),
                                                                DC2.ToSmartString());
                        fullString += subString;
                    }
                }

                // Same sign rule for DW, with the same composite zeroing as DC2.
                if (m_loads.LateralMomentBottomLLNeg *
                        m_loads.LateralMomentBottomDW >= 0)
                {
                    Result += m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0.0 : m_loads.LateralMomentBottomDW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity DW = (bComposite ? 0.0 : m_loads.LateralMomentBottomDW).FromDataType(DataType.Moment);
                        subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MaxFactorDW().ToString("F2"),
                                                                DW.ToSmartString());
                        fullString += subString;
                    }
                }
                else
                {
                    Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * (bComposite ? 0.0 : m_loads.LateralMomentBottomDW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity DW = (bComposite ? 0.0 : m_loads.LateralMomentBottomDW).FromDataType(DataType.Moment);
                        subString = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MinFactorDW().ToString("F2"),
                                                                DW.ToSmartString());
                        fullString += subString;
                    }
                }

                // Same sign rule for FSW, again zeroed when bComposite is set.
                if (m_loads.LateralMomentBottomLLNeg *
                        m_loads.LateralMomentBottomFSW >= 0)
                {
                    Result += m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0.0 : m_loads.LateralMomentBottomFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity FSW = (bComposite ? 0.0 : m_loads.LateralMomentBottomFSW).FromDataType(DataType.Moment);
                        subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MaxFactorFSW().ToString("F2"),
                                                                FSW.ToSmartString());
                        fullString += subString;
                    }
                }
                else
                {
                    Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * (bComposite ? 0.0 : m_loads.LateralMomentBottomFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity FSW = (bComposite ? 0.0 : m_loads.LateralMomentBottomFSW).FromDataType(DataType.Moment);
                        subString = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MinFactorFSW().ToString("F2"),
                                                                FSW.ToSmartString());
                        fullString += subString;
                    }
                }
            }

            // The live-load term is added whatever LLOnly is and always uses the max factor; with
            // bComposite it becomes zero, so a composite LLOnly call returns 0.
            Result += m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0.0 : m_loads.LateralMomentBottomLLNeg);
            if (ReferencesStorage.Enabled)
            {
                Quantity LL = (bComposite ? 0.0 : m_loads.LateralMomentBottomLLNeg).FromDataType(DataType.Moment);
                subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                                m_loads.MaxFactorLL().ToString("F2"),
                                                                LL.ToSmartString());
                fullString += subString;
            }

            if (ReferencesStorage.Enabled)
            {
                Quantity M = Result.FromDataType(DataType.Moment);
                // The total is written between the "~*B~" markers around the value in the report
                // string.
                ReferencesStorage.AddEquation(string.Format("\nFactored Lateral Moment with negative LL = {1} = {0}{2}{0}\n",
                                                     "~*B~", fullString, M.ToSmartString()),
                                             "", PriorityType.Medium);
                // An empty equation entry follows the total.
                ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Medium);
            }
            return Result;
        }

        /// <summary>
        /// Vertical counterpart of the lateral sum. The same sign test against MomentLLNeg picks
        /// Eta * max factor or (1/Eta) * min factor for DC1, DC2, DW and FSW, and then the
        /// live-load term is added with Eta * MaxFactorLL. It has no composite or live-load-only
        /// switch, so every component always contributes. Example: with Eta 1.0, MomentLLNeg -100
        /// and MomentDW -30 at a max factor of 1.5, the DW term adds -45.
        /// </summary>
        private double FactoredVerticalBendingUnderNegFlexure()
        {
            string fullString = "";
            string subString = "";
            double Result = 0.0;
            // A non-negative product picks the max factor, exactly as in the lateral case.
            if (m_loads.MomentLLNeg *
                    m_loads.MomentDC1 >= 0)
            {
                Result += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.MomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity DC1 = m_loads.MomentDC1.FromDataType(DataType.Moment);
                    subString = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MaxFactorDC1().ToString("F2"),
                                                            DC1.ToSmartString());
                    fullString += subString;
                }
            }
            else
            {
                Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.MomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity DC1 = m_loads.MomentDC1.FromDataType(DataType.Moment);
                    subString = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MinFactorDC1().ToString("F2"),
                                                            DC1.ToSmartString());
                    fullString += subString;
                }
            }

            if (m_loads.MomentLLNeg *
                    m_loads.MomentDC2 >= 0)
            {
                Result += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.MomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity DC2 = m_loads.MomentDC2.FromDataType(DataType.Moment);
                    subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MaxFactorDC2().ToString("F2"),
                                                            DC2.ToSmartString());
                    fullString += subString;
                }
            }
            else
            {
                Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.MomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity DC2 = m_loads.MomentDC2.FromDataType(DataType.Moment);
                    subString = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MinFactorDC2().ToString("F2"),
                                                            DC2.ToSmartString());
                    fullString += subString;
                }
            }

            if (m_loads.MomentLLNeg *
                    m_loads.MomentDW >= 0)
            {
                Result += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.MomentDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity DW = m_loads.MomentDW.FromDataType(DataType.Moment);
                    subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MaxFactorDW().ToString("F2"),
                                                            DW.ToSmartString());
                    fullString += subString;
                }
            }
            else
            {
                Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.MomentDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity DW = m_loads.MomentDW.FromDataType(DataType.Moment);
                    subString = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MinFactorDW().ToString("F2"),
                                                            DW.ToSmartString());
                    fullString += subString;
                }
            }

            if (m_loads.MomentLLNeg *
                    m_loads.MomentFSW >= 0)
            {
                Result += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.MomentFSW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity FSW = m_loads.MomentFSW.FromDataType(DataType.Moment);
                    subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MaxFactorFSW().ToString("F2"),
                                                            FSW.ToSmartString());
                    fullString += subString;
                }
            }
            else
            {
                Result += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * m_loads.MomentFSW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity FSW = m_loads.MomentFSW.FromDataType(DataType.Moment);
                    subString = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                            m_loads.MinFactorFSW().ToString("F2"),
                                                            FSW.ToSmartString());
                    fullString += subString;
                }
            }

            // Live load is added last and unconditionally; its sign is what fixed the factor each
            // dead load received above.
            Result += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLNeg;
            if (ReferencesStorage.Enabled)
            {
                Quantity LL = m_loads.MomentLLNeg.FromDataType(DataType.Moment);
                subString = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                                        m_loads.MaxFactorLL().ToString("F2"),
                                                        LL.ToSmartString());
                fullString += subString;
            }

            // The finished formula and total are logged only while reporting is on.
            if (ReferencesStorage.Enabled)
            {
                Quantity M = Result.FromDataType(DataType.Moment);
                ReferencesStorage.AddEquation(string.Format("\nFactored Vertical Moment with negative LL = {1} = {0}{2}{0}\n",
                                                     "~*B~", fullString, M.ToSmartString()),
                                             "", PriorityType.Medium);
                ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Medium);
            }
            return Result;
        }

        /// <summary>
        /// Returns the cached top-flange forces for positive flexure, recomputing them when the
        /// cache is empty or m_loads.ID has changed. CalculateServiceLoad(true) fills this field
        /// and the bottom positive field through their setters, so the getter only has to return
        /// the field afterwards.
        /// </summary>
        public DesignForces TopServiceForcesPosFlexure
        {
            get
            {
                // m_LastServiceID is shared by all four service-force properties. On an ID change,
                // the cached results of the other flexure sign are therefore cleared, so they are
                // rebuilt for the new ID.
                if (m_TopServiceForcesPosFlexure == null || m_loads.ID != m_LastServiceID)
                {
                    if (m_loads.ID != m_LastServiceID)
                    {
                        m_TopServiceForcesNegFlexure = null;
                        m_BottomServiceForcesNegFlexure = null;
                    }
                    // CalculateServiceLoad writes through the setters, not the getters, so this
                    // call does not re-enter the property.
                    CalculateServiceLoad(true);
                    // Recording the ID after the calculation lets a later read of any of the four
                    // properties with the same ID use the cache.
                    m_LastServiceID = m_loads.ID;
                    // The ID is added to LoadIdsAlreadyLoggedPos only when reporting was on. On a
                    // later left-side calculation of the same ID and sign, CalculateServiceLoad
                    // uses this set to silence repeat report output.
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_TopServiceForcesPosFlexure;
            }
            set
            {
                // The setter stores the value as given; CalculateServiceLoad relies on it to
                // publish its result, and an externally set value stays in use until it is null or
                // the load ID changes.
                m_TopServiceForcesPosFlexure = value;
            }
        }

        /// <summary>
        /// Bottom-flange mirror of TopServiceForcesPosFlexure; either getter triggers one
        /// CalculateServiceLoad(true) that fills both positive caches.
        /// </summary>
        public DesignForces BottomServiceForcesPosFlexure
        {
            get
            {
                if (m_BottomServiceForcesPosFlexure == null || m_loads.ID != m_LastServiceID)
                {
                    // Only the negative-flexure caches are cleared here; the positive ones are
                    // overwritten by the call below.
                    if (m_loads.ID != m_LastServiceID)
                    {
                        m_TopServiceForcesNegFlexure = null;
                        m_BottomServiceForcesNegFlexure = null;
                    }
                    CalculateServiceLoad(true);
                    m_LastServiceID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_BottomServiceForcesPosFlexure;
            }
            set
            {
                m_BottomServiceForcesPosFlexure = value;
            }
        }

        /// <summary>
        /// Builds top and bottom service forces for one flexure sign from m_loads and LeftBeam. For
        /// each flange it factors the bending stress with the hybrid factor and passes it with the
        /// effective flange area to m_designCode.FlangeDesignForce. It then signs the force (+
        /// tension, - compression), splits it into outer and inner plate shares and attaches a
        /// factored lateral moment. Results go to the matching cached properties and to
        /// DesignLoadDetails records in mServiceLoadDetails. Location 1 marks the left side.
        /// </summary>
        public void CalculateServiceLoad(bool PositiveFlexure)
        {
            // bgiven keeps the caller's reporting flag. For design codes from
            // AASHTO_10_LRFD_2017_8 on, reporting is off for the whole method and bgiven is
            // restored at its end.
            bool bgiven = ReferencesStorage.Enabled;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = false;
            }

            // The two records share load ID, description, flexure sign and side; at construction
            // Top is the only field that differs between them.
            var top = new DesignLoadDetails() { LoadID = m_loads.ID, Description = m_loads.Description, TypeOfFlexure = PositiveFlexure, Left = Location == 1, Top = true };
            var bottom = new DesignLoadDetails() { LoadID = m_loads.ID, Description = m_loads.Description, TypeOfFlexure = PositiveFlexure, Left = Location == 1, Top = false };

            bool left = Location == 1;
            // bupdateDetails is taken after the code-based switch above, so for newer codes it
            // holds false until bgiven is restored at the end.
            bool bupdateDetails = ReferencesStorage.Enabled;
            // Repeat report output is suppressed only on the left side. A right-side call, or the
            // first left-side call for an ID, still logs; the ID sets are filled by the property
            // getters, not here.
            if (top.Left && PositiveFlexure && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            else if (top.Left && !PositiveFlexure && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // Index 0 holds the top-flange stress and index 1 the bottom. LeftBeam and the left
            // flange locations are passed for both sides, with only the SideOfBeam argument
            // following Location.
            double[] flangeStress = new double[2];
            if (PositiveFlexure)
            {
                flangeStress[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, left ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
                flangeStress[1] = BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, left ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
            }
            else
            {
                flangeStress[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, left ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
                flangeStress[1] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, left ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
            }
            top.FlangeStress = flangeStress[0];
            bottom.FlangeStress = flangeStress[1];

            // Both hybrid factors come from LeftBeam's parameters whatever Location is; they scale
            // the stresses in EqFactoredFlangeStress.Calc.
            double LRightTopFlangeHybridFactor = LeftBeam.Parameters.LHybridFactorTopFlange;
            double LRightBottomFlangeHybridFactor = LeftBeam.Parameters.LHybridFactorBottomFlange;

            top.Rh = LRightTopFlangeHybridFactor;
            bottom.Rh = LRightBottomFlangeHybridFactor;

            DesignForces result = new DesignForces();

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("Horizontal Force on Top Flange:"), "",
                                             PriorityType.Medium);
            }
            double FCF = EqFactoredFlangeStress.Calc(flangeStress[0], LRightTopFlangeHybridFactor);
            top.Fcf = FCF;
            // A stress of exactly zero counts as tension, so its force keeps a positive sign.
            bool topInTension = flangeStress[0] >= 0 ? true : false;
            // Flange id 3 is the top flange and 4 is the bottom flange. The same IDs go to
            // AreaOfFlange and the plate-split helpers, so they must stay in step.
            double topArea = AreaOfFlange(3, topInTension, true, Location == 1);
            result.HorizontalForce = m_designCode.FlangeDesignForce(FCF, topArea);
            // The sign is applied after FlangeDesignForce, so tension gives a positive horizontal
            // force and compression a negative one; for example, 500 in compression becomes -500.
            result.HorizontalForce = result.HorizontalForce * (topInTension ? 1.0 : -1.0);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("[{0}]", topInTension ? "Tensile" : "Compressive"), "", PriorityType.Medium);
            }
            // Both plate helpers receive the signed force and the top-flange ID 3.
            result.HorizontalForceOuterPlate = OuterPlateForce(3, result.HorizontalForce);
            result.HorizontalForceInnerPlate = InnerPlateForce(3, result.HorizontalForce);

            if (ReferencesStorage.Enabled)
            {
                Quantity outerForce = result.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", "~*B~", outerForce.ToSmartString()), "", PriorityType.Medium);
                Quantity innerForce = result.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", "~*B~", innerForce.ToSmartString()), "", PriorityType.Medium);
            }

            // The composite state is determined once per call from LeftBeam and the flexure sign
            // and is reused for the bottom result.
            bool bComposite = IsSectionCompositeInLLCombination(LeftBeam, PositiveFlexure);
            if (PositiveFlexure)
            {
                result.IsSectionCompositeInLLCombination = bComposite;
                // The top lateral moment receives bComposite; the extra log line below is written
                // only in the composite case.
                result.Moment = FactoredLateralBendingTopUnderPosFlexure(bComposite, false);
                if (bComposite)
                {
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity M = result.Moment.FromDataType(DataType.Moment);
                        ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with positive LL = {0}{1}{0}\n", "~*B~", M.ToSmartString()),
                                                     "", PriorityType.Medium);
                        ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Medium);
                    }
                }
                // Assigning through the setter stores the result without running the getter's
                // recalculation.
                TopServiceForcesPosFlexure = result;
            }
            else
            {
                result.IsSectionCompositeInLLCombination = bComposite;
                result.Moment = FactoredLateralBendingTopUnderNegFlexure(bComposite, false);
                if (bComposite)
                {
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity M = result.Moment.FromDataType(DataType.Moment);
                        ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with negative LL = {0}{1}{0}\n", "~*B~", M.ToSmartString()),
                                                     "", PriorityType.Medium);
                        ReferencesStorage.AddEquation(string.Format(""), "", PriorityType.Medium);
                    }
                }
                TopServiceForcesNegFlexure = result;
            }
            // The top record copies the area and forces computed above so mServiceLoadDetails
            // keeps a per-flange summary.
            top.EffectiveArea = topArea;
            top.Pcf = result.HorizontalForce;
            top.MLateral = result.Moment;
            top.PcfOuter = result.HorizontalForceOuterPlate;
            top.PcfInner = result.HorizontalForceInnerPlate;
            top.IsSectionCompositeInLLCombination = result.IsSectionCompositeInLLCombination;

            result = new DesignForces();
            // The bottom flange starts from a new DesignForces that carries the same composite
            // flag as the top.
            result.IsSectionCompositeInLLCombination = bComposite;
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("Horizontal Force on Bottom Flange:"), "",
                                             PriorityType.Medium);
            }
            double FCT = EqFactoredFlangeStress.Calc(flangeStress[1], LRightBottomFlangeHybridFactor);
            bottom.Fcf = FCT;
            bool bottomInTension = flangeStress[1] >= 0 ? true : false;
            // topArea is reused for the bottom flange area with ID 4 and later copied into
            // bottom.EffectiveArea.
            topArea = AreaOfFlange(4, bottomInTension, true, Location == 1);
            result.HorizontalForce = m_designCode.FlangeDesignForce(FCT, topArea);
            result.HorizontalForce = result.HorizontalForce * (bottomInTension ? 1.0 : -1.0);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("[{0}]", bottomInTension ? "Tensile" : "Compressive"), "", PriorityType.Medium);
            }
            // The bottom plate shares are computed from the signed bottom force with flange ID 4.
            result.HorizontalForceOuterPlate = OuterPlateForce(4, result.HorizontalForce);
            result.HorizontalForceInnerPlate = InnerPlateForce(4, result.HorizontalForce);
            if (ReferencesStorage.Enabled)
            {
                Quantity outerForce = result.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", "~*B~", outerForce.ToSmartString()), "", PriorityType.Medium);
                Quantity innerForce = result.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", "~*B~", innerForce.ToSmartString()), "", PriorityType.Medium);
            }
            if (PositiveFlexure)
            {
                // The bottom lateral moment is computed with bComposite false, so every dead-load
                // component enters it even when the section is composite; the composite flag is
                // still recorded on the result.
                result.Moment = FactoredLateralBendingBottomUnderPosFlexure(false, false);

                BottomServiceForcesPosFlexure = result;
            }
            else
            {
                result.Moment = FactoredLateralBendingBottomUnderNegFlexure(false, false);
                BottomServiceForcesNegFlexure = result;
            }

            bottom.EffectiveArea = topArea;
            bottom.Pcf = result.HorizontalForce;
            bottom.MLateral = result.Moment;
            bottom.PcfOuter = result.HorizontalForceOuterPlate;
            bottom.PcfInner = result.HorizontalForceInnerPlate;
            bottom.IsSectionCompositeInLLCombination = result.IsSectionCompositeInLLCombination;
            // Restores the flag as it was before the per-ID suppression; for newer codes that
            // value is still false until bgiven is restored below.
            ReferencesStorage.Enabled = bupdateDetails;

            // Contains relies on DesignLoadDetails equality to avoid a duplicate entry; how two
            // records compare is decided by that type.
            if (!mServiceLoadDetails.Contains(top))
            {
                mServiceLoadDetails.Add(top);
            }


            if (!mServiceLoadDetails.Contains(bottom))
            {
                mServiceLoadDetails.Add(bottom);
            }

            // Runs last, so the caller's reporting flag is back in place when the method returns.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = bgiven;
            }
        }

        /// <summary>
        /// Negative-flexure counterpart: recomputes with CalculateServiceLoad(false) when the cache
        /// is empty or the load ID is new. When the ID changed it clears the positive caches, and
        /// it records the ID in LoadIdsAlreadyLoggedNeg while reporting is on.
        /// </summary>
        public DesignForces TopServiceForcesNegFlexure
        {
            get
            {
                if (m_TopServiceForcesNegFlexure == null || m_loads.ID != m_LastServiceID)
                {
                    if (m_loads.ID != m_LastServiceID)
                    {
                        m_TopServiceForcesPosFlexure = null;
                        m_BottomServiceForcesPosFlexure = null;
                    }
                    CalculateServiceLoad(false);
                    m_LastServiceID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_TopServiceForcesNegFlexure;
            }
            set
            {
                m_TopServiceForcesNegFlexure = value;
            }
        }

        /// <summary>
        /// Bottom-flange negative result; it shares the recompute path with
        /// TopServiceForcesNegFlexure, so reading either property fills both.
        /// </summary>
        public DesignForces BottomServiceForcesNegFlexure
        {
            get
            {
                if (m_BottomServiceForcesNegFlexure == null || m_loads.ID != m_LastServiceID)
                {
                    if (m_loads.ID != m_LastServiceID)
                    {
                        m_TopServiceForcesPosFlexure = null;
                        m_BottomServiceForcesPosFlexure = null;
                    }
                    CalculateServiceLoad(false);
                    m_LastServiceID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_BottomServiceForcesNegFlexure;
            }
            set
            {
                m_BottomServiceForcesNegFlexure = value;
            }
        }

        /// <summary>
        /// Distance along the splice from the bolt-group centre to the outermost bolt line: half
        /// the span of (columns - 1) spacings. Example: 4 columns at 3.0 spacing gives 1.5 * 3.0 =
        /// 4.5. Any location other than the two top-flange values uses the bottom-flange bolts.
        /// </summary>
        private double LongitudinalDistToExtreemBoltRow(FlangeLocation flangeSpliceLoc)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // The 1.0 literal forces floating division, so an even column count gives a
                // half-spacing offset.
                return (TopBoltsCols - 1.0) / 2 * TopBolts.LongitudinalSpacing;
            }
            return (BottomBoltsCols - 1.0) / 2 * BottomBolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Distance across the flange from the centreline to the outermost bolt line, with half the
        /// rows on each side of a central gap of TransverseCrossoverDistance. Example: 4 rows,
        /// spacing 5.0 and crossover 6.0 give (2 - 1) * 5.0 + 3.0 = 8.0.
        /// </summary>
        private double TransverseDistToExtreemBoltColumn(FlangeLocation flangeSpliceLoc)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // Rows / 2.0 is floating division, so an odd row count yields a fractional number
                // of spacings.
                return ((TopBoltsRows / 2.0) - 1.0) * TopBolts.TransverseSpacing + TopPlate.TransverseCrossoverDistance / 2;
            }
            return ((BottomBoltsRows / 2.0) - 1.0) * BottomBolts.TransverseSpacing + BottomPlate.TransverseCrossoverDistance / 2;
        }

        /// <summary>
        /// Polar moment of inertia of the bolt group as the sum of squared bolt distances from its
        /// centre, sum of x squared plus sum of y squared, in length squared, without bolt areas.
        /// Rows takes the column count and Columns the row count, to suit the loops below. Example
        /// with 2 columns at 3.0 and 4 rows at 5.0 with a 6.0 crossover: longitudinal 4 * (1.5² +
        /// 1.5²) = 18, transverse 2 * 2 * (8² + 3²) = 292, total 310.
        /// </summary>
        private double PolarMomentOfInertia(FlangeLocation flangeSpliceLoc)
        {
            double Result = 0.0;

            double LongDistToExtreamColumn = LongitudinalDistToExtreemBoltRow(flangeSpliceLoc);
            int Rows = (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ?
                       TopBoltsCols : BottomBoltsCols;

            int Columns = (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ?
                          TopBoltsRows : BottomBoltsRows;
            // Each longitudinal line i lies at LongDist - i * spacing from the centre, running
            // from +LongDist to -LongDist, and holds Columns bolts.
            for (int i = 0; i < Rows; i++)
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    Result += Columns * (LongDistToExtreamColumn - i * TopBolts.LongitudinalSpacing) *
                                          (LongDistToExtreamColumn - i * TopBolts.LongitudinalSpacing);
                }
                else
                {
                    Result += Columns * (LongDistToExtreamColumn - i * BottomBolts.LongitudinalSpacing) *
                                       (LongDistToExtreamColumn - i * BottomBolts.LongitudinalSpacing);
                }
            }

            double TransverDistToExtreamColumn = TransverseDistToExtreemBoltColumn(flangeSpliceLoc);

            // Only one half of the transverse lines is walked, and the factor 2.0 counts the
            // mirrored half across the crossover gap. Columns / 2 is integer division, so with an
            // odd row count the middle line is not counted.
            for (int i = 0; i < Columns / 2; i++)
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    Result += 2.0 * Rows * (TransverDistToExtreamColumn - i * TopBolts.TransverseSpacing) *
                                           (TransverDistToExtreamColumn - i * TopBolts.TransverseSpacing);
                }
                else
                {
                    Result += 2.0 * Rows * (TransverDistToExtreamColumn - i * BottomBolts.TransverseSpacing) *
                                           (TransverDistToExtreamColumn - i * BottomBolts.TransverseSpacing);
                }
            }

            // The sum is a plain double, and it is 0 when either bolt count is zero.
            return Result;
        }
    }
}
