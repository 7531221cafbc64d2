/*
 * Works out the web splice plate design actions for one load and one flexure sign, and records
 * them as a DesignLoadDetails entry. Bending stresses are computed at the four flanges on both
 * sides of the splice, and the design code turns each into a ratio against its yield strength. The
 * flange with the largest ratio controls, and the other flange of the same beam is the
 * non-controlling one. Their stresses feed the design-code steps for the controlling flange design
 * stress, its ratio Rcf and the non-controlling stress, which in turn give the web design moment,
 * horizontal force and shear. ReferencesStorage logging is switched off for the trial sweep,
 * switched back on only while the chosen flanges are recomputed, and finally restored to the
 * caller's value.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.DataRepository;
using MathExtensions;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign:IDesignReport
    {
        #region Internal methods

        /// <summary>
        /// Call with m_loads set to the load to design, once per flexure sign. Positive and
        /// negative flexure use separate stress routines, reduction factors and result properties,
        /// while the flange selection logic is identical. The method changes
        /// ReferencesStorage.Enabled while it runs and sets it back to the value it found before
        /// returning normally.
        /// </summary>
        public void CalculateDesignLoad(bool PositiveFlexure)
        {
            // A new details record is built on every call; it collects the load identity, the
            // chosen flange stresses and each intermediate step so the report can show them.
            var designLoadInfo = new DesignLoadDetails();

            designLoadInfo.LoadID = m_loads.ID;
            designLoadInfo.Description = m_loads.Description;
            // TypeOfFlexure is true for positive flexure and false for negative flexure.
            designLoadInfo.TypeOfFlexure = PositiveFlexure;

            // Values of the other flexure sign belong to the previous load once the load changes,
            // so they are cleared and worked out again by their own getters.
            if (m_loads.ID != m_LastDesignID)
            {
                // Only the opposite sign's cached values are cleared here; this sign's values are
                // recomputed and overwritten further down in any case.
                if (PositiveFlexure) { m_DesignMomentNegFlexure = null; m_DesignHorizontalForceNegFlexure = null; m_DesignShearForceNegFlexure = null; }
                else { m_DesignMomentPosFlexure = null; m_DesignHorizontalForcePosFlexure = null; m_DesignShearForcePosFlexure = null; }
            }

            // Disable if this load is already logged
            bool original = ReferencesStorage.Enabled;

            // The already-logged check is kept per sign, so a load already logged for positive
            // flexure still logs its negative-flexure steps on its first negative run. These sets
            // are only read in this method.
            if (PositiveFlexure && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            if (!PositiveFlexure && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // Slots hold left top, left bottom, right top and right bottom in that order, despite
            // the array name covering both beams. The later (int) casts of FlangeLocation index
            // into these arrays, so the code relies on those four enum values being 0 to 3 in this
            // same order.
            double[] leftBeamStresses = new double[4];
            double[] leftBeamStressRatios = new double[4];
            // enabled captures the flag after the already-logged check, and this is the value used
            // while the chosen flanges are recomputed; original is kept separately for the final
            // restore.
            var enabled = ReferencesStorage.Enabled;
            // All four trial stress and ratio calculations run with logging off, so the report
            // shows only the flanges that are finally chosen.
            ReferencesStorage.Enabled = false;
            if (PositiveFlexure)
            {
                leftBeamStresses[0] = TopFlangeBendingStressesPosFlexure
                    (LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                // For each flange the factor passed is 1 when the stress is zero or positive and
                // the sign's yield stress reduction factor when it is negative. The strength
                // passed is that flange's plate girder value (fynPGTop or fynPGBot) on plate
                // girder sections, otherwise fyn.
                leftBeamStressRatios[0] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[0],
                        (leftBeamStresses[0] >= 0) ? 1 : YieldStressReductionFactorTopPos,
                        (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGTop : LeftBeam.fyn,
                        FlangeLocation.LeftTopFlange);

                // Each slot uses the top or bottom flange routine for the current flexure sign,
                // with the beam and side matching the slot.
                leftBeamStresses[1] = BottomFlangeBendingStressesPosFlexure
                    (LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                leftBeamStressRatios[1] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[1],
                        (leftBeamStresses[1] >= 0) ? 1 : YieldStressReductionFactorBottomPos,
                        (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn,
                        FlangeLocation.LeftBottomFlange);


                leftBeamStresses[2] = TopFlangeBendingStressesPosFlexure
                    (RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                leftBeamStressRatios[2] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[2],
                        (leftBeamStresses[2] >= 0) ? 1 : YieldStressReductionFactorTopPos,
                        (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGTop : RightBeam.fyn,
                        FlangeLocation.RightTopFlange);

                leftBeamStresses[3] = BottomFlangeBendingStressesPosFlexure
                    (RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                leftBeamStressRatios[3] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[3],
                        (leftBeamStresses[3]>=0)? 1 : YieldStressReductionFactorBottomPos,
                    (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGBot : RightBeam.fyn,
                    FlangeLocation.RightBottomFlange);

            }
            else
            {
                // Negative flexure fills the same four slots using the negative-flexure stress
                // routines and the ...Neg reduction factors.
                leftBeamStresses[0] = TopFlangeBendingStressesNegFlexure
                    (LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                leftBeamStressRatios[0] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[0],
                        (leftBeamStresses[0] >= 0) ? 1 : YieldStressReductionFactorTopNeg,
                        (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGTop : LeftBeam.fyn,
                        FlangeLocation.LeftTopFlange);

                leftBeamStresses[1] = BottomFlangeBendingStressesNegFlexure
                    (LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                leftBeamStressRatios[1] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[1],
                        (leftBeamStresses[1] >= 0) ? 1 : YieldStressReductionFactorBottomNeg,
                        (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn,
                        FlangeLocation.LeftBottomFlange);


                leftBeamStresses[2] = TopFlangeBendingStressesNegFlexure
                    (RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                leftBeamStressRatios[2] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[2],
                        (leftBeamStresses[2] >= 0) ? 1 : YieldStressReductionFactorTopNeg,
                        (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGTop : RightBeam.fyn,
                        FlangeLocation.RightTopFlange);

                leftBeamStresses[3] = BottomFlangeBendingStressesNegFlexure
                    (RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                leftBeamStressRatios[3] = m_designCode.BendingStressAtFlangeRatio
                    (leftBeamStresses[3],
                        (leftBeamStresses[3] >= 0) ? 1 : YieldStressReductionFactorBottomNeg,
                        (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGBot : RightBeam.fyn,
                        FlangeLocation.RightBottomFlange);
            }

            // These defaults assume the left top flange controls. Each later block replaces them
            // only when its flange's ratio is strictly larger, so the result is a running maximum
            // in which ties keep the earlier flange. Example: ratios 0.6, 0.8, 0.7, 0.5 select the
            // left bottom flange, because only the test 0.6 < 0.8 passes.
            var controllingFlangeBeam = LeftBeam;
            FlangeLocation controllingFlangeMember = FlangeLocation.LeftTopFlange;
            FlangeLocation controllingFlangeOppBeam = FlangeLocation.RightTopFlange;
            // The non-controlling flange is always the other flange of the controlling flange's
            // beam, and the Opp locations are the matching flanges on the other beam.
            FlangeLocation lowerFlangeMember = FlangeLocation.LeftBottomFlange;
            FlangeLocation lowerFlangeOppBeam = FlangeLocation.RightBottomFlange;
            // RhCf follows the current candidate. It starts as the left top flange hybrid factor
            // and switches to the matching top or bottom factor of whichever flange wins.
            double RhCf = m_member.Parameters.LHybridFactorTopFlange;
            // alpha stays 1 unless the candidate flange's stress is negative, in which case it
            // becomes the yield stress reduction factor for that flange position and flexure sign.
            double alpha = 1;
            if (PositiveFlexure && leftBeamStresses[0] < 0)
            {
                alpha = YieldStressReductionFactorTopPos;
            }
            else if (!PositiveFlexure && leftBeamStresses[0] < 0)
            {
                alpha = YieldStressReductionFactorTopNeg;
            }
            // fyn likewise follows the candidate: the plate girder top or bottom value on plate
            // girder sections, otherwise the section fyn.
            double fyn = ((m_member.IsPlateGirderSection) ? m_member.fynPGTop : m_member.fyn);
            // Vn starts from the member parameters and is replaced in the right-beam blocks; it is
            // passed to the web design shear calculation later.
            double Vn = m_member.Parameters.LNominalShearResistance;


            double ControllingFlangeStressRatio = leftBeamStressRatios[0];
            if (ControllingFlangeStressRatio < leftBeamStressRatios[1])
            {
                // alpha is reset to 1 before this flange's sign is tested, so a factor picked for
                // an earlier candidate never carries over.
                alpha = 1;
                controllingFlangeMember = FlangeLocation.LeftBottomFlange;
                controllingFlangeOppBeam = FlangeLocation.RightBottomFlange;
                lowerFlangeMember = FlangeLocation.LeftTopFlange;
                lowerFlangeOppBeam = FlangeLocation.RightTopFlange;
                RhCf = m_member.Parameters.LHybridFactorBottomFlange;
                if (PositiveFlexure && leftBeamStresses[1] < 0)
                {
                  alpha = YieldStressReductionFactorBottomPos;
                }
                else if (!PositiveFlexure && leftBeamStresses[1] < 0)
                {
                    alpha = YieldStressReductionFactorBottomNeg;
                }
                fyn = ((m_member.IsPlateGirderSection) ? m_member.fynPGBot : m_member.fyn);

                ControllingFlangeStressRatio = leftBeamStressRatios[1];

            }

            // A right-beam candidate also switches controllingFlangeBeam to m_memberOpposite. That
            // beam's web thickness and clear depth later size the design moment and horizontal
            // force.
            if (ControllingFlangeStressRatio < leftBeamStressRatios[2])
            {
                alpha = 1;
                controllingFlangeMember = FlangeLocation.RightTopFlange;
                controllingFlangeOppBeam = FlangeLocation.LeftTopFlange;
                lowerFlangeMember = FlangeLocation.RightBottomFlange;
                lowerFlangeOppBeam = FlangeLocation.LeftBottomFlange;
                RhCf = m_memberOpposite.Parameters.RHybridFactorTopFlange;
                if (PositiveFlexure && leftBeamStresses[2] < 0)
                {
                    alpha = YieldStressReductionFactorTopPos;
                }
                else if (!PositiveFlexure && leftBeamStresses[2] < 0)
                {
                    alpha = YieldStressReductionFactorTopNeg;
                }
                fyn = ((m_memberOpposite.IsPlateGirderSection) ? m_memberOpposite.fynPGTop : m_memberOpposite.fyn);
                Vn = m_memberOpposite.Parameters.LNominalShearResistance;

                controllingFlangeBeam = m_memberOpposite;
                ControllingFlangeStressRatio = leftBeamStressRatios[2];
            }

            // The comparison is against the running maximum, which may come from any of the three
            // flanges already checked.
            if (ControllingFlangeStressRatio < leftBeamStressRatios[3])
            {
                alpha = 1;
                controllingFlangeMember = FlangeLocation.RightBottomFlange;
                controllingFlangeOppBeam = FlangeLocation.LeftBottomFlange;
                lowerFlangeMember = FlangeLocation.RightTopFlange;
                lowerFlangeOppBeam = FlangeLocation.LeftTopFlange;
                RhCf = m_memberOpposite.Parameters.RHybridFactorBottomFlange;
                if (PositiveFlexure && leftBeamStresses[3] < 0)
                {
                    alpha = YieldStressReductionFactorBottomPos;
                }
                else if (!PositiveFlexure && leftBeamStresses[3] < 0)
                {
                    alpha = YieldStressReductionFactorBottomNeg;
                }

                fyn = ((m_memberOpposite.IsPlateGirderSection) ? m_memberOpposite.fynPGBot : m_memberOpposite.fyn);
                Vn = m_memberOpposite.Parameters.LNominalShearResistance;

                controllingFlangeBeam = m_memberOpposite;
                ControllingFlangeStressRatio = leftBeamStressRatios[3];

            }


            // Logging returns to its post-check value. The recomputation of the controlling and
            // non-controlling flanges below is therefore recorded only if this load has not been
            // logged for this sign.
            ReferencesStorage.Enabled = enabled;
            // Each case re-runs the stress and ratio calculations only so that their steps reach
            // the report. The return values are discarded, and the stresses already held in the
            // array are the ones used afterwards.
            switch (controllingFlangeMember)
            {
                case FlangeLocation.LeftTopFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure
                            (LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[0],
                            (leftBeamStresses[0] >= 0) ? 1 : YieldStressReductionFactorTopPos,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGTop : LeftBeam.fyn,
                            FlangeLocation.LeftTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure
                            (LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[0],
                            (leftBeamStresses[0] >= 0) ? 1 : YieldStressReductionFactorTopNeg,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGTop : LeftBeam.fyn,
                            FlangeLocation.LeftTopFlange);
                    }

                    // f_cf and f_ncf are this beam's controlling and non-controlling flange
                    // stresses, and f_ocf and f_oncf are the same flanges on the other beam.
                    // ControllingFlangeSide is true for the left beam, and ControllingFlange is
                    // true when a top flange controls.
                    designLoadInfo.f_cf = leftBeamStresses[0];
                    designLoadInfo.f_ocf = leftBeamStresses[2];
                    designLoadInfo.f_ncf = leftBeamStresses[1];
                    designLoadInfo.f_oncf = leftBeamStresses[3];
                    designLoadInfo.ControllingFlangeSide = true;
                    designLoadInfo.ControllingFlange = true;
                  

                    break;
                }
                case FlangeLocation.LeftBottomFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure
                            (LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[1],
                            (leftBeamStresses[1] >= 0) ? 1 : YieldStressReductionFactorBottomPos,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn,
                            FlangeLocation.LeftBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure
                            (LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[1],
                            (leftBeamStresses[1] >= 0) ? 1 : YieldStressReductionFactorBottomNeg,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn,
                            FlangeLocation.LeftBottomFlange);
                    }
                    // Same mapping with the bottom flange controlling, so the top flanges fill the
                    // non-controlling slots.
                    designLoadInfo.f_ncf = leftBeamStresses[0];
                    designLoadInfo.f_oncf = leftBeamStresses[2];
                    designLoadInfo.f_cf = leftBeamStresses[1];
                    designLoadInfo.f_ocf = leftBeamStresses[3];
                    designLoadInfo.ControllingFlangeSide = true;
                    designLoadInfo.ControllingFlange = false;
                    break;
                }
                case FlangeLocation.RightTopFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure
                            (RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[2],
                            (leftBeamStresses[2] >= 0) ? 1 : YieldStressReductionFactorTopPos,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGTop : RightBeam.fyn,
                            FlangeLocation.RightTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure
                            (RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[2],
                            (leftBeamStresses[2] >= 0) ? 1 : YieldStressReductionFactorTopNeg,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGTop : RightBeam.fyn,
                            FlangeLocation.RightTopFlange);
                    }
                    // With the right beam controlling, the right flanges take the f_cf and f_ncf
                    // slots and the left flanges fill the opposite slots.
                    designLoadInfo.f_ocf = leftBeamStresses[0];
                    designLoadInfo.f_cf = leftBeamStresses[2];
                    designLoadInfo.f_oncf = leftBeamStresses[1];
                    designLoadInfo.f_ncf = leftBeamStresses[3];
                    designLoadInfo.ControllingFlangeSide = false;
                    designLoadInfo.ControllingFlange = true;
                    break;
                }
                case FlangeLocation.RightBottomFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure
                            (RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[3],
                            (leftBeamStresses[3] >= 0) ? 1 : YieldStressReductionFactorBottomPos,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGBot : RightBeam.fyn,
                            FlangeLocation.RightBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure
                            (RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[3],
                            (leftBeamStresses[3] >= 0) ? 1 : YieldStressReductionFactorBottomNeg,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGBot : RightBeam.fyn,
                            FlangeLocation.RightBottomFlange);
                    }
                    designLoadInfo.f_oncf = leftBeamStresses[0];
                    designLoadInfo.f_ncf = leftBeamStresses[2];
                    designLoadInfo.f_ocf = leftBeamStresses[1];
                    designLoadInfo.f_cf = leftBeamStresses[3];
                    designLoadInfo.ControllingFlangeSide = false;
                    designLoadInfo.ControllingFlange = false;
                    break;
                }
            }   
            // The non-controlling flange is refreshed for the same reporting purpose. It can never
            // equal the controlling flange, because it is always the other flange of the same
            // beam.
            switch (lowerFlangeMember)
            {
                case FlangeLocation.LeftTopFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure
                            (LeftBeam, FlangeLocation.LeftTopFlange,SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[0],
                            (leftBeamStresses[0] >= 0) ? 1 : YieldStressReductionFactorTopPos,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGTop : LeftBeam.fyn,
                            FlangeLocation.LeftTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure
                            (LeftBeam, FlangeLocation.LeftTopFlange,SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[0],
                            (leftBeamStresses[0] >= 0) ? 1 : YieldStressReductionFactorTopNeg,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGTop : LeftBeam.fyn,
                            FlangeLocation.LeftTopFlange);
                    }
                    break;
                }
                case FlangeLocation.LeftBottomFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure
                            (LeftBeam, FlangeLocation.LeftBottomFlange,SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[1],
                            (leftBeamStresses[1] >= 0) ? 1 : YieldStressReductionFactorBottomPos,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn,
                            FlangeLocation.LeftBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure
                            (LeftBeam, FlangeLocation.LeftBottomFlange,SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[1],
                            (leftBeamStresses[1] >= 0) ? 1 : YieldStressReductionFactorBottomNeg,
                            (LeftBeam.IsPlateGirderSection) ? LeftBeam.fynPGBot : LeftBeam.fyn,
                            FlangeLocation.LeftBottomFlange);
                    }
                    break;
                }
                case FlangeLocation.RightTopFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure
                            (RightBeam, FlangeLocation.RightTopFlange,SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[2],
                            (leftBeamStresses[2] >= 0) ? 1 : YieldStressReductionFactorTopPos,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGTop : RightBeam.fyn,
                            FlangeLocation.RightTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure
                            (RightBeam, FlangeLocation.RightTopFlange,SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[2],
                            (leftBeamStresses[2] >= 0) ? 1 : YieldStressReductionFactorTopNeg,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGTop : RightBeam.fyn,
                            FlangeLocation.RightTopFlange);
                    }
                    break;
                }
                case FlangeLocation.RightBottomFlange:
                {
                    // Refresh the flange stuff
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure
                            (RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[3],
                            (leftBeamStresses[3] >= 0) ? 1 : YieldStressReductionFactorBottomPos,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGBot : RightBeam.fyn,
                            FlangeLocation.RightBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure
                            (RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(leftBeamStresses[3],
                            (leftBeamStresses[3] >= 0) ? 1 : YieldStressReductionFactorBottomNeg,
                            (RightBeam.IsPlateGirderSection) ? RightBeam.fynPGBot : RightBeam.fyn,
                            FlangeLocation.RightBottomFlange);
                    }
                    break;
                }
            }

            // The four stresses are pulled by flange location. With the left top flange
            // controlling these are slots 0, 1, 2 and 3; with the right bottom flange controlling
            // they are slots 3, 2, 1 and 0.
            double f_cf = leftBeamStresses[(int) controllingFlangeMember];
            double f_ncf = leftBeamStresses[(int) lowerFlangeMember];
            double f_cfOpp = leftBeamStresses[(int) controllingFlangeOppBeam];
            double f_ncfOpp = leftBeamStresses[(int) lowerFlangeOppBeam];

            // These summary lines are added only while logging is on, which here means this load
            // has not yet been logged for this sign.
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Controlling Flange is " +
                                              $"~*B~{DesignCodeAASHTO.FlangeLocationToString(controllingFlangeMember)}" +
                                              $"~*B~ and non-controlling flange is " +
                                              $"~*B~{DesignCodeAASHTO.FlangeLocationToString(lowerFlangeMember)}" +
                                              $"~*B~");

                // Stresses are held as plain numbers in kip per square inch and are wrapped as
                // quantities only to format them for the report.
                Quantity f_cfQ = Quantity.FromF_PER_L2(f_cf, ForceUnit.Kip,LengthUnit.Inch);
                Quantity f_ncfQ = Quantity.FromF_PER_L2(f_ncf, ForceUnit.Kip, LengthUnit.Inch);
                Quantity f_cfOppQ = Quantity.FromF_PER_L2(f_cfOpp, ForceUnit.Kip,LengthUnit.Inch);
                Quantity f_ncfOppQ = Quantity.FromF_PER_L2(f_ncfOpp, ForceUnit.Kip, LengthUnit.Inch);

                ReferencesStorage.AddEquation($"Controlling Flange stress, f_cf = " +
                                              $"~*B~{f_cfQ.ToSmartString()}~*B~" +
                                              $"; Oppsite side, f_cf, opposite = " +
                                              $"~*B~{f_cfOppQ.ToSmartString()}~*B~");

                ReferencesStorage.AddEquation($"non-controlling flange stress, f_ncf = " +
                                              $"~*B~{f_ncfQ.ToSmartString()}~*B~" +
                                              $"; Oppsite side, f_ncf, opposite = " +
                                              $"~*B~{f_ncfOppQ.ToSmartString()}~*B~");
            }
      
            // Step 2
            double fcf = m_designCode.ControllingFlangeDesignStress
                (leftBeamStresses[(int) controllingFlangeMember], RhCf,  alpha,
                    fyn, m_member.Parameters.MinimumDesginStrength/100);

            // fcf from Step 2 is given the sign of the controlling flange stress, because the
            // stress divided by its own absolute value is +1 or -1 (for example -20 / 20 = -1).
            // Stresses within 0.001 of zero skip this step to avoid dividing by zero, which leaves
            // fcf as the design code returned it. The minimum design strength parameter is scaled
            // by 1/100 before it is passed, so 75 becomes 0.75.
            if (Math.Abs(leftBeamStresses[(int) controllingFlangeMember]) > 0.001)
            {
               fcf *= (leftBeamStresses[(int) controllingFlangeMember] / Math.Abs(leftBeamStresses[(int)controllingFlangeMember]));
            }

            // Step 3
            double Rcf = m_designCode.ControllingFlangeDesignStressRatio
                (fcf, leftBeamStresses[(int) controllingFlangeMember]);

            // Step 4
            double fncf = MathEx.Max(Math.Abs(leftBeamStresses[(int) lowerFlangeMember]),
                    Math.Abs(Rcf) > 0.001
                        ? Math.Abs(leftBeamStresses[(int)lowerFlangeOppBeam] / Rcf)
                        : 0);

            // Step 3 derives Rcf from the signed fcf and the controlling stress. Step 4 then sets
            // fncf to the larger of the non-controlling stress magnitude and the opposite beam's
            // non-controlling stress divided by Rcf, dropping the second term when Rcf is within
            // 0.001 of zero. Here fncf takes the sign of this beam's non-controlling stress.
            // Example: a stress of -10, an opposite stress of 12 and Rcf = 1.5 give max(10, 8) =
            // 10, which becomes -10.
            if (Math.Abs(leftBeamStresses[(int)lowerFlangeMember]) > 0.001)
            {
                fncf *= (leftBeamStresses[(int)lowerFlangeMember] / Math.Abs(leftBeamStresses[(int)lowerFlangeMember]));
            }


            // Step 5,7
            designLoadInfo.Rh = RhCf;
            // The record keeps the inputs of each design step so that the report can show how the
            // web actions were reached.
            designLoadInfo.Alpha = alpha;
            designLoadInfo.Fcf = fcf;
            designLoadInfo.Rcf = Rcf;
            designLoadInfo.fncf = fncf;

            // Step 6 & Step 8 + DCW20 & DCW21
            if (PositiveFlexure)
            {
                // Moment and horizontal force use the controlling beam's web thickness and clear
                // depth together with RhCf and the values from Steps 2 to 4. The shear uses the
                // absolute factored shear, so the sign of the applied shear does not matter.
                DesignMomentPosFlexure = m_designCode.WebPlateDesignMoment
                    (controllingFlangeBeam.tw, controllingFlangeBeam.ClearDepth, RhCf, fcf, Rcf, fncf);

                DesignHorizontalForcePosFlexure = m_designCode.WebPlateDesignHorizontalForce
                    (controllingFlangeBeam.tw, controllingFlangeBeam.ClearDepth, RhCf, fcf, Rcf, fncf);

                DesignShearForcePosFlexure = m_designCode.WebPlateDesignShear
                    (Math.Abs(FactoredShearPosFlexure(false)), Vn);


                // The eccentricity moment is computed only when a design shear exists. When the
                // shear is null, the report gets 0 for both Vuw and Muv, and the AdditionalMoment
                // property keeps whatever value it held before.
                if (m_DesignShearForcePosFlexure.HasValue)
                {
                    AdditionalMomentDueToEccPosFlexure =
                        EqWebSpliceDesignAdditionalMoment.Calc(m_DesignShearForcePosFlexure.Value,
                            BoltGroupHorzEcc());
                }

                // Results are read back through the nullable fields, and a null value goes into
                // the report as 0.
                designLoadInfo.Muw = m_DesignMomentPosFlexure ?? 0.0;
                designLoadInfo.Huw = m_DesignHorizontalForcePosFlexure ?? 0.0;
                designLoadInfo.Vn = Vn;

                if (m_DesignShearForcePosFlexure.HasValue)
                {
                    designLoadInfo.Vuw = m_DesignShearForcePosFlexure.Value;
                    designLoadInfo.Muv = AdditionalMomentDueToEccPosFlexure;
                }
                else
                {
                    designLoadInfo.Vuw = 0.0;
                    designLoadInfo.Muv = 0.0;
                }
            }
            else
            {
                // Same calculations as the positive branch, written to the negative-flexure
                // properties and fields.
                DesignMomentNegFlexure = m_designCode.WebPlateDesignMoment
                    (controllingFlangeBeam.tw, controllingFlangeBeam.ClearDepth, RhCf, fcf, Rcf, fncf);

                DesignHorizontalForceNegFlexure = m_designCode.WebPlateDesignHorizontalForce(controllingFlangeBeam.tw, 
                    controllingFlangeBeam.ClearDepth, RhCf, fcf, Rcf, fncf);

                DesignShearForceNegFlexure = m_designCode.WebPlateDesignShear
                    (Math.Abs(FactoredShearNegFlexure(false)), Vn);

                if (m_DesignShearForceNegFlexure.HasValue)
                {
                    AdditionalMomentDueToEccNegFlexure =
                        EqWebSpliceDesignAdditionalMoment.Calc(m_DesignShearForceNegFlexure.Value,
                        BoltGroupHorzEcc());
                }

                designLoadInfo.Muw = m_DesignMomentNegFlexure ?? 0.0;
                designLoadInfo.Huw = m_DesignHorizontalForceNegFlexure ?? 0.0;
                designLoadInfo.Vn = Vn;

                if (m_DesignShearForceNegFlexure.HasValue)
                {
                    designLoadInfo.Vuw = m_DesignShearForceNegFlexure.Value;
                    designLoadInfo.Muv = AdditionalMomentDueToEccNegFlexure;
                }
                else
                {
                    designLoadInfo.Vuw = 0.0;
                    designLoadInfo.Muv = 0.0;
                }
            }

            // Enable the original value of this flag
            ReferencesStorage.Enabled = original;

            // Contains uses the equality of DesignLoadDetails, so whether a repeated call for the
            // same load adds a second entry depends on how that type defines equality.
            if (!mDesignLoadDetails.Contains(designLoadInfo))
            {
                mDesignLoadDetails.Add(designLoadInfo);
            }
        }

        #endregion
    }
}
