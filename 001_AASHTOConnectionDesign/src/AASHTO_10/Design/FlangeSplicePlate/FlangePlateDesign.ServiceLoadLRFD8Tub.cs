/*
 * Works out the service-load results of a bolted flange splice on a tub girder for the current
 * load case. It uses bolt slip and shear resistances, effective flange areas on each side of the
 * splice, a torsional shear from live-load torsion forces, and the flange design yield force Pfy.
 * Those values give the flange moment capacities, the split of force between inner and outer
 * splice plates, and the horizontal web force. Results go into a ServiceLoadDetailsLRFD8 record,
 * added to mServiceLoadDetailsLRFD8, and into a DesignForcesLRFD8 set stored as
 * ServiceDesignForcesLRFD8.
 */
using MathExtensions;
using System;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        #region Public Methods

        /// <summary>
        /// Computes values in a fixed order, because later steps reuse earlier locals: Pfy needs Ae
        /// and Vsv, moments need the slip totals, and web forces need Mf. Both beams' tub
        /// parameters and the top and bottom bolt groups must be set before the call.
        /// </summary>
        public void CalculateServiceLoad_LRFD_8_TUB()
        {
            // Saves the current reference-storage switch and turns it off for the design-code
            // calls below. The saved value is put back as the last step.
            var registran = ConnectionDesignFramework.Design.ReferencesStorage.Enabled;
            ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;

            // Builds a new record on each call, marked as a tub girder and tagged with the current
            // load's ID and description.
            ServiceLoadDetailsLRFD8 res_member;
            res_member = new ServiceLoadDetailsLRFD8();
            res_member.IsTubGirder = true;
            res_member.LoadID = m_loads.ID;
            res_member.Description = m_loads.Description;


            #region Rn_SlipResistance
            // Uses two slip surfaces when an interior plate is considered, otherwise one. The
            // result is the slip resistance of a single bolt.
            var topPlateSlipShrSurfaceN = (TopPlate.ConsiderInteriorPlate ? 2 : 1);
            var gamma_f = m_designCode.BoltSlipResistance(
                                  m_member.HoleTypeTop,
                                  m_member.Parameters.SurfaceCondition,
                                  TopBolts.Diameter,
                                  TopBolts.Grade,
                                  topPlateSlipShrSurfaceN);
            var btmPlateSlipShrSurfaceN = (BottomPlate.ConsiderInteriorPlate ? 2 : 1);
            var gamma_fbot = m_designCode.BoltSlipResistance(
                                m_member.HoleTypeBottom,
                                m_member.Parameters.SurfaceCondition,
                                BottomBolts.Diameter,
                                BottomBolts.Grade,
                                btmPlateSlipShrSurfaceN);

            res_member.Rn_SlipResBoltTop = gamma_f;
            res_member.Rn_SlipResBoltBottom = gamma_fbot;
            // Group totals are per-bolt value times rows times columns. For example, 4 rows by 3
            // columns at 30 per bolt gives 360.
            res_member.TotalRn_BoltSlipResistanceTop = TopBolts.Rows * TopBolts.Columns * res_member.Rn_SlipResBoltTop;
            res_member.TotalRn_BoltSlipResistanceBottom = BottomBolts.Rows * BottomBolts.Columns * res_member.Rn_SlipResBoltBottom;

            #endregion

            #region Ae

            // Yield (Fy) and tensile (Fu) strengths of the top and bottom tub flanges. Names
            // ending in 2 belong to the right beam.
            double fyftop = LeftBeam.Parameters.LeftBeamTubTopFy;
            double fyftop2 = RightBeam.Parameters.RightBeamTubTopFy;
            double fyfbot = LeftBeam.Parameters.LeftBeamTubBottomFy;
            double fyfbot2 = RightBeam.Parameters.RightBeamTubBottomFy;
            double fturaa = LeftBeam.Parameters.LeftBeamTubTopFu;
            double fturaa2 = RightBeam.Parameters.RightBeamTubTopFu;
            double fbotaa = LeftBeam.Parameters.LeftBeamTubBottomFu;
            double fbotaa2 = RightBeam.Parameters.RightBeamTubBottomFu;

            double holediaoninitialplatetop = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            double holediaoninitialplatetop2 = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            double holediaoninitialplatebot = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            double holediaoninitialplatebot2 = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // Net area is flange width minus one hole per bolt row, times thickness. For example,
            // (20 - 4 × 1.0625) × 1.0 = 15.75.
            double AeTopLHS = (LeftBeam.Parameters.LeftBeamTubTopFlangeWidth - TopBolts.Rows * holediaoninitialplatetop)
                * LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
            double AeTopRHS = (RightBeam.Parameters.RightBeamTubTopFlangeWidth - TopBolts.Rows * holediaoninitialplatetop2)
                    * RightBeam.Parameters.RightBeamTubTopFlangeThickness;
            double AgTopLHS = LeftBeam.Parameters.LeftBeamTubTopFlangeWidth * LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
            double AgTopRHS = RightBeam.Parameters.RightBeamTubTopFlangeWidth * RightBeam.Parameters.RightBeamTubTopFlangeThickness;
            // Scales the net area by Phiu·Fu/(Phiy·Fy). With Phiu 0.8, Phiy 0.95, Fu 65 and Fy 50
            // the factor is 52/47.5 ≈ 1.095, so 15.75 becomes about 17.24. The next lines cap this
            // at the gross area, then keep the smaller side.
            double AeafaTopLHS = m_designCode.Phiu * fturaa / (m_designCode.Phiy * fyftop) * AeTopLHS;
            double AeafaTopRHS = m_designCode.Phiu * fturaa2 / (m_designCode.Phiy * fyftop2) * AeTopRHS;
            double AeCalcLHSRHSTop = Math.Min(AeafaTopLHS, AgTopLHS);
            double AeCalcRHSTop = Math.Min(AeafaTopRHS, AgTopRHS);
            double Aetop = Math.Min(AeCalcLHSRHSTop, AeCalcRHSTop);

            double AeBotLHS = (LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth - BottomBolts.Rows * holediaoninitialplatebot)
                 * LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            double AeBotRHS = (RightBeam.Parameters.RightBeamTubBottomFlangeWidth - BottomBolts.Rows * holediaoninitialplatebot2)
                * RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
            double AgBotLHS = LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth * LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            double AgBotRHS = RightBeam.Parameters.RightBeamTubBottomFlangeWidth * RightBeam.Parameters.RightBeamTubBottomFlangeThickness;

            double AeafaBotLHS = m_designCode.Phiu * fbotaa / (m_designCode.Phiy * fyfbot) * AeBotLHS;
            double AeafaBotRHS = m_designCode.Phiu * fbotaa2 / (m_designCode.Phiy * fyfbot2) * AeBotRHS;
            double AeCalcLHSRHSBot = Math.Min(AeafaBotLHS, AgBotLHS);
            double AeCalcRHSBot = Math.Min(AeafaBotRHS, AgBotRHS);
            double Aebot = Math.Min(AeCalcLHSRHSBot, AeCalcRHSBot);

            res_member.AeTop = Aetop;
            res_member.AeBottom = Aebot;

            #endregion

            #region Vsv TUB
            
            // Takes the smaller magnitude of the negative and positive live-load torsion forces
            // for each member and multiplies it by that member's bottom flange width. Vsv is the
            // smaller of the two members' results.
            double VsvTUB1Left = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_LeftMember()), Math.Abs(PosLLTotalTorsionForceTUBS_LeftMember()))
                * LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth;
            double VsvTUB1Right = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_RightMember()), Math.Abs(PosLLTotalTorsionForceTUBS_RightMember()))
                * RightBeam.Parameters.RightBeamTubBottomFlangeWidth;

            res_member.Vsv_LeftMemberTUB = VsvTUB1Left;
            res_member.Vsv_RightMemberTUB = VsvTUB1Right;
            double Vsvtubmin = Math.Min (VsvTUB1Left, VsvTUB1Right);
            res_member.Vsv = Vsvtubmin;

            #endregion

            #region Pfy TUB
            // Top Pfy is the smaller side's Fy·Ae. Bottom Pfy combines the smaller bottom Fy·Ae
            // with Vsv as a vector sum. For example, 800 and 60 give √(640000 + 3600) ≈ 802.2. Pfy
            // is the smaller of top and bottom.
            double Pfy_Topaftercons = Math.Min(fyftop * AeCalcLHSRHSTop, fyftop2 * AeCalcRHSTop); 
            double Pfy_botaftercons = Math.Sqrt(Math.Min(fyfbot * AeCalcLHSRHSBot, fyfbot2 * AeCalcRHSBot) * Math.Min(fyfbot * AeCalcLHSRHSBot, fyfbot2 * AeCalcRHSBot) + Vsvtubmin * Vsvtubmin);
            double Pfy_min = Math.Min(Pfy_Topaftercons, Pfy_botaftercons);
            res_member.PfyTop = Pfy_Topaftercons;
            res_member.PfyBottom = Pfy_botaftercons;
            res_member.Pfy = Pfy_min;

            // Records the Fy of the side whose Fy·Ae product governs. On a tie the right beam's
            // value is kept.
            if(fyftop * AeCalcLHSRHSTop < fyftop2 * AeCalcRHSTop)
            {
                res_member.FyfTop = fyftop;
            }else
            {
                res_member.FyfTop = fyftop2;
            }
            if(fyfbot * AeCalcLHSRHSBot < fyfbot2 * AeCalcRHSBot)
            {
                res_member.FyfBot = fyfbot;
            }
            else
            {
                res_member.FyfBot = fyfbot2;
            }

            #endregion

            #region Rn_BoltShearResistance
            // Shear-plane count follows the interior-plate setting. The first argument passes the
            // negation of IncludeThreads.
            var nT = (TopPlate.ConsiderInteriorPlate ? 2 : 1);
            var rn_nominalTop = m_designCode.BoltedConnectionNominalResistance(
                                       !m_designCode.Parameters.IncludeThreads,
                                       TopBolts.Grade,
                                       TopBolts.Diameter,
                                       nT);
            res_member.Rn_BoltShearResistanceTop = rn_nominalTop;

            var nB = (BottomPlate.ConsiderInteriorPlate ? 2 : 1);
            var rn_nominalBottom = m_designCode.BoltedConnectionNominalResistance(
                                       !m_designCode.Parameters.IncludeThreads,
                                       BottomBolts.Grade,
                                       BottomBolts.Diameter,
                                       nB);
            res_member.Rn_BoltShearResistanceBottom = rn_nominalBottom;
            double RnBoltshrcalc = Math.Min(rn_nominalTop, rn_nominalBottom);
            res_member.Rn_BoltShearResistance = RnBoltshrcalc;
            #endregion

            #region Rr_BoltShearResistance
            // Factored bolt shear comes from the bottom positive-flexure and top negative-flexure
            // getters. Either may be null, and null is stored as 0.0, which then also makes the
            // combined minimum 0.
            var FactoredBoltShearResistancevaluebotpos = GetBottomFactoredBoltShearResistancePos();
            var FactoredBoltShearResistancevaluetopneg = GetTopFactoredBoltShearResistanceNeg();
            res_member.Rr_BoltShearResistanceBottom = (FactoredBoltShearResistancevaluebotpos != null) ? FactoredBoltShearResistancevaluebotpos.Value : 0.0;
            res_member.Rr_BoltShearResistanceTop = (FactoredBoltShearResistancevaluetopneg != null) ? FactoredBoltShearResistancevaluetopneg.Value : 0.0;
            res_member.Rr_BoltShearResistance = Math.Min(res_member.Rr_BoltShearResistanceTop, res_member.Rr_BoltShearResistanceBottom);
            res_member.TotalRr_BoltShearResistanceTop = TopBolts.Rows * TopBolts.Columns * res_member.Rr_BoltShearResistanceTop;
            res_member.TotalRr_BoltShearResistanceBottom = BottomBolts.Rows * BottomBolts.Columns * res_member.Rr_BoltShearResistanceBottom;

            #endregion

            #region Determing switch from above to below Pfy controls and from above to below FyfAe

            // True when the left beam has the smaller Fy·Ae in the governing flange, which is the
            // top flange if top Pfy is lower and the bottom flange otherwise (ties go to the
            // bottom). This flag only picks which beam's web height and flange thicknesses feed
            // the lever arms below.
            bool isCheckedPfyAbove = false;

            if (Pfy_Topaftercons < Pfy_botaftercons)
            {
                if (fyftop * AeCalcLHSRHSTop < fyftop2 * AeCalcRHSTop)
                {
                    isCheckedPfyAbove = true;
                }
                else
                {
                    isCheckedPfyAbove = false;
                }
            }
            else
            {
                if (fyfbot * AeCalcLHSRHSBot < fyfbot2 * AeCalcRHSBot)
                {
                    isCheckedPfyAbove = true;
                }
                else
                {
                    isCheckedPfyAbove = false;
                }
            }
            #endregion

            #region values for Mf = Mw*a/h or TheA & TheB as per District V

            double topbelowswitch, topaboveswitch, DistA = 0.0, DistW = 0.0;
            double temptopthick, tempbotthick, hw_d = 0.0;
            double girderflangtopdepth, girderflangebotdepth;
            if (isCheckedPfyAbove)
            {
                hw_d = LeftBeam.Parameters.LeftBeamTubWebHeight;
                temptopthick = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                tempbotthick = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            }
            else
            {
                hw_d = RightBeam.Parameters.RightBeamTubWebHeight;
                temptopthick = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                tempbotthick = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
            }
            girderflangtopdepth = temptopthick;
            girderflangebotdepth = tempbotthick;
            double deckpart = m_designCode.Parameters.DeckConcreteThickness;
            double slabpart = m_designCode.Parameters.HaunchThickness;


            // The positive-bending arm runs from mid bottom flange through web, top flange and
            // haunch to mid deck. With web 60, bottom flange 2, haunch 2, top flange 1 and deck 8
            // it is 60 + 1 + 2 + 1 + 4 = 68. The negative arm spans mid flange to mid flange: 60 +
            // 0.5 + 1 = 61.5.
            topbelowswitch = (hw_d + girderflangebotdepth / 2.0 + slabpart + girderflangtopdepth + deckpart / 2.0);
            topaboveswitch = (hw_d + girderflangtopdepth / 2.0 + girderflangebotdepth / 2.0);
            DistA = topbelowswitch;
            DistW = topaboveswitch;
            // DistAPos receives the positive-bending arm and DistANeg the flange-to-flange arm.
            res_member.DistAPos = DistA;
            res_member.DistANeg = DistW;

            // Top flange force is twice the top slip total. Bottom flange force is the bottom slip
            // total less Vsv, so it can drop to zero or below when torsional shear is large.
            double Pt_TOP = 2 * TopBolts.Rows * TopBolts.Columns * gamma_f;
            double Pt_BOT = (BottomBolts.Rows * BottomBolts.Columns * gamma_fbot) - Vsvtubmin;
            res_member.Pt_TOP = Pt_TOP;
            res_member.Pt_BOT = Pt_BOT;
            // Flange moment capacities are force times arm. The negative case uses the smaller of
            // the top and bottom flange forces.
            double FracPt = Pt_BOT * DistA; //Mf_pos
            double FracPt2 = Math.Min(Pt_TOP, Pt_BOT) * DistW;    //Mf_neg
            res_member.Mf_pos = FracPt;
            res_member.Mf_neg = FracPt2;
            // Only magnitudes are kept. The positive-flexure moment is stored as Mu_pos and the
            // negative one as Mu_neg.
            double Mu_Topabove = FactoredVerticalBendingUnderPosFlexure();
            Mu_Topabove = Math.Abs(Mu_Topabove);
            double Mu_Botabove = FactoredVerticalBendingUnderNegFlexure();
            Mu_Botabove = Math.Abs(Mu_Botabove);
            res_member.Mu_pos = Mu_Topabove;
            res_member.Mu_neg = Mu_Botabove;
            #endregion

            #region Filling design forces and storing
            // Collects the forces passed on to plate design. The inner plate and double-shear
            // values are added below.
            DesignForcesLRFD8 tempDesignForcesLRFD8;
            tempDesignForcesLRFD8 = new DesignForcesLRFD8();
            tempDesignForcesLRFD8.Pfy = Pfy_min;
            tempDesignForcesLRFD8.PfyTop = Pfy_Topaftercons;
            tempDesignForcesLRFD8.PfyBot = Pfy_botaftercons;
            tempDesignForcesLRFD8.VsvTUB = Vsvtubmin;


            // Inner plate area counts two plates (2 × width × thickness); the outer plate counts
            // one.
            double Ri_positiveBend = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            double Rip_positiveBend = TopOuterSplicePlateWidth * TopOuterPlateThickness;
            double R2i_positiveBend = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            double R2ip_positiveBend = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

            double TTopInnertemp = 0;
            double TTopIntemp = 0;
            double TBottomInnertemp = 0;
            double TBottomIntemp = 0;

            bool bTopDoubleShearFlg = true;
            bool bBottomDoubleShearFlg = true;

            // When inner and outer areas are within 10% of each other, Pfy is split equally.
            // Otherwise it is split by area share: inner 12 and outer 8 give a ratio of 1.5, so
            // inner takes 12/20 = 0.6 Pfy and outer 0.4 Pfy. The flag records which rule was used.
            if (0.9 <= (Ri_positiveBend / Rip_positiveBend) && (Ri_positiveBend / Rip_positiveBend) <= 1.1)
            {
                bTopDoubleShearFlg = true;

                TTopInnertemp = TTopIntemp = Pfy_Topaftercons / 2;
            }
            else
            {
                bTopDoubleShearFlg = false;

                TTopInnertemp = Pfy_Topaftercons * Ri_positiveBend / (Ri_positiveBend + Rip_positiveBend);
                TTopIntemp = Pfy_Topaftercons - TTopInnertemp;
            }

            res_member.TInnerTop = TTopInnertemp;
            res_member.TOuterTop = TTopIntemp;

            tempDesignForcesLRFD8.TInnerTop = TTopInnertemp;
            tempDesignForcesLRFD8.TOuterTop = TTopIntemp;
            tempDesignForcesLRFD8.DoubleShearPlanTop = bTopDoubleShearFlg;

            // Applies the same 0.9–1.1 rule to the bottom plates, using bottom Pfy, which includes
            // the torsional shear.
            if (0.9 <= (R2i_positiveBend / R2ip_positiveBend) && (R2i_positiveBend / R2ip_positiveBend) <= 1.1)
            {
                bBottomDoubleShearFlg = true;

                TBottomInnertemp = TBottomIntemp = Pfy_botaftercons / 2;
            }
            else
            {
                bBottomDoubleShearFlg = false;

                TBottomInnertemp = Pfy_botaftercons * R2i_positiveBend / (R2i_positiveBend + R2ip_positiveBend);
                TBottomIntemp = Pfy_botaftercons - TBottomInnertemp;
            }

            res_member.TInnerBot = TBottomInnertemp;
            res_member.TOuterBot = TBottomIntemp;

            tempDesignForcesLRFD8.TInnerBot = TBottomInnertemp;
            tempDesignForcesLRFD8.TOuterBot = TBottomIntemp;
            tempDesignForcesLRFD8.DoubleShearPlanBot = bBottomDoubleShearFlg;

            // The positive web arm runs from mid web to mid deck (half web + top flange + haunch +
            // half deck). The negative arm is half the web height.
            double Aiw_positiveBend = hw_d / 2 + girderflangtopdepth + slabpart + deckpart / 2;
            double Aiw_negativeBend = hw_d / 2;

            // Web moment is the factored moment left after the flange capacity takes its share,
            // clamped at zero so a flange that carries it all leaves no web moment.
            double Mw_positiveInchX = Math.Max(0, Mu_Topabove - FracPt);
            double Mw_negativeInchX = Math.Max(0, ( Mu_Botabove - FracPt2));

            double Hw_positiveInchint = 0.0;
            // Web horizontal force is web moment over arm, skipped (left 0) when the arm is within
            // MathEx.ZERO of zero, then halved. For example, 1000 / 36 ≈ 27.78, halved to 13.89.
            if (Math.Abs(Aiw_positiveBend) > MathEx.ZERO)
                Hw_positiveInchint = Mw_positiveInchX / Aiw_positiveBend;
            Hw_positiveInchint = Hw_positiveInchint / 2.0;

            double Hw_negativeInchint = 0.0;
            if (Math.Abs(Aiw_negativeBend) > MathEx.ZERO)
                Hw_negativeInchint = Mw_negativeInchX / Aiw_negativeBend;
            Hw_negativeInchint = Hw_negativeInchint / 2.0;

            // The larger of the positive and negative web forces, never below zero, is the one
            // passed on as HwMax.
            double MaxHw = Math.Max(Hw_positiveInchint, Hw_negativeInchint);
            MaxHw=Math.Max(MaxHw, 0);
            res_member.Aw_pos = Aiw_positiveBend;
            res_member.Aw_neg = Aiw_negativeBend;
            res_member.Mw_pos = Mw_positiveInchX;
            res_member.Mw_neg = Mw_negativeInchX;
            res_member.Hw_pos = Hw_positiveInchint;
            res_member.Hw_neg = Hw_negativeInchint;
            res_member.Hw_max = MaxHw;

            tempDesignForcesLRFD8.HwMax = MaxHw;

            // Replaces any earlier service force set, so only the latest call's forces are kept.
            ServiceDesignForcesLRFD8 = tempDesignForcesLRFD8;

            #endregion

            #region cummlative results
            // Adds the record only if the list has no equal entry. The record is created fresh on
            // each call, so whether a repeat is caught depends on how ServiceLoadDetailsLRFD8
            // defines equality.
            if (!mServiceLoadDetailsLRFD8.Contains(res_member))
            {
                mServiceLoadDetailsLRFD8.Add(res_member);
            }
            #endregion
            // Restores the reference-storage switch saved on entry.
            ConnectionDesignFramework.Design.ReferencesStorage.Enabled = registran;
        }
        #endregion
    }
}
