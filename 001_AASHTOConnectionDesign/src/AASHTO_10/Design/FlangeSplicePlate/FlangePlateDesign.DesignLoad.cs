/*
 * Works out, for one load case and one sign of flexure, the design stresses and horizontal flange
 * forces for a splice that joins a left and a right beam. CalculateDesignLoad first computes a
 * bending stress and a stress ratio at all four flanges with equation logging switched off. It
 * takes the flange with the largest ratio as the controlling one, derives that flange's design
 * stress, and from it derives the design stress of the opposite flange on the same beam. Those
 * stresses become signed horizontal forces, split into outer- and inner-plate parts and stored in
 * the instance's Top and Bottom design-force members for the current sign. The two records for the
 * controlling beam are then appended to mDesignLoadDetails. The static ReferencesStorage.Enabled
 * flag is shared state: it is saved and toggled several times in a fixed order and, on a normal
 * return, ends at its entry value.
 */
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
        /// Fills four per-flange DesignLoadDetails records for the current m_loads and the given
        /// flexure sign. It then sets either TopDesignForcesPosFlexure and
        /// BottomDesignForcesPosFlexure (PositiveFlexure true) or the two NegFlexure members
        /// (false). Every call overwrites the two members for its sign, so the last call for a
        /// given sign wins, whichever flange controls. The method decides which flange each stress,
        /// area, force and lateral-bending helper is evaluated for, and which record receives the
        /// results.
        /// </summary>
        public void CalculateDesignLoad(bool PositiveFlexure)
        {
            // Entry value of the logging flag. Only the final block puts it back, and only for the
            // same newer design codes that switch logging off here. For older codes the flag is
            // not changed before fLoggingValue is read, so the restore through fLoggingValue
            // covers them.
            bool loggingValue = ReferencesStorage.Enabled;
            // For design codes at or after AASHTO_10_LRFD_2017_8 the whole calculation runs
            // without writing equations to ReferencesStorage, whatever the caller had set. Every
            // later save of the flag then captures false, so none of the intermediate restores can
            // switch logging back on before the final block.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = false;
            }

            // Four records, one per flange.
            DesignLoadDetails leftTop = new DesignLoadDetails();
            // All four records share the load's ID, description and flexure sign. Only Left and
            // Top differ, and those two flags are what identify the flange a record belongs to
            // once it is in mDesignLoadDetails.
            leftTop.LoadID = m_loads.ID;
            leftTop.Description = m_loads.Description;
            leftTop.TypeOfFlexure = PositiveFlexure;
            leftTop.Left = true;
            leftTop.Top = true;

            DesignLoadDetails rightTop = new DesignLoadDetails();
            rightTop.LoadID = m_loads.ID;
            rightTop.Description = m_loads.Description;
            rightTop.TypeOfFlexure = PositiveFlexure;
            rightTop.Left = false;
            rightTop.Top = true;

            DesignLoadDetails leftBottom = new DesignLoadDetails();
            leftBottom.LoadID = m_loads.ID;
            leftBottom.Description = m_loads.Description;
            leftBottom.TypeOfFlexure = PositiveFlexure;
            leftBottom.Left = true;
            leftBottom.Top = false;

            DesignLoadDetails rightBottom = new DesignLoadDetails();
            rightBottom.LoadID = m_loads.ID;
            rightBottom.Description = m_loads.Description;
            rightBottom.TypeOfFlexure = PositiveFlexure;
            rightBottom.Left = false;
            rightBottom.Top = false;

            // Captured after the design-code switch-off, so for newer codes it is already false.
            // It is restored just before the records are appended, which undoes only the per-load
            // suppression below.
            bool fLoggingValue = ReferencesStorage.Enabled;
            // A load ID already present in the set for this flexure sign is calculated again but
            // not logged. Positive and negative flexure keep separate sets, so a load found in one
            // set is still logged for the other sign. For an ID in neither set the flag is left as
            // it was.
            if (PositiveFlexure == true && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            else if (PositiveFlexure == false && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // Slots follow a fixed order: 0 left top, 1 left bottom, 2 right top, 3 right bottom.
            // The controlling-flange search and the Convert.ToInt32 lookups further down both
            // depend on this order.
            double[] flangeStresses = new double[4];
            double[] flangeStressRatios = new double[4];

            // Third save of the flag, taken after any per-load suppression. Logging is then forced
            // off so that computing all four stresses and ratios writes nothing. Only the
            // controlling flange and its opposite are evaluated again later, after this value is
            // restored.
            bool loggingValueFB = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            // Positive and negative flexure use separate stress methods and separate Pos/Neg
            // reduction factors but the same ratio call. Top flanges always pair with a Top
            // reduction factor and fynPGTop, and bottom flanges with a Bottom factor and fynPGBot.
            if (PositiveFlexure)
            {
                flangeStresses[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                // The factor argument is 1 for a stress of zero or more and the reduction factor
                // only for a negative stress. For example, with YieldStressReductionFactorTopPos =
                // 0.9, a stress of -20 passes 0.9 while +20 passes 1. The yield stress is the
                // plate-girder top-flange value when IsPlateGirderSection is set and fyn
                // otherwise.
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
                // The same four evaluations for negative flexure, through the NegFlexure stress
                // methods and the TopNeg/BottomNeg reduction factors. Slots and yield stresses are
                // chosen exactly as in the positive branch.
                flangeStresses[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                flangeStressRatios[0] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[0], (flangeStresses[0] >= 0 ? 1 : YieldStressReductionFactorTopNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);

                flangeStresses[1] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                flangeStressRatios[1] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[1], (flangeStresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

                flangeStresses[2] = TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                flangeStressRatios[2] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[2], (flangeStresses[2] >= 0 ? 1 : YieldStressReductionFactorTopNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);

                flangeStresses[3] = BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                flangeStressRatios[3] = m_designCode.BendingStressAtFlangeRatio(flangeStresses[3], (flangeStresses[3] >= 0 ? 1 : YieldStressReductionFactorBottomNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);
            }

            // The records map to array slots crosswise, not in declaration order: leftBottom takes
            // slot 1 and rightTop takes slot 2.
            leftTop.FlangeStress = flangeStresses[0];
            leftBottom.FlangeStress = flangeStresses[1];
            rightTop.FlangeStress = flangeStresses[2];
            rightBottom.FlangeStress = flangeStresses[3];

            // Rh is copied from each flange's own beam and level for all four records. The single
            // hybridFactor used in the design-stress equations is chosen separately below, from
            // the controlling flange only.
            leftTop.Rh = LeftBeam.Parameters.LHybridFactorTopFlange;
            leftBottom.Rh = LeftBeam.Parameters.LHybridFactorBottomFlange;
            rightTop.Rh = RightBeam.Parameters.LHybridFactorTopFlange;
            rightBottom.Rh = RightBeam.Parameters.LHybridFactorBottomFlange;

            // Alpha starts at 1.0 on all four records and is replaced below only for a flange
            // whose stress is negative. It uses the same rule as the factor argument of the ratio
            // calls, so each record's Alpha equals the factor its ratio was computed with.
            leftBottom.Alpha = rightTop.Alpha = rightBottom.Alpha = leftTop.Alpha = 1.0;
            // For example, under positive flexure a left top stress of -15 gives
            // YieldStressReductionFactorTopPos. A stress of exactly 0 keeps 1.0 because the test
            // is a strict less-than.
            if (PositiveFlexure == true && leftTop.FlangeStress < 0)
            {
                leftTop.Alpha = YieldStressReductionFactorTopPos;
            }
            else if (PositiveFlexure == false && leftTop.FlangeStress < 0)
            {
                leftTop.Alpha = YieldStressReductionFactorTopNeg;
            }
            // Bottom flanges take the BottomPos or BottomNeg factor; otherwise the rule is the
            // same as for the top flanges.
            if (PositiveFlexure == true && leftBottom.FlangeStress < 0)
            {
                leftBottom.Alpha = YieldStressReductionFactorBottomPos;
            }
            else if (PositiveFlexure == false && leftBottom.FlangeStress < 0)
            {
                leftBottom.Alpha = YieldStressReductionFactorBottomNeg;
            }

            if (PositiveFlexure == true && rightTop.FlangeStress < 0)
            {
                rightTop.Alpha = YieldStressReductionFactorTopPos;
            }
            else if (PositiveFlexure == false && rightTop.FlangeStress < 0)
            {
                rightTop.Alpha = YieldStressReductionFactorTopNeg;
            }
            if (PositiveFlexure == true && rightBottom.FlangeStress < 0)
            {
                rightBottom.Alpha = YieldStressReductionFactorBottomPos;
            }
            else if (PositiveFlexure == false && rightBottom.FlangeStress < 0)
            {
                rightBottom.Alpha = YieldStressReductionFactorBottomNeg;
            }

            // Working defaults for the search: left top controls, right top is the flange at the
            // same level on the other beam, and left bottom is the opposite flange on the same
            // beam. Each branch that picks a new controlling flange resets all four together, so
            // the opposite flange is always on the controlling beam.
            FlangeLocation controlFlange = FlangeLocation.LeftTopFlange;
            FlangeLocation nonControlFlange = FlangeLocation.RightTopFlange;
            FlangeLocation controlFlangeOpp = FlangeLocation.LeftBottomFlange;
            FlangeLocation nonControlFlangeOpp = FlangeLocation.RightBottomFlange;


            // The hybrid factor, both reduction factors, the yield stress and stressRatio start at
            // the left top flange's values. They are replaced as a set whenever a later flange
            // wins the comparison.
            double hybridFactor = LeftBeam.Parameters.LHybridFactorTopFlange;
            double reductionFactorControlFlange = 1.0;
            double reductionFactorControlFlangeOpp = 1.0;

            // reductionFactorControlFlange follows the controlling flange's stress sign and
            // reductionFactorControlFlangeOpp follows the opposite flange's sign, here slots 0 and
            // 1. Either stays 1.0 when its stress is zero or more.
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
            // The yield stress is taken only from the controlling flange. The non-controlling
            // flange's design stress computed later uses this same value.
            double yieldStress = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
            double stressRatio = flangeStressRatios[0];

            // ControllingFlange codes are 1 for the controlling flange, 0 for the opposite flange
            // on the same beam, and -1 for both flanges of the other beam. Each winning branch
            // rewrites all four codes, and records left at -1 are not added to mDesignLoadDetails.
            leftTop.ControllingFlange = 1;
            rightTop.ControllingFlange = -1;
            leftBottom.ControllingFlange = 0;
            rightBottom.ControllingFlange = -1;

            // The search walks slots 1 to 3 and switches whenever a ratio is strictly greater than
            // the current best, so the largest ratio wins and a tie keeps the earlier flange. For
            // example, ratios 0.6, 0.8, 0.8, 0.5 make left bottom control: 0.6 < 0.8 switches,
            // then 0.8 < 0.8 and 0.8 < 0.5 are both false.
            if (stressRatio < flangeStressRatios[1])
            {
                controlFlange = FlangeLocation.LeftBottomFlange;
                nonControlFlange = FlangeLocation.RightBottomFlange;
                controlFlangeOpp = FlangeLocation.LeftTopFlange;
                nonControlFlangeOpp = FlangeLocation.RightTopFlange;


                // Left bottom wins: the controlling values come from slot 1 and the
                // opposite-flange reduction factor from the sign in slot 0.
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

                leftTop.ControllingFlange = 0;
                rightTop.ControllingFlange = -1;
                leftBottom.ControllingFlange = 1;
                rightBottom.ControllingFlange = -1;
            }
            // This compares against whichever flange has won so far, not only against left top. A
            // right-top win makes right bottom the opposite flange and left top the same-level
            // flange on the other beam.
            if (stressRatio < flangeStressRatios[2])
            {
                controlFlange = FlangeLocation.RightTopFlange;
                nonControlFlange = FlangeLocation.LeftTopFlange;
                controlFlangeOpp = FlangeLocation.RightBottomFlange;
                nonControlFlangeOpp = FlangeLocation.LeftBottomFlange;


                // The right-beam branches read the R-prefixed hybrid factors. The rightTop and rightBottom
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

                leftTop.ControllingFlange = -1;
                rightTop.ControllingFlange = 1;
                leftBottom.ControllingFlange = -1;
                rightBottom.ControllingFlange = 0;
            }
            // Last comparison. A right-bottom win takes the slot 3 values for the controlling
            // flange and the slot 2 sign for the opposite factor. After this step the controlling
            // flange holds the largest of the four ratios.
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

                leftTop.ControllingFlange = -1;
                rightTop.ControllingFlange = 0;
                leftBottom.ControllingFlange = -1;
                rightBottom.ControllingFlange = 1;
            }

            // Logging returns to its value before the silent pass. That value may still be false
            // from the design-code or per-load switch-off.
            ReferencesStorage.Enabled = loggingValueFB;

            // Repeats the stress and ratio calls for the controlling flange only, now with the
            // logging flag restored. The return values are discarded: the values stored in
            // flangeStresses and flangeStressRatios during the silent pass are the ones used
            // below.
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

            // The same repetition for the opposite flange on the controlling beam. The other
            // beam's flanges are not evaluated again.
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

            // Convert.ToInt32 turns the FlangeLocation into an array index, so this needs the enum
            // values of the four flanges to equal the slots used above: 0 left top, 1 left bottom,
            // 2 right top, 3 right bottom. fncf and fnCfOpp are the other beam's flanges at the
            // controlling and opposite levels.
            double fcf = flangeStresses[Convert.ToInt32(controlFlange)];
            double fncf = flangeStresses[Convert.ToInt32(nonControlFlange)];
            double fcfOpp = flangeStresses[Convert.ToInt32(controlFlangeOpp)];
            double fnCfOpp = flangeStresses[Convert.ToInt32(nonControlFlangeOpp)];


            // These report lines call controlFlangeOpp, the opposite flange on the controlling
            // beam, the non-controlling flange. The rest of the method uses that same meaning.
            if (ReferencesStorage.Enabled == true)
            {
                ReferencesStorage.AddEquation(string.Format("Controlling Flange is {0}{1}{0} and non-controlling flange is {0}{2}{0}", EquationStyles.BOLD, DesignCodeAASHTO.FlangeLocationToString(controlFlange), DesignCodeAASHTO.FlangeLocationToString(controlFlangeOpp)));
                ReferencesStorage.AddEquation(string.Format("Controlling Flange stress, f_cf = {0}{1}{0}; Oppsite side, f_cf, opposite = {0}{2}{0}", EquationStyles.BOLD, Quantity.FromF_PER_L2(fcf, ForceUnit.Kip, LengthUnit.Inch).ToSmartString(), Quantity.FromF_PER_L2(fncf, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
                ReferencesStorage.AddEquation(string.Format("non-controlling flange stress, f_ncf = {0}{1}{0}; Oppsite side, f_ncf, opposite = {0}{2}{0}", EquationStyles.BOLD, Quantity.FromF_PER_L2(fcfOpp, ForceUnit.Kip, LengthUnit.Inch).ToSmartString(), Quantity.FromF_PER_L2(fnCfOpp, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()));
            }


            // The controlling design stress is built from fcf with the controlling flange's hybrid
            // factor, reduction factor and yield stress. MinimumDesginStrength is read from
            // LeftBeam whichever beam controls, and is divided by 100 before it is passed, so a
            // stored 75 arrives as 0.75.
            double controlFlangeDesignStress = m_designCode.ControllingFlangeDesignStress(fcf, hybridFactor, reductionFactorControlFlange, yieldStress, LeftBeam.Parameters.MinimumDesginStrength / 100);
            // The ratio of the controlling design stress to fcf scales the opposite-flange
            // stresses in the next two steps.
            double stressRatioControl = m_designCode.ControllingFlangeDesignStressRatio(controlFlangeDesignStress, fcf);
            // The magnitude used for the opposite flange is the larger of its own stress and the
            // other beam's opposite stress divided by stressRatioControl. For example, fcfOpp =
            // -10, fnCfOpp = -12 and a ratio of 1.5 give max(10, 8) = 10. When the ratio's
            // magnitude is 0.001 or less, the division is skipped and that term is 0, so the
            // result is just |fcfOpp|.
            double minAbsDesignStressesControlFlange = MathEx.Max(Math.Abs(fcfOpp), ((Math.Abs(stressRatioControl) > 0.001) ? Math.Abs(fnCfOpp / stressRatioControl) : 0.0));
            // The first non-controlling design stress combines the controlling flange's ratio and
            // hybrid factor with the magnitude from the line above. The opposite flange's own Rh
            // is not used in this method's stress equations.
            double nonControlFlangeDesignStress1 = EqDesignNonControllingFlangeStress1.Calc(stressRatioControl, minAbsDesignStressesControlFlange, hybridFactor);
            // The second step applies the opposite flange's reduction factor but the controlling
            // flange's yield stress, again with the LeftBeam minimum divided by 100. This value,
            // not nonControlFlangeDesignStress1, is what the opposite record and its force
            // receive.
            double nonControlFlangeDesignStress2 = m_designCode.NonControllingFlangeDesignStress(nonControlFlangeDesignStress1, reductionFactorControlFlangeOpp, yieldStress, LeftBeam.Parameters.MinimumDesginStrength / 100);

            // Only the controlling record and its opposite get an Fcf here. The other beam's two
            // records are not assigned one and are left out of mDesignLoadDetails at the end.
            if (controlFlange == FlangeLocation.LeftTopFlange)
            {
                leftTop.Fcf = controlFlangeDesignStress;
            }
            else if (controlFlange == FlangeLocation.RightTopFlange)
            {
                rightTop.Fcf = controlFlangeDesignStress;
            }
            else if (controlFlange == FlangeLocation.LeftBottomFlange)
            {
                leftBottom.Fcf = controlFlangeDesignStress;
            }
            else if (controlFlange == FlangeLocation.RightBottomFlange)
            {
                rightBottom.Fcf = controlFlangeDesignStress;
            }

            if (controlFlangeOpp == FlangeLocation.LeftTopFlange)
            {
                leftTop.Fcf = nonControlFlangeDesignStress2;
            }
            else if (controlFlangeOpp == FlangeLocation.RightTopFlange)
            {
                rightTop.Fcf = nonControlFlangeDesignStress2;
            }
            else if (controlFlangeOpp == FlangeLocation.LeftBottomFlange)
            {
                leftBottom.Fcf = nonControlFlangeDesignStress2;
            }
            else if (controlFlangeOpp == FlangeLocation.RightBottomFlange)
            {
                rightBottom.Fcf = nonControlFlangeDesignStress2;
            }
            // Tension is judged from the raw stresses, not the design stresses. A stress of
            // exactly 0 counts as tensile, so it keeps a positive force and passes true to
            // AreaOfFlange.
            bool isControlFlangeInTension = fcf >= 0 ? true : false;
            bool isNonControlFlangeInTension = fcfOpp >= 0 ? true : false;
            // There are four branches: top or bottom controlling, each split by flexure sign. In
            // every branch the top flange's force uses the code 3 and the bottom flange's force
            // uses 4 in AreaOfFlange, OuterPlateForce and InnerPlateForce. The top forces always
            // go to the Top member and the bottom forces to the Bottom member for the current
            // sign.
            if (controlFlange == FlangeLocation.LeftTopFlange || controlFlange == FlangeLocation.RightTopFlange)
            {
                if (PositiveFlexure == true)
                {

                    DesignForces controllingForces = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Top Flange):"));
                    }
                    // AreaOfFlange receives the tension flag of the flange whose force it feeds
                    // and Location == 1 as a flag. The same effectiveArea variable is reused for
                    // the opposite flange, so each record copies it before it is reassigned.
                    double effectiveArea = AreaOfFlange(3, isControlFlangeInTension, false, Location == 1);
                    controllingForces.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                    // The design force is signed afterwards: it is multiplied by -1 when fcf is
                    // negative. For example, a result of 300 for a compressive controlling flange
                    // is stored as -300, and the plate split below receives the signed value.
                    controllingForces.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    // The outer and inner plate shares are both derived from the already signed
                    // horizontal force, with the top-flange code.
                    controllingForces.HorizontalForceOuterPlate = OuterPlateForce(3, controllingForces.HorizontalForce);
                    controllingForces.HorizontalForceInnerPlate = InnerPlateForce(3, controllingForces.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }


                    // Composite behaviour under live load is queried on LeftBeam only, with true
                    // for positive flexure. The flag feeds the top flange's lateral bending and is
                    // also copied onto the bottom flange's forces.
                    bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, true);
                    controllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                    controllingForces.Moment = FactoredLateralBendingTopUnderPosFlexure(isSectionCompositeInLLCombination, false);
                    // The lateral moment is written to the report only when the section is
                    // composite in the live-load combination and logging is on. An empty equation
                    // follows it as a separator.
                    if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with positive LL = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.Moment, DataType.Moment).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format(""));
                    }

                    // Stored on the instance as the positive-flexure top forces, replacing any
                    // earlier value for this sign. The same values are then copied into whichever
                    // top record controls.
                    TopDesignForcesPosFlexure = controllingForces;

                    // In this branch, a top flange that is not the left top flange must be the
                    // right top flange, so the else branch fills rightTop.
                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        leftTop.EffectiveArea = effectiveArea;
                        leftTop.Pcf = controllingForces.HorizontalForce;
                        leftTop.MLateral = controllingForces.Moment;
                        leftTop.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                        leftTop.PcfInner = controllingForces.HorizontalForceInnerPlate;
                        leftTop.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        rightTop.EffectiveArea = effectiveArea;
                        rightTop.Pcf = controllingForces.HorizontalForce;
                        rightTop.MLateral = controllingForces.Moment;
                        rightTop.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                        rightTop.PcfInner = controllingForces.HorizontalForceInnerPlate;
                        rightTop.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                    }

                    DesignForces nonControllingForces = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Bottom Flange):"));
                    }
                    // For the opposite (bottom) flange, the area uses the opposite flange's
                    // tension flag and the force uses nonControlFlangeDesignStress2 rather than
                    // the controlling design stress.
                    effectiveArea = AreaOfFlange(4, isNonControlFlangeInTension, false, Location == 1);
                    nonControllingForces.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                    nonControllingForces.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    nonControllingForces.HorizontalForceOuterPlate = OuterPlateForce(4, nonControllingForces.HorizontalForce);
                    nonControllingForces.HorizontalForceInnerPlate = InnerPlateForce(4, nonControllingForces.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }
                    // The bottom flange's lateral bending is requested with both arguments false,
                    // while its composite flag still records the top flange's query result.
                    nonControllingForces.Moment = FactoredLateralBendingBottomUnderPosFlexure(false, false);
                    nonControllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                    // Every branch sets both the Top and the Bottom member for its sign, whichever
                    // flange controls. Here the bottom member comes from the non-controlling
                    // forces.
                    BottomDesignForcesPosFlexure = nonControllingForces;

                    // The opposite flange is on the controlling segment, so left top control gives
                    // left bottom (leftBottom). Otherwise it is right bottom (rightBottom).
                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        leftBottom.EffectiveArea = effectiveArea;
                        leftBottom.Pcf = nonControllingForces.HorizontalForce;
                        leftBottom.MLateral = nonControllingForces.Moment;
                        leftBottom.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                        leftBottom.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                        leftBottom.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        rightBottom.EffectiveArea = effectiveArea;
                        rightBottom.Pcf = nonControllingForces.HorizontalForce;
                        rightBottom.MLateral = nonControllingForces.Moment;
                        rightBottom.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                        rightBottom.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                        rightBottom.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                    }
                }
                else
                {
                    // Negative flexure with a top flange controlling. The steps match the positive
                    // branch, but the composite query passes false and the NegFlexure
                    // lateral-bending method and members are used.
                    DesignForces controllingForces = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Top Flange):"));
                    }
                    double effectiveArea = AreaOfFlange(3, isControlFlangeInTension, false, Location == 1);
                    controllingForces.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                    controllingForces.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    controllingForces.HorizontalForceOuterPlate = OuterPlateForce(3, controllingForces.HorizontalForce);
                    controllingForces.HorizontalForceInnerPlate = InnerPlateForce(3, controllingForces.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }
                    // false selects the negative-flexure case of the composite query. As before,
                    // the flag feeds only the top flange's lateral moment.
                    bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, false);
                    controllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                    controllingForces.Moment = FactoredLateralBendingTopUnderNegFlexure(isSectionCompositeInLLCombination, false);
                    if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with negative LL = {0}{1}{0}\n", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.Moment, DataType.Moment).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format(""));
                    }

                    // The negative-flexure top forces replace any earlier value; the
                    // positive-flexure members are not touched in this branch.
                    TopDesignForcesNegFlexure = controllingForces;

                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        leftTop.EffectiveArea = effectiveArea;
                        leftTop.Pcf = controllingForces.HorizontalForce;
                        leftTop.MLateral = controllingForces.Moment;
                        leftTop.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                        leftTop.PcfInner = controllingForces.HorizontalForceInnerPlate;
                        leftTop.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        rightTop.EffectiveArea = effectiveArea;
                        rightTop.Pcf = controllingForces.HorizontalForce;
                        rightTop.MLateral = controllingForces.Moment;
                        rightTop.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                        rightTop.PcfInner = controllingForces.HorizontalForceInnerPlate;
                        rightTop.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                    }

                    DesignForces nonControllingForces = new DesignForces();
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Bottom Flange):"));
                    }
                    effectiveArea = AreaOfFlange(4, isNonControlFlangeInTension, false, Location == 1);
                    nonControllingForces.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                    nonControllingForces.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                    }

                    nonControllingForces.HorizontalForceOuterPlate = OuterPlateForce(4, nonControllingForces.HorizontalForce);
                    nonControllingForces.HorizontalForceInnerPlate = InnerPlateForce(4, nonControllingForces.HorizontalForce);
                    if (ReferencesStorage.Enabled == true)
                    {
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                        ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                    }

                    nonControllingForces.Moment = FactoredLateralBendingBottomUnderNegFlexure(false, false);
                    nonControllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                    // BottomDesignForcesNegFlexure is filled from the opposite flange here, but
                    // from the controlling flange when a bottom flange controls.
                    BottomDesignForcesNegFlexure = nonControllingForces;

                    if (controlFlange == FlangeLocation.LeftTopFlange)
                    {
                        leftBottom.EffectiveArea = effectiveArea;
                        leftBottom.Pcf = nonControllingForces.HorizontalForce;
                        leftBottom.MLateral = nonControllingForces.Moment;
                        leftBottom.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                        leftBottom.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                        leftBottom.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        rightBottom.EffectiveArea = effectiveArea;
                        rightBottom.Pcf = nonControllingForces.HorizontalForce;
                        rightBottom.MLateral = nonControllingForces.Moment;
                        rightBottom.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                        rightBottom.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                        rightBottom.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                    }
                }
            }
            else if (PositiveFlexure == true)
            {
                DesignForces controllingForces = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Bottom Flange):"));
                }
                double effectiveArea = AreaOfFlange(4, isControlFlangeInTension, false, Location == 1);
                controllingForces.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                controllingForces.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                controllingForces.HorizontalForceOuterPlate = OuterPlateForce(4, controllingForces.HorizontalForce);
                controllingForces.HorizontalForceInnerPlate = InnerPlateForce(4, controllingForces.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                // The bottom moment is taken before the composite query and does not depend on it.
                // The query result is needed only for the top flange's moment further down.
                controllingForces.Moment = FactoredLateralBendingBottomUnderPosFlexure(false, false);
                bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, true);
                controllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                // Because a bottom flange controls, the controlling forces go to the bottom member
                // for positive flexure.
                BottomDesignForcesPosFlexure = controllingForces;

                // In this branch controlFlange is left bottom or right bottom, so the else covers
                // right bottom.
                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    leftBottom.EffectiveArea = effectiveArea;
                    leftBottom.Pcf = controllingForces.HorizontalForce;
                    leftBottom.MLateral = controllingForces.Moment;
                    leftBottom.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                    leftBottom.PcfInner = controllingForces.HorizontalForceInnerPlate;
                    leftBottom.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                }
                else
                {
                    rightBottom.EffectiveArea = effectiveArea;
                    rightBottom.Pcf = controllingForces.HorizontalForce;
                    rightBottom.MLateral = controllingForces.Moment;
                    rightBottom.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                    rightBottom.PcfInner = controllingForces.HorizontalForceInnerPlate;
                    rightBottom.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                }

                DesignForces nonControllingForces = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Top Flange):"));
                }
                // The opposite flange is a top flange: code 3, the opposite flange's tension flag
                // and nonControlFlangeDesignStress2.
                effectiveArea = AreaOfFlange(3, isNonControlFlangeInTension, false, Location == 1);
                nonControllingForces.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                nonControllingForces.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                nonControllingForces.HorizontalForceOuterPlate = OuterPlateForce(3, nonControllingForces.HorizontalForce);
                nonControllingForces.HorizontalForceInnerPlate = InnerPlateForce(3, nonControllingForces.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                // The top flange's lateral moment uses the composite flag from above, even though
                // the top is the non-controlling flange in this branch.
                nonControllingForces.Moment = FactoredLateralBendingTopUnderPosFlexure(isSectionCompositeInLLCombination, false);
                nonControllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with positive LL = {0}{1}{0}\n", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.Moment, DataType.Moment).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format(""));
                }

                // In this branch the top member for positive flexure is filled from the
                // non-controlling forces.
                TopDesignForcesPosFlexure = nonControllingForces;

                // With left bottom control, the opposite is left top (leftTop). Otherwise control is
                // right bottom and the opposite is right top (rightTop).
                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    leftTop.EffectiveArea = effectiveArea;
                    leftTop.Pcf = nonControllingForces.HorizontalForce;
                    leftTop.MLateral = nonControllingForces.Moment;
                    leftTop.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                    leftTop.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                    leftTop.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                }
                else
                {
                    rightTop.EffectiveArea = effectiveArea;
                    rightTop.Pcf = nonControllingForces.HorizontalForce;
                    rightTop.MLateral = nonControllingForces.Moment;
                    rightTop.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                    rightTop.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                    rightTop.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                }
            }
            else
            {
                // Negative flexure with a bottom flange controlling. The steps are those of the
                // positive bottom-control branch, using the NegFlexure lateral-bending methods,
                // false for the composite query and the NegFlexure members.
                DesignForces controllingForces = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Controlling Flange (Bottom Flange):"));
                }
                double effectiveArea = AreaOfFlange(4, isControlFlangeInTension, false, Location == 1);
                controllingForces.HorizontalForce = m_designCode.FlangeDesignForce(controlFlangeDesignStress, effectiveArea);
                controllingForces.HorizontalForce *= isControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                controllingForces.HorizontalForceOuterPlate = OuterPlateForce(4, controllingForces.HorizontalForce);
                controllingForces.HorizontalForceInnerPlate = InnerPlateForce(4, controllingForces.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(controllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                controllingForces.Moment = FactoredLateralBendingBottomUnderNegFlexure(false, false);
                bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, false);
                controllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

                BottomDesignForcesNegFlexure = controllingForces;

                // As in the positive branch, a controlling flange that is not left bottom must be
                // right bottom.
                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    leftBottom.EffectiveArea = effectiveArea;
                    leftBottom.Pcf = controllingForces.HorizontalForce;
                    leftBottom.MLateral = controllingForces.Moment;
                    leftBottom.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                    leftBottom.PcfInner = controllingForces.HorizontalForceInnerPlate;
                    leftBottom.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                }
                else
                {
                    rightBottom.EffectiveArea = effectiveArea;
                    rightBottom.Pcf = controllingForces.HorizontalForce;
                    rightBottom.MLateral = controllingForces.Moment;
                    rightBottom.PcfOuter = controllingForces.HorizontalForceOuterPlate;
                    rightBottom.PcfInner = controllingForces.HorizontalForceInnerPlate;
                    rightBottom.IsSectionCompositeInLLCombination = controllingForces.IsSectionCompositeInLLCombination;
                }

                DesignForces nonControllingForces = new DesignForces();
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Non-Controlling Flange (Top Flange):"));
                }
                effectiveArea = AreaOfFlange(3, isNonControlFlangeInTension, false, Location == 1);
                nonControllingForces.HorizontalForce = m_designCode.FlangeDesignForce(nonControlFlangeDesignStress2, effectiveArea);
                nonControllingForces.HorizontalForce *= isNonControlFlangeInTension ? +1 : -1;
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("[{0}]", isNonControlFlangeInTension ? "Tensile" : "Compressive"));
                }

                nonControllingForces.HorizontalForceOuterPlate = OuterPlateForce(3, nonControllingForces.HorizontalForce);
                nonControllingForces.HorizontalForceInnerPlate = InnerPlateForce(3, nonControllingForces.HorizontalForce);
                if (ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on outer plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceOuterPlate, DataType.ShearIffective).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format("Horizontal Force on Inner plate = {0}{1}{0}", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.HorizontalForceInnerPlate, DataType.ShearIffective).ToSmartString()));
                }

                // As in the positive case, only the top flange's moment receives the composite
                // flag. The logged line names negative live load.
                nonControllingForces.Moment = FactoredLateralBendingTopUnderNegFlexure(isSectionCompositeInLLCombination, false);
                nonControllingForces.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                if (isSectionCompositeInLLCombination & ReferencesStorage.Enabled == true)
                {
                    ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment with negative LL = {0}{1}{0}\n", EquationStyles.BOLD, QuantityExtensions.FromDataType(nonControllingForces.Moment, DataType.Moment).ToSmartString()));
                    ReferencesStorage.AddEquation(string.Format(""));
                }

                // The top member for negative flexure is set from the non-controlling forces in
                // this branch.
                TopDesignForcesNegFlexure = nonControllingForces;

                if (controlFlange == FlangeLocation.LeftBottomFlange)
                {
                    leftTop.EffectiveArea = effectiveArea;
                    leftTop.Pcf = nonControllingForces.HorizontalForce;
                    leftTop.MLateral = nonControllingForces.Moment;
                    leftTop.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                    leftTop.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                    leftTop.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                }
                else
                {
                    rightTop.EffectiveArea = effectiveArea;
                    rightTop.Pcf = nonControllingForces.HorizontalForce;
                    rightTop.MLateral = nonControllingForces.Moment;
                    rightTop.PcfOuter = nonControllingForces.HorizontalForceOuterPlate;
                    rightTop.PcfInner = nonControllingForces.HorizontalForceInnerPlate;
                    rightTop.IsSectionCompositeInLLCombination = nonControllingForces.IsSectionCompositeInLLCombination;
                }
            }
            // Undoes the per-load suppression by returning the flag to its value before the
            // load-ID check. For newer design codes this value is still false, and the final block
            // restores the caller's setting.
            ReferencesStorage.Enabled = fLoggingValue;

            // Exactly two records carry a ControllingFlange other than -1: the controlling flange
            // and its opposite. So at most two are appended per call. Contains depends on how
            // DesignLoadDetails compares records, and each call builds new objects, so that
            // comparison decides whether a repeat call for the same load adds entries again.
            if (!mDesignLoadDetails.Contains(leftTop) && leftTop.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(leftTop);
            }
            // Records are appended in the order left top, left bottom, right top, right bottom,
            // whichever flange controls.
            if (!mDesignLoadDetails.Contains(leftBottom) && leftBottom.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(leftBottom);
            }
            if (!mDesignLoadDetails.Contains(rightTop) && rightTop.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(rightTop);
            }
            if (!mDesignLoadDetails.Contains(rightBottom) && rightBottom.ControllingFlange != -1)
            {
                mDesignLoadDetails.Add(rightBottom);
            }
            // Restores the flag the caller had on entry. Older codes need no restore here because
            // fLoggingValue already equals that entry value. In both cases the method returns with
            // logging as it found it, provided nothing above throws.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = loggingValue;
            }
        }
        #endregion
    }
}
