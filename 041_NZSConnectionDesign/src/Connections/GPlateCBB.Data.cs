/*
 * Moves the gusset plate connection's input values between this object, its stored data and a
 * GussetBeamBracesJointDXF joint. Save, Load and CopyDataTo first let the base class do its part,
 * then pass the load table and the descriptor-marked properties through shared helpers. EqualData
 * checks the inputs one at a time and stops at the first active one that differs. AssingData
 * pushes every value into the joint, turning names into database objects through mDatabase and
 * quantities into doubles, and then calls UpdateData. AcquireData reads the joint back, and it
 * keeps the stored name or quantity wherever the joint has nothing to give.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using General.DataRepository;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The data exchange of the gusset plate with its GussetBeamBracesJointDXF: the joint members
    /// each descriptor property stands for are those the sibling EN gusset plate reads, and each
    /// property is guarded by the ID(s) this part's ObtainEditionVariableData gives it.
    /// </summary>
    public partial class GPlateCBB
    {
        /// <summary>
        /// Starts false on every new instance. In this part it is only ever set to true and never
        /// cleared again. Its one job is to make the first call to AssignDefaultVariablesValue do
        /// nothing. So each instance gets exactly one pass that leaves its descriptor properties
        /// alone, and every later call runs the full reset below.
        /// </summary>
        private bool mBuilt;

        /// <summary>
        /// The starting values are those the descriptor properties are declared with: an instance
        /// being built already holds them, and a reset takes them from a fresh instance.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // On the first call the flag is false, so it is set and the method returns before any
            // property is touched. Example: call one sees false, stores true and returns. Call
            // two, and every call after it, sees true and goes on to the reset, which overwrites
            // the descriptor properties with a fresh instance's values.
            if (!mBuilt)
            {
                mBuilt = true;
                return;
            }
            // The fresh instance is built with this instance's ID and mDatabase and serves only as
            // a source of values. It is a local, so it is dropped when the method returns and
            // nothing else holds it. Each reset therefore runs the full constructor once, whatever
            // that constructor does.
            GPlateCBB fresh = new GPlateCBB(ID, mDatabase);
            // Every public property is examined, whether declared here or inherited. It is copied
            // from the fresh instance only when it carries DescriptorAttribute and has a public
            // setter. A descriptor property with no public setter is passed over and keeps its
            // current value through a reset. State that is not a descriptor property, such as
            // mBuilt, is not touched here at all. Each copy assigns what the fresh instance's
            // getter returns through this instance's setter.
            foreach (System.Reflection.PropertyInfo property in typeof(GPlateCBB).GetProperties())
                if (property.IsDefined(typeof(DescriptorAttribute), true) && property.GetSetMethod() != null)
                    property.SetValue(this, property.GetValue(fresh));
        }

        /// <summary>
        /// The descriptor properties (048's DescriptorValues) and the load table.
        /// </summary>
        public override void Save(IData Data)
        {
            // Data is written in this order: base data, then the load table, then the descriptor
            // properties. Load reads it back in the same order. A new block of stored data should
            // go into both methods at the same position so that the two stay in step.
            base.Save(Data);
            // Load passes the same key "Loads" to ReadFromRepository, but with the arguments
            // reversed: the key comes first here and second there. Renaming the key on only one
            // side would leave saved loads unread.
            Loads.SaveToRepository("Loads", Data);
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Mirrors Save step for step. The base class restores its data first, then the load table
        /// is read under the key "Loads", then the descriptor properties are restored from the same
        /// IData. Each value is read back by the step at the same position that Save used to write
        /// it.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // ReadFromRepository takes the data first and the key second, the reverse of
            // SaveToRepository in Save. The key text must match the one Save uses.
            Loads.ReadFromRepository(Data, "Loads");
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// The descriptor properties and the load table, as the part's other connections copy theirs.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Copies into one target in three steps: base connection data, then the descriptor
            // properties, then the spreadsheets. Target must implement IGPlateCBB, because the
            // explicit cast in the third step throws InvalidCastException for any other
            // connection. By the time it throws, the first two steps have already written into the
            // target.
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            // Only this step needs the target typed as IGPlateCBB. The base copy and the
            // descriptor copy both work through the general IConnection.
            CopySpreadsheetsTo((IGPlateCBB)Target);
        }

        /// <summary>
        /// Only active inputs are compared; names ignore case; loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection OtherConnection)
        {
            // The as-cast turns both a null argument and a connection of another class into null,
            // so either one compares as unequal without an exception. A subclass of GPlateCBB
            // passes the cast and is compared only on the properties checked below.
            GPlateCBB Other = OtherConnection as GPlateCBB;
            if (Other == null)
                return false;
            // Every check has the same shape: if the input ID is active and the two values differ,
            // the method returns false at once, so the first difference ends the walk. Activity is
            // read from this instance only, so a value inactive here is skipped even if Other
            // treats it as active. Names are compared with OrdinalIgnoreCase: "W310x39" and
            // "w310X39" match, two nulls match, and a null against a name does not.
            if (IsActive(18) && !string.Equals(Other.Column_Section, Column_Section, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(19) && !string.Equals(Other.Column_Material, Column_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            // The beam section and material are checked whenever their input IDs, 23 to 27, are
            // active. HasRightBeam and HasLeftBeam are never compared themselves; only the active
            // state of these IDs decides whether a beam's values take part. AcquireData gates
            // reading the same values back with the same four IDs.
            if (IsActive(23) && !string.Equals(Other.RightBeam_Section, RightBeam_Section, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(24) && !string.Equals(Other.RightBeam_Material, RightBeam_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(26) && !string.Equals(Other.LeftBeam_Section, LeftBeam_Section, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(27) && !string.Equals(Other.LeftBeam_Material, LeftBeam_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            // Quantities go through the static object.Equals. The same reference or two nulls give
            // true, exactly one null gives false, and otherwise the quantity's own Equals decides.
            // Example: with input 84 active, RColCnx_SP_tp null here and set on Other returns
            // false. With 84 inactive, the same pair is skipped and the walk goes on.
            if (IsActive(84) && !Equals(Other.RColCnx_SP_tp, RColCnx_SP_tp))
                return false;
            // The checks sit in pairs: 84 with 131 here, then 86 with 117, 91 with 122 and 92 with
            // 123 below. The order never changes the answer, because any one active difference
            // returns false. It only decides which check is the one that returns, so a new check
            // can go anywhere in the list.
            if (IsActive(131) && !Equals(Other.RightColumnTp, RightColumnTp))
                return false;
            // Bolt names are compared without regard to case, like section and material names. Two
            // designations that differ only in letter case count as the same bolt.
            if (IsActive(86) && !string.Equals(Other.RColCnx_SP_BP_bolts_bolt, RColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(117) && !string.Equals(Other.RColCnx_CA_BP_bolts_bolt, RColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            // Spacings and edge distances are quantities. Nothing here converts units before
            // comparing, so whether two equal lengths held in different units match is up to the
            // quantity type's Equals.
            if (IsActive(91) && !Equals(Other.RColCnx_SP_BP_bolts_spaH, RColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(122) && !Equals(Other.RColCnx_CA_BP_bolts_spaH, RColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(92) && !Equals(Other.RColCnx_SP_BP_bolts_spaV, RColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(123) && !Equals(Other.RColCnx_CA_BP_bolts_spaV, RColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(93) && !Equals(Other.RColCnx_SP_BP_Lev, RColCnx_SP_BP_Lev))
                return false;
            if (IsActive(125) && !Equals(Other.RColCnx_CA_BP_Lev, RColCnx_CA_BP_Lev))
                return false;
            if (IsActive(94) && !Equals(Other.RColCnx_SP_BP_Leh, RColCnx_SP_BP_Leh))
                return false;
            if (IsActive(124) && !Equals(Other.RColCnx_CA_BP_Leh, RColCnx_CA_BP_Leh))
                return false;
            // RColCnx_SP_a at input 95 stands alone, with no partner ID beside it. Its weld sizes
            // follow at 97 and 115.
            if (IsActive(95) && !Equals(Other.RColCnx_SP_a, RColCnx_SP_a))
                return false;
            if (IsActive(97) && !Equals(Other.RColCnx_SP_SP_welds_Weld_Size, RColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(115) && !Equals(Other.RColCnx_CA_SP_welds_Weld_Size, RColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive(99) && !string.Equals(Other.RColCnx_CA_Angle, RColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(100) && !string.Equals(Other.RColCnx_CA_Material, RColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            // RightColumnEndplateMaterial at input 130 is the first of the RightColumn inputs. The
            // same ID gates reading this material back from the joint in AcquireData, so an
            // inactive 130 both skips this comparison and keeps the stored name after the joint
            // has worked.
            if (IsActive(130) && !string.Equals(Other.RightColumnEndplateMaterial, RightColumnEndplateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(105) && !string.Equals(Other.RColCnx_CA_SP_bolts_bolt, RColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            // RightColumnBolt at input 143 is checked next to the connector bolt at 105.
            // AcquireData reads the support bolt back under the same 143.
            if (IsActive(143) && !string.Equals(Other.RightColumnBolt, RightColumnBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(110) && !Equals(Other.RColCnx_CA_SP_bolts_spaH, RColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(148) && !Equals(Other.RightColumnSpaH, RightColumnSpaH))
                return false;
            if (IsActive(111) && !Equals(Other.RColCnx_CA_SP_bolts_spaV, RColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(112) && !Equals(Other.RColCnx_CA_SP_Leh, RColCnx_CA_SP_Leh))
                return false;
            if (IsActive(150) && !Equals(Other.RightColumnLeh, RightColumnLeh))
                return false;
            if (IsActive(113) && !Equals(Other.RColCnx_CA_SP_Lev, RColCnx_CA_SP_Lev))
                return false;
            if (IsActive(149) && !Equals(Other.RightColumnLev, RightColumnLev))
                return false;
            if (IsActive(127) && !Equals(Other.RColCnx_CA_BP_welds_Weld_Size, RColCnx_CA_BP_welds_Weld_Size))
                return false;
            // From input 133 onward, the right column checks cover the end plate extension, the
            // three beam weld sizes and the four bolt rows, ending at 162. AcquireData gates the
            // matching values with the same IDs, so each value compared here is also one that is
            // refreshed from the joint after design.
            if (IsActive(133) && !Equals(Other.RightColumnFlushExtensionDistance, RightColumnFlushExtensionDistance))
                return false;
            if (IsActive(137) && !Equals(Other.RightColumnBeamTopFlangeWeldSize, RightColumnBeamTopFlangeWeldSize))
                return false;
            if (IsActive(140) && !Equals(Other.RightColumnBeamBottomFlangeWeldSize, RightColumnBeamBottomFlangeWeldSize))
                return false;
            if (IsActive(142) && !Equals(Other.RightColumnWebShearWeldSize, RightColumnWebShearWeldSize))
                return false;
            // The bolt row spacings and flange distances are compared, but the row settings
            // themselves, such as RightColumnOuterTopBoltRow, have no check. Two connections whose
            // active distances match count as equal whatever their row settings are.
            if (IsActive(152) && !Equals(Other.RightColumnOuterTopBoltSpaV, RightColumnOuterTopBoltSpaV))
                return false;
            if (IsActive(153) && !Equals(Other.RightColumnOuterTopBoltBeamFlangeDistance, RightColumnOuterTopBoltBeamFlangeDistance))
                return false;
            if (IsActive(155) && !Equals(Other.RightColumnInnerTopBoltBeamFlangeDistance, RightColumnInnerTopBoltBeamFlangeDistance))
                return false;
            if (IsActive(156) && !Equals(Other.RightColumnInnerTopBoltSpaV, RightColumnInnerTopBoltSpaV))
                return false;
            if (IsActive(158) && !Equals(Other.RightColumnInnerBottomBoltBeamFlangeDistance, RightColumnInnerBottomBoltBeamFlangeDistance))
                return false;
            if (IsActive(159) && !Equals(Other.RightColumnInnerBottomBoltSpaV, RightColumnInnerBottomBoltSpaV))
                return false;
            if (IsActive(161) && !Equals(Other.RightColumnOuterBottomBoltSpaV, RightColumnOuterBottomBoltSpaV))
                return false;
            if (IsActive(162) && !Equals(Other.RightColumnOuterBottomBeamFlangeDistance, RightColumnOuterBottomBeamFlangeDistance))
                return false;
            // The left column checks repeat the right column ones in the same order, with every
            // input ID raised by 82. Example: 84 becomes 166, 131 becomes 213, and 162 becomes
            // 244. A new right column check needs a left partner at its ID plus 82 to keep the two
            // sides alike.
            if (IsActive(166) && !Equals(Other.LColCnx_SP_tp, LColCnx_SP_tp))
                return false;
            if (IsActive(213) && !Equals(Other.LeftColumnTp, LeftColumnTp))
                return false;
            if (IsActive(168) && !string.Equals(Other.LColCnx_SP_BP_bolts_bolt, LColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(199) && !string.Equals(Other.LColCnx_CA_BP_bolts_bolt, LColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(173) && !Equals(Other.LColCnx_SP_BP_bolts_spaH, LColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(204) && !Equals(Other.LColCnx_CA_BP_bolts_spaH, LColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(174) && !Equals(Other.LColCnx_SP_BP_bolts_spaV, LColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(205) && !Equals(Other.LColCnx_CA_BP_bolts_spaV, LColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(175) && !Equals(Other.LColCnx_SP_BP_Lev, LColCnx_SP_BP_Lev))
                return false;
            if (IsActive(207) && !Equals(Other.LColCnx_CA_BP_Lev, LColCnx_CA_BP_Lev))
                return false;
            if (IsActive(176) && !Equals(Other.LColCnx_SP_BP_Leh, LColCnx_SP_BP_Leh))
                return false;
            if (IsActive(206) && !Equals(Other.LColCnx_CA_BP_Leh, LColCnx_CA_BP_Leh))
                return false;
            // LColCnx_SP_a at 177 is the partner of RColCnx_SP_a at 95 (95 plus 82 is 177). The
            // weld sizes that follow, 179 and 197, pair in the same way with 97 and 115.
            if (IsActive(177) && !Equals(Other.LColCnx_SP_a, LColCnx_SP_a))
                return false;
            if (IsActive(179) && !Equals(Other.LColCnx_SP_SP_welds_Weld_Size, LColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(197) && !Equals(Other.LColCnx_CA_SP_welds_Weld_Size, LColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive(181) && !string.Equals(Other.LColCnx_CA_Angle, LColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(182) && !string.Equals(Other.LColCnx_CA_Material, LColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            // LeftColumnEndplateMaterial at 212 pairs with 130 on the right. AcquireData gates
            // reading this material back with the same 212.
            if (IsActive(212) && !string.Equals(Other.LeftColumnEndplateMaterial, LeftColumnEndplateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(187) && !string.Equals(Other.LColCnx_CA_SP_bolts_bolt, LColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            // LeftColumnBolt at 225 mirrors RightColumnBolt at 143. The support bolt name is read
            // back under 225 as well.
            if (IsActive(225) && !string.Equals(Other.LeftColumnBolt, LeftColumnBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(192) && !Equals(Other.LColCnx_CA_SP_bolts_spaH, LColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(230) && !Equals(Other.LeftColumnSpaH, LeftColumnSpaH))
                return false;
            if (IsActive(193) && !Equals(Other.LColCnx_CA_SP_bolts_spaV, LColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(194) && !Equals(Other.LColCnx_CA_SP_Leh, LColCnx_CA_SP_Leh))
                return false;
            if (IsActive(232) && !Equals(Other.LeftColumnLeh, LeftColumnLeh))
                return false;
            if (IsActive(195) && !Equals(Other.LColCnx_CA_SP_Lev, LColCnx_CA_SP_Lev))
                return false;
            if (IsActive(231) && !Equals(Other.LeftColumnLev, LeftColumnLev))
                return false;
            if (IsActive(209) && !Equals(Other.LColCnx_CA_BP_welds_Weld_Size, LColCnx_CA_BP_welds_Weld_Size))
                return false;
            // The left end plate extension, weld sizes and bolt rows run from 215 to 244: the
            // right side's 133 to 162 shifted by 82. AcquireData uses these same IDs for the left
            // read-back.
            if (IsActive(215) && !Equals(Other.LeftColumnFlushExtensionDistance, LeftColumnFlushExtensionDistance))
                return false;
            if (IsActive(219) && !Equals(Other.LeftColumnBeamTopFlangeWeldSize, LeftColumnBeamTopFlangeWeldSize))
                return false;
            if (IsActive(222) && !Equals(Other.LeftColumnBeamBottomFlangeWeldSize, LeftColumnBeamBottomFlangeWeldSize))
                return false;
            if (IsActive(224) && !Equals(Other.LeftColumnWebShearWeldSize, LeftColumnWebShearWeldSize))
                return false;
            if (IsActive(234) && !Equals(Other.LeftColumnOuterTopBoltSpaV, LeftColumnOuterTopBoltSpaV))
                return false;
            if (IsActive(235) && !Equals(Other.LeftColumnOuterTopBoltBeamFlangeDistance, LeftColumnOuterTopBoltBeamFlangeDistance))
                return false;
            if (IsActive(237) && !Equals(Other.LeftColumnInnerTopBoltBeamFlangeDistance, LeftColumnInnerTopBoltBeamFlangeDistance))
                return false;
            if (IsActive(238) && !Equals(Other.LeftColumnInnerTopBoltSpaV, LeftColumnInnerTopBoltSpaV))
                return false;
            if (IsActive(240) && !Equals(Other.LeftColumnInnerBottomBoltBeamFlangeDistance, LeftColumnInnerBottomBoltBeamFlangeDistance))
                return false;
            if (IsActive(241) && !Equals(Other.LeftColumnInnerBottomBoltSpaV, LeftColumnInnerBottomBoltSpaV))
                return false;
            if (IsActive(243) && !Equals(Other.LeftColumnOuterBottomBoltSpaV, LeftColumnOuterBottomBoltSpaV))
                return false;
            if (IsActive(244) && !Equals(Other.LeftColumnOuterBottomBeamFlangeDistance, LeftColumnOuterBottomBeamFlangeDistance))
                return false;
            // The upper right brace checks start here and run through input 321. They cover
            // connector materials, tee sections, plate thicknesses, welds, bolts, spacings, edge
            // distances, toe and heel lengths, claw angles and splice plates. They are taken two
            // at a time wherever a directly connected value and a splice value sit together, such
            // as 257 with 312. The brace's own section, material, angles, setbacks and gusset
            // plate sizes have no check.
            if (IsActive(257) && !string.Equals(Other.URBrace_DC_EndTeeConnectorMaterial, URBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(312) && !string.Equals(Other.URBrace_Splice_Material, URBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            // The tee section name is compared like other section names, ignoring case. Input 258
            // also gates reading the section back in AcquireData, together with
            // HasUpperRightBrace.
            if (IsActive(258) && !string.Equals(Other.URBrace_DC_EndTeeSection, URBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(259) && !Equals(Other.URBrace_DC_EndTeePlateThickness, URBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(260) && !Equals(Other.URBrace_DC_EndFlangePlateThickness, URBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive(262) && !Equals(Other.URBrace_DC_EndPlateThickness, URBrace_DC_EndPlateThickness))
                return false;
            // Weld names at 268 and 297 are compared case-insensitively. Their sizes follow at 269
            // and 298 as quantities, and both pairs are the IDs AcquireData uses for the same
            // read-back.
            if (IsActive(268) && !string.Equals(Other.URBrace_DC_EndWeld, URBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(297) && !string.Equals(Other.URBrace_DC_Weld, URBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(269) && !Equals(Other.URBrace_DC_EndWeldSize, URBrace_DC_EndWeldSize))
                return false;
            if (IsActive(298) && !Equals(Other.URBrace_DC_Weld_Size, URBrace_DC_Weld_Size))
                return false;
            if (IsActive(271) && !Equals(Other.URBrace_DC_EndTeeStemFlangeWeldSize, URBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive(272) && !Equals(Other.URBrace_DC_EndPlateBraceWeldClearance, URBrace_DC_EndPlateBraceWeldClearance))
                return false;
            // Each bolt name is followed by its spacings and edge distances: 282 to 285 for the
            // directly connected group and 317 to 320 for the splice group. The two groups are
            // interleaved so that each like pair is checked side by side.
            if (IsActive(275) && !string.Equals(Other.URBrace_DC_Bolts_bolt, URBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(314) && !string.Equals(Other.URBrace_Splice_Bolts_bolt, URBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(282) && !Equals(Other.URBrace_DC_Bolts_spaH, URBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(317) && !Equals(Other.URBrace_Splice_Bolts_spaH, URBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(283) && !Equals(Other.URBrace_DC_Bolts_spaV, URBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(318) && !Equals(Other.URBrace_Splice_Bolts_spaV, URBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(284) && !Equals(Other.URBrace_DC_Leh, URBrace_DC_Leh))
                return false;
            if (IsActive(319) && !Equals(Other.URBrace_Splice_Leh, URBrace_Splice_Leh))
                return false;
            if (IsActive(285) && !Equals(Other.URBrace_DC_Lev, URBrace_DC_Lev))
                return false;
            if (IsActive(320) && !Equals(Other.URBrace_Splice_Lev, URBrace_Splice_Lev))
                return false;
            // The toe and heel lengths at 295 and 296 come before the claw inputs 300 to 310. The
            // claw gage and claw eccentricity have no check, so they never make two connections
            // differ.
            if (IsActive(295) && !Equals(Other.URBrace_DC_Toe_L, URBrace_DC_Toe_L))
                return false;
            if (IsActive(296) && !Equals(Other.URBrace_DC_Heel_L, URBrace_DC_Heel_L))
                return false;
            if (IsActive(300) && !string.Equals(Other.URBrace_Claw_Angle, URBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(301) && !string.Equals(Other.URBrace_Claw_Material, URBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(303) && !string.Equals(Other.URBrace_Claw_Bolts_bolt, URBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            // The claw bolt spacing at 306 is the only claw spacing compared. Its edge distances
            // follow at 309 and 310.
            if (IsActive(306) && !Equals(Other.URBrace_Claw_Bolts_spaV, URBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(309) && !Equals(Other.URBrace_Claw_Leh, URBrace_Claw_Leh))
                return false;
            if (IsActive(310) && !Equals(Other.URBrace_Claw_Lev, URBrace_Claw_Lev))
                return false;
            // URBrace_Splice_t at 321 closes the upper right brace. The gusset plate thickness,
            // material and lengths of this brace are not among the checks.
            if (IsActive(321) && !Equals(Other.URBrace_Splice_t, URBrace_Splice_t))
                return false;
            // The upper right column connector checks cover inputs 329 to 374: plate thickness and
            // material, two bolt groups with their spacings and edge distances, weld sizes and the
            // directly welded beam weld. The clip type that picks the connector kind is not
            // compared; only the detail values behind active IDs are.
            if (IsActive(329) && !Equals(Other.URColCnx_SP_tp, URColCnx_SP_tp))
                return false;
            if (IsActive(330) && !string.Equals(Other.URColCnx_SP_Material, URColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(347) && !string.Equals(Other.URColCnx_CA_Material, URColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(331) && !string.Equals(Other.URColCnx_SP_BP_bolts_bolt, URColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(364) && !string.Equals(Other.URColCnx_CA_BP_bolts_bolt, URColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(336) && !Equals(Other.URColCnx_SP_BP_bolts_spaH, URColCnx_SP_BP_bolts_spaH))
                return false;
            // Here the CA vertical spacing at 370 is checked before the CA horizontal spacing at
            // 369, the reverse of the SP pair just above. Each check stands alone, so this order
            // changes nothing in the result.
            if (IsActive(370) && !Equals(Other.URColCnx_CA_BP_bolts_spaV, URColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(337) && !Equals(Other.URColCnx_SP_BP_bolts_spaV, URColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(369) && !Equals(Other.URColCnx_CA_BP_bolts_spaH, URColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(338) && !Equals(Other.URColCnx_SP_BP_Lev, URColCnx_SP_BP_Lev))
                return false;
            if (IsActive(372) && !Equals(Other.URColCnx_CA_BP_Lev, URColCnx_CA_BP_Lev))
                return false;
            if (IsActive(339) && !Equals(Other.URColCnx_SP_BP_Leh, URColCnx_SP_BP_Leh))
                return false;
            if (IsActive(371) && !Equals(Other.URColCnx_CA_BP_Leh, URColCnx_CA_BP_Leh))
                return false;
            if (IsActive(340) && !Equals(Other.URColCnx_SP_a, URColCnx_SP_a))
                return false;
            if (IsActive(342) && !Equals(Other.URColCnx_SP_SP_welds_Weld_Size, URColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(362) && !Equals(Other.URColCnx_CA_SP_welds_Weld_Size, URColCnx_CA_SP_welds_Weld_Size))
                return false;
            // The directly welded weld name and size, 344 and 345, are the same IDs that gate
            // reading them back in AcquireData. There, HasUpperRightBrace must also hold.
            if (IsActive(344) && !string.Equals(Other.URColCnx_DW_BP_welds_Weld, URColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(345) && !Equals(Other.URColCnx_DW_BP_welds_Weld_Size, URColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(346) && !string.Equals(Other.URColCnx_CA_Angle, URColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(352) && !string.Equals(Other.URColCnx_CA_SP_bolts_bolt, URColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(357) && !Equals(Other.URColCnx_CA_SP_bolts_spaH, URColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(358) && !Equals(Other.URColCnx_CA_SP_bolts_spaV, URColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(359) && !Equals(Other.URColCnx_CA_SP_Leh, URColCnx_CA_SP_Leh))
                return false;
            if (IsActive(360) && !Equals(Other.URColCnx_CA_SP_Lev, URColCnx_CA_SP_Lev))
                return false;
            if (IsActive(374) && !Equals(Other.URColCnx_CA_BP_welds_Weld_Size, URColCnx_CA_BP_welds_Weld_Size))
                return false;
            // The upper right beam connector checks cover inputs 378 to 424. They start with its
            // directly welded weld at 378 and 379, which also gate the read-back in AcquireData,
            // and then follow the column connector's layout.
            if (IsActive(378) && !string.Equals(Other.URBeamCnx_DW_BP_welds_Weld, URBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(379) && !Equals(Other.URBeamCnx_DW_BP_welds_Weld_Size, URBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(381) && !Equals(Other.URBeamCnx_SP_tp, URBeamCnx_SP_tp))
                return false;
            if (IsActive(382) && !string.Equals(Other.URBeamCnx_SP_Material, URBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(397) && !string.Equals(Other.URBeamCnx_CA_Material, URBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(383) && !string.Equals(Other.URBeamCnx_SP_BP_bolts_bolt, URBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(414) && !string.Equals(Other.URBeamCnx_CA_BP_bolts_bolt, URBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(388) && !Equals(Other.URBeamCnx_SP_BP_bolts_spaH, URBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(419) && !Equals(Other.URBeamCnx_CA_BP_bolts_spaH, URBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(389) && !Equals(Other.URBeamCnx_SP_BP_bolts_spaV, URBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(420) && !Equals(Other.URBeamCnx_CA_BP_bolts_spaV, URBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(390) && !Equals(Other.URBeamCnx_SP_BP_Lev, URBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive(422) && !Equals(Other.URBeamCnx_CA_BP_Lev, URBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive(391) && !Equals(Other.URBeamCnx_SP_BP_Leh, URBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive(421) && !Equals(Other.URBeamCnx_CA_BP_Leh, URBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive(392) && !Equals(Other.URBeamCnx_SP_a, URBeamCnx_SP_a))
                return false;
            if (IsActive(394) && !Equals(Other.URBeamCnx_SP_SP_welds_Weld_Size, URBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(412) && !Equals(Other.URBeamCnx_CA_SP_welds_Weld_Size, URBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            // The CA angle name at 396 is compared as a name, ignoring case, like the claw angle
            // names in the brace groups.
            if (IsActive(396) && !string.Equals(Other.URBeamCnx_CA_Angle, URBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(402) && !string.Equals(Other.URBeamCnx_CA_SP_bolts_bolt, URBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(407) && !Equals(Other.URBeamCnx_CA_SP_bolts_spaH, URBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(408) && !Equals(Other.URBeamCnx_CA_SP_bolts_spaV, URBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(409) && !Equals(Other.URBeamCnx_CA_SP_Leh, URBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive(410) && !Equals(Other.URBeamCnx_CA_SP_Lev, URBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive(424) && !Equals(Other.URBeamCnx_CA_BP_welds_Weld_Size, URBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            // The upper left brace checks repeat the upper right brace, column connector and beam
            // connector checks with every input ID raised by 181. Example: 257 becomes 438, 321
            // becomes 502, 329 becomes 510, and 424 becomes 605. The lower left and lower right
            // corners step by 181 again, so each corner has its checks in the same order.
            if (IsActive(438) && !string.Equals(Other.ULBrace_DC_EndTeeConnectorMaterial, ULBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(493) && !string.Equals(Other.ULBrace_Splice_Material, ULBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(439) && !string.Equals(Other.ULBrace_DC_EndTeeSection, ULBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(440) && !Equals(Other.ULBrace_DC_EndTeePlateThickness, ULBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(441) && !Equals(Other.ULBrace_DC_EndFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive(443) && !Equals(Other.ULBrace_DC_EndPlateThickness, ULBrace_DC_EndPlateThickness))
                return false;
            if (IsActive(449) && !string.Equals(Other.ULBrace_DC_EndWeld, ULBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(478) && !string.Equals(Other.ULBrace_DC_Weld, ULBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(450) && !Equals(Other.ULBrace_DC_EndWeldSize, ULBrace_DC_EndWeldSize))
                return false;
            if (IsActive(479) && !Equals(Other.ULBrace_DC_Weld_Size, ULBrace_DC_Weld_Size))
                return false;
            if (IsActive(452) && !Equals(Other.ULBrace_DC_EndTeeStemFlangeWeldSize, ULBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive(453) && !Equals(Other.ULBrace_DC_EndPlateBraceWeldClearance, ULBrace_DC_EndPlateBraceWeldClearance))
                return false;
            // The directly connected bolt at 456 and the splice bolt at 495 are 275 plus 181 and
            // 314 plus 181. AcquireData gates both names with these IDs.
            if (IsActive(456) && !string.Equals(Other.ULBrace_DC_Bolts_bolt, ULBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(495) && !string.Equals(Other.ULBrace_Splice_Bolts_bolt, ULBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(463) && !Equals(Other.ULBrace_DC_Bolts_spaH, ULBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(498) && !Equals(Other.ULBrace_Splice_Bolts_spaH, ULBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(464) && !Equals(Other.ULBrace_DC_Bolts_spaV, ULBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(499) && !Equals(Other.ULBrace_Splice_Bolts_spaV, ULBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(465) && !Equals(Other.ULBrace_DC_Leh, ULBrace_DC_Leh))
                return false;
            if (IsActive(500) && !Equals(Other.ULBrace_Splice_Leh, ULBrace_Splice_Leh))
                return false;
            if (IsActive(466) && !Equals(Other.ULBrace_DC_Lev, ULBrace_DC_Lev))
                return false;
            if (IsActive(501) && !Equals(Other.ULBrace_Splice_Lev, ULBrace_Splice_Lev))
                return false;
            // Toe and heel at 476 and 477 pair with 295 and 296 on the upper right brace.
            if (IsActive(476) && !Equals(Other.ULBrace_DC_Toe_L, ULBrace_DC_Toe_L))
                return false;
            if (IsActive(477) && !Equals(Other.ULBrace_DC_Heel_L, ULBrace_DC_Heel_L))
                return false;
            if (IsActive(481) && !string.Equals(Other.ULBrace_Claw_Angle, ULBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(482) && !string.Equals(Other.ULBrace_Claw_Material, ULBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(484) && !string.Equals(Other.ULBrace_Claw_Bolts_bolt, ULBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(487) && !Equals(Other.ULBrace_Claw_Bolts_spaV, ULBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(490) && !Equals(Other.ULBrace_Claw_Leh, ULBrace_Claw_Leh))
                return false;
            if (IsActive(491) && !Equals(Other.ULBrace_Claw_Lev, ULBrace_Claw_Lev))
                return false;
            if (IsActive(502) && !Equals(Other.ULBrace_Splice_t, ULBrace_Splice_t))
                return false;
            // The upper left column connector block, 510 to 555, is the upper right block 329 to
            // 374 shifted by 181, including the swapped vertical-before-horizontal CA spacing at
            // 551 and 550.
            if (IsActive(510) && !Equals(Other.ULColCnx_SP_tp, ULColCnx_SP_tp))
                return false;
            if (IsActive(511) && !string.Equals(Other.ULColCnx_SP_Material, ULColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(528) && !string.Equals(Other.ULColCnx_CA_Material, ULColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(512) && !string.Equals(Other.ULColCnx_SP_BP_bolts_bolt, ULColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(545) && !string.Equals(Other.ULColCnx_CA_BP_bolts_bolt, ULColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(517) && !Equals(Other.ULColCnx_SP_BP_bolts_spaH, ULColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(551) && !Equals(Other.ULColCnx_CA_BP_bolts_spaV, ULColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(518) && !Equals(Other.ULColCnx_SP_BP_bolts_spaV, ULColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(550) && !Equals(Other.ULColCnx_CA_BP_bolts_spaH, ULColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(519) && !Equals(Other.ULColCnx_SP_BP_Lev, ULColCnx_SP_BP_Lev))
                return false;
            if (IsActive(553) && !Equals(Other.ULColCnx_CA_BP_Lev, ULColCnx_CA_BP_Lev))
                return false;
            if (IsActive(520) && !Equals(Other.ULColCnx_SP_BP_Leh, ULColCnx_SP_BP_Leh))
                return false;
            if (IsActive(552) && !Equals(Other.ULColCnx_CA_BP_Leh, ULColCnx_CA_BP_Leh))
                return false;
            if (IsActive(521) && !Equals(Other.ULColCnx_SP_a, ULColCnx_SP_a))
                return false;
            if (IsActive(523) && !Equals(Other.ULColCnx_SP_SP_welds_Weld_Size, ULColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(543) && !Equals(Other.ULColCnx_CA_SP_welds_Weld_Size, ULColCnx_CA_SP_welds_Weld_Size))
                return false;
            // 525 and 526, the directly welded weld name and size here, also gate reading them
            // back in AcquireData under HasUpperLeftBrace.
            if (IsActive(525) && !string.Equals(Other.ULColCnx_DW_BP_welds_Weld, ULColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(526) && !Equals(Other.ULColCnx_DW_BP_welds_Weld_Size, ULColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(527) && !string.Equals(Other.ULColCnx_CA_Angle, ULColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(533) && !string.Equals(Other.ULColCnx_CA_SP_bolts_bolt, ULColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(538) && !Equals(Other.ULColCnx_CA_SP_bolts_spaH, ULColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(539) && !Equals(Other.ULColCnx_CA_SP_bolts_spaV, ULColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(540) && !Equals(Other.ULColCnx_CA_SP_Leh, ULColCnx_CA_SP_Leh))
                return false;
            if (IsActive(541) && !Equals(Other.ULColCnx_CA_SP_Lev, ULColCnx_CA_SP_Lev))
                return false;
            if (IsActive(555) && !Equals(Other.ULColCnx_CA_BP_welds_Weld_Size, ULColCnx_CA_BP_welds_Weld_Size))
                return false;
            // The upper left beam connector block, 559 to 605, is 378 to 424 shifted by 181. 559
            // and 560 gate the read-back of its directly welded weld.
            if (IsActive(559) && !string.Equals(Other.ULBeamCnx_DW_BP_welds_Weld, ULBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(560) && !Equals(Other.ULBeamCnx_DW_BP_welds_Weld_Size, ULBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(562) && !Equals(Other.ULBeamCnx_SP_tp, ULBeamCnx_SP_tp))
                return false;
            if (IsActive(563) && !string.Equals(Other.ULBeamCnx_SP_Material, ULBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(578) && !string.Equals(Other.ULBeamCnx_CA_Material, ULBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(564) && !string.Equals(Other.ULBeamCnx_SP_BP_bolts_bolt, ULBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(595) && !string.Equals(Other.ULBeamCnx_CA_BP_bolts_bolt, ULBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(569) && !Equals(Other.ULBeamCnx_SP_BP_bolts_spaH, ULBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(600) && !Equals(Other.ULBeamCnx_CA_BP_bolts_spaH, ULBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(570) && !Equals(Other.ULBeamCnx_SP_BP_bolts_spaV, ULBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(601) && !Equals(Other.ULBeamCnx_CA_BP_bolts_spaV, ULBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(571) && !Equals(Other.ULBeamCnx_SP_BP_Lev, ULBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive(603) && !Equals(Other.ULBeamCnx_CA_BP_Lev, ULBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive(572) && !Equals(Other.ULBeamCnx_SP_BP_Leh, ULBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive(602) && !Equals(Other.ULBeamCnx_CA_BP_Leh, ULBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive(573) && !Equals(Other.ULBeamCnx_SP_a, ULBeamCnx_SP_a))
                return false;
            if (IsActive(575) && !Equals(Other.ULBeamCnx_SP_SP_welds_Weld_Size, ULBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(593) && !Equals(Other.ULBeamCnx_CA_SP_welds_Weld_Size, ULBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive(577) && !string.Equals(Other.ULBeamCnx_CA_Angle, ULBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(583) && !string.Equals(Other.ULBeamCnx_CA_SP_bolts_bolt, ULBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(588) && !Equals(Other.ULBeamCnx_CA_SP_bolts_spaH, ULBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(589) && !Equals(Other.ULBeamCnx_CA_SP_bolts_spaV, ULBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(590) && !Equals(Other.ULBeamCnx_CA_SP_Leh, ULBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive(591) && !Equals(Other.ULBeamCnx_CA_SP_Lev, ULBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive(605) && !Equals(Other.ULBeamCnx_CA_BP_welds_Weld_Size, ULBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            // The lower left brace checks use the upper left IDs plus 181, so 438 becomes 619 and
            // 502 becomes 683.
            if (IsActive(619) && !string.Equals(Other.LLBrace_DC_EndTeeConnectorMaterial, LLBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(674) && !string.Equals(Other.LLBrace_Splice_Material, LLBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(620) && !string.Equals(Other.LLBrace_DC_EndTeeSection, LLBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(621) && !Equals(Other.LLBrace_DC_EndTeePlateThickness, LLBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(622) && !Equals(Other.LLBrace_DC_EndFlangePlateThickness, LLBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive(624) && !Equals(Other.LLBrace_DC_EndPlateThickness, LLBrace_DC_EndPlateThickness))
                return false;
            if (IsActive(630) && !string.Equals(Other.LLBrace_DC_EndWeld, LLBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(659) && !string.Equals(Other.LLBrace_DC_Weld, LLBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(631) && !Equals(Other.LLBrace_DC_EndWeldSize, LLBrace_DC_EndWeldSize))
                return false;
            if (IsActive(660) && !Equals(Other.LLBrace_DC_Weld_Size, LLBrace_DC_Weld_Size))
                return false;
            if (IsActive(633) && !Equals(Other.LLBrace_DC_EndTeeStemFlangeWeldSize, LLBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive(634) && !Equals(Other.LLBrace_DC_EndPlateBraceWeldClearance, LLBrace_DC_EndPlateBraceWeldClearance))
                return false;
            // The directly connected bolt at 637 and the splice bolt at 676 are 456 and 495 plus
            // 181.
            if (IsActive(637) && !string.Equals(Other.LLBrace_DC_Bolts_bolt, LLBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(676) && !string.Equals(Other.LLBrace_Splice_Bolts_bolt, LLBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(644) && !Equals(Other.LLBrace_DC_Bolts_spaH, LLBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(679) && !Equals(Other.LLBrace_Splice_Bolts_spaH, LLBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(645) && !Equals(Other.LLBrace_DC_Bolts_spaV, LLBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(680) && !Equals(Other.LLBrace_Splice_Bolts_spaV, LLBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(646) && !Equals(Other.LLBrace_DC_Leh, LLBrace_DC_Leh))
                return false;
            if (IsActive(681) && !Equals(Other.LLBrace_Splice_Leh, LLBrace_Splice_Leh))
                return false;
            if (IsActive(647) && !Equals(Other.LLBrace_DC_Lev, LLBrace_DC_Lev))
                return false;
            if (IsActive(682) && !Equals(Other.LLBrace_Splice_Lev, LLBrace_Splice_Lev))
                return false;
            if (IsActive(657) && !Equals(Other.LLBrace_DC_Toe_L, LLBrace_DC_Toe_L))
                return false;
            if (IsActive(658) && !Equals(Other.LLBrace_DC_Heel_L, LLBrace_DC_Heel_L))
                return false;
            if (IsActive(662) && !string.Equals(Other.LLBrace_Claw_Angle, LLBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(663) && !string.Equals(Other.LLBrace_Claw_Material, LLBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(665) && !string.Equals(Other.LLBrace_Claw_Bolts_bolt, LLBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(668) && !Equals(Other.LLBrace_Claw_Bolts_spaV, LLBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(671) && !Equals(Other.LLBrace_Claw_Leh, LLBrace_Claw_Leh))
                return false;
            if (IsActive(672) && !Equals(Other.LLBrace_Claw_Lev, LLBrace_Claw_Lev))
                return false;
            if (IsActive(683) && !Equals(Other.LLBrace_Splice_t, LLBrace_Splice_t))
                return false;
            // The lower left column connector block, 691 to 736, is the upper left 510 to 555 plus
            // 181.
            if (IsActive(691) && !Equals(Other.LLColCnx_SP_tp, LLColCnx_SP_tp))
                return false;
            if (IsActive(692) && !string.Equals(Other.LLColCnx_SP_Material, LLColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(709) && !string.Equals(Other.LLColCnx_CA_Material, LLColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(693) && !string.Equals(Other.LLColCnx_SP_BP_bolts_bolt, LLColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(726) && !string.Equals(Other.LLColCnx_CA_BP_bolts_bolt, LLColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(698) && !Equals(Other.LLColCnx_SP_BP_bolts_spaH, LLColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(732) && !Equals(Other.LLColCnx_CA_BP_bolts_spaV, LLColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(699) && !Equals(Other.LLColCnx_SP_BP_bolts_spaV, LLColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(731) && !Equals(Other.LLColCnx_CA_BP_bolts_spaH, LLColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(700) && !Equals(Other.LLColCnx_SP_BP_Lev, LLColCnx_SP_BP_Lev))
                return false;
            if (IsActive(734) && !Equals(Other.LLColCnx_CA_BP_Lev, LLColCnx_CA_BP_Lev))
                return false;
            if (IsActive(701) && !Equals(Other.LLColCnx_SP_BP_Leh, LLColCnx_SP_BP_Leh))
                return false;
            if (IsActive(733) && !Equals(Other.LLColCnx_CA_BP_Leh, LLColCnx_CA_BP_Leh))
                return false;
            if (IsActive(702) && !Equals(Other.LLColCnx_SP_a, LLColCnx_SP_a))
                return false;
            if (IsActive(704) && !Equals(Other.LLColCnx_SP_SP_welds_Weld_Size, LLColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(724) && !Equals(Other.LLColCnx_CA_SP_welds_Weld_Size, LLColCnx_CA_SP_welds_Weld_Size))
                return false;
            // 706 and 707, the directly welded weld name and size, also gate the read-back under
            // HasLowerLeftBrace.
            if (IsActive(706) && !string.Equals(Other.LLColCnx_DW_BP_welds_Weld, LLColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(707) && !Equals(Other.LLColCnx_DW_BP_welds_Weld_Size, LLColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(708) && !string.Equals(Other.LLColCnx_CA_Angle, LLColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(714) && !string.Equals(Other.LLColCnx_CA_SP_bolts_bolt, LLColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(719) && !Equals(Other.LLColCnx_CA_SP_bolts_spaH, LLColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(720) && !Equals(Other.LLColCnx_CA_SP_bolts_spaV, LLColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(721) && !Equals(Other.LLColCnx_CA_SP_Leh, LLColCnx_CA_SP_Leh))
                return false;
            if (IsActive(722) && !Equals(Other.LLColCnx_CA_SP_Lev, LLColCnx_CA_SP_Lev))
                return false;
            if (IsActive(736) && !Equals(Other.LLColCnx_CA_BP_welds_Weld_Size, LLColCnx_CA_BP_welds_Weld_Size))
                return false;
            // The lower left beam connector block, 740 to 786, starts with its directly welded
            // weld at 740 and 741.
            if (IsActive(740) && !string.Equals(Other.LLBeamCnx_DW_BP_welds_Weld, LLBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(741) && !Equals(Other.LLBeamCnx_DW_BP_welds_Weld_Size, LLBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(743) && !Equals(Other.LLBeamCnx_SP_tp, LLBeamCnx_SP_tp))
                return false;
            if (IsActive(744) && !string.Equals(Other.LLBeamCnx_SP_Material, LLBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(759) && !string.Equals(Other.LLBeamCnx_CA_Material, LLBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(745) && !string.Equals(Other.LLBeamCnx_SP_BP_bolts_bolt, LLBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(776) && !string.Equals(Other.LLBeamCnx_CA_BP_bolts_bolt, LLBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(750) && !Equals(Other.LLBeamCnx_SP_BP_bolts_spaH, LLBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(781) && !Equals(Other.LLBeamCnx_CA_BP_bolts_spaH, LLBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(751) && !Equals(Other.LLBeamCnx_SP_BP_bolts_spaV, LLBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(782) && !Equals(Other.LLBeamCnx_CA_BP_bolts_spaV, LLBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(752) && !Equals(Other.LLBeamCnx_SP_BP_Lev, LLBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive(784) && !Equals(Other.LLBeamCnx_CA_BP_Lev, LLBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive(753) && !Equals(Other.LLBeamCnx_SP_BP_Leh, LLBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive(783) && !Equals(Other.LLBeamCnx_CA_BP_Leh, LLBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive(754) && !Equals(Other.LLBeamCnx_SP_a, LLBeamCnx_SP_a))
                return false;
            if (IsActive(756) && !Equals(Other.LLBeamCnx_SP_SP_welds_Weld_Size, LLBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(774) && !Equals(Other.LLBeamCnx_CA_SP_welds_Weld_Size, LLBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive(758) && !string.Equals(Other.LLBeamCnx_CA_Angle, LLBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(764) && !string.Equals(Other.LLBeamCnx_CA_SP_bolts_bolt, LLBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(769) && !Equals(Other.LLBeamCnx_CA_SP_bolts_spaH, LLBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(770) && !Equals(Other.LLBeamCnx_CA_SP_bolts_spaV, LLBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(771) && !Equals(Other.LLBeamCnx_CA_SP_Leh, LLBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive(772) && !Equals(Other.LLBeamCnx_CA_SP_Lev, LLBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive(786) && !Equals(Other.LLBeamCnx_CA_BP_welds_Weld_Size, LLBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            // The lower right brace checks use the lower left IDs plus 181: 619 becomes 800 and
            // 683 becomes 864. A new brace check needs four entries, one per corner and 181 apart,
            // to keep the corners alike.
            if (IsActive(800) && !string.Equals(Other.LRBrace_DC_EndTeeConnectorMaterial, LRBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(855) && !string.Equals(Other.LRBrace_Splice_Material, LRBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(801) && !string.Equals(Other.LRBrace_DC_EndTeeSection, LRBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(802) && !Equals(Other.LRBrace_DC_EndTeePlateThickness, LRBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(803) && !Equals(Other.LRBrace_DC_EndFlangePlateThickness, LRBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive(805) && !Equals(Other.LRBrace_DC_EndPlateThickness, LRBrace_DC_EndPlateThickness))
                return false;
            if (IsActive(811) && !string.Equals(Other.LRBrace_DC_EndWeld, LRBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(840) && !string.Equals(Other.LRBrace_DC_Weld, LRBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(812) && !Equals(Other.LRBrace_DC_EndWeldSize, LRBrace_DC_EndWeldSize))
                return false;
            if (IsActive(841) && !Equals(Other.LRBrace_DC_Weld_Size, LRBrace_DC_Weld_Size))
                return false;
            if (IsActive(814) && !Equals(Other.LRBrace_DC_EndTeeStemFlangeWeldSize, LRBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive(815) && !Equals(Other.LRBrace_DC_EndPlateBraceWeldClearance, LRBrace_DC_EndPlateBraceWeldClearance))
                return false;
            // Bolt names at 818 and 857 are compared ignoring case. They are 637 and 676 plus 181.
            if (IsActive(818) && !string.Equals(Other.LRBrace_DC_Bolts_bolt, LRBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(857) && !string.Equals(Other.LRBrace_Splice_Bolts_bolt, LRBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(825) && !Equals(Other.LRBrace_DC_Bolts_spaH, LRBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(860) && !Equals(Other.LRBrace_Splice_Bolts_spaH, LRBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(826) && !Equals(Other.LRBrace_DC_Bolts_spaV, LRBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(861) && !Equals(Other.LRBrace_Splice_Bolts_spaV, LRBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(827) && !Equals(Other.LRBrace_DC_Leh, LRBrace_DC_Leh))
                return false;
            if (IsActive(862) && !Equals(Other.LRBrace_Splice_Leh, LRBrace_Splice_Leh))
                return false;
            if (IsActive(828) && !Equals(Other.LRBrace_DC_Lev, LRBrace_DC_Lev))
                return false;
            if (IsActive(863) && !Equals(Other.LRBrace_Splice_Lev, LRBrace_Splice_Lev))
                return false;
            if (IsActive(838) && !Equals(Other.LRBrace_DC_Toe_L, LRBrace_DC_Toe_L))
                return false;
            if (IsActive(839) && !Equals(Other.LRBrace_DC_Heel_L, LRBrace_DC_Heel_L))
                return false;
            if (IsActive(843) && !string.Equals(Other.LRBrace_Claw_Angle, LRBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(844) && !string.Equals(Other.LRBrace_Claw_Material, LRBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(846) && !string.Equals(Other.LRBrace_Claw_Bolts_bolt, LRBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(849) && !Equals(Other.LRBrace_Claw_Bolts_spaV, LRBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(852) && !Equals(Other.LRBrace_Claw_Leh, LRBrace_Claw_Leh))
                return false;
            if (IsActive(853) && !Equals(Other.LRBrace_Claw_Lev, LRBrace_Claw_Lev))
                return false;
            if (IsActive(864) && !Equals(Other.LRBrace_Splice_t, LRBrace_Splice_t))
                return false;
            // The lower right column connector block, 872 to 917, is the last column connector
            // block.
            if (IsActive(872) && !Equals(Other.LRColCnx_SP_tp, LRColCnx_SP_tp))
                return false;
            if (IsActive(873) && !string.Equals(Other.LRColCnx_SP_Material, LRColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(890) && !string.Equals(Other.LRColCnx_CA_Material, LRColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(874) && !string.Equals(Other.LRColCnx_SP_BP_bolts_bolt, LRColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(907) && !string.Equals(Other.LRColCnx_CA_BP_bolts_bolt, LRColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(879) && !Equals(Other.LRColCnx_SP_BP_bolts_spaH, LRColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(913) && !Equals(Other.LRColCnx_CA_BP_bolts_spaV, LRColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(880) && !Equals(Other.LRColCnx_SP_BP_bolts_spaV, LRColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(912) && !Equals(Other.LRColCnx_CA_BP_bolts_spaH, LRColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(881) && !Equals(Other.LRColCnx_SP_BP_Lev, LRColCnx_SP_BP_Lev))
                return false;
            if (IsActive(915) && !Equals(Other.LRColCnx_CA_BP_Lev, LRColCnx_CA_BP_Lev))
                return false;
            if (IsActive(882) && !Equals(Other.LRColCnx_SP_BP_Leh, LRColCnx_SP_BP_Leh))
                return false;
            if (IsActive(914) && !Equals(Other.LRColCnx_CA_BP_Leh, LRColCnx_CA_BP_Leh))
                return false;
            if (IsActive(883) && !Equals(Other.LRColCnx_SP_a, LRColCnx_SP_a))
                return false;
            if (IsActive(885) && !Equals(Other.LRColCnx_SP_SP_welds_Weld_Size, LRColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(905) && !Equals(Other.LRColCnx_CA_SP_welds_Weld_Size, LRColCnx_CA_SP_welds_Weld_Size))
                return false;
            // 887 and 888 are the directly welded weld name and size here. They gate the read-back
            // in AcquireData under HasLowerRightBrace.
            if (IsActive(887) && !string.Equals(Other.LRColCnx_DW_BP_welds_Weld, LRColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(888) && !Equals(Other.LRColCnx_DW_BP_welds_Weld_Size, LRColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(889) && !string.Equals(Other.LRColCnx_CA_Angle, LRColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(895) && !string.Equals(Other.LRColCnx_CA_SP_bolts_bolt, LRColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(900) && !Equals(Other.LRColCnx_CA_SP_bolts_spaH, LRColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(901) && !Equals(Other.LRColCnx_CA_SP_bolts_spaV, LRColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(902) && !Equals(Other.LRColCnx_CA_SP_Leh, LRColCnx_CA_SP_Leh))
                return false;
            if (IsActive(903) && !Equals(Other.LRColCnx_CA_SP_Lev, LRColCnx_CA_SP_Lev))
                return false;
            if (IsActive(917) && !Equals(Other.LRColCnx_CA_BP_welds_Weld_Size, LRColCnx_CA_BP_welds_Weld_Size))
                return false;
            // The lower right beam connector block, 921 to 967, is the last group: 786 plus 181
            // gives 967.
            if (IsActive(921) && !string.Equals(Other.LRBeamCnx_DW_BP_welds_Weld, LRBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(922) && !Equals(Other.LRBeamCnx_DW_BP_welds_Weld_Size, LRBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive(924) && !Equals(Other.LRBeamCnx_SP_tp, LRBeamCnx_SP_tp))
                return false;
            if (IsActive(925) && !string.Equals(Other.LRBeamCnx_SP_Material, LRBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(940) && !string.Equals(Other.LRBeamCnx_CA_Material, LRBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(926) && !string.Equals(Other.LRBeamCnx_SP_BP_bolts_bolt, LRBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(957) && !string.Equals(Other.LRBeamCnx_CA_BP_bolts_bolt, LRBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(931) && !Equals(Other.LRBeamCnx_SP_BP_bolts_spaH, LRBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive(962) && !Equals(Other.LRBeamCnx_CA_BP_bolts_spaH, LRBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive(932) && !Equals(Other.LRBeamCnx_SP_BP_bolts_spaV, LRBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive(963) && !Equals(Other.LRBeamCnx_CA_BP_bolts_spaV, LRBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive(933) && !Equals(Other.LRBeamCnx_SP_BP_Lev, LRBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive(965) && !Equals(Other.LRBeamCnx_CA_BP_Lev, LRBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive(934) && !Equals(Other.LRBeamCnx_SP_BP_Leh, LRBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive(964) && !Equals(Other.LRBeamCnx_CA_BP_Leh, LRBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive(935) && !Equals(Other.LRBeamCnx_SP_a, LRBeamCnx_SP_a))
                return false;
            if (IsActive(937) && !Equals(Other.LRBeamCnx_SP_SP_welds_Weld_Size, LRBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive(955) && !Equals(Other.LRBeamCnx_CA_SP_welds_Weld_Size, LRBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive(939) && !string.Equals(Other.LRBeamCnx_CA_Angle, LRBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(945) && !string.Equals(Other.LRBeamCnx_CA_SP_bolts_bolt, LRBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(950) && !Equals(Other.LRBeamCnx_CA_SP_bolts_spaH, LRBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive(951) && !Equals(Other.LRBeamCnx_CA_SP_bolts_spaV, LRBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive(952) && !Equals(Other.LRBeamCnx_CA_SP_Leh, LRBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive(953) && !Equals(Other.LRBeamCnx_CA_SP_Lev, LRBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive(967) && !Equals(Other.LRBeamCnx_CA_BP_welds_Weld_Size, LRBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            // Reached only when every active check has matched. Inputs with no check at all never
            // make two connections unequal. These include the Has flags, the connector clip types,
            // the brace sections, materials and angles, the gusset plate sizes, and the claw gages
            // and eccentricities.
            return true;
        }

        /// <summary>
        /// Names become database objects (an unknown name gives null, which HasError reports); a
        /// name or quantity never given leaves the joint's value. UpdateData runs last so the
        /// joint works from the full set of values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            // The as-cast gives null for any joint that is not a GussetBeamBracesJointDXF, and the
            // next statement then throws NullReferenceException. Callers must therefore pass that
            // joint type.
            GussetBeamBracesJointDXF MyJoint = Joint as GussetBeamBracesJointDXF;
            // Mode values and flags are written without a null check, so whatever this object
            // holds, a default included, replaces the joint's value on every call.
            MyJoint.ManualGeometry = Manual;
            MyJoint.MomentProvidedBy = MomentProvidedBy;
            // The Has flags for beams and braces are set before any member data. The joint's
            // member presence is therefore already in place when the sections, materials and
            // details arrive below.
            MyJoint.HasRightBeam = HasRightBeam;
            MyJoint.HasLeftBeam = HasLeftBeam;
            MyJoint.HasUpperRightBrace = HasURBrace;
            MyJoint.HasUpperLeftBrace = HasULBrace;
            MyJoint.HasLowerLeftBrace = HasLLBrace;
            MyJoint.HasLowerRightBrace = HasLRBrace;
            MyJoint.AlignBeams = AlignBeams;
            // Each name goes through the matching mDatabase collection: Sections, Materials, Welds
            // or Bolts. A null name skips the lookup and leaves the joint's current object, so a
            // joint reused across calls can keep a member from an earlier call. Column_Section is
            // compared under input 18 in EqualData and read back under 18 in AcquireData, but it
            // is sent here whatever its input state.
            if (Column_Section != null)
                MyJoint.ColumnSection = mDatabase.Sections[Column_Section];
            if (Column_Material != null)
                MyJoint.ColumnMaterial = mDatabase.Materials[Column_Material];
            // Orientation and supporting flange position are passed as they are, with no lookup
            // and no check.
            MyJoint.ColumnOrientation = ColumnOrientation;
            MyJoint.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            // Beam data goes to the joint even when HasRightBeam is false. AcquireData later skips
            // reading it back for a joint without that beam, so those stored values come through a
            // design unchanged.
            if (RightBeam_Section != null)
                MyJoint.RightBeamSection = mDatabase.Sections[RightBeam_Section];
            if (RightBeam_Material != null)
                MyJoint.RightBeamMaterial = mDatabase.Materials[RightBeam_Material];
            MyJoint.RightBeamFlangePosition = RightBeamFlangePosition;
            if (LeftBeam_Section != null)
                MyJoint.LeftBeamSection = mDatabase.Sections[LeftBeam_Section];
            if (LeftBeam_Material != null)
                MyJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeam_Material];
            MyJoint.LeftBeamFlangePosition = LeftBeamFlangePosition;
            // Upper right brace geometry comes in three parts. First the section and material by
            // name; then slope, rotation and the side and invert options without a check; then
            // offset, work point and gusset lengths as doubles when set.
            if (URBrace_Section != null)
                MyJoint.UpperRightBraceSection = mDatabase.Sections[URBrace_Section];
            if (URBrace_Material != null)
                MyJoint.UpperRightBraceMaterial = mDatabase.Materials[URBrace_Material];
            MyJoint.UpperRightBraceSlopeAngle = URBrace_SlopeAngle;
            MyJoint.UpperRightBraceRotationAngle = URBrace_Rotation;
            MyJoint.UpperRightBraceOSLonBeamSide = URBrace_OSL;
            MyJoint.UpperRightBraceLongSideOverGusset = URBrace_LSOG;
            MyJoint.UpperRightBraceInvert = URBrace_Invert;
            if (URBrace_dV != null)
                MyJoint.UpperRightBracedV = URBrace_dV.ToDouble();
            if (URBrace_WP_x != null)
                MyJoint.UpperRightBraceWpX = URBrace_WP_x.ToDouble();
            if (URBrace_WP_y != null)
                MyJoint.UpperRightBraceWpY = URBrace_WP_y.ToDouble();
            if (URBrace_GussetPlate_Le != null)
                MyJoint.UpperRightBraceGussetPlateLe = URBrace_GussetPlate_Le.ToDouble();
            // LeS feeds the joint's L1 and LeI its L2. AcquireData reads L1 back into LeS and L2
            // into LeI, so any change to this pairing must be made on both sides.
            if (URBrace_GussetPlate_LeS != null)
                MyJoint.UpperRightBraceGussetPlateL1 = URBrace_GussetPlate_LeS.ToDouble();
            if (URBrace_GussetPlate_LeI != null)
                MyJoint.UpperRightBraceGussetPlateL2 = URBrace_GussetPlate_LeI.ToDouble();
            // Upper left brace geometry repeats the upper right block property for property, under
            // the UL prefix and the joint's UpperLeft names.
            if (ULBrace_Section != null)
                MyJoint.UpperLeftBraceSection = mDatabase.Sections[ULBrace_Section];
            if (ULBrace_Material != null)
                MyJoint.UpperLeftBraceMaterial = mDatabase.Materials[ULBrace_Material];
            MyJoint.UpperLeftBraceSlopeAngle = ULBrace_SlopeAngle;
            MyJoint.UpperLeftBraceRotationAngle = ULBrace_Rotation;
            MyJoint.UpperLeftBraceOSLonBeamSide = ULBrace_OSL;
            MyJoint.UpperLeftBraceLongSideOverGusset = ULBrace_LSOG;
            MyJoint.UpperLeftBraceInvert = ULBrace_Invert;
            if (ULBrace_dV != null)
                MyJoint.UpperLeftBracedV = ULBrace_dV.ToDouble();
            if (ULBrace_WP_x != null)
                MyJoint.UpperLeftBraceWpX = ULBrace_WP_x.ToDouble();
            if (ULBrace_WP_y != null)
                MyJoint.UpperLeftBraceWpY = ULBrace_WP_y.ToDouble();
            if (ULBrace_GussetPlate_Le != null)
                MyJoint.UpperLeftBraceGussetPlateLe = ULBrace_GussetPlate_Le.ToDouble();
            if (ULBrace_GussetPlate_LeS != null)
                MyJoint.UpperLeftBraceGussetPlateL1 = ULBrace_GussetPlate_LeS.ToDouble();
            if (ULBrace_GussetPlate_LeI != null)
                MyJoint.UpperLeftBraceGussetPlateL2 = ULBrace_GussetPlate_LeI.ToDouble();
            // Lower left brace geometry follows the same layout, with LeS again feeding L1 and LeI
            // feeding L2.
            if (LLBrace_Section != null)
                MyJoint.LowerLeftBraceSection = mDatabase.Sections[LLBrace_Section];
            if (LLBrace_Material != null)
                MyJoint.LowerLeftBraceMaterial = mDatabase.Materials[LLBrace_Material];
            MyJoint.LowerLeftBraceSlopeAngle = LLBrace_SlopeAngle;
            MyJoint.LowerLeftBraceRotationAngle = LLBrace_Rotation;
            MyJoint.LowerLeftBraceOSLonBeamSide = LLBrace_OSL;
            MyJoint.LowerLeftBraceLongSideOverGusset = LLBrace_LSOG;
            MyJoint.LowerLeftBraceInvert = LLBrace_Invert;
            if (LLBrace_dV != null)
                MyJoint.LowerLeftBracedV = LLBrace_dV.ToDouble();
            if (LLBrace_WP_x != null)
                MyJoint.LowerLeftBraceWpX = LLBrace_WP_x.ToDouble();
            if (LLBrace_WP_y != null)
                MyJoint.LowerLeftBraceWpY = LLBrace_WP_y.ToDouble();
            if (LLBrace_GussetPlate_Le != null)
                MyJoint.LowerLeftBraceGussetPlateLe = LLBrace_GussetPlate_Le.ToDouble();
            if (LLBrace_GussetPlate_LeS != null)
                MyJoint.LowerLeftBraceGussetPlateL1 = LLBrace_GussetPlate_LeS.ToDouble();
            if (LLBrace_GussetPlate_LeI != null)
                MyJoint.LowerLeftBraceGussetPlateL2 = LLBrace_GussetPlate_LeI.ToDouble();
            // Lower right brace geometry is the last of the four corners. The order is upper
            // right, upper left, lower left, lower right, and the detail blocks further down keep
            // it.
            if (LRBrace_Section != null)
                MyJoint.LowerRightBraceSection = mDatabase.Sections[LRBrace_Section];
            if (LRBrace_Material != null)
                MyJoint.LowerRightBraceMaterial = mDatabase.Materials[LRBrace_Material];
            MyJoint.LowerRightBraceSlopeAngle = LRBrace_SlopeAngle;
            MyJoint.LowerRightBraceRotationAngle = LRBrace_Rotation;
            MyJoint.LowerRightBraceOSLonBeamSide = LRBrace_OSL;
            MyJoint.LowerRightBraceLongSideOverGusset = LRBrace_LSOG;
            MyJoint.LowerRightBraceInvert = LRBrace_Invert;
            if (LRBrace_dV != null)
                MyJoint.LowerRightBracedV = LRBrace_dV.ToDouble();
            if (LRBrace_WP_x != null)
                MyJoint.LowerRightBraceWpX = LRBrace_WP_x.ToDouble();
            if (LRBrace_WP_y != null)
                MyJoint.LowerRightBraceWpY = LRBrace_WP_y.ToDouble();
            if (LRBrace_GussetPlate_Le != null)
                MyJoint.LowerRightBraceGussetPlateLe = LRBrace_GussetPlate_Le.ToDouble();
            if (LRBrace_GussetPlate_LeS != null)
                MyJoint.LowerRightBraceGussetPlateL1 = LRBrace_GussetPlate_LeS.ToDouble();
            if (LRBrace_GussetPlate_LeI != null)
                MyJoint.LowerRightBraceGussetPlateL2 = LRBrace_GussetPlate_LeI.ToDouble();
            // The connector types create the gusset's connectors, so they follow the braces.
            MyJoint.UpperRightConnectorColumnType = URColCnx_ClipType;
            MyJoint.UpperRightConnectorBeamType = URBeamCnx_ClipType;
            MyJoint.UpperLeftConnectorColumnType = ULColCnx_ClipType;
            MyJoint.UpperLeftConnectorBeamType = ULBeamCnx_ClipType;
            MyJoint.LowerLeftConnectorColumnType = LLColCnx_ClipType;
            MyJoint.LowerLeftConnectorBeamType = LLBeamCnx_ClipType;
            MyJoint.LowerRightConnectorColumnType = LRColCnx_ClipType;
            MyJoint.LowerRightConnectorBeamType = LRBeamCnx_ClipType;
            // The right and left column connectors each take a single type. Every brace corner
            // above takes two: one for its column side and one for its beam side.
            MyJoint.RightConnectorType = RColCnx_ClipType;
            MyJoint.LeftConnectorType = LColCnx_ClipType;
            // The right column end plate block sends the plate type, material and thickness, and
            // the two flush extension distances. It then sends the three beam welds with their
            // types and sizes, the support bolt with its hole and slot options, spacing and edge
            // distances, and the four bolt rows.
            MyJoint.RightColumnBEPlateType = RightColumnBEPlateType;
            if (RightColumnEndplateMaterial != null)
                MyJoint.RightColumnEndPlateMaterial = mDatabase.Materials[RightColumnEndplateMaterial];
            if (RightColumnTp != null)
                MyJoint.RightColumnEndPlateThickness = RightColumnTp.ToDouble();
            if (RightColumnFlushExtensionDistance != null)
                MyJoint.RightColumnFlushExtensionDistance = RightColumnFlushExtensionDistance.ToDouble();
            // The bottom flush extension distance has no input ID in EqualData or AcquireData, yet
            // it is sent here whenever it is set, like every other quantity in this method.
            if (RightColumnBottomFlushExtensionDistance != null)
                MyJoint.RightColumnBottomFlushExtensionDistance = RightColumnBottomFlushExtensionDistance.ToDouble();
            // Weld types are written without a check. The weld itself is looked up in
            // mDatabase.Welds only when a name is set, and its size follows as a double.
            MyJoint.RightColumnBeamTopFlangeWeldType = RightColumnBeamTopFlangeWeldType;
            if (RightColumnBeamTopFlangeWeld != null)
                MyJoint.RightColumnBeamTopFlangeWeld = mDatabase.Welds[RightColumnBeamTopFlangeWeld];
            if (RightColumnBeamTopFlangeWeldSize != null)
                MyJoint.RightColumnBeamTopFlangeWeldSize = RightColumnBeamTopFlangeWeldSize.ToDouble();
            MyJoint.RightColumnBeamBottomFlangeWeldType = RightColumnBeamBottomFlangeWeldType;
            if (RightColumnBeamBottomFlangeWeld != null)
                MyJoint.RightColumnBeamBottomFlangeWeld = mDatabase.Welds[RightColumnBeamBottomFlangeWeld];
            if (RightColumnBeamBottomFlangeWeldSize != null)
                MyJoint.RightColumnBeamBottomFlangeWeldSize = RightColumnBeamBottomFlangeWeldSize.ToDouble();
            // RightColumnWebShearWeld feeds the joint's beam web weld, and AcquireData reads
            // RightColumnBeamWebWeld back into the same property. The property names differ
            // between the two sides, but the value is the same.
            if (RightColumnWebShearWeld != null)
                MyJoint.RightColumnBeamWebWeld = mDatabase.Welds[RightColumnWebShearWeld];
            if (RightColumnWebShearWeldSize != null)
                MyJoint.RightColumnBeamWebWeldSize = RightColumnWebShearWeldSize.ToDouble();
            if (RightColumnBolt != null)
                MyJoint.RightColumnBoltsSupport = mDatabase.Bolts[RightColumnBolt];
            // Hole types and slot options for the column side and the plate side are written
            // without a check, so they always match this object.
            MyJoint.RightColumnSupportHoleType = RightColumnColumnPlateBoltsBoltHT;
            MyJoint.RightColumnSupportVertSlot = RightColumnColumnPlateBoltsBoltVertSlot;
            MyJoint.RightColumnPlateHoleType = RightColumnEndPlateBoltsBoltHT;
            MyJoint.RightColumnPlateVertSlot = RightColumnEndPlateBoltsBoltVertSlot;
            // Support spacing and plate edge distances: RightColumnLev goes to PlateLeV and
            // RightColumnLeh to PlateLeH, the pairing AcquireData reads back.
            if (RightColumnSpaH != null)
                MyJoint.RightColumnSupportSpaH = RightColumnSpaH.ToDouble();
            if (RightColumnLev != null)
                MyJoint.RightColumnPlateLeV = RightColumnLev.ToDouble();
            if (RightColumnLeh != null)
                MyJoint.RightColumnPlateLeH = RightColumnLeh.ToDouble();
            // Each of the four bolt rows sends its row setting without a check, then its vertical
            // spacing and its distance to the beam flange when set. The two outer rows send the
            // spacing first, and the inner rows send the distance first.
            MyJoint.RightColumnOuterTopBoltRow = RightColumnOuterTopBoltRow;
            if (RightColumnOuterTopBoltSpaV != null)
                MyJoint.RightColumnOuterTopBoltSpaV = RightColumnOuterTopBoltSpaV.ToDouble();
            if (RightColumnOuterTopBoltBeamFlangeDistance != null)
                MyJoint.RightColumnOuterTopBoltBeamFlangeDistance = RightColumnOuterTopBoltBeamFlangeDistance.ToDouble();
            MyJoint.RightColumnInnerTopBoltRow = RightColumnInnerTopBoltRow;
            if (RightColumnInnerTopBoltBeamFlangeDistance != null)
                MyJoint.RightColumnInnerTopBoltBeamFlangeDistance = RightColumnInnerTopBoltBeamFlangeDistance.ToDouble();
            if (RightColumnInnerTopBoltSpaV != null)
                MyJoint.RightColumnInnerTopBoltSpaV = RightColumnInnerTopBoltSpaV.ToDouble();
            MyJoint.RightColumnInnerBottomBoltRow = RightColumnInnerBottomBoltRow;
            if (RightColumnInnerBottomBoltBeamFlangeDistance != null)
                MyJoint.RightColumnInnerBottomBoltBeamFlangeDistance = RightColumnInnerBottomBoltBeamFlangeDistance.ToDouble();
            if (RightColumnInnerBottomBoltSpaV != null)
                MyJoint.RightColumnInnerBottomBoltSpaV = RightColumnInnerBottomBoltSpaV.ToDouble();
            MyJoint.RightColumnOuterBottomBoltRow = RightColumnOuterBottomBoltRow;
            if (RightColumnOuterBottomBoltSpaV != null)
                MyJoint.RightColumnOuterBottomBoltSpaV = RightColumnOuterBottomBoltSpaV.ToDouble();
            if (RightColumnOuterBottomBeamFlangeDistance != null)
                MyJoint.RightColumnOuterBottomBeamFlangeDistance = RightColumnOuterBottomBeamFlangeDistance.ToDouble();
            // The left column end plate block is the right column block repeated property for
            // property, under Left names.
            MyJoint.LeftColumnBEPlateType = LeftColumnBEPlateType;
            if (LeftColumnEndplateMaterial != null)
                MyJoint.LeftColumnEndPlateMaterial = mDatabase.Materials[LeftColumnEndplateMaterial];
            if (LeftColumnTp != null)
                MyJoint.LeftColumnEndPlateThickness = LeftColumnTp.ToDouble();
            if (LeftColumnFlushExtensionDistance != null)
                MyJoint.LeftColumnFlushExtensionDistance = LeftColumnFlushExtensionDistance.ToDouble();
            if (LeftColumnBottomFlushExtensionDistance != null)
                MyJoint.LeftColumnBottomFlushExtensionDistance = LeftColumnBottomFlushExtensionDistance.ToDouble();
            MyJoint.LeftColumnBeamTopFlangeWeldType = LeftColumnBeamTopFlangeWeldType;
            if (LeftColumnBeamTopFlangeWeld != null)
                MyJoint.LeftColumnBeamTopFlangeWeld = mDatabase.Welds[LeftColumnBeamTopFlangeWeld];
            if (LeftColumnBeamTopFlangeWeldSize != null)
                MyJoint.LeftColumnBeamTopFlangeWeldSize = LeftColumnBeamTopFlangeWeldSize.ToDouble();
            MyJoint.LeftColumnBeamBottomFlangeWeldType = LeftColumnBeamBottomFlangeWeldType;
            if (LeftColumnBeamBottomFlangeWeld != null)
                MyJoint.LeftColumnBeamBottomFlangeWeld = mDatabase.Welds[LeftColumnBeamBottomFlangeWeld];
            if (LeftColumnBeamBottomFlangeWeldSize != null)
                MyJoint.LeftColumnBeamBottomFlangeWeldSize = LeftColumnBeamBottomFlangeWeldSize.ToDouble();
            if (LeftColumnWebShearWeld != null)
                MyJoint.LeftColumnBeamWebWeld = mDatabase.Welds[LeftColumnWebShearWeld];
            if (LeftColumnWebShearWeldSize != null)
                MyJoint.LeftColumnBeamWebWeldSize = LeftColumnWebShearWeldSize.ToDouble();
            if (LeftColumnBolt != null)
                MyJoint.LeftColumnBoltsSupport = mDatabase.Bolts[LeftColumnBolt];
            MyJoint.LeftColumnSupportHoleType = LeftColumnColumnPlateBoltsBoltHT;
            MyJoint.LeftColumnSupportVertSlot = LeftColumnColumnPlateBoltsBoltVertSlot;
            MyJoint.LeftColumnPlateHoleType = LeftColumnEndPlateBoltsBoltHT;
            MyJoint.LeftColumnPlateVertSlot = LeftColumnEndPlateBoltsBoltVertSlot;
            if (LeftColumnSpaH != null)
                MyJoint.LeftColumnSupportSpaH = LeftColumnSpaH.ToDouble();
            if (LeftColumnLev != null)
                MyJoint.LeftColumnPlateLeV = LeftColumnLev.ToDouble();
            if (LeftColumnLeh != null)
                MyJoint.LeftColumnPlateLeH = LeftColumnLeh.ToDouble();
            MyJoint.LeftColumnOuterTopBoltRow = LeftColumnOuterTopBoltRow;
            if (LeftColumnOuterTopBoltSpaV != null)
                MyJoint.LeftColumnOuterTopBoltSpaV = LeftColumnOuterTopBoltSpaV.ToDouble();
            if (LeftColumnOuterTopBoltBeamFlangeDistance != null)
                MyJoint.LeftColumnOuterTopBoltBeamFlangeDistance = LeftColumnOuterTopBoltBeamFlangeDistance.ToDouble();
            MyJoint.LeftColumnInnerTopBoltRow = LeftColumnInnerTopBoltRow;
            if (LeftColumnInnerTopBoltBeamFlangeDistance != null)
                MyJoint.LeftColumnInnerTopBoltBeamFlangeDistance = LeftColumnInnerTopBoltBeamFlangeDistance.ToDouble();
            if (LeftColumnInnerTopBoltSpaV != null)
                MyJoint.LeftColumnInnerTopBoltSpaV = LeftColumnInnerTopBoltSpaV.ToDouble();
            MyJoint.LeftColumnInnerBottomBoltRow = LeftColumnInnerBottomBoltRow;
            if (LeftColumnInnerBottomBoltBeamFlangeDistance != null)
                MyJoint.LeftColumnInnerBottomBoltBeamFlangeDistance = LeftColumnInnerBottomBoltBeamFlangeDistance.ToDouble();
            if (LeftColumnInnerBottomBoltSpaV != null)
                MyJoint.LeftColumnInnerBottomBoltSpaV = LeftColumnInnerBottomBoltSpaV.ToDouble();
            MyJoint.LeftColumnOuterBottomBoltRow = LeftColumnOuterBottomBoltRow;
            if (LeftColumnOuterBottomBoltSpaV != null)
                MyJoint.LeftColumnOuterBottomBoltSpaV = LeftColumnOuterBottomBoltSpaV.ToDouble();
            if (LeftColumnOuterBottomBeamFlangeDistance != null)
                MyJoint.LeftColumnOuterBottomBeamFlangeDistance = LeftColumnOuterBottomBeamFlangeDistance.ToDouble();
            // The per-brace detail blocks start here, in the corner order used for the geometry.
            // Each opens with gusset plate thickness, material, and vertical and horizontal
            // lengths. Each is sent whatever the brace's Has flag says.
            if (URBrace_GussetPlate_t != null)
                MyJoint.UpperRightBraceGussetPlatet = URBrace_GussetPlate_t.ToDouble();
            if (URBrace_GussetPlate_Material != null)
                MyJoint.UpperRightBraceGussetPlateMaterial = mDatabase.Materials[URBrace_GussetPlate_Material];
            if (URBrace_GussetPlate_VerLength != null)
                MyJoint.UpperRightBraceGussetPlateVerLength = URBrace_GussetPlate_VerLength.ToDouble();
            if (URBrace_GussetPlate_HorLength != null)
                MyJoint.UpperRightBraceGussetPlateHorLength = URBrace_GussetPlate_HorLength.ToDouble();
            // The directly welded beam welds for the corner's column side and beam side go in
            // whatever connector types were chosen above. The joint receives both either way.
            if (URColCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[URColCnx_DW_BP_welds_Weld];
            if (URColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize = URColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (URBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[URBeamCnx_DW_BP_welds_Weld];
            if (URBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize = URBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            // The brace setback and the directly bolted end plate setback are each sent as a
            // double when set. AcquireData reads both back under the brace flag alone.
            if (URBrace_s != null)
                MyJoint.UpperRightBraceSetBack = URBrace_s.ToDouble();
            if (UpperRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = UpperRightBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // WithAngles, WithPlates and DirectlyWelded are written without a check. Every detail
            // block that follows is sent regardless of which of them is set: end tee, end plate,
            // cover plates, bolts, tie rod, directly welded lengths, claw angles and splice
            // plates.
            MyJoint.UpperRightBraceWithAngles = URBrace_WithAngles;
            MyJoint.UpperRightBraceWithPlates = URBrace_WithPlates;
            MyJoint.UpperRightBraceDirectlyWelded = URBrace_DC_Welded;
            MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType = URBrace_DC_EndConnectionType;
            MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            // End tee connector: material and section by name, then the tee and flange plate
            // thicknesses as doubles.
            if (URBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[URBrace_DC_EndTeeConnectorMaterial];
            if (URBrace_DC_EndTeeSection != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[URBrace_DC_EndTeeSection];
            if (URBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness = URBrace_DC_EndTeePlateThickness.ToDouble();
            if (URBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness = URBrace_DC_EndFlangePlateThickness.ToDouble();
            // End plate material and thickness, then cover plate material, splice gap and
            // thickness.
            if (URBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[URBrace_DC_EndPlateMaterial];
            if (URBrace_DC_EndPlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness = URBrace_DC_EndPlateThickness.ToDouble();
            if (URBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[URBrace_DC_CoverPlatesMaterial];
            if (URBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap = URBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (URBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness = URBrace_DC_CoverPlatesThickness.ToDouble();
            // The end weld and its size, then the tee stem to flange weld type, written without a
            // check, and that weld's size.
            if (URBrace_DC_EndWeld != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[URBrace_DC_EndWeld];
            if (URBrace_DC_EndWeldSize != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndWeldSize = URBrace_DC_EndWeldSize.ToDouble();
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType = URBrace_DC_EndWeldType;
            if (URBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize = URBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // The directly bolted bolt is sent by name. Its hole type and slot option for the
            // brace side and for the gusset side follow without a check.
            if (URBrace_DC_Bolts_bolt != null)
                MyJoint.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[URBrace_DC_Bolts_bolt];
            MyJoint.UpperRightBraceDirectlyBoltedHT = URBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperRightBraceDirectlyBoltedVertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightGussetDirectlyBoltedHoleType = URGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperRightGussetDirectlyBoltedSlotDirection = URGusset_DC_Bolts_bolt_VertSlot;
            // Column and row counts are written without a null check, so a count of zero is passed
            // as zero. Spacings and edge distances follow as doubles when set.
            MyJoint.UpperRightBraceDirectlyBoltedNcol = URBrace_DC_Bolts_ncol;
            MyJoint.UpperRightBraceDirectlyBoltedNrow = URBrace_DC_Bolts_nrow;
            if (URBrace_DC_Bolts_spaH != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaH = URBrace_DC_Bolts_spaH.ToDouble();
            if (URBrace_DC_Bolts_spaV != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaV = URBrace_DC_Bolts_spaV.ToDouble();
            if (URBrace_DC_Leh != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeH = URBrace_DC_Leh.ToDouble();
            if (URBrace_DC_Lev != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeV = URBrace_DC_Lev.ToDouble();
            // Tie rod plate material and thickness, setback, weld, weld size and weld length, then
            // the flattened end clearance.
            if (URBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[URBrace_DC_TieRod_PlateMaterial];
            if (URBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness = URBrace_DC_TieRod_PlateThickness.ToDouble();
            if (URBrace_DC_TieRod_Setback != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback = URBrace_DC_TieRod_Setback.ToDouble();
            if (URBrace_DC_TieRod_Weld != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[URBrace_DC_TieRod_Weld];
            if (URBrace_DC_TieRod_WeldSize != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldSize = URBrace_DC_TieRod_WeldSize.ToDouble();
            if (URBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength = URBrace_DC_TieRod_WeldLength.ToDouble();
            if (URBrace_FlattenedEndClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance = URBrace_FlattenedEndClearance.ToDouble();
            // Directly welded toe and heel lengths, weld, weld size and setback. The setback goes
            // to UpperRightDirectlyWeldedSetBack, which has no Brace in its name, and AcquireData
            // reads it back from that same property.
            if (URBrace_DC_Toe_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedToeL = URBrace_DC_Toe_L.ToDouble();
            if (URBrace_DC_Heel_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedHeelL = URBrace_DC_Heel_L.ToDouble();
            if (URBrace_DC_Weld != null)
                MyJoint.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[URBrace_DC_Weld];
            if (URBrace_DC_Weld_Size != null)
                MyJoint.UpperRightBraceDirectlyWeldedWeldSize = URBrace_DC_Weld_Size.ToDouble();
            if (URBrace_DC_s != null)
                MyJoint.UpperRightDirectlyWeldedSetBack = URBrace_DC_s.ToDouble();
            // Claw angle section and material by name, the long-side option without a check, then
            // the bolt, row count and gage.
            if (URBrace_Claw_Angle != null)
                MyJoint.UpperRightBraceClawAnglesSection = mDatabase.Sections[URBrace_Claw_Angle];
            if (URBrace_Claw_Material != null)
                MyJoint.UpperRightBraceClawAnglesMaterial = mDatabase.Materials[URBrace_Claw_Material];
            MyJoint.UpperRightBraceClawAnglesLongSideOverGusset = URBrace_Claw_LSOGus;
            if (URBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperRightBraceClawAnglesBolt = mDatabase.Bolts[URBrace_Claw_Bolts_bolt];
            MyJoint.UpperRightBraceClawAnglesNrow = URBrace_Claw_Bolts_nrow;
            if (URBrace_Claw_Gage != null)
                MyJoint.UpperRightBraceClawAnglesGage = URBrace_Claw_Gage.ToDouble();
            if (URBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperRightBraceClawAnglesSpaH = URBrace_Claw_Bolts_spaV.ToDouble();
            // The claw hole type and slot option go in without a check, then the edge distances
            // and eccentricity when set.
            MyJoint.UpperRightBraceClawAnglesHT = URBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperRightBraceClawAnglesVertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            if (URBrace_Claw_Leh != null)
                MyJoint.UpperRightBraceClawAnglesLeH = URBrace_Claw_Leh.ToDouble();
            if (URBrace_Claw_Lev != null)
                MyJoint.UpperRightBraceClawAnglesLeV = URBrace_Claw_Lev.ToDouble();
            if (URBrace_Claw_Ecc != null)
                MyJoint.UpperRightBraceClawAnglesEccentricity = URBrace_Claw_Ecc.ToDouble();
            // Splice plates: material and bolt by name; column and row counts without a check;
            // spacings, edge distances and thickness when set; then the hole, slot and double
            // options without a check, and the eccentricity.
            if (URBrace_Splice_Material != null)
                MyJoint.UpperRightBraceSplicePlatesMaterial = mDatabase.Materials[URBrace_Splice_Material];
            if (URBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperRightBraceSplicePlatesBolt = mDatabase.Bolts[URBrace_Splice_Bolts_bolt];
            MyJoint.UpperRightBraceSplicePlatesNcol = URBrace_Splice_Bolts_ncol;
            MyJoint.UpperRightBraceSplicePlatesNrow = URBrace_Splice_Bolts_nrow;
            if (URBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperRightBraceSplicePlatesSpaH = URBrace_Splice_Bolts_spaH.ToDouble();
            if (URBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperRightBraceSplicePlatesSpaV = URBrace_Splice_Bolts_spaV.ToDouble();
            if (URBrace_Splice_Leh != null)
                MyJoint.UpperRightBraceSplicePlatesLeH = URBrace_Splice_Leh.ToDouble();
            if (URBrace_Splice_Lev != null)
                MyJoint.UpperRightBraceSplicePlatesLeV = URBrace_Splice_Lev.ToDouble();
            if (URBrace_Splice_t != null)
                MyJoint.UpperRightBraceSplicePlatesT = URBrace_Splice_t.ToDouble();
            MyJoint.UpperRightBraceSplicePlatesHT = URBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperRightBraceSplicePlatesVertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceSplicePlatesDouble = URBrace_Splice_Double;
            if (URBrace_Splice_Ecc != null)
                MyJoint.UpperRightBraceSplicePlatesEccentricity = URBrace_Splice_Ecc.ToDouble();
            // The upper left detail block is the upper right block repeated under the UL prefix
            // and the joint's UpperLeft names, in the same order.
            if (ULBrace_GussetPlate_t != null)
                MyJoint.UpperLeftBraceGussetPlatet = ULBrace_GussetPlate_t.ToDouble();
            if (ULBrace_GussetPlate_Material != null)
                MyJoint.UpperLeftBraceGussetPlateMaterial = mDatabase.Materials[ULBrace_GussetPlate_Material];
            if (ULBrace_GussetPlate_VerLength != null)
                MyJoint.UpperLeftBraceGussetPlateVerLength = ULBrace_GussetPlate_VerLength.ToDouble();
            if (ULBrace_GussetPlate_HorLength != null)
                MyJoint.UpperLeftBraceGussetPlateHorLength = ULBrace_GussetPlate_HorLength.ToDouble();
            if (ULColCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[ULColCnx_DW_BP_welds_Weld];
            if (ULColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize = ULColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (ULBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[ULBeamCnx_DW_BP_welds_Weld];
            if (ULBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize = ULBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            // Upper left setbacks, then the connection choice flags and the end tee data, as in
            // the upper right block.
            if (ULBrace_s != null)
                MyJoint.UpperLeftBraceSetBack = ULBrace_s.ToDouble();
            if (UpperLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = UpperLeftBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.UpperLeftBraceWithAngles = ULBrace_WithAngles;
            MyJoint.UpperLeftBraceWithPlates = ULBrace_WithPlates;
            MyJoint.UpperLeftBraceDirectlyWelded = ULBrace_DC_Welded;
            MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType = ULBrace_DC_EndConnectionType;
            MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            if (ULBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[ULBrace_DC_EndTeeConnectorMaterial];
            if (ULBrace_DC_EndTeeSection != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[ULBrace_DC_EndTeeSection];
            if (ULBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness = ULBrace_DC_EndTeePlateThickness.ToDouble();
            if (ULBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = ULBrace_DC_EndFlangePlateThickness.ToDouble();
            if (ULBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[ULBrace_DC_EndPlateMaterial];
            if (ULBrace_DC_EndPlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness = ULBrace_DC_EndPlateThickness.ToDouble();
            if (ULBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[ULBrace_DC_CoverPlatesMaterial];
            if (ULBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap = ULBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (ULBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness = ULBrace_DC_CoverPlatesThickness.ToDouble();
            if (ULBrace_DC_EndWeld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[ULBrace_DC_EndWeld];
            if (ULBrace_DC_EndWeldSize != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndWeldSize = ULBrace_DC_EndWeldSize.ToDouble();
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType = ULBrace_DC_EndWeldType;
            if (ULBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize = ULBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Upper left directly bolted bolt, hole and slot options, and counts; counts go in
            // even when zero.
            if (ULBrace_DC_Bolts_bolt != null)
                MyJoint.UpperLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[ULBrace_DC_Bolts_bolt];
            MyJoint.UpperLeftBraceDirectlyBoltedHT = ULBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceDirectlyBoltedVertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftGussetDirectlyBoltedHoleType = ULGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection = ULGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceDirectlyBoltedNcol = ULBrace_DC_Bolts_ncol;
            MyJoint.UpperLeftBraceDirectlyBoltedNrow = ULBrace_DC_Bolts_nrow;
            if (ULBrace_DC_Bolts_spaH != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaH = ULBrace_DC_Bolts_spaH.ToDouble();
            if (ULBrace_DC_Bolts_spaV != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaV = ULBrace_DC_Bolts_spaV.ToDouble();
            if (ULBrace_DC_Leh != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeH = ULBrace_DC_Leh.ToDouble();
            if (ULBrace_DC_Lev != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeV = ULBrace_DC_Lev.ToDouble();
            if (ULBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[ULBrace_DC_TieRod_PlateMaterial];
            if (ULBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness = ULBrace_DC_TieRod_PlateThickness.ToDouble();
            if (ULBrace_DC_TieRod_Setback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback = ULBrace_DC_TieRod_Setback.ToDouble();
            if (ULBrace_DC_TieRod_Weld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[ULBrace_DC_TieRod_Weld];
            if (ULBrace_DC_TieRod_WeldSize != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldSize = ULBrace_DC_TieRod_WeldSize.ToDouble();
            if (ULBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength = ULBrace_DC_TieRod_WeldLength.ToDouble();
            if (ULBrace_FlattenedEndClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance = ULBrace_FlattenedEndClearance.ToDouble();
            if (ULBrace_DC_Toe_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedToeL = ULBrace_DC_Toe_L.ToDouble();
            if (ULBrace_DC_Heel_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedHeelL = ULBrace_DC_Heel_L.ToDouble();
            if (ULBrace_DC_Weld != null)
                MyJoint.UpperLeftBraceDirectlyWeldedWeld = mDatabase.Welds[ULBrace_DC_Weld];
            if (ULBrace_DC_Weld_Size != null)
                MyJoint.UpperLeftBraceDirectlyWeldedWeldSize = ULBrace_DC_Weld_Size.ToDouble();
            if (ULBrace_DC_s != null)
                MyJoint.UpperLeftDirectlyWeldedSetBack = ULBrace_DC_s.ToDouble();
            // Upper left claw angles and then splice plates, with the same mix of checked and
            // unchecked values as the upper right block.
            if (ULBrace_Claw_Angle != null)
                MyJoint.UpperLeftBraceClawAnglesSection = mDatabase.Sections[ULBrace_Claw_Angle];
            if (ULBrace_Claw_Material != null)
                MyJoint.UpperLeftBraceClawAnglesMaterial = mDatabase.Materials[ULBrace_Claw_Material];
            MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset = ULBrace_Claw_LSOGus;
            if (ULBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperLeftBraceClawAnglesBolt = mDatabase.Bolts[ULBrace_Claw_Bolts_bolt];
            MyJoint.UpperLeftBraceClawAnglesNrow = ULBrace_Claw_Bolts_nrow;
            if (ULBrace_Claw_Gage != null)
                MyJoint.UpperLeftBraceClawAnglesGage = ULBrace_Claw_Gage.ToDouble();
            if (ULBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperLeftBraceClawAnglesSpaH = ULBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.UpperLeftBraceClawAnglesHT = ULBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceClawAnglesVertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            if (ULBrace_Claw_Leh != null)
                MyJoint.UpperLeftBraceClawAnglesLeH = ULBrace_Claw_Leh.ToDouble();
            if (ULBrace_Claw_Lev != null)
                MyJoint.UpperLeftBraceClawAnglesLeV = ULBrace_Claw_Lev.ToDouble();
            if (ULBrace_Claw_Ecc != null)
                MyJoint.UpperLeftBraceClawAnglesEccentricity = ULBrace_Claw_Ecc.ToDouble();
            if (ULBrace_Splice_Material != null)
                MyJoint.UpperLeftBraceSplicePlatesMaterial = mDatabase.Materials[ULBrace_Splice_Material];
            if (ULBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperLeftBraceSplicePlatesBolt = mDatabase.Bolts[ULBrace_Splice_Bolts_bolt];
            MyJoint.UpperLeftBraceSplicePlatesNcol = ULBrace_Splice_Bolts_ncol;
            MyJoint.UpperLeftBraceSplicePlatesNrow = ULBrace_Splice_Bolts_nrow;
            if (ULBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaH = ULBrace_Splice_Bolts_spaH.ToDouble();
            if (ULBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaV = ULBrace_Splice_Bolts_spaV.ToDouble();
            if (ULBrace_Splice_Leh != null)
                MyJoint.UpperLeftBraceSplicePlatesLeH = ULBrace_Splice_Leh.ToDouble();
            if (ULBrace_Splice_Lev != null)
                MyJoint.UpperLeftBraceSplicePlatesLeV = ULBrace_Splice_Lev.ToDouble();
            if (ULBrace_Splice_t != null)
                MyJoint.UpperLeftBraceSplicePlatesT = ULBrace_Splice_t.ToDouble();
            MyJoint.UpperLeftBraceSplicePlatesHT = ULBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceSplicePlatesVertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceSplicePlatesDouble = ULBrace_Splice_Double;
            if (ULBrace_Splice_Ecc != null)
                MyJoint.UpperLeftBraceSplicePlatesEccentricity = ULBrace_Splice_Ecc.ToDouble();
            // The lower left detail block follows the same layout under the LL prefix.
            if (LLBrace_GussetPlate_t != null)
                MyJoint.LowerLeftBraceGussetPlatet = LLBrace_GussetPlate_t.ToDouble();
            if (LLBrace_GussetPlate_Material != null)
                MyJoint.LowerLeftBraceGussetPlateMaterial = mDatabase.Materials[LLBrace_GussetPlate_Material];
            if (LLBrace_GussetPlate_VerLength != null)
                MyJoint.LowerLeftBraceGussetPlateVerLength = LLBrace_GussetPlate_VerLength.ToDouble();
            if (LLBrace_GussetPlate_HorLength != null)
                MyJoint.LowerLeftBraceGussetPlateHorLength = LLBrace_GussetPlate_HorLength.ToDouble();
            if (LLColCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[LLColCnx_DW_BP_welds_Weld];
            if (LLColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize = LLColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LLBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[LLBeamCnx_DW_BP_welds_Weld];
            if (LLBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize = LLBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LLBrace_s != null)
                MyJoint.LowerLeftBraceSetBack = LLBrace_s.ToDouble();
            if (LowerLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = LowerLeftBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // Lower left connection choice flags, written without a check like the other corners'.
            MyJoint.LowerLeftBraceWithAngles = LLBrace_WithAngles;
            MyJoint.LowerLeftBraceWithPlates = LLBrace_WithPlates;
            MyJoint.LowerLeftBraceDirectlyWelded = LLBrace_DC_Welded;
            MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType = LLBrace_DC_EndConnectionType;
            MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType = LLBrace_DC_EndTeeConnectorType;
            if (LLBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LLBrace_DC_EndTeeConnectorMaterial];
            if (LLBrace_DC_EndTeeSection != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LLBrace_DC_EndTeeSection];
            if (LLBrace_DC_EndTeePlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness = LLBrace_DC_EndTeePlateThickness.ToDouble();
            if (LLBrace_DC_EndFlangePlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = LLBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LLBrace_DC_EndPlateMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LLBrace_DC_EndPlateMaterial];
            if (LLBrace_DC_EndPlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness = LLBrace_DC_EndPlateThickness.ToDouble();
            if (LLBrace_DC_CoverPlatesMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LLBrace_DC_CoverPlatesMaterial];
            if (LLBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap = LLBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LLBrace_DC_CoverPlatesThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness = LLBrace_DC_CoverPlatesThickness.ToDouble();
            if (LLBrace_DC_EndWeld != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[LLBrace_DC_EndWeld];
            if (LLBrace_DC_EndWeldSize != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndWeldSize = LLBrace_DC_EndWeldSize.ToDouble();
            MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType = LLBrace_DC_EndWeldType;
            if (LLBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize = LLBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Lower left bolt, hole and slot options, counts, spacings and edge distances.
            if (LLBrace_DC_Bolts_bolt != null)
                MyJoint.LowerLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[LLBrace_DC_Bolts_bolt];
            MyJoint.LowerLeftBraceDirectlyBoltedHT = LLBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceDirectlyBoltedVertSlot = LLBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftGussetDirectlyBoltedHoleType = LLGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection = LLGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceDirectlyBoltedNcol = LLBrace_DC_Bolts_ncol;
            MyJoint.LowerLeftBraceDirectlyBoltedNrow = LLBrace_DC_Bolts_nrow;
            if (LLBrace_DC_Bolts_spaH != null)
                MyJoint.LowerLeftBraceDirectlyBoltedSpaH = LLBrace_DC_Bolts_spaH.ToDouble();
            if (LLBrace_DC_Bolts_spaV != null)
                MyJoint.LowerLeftBraceDirectlyBoltedSpaV = LLBrace_DC_Bolts_spaV.ToDouble();
            if (LLBrace_DC_Leh != null)
                MyJoint.LowerLeftBraceDirectlyBoltedLeH = LLBrace_DC_Leh.ToDouble();
            if (LLBrace_DC_Lev != null)
                MyJoint.LowerLeftBraceDirectlyBoltedLeV = LLBrace_DC_Lev.ToDouble();
            if (LLBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LLBrace_DC_TieRod_PlateMaterial];
            if (LLBrace_DC_TieRod_PlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness = LLBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LLBrace_DC_TieRod_Setback != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback = LLBrace_DC_TieRod_Setback.ToDouble();
            if (LLBrace_DC_TieRod_Weld != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LLBrace_DC_TieRod_Weld];
            if (LLBrace_DC_TieRod_WeldSize != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldSize = LLBrace_DC_TieRod_WeldSize.ToDouble();
            if (LLBrace_DC_TieRod_WeldLength != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength = LLBrace_DC_TieRod_WeldLength.ToDouble();
            if (LLBrace_FlattenedEndClearance != null)
                MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance = LLBrace_FlattenedEndClearance.ToDouble();
            if (LLBrace_DC_Toe_L != null)
                MyJoint.LowerLeftBraceDirectlyWeldedToeL = LLBrace_DC_Toe_L.ToDouble();
            if (LLBrace_DC_Heel_L != null)
                MyJoint.LowerLeftBraceDirectlyWeldedHeelL = LLBrace_DC_Heel_L.ToDouble();
            if (LLBrace_DC_Weld != null)
                MyJoint.LowerLeftBraceDirectlyWeldedWeld = mDatabase.Welds[LLBrace_DC_Weld];
            if (LLBrace_DC_Weld_Size != null)
                MyJoint.LowerLeftBraceDirectlyWeldedWeldSize = LLBrace_DC_Weld_Size.ToDouble();
            if (LLBrace_DC_s != null)
                MyJoint.LowerLeftDirectlyWeldedSetBack = LLBrace_DC_s.ToDouble();
            // Lower left claw angles, then splice plates.
            if (LLBrace_Claw_Angle != null)
                MyJoint.LowerLeftBraceClawAnglesSection = mDatabase.Sections[LLBrace_Claw_Angle];
            if (LLBrace_Claw_Material != null)
                MyJoint.LowerLeftBraceClawAnglesMaterial = mDatabase.Materials[LLBrace_Claw_Material];
            MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset = LLBrace_Claw_LSOGus;
            if (LLBrace_Claw_Bolts_bolt != null)
                MyJoint.LowerLeftBraceClawAnglesBolt = mDatabase.Bolts[LLBrace_Claw_Bolts_bolt];
            MyJoint.LowerLeftBraceClawAnglesNrow = LLBrace_Claw_Bolts_nrow;
            if (LLBrace_Claw_Gage != null)
                MyJoint.LowerLeftBraceClawAnglesGage = LLBrace_Claw_Gage.ToDouble();
            if (LLBrace_Claw_Bolts_spaV != null)
                MyJoint.LowerLeftBraceClawAnglesSpaH = LLBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.LowerLeftBraceClawAnglesHT = LLBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceClawAnglesVertSlot = LLBrace_Claw_Bolts_bolt_VertSlot;
            if (LLBrace_Claw_Leh != null)
                MyJoint.LowerLeftBraceClawAnglesLeH = LLBrace_Claw_Leh.ToDouble();
            if (LLBrace_Claw_Lev != null)
                MyJoint.LowerLeftBraceClawAnglesLeV = LLBrace_Claw_Lev.ToDouble();
            if (LLBrace_Claw_Ecc != null)
                MyJoint.LowerLeftBraceClawAnglesEccentricity = LLBrace_Claw_Ecc.ToDouble();
            if (LLBrace_Splice_Material != null)
                MyJoint.LowerLeftBraceSplicePlatesMaterial = mDatabase.Materials[LLBrace_Splice_Material];
            if (LLBrace_Splice_Bolts_bolt != null)
                MyJoint.LowerLeftBraceSplicePlatesBolt = mDatabase.Bolts[LLBrace_Splice_Bolts_bolt];
            MyJoint.LowerLeftBraceSplicePlatesNcol = LLBrace_Splice_Bolts_ncol;
            MyJoint.LowerLeftBraceSplicePlatesNrow = LLBrace_Splice_Bolts_nrow;
            if (LLBrace_Splice_Bolts_spaH != null)
                MyJoint.LowerLeftBraceSplicePlatesSpaH = LLBrace_Splice_Bolts_spaH.ToDouble();
            if (LLBrace_Splice_Bolts_spaV != null)
                MyJoint.LowerLeftBraceSplicePlatesSpaV = LLBrace_Splice_Bolts_spaV.ToDouble();
            if (LLBrace_Splice_Leh != null)
                MyJoint.LowerLeftBraceSplicePlatesLeH = LLBrace_Splice_Leh.ToDouble();
            if (LLBrace_Splice_Lev != null)
                MyJoint.LowerLeftBraceSplicePlatesLeV = LLBrace_Splice_Lev.ToDouble();
            if (LLBrace_Splice_t != null)
                MyJoint.LowerLeftBraceSplicePlatesT = LLBrace_Splice_t.ToDouble();
            MyJoint.LowerLeftBraceSplicePlatesHT = LLBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceSplicePlatesVertSlot = LLBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceSplicePlatesDouble = LLBrace_Splice_Double;
            if (LLBrace_Splice_Ecc != null)
                MyJoint.LowerLeftBraceSplicePlatesEccentricity = LLBrace_Splice_Ecc.ToDouble();
            // The lower right detail block is the last one before the joint is updated.
            if (LRBrace_GussetPlate_t != null)
                MyJoint.LowerRightBraceGussetPlatet = LRBrace_GussetPlate_t.ToDouble();
            if (LRBrace_GussetPlate_Material != null)
                MyJoint.LowerRightBraceGussetPlateMaterial = mDatabase.Materials[LRBrace_GussetPlate_Material];
            if (LRBrace_GussetPlate_VerLength != null)
                MyJoint.LowerRightBraceGussetPlateVerLength = LRBrace_GussetPlate_VerLength.ToDouble();
            if (LRBrace_GussetPlate_HorLength != null)
                MyJoint.LowerRightBraceGussetPlateHorLength = LRBrace_GussetPlate_HorLength.ToDouble();
            if (LRColCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[LRColCnx_DW_BP_welds_Weld];
            if (LRColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize = LRColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LRBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[LRBeamCnx_DW_BP_welds_Weld];
            if (LRBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize = LRBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LRBrace_s != null)
                MyJoint.LowerRightBraceSetBack = LRBrace_s.ToDouble();
            if (LowerRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = LowerRightBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // Lower right connection choice flags.
            MyJoint.LowerRightBraceWithAngles = LRBrace_WithAngles;
            MyJoint.LowerRightBraceWithPlates = LRBrace_WithPlates;
            MyJoint.LowerRightBraceDirectlyWelded = LRBrace_DC_Welded;
            MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType = LRBrace_DC_EndConnectionType;
            MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType = LRBrace_DC_EndTeeConnectorType;
            if (LRBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LRBrace_DC_EndTeeConnectorMaterial];
            if (LRBrace_DC_EndTeeSection != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LRBrace_DC_EndTeeSection];
            if (LRBrace_DC_EndTeePlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness = LRBrace_DC_EndTeePlateThickness.ToDouble();
            if (LRBrace_DC_EndFlangePlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness = LRBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LRBrace_DC_EndPlateMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LRBrace_DC_EndPlateMaterial];
            if (LRBrace_DC_EndPlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness = LRBrace_DC_EndPlateThickness.ToDouble();
            if (LRBrace_DC_CoverPlatesMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LRBrace_DC_CoverPlatesMaterial];
            if (LRBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap = LRBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LRBrace_DC_CoverPlatesThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness = LRBrace_DC_CoverPlatesThickness.ToDouble();
            if (LRBrace_DC_EndWeld != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[LRBrace_DC_EndWeld];
            if (LRBrace_DC_EndWeldSize != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndWeldSize = LRBrace_DC_EndWeldSize.ToDouble();
            MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType = LRBrace_DC_EndWeldType;
            if (LRBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize = LRBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength = LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Lower right bolt data, same layout as the other corners.
            if (LRBrace_DC_Bolts_bolt != null)
                MyJoint.LowerRightBraceDirectlyBoltedBolt = mDatabase.Bolts[LRBrace_DC_Bolts_bolt];
            MyJoint.LowerRightBraceDirectlyBoltedHT = LRBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerRightBraceDirectlyBoltedVertSlot = LRBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerRightGussetDirectlyBoltedHoleType = LRGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerRightGussetDirectlyBoltedSlotDirection = LRGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceDirectlyBoltedNcol = LRBrace_DC_Bolts_ncol;
            MyJoint.LowerRightBraceDirectlyBoltedNrow = LRBrace_DC_Bolts_nrow;
            if (LRBrace_DC_Bolts_spaH != null)
                MyJoint.LowerRightBraceDirectlyBoltedSpaH = LRBrace_DC_Bolts_spaH.ToDouble();
            if (LRBrace_DC_Bolts_spaV != null)
                MyJoint.LowerRightBraceDirectlyBoltedSpaV = LRBrace_DC_Bolts_spaV.ToDouble();
            if (LRBrace_DC_Leh != null)
                MyJoint.LowerRightBraceDirectlyBoltedLeH = LRBrace_DC_Leh.ToDouble();
            if (LRBrace_DC_Lev != null)
                MyJoint.LowerRightBraceDirectlyBoltedLeV = LRBrace_DC_Lev.ToDouble();
            if (LRBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LRBrace_DC_TieRod_PlateMaterial];
            if (LRBrace_DC_TieRod_PlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness = LRBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LRBrace_DC_TieRod_Setback != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback = LRBrace_DC_TieRod_Setback.ToDouble();
            if (LRBrace_DC_TieRod_Weld != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LRBrace_DC_TieRod_Weld];
            if (LRBrace_DC_TieRod_WeldSize != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldSize = LRBrace_DC_TieRod_WeldSize.ToDouble();
            if (LRBrace_DC_TieRod_WeldLength != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength = LRBrace_DC_TieRod_WeldLength.ToDouble();
            if (LRBrace_FlattenedEndClearance != null)
                MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance = LRBrace_FlattenedEndClearance.ToDouble();
            if (LRBrace_DC_Toe_L != null)
                MyJoint.LowerRightBraceDirectlyWeldedToeL = LRBrace_DC_Toe_L.ToDouble();
            if (LRBrace_DC_Heel_L != null)
                MyJoint.LowerRightBraceDirectlyWeldedHeelL = LRBrace_DC_Heel_L.ToDouble();
            if (LRBrace_DC_Weld != null)
                MyJoint.LowerRightBraceDirectlyWeldedWeld = mDatabase.Welds[LRBrace_DC_Weld];
            if (LRBrace_DC_Weld_Size != null)
                MyJoint.LowerRightBraceDirectlyWeldedWeldSize = LRBrace_DC_Weld_Size.ToDouble();
            if (LRBrace_DC_s != null)
                MyJoint.LowerRightDirectlyWeldedSetBack = LRBrace_DC_s.ToDouble();
            // Lower right claw angles and splice plates close the assignments.
            if (LRBrace_Claw_Angle != null)
                MyJoint.LowerRightBraceClawAnglesSection = mDatabase.Sections[LRBrace_Claw_Angle];
            if (LRBrace_Claw_Material != null)
                MyJoint.LowerRightBraceClawAnglesMaterial = mDatabase.Materials[LRBrace_Claw_Material];
            MyJoint.LowerRightBraceClawAnglesLongSideOverGusset = LRBrace_Claw_LSOGus;
            if (LRBrace_Claw_Bolts_bolt != null)
                MyJoint.LowerRightBraceClawAnglesBolt = mDatabase.Bolts[LRBrace_Claw_Bolts_bolt];
            MyJoint.LowerRightBraceClawAnglesNrow = LRBrace_Claw_Bolts_nrow;
            if (LRBrace_Claw_Gage != null)
                MyJoint.LowerRightBraceClawAnglesGage = LRBrace_Claw_Gage.ToDouble();
            if (LRBrace_Claw_Bolts_spaV != null)
                MyJoint.LowerRightBraceClawAnglesSpaH = LRBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.LowerRightBraceClawAnglesHT = LRBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerRightBraceClawAnglesVertSlot = LRBrace_Claw_Bolts_bolt_VertSlot;
            if (LRBrace_Claw_Leh != null)
                MyJoint.LowerRightBraceClawAnglesLeH = LRBrace_Claw_Leh.ToDouble();
            if (LRBrace_Claw_Lev != null)
                MyJoint.LowerRightBraceClawAnglesLeV = LRBrace_Claw_Lev.ToDouble();
            if (LRBrace_Claw_Ecc != null)
                MyJoint.LowerRightBraceClawAnglesEccentricity = LRBrace_Claw_Ecc.ToDouble();
            if (LRBrace_Splice_Material != null)
                MyJoint.LowerRightBraceSplicePlatesMaterial = mDatabase.Materials[LRBrace_Splice_Material];
            if (LRBrace_Splice_Bolts_bolt != null)
                MyJoint.LowerRightBraceSplicePlatesBolt = mDatabase.Bolts[LRBrace_Splice_Bolts_bolt];
            MyJoint.LowerRightBraceSplicePlatesNcol = LRBrace_Splice_Bolts_ncol;
            MyJoint.LowerRightBraceSplicePlatesNrow = LRBrace_Splice_Bolts_nrow;
            if (LRBrace_Splice_Bolts_spaH != null)
                MyJoint.LowerRightBraceSplicePlatesSpaH = LRBrace_Splice_Bolts_spaH.ToDouble();
            if (LRBrace_Splice_Bolts_spaV != null)
                MyJoint.LowerRightBraceSplicePlatesSpaV = LRBrace_Splice_Bolts_spaV.ToDouble();
            if (LRBrace_Splice_Leh != null)
                MyJoint.LowerRightBraceSplicePlatesLeH = LRBrace_Splice_Leh.ToDouble();
            if (LRBrace_Splice_Lev != null)
                MyJoint.LowerRightBraceSplicePlatesLeV = LRBrace_Splice_Lev.ToDouble();
            if (LRBrace_Splice_t != null)
                MyJoint.LowerRightBraceSplicePlatesT = LRBrace_Splice_t.ToDouble();
            MyJoint.LowerRightBraceSplicePlatesHT = LRBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerRightBraceSplicePlatesVertSlot = LRBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceSplicePlatesDouble = LRBrace_Splice_Double;
            if (LRBrace_Splice_Ecc != null)
                MyJoint.LowerRightBraceSplicePlatesEccentricity = LRBrace_Splice_Ecc.ToDouble();
            // Every assignment must stay above this call, because a value set after it would miss
            // the joint's update.
            MyJoint.UpdateData();
        }

        /// <summary>
        /// Only active inputs are read back, and those of a beam or brace only when the joint has
        /// it (its values are then not there to read); a null section, material, bolt or weld
        /// keeps the name, and a quantity is read in the kind and unit of the value it holds.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            // The as-cast gives null for any other joint type, and the first read then throws
            // NullReferenceException. A GussetBeamBracesJointDXF is required here just as in
            // AssingData.
            GussetBeamBracesJointDXF MyJoint = Joint as GussetBeamBracesJointDXF;
            // Mode values and flags come back without a check. After the call they match the
            // joint, even for a joint with no beams or braces.
            Manual = MyJoint.ManualGeometry;
            MomentProvidedBy = MyJoint.MomentProvidedBy;
            // The Has flags copied here equal the MyJoint.Has tests used below. The rest of the
            // method therefore follows the joint's members, not any value this object held before
            // the call.
            HasRightBeam = MyJoint.HasRightBeam;
            HasLeftBeam = MyJoint.HasLeftBeam;
            HasURBrace = MyJoint.HasUpperRightBrace;
            HasULBrace = MyJoint.HasUpperLeftBrace;
            HasLLBrace = MyJoint.HasLowerLeftBrace;
            HasLRBrace = MyJoint.HasLowerRightBrace;
            AlignBeams = MyJoint.AlignBeams;
            // Column section and material come back only when their input ID, 18 or 19, is active
            // and the joint holds an object. Otherwise the stored name stays, so a name the joint
            // could not turn into an object keeps its text.
            if (IsActive(18) && MyJoint.ColumnSection != null)
                Column_Section = MyJoint.ColumnSection.Name;
            if (IsActive(19) && MyJoint.ColumnMaterial != null)
                Column_Material = MyJoint.ColumnMaterial.Name;
            // Orientation and supporting flange position come back without a check.
            ColumnOrientation = MyJoint.ColumnOrientation;
            SupportingMemberFlangePosition = MyJoint.SupportingMemberFlangePosition;
            // A beam name needs three things: the beam present on the joint, its input ID active
            // (23 and 24 here, 26 and 27 for the left beam), and a non-null object. If any one is
            // missing, the stored name is left as it was.
            if (MyJoint.HasRightBeam && IsActive(23) && MyJoint.RightBeamSection != null)
                RightBeam_Section = MyJoint.RightBeamSection.Name;
            if (MyJoint.HasRightBeam && IsActive(24) && MyJoint.RightBeamMaterial != null)
                RightBeam_Material = MyJoint.RightBeamMaterial.Name;
            // The flange position needs only the beam to be present.
            if (MyJoint.HasRightBeam)
                RightBeamFlangePosition = MyJoint.RightBeamFlangePosition;
            if (MyJoint.HasLeftBeam && IsActive(26) && MyJoint.LeftBeamSection != null)
                LeftBeam_Section = MyJoint.LeftBeamSection.Name;
            if (MyJoint.HasLeftBeam && IsActive(27) && MyJoint.LeftBeamMaterial != null)
                LeftBeam_Material = MyJoint.LeftBeamMaterial.Name;
            if (MyJoint.HasLeftBeam)
                LeftBeamFlangePosition = MyJoint.LeftBeamFlangePosition;
            // Brace section and material have no input ID check, unlike the column and beams. The
            // brace being present and the object being non-null are enough.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceSection != null)
                URBrace_Section = MyJoint.UpperRightBraceSection.Name;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceMaterial != null)
                URBrace_Material = MyJoint.UpperRightBraceMaterial.Name;
            // Slope, rotation and the side and invert options are each guarded by the brace flag
            // alone, so they come back whenever the brace exists.
            if (MyJoint.HasUpperRightBrace)
                URBrace_SlopeAngle = MyJoint.UpperRightBraceSlopeAngle;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Rotation = MyJoint.UpperRightBraceRotationAngle;
            if (MyJoint.HasUpperRightBrace)
                URBrace_OSL = MyJoint.UpperRightBraceOSLonBeamSide;
            if (MyJoint.HasUpperRightBrace)
                URBrace_LSOG = MyJoint.UpperRightBraceLongSideOverGusset;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Invert = MyJoint.UpperRightBraceInvert;
            // A quantity comes back only when this object already holds one, because FromSample
            // needs that held value as its sample. Example: a held URBrace_dV plus the joint's
            // offset gives a new quantity that replaces the old reference. A null URBrace_dV stays
            // null, even though the joint has an offset.
            if (MyJoint.HasUpperRightBrace && URBrace_dV != null)
                URBrace_dV = Quantity.FromSample(MyJoint.UpperRightBracedV, URBrace_dV);
            if (MyJoint.HasUpperRightBrace && URBrace_WP_x != null)
                URBrace_WP_x = Quantity.FromSample(MyJoint.UpperRightBraceWpX, URBrace_WP_x);
            if (MyJoint.HasUpperRightBrace && URBrace_WP_y != null)
                URBrace_WP_y = Quantity.FromSample(MyJoint.UpperRightBraceWpY, URBrace_WP_y);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_Le != null)
                URBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateLe, URBrace_GussetPlate_Le);
            // L1 comes back into LeS and L2 into LeI, the same pairing AssingData sends, read the
            // other way.
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_LeS != null)
                URBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL1, URBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_LeI != null)
                URBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL2, URBrace_GussetPlate_LeI);
            // Upper left brace geometry, read under HasUpperLeftBrace in the same layout.
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceSection != null)
                ULBrace_Section = MyJoint.UpperLeftBraceSection.Name;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceMaterial != null)
                ULBrace_Material = MyJoint.UpperLeftBraceMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_SlopeAngle = MyJoint.UpperLeftBraceSlopeAngle;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Rotation = MyJoint.UpperLeftBraceRotationAngle;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_OSL = MyJoint.UpperLeftBraceOSLonBeamSide;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_LSOG = MyJoint.UpperLeftBraceLongSideOverGusset;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Invert = MyJoint.UpperLeftBraceInvert;
            if (MyJoint.HasUpperLeftBrace && ULBrace_dV != null)
                ULBrace_dV = Quantity.FromSample(MyJoint.UpperLeftBracedV, ULBrace_dV);
            if (MyJoint.HasUpperLeftBrace && ULBrace_WP_x != null)
                ULBrace_WP_x = Quantity.FromSample(MyJoint.UpperLeftBraceWpX, ULBrace_WP_x);
            if (MyJoint.HasUpperLeftBrace && ULBrace_WP_y != null)
                ULBrace_WP_y = Quantity.FromSample(MyJoint.UpperLeftBraceWpY, ULBrace_WP_y);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_Le != null)
                ULBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateLe, ULBrace_GussetPlate_Le);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_LeS != null)
                ULBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL1, ULBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_LeI != null)
                ULBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL2, ULBrace_GussetPlate_LeI);
            // Lower left brace geometry, read under HasLowerLeftBrace.
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceSection != null)
                LLBrace_Section = MyJoint.LowerLeftBraceSection.Name;
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceMaterial != null)
                LLBrace_Material = MyJoint.LowerLeftBraceMaterial.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_SlopeAngle = MyJoint.LowerLeftBraceSlopeAngle;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Rotation = MyJoint.LowerLeftBraceRotationAngle;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_OSL = MyJoint.LowerLeftBraceOSLonBeamSide;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_LSOG = MyJoint.LowerLeftBraceLongSideOverGusset;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Invert = MyJoint.LowerLeftBraceInvert;
            if (MyJoint.HasLowerLeftBrace && LLBrace_dV != null)
                LLBrace_dV = Quantity.FromSample(MyJoint.LowerLeftBracedV, LLBrace_dV);
            if (MyJoint.HasLowerLeftBrace && LLBrace_WP_x != null)
                LLBrace_WP_x = Quantity.FromSample(MyJoint.LowerLeftBraceWpX, LLBrace_WP_x);
            if (MyJoint.HasLowerLeftBrace && LLBrace_WP_y != null)
                LLBrace_WP_y = Quantity.FromSample(MyJoint.LowerLeftBraceWpY, LLBrace_WP_y);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_Le != null)
                LLBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateLe, LLBrace_GussetPlate_Le);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_LeS != null)
                LLBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL1, LLBrace_GussetPlate_LeS);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_LeI != null)
                LLBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL2, LLBrace_GussetPlate_LeI);
            // Lower right brace geometry, read under HasLowerRightBrace.
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceSection != null)
                LRBrace_Section = MyJoint.LowerRightBraceSection.Name;
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceMaterial != null)
                LRBrace_Material = MyJoint.LowerRightBraceMaterial.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_SlopeAngle = MyJoint.LowerRightBraceSlopeAngle;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Rotation = MyJoint.LowerRightBraceRotationAngle;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_OSL = MyJoint.LowerRightBraceOSLonBeamSide;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_LSOG = MyJoint.LowerRightBraceLongSideOverGusset;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Invert = MyJoint.LowerRightBraceInvert;
            if (MyJoint.HasLowerRightBrace && LRBrace_dV != null)
                LRBrace_dV = Quantity.FromSample(MyJoint.LowerRightBracedV, LRBrace_dV);
            if (MyJoint.HasLowerRightBrace && LRBrace_WP_x != null)
                LRBrace_WP_x = Quantity.FromSample(MyJoint.LowerRightBraceWpX, LRBrace_WP_x);
            if (MyJoint.HasLowerRightBrace && LRBrace_WP_y != null)
                LRBrace_WP_y = Quantity.FromSample(MyJoint.LowerRightBraceWpY, LRBrace_WP_y);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_Le != null)
                LRBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateLe, LRBrace_GussetPlate_Le);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_LeS != null)
                LRBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL1, LRBrace_GussetPlate_LeS);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_LeI != null)
                LRBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL2, LRBrace_GussetPlate_LeI);
            // Connector types come back for every corner without any Has check, so a corner
            // without a brace still takes the joint's connector type.
            URColCnx_ClipType = MyJoint.UpperRightConnectorColumnType;
            URBeamCnx_ClipType = MyJoint.UpperRightConnectorBeamType;
            ULColCnx_ClipType = MyJoint.UpperLeftConnectorColumnType;
            ULBeamCnx_ClipType = MyJoint.UpperLeftConnectorBeamType;
            LLColCnx_ClipType = MyJoint.LowerLeftConnectorColumnType;
            LLBeamCnx_ClipType = MyJoint.LowerLeftConnectorBeamType;
            LRColCnx_ClipType = MyJoint.LowerRightConnectorColumnType;
            LRBeamCnx_ClipType = MyJoint.LowerRightConnectorBeamType;
            RColCnx_ClipType = MyJoint.RightConnectorType;
            LColCnx_ClipType = MyJoint.LeftConnectorType;
            // In the right column end plate block, the plate type, weld types, hole and slot
            // options and row settings come back without a check. The material, the bolt and most
            // quantities need their input ID active, the same IDs EqualData uses.
            RightColumnBEPlateType = MyJoint.RightColumnBEPlateType;
            if (IsActive(130) && MyJoint.RightColumnEndPlateMaterial != null)
                RightColumnEndplateMaterial = MyJoint.RightColumnEndPlateMaterial.Name;
            // Thickness needs input 131 and a held sample. An inactive 131 keeps the stored
            // thickness even if the joint changed it.
            if (IsActive(131) && RightColumnTp != null)
                RightColumnTp = Quantity.FromSample(MyJoint.RightColumnEndPlateThickness, RightColumnTp);
            if (IsActive(133) && RightColumnFlushExtensionDistance != null)
                RightColumnFlushExtensionDistance = Quantity.FromSample(MyJoint.RightColumnFlushExtensionDistance, RightColumnFlushExtensionDistance);
            // The bottom flush extension distance has no input ID and comes back whenever a sample
            // is held.
            if (RightColumnBottomFlushExtensionDistance != null)
                RightColumnBottomFlushExtensionDistance = Quantity.FromSample(MyJoint.RightColumnBottomFlushExtensionDistance, RightColumnBottomFlushExtensionDistance);
            RightColumnBeamTopFlangeWeldType = MyJoint.RightColumnBeamTopFlangeWeldType;
            // The three beam weld names come back without an input ID check. Only their sizes are
            // gated, by 137, 140 and 142.
            if (MyJoint.RightColumnBeamTopFlangeWeld != null)
                RightColumnBeamTopFlangeWeld = MyJoint.RightColumnBeamTopFlangeWeld.Name;
            if (IsActive(137) && RightColumnBeamTopFlangeWeldSize != null)
                RightColumnBeamTopFlangeWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamTopFlangeWeldSize, RightColumnBeamTopFlangeWeldSize);
            RightColumnBeamBottomFlangeWeldType = MyJoint.RightColumnBeamBottomFlangeWeldType;
            if (MyJoint.RightColumnBeamBottomFlangeWeld != null)
                RightColumnBeamBottomFlangeWeld = MyJoint.RightColumnBeamBottomFlangeWeld.Name;
            if (IsActive(140) && RightColumnBeamBottomFlangeWeldSize != null)
                RightColumnBeamBottomFlangeWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamBottomFlangeWeldSize, RightColumnBeamBottomFlangeWeldSize);
            if (MyJoint.RightColumnBeamWebWeld != null)
                RightColumnWebShearWeld = MyJoint.RightColumnBeamWebWeld.Name;
            if (IsActive(142) && RightColumnWebShearWeldSize != null)
                RightColumnWebShearWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamWebWeldSize, RightColumnWebShearWeldSize);
            // The support bolt name needs input 143 and a non-null bolt.
            if (IsActive(143) && MyJoint.RightColumnBoltsSupport != null)
                RightColumnBolt = MyJoint.RightColumnBoltsSupport.Name;
            // Hole types and slot options for both sides come back without a check.
            RightColumnColumnPlateBoltsBoltHT = MyJoint.RightColumnSupportHoleType;
            RightColumnColumnPlateBoltsBoltVertSlot = MyJoint.RightColumnSupportVertSlot;
            RightColumnEndPlateBoltsBoltHT = MyJoint.RightColumnPlateHoleType;
            RightColumnEndPlateBoltsBoltVertSlot = MyJoint.RightColumnPlateVertSlot;
            // Support spacing and plate edge distances need inputs 148, 149 and 150 and a held
            // sample.
            if (IsActive(148) && RightColumnSpaH != null)
                RightColumnSpaH = Quantity.FromSample(MyJoint.RightColumnSupportSpaH, RightColumnSpaH);
            if (IsActive(149) && RightColumnLev != null)
                RightColumnLev = Quantity.FromSample(MyJoint.RightColumnPlateLeV, RightColumnLev);
            if (IsActive(150) && RightColumnLeh != null)
                RightColumnLeh = Quantity.FromSample(MyJoint.RightColumnPlateLeH, RightColumnLeh);
            // Each bolt row setting comes back without a check. Its spacing and flange distance
            // need their IDs, 152 to 162, and a held sample.
            RightColumnOuterTopBoltRow = MyJoint.RightColumnOuterTopBoltRow;
            if (IsActive(152) && RightColumnOuterTopBoltSpaV != null)
                RightColumnOuterTopBoltSpaV = Quantity.FromSample(MyJoint.RightColumnOuterTopBoltSpaV, RightColumnOuterTopBoltSpaV);
            if (IsActive(153) && RightColumnOuterTopBoltBeamFlangeDistance != null)
                RightColumnOuterTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnOuterTopBoltBeamFlangeDistance, RightColumnOuterTopBoltBeamFlangeDistance);
            RightColumnInnerTopBoltRow = MyJoint.RightColumnInnerTopBoltRow;
            if (IsActive(155) && RightColumnInnerTopBoltBeamFlangeDistance != null)
                RightColumnInnerTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnInnerTopBoltBeamFlangeDistance, RightColumnInnerTopBoltBeamFlangeDistance);
            if (IsActive(156) && RightColumnInnerTopBoltSpaV != null)
                RightColumnInnerTopBoltSpaV = Quantity.FromSample(MyJoint.RightColumnInnerTopBoltSpaV, RightColumnInnerTopBoltSpaV);
            RightColumnInnerBottomBoltRow = MyJoint.RightColumnInnerBottomBoltRow;
            if (IsActive(158) && RightColumnInnerBottomBoltBeamFlangeDistance != null)
                RightColumnInnerBottomBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnInnerBottomBoltBeamFlangeDistance, RightColumnInnerBottomBoltBeamFlangeDistance);
            if (IsActive(159) && RightColumnInnerBottomBoltSpaV != null)
                RightColumnInnerBottomBoltSpaV = Quantity.FromSample(MyJoint.RightColumnInnerBottomBoltSpaV, RightColumnInnerBottomBoltSpaV);
            RightColumnOuterBottomBoltRow = MyJoint.RightColumnOuterBottomBoltRow;
            if (IsActive(161) && RightColumnOuterBottomBoltSpaV != null)
                RightColumnOuterBottomBoltSpaV = Quantity.FromSample(MyJoint.RightColumnOuterBottomBoltSpaV, RightColumnOuterBottomBoltSpaV);
            if (IsActive(162) && RightColumnOuterBottomBeamFlangeDistance != null)
                RightColumnOuterBottomBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnOuterBottomBeamFlangeDistance, RightColumnOuterBottomBeamFlangeDistance);
            // The left column end plate block is the right block with every input ID raised by 82:
            // 130 becomes 212, 143 becomes 225, and 162 becomes 244.
            LeftColumnBEPlateType = MyJoint.LeftColumnBEPlateType;
            if (IsActive(212) && MyJoint.LeftColumnEndPlateMaterial != null)
                LeftColumnEndplateMaterial = MyJoint.LeftColumnEndPlateMaterial.Name;
            if (IsActive(213) && LeftColumnTp != null)
                LeftColumnTp = Quantity.FromSample(MyJoint.LeftColumnEndPlateThickness, LeftColumnTp);
            if (IsActive(215) && LeftColumnFlushExtensionDistance != null)
                LeftColumnFlushExtensionDistance = Quantity.FromSample(MyJoint.LeftColumnFlushExtensionDistance, LeftColumnFlushExtensionDistance);
            // The bottom flush extension distance again has no input ID.
            if (LeftColumnBottomFlushExtensionDistance != null)
                LeftColumnBottomFlushExtensionDistance = Quantity.FromSample(MyJoint.LeftColumnBottomFlushExtensionDistance, LeftColumnBottomFlushExtensionDistance);
            LeftColumnBeamTopFlangeWeldType = MyJoint.LeftColumnBeamTopFlangeWeldType;
            if (MyJoint.LeftColumnBeamTopFlangeWeld != null)
                LeftColumnBeamTopFlangeWeld = MyJoint.LeftColumnBeamTopFlangeWeld.Name;
            if (IsActive(219) && LeftColumnBeamTopFlangeWeldSize != null)
                LeftColumnBeamTopFlangeWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamTopFlangeWeldSize, LeftColumnBeamTopFlangeWeldSize);
            LeftColumnBeamBottomFlangeWeldType = MyJoint.LeftColumnBeamBottomFlangeWeldType;
            if (MyJoint.LeftColumnBeamBottomFlangeWeld != null)
                LeftColumnBeamBottomFlangeWeld = MyJoint.LeftColumnBeamBottomFlangeWeld.Name;
            if (IsActive(222) && LeftColumnBeamBottomFlangeWeldSize != null)
                LeftColumnBeamBottomFlangeWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamBottomFlangeWeldSize, LeftColumnBeamBottomFlangeWeldSize);
            if (MyJoint.LeftColumnBeamWebWeld != null)
                LeftColumnWebShearWeld = MyJoint.LeftColumnBeamWebWeld.Name;
            if (IsActive(224) && LeftColumnWebShearWeldSize != null)
                LeftColumnWebShearWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamWebWeldSize, LeftColumnWebShearWeldSize);
            if (IsActive(225) && MyJoint.LeftColumnBoltsSupport != null)
                LeftColumnBolt = MyJoint.LeftColumnBoltsSupport.Name;
            LeftColumnColumnPlateBoltsBoltHT = MyJoint.LeftColumnSupportHoleType;
            LeftColumnColumnPlateBoltsBoltVertSlot = MyJoint.LeftColumnSupportVertSlot;
            LeftColumnEndPlateBoltsBoltHT = MyJoint.LeftColumnPlateHoleType;
            LeftColumnEndPlateBoltsBoltVertSlot = MyJoint.LeftColumnPlateVertSlot;
            if (IsActive(230) && LeftColumnSpaH != null)
                LeftColumnSpaH = Quantity.FromSample(MyJoint.LeftColumnSupportSpaH, LeftColumnSpaH);
            if (IsActive(231) && LeftColumnLev != null)
                LeftColumnLev = Quantity.FromSample(MyJoint.LeftColumnPlateLeV, LeftColumnLev);
            if (IsActive(232) && LeftColumnLeh != null)
                LeftColumnLeh = Quantity.FromSample(MyJoint.LeftColumnPlateLeH, LeftColumnLeh);
            LeftColumnOuterTopBoltRow = MyJoint.LeftColumnOuterTopBoltRow;
            if (IsActive(234) && LeftColumnOuterTopBoltSpaV != null)
                LeftColumnOuterTopBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnOuterTopBoltSpaV, LeftColumnOuterTopBoltSpaV);
            if (IsActive(235) && LeftColumnOuterTopBoltBeamFlangeDistance != null)
                LeftColumnOuterTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnOuterTopBoltBeamFlangeDistance, LeftColumnOuterTopBoltBeamFlangeDistance);
            LeftColumnInnerTopBoltRow = MyJoint.LeftColumnInnerTopBoltRow;
            if (IsActive(237) && LeftColumnInnerTopBoltBeamFlangeDistance != null)
                LeftColumnInnerTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnInnerTopBoltBeamFlangeDistance, LeftColumnInnerTopBoltBeamFlangeDistance);
            if (IsActive(238) && LeftColumnInnerTopBoltSpaV != null)
                LeftColumnInnerTopBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnInnerTopBoltSpaV, LeftColumnInnerTopBoltSpaV);
            LeftColumnInnerBottomBoltRow = MyJoint.LeftColumnInnerBottomBoltRow;
            if (IsActive(240) && LeftColumnInnerBottomBoltBeamFlangeDistance != null)
                LeftColumnInnerBottomBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnInnerBottomBoltBeamFlangeDistance, LeftColumnInnerBottomBoltBeamFlangeDistance);
            if (IsActive(241) && LeftColumnInnerBottomBoltSpaV != null)
                LeftColumnInnerBottomBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnInnerBottomBoltSpaV, LeftColumnInnerBottomBoltSpaV);
            LeftColumnOuterBottomBoltRow = MyJoint.LeftColumnOuterBottomBoltRow;
            if (IsActive(243) && LeftColumnOuterBottomBoltSpaV != null)
                LeftColumnOuterBottomBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnOuterBottomBoltSpaV, LeftColumnOuterBottomBoltSpaV);
            if (IsActive(244) && LeftColumnOuterBottomBeamFlangeDistance != null)
                LeftColumnOuterBottomBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnOuterBottomBeamFlangeDistance, LeftColumnOuterBottomBeamFlangeDistance);
            // The per-brace detail reads start here, in corner order, and each block needs its
            // brace on the joint. Gusset plate values, setbacks, end plate, cover plate and tie
            // rod materials, gages and eccentricities need nothing more. The values EqualData
            // compares also need their input ID.
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_t != null)
                URBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlatet, URBrace_GussetPlate_t);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceGussetPlateMaterial != null)
                URBrace_GussetPlate_Material = MyJoint.UpperRightBraceGussetPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_VerLength != null)
                URBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateVerLength, URBrace_GussetPlate_VerLength);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_HorLength != null)
                URBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateHorLength, URBrace_GussetPlate_HorLength);
            // The directly welded beam welds need both the brace and their input ID: 344 and 345
            // for the column side, 378 and 379 for the beam side.
            if (MyJoint.HasUpperRightBrace && IsActive(344) && MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld != null)
                URColCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(345) && URColCnx_DW_BP_welds_Weld_Size != null)
                URColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize, URColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && IsActive(378) && MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld != null)
                URBeamCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(379) && URBeamCnx_DW_BP_welds_Weld_Size != null)
                URBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize, URBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && URBrace_s != null)
                URBrace_s = Quantity.FromSample(MyJoint.UpperRightBraceSetBack, URBrace_s);
            if (MyJoint.HasUpperRightBrace && UpperRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                UpperRightBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback, UpperRightBraceDirectlyBoltedEndPlateBraceSetback);
            // WithAngles, WithPlates, DirectlyWelded, and the end connection and tee connector
            // types come back whenever the brace exists.
            if (MyJoint.HasUpperRightBrace)
                URBrace_WithAngles = MyJoint.UpperRightBraceWithAngles;
            if (MyJoint.HasUpperRightBrace)
                URBrace_WithPlates = MyJoint.UpperRightBraceWithPlates;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Welded = MyJoint.UpperRightBraceDirectlyWelded;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndConnectionType = MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndTeeConnectorType = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType;
            // End tee material and section need 257 and 258; the two thicknesses need 259 and 260.
            if (MyJoint.HasUpperRightBrace && IsActive(257) && MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                URBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(258) && MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection != null)
                URBrace_DC_EndTeeSection = MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(259) && URBrace_DC_EndTeePlateThickness != null)
                URBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness, URBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperRightBrace && IsActive(260) && URBrace_DC_EndFlangePlateThickness != null)
                URBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness, URBrace_DC_EndFlangePlateThickness);
            // End plate material has no input ID, but end plate thickness needs 262.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial != null)
                URBrace_DC_EndPlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(262) && URBrace_DC_EndPlateThickness != null)
                URBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness, URBrace_DC_EndPlateThickness);
            // Cover plate material, splice gap and thickness have no input ID.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial != null)
                URBrace_DC_CoverPlatesMaterial = MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_CoverPlatesSpliceGap != null)
                URBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap, URBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_CoverPlatesThickness != null)
                URBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness, URBrace_DC_CoverPlatesThickness);
            // The end weld name and size need 268 and 269. The tee stem weld type comes back
            // whenever the brace exists, and its size needs 271.
            if (MyJoint.HasUpperRightBrace && IsActive(268) && MyJoint.UpperRightBraceDirectlyBoltedEndWeld != null)
                URBrace_DC_EndWeld = MyJoint.UpperRightBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(269) && URBrace_DC_EndWeldSize != null)
                URBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndWeldSize, URBrace_DC_EndWeldSize);
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndWeldType = MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperRightBrace && IsActive(271) && URBrace_DC_EndTeeStemFlangeWeldSize != null)
                URBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize, URBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasUpperRightBrace && URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength, URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // The bolt name needs 275. The hole and slot options for the brace side and the gusset
            // side come back without an ID.
            if (MyJoint.HasUpperRightBrace && IsActive(275) && MyJoint.UpperRightBraceDirectlyBoltedBolt != null)
                URBrace_DC_Bolts_bolt = MyJoint.UpperRightBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_bolt_HT = MyJoint.UpperRightBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URGusset_DC_Bolts_bolt_HT = MyJoint.UpperRightGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperRightBrace)
                URGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightGussetDirectlyBoltedSlotDirection;
            // Column and row counts come back whenever the brace exists.
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_ncol = MyJoint.UpperRightBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_nrow = MyJoint.UpperRightBraceDirectlyBoltedNrow;
            // Spacings and edge distances need 282 to 285.
            if (MyJoint.HasUpperRightBrace && IsActive(282) && URBrace_DC_Bolts_spaH != null)
                URBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaH, URBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive(283) && URBrace_DC_Bolts_spaV != null)
                URBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaV, URBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive(284) && URBrace_DC_Leh != null)
                URBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeH, URBrace_DC_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive(285) && URBrace_DC_Lev != null)
                URBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeV, URBrace_DC_Lev);
            // Tie rod values and the flattened end clearance have no input ID.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial != null)
                URBrace_DC_TieRod_PlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_PlateThickness != null)
                URBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness, URBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_Setback != null)
                URBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback, URBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld != null)
                URBrace_DC_TieRod_Weld = MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_WeldSize != null)
                URBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldSize, URBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_WeldLength != null)
                URBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength, URBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperRightBrace && URBrace_FlattenedEndClearance != null)
                URBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance, URBrace_FlattenedEndClearance);
            // Toe and heel lengths need 295 and 296, the weld needs 297 and its size 298. The
            // setback has no ID.
            if (MyJoint.HasUpperRightBrace && IsActive(295) && URBrace_DC_Toe_L != null)
                URBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedToeL, URBrace_DC_Toe_L);
            if (MyJoint.HasUpperRightBrace && IsActive(296) && URBrace_DC_Heel_L != null)
                URBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedHeelL, URBrace_DC_Heel_L);
            if (MyJoint.HasUpperRightBrace && IsActive(297) && MyJoint.UpperRightBraceDirectlyWeldedWeld != null)
                URBrace_DC_Weld = MyJoint.UpperRightBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(298) && URBrace_DC_Weld_Size != null)
                URBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedWeldSize, URBrace_DC_Weld_Size);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_s != null)
                URBrace_DC_s = Quantity.FromSample(MyJoint.UpperRightDirectlyWeldedSetBack, URBrace_DC_s);
            // Claw section and material need 300 and 301, and the bolt needs 303. The long-side
            // option and row count come back whenever the brace exists, and the gage has no ID.
            if (MyJoint.HasUpperRightBrace && IsActive(300) && MyJoint.UpperRightBraceClawAnglesSection != null)
                URBrace_Claw_Angle = MyJoint.UpperRightBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(301) && MyJoint.UpperRightBraceClawAnglesMaterial != null)
                URBrace_Claw_Material = MyJoint.UpperRightBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_LSOGus = MyJoint.UpperRightBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperRightBrace && IsActive(303) && MyJoint.UpperRightBraceClawAnglesBolt != null)
                URBrace_Claw_Bolts_bolt = MyJoint.UpperRightBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_nrow = MyJoint.UpperRightBraceClawAnglesNrow;
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Gage != null)
                URBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesGage, URBrace_Claw_Gage);
            if (MyJoint.HasUpperRightBrace && IsActive(306) && URBrace_Claw_Bolts_spaV != null)
                URBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesSpaH, URBrace_Claw_Bolts_spaV);
            // Claw hole and slot options come back without an ID. The edge distances need 309 and
            // 310, and the eccentricity has no ID.
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_bolt_HT = MyJoint.UpperRightBraceClawAnglesHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperRightBrace && IsActive(309) && URBrace_Claw_Leh != null)
                URBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeH, URBrace_Claw_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive(310) && URBrace_Claw_Lev != null)
                URBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeV, URBrace_Claw_Lev);
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Ecc != null)
                URBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesEccentricity, URBrace_Claw_Ecc);
            // Splice material and bolt need 312 and 314. Counts come back without an ID, and
            // spacings, edge distances and thickness need 317 to 321.
            if (MyJoint.HasUpperRightBrace && IsActive(312) && MyJoint.UpperRightBraceSplicePlatesMaterial != null)
                URBrace_Splice_Material = MyJoint.UpperRightBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive(314) && MyJoint.UpperRightBraceSplicePlatesBolt != null)
                URBrace_Splice_Bolts_bolt = MyJoint.UpperRightBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_ncol = MyJoint.UpperRightBraceSplicePlatesNcol;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_nrow = MyJoint.UpperRightBraceSplicePlatesNrow;
            if (MyJoint.HasUpperRightBrace && IsActive(317) && URBrace_Splice_Bolts_spaH != null)
                URBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaH, URBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive(318) && URBrace_Splice_Bolts_spaV != null)
                URBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaV, URBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive(319) && URBrace_Splice_Leh != null)
                URBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeH, URBrace_Splice_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive(320) && URBrace_Splice_Lev != null)
                URBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeV, URBrace_Splice_Lev);
            if (MyJoint.HasUpperRightBrace && IsActive(321) && URBrace_Splice_t != null)
                URBrace_Splice_t = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesT, URBrace_Splice_t);
            // Splice hole, slot and double options come back whenever the brace exists, and the
            // eccentricity has no ID.
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_bolt_HT = MyJoint.UpperRightBraceSplicePlatesHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Double = MyJoint.UpperRightBraceSplicePlatesDouble;
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_Ecc != null)
                URBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesEccentricity, URBrace_Splice_Ecc);
            // Upper left detail reads: the upper right block with every input ID raised by 181.
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_t != null)
                ULBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlatet, ULBrace_GussetPlate_t);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceGussetPlateMaterial != null)
                ULBrace_GussetPlate_Material = MyJoint.UpperLeftBraceGussetPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_VerLength != null)
                ULBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateVerLength, ULBrace_GussetPlate_VerLength);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_HorLength != null)
                ULBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateHorLength, ULBrace_GussetPlate_HorLength);
            // 525 and 526 for the column side, 559 and 560 for the beam side: that is 344, 345,
            // 378 and 379 plus 181.
            if (MyJoint.HasUpperLeftBrace && IsActive(525) && MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld != null)
                ULColCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(526) && ULColCnx_DW_BP_welds_Weld_Size != null)
                ULColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize, ULColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && IsActive(559) && MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld != null)
                ULBeamCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(560) && ULBeamCnx_DW_BP_welds_Weld_Size != null)
                ULBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize, ULBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && ULBrace_s != null)
                ULBrace_s = Quantity.FromSample(MyJoint.UpperLeftBraceSetBack, ULBrace_s);
            if (MyJoint.HasUpperLeftBrace && UpperLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback, UpperLeftBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_WithAngles = MyJoint.UpperLeftBraceWithAngles;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_WithPlates = MyJoint.UpperLeftBraceWithPlates;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Welded = MyJoint.UpperLeftBraceDirectlyWelded;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndConnectionType = MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndTeeConnectorType = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType;
            // 438 to 441 here are 257 to 260 plus 181; end plate thickness follows at 443.
            if (MyJoint.HasUpperLeftBrace && IsActive(438) && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                ULBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(439) && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection != null)
                ULBrace_DC_EndTeeSection = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(440) && ULBrace_DC_EndTeePlateThickness != null)
                ULBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness, ULBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperLeftBrace && IsActive(441) && ULBrace_DC_EndFlangePlateThickness != null)
                ULBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial != null)
                ULBrace_DC_EndPlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(443) && ULBrace_DC_EndPlateThickness != null)
                ULBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness, ULBrace_DC_EndPlateThickness);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
                ULBrace_DC_CoverPlatesMaterial = MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_CoverPlatesSpliceGap != null)
                ULBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap, ULBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_CoverPlatesThickness != null)
                ULBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness, ULBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasUpperLeftBrace && IsActive(449) && MyJoint.UpperLeftBraceDirectlyBoltedEndWeld != null)
                ULBrace_DC_EndWeld = MyJoint.UpperLeftBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(450) && ULBrace_DC_EndWeldSize != null)
                ULBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndWeldSize, ULBrace_DC_EndWeldSize);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndWeldType = MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperLeftBrace && IsActive(452) && ULBrace_DC_EndTeeStemFlangeWeldSize != null)
                ULBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize, ULBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasUpperLeftBrace && ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // Bolt name under 456, spacings and edge distances under 463 to 466.
            if (MyJoint.HasUpperLeftBrace && IsActive(456) && MyJoint.UpperLeftBraceDirectlyBoltedBolt != null)
                ULBrace_DC_Bolts_bolt = MyJoint.UpperLeftBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_bolt_HT = MyJoint.UpperLeftBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULGusset_DC_Bolts_bolt_HT = MyJoint.UpperLeftGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperLeftBrace)
                ULGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_ncol = MyJoint.UpperLeftBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_nrow = MyJoint.UpperLeftBraceDirectlyBoltedNrow;
            if (MyJoint.HasUpperLeftBrace && IsActive(463) && ULBrace_DC_Bolts_spaH != null)
                ULBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaH, ULBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive(464) && ULBrace_DC_Bolts_spaV != null)
                ULBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaV, ULBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive(465) && ULBrace_DC_Leh != null)
                ULBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeH, ULBrace_DC_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive(466) && ULBrace_DC_Lev != null)
                ULBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeV, ULBrace_DC_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
                ULBrace_DC_TieRod_PlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_PlateThickness != null)
                ULBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness, ULBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_Setback != null)
                ULBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback, ULBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld != null)
                ULBrace_DC_TieRod_Weld = MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_WeldSize != null)
                ULBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldSize, ULBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_WeldLength != null)
                ULBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength, ULBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperLeftBrace && ULBrace_FlattenedEndClearance != null)
                ULBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance, ULBrace_FlattenedEndClearance);
            // Toe, heel, weld and weld size under 476 to 479.
            if (MyJoint.HasUpperLeftBrace && IsActive(476) && ULBrace_DC_Toe_L != null)
                ULBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedToeL, ULBrace_DC_Toe_L);
            if (MyJoint.HasUpperLeftBrace && IsActive(477) && ULBrace_DC_Heel_L != null)
                ULBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedHeelL, ULBrace_DC_Heel_L);
            if (MyJoint.HasUpperLeftBrace && IsActive(478) && MyJoint.UpperLeftBraceDirectlyWeldedWeld != null)
                ULBrace_DC_Weld = MyJoint.UpperLeftBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(479) && ULBrace_DC_Weld_Size != null)
                ULBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedWeldSize, ULBrace_DC_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_s != null)
                ULBrace_DC_s = Quantity.FromSample(MyJoint.UpperLeftDirectlyWeldedSetBack, ULBrace_DC_s);
            // Claw values under 481, 482, 484, 487, 490 and 491.
            if (MyJoint.HasUpperLeftBrace && IsActive(481) && MyJoint.UpperLeftBraceClawAnglesSection != null)
                ULBrace_Claw_Angle = MyJoint.UpperLeftBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(482) && MyJoint.UpperLeftBraceClawAnglesMaterial != null)
                ULBrace_Claw_Material = MyJoint.UpperLeftBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_LSOGus = MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperLeftBrace && IsActive(484) && MyJoint.UpperLeftBraceClawAnglesBolt != null)
                ULBrace_Claw_Bolts_bolt = MyJoint.UpperLeftBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_nrow = MyJoint.UpperLeftBraceClawAnglesNrow;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Gage != null)
                ULBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesGage, ULBrace_Claw_Gage);
            if (MyJoint.HasUpperLeftBrace && IsActive(487) && ULBrace_Claw_Bolts_spaV != null)
                ULBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesSpaH, ULBrace_Claw_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_bolt_HT = MyJoint.UpperLeftBraceClawAnglesHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperLeftBrace && IsActive(490) && ULBrace_Claw_Leh != null)
                ULBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeH, ULBrace_Claw_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive(491) && ULBrace_Claw_Lev != null)
                ULBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeV, ULBrace_Claw_Lev);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Ecc != null)
                ULBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesEccentricity, ULBrace_Claw_Ecc);
            // Splice values under 493, 495 and 498 to 502.
            if (MyJoint.HasUpperLeftBrace && IsActive(493) && MyJoint.UpperLeftBraceSplicePlatesMaterial != null)
                ULBrace_Splice_Material = MyJoint.UpperLeftBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive(495) && MyJoint.UpperLeftBraceSplicePlatesBolt != null)
                ULBrace_Splice_Bolts_bolt = MyJoint.UpperLeftBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_ncol = MyJoint.UpperLeftBraceSplicePlatesNcol;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_nrow = MyJoint.UpperLeftBraceSplicePlatesNrow;
            if (MyJoint.HasUpperLeftBrace && IsActive(498) && ULBrace_Splice_Bolts_spaH != null)
                ULBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaH, ULBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive(499) && ULBrace_Splice_Bolts_spaV != null)
                ULBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaV, ULBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive(500) && ULBrace_Splice_Leh != null)
                ULBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeH, ULBrace_Splice_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive(501) && ULBrace_Splice_Lev != null)
                ULBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeV, ULBrace_Splice_Lev);
            if (MyJoint.HasUpperLeftBrace && IsActive(502) && ULBrace_Splice_t != null)
                ULBrace_Splice_t = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesT, ULBrace_Splice_t);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_bolt_HT = MyJoint.UpperLeftBraceSplicePlatesHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Double = MyJoint.UpperLeftBraceSplicePlatesDouble;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_Ecc != null)
                ULBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesEccentricity, ULBrace_Splice_Ecc);
            // Lower left detail reads: the upper left IDs plus 181.
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_t != null)
                LLBrace_GussetPlate_t = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlatet, LLBrace_GussetPlate_t);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceGussetPlateMaterial != null)
                LLBrace_GussetPlate_Material = MyJoint.LowerLeftBraceGussetPlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_VerLength != null)
                LLBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateVerLength, LLBrace_GussetPlate_VerLength);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_HorLength != null)
                LLBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateHorLength, LLBrace_GussetPlate_HorLength);
            // 706, 707, 740 and 741 gate the directly welded beam welds.
            if (MyJoint.HasLowerLeftBrace && IsActive(706) && MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld != null)
                LLColCnx_DW_BP_welds_Weld = MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(707) && LLColCnx_DW_BP_welds_Weld_Size != null)
                LLColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize, LLColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && IsActive(740) && MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld != null)
                LLBeamCnx_DW_BP_welds_Weld = MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(741) && LLBeamCnx_DW_BP_welds_Weld_Size != null)
                LLBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize, LLBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && LLBrace_s != null)
                LLBrace_s = Quantity.FromSample(MyJoint.LowerLeftBraceSetBack, LLBrace_s);
            if (MyJoint.HasLowerLeftBrace && LowerLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback, LowerLeftBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_WithAngles = MyJoint.LowerLeftBraceWithAngles;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_WithPlates = MyJoint.LowerLeftBraceWithPlates;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Welded = MyJoint.LowerLeftBraceDirectlyWelded;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_EndConnectionType = MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_EndTeeConnectorType = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType;
            // End tee and end plate values under 619 to 624.
            if (MyJoint.HasLowerLeftBrace && IsActive(619) && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                LLBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(620) && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection != null)
                LLBrace_DC_EndTeeSection = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(621) && LLBrace_DC_EndTeePlateThickness != null)
                LLBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness, LLBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasLowerLeftBrace && IsActive(622) && LLBrace_DC_EndFlangePlateThickness != null)
                LLBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, LLBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial != null)
                LLBrace_DC_EndPlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(624) && LLBrace_DC_EndPlateThickness != null)
                LLBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness, LLBrace_DC_EndPlateThickness);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
                LLBrace_DC_CoverPlatesMaterial = MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_CoverPlatesSpliceGap != null)
                LLBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap, LLBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_CoverPlatesThickness != null)
                LLBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness, LLBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasLowerLeftBrace && IsActive(630) && MyJoint.LowerLeftBraceDirectlyBoltedEndWeld != null)
                LLBrace_DC_EndWeld = MyJoint.LowerLeftBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(631) && LLBrace_DC_EndWeldSize != null)
                LLBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndWeldSize, LLBrace_DC_EndWeldSize);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_EndWeldType = MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasLowerLeftBrace && IsActive(633) && LLBrace_DC_EndTeeStemFlangeWeldSize != null)
                LLBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize, LLBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasLowerLeftBrace && LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                LLBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, LLBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // Bolt name under 637, spacings and edge distances under 644 to 647.
            if (MyJoint.HasLowerLeftBrace && IsActive(637) && MyJoint.LowerLeftBraceDirectlyBoltedBolt != null)
                LLBrace_DC_Bolts_bolt = MyJoint.LowerLeftBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_bolt_HT = MyJoint.LowerLeftBraceDirectlyBoltedHT;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLGusset_DC_Bolts_bolt_HT = MyJoint.LowerLeftGussetDirectlyBoltedHoleType;
            if (MyJoint.HasLowerLeftBrace)
                LLGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_ncol = MyJoint.LowerLeftBraceDirectlyBoltedNcol;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_nrow = MyJoint.LowerLeftBraceDirectlyBoltedNrow;
            if (MyJoint.HasLowerLeftBrace && IsActive(644) && LLBrace_DC_Bolts_spaH != null)
                LLBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaH, LLBrace_DC_Bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive(645) && LLBrace_DC_Bolts_spaV != null)
                LLBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaV, LLBrace_DC_Bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive(646) && LLBrace_DC_Leh != null)
                LLBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeH, LLBrace_DC_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive(647) && LLBrace_DC_Lev != null)
                LLBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeV, LLBrace_DC_Lev);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
                LLBrace_DC_TieRod_PlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_PlateThickness != null)
                LLBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness, LLBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_Setback != null)
                LLBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback, LLBrace_DC_TieRod_Setback);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld != null)
                LLBrace_DC_TieRod_Weld = MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_WeldSize != null)
                LLBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldSize, LLBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_WeldLength != null)
                LLBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength, LLBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasLowerLeftBrace && LLBrace_FlattenedEndClearance != null)
                LLBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance, LLBrace_FlattenedEndClearance);
            // Toe, heel, weld and size under 657 to 660.
            if (MyJoint.HasLowerLeftBrace && IsActive(657) && LLBrace_DC_Toe_L != null)
                LLBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedToeL, LLBrace_DC_Toe_L);
            if (MyJoint.HasLowerLeftBrace && IsActive(658) && LLBrace_DC_Heel_L != null)
                LLBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedHeelL, LLBrace_DC_Heel_L);
            if (MyJoint.HasLowerLeftBrace && IsActive(659) && MyJoint.LowerLeftBraceDirectlyWeldedWeld != null)
                LLBrace_DC_Weld = MyJoint.LowerLeftBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(660) && LLBrace_DC_Weld_Size != null)
                LLBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedWeldSize, LLBrace_DC_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_s != null)
                LLBrace_DC_s = Quantity.FromSample(MyJoint.LowerLeftDirectlyWeldedSetBack, LLBrace_DC_s);
            // Claw values under 662, 663, 665, 668, 671 and 672.
            if (MyJoint.HasLowerLeftBrace && IsActive(662) && MyJoint.LowerLeftBraceClawAnglesSection != null)
                LLBrace_Claw_Angle = MyJoint.LowerLeftBraceClawAnglesSection.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(663) && MyJoint.LowerLeftBraceClawAnglesMaterial != null)
                LLBrace_Claw_Material = MyJoint.LowerLeftBraceClawAnglesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_LSOGus = MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasLowerLeftBrace && IsActive(665) && MyJoint.LowerLeftBraceClawAnglesBolt != null)
                LLBrace_Claw_Bolts_bolt = MyJoint.LowerLeftBraceClawAnglesBolt.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_Bolts_nrow = MyJoint.LowerLeftBraceClawAnglesNrow;
            if (MyJoint.HasLowerLeftBrace && LLBrace_Claw_Gage != null)
                LLBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesGage, LLBrace_Claw_Gage);
            if (MyJoint.HasLowerLeftBrace && IsActive(668) && LLBrace_Claw_Bolts_spaV != null)
                LLBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesSpaH, LLBrace_Claw_Bolts_spaV);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_Bolts_bolt_HT = MyJoint.LowerLeftBraceClawAnglesHT;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceClawAnglesVertSlot;
            if (MyJoint.HasLowerLeftBrace && IsActive(671) && LLBrace_Claw_Leh != null)
                LLBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeH, LLBrace_Claw_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive(672) && LLBrace_Claw_Lev != null)
                LLBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeV, LLBrace_Claw_Lev);
            if (MyJoint.HasLowerLeftBrace && LLBrace_Claw_Ecc != null)
                LLBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesEccentricity, LLBrace_Claw_Ecc);
            // Splice values under 674, 676 and 679 to 683.
            if (MyJoint.HasLowerLeftBrace && IsActive(674) && MyJoint.LowerLeftBraceSplicePlatesMaterial != null)
                LLBrace_Splice_Material = MyJoint.LowerLeftBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive(676) && MyJoint.LowerLeftBraceSplicePlatesBolt != null)
                LLBrace_Splice_Bolts_bolt = MyJoint.LowerLeftBraceSplicePlatesBolt.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_ncol = MyJoint.LowerLeftBraceSplicePlatesNcol;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_nrow = MyJoint.LowerLeftBraceSplicePlatesNrow;
            if (MyJoint.HasLowerLeftBrace && IsActive(679) && LLBrace_Splice_Bolts_spaH != null)
                LLBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaH, LLBrace_Splice_Bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive(680) && LLBrace_Splice_Bolts_spaV != null)
                LLBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaV, LLBrace_Splice_Bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive(681) && LLBrace_Splice_Leh != null)
                LLBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeH, LLBrace_Splice_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive(682) && LLBrace_Splice_Lev != null)
                LLBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeV, LLBrace_Splice_Lev);
            if (MyJoint.HasLowerLeftBrace && IsActive(683) && LLBrace_Splice_t != null)
                LLBrace_Splice_t = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesT, LLBrace_Splice_t);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_bolt_HT = MyJoint.LowerLeftBraceSplicePlatesHT;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceSplicePlatesVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Double = MyJoint.LowerLeftBraceSplicePlatesDouble;
            if (MyJoint.HasLowerLeftBrace && LLBrace_Splice_Ecc != null)
                LLBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesEccentricity, LLBrace_Splice_Ecc);
            // Lower right detail reads, the last block: the lower left IDs plus 181.
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_t != null)
                LRBrace_GussetPlate_t = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlatet, LRBrace_GussetPlate_t);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceGussetPlateMaterial != null)
                LRBrace_GussetPlate_Material = MyJoint.LowerRightBraceGussetPlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_VerLength != null)
                LRBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateVerLength, LRBrace_GussetPlate_VerLength);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_HorLength != null)
                LRBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateHorLength, LRBrace_GussetPlate_HorLength);
            // 887, 888, 921 and 922 gate the directly welded beam welds.
            if (MyJoint.HasLowerRightBrace && IsActive(887) && MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld != null)
                LRColCnx_DW_BP_welds_Weld = MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(888) && LRColCnx_DW_BP_welds_Weld_Size != null)
                LRColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize, LRColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && IsActive(921) && MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld != null)
                LRBeamCnx_DW_BP_welds_Weld = MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(922) && LRBeamCnx_DW_BP_welds_Weld_Size != null)
                LRBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize, LRBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && LRBrace_s != null)
                LRBrace_s = Quantity.FromSample(MyJoint.LowerRightBraceSetBack, LRBrace_s);
            if (MyJoint.HasLowerRightBrace && LowerRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                LowerRightBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback, LowerRightBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_WithAngles = MyJoint.LowerRightBraceWithAngles;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_WithPlates = MyJoint.LowerRightBraceWithPlates;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Welded = MyJoint.LowerRightBraceDirectlyWelded;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_EndConnectionType = MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_EndTeeConnectorType = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType;
            // End tee and end plate values under 800 to 805.
            if (MyJoint.HasLowerRightBrace && IsActive(800) && MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                LRBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(801) && MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection != null)
                LRBrace_DC_EndTeeSection = MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(802) && LRBrace_DC_EndTeePlateThickness != null)
                LRBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness, LRBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasLowerRightBrace && IsActive(803) && LRBrace_DC_EndFlangePlateThickness != null)
                LRBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness, LRBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial != null)
                LRBrace_DC_EndPlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(805) && LRBrace_DC_EndPlateThickness != null)
                LRBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness, LRBrace_DC_EndPlateThickness);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial != null)
                LRBrace_DC_CoverPlatesMaterial = MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_CoverPlatesSpliceGap != null)
                LRBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap, LRBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_CoverPlatesThickness != null)
                LRBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness, LRBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasLowerRightBrace && IsActive(811) && MyJoint.LowerRightBraceDirectlyBoltedEndWeld != null)
                LRBrace_DC_EndWeld = MyJoint.LowerRightBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(812) && LRBrace_DC_EndWeldSize != null)
                LRBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndWeldSize, LRBrace_DC_EndWeldSize);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_EndWeldType = MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasLowerRightBrace && IsActive(814) && LRBrace_DC_EndTeeStemFlangeWeldSize != null)
                LRBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize, LRBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasLowerRightBrace && LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                LRBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength, LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // Bolt name under 818, spacings and edge distances under 825 to 828.
            if (MyJoint.HasLowerRightBrace && IsActive(818) && MyJoint.LowerRightBraceDirectlyBoltedBolt != null)
                LRBrace_DC_Bolts_bolt = MyJoint.LowerRightBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_bolt_HT = MyJoint.LowerRightBraceDirectlyBoltedHT;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRGusset_DC_Bolts_bolt_HT = MyJoint.LowerRightGussetDirectlyBoltedHoleType;
            if (MyJoint.HasLowerRightBrace)
                LRGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_ncol = MyJoint.LowerRightBraceDirectlyBoltedNcol;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_nrow = MyJoint.LowerRightBraceDirectlyBoltedNrow;
            if (MyJoint.HasLowerRightBrace && IsActive(825) && LRBrace_DC_Bolts_spaH != null)
                LRBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaH, LRBrace_DC_Bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive(826) && LRBrace_DC_Bolts_spaV != null)
                LRBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaV, LRBrace_DC_Bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive(827) && LRBrace_DC_Leh != null)
                LRBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeH, LRBrace_DC_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive(828) && LRBrace_DC_Lev != null)
                LRBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeV, LRBrace_DC_Lev);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial != null)
                LRBrace_DC_TieRod_PlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_PlateThickness != null)
                LRBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness, LRBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_Setback != null)
                LRBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback, LRBrace_DC_TieRod_Setback);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld != null)
                LRBrace_DC_TieRod_Weld = MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_WeldSize != null)
                LRBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldSize, LRBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_WeldLength != null)
                LRBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength, LRBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasLowerRightBrace && LRBrace_FlattenedEndClearance != null)
                LRBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance, LRBrace_FlattenedEndClearance);
            // Toe, heel, weld and size under 838 to 841.
            if (MyJoint.HasLowerRightBrace && IsActive(838) && LRBrace_DC_Toe_L != null)
                LRBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedToeL, LRBrace_DC_Toe_L);
            if (MyJoint.HasLowerRightBrace && IsActive(839) && LRBrace_DC_Heel_L != null)
                LRBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedHeelL, LRBrace_DC_Heel_L);
            if (MyJoint.HasLowerRightBrace && IsActive(840) && MyJoint.LowerRightBraceDirectlyWeldedWeld != null)
                LRBrace_DC_Weld = MyJoint.LowerRightBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(841) && LRBrace_DC_Weld_Size != null)
                LRBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedWeldSize, LRBrace_DC_Weld_Size);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_s != null)
                LRBrace_DC_s = Quantity.FromSample(MyJoint.LowerRightDirectlyWeldedSetBack, LRBrace_DC_s);
            // Claw values under 843, 844, 846, 849, 852 and 853.
            if (MyJoint.HasLowerRightBrace && IsActive(843) && MyJoint.LowerRightBraceClawAnglesSection != null)
                LRBrace_Claw_Angle = MyJoint.LowerRightBraceClawAnglesSection.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(844) && MyJoint.LowerRightBraceClawAnglesMaterial != null)
                LRBrace_Claw_Material = MyJoint.LowerRightBraceClawAnglesMaterial.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_LSOGus = MyJoint.LowerRightBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasLowerRightBrace && IsActive(846) && MyJoint.LowerRightBraceClawAnglesBolt != null)
                LRBrace_Claw_Bolts_bolt = MyJoint.LowerRightBraceClawAnglesBolt.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_Bolts_nrow = MyJoint.LowerRightBraceClawAnglesNrow;
            if (MyJoint.HasLowerRightBrace && LRBrace_Claw_Gage != null)
                LRBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesGage, LRBrace_Claw_Gage);
            if (MyJoint.HasLowerRightBrace && IsActive(849) && LRBrace_Claw_Bolts_spaV != null)
                LRBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesSpaH, LRBrace_Claw_Bolts_spaV);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_Bolts_bolt_HT = MyJoint.LowerRightBraceClawAnglesHT;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceClawAnglesVertSlot;
            if (MyJoint.HasLowerRightBrace && IsActive(852) && LRBrace_Claw_Leh != null)
                LRBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeH, LRBrace_Claw_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive(853) && LRBrace_Claw_Lev != null)
                LRBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeV, LRBrace_Claw_Lev);
            if (MyJoint.HasLowerRightBrace && LRBrace_Claw_Ecc != null)
                LRBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesEccentricity, LRBrace_Claw_Ecc);
            // Splice values under 855, 857 and 860 to 864.
            if (MyJoint.HasLowerRightBrace && IsActive(855) && MyJoint.LowerRightBraceSplicePlatesMaterial != null)
                LRBrace_Splice_Material = MyJoint.LowerRightBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive(857) && MyJoint.LowerRightBraceSplicePlatesBolt != null)
                LRBrace_Splice_Bolts_bolt = MyJoint.LowerRightBraceSplicePlatesBolt.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_ncol = MyJoint.LowerRightBraceSplicePlatesNcol;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_nrow = MyJoint.LowerRightBraceSplicePlatesNrow;
            if (MyJoint.HasLowerRightBrace && IsActive(860) && LRBrace_Splice_Bolts_spaH != null)
                LRBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaH, LRBrace_Splice_Bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive(861) && LRBrace_Splice_Bolts_spaV != null)
                LRBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaV, LRBrace_Splice_Bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive(862) && LRBrace_Splice_Leh != null)
                LRBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeH, LRBrace_Splice_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive(863) && LRBrace_Splice_Lev != null)
                LRBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeV, LRBrace_Splice_Lev);
            if (MyJoint.HasLowerRightBrace && IsActive(864) && LRBrace_Splice_t != null)
                LRBrace_Splice_t = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesT, LRBrace_Splice_t);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_bolt_HT = MyJoint.LowerRightBraceSplicePlatesHT;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceSplicePlatesVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Double = MyJoint.LowerRightBraceSplicePlatesDouble;
            // This is the last read. The method calls nothing on the joint and changes only this
            // object's properties.
            if (MyJoint.HasLowerRightBrace && LRBrace_Splice_Ecc != null)
                LRBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesEccentricity, LRBrace_Splice_Ecc);
        }
    }
}
