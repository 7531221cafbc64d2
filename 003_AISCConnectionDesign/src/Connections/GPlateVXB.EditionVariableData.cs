/*
 * Turns a brace position and a setting code into the current value for an editor, using one switch
 * over the four brace positions and, inside each, one switch over the settings. Each setting case
 * asks IsActive about one or two edit identifiers in a fixed order and builds an
 * EditionVariableData from the first that answers true. On the way it formats the matching brace
 * field: lengths through ToUnitSystem and ToSmartString, bolt grades through Description, weld
 * sizes through ToString, and the other values are passed as held. Every request therefore ends in
 * one of three ways: a value, the invalid result from CreateAsInvalid, or an ArgumentException.
 */
using AISCConnectionDesign.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using SteelConnectionElements;
using System;
using static AISCConnectionDesign.LanguageStrings.LanguageReport;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateVXB : SteelConnection, IGPlateVXB
    {
        /// <summary>
        /// Maps a position code and a setting code to the value shown for editing, paired with the
        /// identifier of the edit that owns it. Location codes 5, 7, 9 and 10 select the upper
        /// right, upper left, lower left and lower right braces, and any other location throws.
        /// Within a position every setting code that is not listed also throws, while a listed code
        /// whose edits are all inactive falls through to the invalid result at the end.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Each position block uses the same setting codes and the same two-level order of
            // checks, only the edit identifiers and the brace prefix on the fields differ. A
            // setting added to one position needs matching cases in all four, or that code will
            // throw for the positions left out.
            switch (Location)
            {
                // The upper right block sets the pattern for the direct connection and claw
                // identifiers, and each later block adds 72 per position step. Bolt type uses 59
                // here, 131 for upper left, 203 for lower left and 275 for lower right.
                case 5:
                    // Upper Right Braces
                    switch (VariableName)
                    {
                        // Bolt type is shared between the direct connection and the splice. The
                        // direct connection edit is checked first, so if both edits were active
                        // the splice bolt would never be returned.
                        case 234:
                            // The identifier returned is always the same one that was tested with
                            // IsActive, so the caller edits exactly the setting that is currently
                            // in effect.
                            if (IsActive(59))
                                return new EditionVariableData(59, URBrace_DC_Bolts_bolt);
                            else if (IsActive(113))
                                return new EditionVariableData(113, URBrace_Splice_Bolts_bolt);
                            // Reaching break means neither edit is active, and control continues
                            // past the outer switch to the invalid result.
                            break;
                        // Bolt grade is passed through Description so the user sees its readable
                        // text, while bolt type above is passed as the value itself.
                        case 235:
                            // Description is evaluated only on the branch that is taken, so with
                            // edit 60 active the splice grade field is not read at all. The caller
                            // receives the resulting text, not the grade value.
                            if (IsActive(60))
                                return new EditionVariableData(60, URBrace_DC_Bolts_bolt_HT.Description());
                            else if (IsActive(114))
                                return new EditionVariableData(114, URBrace_Splice_Bolts_bolt_HT.Description());
                            break;
                        // Lengths go through ToUnitSystem before ToSmartString so the text follows
                        // the active unit system rather than the stored internal units. Code 230
                        // carries the horizontal bolt spacing and 231 the vertical one.
                        case 230:
                            // The caller receives the formatted string rather than the stored
                            // number, as for every length in this method. With edit 66 active the
                            // splice spacing is not converted at all.
                            if (IsActive(66))
                                return new EditionVariableData(66, URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            else if (IsActive(118))
                                return new EditionVariableData(118, URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            // Vertical spacing uses 67 and 119, each one above the horizontal pair
                            // 66 and 118. The direct connection and splice identifiers in this
                            // block move in step across the four bolt layout settings, 66 to 69
                            // and 118 to 121.
                            if (IsActive(67))
                                return new EditionVariableData(67, URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            else if (IsActive(119))
                                return new EditionVariableData(119, URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        // Code 233 takes the horizontal edge distance and 232 the vertical one,
                        // the reverse of their numeric order, so the code numbers cannot be paired
                        // to fields by sequence.
                        case 233:
                            // Identifier 68 pairs with 120 and 69 with 121 below. This keeps the
                            // same gap of 52 between a direct connection edit and its splice
                            // counterpart that the spacing settings use, while the bolt type and
                            // grade pairs differ by 54.
                            if (IsActive(68))
                                return new EditionVariableData(68, URBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            else if (IsActive(120))
                                return new EditionVariableData(120, URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            // If both 69 and 121 were active, the direct connection edge distance
                            // would be shown and the splice value hidden, the same precedence as
                            // every paired setting here.
                            if (IsActive(69))
                                return new EditionVariableData(69, URBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            else if (IsActive(121))
                                return new EditionVariableData(121, URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // Toe and heel lengths exist only for the direct connection, so these
                        // codes have no splice alternative and are invalid whenever the single
                        // edit is off.
                        case 262:
                            // Identifier 77 here belongs to the toe length edit and has no link to
                            // setting code 77 further down, which reads the splice thickness. Edit
                            // identifiers and setting codes are separate number spaces.
                            if (IsActive(77))
                                return new EditionVariableData(77, URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            // Heel length takes identifier 78, the one after the toe length, and
                            // is converted the same way. With edit 78 inactive the request ends at
                            // the invalid result, whatever other edits are active.
                            if (IsActive(78))
                                return new EditionVariableData(78, URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        // The weld value is passed as it is held, with no unit conversion, unlike
                        // the length settings.
                        case 261:
                            // The weld setting takes identifier 79, so the toe, heel and weld
                            // settings of the direct connection use 77, 78 and 79 in that order.
                            if (IsActive(79))
                                return new EditionVariableData(79, URBrace_DC_Weld);
                            break;
                        // Weld size is sent as a plain number with the suffix "/16", so the field
                        // shows sixteenths; a stored 5 appears as 5/16. The side weld edit wins
                        // over the end weld edit when both are active.
                        case 260:
                            // The third argument is passed as null and only the fourth carries the
                            // suffix. The end weld identifier 95 is not next to 80, so neither
                            // weld edit can be found from the other by adding one.
                            if (IsActive(80))
                                return new EditionVariableData(80, URBrace_DC_Weld_D.ToString(), null, "/16");
                            else if (IsActive(95))
                                return new EditionVariableData(95, URBrace_DC_EndWeld_D.ToString(), null, "/16");
                            break;
                        // One code covers both the end tee connector material and the splice
                        // material, again with the direct connection checked first.
                        case 237:
                            // Material uses identifiers 84 and 112, a gap of 28, unlike the gaps
                            // of 52 and 54 used by other pairs, so each pair's identifiers have to
                            // be read from its own case.
                            if (IsActive(84))
                                return new EditionVariableData(84, URBrace_DC_EndTeeConnectorMaterial);
                            else if (IsActive(112))
                                return new EditionVariableData(112, URBrace_Splice_Material);
                            break;
                        case 236:
                            // The end tee section is at identifier 85, just after the material
                            // edit, and is returned as held, like the bolt type, with no
                            // formatting call.
                            if (IsActive(85))
                                return new EditionVariableData(85, URBrace_DC_EndTeeSection);
                            break;
                        case 274:
                            // The end flange plate thickness is a length and goes through the unit
                            // system like the others, but only for edit 87, with no splice edit
                            // behind it.
                            if (IsActive(87))
                                return new EditionVariableData(87, URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        // The tee stem to flange weld size uses ToString with no "/16" suffix, so
                        // it is shown as a bare number, unlike code 260.
                        case 275:
                            // Identifier 97 sits two above the end weld edit 95 and, like it, is
                            // formatted with ToString rather than through the unit system, so the
                            // value is shown in its stored form.
                            if (IsActive(97))
                                return new EditionVariableData(97, URBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            // The weld clearance is a length, so it passes through ToUnitSystem,
                            // unlike the weld sizes in codes 260 and 275, which keep their stored
                            // form.
                            if (IsActive(98))
                                return new EditionVariableData(98, URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        // The claw angle settings from here to code 203 have only one source each,
                        // with no splice alternative.
                        case 207:
                            // Claw identifiers in this block run from 100 to 110. The claw angle
                            // is handed over as held, like the end tee section.
                            if (IsActive(100))
                                return new EditionVariableData(100, URBrace_Claw_Angle);
                            break;
                        case 208:
                            // Claw material is the only source for code 208, while code 237 covers
                            // the direct connection and splice materials, so the claw material is
                            // not returned for 237.
                            if (IsActive(101))
                                return new EditionVariableData(101, URBrace_Claw_Material);
                            break;
                        case 205:
                            // Claw bolt type passes the value itself, as code 234 does, but under
                            // its own code 205, so claw bolts and direct connection bolts are
                            // requested separately.
                            if (IsActive(103))
                                return new EditionVariableData(103, URBrace_Claw_Bolts_bolt);
                            break;
                        case 206:
                            // Claw bolt grade is converted with Description, the same treatment
                            // the direct connection and splice grades get under code 235.
                            if (IsActive(104))
                                return new EditionVariableData(104, URBrace_Claw_Bolts_bolt_HT.Description());
                            break;
                        // The claw has only a vertical bolt spacing; code 230 for horizontal
                        // spacing always reads the direct connection or splice fields and never
                        // the claw.
                        case 200:
                            // Vertical claw spacing uses identifier 108, four above the claw bolt
                            // grade 104, and is converted like the other lengths.
                            if (IsActive(108))
                                return new EditionVariableData(108, URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            // Claw edge distances keep the same order as codes 233 and 232: the
                            // higher code 204 reads the horizontal distance and 203 the vertical
                            // one.
                            if (IsActive(109))
                                return new EditionVariableData(109, URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(110))
                                return new EditionVariableData(110, URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // Code 77 lies far below the other setting codes but is the splice plate
                        // thickness, and it is only valid while the splice edit is active.
                        case 77:
                            // Splice thickness uses identifier 122, the highest in this block, and
                            // is a length converted through the unit system.
                            if (IsActive(122))
                                return new EditionVariableData(122, URBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        // An unknown setting code is treated as a caller error and throws, not as
                        // an inactive setting, so callers must ask only for codes listed here.
                        default:
                            throw new ArgumentException();
                    }
                    // Reached only after an inner case found no active edit, since unknown codes
                    // have already thrown.
                    break;
                // Upper left braces use the same case layout as the upper right block, with edit
                // identifiers 131 to 193.
                case 7:
                    // Upper Left Braces
                    switch (VariableName)
                    {
                        // Here the direct connection bolt edit keeps the step of 72, since 59 plus
                        // 72 is 131. The splice edit is 192, though, not 113 plus 72, which would
                        // be 185. The splice identifiers in this block cannot be derived from the
                        // upper right ones by adding 72.
                        case 234:
                            if (IsActive(131))
                                return new EditionVariableData(131, ULBrace_DC_Bolts_bolt);
                            else if (IsActive(192))
                                return new EditionVariableData(192, ULBrace_Splice_Bolts_bolt);
                            break;
                        case 235:
                            // Grade follows the same split: 60 plus 72 gives 132 for the direct
                            // connection, while the splice grade is 193 rather than 186.
                            if (IsActive(132))
                                return new EditionVariableData(132, ULBrace_DC_Bolts_bolt_HT.Description());
                            else if (IsActive(193))
                                return new EditionVariableData(193, ULBrace_Splice_Bolts_bolt_HT.Description());
                            break;
                        case 230:
                            // Horizontal spacing pairs 138 with 187, a gap of 49 instead of the 52
                            // in the upper right block, because the splice numbering differs here.
                            if (IsActive(138))
                                return new EditionVariableData(138, ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            else if (IsActive(187))
                                return new EditionVariableData(187, ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(139))
                                return new EditionVariableData(139, ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            else if (IsActive(188))
                                return new EditionVariableData(188, ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(140))
                                return new EditionVariableData(140, ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            else if (IsActive(189))
                                return new EditionVariableData(189, ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(141))
                                return new EditionVariableData(141, ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            else if (IsActive(190))
                                return new EditionVariableData(190, ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(149))
                                return new EditionVariableData(149, ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(150))
                                return new EditionVariableData(150, ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            if (IsActive(151))
                                return new EditionVariableData(151, ULBrace_DC_Weld);
                            break;
                        case 260:
                            // Weld edits 152 and 167 are 80 and 95 plus 72, and the side weld
                            // still wins over the end weld in this position.
                            if (IsActive(152))
                                return new EditionVariableData(152, ULBrace_DC_Weld_D.ToString(), null, "/16");
                            else if (IsActive(167))
                                return new EditionVariableData(167, ULBrace_DC_EndWeld_D.ToString(), null, "/16");
                            break;
                        case 237:
                            // Splice material 184 is 112 plus 72, the only splice identifier in
                            // this block that keeps the step of 72.
                            if (IsActive(156))
                                return new EditionVariableData(156, ULBrace_DC_EndTeeConnectorMaterial);
                            else if (IsActive(184))
                                return new EditionVariableData(184, ULBrace_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(157))
                                return new EditionVariableData(157, ULBrace_DC_EndTeeSection);
                            break;
                        case 274:
                            if (IsActive(159))
                                return new EditionVariableData(159, ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(169))
                                return new EditionVariableData(169, ULBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(170))
                                return new EditionVariableData(170, ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            // Claw identifiers here run from 172 to 182, each exactly 72 above its
                            // upper right counterpart.
                            if (IsActive(172))
                                return new EditionVariableData(172, ULBrace_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(173))
                                return new EditionVariableData(173, ULBrace_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(175))
                                return new EditionVariableData(175, ULBrace_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(176))
                                return new EditionVariableData(176, ULBrace_Claw_Bolts_bolt_HT.Description());
                            break;
                        case 200:
                            if (IsActive(180))
                                return new EditionVariableData(180, ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(181))
                                return new EditionVariableData(181, ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(182))
                                return new EditionVariableData(182, ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness is 191 here, not 122 plus 72, which would be 194.
                            if (IsActive(191))
                                return new EditionVariableData(191, ULBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Lower left braces follow the same layout, with edit identifiers 203 to 266.
                case 9:
                    // Lower Left Braces                    
                    switch (VariableName)
                    {
                        // Lower left follows the upper right pattern for every identifier, each
                        // one being the upper right value plus 144. Bolt type 59 becomes 203, and
                        // splice bolt 113 becomes 257.
                        case 234:
                            if (IsActive(203))
                                return new EditionVariableData(203, LLBrace_DC_Bolts_bolt);
                            else if (IsActive(257))
                                return new EditionVariableData(257, LLBrace_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(204))
                                return new EditionVariableData(204, LLBrace_DC_Bolts_bolt_HT.Description());
                            else if (IsActive(258))
                                return new EditionVariableData(258, LLBrace_Splice_Bolts_bolt_HT.Description());
                            break;
                        case 230:
                            // With the shared offset of 144, each pair keeps its upper right gap:
                            // 54 for bolt type and grade, as in 203 and 257, and 52 for spacing
                            // and edge distances, as in 210 and 262.
                            if (IsActive(210))
                                return new EditionVariableData(210, LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            else if (IsActive(262))
                                return new EditionVariableData(262, LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(211))
                                return new EditionVariableData(211, LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            else if (IsActive(263))
                                return new EditionVariableData(263, LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(212))
                                return new EditionVariableData(212, LLBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            else if (IsActive(264))
                                return new EditionVariableData(264, LLBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(213))
                                return new EditionVariableData(213, LLBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            else if (IsActive(265))
                                return new EditionVariableData(265, LLBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(221))
                                return new EditionVariableData(221, LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(222))
                                return new EditionVariableData(222, LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            if (IsActive(223))
                                return new EditionVariableData(223, LLBrace_DC_Weld);
                            break;
                        case 260:
                            // Side weld 224 and end weld 239 are 80 and 95 plus 144, with the side
                            // weld still taking precedence.
                            if (IsActive(224))
                                return new EditionVariableData(224, LLBrace_DC_Weld_D.ToString(), null, "/16");
                            else if (IsActive(239))
                                return new EditionVariableData(239, LLBrace_DC_EndWeld_D.ToString(), null, "/16");
                            break;
                        case 237:
                            if (IsActive(228))
                                return new EditionVariableData(228, LLBrace_DC_EndTeeConnectorMaterial);
                            else if (IsActive(256))
                                return new EditionVariableData(256, LLBrace_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(229))
                                return new EditionVariableData(229, LLBrace_DC_EndTeeSection);
                            break;
                        case 274:
                            if (IsActive(231))
                                return new EditionVariableData(231, LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(241))
                                return new EditionVariableData(241, LLBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(242))
                                return new EditionVariableData(242, LLBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(244))
                                return new EditionVariableData(244, LLBrace_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(245))
                                return new EditionVariableData(245, LLBrace_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(247))
                                return new EditionVariableData(247, LLBrace_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(248))
                                return new EditionVariableData(248, LLBrace_Claw_Bolts_bolt_HT.Description());
                            break;
                        case 200:
                            if (IsActive(252))
                                return new EditionVariableData(252, LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(253))
                                return new EditionVariableData(253, LLBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(254))
                                return new EditionVariableData(254, LLBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness 266 is 122 plus 144 and remains the highest
                            // identifier in this block.
                            if (IsActive(266))
                                return new EditionVariableData(266, LLBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Lower right braces follow the same layout, with edit identifiers 275 to 338.
                case 10:
                    // Lower Right Braces
                    switch (VariableName)
                    {
                        // Lower right applies the upper right identifiers plus 216, three steps of
                        // 72, to both the direct connection and splice edits. Bolt type 59 becomes
                        // 275, and splice bolt 113 becomes 329.
                        case 234:
                            if (IsActive(275))
                                return new EditionVariableData(275, LRBrace_DC_Bolts_bolt);
                            else if (IsActive(329))
                                return new EditionVariableData(329, LRBrace_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(276))
                                return new EditionVariableData(276, LRBrace_DC_Bolts_bolt_HT.Description());
                            else if (IsActive(330))
                                return new EditionVariableData(330, LRBrace_Splice_Bolts_bolt_HT.Description());
                            break;
                        case 230:
                            if (IsActive(282))
                                return new EditionVariableData(282, LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            else if (IsActive(334))
                                return new EditionVariableData(334, LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(283))
                                return new EditionVariableData(283, LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            else if (IsActive(335))
                                return new EditionVariableData(335, LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(284))
                                return new EditionVariableData(284, LRBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            else if (IsActive(336))
                                return new EditionVariableData(336, LRBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(285))
                                return new EditionVariableData(285, LRBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            else if (IsActive(337))
                                return new EditionVariableData(337, LRBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(293))
                                return new EditionVariableData(293, LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(294))
                                return new EditionVariableData(294, LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            if (IsActive(295))
                                return new EditionVariableData(295, LRBrace_DC_Weld);
                            break;
                        case 260:
                            // Weld edits 296 and 311 are 80 and 95 plus 216, so the same side weld
                            // precedence holds.
                            if (IsActive(296))
                                return new EditionVariableData(296, LRBrace_DC_Weld_D.ToString(), null, "/16");
                            else if (IsActive(311))
                                return new EditionVariableData(311, LRBrace_DC_EndWeld_D.ToString(), null, "/16");
                            break;
                        case 237:
                            if (IsActive(300))
                                return new EditionVariableData(300, LRBrace_DC_EndTeeConnectorMaterial);
                            else if (IsActive(328))
                                return new EditionVariableData(328, LRBrace_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(301))
                                return new EditionVariableData(301, LRBrace_DC_EndTeeSection);
                            break;
                        case 274:
                            if (IsActive(303))
                                return new EditionVariableData(303, LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(313))
                                return new EditionVariableData(313, LRBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(314))
                                return new EditionVariableData(314, LRBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            // The claw identifiers in this block run from 316 to 326, each 216
                            // above the upper right ones.
                            if (IsActive(316))
                                return new EditionVariableData(316, LRBrace_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(317))
                                return new EditionVariableData(317, LRBrace_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(319))
                                return new EditionVariableData(319, LRBrace_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(320))
                                return new EditionVariableData(320, LRBrace_Claw_Bolts_bolt_HT.Description());
                            break;
                        case 200:
                            if (IsActive(324))
                                return new EditionVariableData(324, LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(325))
                                return new EditionVariableData(325, LRBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(326))
                                return new EditionVariableData(326, LRBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness 338 is 122 plus 216 and is the last identifier
                            // tested in the method.
                            if (IsActive(338))
                                return new EditionVariableData(338, LRBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Locations other than the four brace positions are not handled by this method and
                // throw.
                default:
                    // Codes lying between the handled ones, such as 6 or 8, also reach this throw,
                    // so the four position codes cannot be treated as a range.
                    throw new ArgumentException();
            }

            // If no variables are active
            return EditionVariableData.CreateAsInvalid();
        }
    }
}
