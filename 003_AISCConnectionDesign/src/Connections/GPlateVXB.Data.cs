/*
 * Carries the inputs of a four-brace gusset connection between this connection and four places: a
 * data repository, another connection, the VXBGussetJointDXF joint that does the design, and the
 * DesignParametersAISC it uses. The braces are upper right, upper left, lower left and lower
 * right. Save and Load walk the same three steps in the same order: base state, the load table
 * under "Loads", then descriptor values. EqualData checks one brace at a time, then the shared
 * settings, and stops at the first difference. AssingData pushes every input into the joint and
 * ends with UpdateData; AcquireData reads a small set of values back from the joint into this
 * connection.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The data exchange of the gusset plate with its joint, as the IS column-beam-braces gusset plate
    /// exchanges the brace and connector members they share (GussetJoint's), plus the inputs of its own;
    /// each input is guarded by the ID this part's ObtainEditionVariableData gives it (inputs it gives
    /// none are always exchanged); weld sizes in sixteenths of an inch.
    /// </summary>
    public partial class GPlateVXB
    {
        /// <summary>
        /// The design-parameter defaults the IS gusset plate starts with; no file gives
        /// defaults for the gusset geometry, which the model joint or the user sets.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Apart from the zeroed lengths below, these two flags are the only starting values
            // set here. AssingData hands both to DesignParametersAISC whenever that object is
            // supplied. A new connection is therefore designed with sheared edges and without
            // corrosion exposure until the user changes either flag.
            ShearedEdges = true;
            IsCorrosionExposed = false;
            // No file gives the gusset's lengths (all its quantities are lengths): the model joint
            // (setbacks), the joint's geometry (AcquireData) or the user sets them; until then
            // they stand at zero.
            SteelConnectionElements.DescriptorValues.SetQuantities(this, "0 in");
        }

        /// <summary>
        /// The descriptor properties (048's DescriptorValues) and the load table.
        /// </summary>
        public override void Save(IData Data)
        {
            // The base class writes its own state first; this class then adds the two things it
            // owns, the load table and the descriptor values. Load repeats the same three steps in
            // the same order. A step added here needs its twin there, or the value is written but
            // never read back.
            base.Save(Data);
            // The key "Loads" is a literal repeated in Load. If one of the two strings changes
            // alone, Load reads under a key Save never wrote.
            Loads.SaveToRepository("Loads", Data);
            // One call writes the descriptor values of this connection. The same DescriptorValues
            // helper also sets the zero defaults, reads the values in Load and copies them in
            // CopyDataTo, so those four places stay matched as long as they all go through it.
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Restores what Save wrote, step for step: base state first, then the load table, then the
        /// descriptor values. Because the descriptor values come last, they win over anything the
        /// base load set for the same property.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // ReadFromRepository takes the repository first and the key second, the reverse of the
            // SaveToRepository call in Save; both must name the same "Loads" key.
            Loads.ReadFromRepository(Data, "Loads");
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// Copies this connection's inputs onto another connection: base data first, then
        /// descriptor values, then the spreadsheets. Target must implement IGPlateVXB. The last
        /// step uses a direct cast, so any other type throws InvalidCastException only after the
        /// first two steps have already changed Target, which is then left partly copied.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            // The spreadsheets are copied last, once Target already holds this connection's base
            // data and descriptor values.
            CopySpreadsheetsTo((IGPlateVXB)Target);
        }

        /// <summary>
        /// Only active inputs are compared; names ignore case; loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection OtherConnection)
        {
            // The as-cast gives null both when OtherConnection is null and when it is another
            // connection type. Either case returns false before any field is read.
            GPlateVXB Other = OtherConnection as GPlateVXB;
            if (Other == null)
                return false;
            // A check that names an ID compares its input only while IsActive reports that ID
            // active on this connection; otherwise the && stops before the comparison, and that
            // input cannot make the two unequal. Names compare ordinally and ignore case. With ID
            // 84 active, "M1" against "m1" counts as equal, but "M1" against "M2" does not. Two
            // null names are equal; a null name against a given one is not.
            if (IsActive(84) && !string.Equals(Other.URBrace_DC_EndTeeConnectorMaterial, URBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(112) && !string.Equals(Other.URBrace_Splice_Material, URBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(85) && !string.Equals(Other.URBrace_DC_EndTeeSection, URBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            // This thickness has no IsActive gate, so it is compared even while the tee inputs
            // around it are inactive. Equals(object, object) returns true for two nulls and false
            // when only one side is null; otherwise it asks the first value's own Equals. The same
            // holds for every quantity check below.
            if (!Equals(Other.URBrace_DC_EndTeePlateThickness, URBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(87) && !Equals(Other.URBrace_DC_EndFlangePlateThickness, URBrace_DC_EndFlangePlateThickness))
                return false;
            // The end plate thickness is also compared with no gate. A connection whose end plate
            // is not in use still differs from another if the two hold different thicknesses
            // there.
            if (!Equals(Other.URBrace_DC_EndPlateThickness, URBrace_DC_EndPlateThickness))
                return false;
            // The end weld name is compared without a gate too, ignoring case like the other
            // names. The two weld sizes that follow are gated by their own IDs: 95 for the end
            // weld size and 80 for the welded connection's weld size.
            if (!string.Equals(Other.URBrace_DC_EndWeld, URBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            // The welded connection's weld name, gated by 79, and its size, gated by 80, are
            // separate inputs. Either can differ alone, and the connections are then unequal while
            // that ID is active.
            if (IsActive(79) && !string.Equals(Other.URBrace_DC_Weld, URBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(95) && !Equals(Other.URBrace_DC_EndWeld_D, URBrace_DC_EndWeld_D))
                return false;
            if (IsActive(80) && !Equals(Other.URBrace_DC_Weld_D, URBrace_DC_Weld_D))
                return false;
            // The tee stem-to-flange weld size and the end plate brace weld clearance have IDs of
            // their own, 97 and 98. Each follows its own active state, not that of the tee or end
            // plate inputs.
            if (IsActive(97) && !Equals(Other.URBrace_DC_EndTeeStemFlangeWeldD, URBrace_DC_EndTeeStemFlangeWeldD))
                return false;
            if (IsActive(98) && !Equals(Other.URBrace_DC_EndPlateBraceWeldClearance, URBrace_DC_EndPlateBraceWeldClearance))
                return false;
            // Bolt names come in pairs: the direct-connection bolt (ID 59), then the splice bolt
            // (ID 113). The spacings and edge distances below keep the same interleaving of direct
            // connection and splice, each side with its own ID.
            if (IsActive(59) && !string.Equals(Other.URBrace_DC_Bolts_bolt, URBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(113) && !string.Equals(Other.URBrace_Splice_Bolts_bolt, URBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            // Horizontal spacing, vertical spacing, horizontal edge distance and vertical edge
            // distance follow in that order. A difference in a direct-connection value counts only
            // while its ID from 66 to 69 is active; a difference in a splice value counts only
            // while its ID from 118 to 121 is active.
            if (IsActive(66) && !Equals(Other.URBrace_DC_Bolts_spaH, URBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(118) && !Equals(Other.URBrace_Splice_Bolts_spaH, URBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(67) && !Equals(Other.URBrace_DC_Bolts_spaV, URBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(119) && !Equals(Other.URBrace_Splice_Bolts_spaV, URBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(68) && !Equals(Other.URBrace_DC_Leh, URBrace_DC_Leh))
                return false;
            if (IsActive(120) && !Equals(Other.URBrace_Splice_Leh, URBrace_Splice_Leh))
                return false;
            if (IsActive(69) && !Equals(Other.URBrace_DC_Lev, URBrace_DC_Lev))
                return false;
            if (IsActive(121) && !Equals(Other.URBrace_Splice_Lev, URBrace_Splice_Lev))
                return false;
            // Toe and heel lengths are compared as quantities through Equals. Whether two lengths
            // stated in different units count as equal rests on the Quantity type's own Equals.
            if (IsActive(77) && !Equals(Other.URBrace_DC_Toe_L, URBrace_DC_Toe_L))
                return false;
            if (IsActive(78) && !Equals(Other.URBrace_DC_Heel_L, URBrace_DC_Heel_L))
                return false;
            // The claw angle checks cover section name, material, bolt, vertical spacing and both
            // edge distances. The claw gage, eccentricity and row count that AssingData also sends
            // to the joint are not compared, so connections that differ only there are equal here.
            if (IsActive(100) && !string.Equals(Other.URBrace_Claw_Angle, URBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(101) && !string.Equals(Other.URBrace_Claw_Material, URBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(103) && !string.Equals(Other.URBrace_Claw_Bolts_bolt, URBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(108) && !Equals(Other.URBrace_Claw_Bolts_spaV, URBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(109) && !Equals(Other.URBrace_Claw_Leh, URBrace_Claw_Leh))
                return false;
            if (IsActive(110) && !Equals(Other.URBrace_Claw_Lev, URBrace_Claw_Lev))
                return false;
            // Splice plate thickness closes the upper right block. The same inputs then repeat, in
            // the same order, for the other three braces.
            if (IsActive(122) && !Equals(Other.URBrace_Splice_t, URBrace_Splice_t))
                return false;
            // The upper left block keeps the upper right order but uses its own IDs; the tee
            // connector material uses 156 where the upper right used 84. The direct-connection and
            // claw IDs run 72 above their upper right twins. The splice IDs do not keep one fixed
            // step, so when editing, take each ID from this block.
            if (IsActive(156) && !string.Equals(Other.ULBrace_DC_EndTeeConnectorMaterial, ULBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(184) && !string.Equals(Other.ULBrace_Splice_Material, ULBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(157) && !string.Equals(Other.ULBrace_DC_EndTeeSection, ULBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            // As in the upper right block, this brace's tee plate thickness, end plate thickness
            // and end weld name are compared with no gate.
            if (!Equals(Other.ULBrace_DC_EndTeePlateThickness, ULBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(159) && !Equals(Other.ULBrace_DC_EndFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness))
                return false;
            if (!Equals(Other.ULBrace_DC_EndPlateThickness, ULBrace_DC_EndPlateThickness))
                return false;
            if (!string.Equals(Other.ULBrace_DC_EndWeld, ULBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(151) && !string.Equals(Other.ULBrace_DC_Weld, ULBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(167) && !Equals(Other.ULBrace_DC_EndWeld_D, ULBrace_DC_EndWeld_D))
                return false;
            if (IsActive(152) && !Equals(Other.ULBrace_DC_Weld_D, ULBrace_DC_Weld_D))
                return false;
            if (IsActive(169) && !Equals(Other.ULBrace_DC_EndTeeStemFlangeWeldD, ULBrace_DC_EndTeeStemFlangeWeldD))
                return false;
            if (IsActive(170) && !Equals(Other.ULBrace_DC_EndPlateBraceWeldClearance, ULBrace_DC_EndPlateBraceWeldClearance))
                return false;
            if (IsActive(131) && !string.Equals(Other.ULBrace_DC_Bolts_bolt, ULBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(192) && !string.Equals(Other.ULBrace_Splice_Bolts_bolt, ULBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(138) && !Equals(Other.ULBrace_DC_Bolts_spaH, ULBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(187) && !Equals(Other.ULBrace_Splice_Bolts_spaH, ULBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(139) && !Equals(Other.ULBrace_DC_Bolts_spaV, ULBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(188) && !Equals(Other.ULBrace_Splice_Bolts_spaV, ULBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(140) && !Equals(Other.ULBrace_DC_Leh, ULBrace_DC_Leh))
                return false;
            if (IsActive(189) && !Equals(Other.ULBrace_Splice_Leh, ULBrace_Splice_Leh))
                return false;
            if (IsActive(141) && !Equals(Other.ULBrace_DC_Lev, ULBrace_DC_Lev))
                return false;
            if (IsActive(190) && !Equals(Other.ULBrace_Splice_Lev, ULBrace_Splice_Lev))
                return false;
            if (IsActive(149) && !Equals(Other.ULBrace_DC_Toe_L, ULBrace_DC_Toe_L))
                return false;
            if (IsActive(150) && !Equals(Other.ULBrace_DC_Heel_L, ULBrace_DC_Heel_L))
                return false;
            if (IsActive(172) && !string.Equals(Other.ULBrace_Claw_Angle, ULBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(173) && !string.Equals(Other.ULBrace_Claw_Material, ULBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(175) && !string.Equals(Other.ULBrace_Claw_Bolts_bolt, ULBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(180) && !Equals(Other.ULBrace_Claw_Bolts_spaV, ULBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(181) && !Equals(Other.ULBrace_Claw_Leh, ULBrace_Claw_Leh))
                return false;
            if (IsActive(182) && !Equals(Other.ULBrace_Claw_Lev, ULBrace_Claw_Lev))
                return false;
            if (IsActive(191) && !Equals(Other.ULBrace_Splice_t, ULBrace_Splice_t))
                return false;
            // The lower left block keeps the same order; its tee connector material uses 228. The
            // direct-connection and claw IDs again sit 72 above the upper left ones; for example,
            // the bolt moves from 131 to 203. The splice IDs follow their own list.
            if (IsActive(228) && !string.Equals(Other.LLBrace_DC_EndTeeConnectorMaterial, LLBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(256) && !string.Equals(Other.LLBrace_Splice_Material, LLBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(229) && !string.Equals(Other.LLBrace_DC_EndTeeSection, LLBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (!Equals(Other.LLBrace_DC_EndTeePlateThickness, LLBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(231) && !Equals(Other.LLBrace_DC_EndFlangePlateThickness, LLBrace_DC_EndFlangePlateThickness))
                return false;
            if (!Equals(Other.LLBrace_DC_EndPlateThickness, LLBrace_DC_EndPlateThickness))
                return false;
            if (!string.Equals(Other.LLBrace_DC_EndWeld, LLBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(223) && !string.Equals(Other.LLBrace_DC_Weld, LLBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(239) && !Equals(Other.LLBrace_DC_EndWeld_D, LLBrace_DC_EndWeld_D))
                return false;
            if (IsActive(224) && !Equals(Other.LLBrace_DC_Weld_D, LLBrace_DC_Weld_D))
                return false;
            if (IsActive(241) && !Equals(Other.LLBrace_DC_EndTeeStemFlangeWeldD, LLBrace_DC_EndTeeStemFlangeWeldD))
                return false;
            if (IsActive(242) && !Equals(Other.LLBrace_DC_EndPlateBraceWeldClearance, LLBrace_DC_EndPlateBraceWeldClearance))
                return false;
            if (IsActive(203) && !string.Equals(Other.LLBrace_DC_Bolts_bolt, LLBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(257) && !string.Equals(Other.LLBrace_Splice_Bolts_bolt, LLBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(210) && !Equals(Other.LLBrace_DC_Bolts_spaH, LLBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(262) && !Equals(Other.LLBrace_Splice_Bolts_spaH, LLBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(211) && !Equals(Other.LLBrace_DC_Bolts_spaV, LLBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(263) && !Equals(Other.LLBrace_Splice_Bolts_spaV, LLBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(212) && !Equals(Other.LLBrace_DC_Leh, LLBrace_DC_Leh))
                return false;
            if (IsActive(264) && !Equals(Other.LLBrace_Splice_Leh, LLBrace_Splice_Leh))
                return false;
            if (IsActive(213) && !Equals(Other.LLBrace_DC_Lev, LLBrace_DC_Lev))
                return false;
            if (IsActive(265) && !Equals(Other.LLBrace_Splice_Lev, LLBrace_Splice_Lev))
                return false;
            if (IsActive(221) && !Equals(Other.LLBrace_DC_Toe_L, LLBrace_DC_Toe_L))
                return false;
            if (IsActive(222) && !Equals(Other.LLBrace_DC_Heel_L, LLBrace_DC_Heel_L))
                return false;
            if (IsActive(244) && !string.Equals(Other.LLBrace_Claw_Angle, LLBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(245) && !string.Equals(Other.LLBrace_Claw_Material, LLBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(247) && !string.Equals(Other.LLBrace_Claw_Bolts_bolt, LLBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(252) && !Equals(Other.LLBrace_Claw_Bolts_spaV, LLBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(253) && !Equals(Other.LLBrace_Claw_Leh, LLBrace_Claw_Leh))
                return false;
            if (IsActive(254) && !Equals(Other.LLBrace_Claw_Lev, LLBrace_Claw_Lev))
                return false;
            if (IsActive(266) && !Equals(Other.LLBrace_Splice_t, LLBrace_Splice_t))
                return false;
            // The lower right block is the last of the four; its tee connector material uses 300.
            // The three ungated checks recur for the tee plate thickness, the end plate thickness
            // and the end weld name.
            if (IsActive(300) && !string.Equals(Other.LRBrace_DC_EndTeeConnectorMaterial, LRBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(328) && !string.Equals(Other.LRBrace_Splice_Material, LRBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(301) && !string.Equals(Other.LRBrace_DC_EndTeeSection, LRBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (!Equals(Other.LRBrace_DC_EndTeePlateThickness, LRBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive(303) && !Equals(Other.LRBrace_DC_EndFlangePlateThickness, LRBrace_DC_EndFlangePlateThickness))
                return false;
            if (!Equals(Other.LRBrace_DC_EndPlateThickness, LRBrace_DC_EndPlateThickness))
                return false;
            if (!string.Equals(Other.LRBrace_DC_EndWeld, LRBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(295) && !string.Equals(Other.LRBrace_DC_Weld, LRBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(311) && !Equals(Other.LRBrace_DC_EndWeld_D, LRBrace_DC_EndWeld_D))
                return false;
            if (IsActive(296) && !Equals(Other.LRBrace_DC_Weld_D, LRBrace_DC_Weld_D))
                return false;
            if (IsActive(313) && !Equals(Other.LRBrace_DC_EndTeeStemFlangeWeldD, LRBrace_DC_EndTeeStemFlangeWeldD))
                return false;
            if (IsActive(314) && !Equals(Other.LRBrace_DC_EndPlateBraceWeldClearance, LRBrace_DC_EndPlateBraceWeldClearance))
                return false;
            if (IsActive(275) && !string.Equals(Other.LRBrace_DC_Bolts_bolt, LRBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(329) && !string.Equals(Other.LRBrace_Splice_Bolts_bolt, LRBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(282) && !Equals(Other.LRBrace_DC_Bolts_spaH, LRBrace_DC_Bolts_spaH))
                return false;
            if (IsActive(334) && !Equals(Other.LRBrace_Splice_Bolts_spaH, LRBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive(283) && !Equals(Other.LRBrace_DC_Bolts_spaV, LRBrace_DC_Bolts_spaV))
                return false;
            if (IsActive(335) && !Equals(Other.LRBrace_Splice_Bolts_spaV, LRBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive(284) && !Equals(Other.LRBrace_DC_Leh, LRBrace_DC_Leh))
                return false;
            if (IsActive(336) && !Equals(Other.LRBrace_Splice_Leh, LRBrace_Splice_Leh))
                return false;
            if (IsActive(285) && !Equals(Other.LRBrace_DC_Lev, LRBrace_DC_Lev))
                return false;
            if (IsActive(337) && !Equals(Other.LRBrace_Splice_Lev, LRBrace_Splice_Lev))
                return false;
            if (IsActive(293) && !Equals(Other.LRBrace_DC_Toe_L, LRBrace_DC_Toe_L))
                return false;
            if (IsActive(294) && !Equals(Other.LRBrace_DC_Heel_L, LRBrace_DC_Heel_L))
                return false;
            if (IsActive(316) && !string.Equals(Other.LRBrace_Claw_Angle, LRBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(317) && !string.Equals(Other.LRBrace_Claw_Material, LRBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(319) && !string.Equals(Other.LRBrace_Claw_Bolts_bolt, LRBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(324) && !Equals(Other.LRBrace_Claw_Bolts_spaV, LRBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive(325) && !Equals(Other.LRBrace_Claw_Leh, LRBrace_Claw_Leh))
                return false;
            if (IsActive(326) && !Equals(Other.LRBrace_Claw_Lev, LRBrace_Claw_Lev))
                return false;
            if (IsActive(338) && !Equals(Other.LRBrace_Splice_t, LRBrace_Splice_t))
                return false;
            // From here nothing is gated. Connector type, double-section flag, tie-rod weld
            // clearance and end-plate brace setback are compared for all four braces whatever
            // IsActive reports, in the order upper right, upper left, lower left, lower right.
            if (!Equals(Other.URBrace_ConnectorType, URBrace_ConnectorType))
                return false;
            if (!Equals(Other.URBrace_DoubleSection, URBrace_DoubleSection))
                return false;
            if (!Equals(Other.URBrace_DC_TieRod_WeldClearance, URBrace_DC_TieRod_WeldClearance))
                return false;
            if (!Equals(Other.URBraceDirectlyBoltedEndPlateBraceSetback, URBraceDirectlyBoltedEndPlateBraceSetback))
                return false;
            if (!Equals(Other.ULBrace_ConnectorType, ULBrace_ConnectorType))
                return false;
            if (!Equals(Other.ULBrace_DoubleSection, ULBrace_DoubleSection))
                return false;
            if (!Equals(Other.ULBrace_DC_TieRod_WeldClearance, ULBrace_DC_TieRod_WeldClearance))
                return false;
            if (!Equals(Other.ULBraceDirectlyBoltedEndPlateBraceSetback, ULBraceDirectlyBoltedEndPlateBraceSetback))
                return false;
            if (!Equals(Other.LLBrace_ConnectorType, LLBrace_ConnectorType))
                return false;
            if (!Equals(Other.LLBrace_DoubleSection, LLBrace_DoubleSection))
                return false;
            if (!Equals(Other.LLBrace_DC_TieRod_WeldClearance, LLBrace_DC_TieRod_WeldClearance))
                return false;
            if (!Equals(Other.LLBraceDirectlyBoltedEndPlateBraceSetback, LLBraceDirectlyBoltedEndPlateBraceSetback))
                return false;
            if (!Equals(Other.LRBrace_ConnectorType, LRBrace_ConnectorType))
                return false;
            if (!Equals(Other.LRBrace_DoubleSection, LRBrace_DoubleSection))
                return false;
            if (!Equals(Other.LRBrace_DC_TieRod_WeldClearance, LRBrace_DC_TieRod_WeldClearance))
                return false;
            if (!Equals(Other.LRBraceDirectlyBoltedEndPlateBraceSetback, LRBraceDirectlyBoltedEndPlateBraceSetback))
                return false;
            // The three analysis settings share one test, so whichever differs first ends the
            // method with false. Each is compared through Object.Equals, so the result rests on
            // each setting type's own Equals.
            if (!Equals(Other.DesignCode, DesignCode) || !Equals(Other.HoleDeformation, HoleDeformation) || !Equals(Other.ConsiderStaggeredBoltsBraceFlangeAndWeb, ConsiderStaggeredBoltsBraceFlangeAndWeb))
                return false;
            // Only the upper right brace's gusset plate thickness and material are compared.
            // AssingData feeds exactly those two into the joint's single GussetPlatet and
            // GussetPlateMaterial, and sends no other brace's gusset thickness or material.
            if (!Equals(Other.URBrace_GussetPlate_t, URBrace_GussetPlate_t))
                return false;
            if (!string.Equals(Other.URBrace_GussetPlate_Material, URBrace_GussetPlate_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            // Every check passed. Each gate asks this connection's IsActive and never Other's, so
            // a.EqualData(b) and b.EqualData(a) can give different answers when the two
            // connections have different inputs active.
            return true;
        }

        /// <summary>
        /// Names become database objects (an unknown name gives null, which HasError reports); a
        /// name or quantity never given leaves the joint's value. UpdateData runs last so the
        /// joint works from the full set of values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            // Joint must be a VXBGussetJointDXF. The as-cast gives null for any other type, and
            // the first member access on MyJoint then throws NullReferenceException. By then the
            // design parameters have already been written, if they were supplied.
            VXBGussetJointDXF MyJoint = Joint as VXBGussetJointDXF;
            DesignParametersAISC designParameters = DesignParameters as DesignParametersAISC;
            // DesignParameters is optional. When it is null or is not a DesignParametersAISC, the
            // five design settings are skipped and only the joint is filled.
            if (designParameters != null)
            {
                designParameters.DesignCode = DesignCode;
                designParameters.HoleDeformation = HoleDeformation;
                designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb = ConsiderStaggeredBoltsBraceFlangeAndWeb;
                // ShearedEdges and IsCorrosionExposed get their starting values in
                // AssignDefaultVariablesValue, and this is where they leave the connection for the
                // design.
                designParameters.ShearedEdges = ShearedEdges;
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
            }
            // The first pass fills each brace's member data in turn. It looks up the section and
            // material by name in the database tables, then sets the slope, rotation, OSL, LSOG
            // and invert values, then the gusset plate lengths for that brace.
            if (URBrace_Section != null)
                MyJoint.UpperRightBraceSection = mDatabase.Sections[URBrace_Section];
            if (URBrace_Material != null)
                MyJoint.UpperRightBraceMaterial = mDatabase.Materials[URBrace_Material];
            // Unlike the names and quantities, these five values are assigned without a null test.
            // This connection's values therefore always replace the joint's for them.
            MyJoint.UpperRightBraceSlopeAngle = URBrace_SlopeAngle;
            MyJoint.UpperRightBraceRotationAngle = URBrace_Rotation;
            MyJoint.UpperRightBraceOSLonBeamSide = URBrace_OSL;
            MyJoint.UpperRightBraceLongSideOverGusset = URBrace_LSOG;
            MyJoint.UpperRightBraceInvert = URBrace_Invert;
            if (URBrace_GussetPlate_Le != null)
                MyJoint.UpperRightBraceGussetPlateLe = URBrace_GussetPlate_Le.ToDouble();
            if (URBrace_GussetPlate_LeS != null)
                MyJoint.UpperRightBraceGussetPlateL1 = URBrace_GussetPlate_LeS.ToDouble();
            if (URBrace_GussetPlate_LeI != null)
                MyJoint.UpperRightBraceGussetPlateL2 = URBrace_GussetPlate_LeI.ToDouble();
            // The upper left, lower left and lower right blocks repeat the upper right one
            // assignment for assignment, each with its own field prefix and joint property names.
            if (ULBrace_Section != null)
                MyJoint.UpperLeftBraceSection = mDatabase.Sections[ULBrace_Section];
            if (ULBrace_Material != null)
                MyJoint.UpperLeftBraceMaterial = mDatabase.Materials[ULBrace_Material];
            MyJoint.UpperLeftBraceSlopeAngle = ULBrace_SlopeAngle;
            MyJoint.UpperLeftBraceRotationAngle = ULBrace_Rotation;
            MyJoint.UpperLeftBraceOSLonBeamSide = ULBrace_OSL;
            MyJoint.UpperLeftBraceLongSideOverGusset = ULBrace_LSOG;
            MyJoint.UpperLeftBraceInvert = ULBrace_Invert;
            if (ULBrace_GussetPlate_Le != null)
                MyJoint.UpperLeftBraceGussetPlateLe = ULBrace_GussetPlate_Le.ToDouble();
            if (ULBrace_GussetPlate_LeS != null)
                MyJoint.UpperLeftBraceGussetPlateL1 = ULBrace_GussetPlate_LeS.ToDouble();
            if (ULBrace_GussetPlate_LeI != null)
                MyJoint.UpperLeftBraceGussetPlateL2 = ULBrace_GussetPlate_LeI.ToDouble();
            if (LLBrace_Section != null)
                MyJoint.LowerLeftBraceSection = mDatabase.Sections[LLBrace_Section];
            if (LLBrace_Material != null)
                MyJoint.LowerLeftBraceMaterial = mDatabase.Materials[LLBrace_Material];
            MyJoint.LowerLeftBraceSlopeAngle = LLBrace_SlopeAngle;
            MyJoint.LowerLeftBraceRotationAngle = LLBrace_Rotation;
            MyJoint.LowerLeftBraceOSLonBeamSide = LLBrace_OSL;
            MyJoint.LowerLeftBraceLongSideOverGusset = LLBrace_LSOG;
            MyJoint.LowerLeftBraceInvert = LLBrace_Invert;
            if (LLBrace_GussetPlate_Le != null)
                MyJoint.LowerLeftBraceGussetPlateLe = LLBrace_GussetPlate_Le.ToDouble();
            if (LLBrace_GussetPlate_LeS != null)
                MyJoint.LowerLeftBraceGussetPlateL1 = LLBrace_GussetPlate_LeS.ToDouble();
            if (LLBrace_GussetPlate_LeI != null)
                MyJoint.LowerLeftBraceGussetPlateL2 = LLBrace_GussetPlate_LeI.ToDouble();
            if (LRBrace_Section != null)
                MyJoint.LowerRightBraceSection = mDatabase.Sections[LRBrace_Section];
            if (LRBrace_Material != null)
                MyJoint.LowerRightBraceMaterial = mDatabase.Materials[LRBrace_Material];
            MyJoint.LowerRightBraceSlopeAngle = LRBrace_SlopeAngle;
            MyJoint.LowerRightBraceRotationAngle = LRBrace_Rotation;
            MyJoint.LowerRightBraceOSLonBeamSide = LRBrace_OSL;
            MyJoint.LowerRightBraceLongSideOverGusset = LRBrace_LSOG;
            MyJoint.LowerRightBraceInvert = LRBrace_Invert;
            if (LRBrace_GussetPlate_Le != null)
                MyJoint.LowerRightBraceGussetPlateLe = LRBrace_GussetPlate_Le.ToDouble();
            if (LRBrace_GussetPlate_LeS != null)
                MyJoint.LowerRightBraceGussetPlateL1 = LRBrace_GussetPlate_LeS.ToDouble();
            if (LRBrace_GussetPlate_LeI != null)
                MyJoint.LowerRightBraceGussetPlateL2 = LRBrace_GussetPlate_LeI.ToDouble();
            // The second pass sets each brace's connection details, one brace at a time in the
            // order upper right, upper left, lower left, lower right. The details are the setback,
            // the connection style flags, the direct-connection end pieces, bolts, tie rod, welded
            // connection, claw angles and splice plates.
            if (URBrace_s != null)
                MyJoint.UpperRightBraceSetBack = URBrace_s.ToDouble();
            // WithAngles, WithPlates and DC_Welded are plain flags copied without a test, together
            // with the end connection type and the tee connector type. The joint therefore always
            // gets this connection's choice of connection style.
            MyJoint.UpperRightBraceWithAngles = URBrace_WithAngles;
            MyJoint.UpperRightBraceWithPlates = URBrace_WithPlates;
            MyJoint.UpperRightBraceDirectlyWelded = URBrace_DC_Welded;
            MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType = URBrace_DC_EndConnectionType;
            MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            // The tee connector material and section are separate lookups: the material comes from
            // the Materials table and the tee shape from the Sections table.
            if (URBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[URBrace_DC_EndTeeConnectorMaterial];
            if (URBrace_DC_EndTeeSection != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[URBrace_DC_EndTeeSection];
            if (URBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness = URBrace_DC_EndTeePlateThickness.ToDouble();
            // The flange plate thickness goes to the joint property named
            // EndTeeFlangePlateThickness; the field name here drops the word Tee.
            if (URBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness = URBrace_DC_EndFlangePlateThickness.ToDouble();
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
            // The end weld name is looked up in the Welds table, but its size,
            // URBrace_DC_EndWeld_D, is passed on as it is, with no null test and no conversion.
            if (URBrace_DC_EndWeld != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[URBrace_DC_EndWeld];
            MyJoint.UpperRightBraceDirectlyBoltedEndWeldD = URBrace_DC_EndWeld_D;
            // EndWeldType feeds the joint's tee stem-to-flange weld type, and
            // EndTeeStemFlangeWeldD its size. Both are copied as they are.
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType = URBrace_DC_EndWeldType;
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldD = URBrace_DC_EndTeeStemFlangeWeldD;
            if (URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (URBrace_DC_Bolts_bolt != null)
                MyJoint.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[URBrace_DC_Bolts_bolt];
            // The brace-side hole type and slot direction come from the URBrace fields and the
            // gusset-side ones from the URGusset fields, so the two plies can be given different
            // holes.
            MyJoint.UpperRightBraceDirectlyBoltedHT = URBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperRightBraceDirectlyBoltedVertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightGussetDirectlyBoltedHoleType = URGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperRightGussetDirectlyBoltedSlotDirection = URGusset_DC_Bolts_bolt_VertSlot;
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
            // The tie rod inputs set the plate material, plate thickness, setback, weld, weld size
            // and weld length. The weld size goes in unconverted, like the end weld size above.
            if (URBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[URBrace_DC_TieRod_PlateMaterial];
            if (URBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness = URBrace_DC_TieRod_PlateThickness.ToDouble();
            if (URBrace_DC_TieRod_Setback != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback = URBrace_DC_TieRod_Setback.ToDouble();
            if (URBrace_DC_TieRod_Weld != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[URBrace_DC_TieRod_Weld];
            MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldD = URBrace_DC_TieRod_WeldD;
            if (URBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength = URBrace_DC_TieRod_WeldLength.ToDouble();
            // The flattened end clearance goes to a directly bolted joint property, although the
            // field name has no DC part.
            if (URBrace_FlattenedEndClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance = URBrace_FlattenedEndClearance.ToDouble();
            // The welded connection gets toe and heel lengths, a weld looked up by name, a weld
            // size and its own setback.
            if (URBrace_DC_Toe_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedToeL = URBrace_DC_Toe_L.ToDouble();
            if (URBrace_DC_Heel_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedHeelL = URBrace_DC_Heel_L.ToDouble();
            if (URBrace_DC_Weld != null)
                MyJoint.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[URBrace_DC_Weld];
            // This is the only weld size passed through WeldTools.WeldDToWeldSize; the end, tee
            // stem and tie rod weld sizes reach the joint unconverted. A change to that helper
            // therefore affects only the welded connection's WeldSize on each brace.
            MyJoint.UpperRightBraceDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(URBrace_DC_Weld_D);
            // URBrace_DC_s is the welded connection's own setback, kept apart from URBrace_s set
            // at the start of this pass.
            if (URBrace_DC_s != null)
                MyJoint.UpperRightDirectlyWeldedSetBack = URBrace_DC_s.ToDouble();
            // The claw angles take a section and a material by name, the long-side flag, a bolt by
            // name, a row count, gage, spacing, hole type, slot direction, both edge distances and
            // the eccentricity.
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
            MyJoint.UpperRightBraceClawAnglesHT = URBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperRightBraceClawAnglesVertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            if (URBrace_Claw_Leh != null)
                MyJoint.UpperRightBraceClawAnglesLeH = URBrace_Claw_Leh.ToDouble();
            if (URBrace_Claw_Lev != null)
                MyJoint.UpperRightBraceClawAnglesLeV = URBrace_Claw_Lev.ToDouble();
            if (URBrace_Claw_Ecc != null)
                MyJoint.UpperRightBraceClawAnglesEccentricity = URBrace_Claw_Ecc.ToDouble();
            // The splice plates take a material and a bolt by name, column and row counts,
            // spacings, edge distances and thickness, then hole type, slot direction, the
            // double-plate flag and the eccentricity.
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
            // URBrace_Splice_Double is copied without a test, so the choice of single or double
            // splice plate always comes from this connection.
            MyJoint.UpperRightBraceSplicePlatesDouble = URBrace_Splice_Double;
            if (URBrace_Splice_Ecc != null)
                MyJoint.UpperRightBraceSplicePlatesEccentricity = URBrace_Splice_Ecc.ToDouble();
            // Upper left connection details, in the same order and of the same kinds as the upper
            // right pass above.
            if (ULBrace_s != null)
                MyJoint.UpperLeftBraceSetBack = ULBrace_s.ToDouble();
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
            MyJoint.UpperLeftBraceDirectlyBoltedEndWeldD = ULBrace_DC_EndWeld_D;
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType = ULBrace_DC_EndWeldType;
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldD = ULBrace_DC_EndTeeStemFlangeWeldD;
            if (ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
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
            MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldD = ULBrace_DC_TieRod_WeldD;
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
            // As for the upper right brace, only the welded connection's weld size is converted
            // with WeldDToWeldSize.
            MyJoint.UpperLeftBraceDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(ULBrace_DC_Weld_D);
            if (ULBrace_DC_s != null)
                MyJoint.UpperLeftDirectlyWeldedSetBack = ULBrace_DC_s.ToDouble();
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
            // Lower left connection details, in the same order again.
            if (LLBrace_s != null)
                MyJoint.LowerLeftBraceSetBack = LLBrace_s.ToDouble();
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
            MyJoint.LowerLeftBraceDirectlyBoltedEndWeldD = LLBrace_DC_EndWeld_D;
            MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType = LLBrace_DC_EndWeldType;
            MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldD = LLBrace_DC_EndTeeStemFlangeWeldD;
            if (LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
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
            MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldD = LLBrace_DC_TieRod_WeldD;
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
            // As for the other braces, only the welded weld size goes through WeldDToWeldSize.
            MyJoint.LowerLeftBraceDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(LLBrace_DC_Weld_D);
            if (LLBrace_DC_s != null)
                MyJoint.LowerLeftDirectlyWeldedSetBack = LLBrace_DC_s.ToDouble();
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
            // Lower right connection details, the last of the four per-brace passes.
            if (LRBrace_s != null)
                MyJoint.LowerRightBraceSetBack = LRBrace_s.ToDouble();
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
            MyJoint.LowerRightBraceDirectlyBoltedEndWeldD = LRBrace_DC_EndWeld_D;
            MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType = LRBrace_DC_EndWeldType;
            MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldD = LRBrace_DC_EndTeeStemFlangeWeldD;
            if (LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength = LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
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
            MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldD = LRBrace_DC_TieRod_WeldD;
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
            // As for the other braces, only the welded weld size goes through WeldDToWeldSize.
            MyJoint.LowerRightBraceDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(LRBrace_DC_Weld_D);
            if (LRBrace_DC_s != null)
                MyJoint.LowerRightDirectlyWeldedSetBack = LRBrace_DC_s.ToDouble();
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
            // Each brace's connector type and double-section flag are set after all four detail
            // passes, followed by the two quantities guarded by null tests. These are the same
            // values EqualData compares without gates.
            MyJoint.UpperRightBraceConnectorType = URBrace_ConnectorType;
            MyJoint.UpperRightBraceDouble = URBrace_DoubleSection;
            if (URBrace_DC_TieRod_WeldClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldClearance = URBrace_DC_TieRod_WeldClearance.ToDouble();
            if (URBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = URBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.UpperLeftBraceConnectorType = ULBrace_ConnectorType;
            MyJoint.UpperLeftBraceDouble = ULBrace_DoubleSection;
            if (ULBrace_DC_TieRod_WeldClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldClearance = ULBrace_DC_TieRod_WeldClearance.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = ULBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.LowerLeftBraceConnectorType = LLBrace_ConnectorType;
            MyJoint.LowerLeftBraceDouble = LLBrace_DoubleSection;
            if (LLBrace_DC_TieRod_WeldClearance != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldClearance = LLBrace_DC_TieRod_WeldClearance.ToDouble();
            if (LLBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = LLBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.LowerRightBraceConnectorType = LRBrace_ConnectorType;
            MyJoint.LowerRightBraceDouble = LRBrace_DoubleSection;
            if (LRBrace_DC_TieRod_WeldClearance != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldClearance = LRBrace_DC_TieRod_WeldClearance.ToDouble();
            if (LRBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = LRBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // The joint has one gusset plate. Its thickness and material come only from the upper
            // right brace's gusset fields, and AcquireData writes them back to those same fields.
            if (URBrace_GussetPlate_t != null)
                MyJoint.GussetPlatet = URBrace_GussetPlate_t.ToDouble();
            if (URBrace_GussetPlate_Material != null)
                MyJoint.GussetPlateMaterial = mDatabase.Materials[URBrace_GussetPlate_Material];
            MyJoint.UpdateData();
        }

        /// <summary>
        /// Only active inputs are read back, and those of a beam or brace only when the joint has
        /// it (its values are then not there to read); a null section, material, bolt or weld
        /// keeps the name, and a quantity is read in the kind and unit of the value it holds.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            // Same precondition as AssingData: a Joint that is not a VXBGussetJointDXF leaves
            // MyJoint null, and the next line throws NullReferenceException.
            VXBGussetJointDXF MyJoint = Joint as VXBGussetJointDXF;
            // Connector type and double-section flag are read back for every brace without a test,
            // so afterwards they always equal the joint's values.
            URBrace_ConnectorType = MyJoint.UpperRightBraceConnectorType;
            URBrace_DoubleSection = MyJoint.UpperRightBraceDouble;
            // A quantity is refreshed only when this connection already holds one, because
            // FromSample builds the new value from it. For example, with
            // URBrace_DC_TieRod_WeldClearance null, the field stays null even if the joint holds
            // 0.75 for it, and the next AssingData sends nothing for it either.
            if (URBrace_DC_TieRod_WeldClearance != null)
                URBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldClearance, URBrace_DC_TieRod_WeldClearance);
            if (URBraceDirectlyBoltedEndPlateBraceSetback != null)
                URBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback, URBraceDirectlyBoltedEndPlateBraceSetback);
            ULBrace_ConnectorType = MyJoint.UpperLeftBraceConnectorType;
            ULBrace_DoubleSection = MyJoint.UpperLeftBraceDouble;
            if (ULBrace_DC_TieRod_WeldClearance != null)
                ULBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldClearance, ULBrace_DC_TieRod_WeldClearance);
            if (ULBraceDirectlyBoltedEndPlateBraceSetback != null)
                ULBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback, ULBraceDirectlyBoltedEndPlateBraceSetback);
            LLBrace_ConnectorType = MyJoint.LowerLeftBraceConnectorType;
            LLBrace_DoubleSection = MyJoint.LowerLeftBraceDouble;
            if (LLBrace_DC_TieRod_WeldClearance != null)
                LLBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldClearance, LLBrace_DC_TieRod_WeldClearance);
            if (LLBraceDirectlyBoltedEndPlateBraceSetback != null)
                LLBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback, LLBraceDirectlyBoltedEndPlateBraceSetback);
            LRBrace_ConnectorType = MyJoint.LowerRightBraceConnectorType;
            LRBrace_DoubleSection = MyJoint.LowerRightBraceDouble;
            if (LRBrace_DC_TieRod_WeldClearance != null)
                LRBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldClearance, LRBrace_DC_TieRod_WeldClearance);
            if (LRBraceDirectlyBoltedEndPlateBraceSetback != null)
                LRBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback, LRBraceDirectlyBoltedEndPlateBraceSetback);
            // The gusset plate thickness is read from the joint's single GussetPlatet into the
            // upper right field, the same field AssingData sends it from.
            if (URBrace_GussetPlate_t != null)
                URBrace_GussetPlate_t = Quantity.FromSample(MyJoint.GussetPlatet, URBrace_GussetPlate_t);
            // The material is read back as its Name, closing the round trip that AssingData opens
            // by looking the name up in Materials. EqualData compares material names ignoring
            // case, so a name that comes back in a different case does not make the connection
            // differ.
            if (MyJoint.GussetPlateMaterial != null)
                URBrace_GussetPlate_Material = MyJoint.GussetPlateMaterial.Name;
        }
    }
}
