using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using System;
using System.Linq;
using Bentley.Structural.UnitsApi1;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region DesignLoadDetails

        /// <summary>
        /// Works out the design loads for one flexure sign of the current load (m_loads). Only the
        /// controlling flange and the opposite flange on the same girder segment are stored in
        /// mDesignLoadDetails. ReferencesStorage.Enabled is switched off and on in layers here, and
        /// each layer restores the value it captured, so the captures and restores must stay paired
        /// in this order.
        /// </summary>
        public void CalculateDesignLoad(bool PositiveFlexure)
        {
            // Captured before anything is switched off, so that for AASHTO 2015 LRFD and later the
            // caller's logging state can be restored at the very end.
            bool loggingValue = ReferencesStorage.Enabled;
            // For AASHTO 2015 LRFD and later, this method writes nothing to the calculation
            // report. Every ReferencesStorage.Enabled check below then sees false until the final
            // restore.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = false;
            }

            // Four records, one per flange. The name digits read row then column: the first digit
            // is 1 for top and 2 for bottom, and the second is 1 for left and 2 for right. So
            // obj12 is the right top flange and obj21 is the left bottom flange.
            DesignLoadDetails obj11 = new DesignLoadDetails();
            obj11.LoadID = m_loads.ID;
            obj11.Description = m_loads.Description;
            obj11.TypeOfFlexure = PositiveFlexure;
            obj11.Left = true;
            obj11.Top = true;

            DesignLoadDetails obj12 = new DesignLoadDetails();
            obj12.LoadID = m_loads.ID;
            obj12.Description = m_loads.Description;
            obj12.TypeOfFlexure = PositiveFlexure;
            obj12.Left = false;
            obj12.Top = true;

            DesignLoadDetails obj21 = new DesignLoadDetails();
            obj21.LoadID = m_loads.ID;
            obj21.Description = m_loads.Description;
            obj21.TypeOfFlexure = PositiveFlexure;
            obj21.Left = true;
            obj21.Top = false;

            DesignLoadDetails obj22 = new DesignLoadDetails();
            obj22.LoadID = m_loads.ID;
            obj22.Description = m_loads.Description;
            obj22.TypeOfFlexure = PositiveFlexure;
            obj22.Left = false;
            obj22.Top = false;

            // Captured after the possible 2015 switch-off. For 2015 and later, the restore at the
            // end of force derivation therefore brings back false, and only the last restore
            // re-enables logging.
            bool fLoggingValue = ReferencesStorage.Enabled;
            // A load ID that has already been reported for this flexure sign is not written again.
            // This method only reads these sets and never adds to them.
            if (PositiveFlexure == true && LoadPelrimexAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            else if (PositiveFlexure == false && LoadPelrimexAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // The array order is fixed: 0 left top, 1 left bottom, 2 right top, 3 right bottom.
            // Convert.ToInt32(FlangeLocation) is used as an index into these arrays later, so this
            // order must match the enum's integer values.
            double[] flangeStresses = new double[4];
            double[] flangeStressRatios = new double[4];

            // Logging is off for this first pass over all four flanges. Otherwise the report would
            // hold the stress steps for every flange, not just the two that matter. The steps for
            // the chosen flanges are replayed once logging is restored.
            bool loggingValueFB = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            if (PositiveFlexure)
            {
                // A stress of zero or more counts as tension and is checked against the full yield
                // stress (factor 1). A negative stress is compression and takes the top or bottom
                // yield stress reduction factor for the current flexure sign.
                flangeStresses[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                // Plate girder sections carry a separate nominal yield stress for the top and
                // bottom flanges. Rolled sections use the single fyn for both.
                flangeStressRatios[0] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[0], (flangeStresses[0] >= 0 ? 1 : YieldStressReductionFactorTopPos), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);

                flangeStresses[1] = BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                flangeStressRatios[1] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[1], (flangeStresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomPos), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

                flangeStresses[2] = TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                flangeStressRatios[2] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[2], (flangeStresses[2] >= 0 ? 1 : YieldStressReductionFactorTopPos), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);

                flangeStresses[3] = BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                flangeStressRatios[3] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[3], (flangeStresses[3] >= 0 ? 1 : YieldStressReductionFactorBottomPos), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);
            }
            else
            {
                flangeStresses[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                flangeStressRatios[0] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[0], (flangeStresses[0] >= 0 ? 1 : YieldStressReductionFactorTopNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);

                flangeStresses[1] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                flangeStressRatios[1] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[1], (flangeStresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

                flangeStresses[2] = TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                flangeStressRatios[2] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[2], (flangeStresses[2] >= 0 ? 1 : YieldStressReductionFactorTopNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);

                flangeStresses[3] = BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                flangeStressRatios[3] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[3], (flangeStresses[3] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);
            }

            // The records map to array slots crosswise, not in name order. obj21 (left bottom)
            // takes slot 1 and obj12 (right top) takes slot 2.
            obj11.FlangeStress = flangeStresses[0];
            obj21.FlangeStress = flangeStresses[1];
            obj12.FlangeStress = flangeStresses[2];
            obj22.FlangeStress = flangeStresses[3];

            obj11.Rh = LeftBeam.Parameters.LHybridFactorTopFlange;
            obj21.Rh = LeftBeam.Parameters.LHybridFactorBottomFlange;
            obj12.Rh = RightBeam.Parameters.LHybridFactorTopFlange;
            obj22.Rh = RightBeam.Parameters.LHybridFactorBottomFlange;

            // Alpha follows the same rule as the ratio calls above. It is 1.0 for a tensile or
            // zero stress and the reduction factor for a compressive stress, so a zero-stress
            // flange is treated as tension.
            obj21.Alpha = obj12.Alpha = obj22.Alpha = obj11.Alpha = 1.0;
            if (PositiveFlexure == true && obj11.FlangeStress < 0)
            {
                obj11.Alpha = YieldStressReductionFactorTopPos;
            }
            else if (PositiveFlexure == false && obj11.FlangeStress < 0)
            {
                obj11.Alpha = YieldStressReductionFactorTopNeg;
            }
            if (PositiveFlexure == true && obj21.FlangeStress < 0)
            {
                obj21.Alpha = YieldStressReductionFactorBottomPos;
            }
            else if (PositiveFlexure == false && obj21.FlangeStress < 0)
            {
                obj21.Alpha = YieldStressReductionFactorBottomNeg;
            }

            if (PositiveFlexure == true && obj12.FlangeStress < 0)
            {
                obj12.Alpha = YieldStressReductionFactorTopPos;
            }
            else if (PositiveFlexure == false && obj12.FlangeStress < 0)
            {
                obj12.Alpha = YieldStressReductionFactorTopNeg;
            }
            if (PositiveFlexure == true && obj22.FlangeStress < 0)
            {
                obj22.Alpha = YieldStressReductionFactorBottomPos;
            }
            else if (PositiveFlexure == false && obj22.FlangeStress < 0)
            {
                obj22.Alpha = YieldStressReductionFactorBottomNeg;
            }

            // The defaults assume the left top flange controls. The comparisons below then move
            // control in the fixed order left top, left bottom, right top, right bottom.
            FlangeLocation controlFlange = FlangeLocation.LeftTopFlange;
            FlangeLocation nonControlFlange = FlangeLocation.RightTopFlange;
            // The "Opp" flange is always on the same girder segment as the controlling flange, at
            // the other face. The non-control flanges are the matching faces on the other segment.
            FlangeLocation controlFlangeOpp = FlangeLocation.LeftBottomFlange;
            FlangeLocation nonControlFlangeOpp = FlangeLocation.RightBottomFlange;


            double hybridFactor = LeftBeam.Parameters.LHybridFactorTopFlange;
            // These factors are re-derived in each branch below, because the flange that counts as
            // "control" or "opposite" changes. Each branch resets the factor to 1.0 first, so a
            // value from an earlier branch never carries over.
            double reductionFactorControlFlange = 1.0;
            double reductionFactorControlFlangeOpp = 1.0;

            if (PositiveFlexure == true && flangeStresses[0] < 0)
            {
                reductionFactorControlFlange = YieldStressReductionFactorTopPos;
            }
            else if (PositiveFlexure == false && flangeStresses[0] < 0)
            {
                reductionFactorControlFlange = YieldStressReductionFactorTopNeg;
            }
            if (PositiveFlexure == true && flangeStresses[1] < 0)
            {
                reductionFactorControlFlangeOpp = YieldStressReductionFactorBottomPos;
            }
            else if (PositiveFlexure == false && flangeStresses[1] < 0)
            {
                reductionFactorControlFlangeOpp = YieldStressReductionFactorBottomNeg;
            }
            // The yield stress follows the controlling flange. The non-controlling design stress
            // further down also uses it, not the opposite flange's own yield stress.
            double yieldStress = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
            double stressRatio = flangeStressRatios[0];

            // Marker rule: 1 marks the controlling flange and 0 marks the opposite flange on the
            // same segment. -1 marks a flange that is not recorded; those are dropped at the end.
            obj11.ControllingFlange = 1;
            obj12.ControllingFlange = -1;
            obj21.ControllingFlange = 0;
            obj22.ControllingFlange = -1;

            // The comparisons use strict less-than, so on a tie the flange checked earlier keeps
            // control. For example, equal ratios of 0.8 on left top and right top leave the left
            // top flange in control.
            if (stressRatio < flangeStressRatios[1])
            {
                controlFlange = FlangeLocation.LeftBottomFlange;
                nonControlFlange = FlangeLocation.RightBottomFlange;
                controlFlangeOpp = FlangeLocation.LeftTopFlange;
                nonControlFlangeOpp = FlangeLocation.RightTopFlange;


                hybridFactor = LeftBeam.Parameters.LHybridFactorBottomFlange;
                reductionFactorControlFlange = 1.0;
                if (PositiveFlexure == true && flangeStresses[1] < 0)
                {
                    reductionFactorControlFlange = YieldStressReductionFactorBottomPos;
                }
                else if (PositiveFlexure == false && flangeStresses[1] < 0)
                {
                    reductionFactorControlFlange = YieldStressReductionFactorBottomNeg;
                }
                reductionFactorControlFlangeOpp = 1.0;
                if (PositiveFlexure == true && flangeStresses[0] < 0)
                {
                    reductionFactorControlFlangeOpp = YieldStressReductionFactorTopPos;
                }
                else if (PositiveFlexure == false && flangeStresses[0] < 0)
                {
                    reductionFactorControlFlangeOpp = YieldStressReductionFactorTopNeg;
                }
                yieldStress = (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn;
                stressRatio = flangeStressRatios[1];

                obj11.ControllingFlange = 0;
                obj12.ControllingFlange = -1;
                obj21.ControllingFlange = 1;
                obj22.ControllingFlange = -1;
            }
            // This compares against the running maximum, not against flange 0. The result is the
            // largest of the four ratios, not a pairwise winner.
            if (stressRatio < flangeStressRatios[2])
            {
                controlFlange = FlangeLocation.RightTopFlange;
                nonControlFlange = FlangeLocation.LeftTopFlange;
                controlFlangeOpp = FlangeLocation.RightBottomFlange;
                nonControlFlangeOpp = FlangeLocation.LeftBottomFlange;


                // The right-beam branches read the R-prefixed hybrid factors. The obj12 and obj22
                // Rh values above were taken from the L-prefixed properties of RightBeam.
                hybridFactor = RightBeam.Parameters.RHybridFactorTopFlange;
                reductionFactorControlFlange = 1.0;
                if (PositiveFlexure == true && flangeStresses[2] < 0)
                {
                    reductionFactorControlFlange = YieldStressReductionFactorTopPos;
                }
                else if (PositiveFlexure == false && flangeStresses[2] < 0)
                {
                    reductionFactorControlFlange = YieldStressReductionFactorTopNeg;
                }

                reductionFactorControlFlangeOpp = 1.0;
                if (PositiveFlexure == true && flangeStresses[3] < 0)
                {
                    reductionFactorControlFlangeOpp = YieldStressReductionFactorBottomPos;
                }
                else if (PositiveFlexure == false && flangeStresses[3] < 0)
                {
                    reductionFactorControlFlangeOpp = YieldStressReductionFactorBottomNeg;
                }
                yieldStress = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
                stressRatio = flangeStressRatios[2];

                // Once control moves to the right segment, both left records are marked -1 so they
                // are not stored.
                obj11.ControllingFlange = -1;
                obj12.ControllingFlange = 1;
                obj21.ControllingFlange = -1;
                obj22.ControllingFlange = 0;
            }
            if (stressRatio < flangeStressRatios[3])
            {
                controlFlange = FlangeLocation.RightBottomFlange;
                nonControlFlange = FlangeLocation.LeftBottomFlange;
                controlFlangeOpp = FlangeLocation.RightTopFlange;
                nonControlFlangeOpp = FlangeLocation.LeftTopFlange;

                hybridFactor = RightBeam.Parameters.RHybridFactorBottomFlange;
                reductionFactorControlFlange = 1.0;
                if (PositiveFlexure == true && flangeStresses[3] < 0)
                {
                    reductionFactorControlFlange = YieldStressReductionFactorBottomPos;
                }
                else if (PositiveFlexure == false && flangeStresses[3] < 0)
                {
                    reductionFactorControlFlange = YieldStressReductionFactorBottomNeg;
                }

                reductionFactorControlFlangeOpp = 1.0;
                if (PositiveFlexure == true && flangeStresses[2] < 0)
                {
                    reductionFactorControlFlangeOpp = YieldStressReductionFactorTopPos;
                }
                else if (PositiveFlexure == false && flangeStresses[2] < 0)
                {
                    reductionFactorControlFlangeOpp = YieldStressReductionFactorTopNeg;
                }
                yieldStress = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;
                stressRatio = flangeStressRatios[3];

                obj11.ControllingFlange = -1;
                obj12.ControllingFlange = 0;
                obj21.ControllingFlange = -1;
                obj22.ControllingFlange = 1;
            }

            // Restores the state captured before the silent first pass. That state may itself be
            // false, for an already-reported load or for 2015 and later.
            ReferencesStorage.Enabled = loggingValueFB;

            // This second pass recomputes only the controlling flange, and the opposite flange in
            // the next switch. Its only purpose is to write those steps to the report when logging
            // is on. The return values are discarded, and the stresses and ratios from the first
            // pass remain the ones used.
            switch (controlFlange)
            {
                case FlangeLocation.LeftTopFlange:
                    if (PositiveFlexure == true)
                    {
                        TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[0], (flangeStresses[0] >= 0 ? 1 : YieldStressReductionFactorTopPos), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[0], (flangeStresses[0] >= 0 ? 1 : YieldStressReductionFactorTopNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);
                    }
                    break;
                case FlangeLocation.LeftBottomFlange:
                    if (PositiveFlexure == true)
                    {
                        BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        // The ratio call reuses the stress from the first pass rather than the
                        // value just returned. The two must agree for the report to match the
                        // design.
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[1], (flangeStresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomPos), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[1], (flangeStresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

                    }
                    break;
                case FlangeLocation.RightTopFlange:
                    if (PositiveFlexure == true)
                    {
                        TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[2], (flangeStresses[2] >= 0 ? 1 : YieldStressReductionFactorTopPos), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);

                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[2], (flangeStresses[2] >= 0 ? 1 : YieldStressReductionFactorTopNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);

                    }
                    break;
                case FlangeLocation.RightBottomFlange:
                    if (PositiveFlexure == true)
                    {
                        BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[3], (flangeStresses[3] >= 0 ? 1 : YieldStressReductionFactorBottomPos), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);

                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[3], (flangeStresses[3] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);

                    }
                    break;
            }

            // The same replay for the opposite flange on the controlling segment. The non-control
            // flanges on the other segment are never replayed.
            switch (controlFlangeOpp)
            {
                case FlangeLocation.LeftTopFlange:
                    if (PositiveFlexure == true)
                    {
                        TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[0], (flangeStresses[0] >= 0 ? 1 : YieldStressReductionFactorTopPos), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);

                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[0], (flangeStresses[0] >= 0 ? 1 : YieldStressReductionFactorTopNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);

                    }
                    break;
                case FlangeLocation.LeftBottomFlange:
                    if (PositiveFlexure == true)
                    {
                        BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[1], (flangeStresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomPos), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[1], (flangeStresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

                    }
                    break;
                case FlangeLocation.RightTopFlange:
                    if (PositiveFlexure == true)
                    {
                        TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[2], (flangeStresses[2] >= 0 ? 1 : YieldStressReductionFactorTopPos), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);

                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[2], (flangeStresses[2] >= 0 ? 1 : YieldStressReductionFactorTopNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);

                    }
                    break;
                case FlangeLocation.RightBottomFlange:
                    if (PositiveFlexure == true)
                    {
                        BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[3], (flangeStresses[3] >= 0 ? 1 : YieldStressReductionFactorBottomPos), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);

                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(flangeStresses[3], (flangeStresses[3] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);

                    }
                    break;
            }

            // The cast to int relies on the FlangeLocation values matching the array order set up
            // above. Reordering the enum would silently pick the wrong stresses.
            double fcf = flangeStresses[Convert.ToInt32(controlFlange)];
            double fncf = flangeStresses[Convert.ToInt32(nonControlFlange)];
            double fcfOpp = flangeStresses[Convert.ToInt32(controlFlangeOpp)];
            double fnCfOpp = flangeStresses[Convert.ToInt32(nonControlFlangeOpp)];


            if (ReferencesStorage.Enabled == true)
            {
                ReferencesStorage.AddEquation(string.Format("Controlling Flange is {0}{1}{0} and non-controlling flange is {0}{2}{0}", EquationStyles.BOLD, DesignCodeAASHTO.FlangeLocationToString(controlFlange), DesignCodeAASHTO.FlangeLocationToString(controlFlangeOpp)));
                ReferencesStorage.AddEquation(string.Format("Controlling Flange stress, f_cf = {0}{1}{0}; Oppsite side, f_cf, opposite = {0}{2}{0}", EquationStyles.BOLD, Quantity.FromF_PER_L2(fcf, ForceUnit.Kip, LengthUnit.Inch).ToSmartString(), Quantity.FromF_PER_L2(fncf, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                ReferencesStorage.AddEquation(string.Format("non-controlling flange stress, f_ncf = {0}{1}{0}; Oppsite side, f_ncf, opposite = {0}{2}{0}", EquationStyles.BOLD, Quantity.FromF_PER_L2(fcfOpp, ForceUnit.Kip, LengthUnit.Inch).ToSmartString(), Quantity.FromF_PER_L2(fnCfOpp, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
            }


            // MinimumDesginStrength is held as a percentage, so it is divided by 100 to give a
            // fraction. For example, 75 becomes 0.75 of the yield-based limit.
            double controlFlangeDesignStress = m_designCode.ControllingFlangeDesignStress(fcf, hybridFactor, reductionFactorControlFlange, yieldStress, LeftBeam.Parameters.MinimumDesginStrength / 100);
            // This ratio scales the opposite flange below. A value close to zero would make the
            // next division blow up.
            double stressRatioControl = m_designCode.ControllingFlangeDesignStressRatio(controlFlangeDesignStress, fcf);
            // This is the larger of the opposite flange's own stress and the other segment's
            // matching stress divided by the control ratio. Example: fcfOpp = -10 ksi, fnCfOpp =
            // -12 ksi and a ratio of 1.5 give max(10, 8) = 10. If the ratio's magnitude is 0.001
            // or less, the second term is taken as 0, which leaves |fcfOpp|.
            double minAbsDesignStressesControlFlange = MathEx.Max(Math.Abs(fcfOpp), ((Math.Abs(stressRatioControl) > 0.001) ? Math.Abs(fnCfOpp / stressRatioControl) : 0.0));
            // The first result is not final. It is bounded next by the reduction factor, the yield
            // stress and the minimum design strength.
            double nonControlFlangeDesignStress1 = EqDesignNonControllingFlangeStress1.Calc(stressRatioControl, minAbsDesignStressesControlFlange, hybridFactor);
            double nonControlFlangeDesignStress2 = m_designCode.NonControllingFlangeDesignStress(nonControlFlangeDesignStress1, reductionFactorControlFlangeOpp, yieldStress, LeftBeam.Parameters.MinimumDesginStrength / 100);

            // Design stresses go only on the controlling flange and its opposite. The other two
            // records keep their default Fcf, but they are marked -1 and are dropped at the end
            // anyway.
            if (controlFlange == FlangeLocation.LeftTopFlange)
            {
                obj11.Fcf = controlFlangeDesignStress;
            }
            else if (controlFlange == FlangeLocation.RightTopFlange)
            {
                obj12.Fcf = controlFlangeDesignStress;
            }
            else if (controlFlange == FlangeLocation.LeftBottomFlange)
            {
                obj21.Fcf = controlFlangeDesignStress;
            }
            else if (controlFlange == FlangeLocation.RightBottomFlange)
            {
                obj22.Fcf = controlFlangeDesignStress;
            }

            if (controlFlangeOpp == FlangeLocation.LeftTopFlange)
            {
                obj11.Fcf = nonControlFlangeDesignStress2;
            }
            else if (controlFlangeOpp == FlangeLocation.RightTopFlange)
            {
                obj12.Fcf = nonControlFlangeDesignStress2;
            }
            else if (controlFlangeOpp == FlangeLocation.LeftBottomFlange)
            {
                obj21.Fcf = nonControlFlangeDesignStress2;
            }
            else if (controlFlangeOpp == FlangeLocation.RightBottomFlange)
            {
                obj22.Fcf = nonControlFlangeDesignStress2;
            }
            // A zero stress counts as tension here too, which keeps the force sign consistent with
            // the alpha rule above.
            bool isControlFlangeInTension = fcf >= 0 ? true : false;
            bool isNonControlFlangeInTension = fcfOpp >= 0 ? true : false;
            // The four branches below split on whether the controlling flange is a top or a bottom
            // flange, and on the flexure sign. In every branch the top flange uses area code 3 and
            // the bottom flange uses code 4, whichever flange controls. Each branch ends with the
            // top and bottom DesignForces stored for that flexure sign.
            if (controlFlange == FlangeLocation.LeftTopFlange || controlFlange == FlangeLocation.RightTopFlange)
            {
                if (PositiveFlexure == true)
                {

                    DesignForces obj1 = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Top Flange):"));
                    }
                    // The last argument is true only when Location equals 1. The tension flag is
                    // passed so the area can differ between tension and compression.
                    double effectiveArea = AreaOfFlange(3, isControlFlangeInTension, false, Location == 1);
                    obj1.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                    // FlangeDesignForce gives a magnitude, and the sign is applied afterwards:
                    // positive for tension and negative for compression. For example, 30 ksi on 20
                    // in² becomes +600 kips in tension or -600 kips in compression.
                    obj1.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    // The outer and inner plate shares are split from the signed force, so both
                    // carry the same sign as the flange force.
                    obj1.HorizontalForceOuterPlate = OuterPlateForce(3, obj1.HorizontalForce);
                    obj1.HorizontalForceInnerPlate = InnerPlateForce(3, obj1.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }


                    // The composite check is made once here and reused for the bottom flange
                    // record. Only the top flange lateral moment receives it, while the bottom
                    // flange moment calls always pass false.
                    bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, true);
                    obj1.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                    obj1.Moment = FactoredLateralBendingTopUnderPosFlexure(isSectionCompositeInLLCombination, false);
                    // The single & evaluates both sides. Either way, the moment is written only
                    // when both are true.
                    if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with positive LL = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.Moment, DataType.Moment).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format(""));
                    }

                    // Top and bottom results are kept separately for each flexure sign. Each call
                    // overwrites the previous load's results for that sign.
                    TopDesignForcesPosFlexure = obj1;

                    // In this branch, a top flange that is not the left top flange must be the
                    // right top flange, so the else branch fills obj12.
                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        obj11.EffectiveArea = effectiveArea;
                        obj11.Pcf = obj1.HorizontalForce;
                        obj11.MLateral = obj1.Moment;
                        obj11.PcfOuter = obj1.HorizontalForceOuterPlate;
                        obj11.PcfInner = obj1.HorizontalForceInnerPlate;
                        obj11.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        obj12.EffectiveArea = effectiveArea;
                        obj12.Pcf = obj1.HorizontalForce;
                        obj12.MLateral = obj1.Moment;
                        obj12.PcfOuter = obj1.HorizontalForceOuterPlate;
                        obj12.PcfInner = obj1.HorizontalForceInnerPlate;
                        obj12.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                    }

                    DesignForces obj2 = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Bottom Flange):"));
                    }
                    effectiveArea = AreaOfFlange(4, isNonControlFlangeInTension, false, Location == 1);
                    obj2.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                    obj2.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    obj2.HorizontalForceOuterPlate = OuterPlateForce(4, obj2.HorizontalForce);
                    obj2.HorizontalForceInnerPlate = InnerPlateForce(4, obj2.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }
                    obj2.Moment = FactoredLateralBendingBottomUnderPosFlexure(false, false);
                    obj2.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                    BottomDesignForcesPosFlexure = obj2;

                    // The opposite flange is on the controlling segment, so left top control gives
                    // left bottom (obj21). Otherwise it is right bottom (obj22).
                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        obj21.EffectiveArea = effectiveArea;
                        obj21.Pcf = obj2.HorizontalForce;
                        obj21.MLateral = obj2.Moment;
                        obj21.PcfOuter = obj2.HorizontalForceOuterPlate;
                        obj21.PcfInner = obj2.HorizontalForceInnerPlate;
                        obj21.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        obj22.EffectiveArea = effectiveArea;
                        obj22.Pcf = obj2.HorizontalForce;
                        obj22.MLateral = obj2.Moment;
                        obj22.PcfOuter = obj2.HorizontalForceOuterPlate;
                        obj22.PcfInner = obj2.HorizontalForceInnerPlate;
                        obj22.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                    }
                }
                else
                {
                    DesignForces obj1 = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Top Flange):"));
                    }
                    double effectiveArea = AreaOfFlange(3, isControlFlangeInTension, false, Location == 1);
                    obj1.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                    obj1.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    obj1.HorizontalForceOuterPlate = OuterPlateForce(3, obj1.HorizontalForce);
                    obj1.HorizontalForceInnerPlate = InnerPlateForce(3, obj1.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }
                    // For negative flexure, the composite check is made with false, paired with
                    // the negative live-load lateral moment below.
                    bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, false);
                    obj1.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                    obj1.Moment = FactoredLateralBendingTopUnderNegFlexure(isSectionCompositeInLLCombination, false);
                    if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with negative LL = {0}{1}{0}\n", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.Moment, DataType.Moment).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format(""));
                    }

                    TopDesignForcesNegFlexure = obj1;

                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        obj11.EffectiveArea = effectiveArea;
                        obj11.Pcf = obj1.HorizontalForce;
                        obj11.MLateral = obj1.Moment;
                        obj11.PcfOuter = obj1.HorizontalForceOuterPlate;
                        obj11.PcfInner = obj1.HorizontalForceInnerPlate;
                        obj11.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        obj12.EffectiveArea = effectiveArea;
                        obj12.Pcf = obj1.HorizontalForce;
                        obj12.MLateral = obj1.Moment;
                        obj12.PcfOuter = obj1.HorizontalForceOuterPlate;
                        obj12.PcfInner = obj1.HorizontalForceInnerPlate;
                        obj12.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                    }

                    DesignForces obj2 = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Bottom Flange):"));
                    }
                    effectiveArea = AreaOfFlange(4, isNonControlFlangeInTension, false, Location == 1);
                    obj2.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                    obj2.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    obj2.HorizontalForceOuterPlate = OuterPlateForce(4, obj2.HorizontalForce);
                    obj2.HorizontalForceInnerPlate = InnerPlateForce(4, obj2.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }

                    obj2.Moment = FactoredLateralBendingBottomUnderNegFlexure(false, false);
                    obj2.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                    BottomDesignForcesNegFlexure = obj2;

                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        obj21.EffectiveArea = effectiveArea;
                        obj21.Pcf = obj2.HorizontalForce;
                        obj21.MLateral = obj2.Moment;
                        obj21.PcfOuter = obj2.HorizontalForceOuterPlate;
                        obj21.PcfInner = obj2.HorizontalForceInnerPlate;
                        obj21.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        obj22.EffectiveArea = effectiveArea;
                        obj22.Pcf = obj2.HorizontalForce;
                        obj22.MLateral = obj2.Moment;
                        obj22.PcfOuter = obj2.HorizontalForceOuterPlate;
                        obj22.PcfInner = obj2.HorizontalForceInnerPlate;
                        obj22.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                    }
                }
            }
            else if (PositiveFlexure == true)
            {
                DesignForces obj1 = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Bottom Flange):"));
                }
                double effectiveArea = AreaOfFlange(4, isControlFlangeInTension, false, Location == 1);
                obj1.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                obj1.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                obj1.HorizontalForceOuterPlate = OuterPlateForce(4, obj1.HorizontalForce);
                obj1.HorizontalForceInnerPlate = InnerPlateForce(4, obj1.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                // This bottom moment is taken before the composite check and never depends on it.
                // The flag computed next is used only for the top flange moment and the stored
                // records.
                obj1.Moment = FactoredLateralBendingBottomUnderPosFlexure(false, false);
                bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, true);
                obj1.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                BottomDesignForcesPosFlexure = obj1;

                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    obj21.EffectiveArea = effectiveArea;
                    obj21.Pcf = obj1.HorizontalForce;
                    obj21.MLateral = obj1.Moment;
                    obj21.PcfOuter = obj1.HorizontalForceOuterPlate;
                    obj21.PcfInner = obj1.HorizontalForceInnerPlate;
                    obj21.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                }
                else
                {
                    obj22.EffectiveArea = effectiveArea;
                    obj22.Pcf = obj1.HorizontalForce;
                    obj22.MLateral = obj1.Moment;
                    obj22.PcfOuter = obj1.HorizontalForceOuterPlate;
                    obj22.PcfInner = obj1.HorizontalForceInnerPlate;
                    obj22.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                }

                DesignForces obj2 = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Top Flange):"));
                }
                effectiveArea = AreaOfFlange(3, isNonControlFlangeInTension, false, Location == 1);
                obj2.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                obj2.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                obj2.HorizontalForceOuterPlate = OuterPlateForce(3, obj2.HorizontalForce);
                obj2.HorizontalForceInnerPlate = InnerPlateForce(3, obj2.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                obj2.Moment = FactoredLateralBendingTopUnderPosFlexure(isSectionCompositeInLLCombination, false);
                obj2.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with positive LL = {0}{1}{0}\n", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.Moment, DataType.Moment).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format(""));
                }

                TopDesignForcesPosFlexure = obj2;

                // With left bottom control, the opposite is left top (obj11). Otherwise control is
                // right bottom and the opposite is right top (obj12).
                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    obj11.EffectiveArea = effectiveArea;
                    obj11.Pcf = obj2.HorizontalForce;
                    obj11.MLateral = obj2.Moment;
                    obj11.PcfOuter = obj2.HorizontalForceOuterPlate;
                    obj11.PcfInner = obj2.HorizontalForceInnerPlate;
                    obj11.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                }
                else
                {
                    obj12.EffectiveArea = effectiveArea;
                    obj12.Pcf = obj2.HorizontalForce;
                    obj12.MLateral = obj2.Moment;
                    obj12.PcfOuter = obj2.HorizontalForceOuterPlate;
                    obj12.PcfInner = obj2.HorizontalForceInnerPlate;
                    obj12.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                }
            }
            else
            {
                DesignForces obj1 = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Bottom Flange):"));
                }
                double effectiveArea = AreaOfFlange(4, isControlFlangeInTension, false, Location == 1);
                obj1.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                obj1.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                obj1.HorizontalForceOuterPlate = OuterPlateForce(4, obj1.HorizontalForce);
                obj1.HorizontalForceInnerPlate = InnerPlateForce(4, obj1.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj1.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                obj1.Moment = FactoredLateralBendingBottomUnderNegFlexure(false, false);
                bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, false);
                obj1.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                BottomDesignForcesNegFlexure = obj1;

                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    obj21.EffectiveArea = effectiveArea;
                    obj21.Pcf = obj1.HorizontalForce;
                    obj21.MLateral = obj1.Moment;
                    obj21.PcfOuter = obj1.HorizontalForceOuterPlate;
                    obj21.PcfInner = obj1.HorizontalForceInnerPlate;
                    obj21.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                }
                else
                {
                    obj22.EffectiveArea = effectiveArea;
                    obj22.Pcf = obj1.HorizontalForce;
                    obj22.MLateral = obj1.Moment;
                    obj22.PcfOuter = obj1.HorizontalForceOuterPlate;
                    obj22.PcfInner = obj1.HorizontalForceInnerPlate;
                    obj22.IsSectionCompositeInLLCombination = obj1.IsSectionCompositeInLLCombination;
                }

                DesignForces obj2 = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Top Flange):"));
                }
                effectiveArea = AreaOfFlange(3, isNonControlFlangeInTension, false, Location == 1);
                obj2.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                obj2.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                obj2.HorizontalForceOuterPlate = OuterPlateForce(3, obj2.HorizontalForce);
                obj2.HorizontalForceInnerPlate = InnerPlateForce(3, obj2.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                obj2.Moment = FactoredLateralBendingTopUnderNegFlexure(isSectionCompositeInLLCombination, false);
                obj2.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with negative LL = {0}{1}{0}\n", EquationStyles.BOLD, QuantityExtensions.FromDataType(obj2.Moment, DataType.Moment).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format(""));
                }

                TopDesignForcesNegFlexure = obj2;

                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    obj11.EffectiveArea = effectiveArea;
                    obj11.Pcf = obj2.HorizontalForce;
                    obj11.MLateral = obj2.Moment;
                    obj11.PcfOuter = obj2.HorizontalForceOuterPlate;
                    obj11.PcfInner = obj2.HorizontalForceInnerPlate;
                    obj11.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                }
                else
                {
                    obj12.EffectiveArea = effectiveArea;
                    obj12.Pcf = obj2.HorizontalForce;
                    obj12.MLateral = obj2.Moment;
                    obj12.PcfOuter = obj2.HorizontalForceOuterPlate;
                    obj12.PcfInner = obj2.HorizontalForceInnerPlate;
                    obj12.IsSectionCompositeInLLCombination = obj2.IsSectionCompositeInLLCombination;
                }
            }
            // Undoes the already-reported suppression, bringing back the state captured before it.
            ReferencesStorage.Enabled = fLoggingValue;

            // Only the two flanges marked 1 or 0 are stored. The Contains check keeps a record
            // from being added twice, and it depends on how DesignLoadDetails defines equality.
            if (!mDesignLoadDetails.Contains(obj11) && obj11.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(obj11);
            }
            if (!mDesignLoadDetails.Contains(obj21) && obj21.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(obj21);
            }
            if (!mDesignLoadDetails.Contains(obj12) && obj12.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(obj12);
            }
            if (!mDesignLoadDetails.Contains(obj22) && obj22.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(obj22);
            }
            // This final restore, applied only for 2015 and later, brings back the caller's
            // logging state that was switched off at the start.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = loggingValue;
            }
        }
        #endregion
    }
}
