/*
 * Builds the capacity-versus-demand entries for a bolted flange splice: fatigue of the top and
 * bottom inner and outer plates, block shear of the splice and flange plates under positive and
 * negative moment, bolt shear, bolt bearing, total bearing and slip. Each report method passes a
 * resistance member, a demand member, a localized descriptor and the shared m_location to
 * m_designer.ReportCapacity, and returns the RCapacity it produces, so all entries carry the same
 * location. Two negative-moment block shear checks pick their demand from the integer value of the
 * design code. The LRFD8 variants reuse positive-moment resistances against different demands. The
 * last method asks m_designer to run a service-force calculation instead of producing an entry.
 */
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;

using AASHTOConnectionDesign.AASHTO_10.DesignCode;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Fatigue Design Report
        /// <summary>
        /// Top outer plate fatigue: the plate's stress range is set against
        /// GetMaxAllowedFatigueStressRange. All four fatigue reports pass that same allowable, so
        /// the limit does not change with plate position here; only the demand and the descriptor
        /// change.
        /// </summary>
        protected RCapacity ReportFatigueOnTopOuterPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange,
                                             GetTopOuterPlateFatigueStressRange,
                                             LanguageStrings.CapacityDescriptors.TopFlangeOuterPlateFatigueResistance, m_location);
        }
        /// <summary>
        /// Uses the same allowable as the top outer plate, but the demand becomes the top inner
        /// plate stress range, so the top inner and top outer plates are reported as two separate
        /// entries rather than one combined check.
        /// </summary>
        protected RCapacity ReportFatigueOnTopInnerPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange,
                                             GetTopInnerPlateFatigueStressRange,
                                             LanguageStrings.CapacityDescriptors.TopFlangeInnerPlateFatigueResistance, m_location);
        }
        /// <summary>
        /// Bottom-flange counterpart of the top outer check. A change to the shared allowable moves
        /// this entry and the other three fatigue entries together.
        /// </summary>
        protected RCapacity ReportFatigueOnBottomOuterPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange,
                                             GetBottomOuterPlateFatigueStressRange,
                                             LanguageStrings.CapacityDescriptors.BottomFlangeOuterPlateFatigueResistance, m_location);
        }
        /// <summary>
        /// Completes the four fatigue entries, one for each inner/outer and top/bottom combination,
        /// all measured against the one shared allowable.
        /// </summary>
        protected RCapacity ReportFatigueOnBottomInnerPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange,
                                             GetBottomInnerPlateFatigueStressRange,
                                             LanguageStrings.CapacityDescriptors.BottomFlangeInnerPlateFatigueResistance, m_location);
        }
        #endregion

        #region PlatesUnderMxNegAndPosBlockShearCheck

        /// <summary>
        /// Stress form of the top inner plate block shear check under negative moment: an allowable
        /// stress is set against a combined block shear stress. It pairs with the force form below,
        /// so the same failure path is reported once in stress terms and once in force terms.
        /// </summary>
        protected RCapacity ReportTopInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateBlockShearRuptureAllowableStressNeg,
                                             GetCombinedBlockShearStressTopInnerPlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopInnerSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Force form of the top inner plate negative-moment check: the block shear rupture
        /// capacity is set against the tensile force used for that plate's block shear check.
        /// Unlike the top outer plate, this check has no design-code branch, so its demand is the
        /// same for every code.
        /// </summary>
        protected RCapacity ReportopInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateBlockShearRuptureCapacityNeg,
                                             GetTensileForceForBlockShearCheckTopInnerPlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopInnerSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// Stress form for the top outer plate under positive moment. Only the force form below has
        /// an LRFD8 sibling, which keeps the capacity but changes the demand.
        /// </summary>
        protected RCapacity ReportTopOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureAllowableStressPos,
                                             GetCombinedBlockShearStressTopOuterPlatePos,
                                             LanguageStrings.CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureAllowableStressPos, m_location);
        }

        /// <summary>
        /// Force form for the top outer plate under positive moment.
        /// GetTopOuterSplicePlateBlockShearRuptureCapacityPos is also the resistance in the LRFD8
        /// report that follows, so changing it moves both entries.
        /// </summary>
        protected RCapacity ReportTopOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureCapacityPos,
                                             GetTensileForceForBlockShearCheckTopOuterPlatePos,
                                             LanguageStrings.CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureCapacityPos, m_location);
        }
        /// <summary>
        /// Reuses the positive-moment capacity but measures it against GetTOuterTop instead of the
        /// block shear tensile force. GetTOuterTop is also the demand in the higher-code branch of
        /// the negative-moment report and in the total bearing check on the top outer plates, so
        /// these three entries share one demand.
        /// </summary>
        protected RCapacity ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8()
        {
                return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureCapacityPos,
                                                 GetTOuterTop,
                                                 LanguageStrings.CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureCapacityLRFD8, m_location);
        }
        /// <summary>
        /// Stress form for the top outer plate under negative moment. Unlike the force form below,
        /// it has no design-code branch.
        /// </summary>
        protected RCapacity ReportTopOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {

            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureAllowableStressNeg,
                                             GetCombinedBlockShearStressTopOuterPlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Chooses the demand from the design code cast to int. At 4 or higher, GetTOuterTop is
        /// used, the same demand as the LRFD8 report above. Below 4, the negative-moment block
        /// shear tensile force is used. For example, a cast value of 3 skips the if and reaches the
        /// second call, while 4 or 5 returns from the first. Resistance and descriptor are
        /// identical in both branches, so only the demand side of the entry differs.
        /// </summary>
        protected RCapacity ReportTopOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            if ((int)m_designCode.DesignCode() >= 4)
            {
                return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureCapacityNeg,
                                                 GetTOuterTop,
                                                 LanguageStrings.CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureCapacityNeg, m_location);
            }

            // Reached only when the cast code value is below 4.
            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureCapacityNeg,
                                             GetTensileForceForBlockShearCheckTopOuterPlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// Stress form for the top flange plate, failure mode 1, positive moment. Modes 1 and 2
        /// share the demand GetCombinedBlockShearStressTopFlangePlatePos and differ only in the
        /// allowable they report, so both modes are judged against the same stress.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos,
                                             GetCombinedBlockShearStressTopFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos, m_location);
        }

        /// <summary>
        /// Force form of mode 1. Its tensile force demand is shared with the mode 2 force form, so
        /// the two modes differ only in the capacity they report.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos,
                                             GetTensileForceForBlockShearCheckTopFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos, m_location);
        }

        /// <summary>
        /// LRFD8 form of mode 1: keeps the positive-moment mode 1 capacity and replaces the demand
        /// with GetPfyTop. GetPfyTop is also the demand in the mode 2 LRFD8 report and in the total
        /// bearing check on the top flange.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8()
        {
            
                return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos,
                                                 GetPfyTop,
                                                 LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8, m_location);
        }

        /// <summary>
        /// Mode 2 stress form: the same combined stress demand as mode 1, set against the mode 2
        /// allowable.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos,
                                             GetCombinedBlockShearStressTopFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Mode 2 force form for the top flange plate under positive moment. Its capacity getter is
        /// reused by the LRFD8 report below.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos,
                                             GetTensileForceForBlockShearCheckTopFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Mode 2 counterpart of the mode 1 LRFD8 report. Both set their own positive-moment
        /// capacity against the same GetPfyTop demand, so the two entries differ only in which
        /// capacity they show.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8()
        {
            
                return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos,
                                             GetPfyTop,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8, m_location);
        }


        /// <summary>
        /// Stress form for mode 1 of the top flange plate under negative moment. None of the
        /// negative-moment flange plate checks here has an LRFD8 form.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg,
                                             GetCombinedBlockShearStressTopFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Mode 1 force form under negative moment. Its tensile force demand is shared with the
        /// mode 2 force form below.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg,
                                             GetTensileForceForBlockShearCheckTopFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Mode 2 stress form under negative moment, sharing its combined stress demand with mode
        /// 1.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg,
                                             GetCombinedBlockShearStressTopFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg, m_location);
        }

        /// <summary>
        /// Mode 2 force form, closing the four negative-moment entries for the top flange plate.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg,
                                             GetTensileForceForBlockShearCheckTopFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg, m_location);
        }

        /// <summary>
        /// Stress form for the bottom inner plate under positive moment. Unlike the top inner
        /// plate, the bottom inner plate is reported under positive moment, negative moment and
        /// LRFD8.
        /// </summary>
        protected RCapacity ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureAllowableStressPos,
                                             GetCombinedBlockShearStressBottomInnerPlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureAllowableStressPos, m_location);
        }

        /// <summary>
        /// Force form of the bottom inner positive-moment check. Its capacity getter is reused by
        /// the LRFD8 report below.
        /// </summary>
        protected RCapacity ReportBottomInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureCapacityPos,
                                             GetTensileForceForBlockShearCheckBottomInnerPlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureCapacityPos, m_location);
        }

        /// <summary>
        /// Measures the bottom inner positive-moment capacity against GetTInnerBot, the same demand
        /// as the total bearing check on the bottom inner plates. Those two entries are the only
        /// places GetTInnerBot appears.
        /// </summary>
        protected RCapacity ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8()
        {
                return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureCapacityPos,
                                             GetTInnerBot,
                                             LanguageStrings.CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8, m_location);
        }
        /// <summary>
        /// Stress form for the bottom inner plate under negative moment.
        /// </summary>
        protected RCapacity ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg,
                                             GetCombinedBlockShearStressBottomInnerPlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Force form for the bottom inner plate under negative moment. The demand is the block
        /// shear tensile force whatever the design code, unlike the bottom outer plate below.
        /// </summary>
        protected RCapacity ReportBottomInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureCapacityNeg,
                                             GetTensileForceForBlockShearCheckBottomInnerPlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// Stress form for the bottom outer plate under positive moment.
        /// </summary>
        protected RCapacity ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureAllowableStressPos,
                                             GetCombinedBlockShearStressBottomOuterPlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureAllowableStressPos, m_location);
        }

        /// <summary>
        /// Force form for the bottom outer plate under positive moment.
        /// GetBottomOuterSplicePlateBlockShearRuptureCapacityPos is reused by the LRFD8 report
        /// below.
        /// </summary>
        protected RCapacity ReportBottomOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureCapacityPos,
                                             GetTensileForceForBlockShearCheckBottomOuterPlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureCapacityPos, m_location);
        }

        /// <summary>
        /// Pairs the bottom outer positive-moment capacity with GetTOuterBot. The same demand is
        /// used by the higher-code branch of the negative-moment report and by the total bearing
        /// check on the bottom outer plates.
        /// </summary>
        protected RCapacity ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8()
        {
         
                return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureCapacityPos,
                                                 GetTOuterBot,
                                                 LanguageStrings.CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8, m_location);
        }

        /// <summary>
        /// Stress form for the bottom outer plate under negative moment. It has no design-code
        /// branch.
        /// </summary>
        protected RCapacity ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg,
                                             GetCombinedBlockShearStressBottomOuterPlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Mirrors the top outer negative-moment report: a cast code value of 4 or more uses
        /// GetTOuterBot as the demand, and any lower value uses the negative-moment block shear
        /// tensile force. Both branches share the resistance and the descriptor, so the entry's
        /// label does not show which demand was chosen.
        /// </summary>
        protected RCapacity ReportBottomOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            if ((int)m_designCode.DesignCode() >= 4)
            {
                return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureCapacityNeg,
                                                 GetTOuterBot,
                                                 LanguageStrings.CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureCapacityNeg, m_location);
            }

            // Reached only when the cast code value is below 4.
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureCapacityNeg,
                                             GetTensileForceForBlockShearCheckBottomOuterPlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// Stress form for the bottom flange plate, mode 1, positive moment. The demand is shared
        /// with mode 2.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos,
                                             GetCombinedBlockShearStressBottomFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos, m_location);
        }

        /// <summary>
        /// Mode 1 force form. Its capacity is reused by the LRFD8 report that follows.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos,
                                             GetTensileForceForBlockShearCheckBottomFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos, m_location);
        }

        /// <summary>
        /// Mode 1 LRFD8 form for the bottom flange plate. The demand becomes GetPfyBot, which is
        /// shared with the mode 2 LRFD8 report and with the total bearing check on the bottom
        /// flange.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8()
        {
            
                return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos,
                                                 GetPfyBot,
                                                 LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8, m_location);
        }
        /// <summary>
        /// Mode 2 stress form: the same combined stress demand as mode 1, set against the mode 2
        /// allowable.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos,
                                             GetCombinedBlockShearStressBottomFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Mode 2 force form under positive moment. Its capacity getter feeds the LRFD8 report
        /// below.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos,
                                             GetTensileForceForBlockShearCheckBottomFlangePlatePos,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Mode 2 LRFD8 form: its own capacity set against the same GetPfyBot demand as mode 1.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8()
        {
           
                return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos,
                                                 GetPfyBot,
                                                 LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8, m_location);
        }

        /// <summary>
        /// Stress form for mode 1 of the bottom flange plate under negative moment. As on the top
        /// flange, there is no LRFD8 form for the negative-moment flange plate checks.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg,
                                             GetCombinedBlockShearStressBottomFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Mode 1 force form under negative moment. Its tensile force demand is shared with mode 2.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg,
                                             GetTensileForceForBlockShearCheckBottomFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Mode 2 stress form under negative moment, sharing its combined stress demand with mode
        /// 1.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg,
                                             GetCombinedBlockShearStressBottomFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg, m_location);
        }

        /// <summary>
        /// Mode 2 force form, closing the four negative-moment entries for the bottom flange plate.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg,
                                             GetTensileForceForBlockShearCheckBottomFlangePlateNeg,
                                             LanguageStrings.CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg, m_location);
        }
        #endregion

        #region BoltUnderMxPosAndNegBoltShearCheck
        /// <summary>
        /// Top bolt shear under positive moment: factored bolt shear resistance against the largest
        /// bolt shear. Resistance and demand both carry the Pos suffix, unlike the bearing checks
        /// below, where one resistance serves both signs of moment.
        /// </summary>
        protected RCapacity ReportBoltShearTopPos()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltShearResistancePos,
                                             GetMaxBoltShearTopPos,
                                             LanguageStrings.CapacityDescriptors.TopSpliceBoltShearResistancePos, m_location);
        }
        /// <summary>
        /// The LRFD8 bolt shear check for the top splice uses a total resistance,
        /// GetTotalTopFactoredBoltShearResistancePos, against GetMaxPfyDoubleShearTop, instead of
        /// the resistance and demand pair used by the Pos and Neg reports.
        /// </summary>
        protected RCapacity ReportBoltShearTopLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalTopFactoredBoltShearResistancePos,
                                                 GetMaxPfyDoubleShearTop,
                                                 LanguageStrings.CapacityDescriptors.TopSpliceBoltShearResistanceLRFD8, m_location);
        }
        /// <summary>
        /// Negative-moment form. Both its resistance and its demand are separate members from the
        /// positive-moment ones.
        /// </summary>
        protected RCapacity ReportBoltShearTopNeg()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltShearResistanceNeg,
                                             GetMaxBoltShearTopNeg,
                                             LanguageStrings.CapacityDescriptors.TopSpliceBoltShearResistanceNeg, m_location);
        }
        /// <summary>
        /// Bottom splice counterpart of the top positive-moment bolt shear check.
        /// </summary>
        protected RCapacity ReportBoltShearBottomPos()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltShearResistancePos,
                                             GetMaxBoltShearBottomPos,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceBoltShearResistancePos, m_location);
        }
        /// <summary>
        /// LRFD8 bolt shear check for the bottom splice: a total resistance against
        /// GetMaxPfyDoubleShearBot.
        /// </summary>
        protected RCapacity ReportBoltShearBottomLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalBottomFactoredBoltShearResistancePos,
                                                 GetMaxPfyDoubleShearBot,
                                                 LanguageStrings.CapacityDescriptors.BottomSpliceBoltShearResistanceLRFD8, m_location);
        }
        /// <summary>
        /// Bottom splice bolt shear under negative moment, with its own resistance and demand.
        /// </summary>
        protected RCapacity ReportBoltShearBottomNeg()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltShearResistanceNeg,
                                             GetMaxBoltShearBottomNeg,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceBoltShearResistanceNeg, m_location);
        }
        /// <summary>
        /// Top flange total bearing: total factored bearing resistance against GetPfyTop. The
        /// flange and outer plate total bearing entries reuse the demands of the matching LRFD8
        /// block shear reports, so a change to those demands affects both kinds of entry.
        /// </summary>
        protected RCapacity ReportTotalBearResistanceOnTopFlangeLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnTopFlange,
                                             GetPfyTop,
                                             LanguageStrings.CapacityDescriptors.TotalBearResistanceOnTopFlangeLRFD8, m_location);
        }

        /// <summary>
        /// Bottom flange total bearing against GetPfyBot, the same demand as the bottom flange
        /// plate LRFD8 block shear reports.
        /// </summary>
        protected RCapacity ReportTotalBearResistanceOnBottomFlangeLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnBottomFlange,
                                             GetPfyBot,
                                             LanguageStrings.CapacityDescriptors.TotalBearResistanceOnBottomFlangeLRFD8, m_location);
        }

        /// <summary>
        /// GetTInnerTop appears only in this entry, because the top inner plate has no LRFD8 block
        /// shear report to share it with.
        /// </summary>
        protected RCapacity ReportTotalBearResistanceOnTopInnerPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnTopInnerPlates,
                                             GetTInnerTop,
                                             LanguageStrings.CapacityDescriptors.TotalBearResistanceOnTopInnerPlatesRFD8, m_location);
        }

        /// <summary>
        /// Bottom inner plates: the demand GetTInnerBot is shared with the bottom inner LRFD8 block
        /// shear report.
        /// </summary>
        protected RCapacity ReportTotalBearResistanceOnBottomInnerPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnBottomInnerPlates,
                                             GetTInnerBot,
                                             LanguageStrings.CapacityDescriptors.TotalBearResistanceOnBottomInnerPlatesRFD8, m_location);
        }

        /// <summary>
        /// Top outer plates: the demand GetTOuterTop is shared with the LRFD8 block shear report
        /// and with the higher-code negative-moment report for that plate.
        /// </summary>
        protected RCapacity ReportTotalBearResistanceOnTopOuterPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnTopOuterPlates,
                                             GetTOuterTop,
                                             LanguageStrings.CapacityDescriptors.TotalBearResistanceOnTopOuterPlatesLRFD8, m_location);
        }

        /// <summary>
        /// Bottom outer plates: the demand GetTOuterBot is shared with the matching LRFD8 and
        /// higher-code negative-moment block shear reports.
        /// </summary>
        protected RCapacity ReportTotalBearResistanceOnBottomOuterPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnBottomOuterPlates,
                                             GetTOuterBot,
                                             LanguageStrings.CapacityDescriptors.TotalBearResistanceOnBottomOuterPlatesLRFD8, m_location);
        }

        /// <summary>
        /// Top splice plate bolt bearing under positive moment.
        /// GetTopFactoredBoltBearingOnSplicePlateResistance is also the resistance for the
        /// negative-moment report, so only the demand changes with the sign of moment.
        /// </summary>
        protected RCapacity ReportBoltSBearingForceOnSplicePlateTopPos()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnSplicePlateResistance,
                                             GetMaxBoltSBearingForceOnSplicePlateTopPos,
                                             LanguageStrings.CapacityDescriptors.TopSpliceBoltBearingResistanceOnSplicePlatePos, m_location);
        }

        /// <summary>
        /// Top flange plate bolt bearing under positive moment. Its resistance is shared with the
        /// negative-moment flange plate report.
        /// </summary>
        protected RCapacity ReportBoltSBearingForceOnFlangePlateTopPos()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnFlangePlateResistance,
                                             GetMaxBoltSBearingForceOnFlangePlateTopPos,
                                             LanguageStrings.CapacityDescriptors.TopSpliceBoltBearingResistanceOnFlangePlatePos, m_location);
        }

        /// <summary>
        /// Splice plate bearing under negative moment: the same resistance as the positive-moment
        /// report, with the negative-moment maximum bearing force.
        /// </summary>
        protected RCapacity ReportMaxBoltSBearingForceOnSplicePlateTopNeg()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnSplicePlateResistance,
                                             GetMaxBoltSBearingForceOnSplicePlateTopNeg,
                                             LanguageStrings.CapacityDescriptors.TopSpliceBoltBearingResistanceOnSplicePlateNeg, m_location);
        }

        /// <summary>
        /// Flange plate bearing under negative moment, sharing its resistance with the
        /// positive-moment flange plate report.
        /// </summary>
        protected RCapacity ReportBoltSBearingForceOnFlangePlateTopNeg()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnFlangePlateResistance,
                                             GetMaxBoltSBearingForceOnFlangePlateTopNeg,
                                             LanguageStrings.CapacityDescriptors.TopSpliceBoltBearingResistanceOnFlangePlateNeg, m_location);
        }

        /// <summary>
        /// Bottom splice plate bearing under positive moment. One resistance serves both signs, as
        /// on the top flange.
        /// </summary>
        protected RCapacity ReportBoltSBearingForceOnSplicePlateBottomPos()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnSplicePlateResistance,
                                             GetMaxBoltSBearingForceOnSplicePlateBottomPos,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceBoltBearingResistanceOnSplicePlatePos, m_location);
        }

        /// <summary>
        /// Bottom flange plate bearing under positive moment, with its resistance shared with the
        /// negative-moment report.
        /// </summary>
        protected RCapacity ReportBoltSBearingForceOnFlangePlateBottomPos()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnFlangePlateResistance,
                                             GetMaxBoltSBearingForceOnFlangePlateBottomPos,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceBoltBearingResistanceOnFlangePlatePos, m_location);
        }

        /// <summary>
        /// Bottom splice plate bearing under negative moment.
        /// </summary>
        protected RCapacity ReportBoltSBearingForceOnSplicePlateBottomNeg()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnSplicePlateResistance,
                                             GetMaxBoltSBearingForceOnSplicePlateBottomNeg,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceBoltBearingResistanceOnSplicePlateNeg, m_location);
        }

        /// <summary>
        /// Bottom flange plate bearing under negative moment, closing the eight bearing entries:
        /// top and bottom, splice and flange plate, positive and negative moment.
        /// </summary>
        protected RCapacity ReportBoltSBearingForceOnFlangePlateBottomNeg()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnFlangePlateResistance,
                                             GetMaxBoltSBearingForceOnFlangePlateBottomNeg,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceBoltBearingResistanceOnFlangePlateNeg, m_location);
        }


        #endregion

        /// <summary>
        /// Slip check for the top splice under positive moment. One factored slip resistance serves
        /// both signs of moment, each sign paired with its own maximum bolt shear.
        /// </summary>
        protected RCapacity ReportTopGetMaxBoltShearCausingSlipPos()
        {
            return m_designer.ReportCapacity(GetTopBoltedSplicePlateFactoredSlipResistance,
                                             GetTopGetMaxBoltShearCausingSlipPos,
                                             LanguageStrings.CapacityDescriptors.TopSpliceSlipResistancePos, m_location);
        }

        /// <summary>
        /// Top splice slip check under negative moment, using the same slip resistance as the
        /// positive-moment entry.
        /// </summary>
        protected RCapacity ReportTopGetMaxBoltShearCausingSlipNeg()
        {
            return m_designer.ReportCapacity(GetTopBoltedSplicePlateFactoredSlipResistance,
                                             GetTopGetMaxBoltShearCausingSlipNeg,
                                             LanguageStrings.CapacityDescriptors.TopSpliceSlipResistanceNeg, m_location);
        }

        /// <summary>
        /// Bottom splice slip check under positive moment. Its slip resistance is shared with the
        /// negative-moment entry below.
        /// </summary>
        protected RCapacity ReportBottomGetMaxBoltShearCausingSlipPos()
        {
            return m_designer.ReportCapacity(GetBottomBoltedSplicePlateFactoredSlipResistance,
                                             GetBottomGetMaxBoltShearCausingSlipPos,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceSlipResistancePos, m_location);
        }

        /// <summary>
        /// Bottom splice slip check under negative moment.
        /// </summary>
        protected RCapacity ReportBottomGetMaxBoltShearCausingSlipNeg()
        {
            return m_designer.ReportCapacity(GetBottomBoltedSplicePlateFactoredSlipResistance,
                                             GetBottomGetMaxBoltShearCausingSlipNeg,
                                             LanguageStrings.CapacityDescriptors.BottomSpliceSlipResistanceNeg, m_location);
        }
        /// <summary>
        /// Returns nothing and builds no RCapacity entry. It passes
        /// DemandForCalculateServiceDesignForcesLRFD8 to m_designer.ExecuteMethod, so when that
        /// calculation runs, and what it changes, depends on ExecuteMethod. No result is read here.
        /// </summary>
        protected void ReportCalculateServiceDesignForcesLRFD8()
        {
            m_designer.ExecuteMethod(DemandForCalculateServiceDesignForcesLRFD8);
        }
    }
}
