/*
 * Looks up the current value of one input of the gusset plate connection from a member position
 * and an input kind, and returns it with the code that identifies that input.
 * ObtainEditionVariableData switches on the position and then on the input kind. It asks IsActive
 * about one or two candidate codes in a fixed order and wraps the first active one, with its
 * field, in an EditionVariableData. Fields are only read here, never assigned. Lengths are turned
 * into unit-system text, bolt grades into language-dependent descriptions, weld sizes into plain
 * ToString text, and sections, materials, weld types, bolts and claw angles are passed as they
 * are.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General;
using General.Core;
using SteelConnectionElements;
using System;

namespace AISCConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        #region IConnection Implementation

        /// <summary>
        /// Returns the current value of one editable input for one member position, tagged with the
        /// code that IsActive tested. Location selects the member and VariableName selects the kind
        /// of input. Within a location, each VariableName maps to one or two candidate codes, and
        /// the first active one wins. Combinations that are not listed throw ArgumentException.
        /// Listed combinations whose codes are all inactive return CreateAsInvalid.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Each member position is a separate block with the same VariableName cases. Only the
            // codes passed to IsActive and the fields read differ between blocks. When adding an
            // input, add it to every block that should offer it.
            switch (Location)
            {
                // This position offers only section and material. Any other name here is an
                // unknown request and throws.
                case 0:
                    // Location 0 reads the Chord fields with codes 15 and 16, which equal the name
                    // numbers in this block only. At every other member position the same names 15
                    // and 16 lead to different codes, so a code cannot be worked out from the name
                    // alone.
                    switch (VariableName)
                    {
                        // The returned code is the same number that IsActive tested. The caller
                        // relies on that code to know which input it received.
                        case 15:
                            // Example: a request for (0, 15) with code 15 active returns code 15
                            // paired with Chord_Section. With code 15 inactive there is no second
                            // candidate, so the break below ends at CreateAsInvalid.
                            if (IsActive(15))
                                return new EditionVariableData(15, Chord_Section);
                            // This break leaves only the inner switch on VariableName. The break
                            // after that switch then leaves the Location switch and reaches the
                            // invalid result.
                            break;
                        case 16:
                            // Material is passed as the field itself and not turned into text, the
                            // same as the section above. The two codes 15 and 16 differ by one,
                            // the same step as section and material at every branch position.
                            if (IsActive(16))
                                return new EditionVariableData(16, Chord_Material);
                            break;
                        // An unknown name for a known location throws rather than returning
                        // invalid. Callers must only ask for names that the location lists.
                        default:
                            // The exception is built with no message and no parameter name, so a
                            // caller that catches it cannot tell whether the location or the
                            // variable name was refused.
                            throw new ArgumentException();
                    }
                    // Reached only after a listed name finds its code inactive. From here control
                    // goes on to the invalid result, not to an exception.
                    break;

                // This block, and the ones for 6, 7, 9, 8 and 10, expose the same set of names in
                // the same order. Each block's codes are offset for its own member.
                case 5:
                    // Codes in this block: section and material use 19 and 20, the connection
                    // inputs use 106 to 156, and the splice inputs use 158 to 167. Each later
                    // block in this switch adds 11 to the section and material codes and 72 to
                    // every other code. For example, location 6 uses 30, 31 and 178 onward.
                    switch (VariableName)
                    {
                        case 15:
                            // Across the branch blocks, in switch order, the section code steps by
                            // 11: 19 here, then 30, 41, 52, 63 and 74, with material always one
                            // above the section.
                            if (IsActive(19))
                                return new EditionVariableData(19, URBranch_Section);
                            break;
                        case 16:
                            if (IsActive(20))
                                return new EditionVariableData(20, URBranch_Material);
                            break;
                        // Name 237 can be served by two different inputs. The first code's
                        // material is checked before the second code's splice material. If both
                        // codes were ever active together, only the first would be reachable from
                        // here, so swapping these two tests changes which input the user edits.
                        case 237:
                            // Example: with 106 inactive and 158 active, the call returns code 158
                            // with URBranch_Splice_Material. The caller asked under name 237
                            // either way and tells the two inputs apart only by the returned code.
                            if (IsActive(106))
                                return new EditionVariableData(106, URBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(158))
                                return new EditionVariableData(158, URBranch_Splice_Material);
                            break;
                        // The section has a single candidate. If that code is inactive, control
                        // falls through to the invalid result.
                        case 236:
                            // The tee section is passed as the field, like the member section
                            // under name 15. Only the value differs; no conversion is applied.
                            if (IsActive(107))
                                return new EditionVariableData(107, URBranch_DC_EndTeeSection);
                            break;
                        // Lengths and thicknesses go through ToUnitSystem before ToSmartString, so
                        // the text shown is in the user's current unit system. The value written
                        // back must be read in that same system.
                        case 272:
                            // The codes for names 272, 274 and 273 are 108, 109 and 111. The case
                            // order does not follow the name order, and the codes skip a number,
                            // so a new code cannot be worked out by counting from its neighbours.
                            if (IsActive(108))
                                return new EditionVariableData(108, URBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(109))
                                return new EditionVariableData(109, URBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(111))
                                return new EditionVariableData(111, URBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        // Weld type has two candidates, and the first code is tested before the
                        // second. The order decides the result when both are active.
                        case 261:
                            // The weld type is passed as the field itself, while the weld size
                            // under name 260 is turned into text. A caller editing both receives
                            // two different value forms.
                            if (IsActive(115))
                                return new EditionVariableData(115, URBranch_DC_EndWeld);
                            if (IsActive(143))
                                return new EditionVariableData(143, URBranch_DC_Weld);
                            break;
                        // Weld size follows the same first-active order as the weld type under
                        // name 261. Keeping the two cases in the same order keeps a weld's type
                        // and size coming from the same source.
                        case 260:
                            // Each size code is its type code plus one: 115 and 116 for the end
                            // weld, 143 and 144 for the other weld. Weld sizes use plain ToString,
                            // not ToUnitSystem, so unlike the thicknesses above, this method
                            // applies no unit conversion to their text.
                            if (IsActive(116))
                                return new EditionVariableData(116, URBranch_DC_EndWeldD.ToString());
                            if (IsActive(144))
                                return new EditionVariableData(144, URBranch_DC_Weld_D.ToString());
                            break;
                        case 275:
                            if (IsActive(118))
                                return new EditionVariableData(118, URBranch_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(119))
                                return new EditionVariableData(119, URBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        // Bolt, grade, spacing and edge-distance names each fall back from the
                        // first candidate to the splice variant in a fixed order. That order must
                        // match across 234, 235, 230, 231, 233 and 232, or one bolt group could be
                        // reported partly from one candidate and partly from the other.
                        case 234:
                            // Example: if 122 is active, the DC bolt is returned with code 122 and
                            // the splice code 159 is not tested at all. Only when 122 is inactive
                            // does 159 get a chance.
                            if (IsActive(122))
                                return new EditionVariableData(122, URBranch_DC_Bolts_bolt);
                            if (IsActive(159))
                                return new EditionVariableData(159, URBranch_Splice_Bolts_bolt);
                            break;
                        // Bolt grade is returned as its language-dependent description, not as a
                        // raw value. Whatever consumes the edited text has to accept that same
                        // description form.
                        case 235:
                            // The candidate codes for this bolt group, in name order 234, 235,
                            // 230, 231, 233, 232, are 122, 123, 129, 130, 131, 132 for DC and 159,
                            // 167, 162, 163, 164, 165 for the splice. The splice grade code 167 is
                            // out of sequence with its neighbours.
                            if (IsActive(123))
                                return new EditionVariableData(123, LanguageReport.Description(URBranch_DC_Bolts_bolt_HT));
                            if (IsActive(167))
                                return new EditionVariableData(167, LanguageReport.Description(URBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(129))
                                return new EditionVariableData(129, URBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(162))
                                return new EditionVariableData(162, URBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(130))
                                return new EditionVariableData(130, URBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(163))
                                return new EditionVariableData(163, URBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(131))
                                return new EditionVariableData(131, URBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(164))
                                return new EditionVariableData(164, URBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(132))
                                return new EditionVariableData(132, URBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(165))
                                return new EditionVariableData(165, URBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            // The toe length has one candidate, 141, and the heel length below has
                            // 142. Both are lengths and go through ToUnitSystem.
                            if (IsActive(141))
                                return new EditionVariableData(141, URBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(142))
                                return new EditionVariableData(142, URBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        // Names 207 to 200 and 204, 203 belong to the claw inputs, and each has
                        // only one candidate.
                        case 207:
                            // The claw angle is passed as the field itself, not as text. Its code
                            // 146 starts the claw codes, and material follows at 147.
                            if (IsActive(146))
                                return new EditionVariableData(146, URBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(147))
                                return new EditionVariableData(147, URBranch_Claw_Material);
                            break;
                        case 205:
                            // The claw bolt is passed as the field, like the DC and splice bolts
                            // under name 234. Unlike name 234, it has no second candidate.
                            if (IsActive(149))
                                return new EditionVariableData(149, URBranch_Claw_Bolts_bolt);
                            break;
                        case 206:
                            // The claw grade uses code 153 while the claw spacing under name 200
                            // uses 152. Names and codes are not in the same order, so each pair
                            // has to be checked case by case.
                            if (IsActive(153))
                                return new EditionVariableData(153, LanguageReport.Description(URBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 200:
                            // Claw spacing has a vertical value only. No claw case reads a
                            // horizontal spacing field, so name 230 never reaches claw inputs.
                            if (IsActive(152))
                                return new EditionVariableData(152, URBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            // The claw edge distances use codes 155 and 156, in the same name
                            // pair, 204 then 203, as the other blocks.
                            if (IsActive(155))
                                return new EditionVariableData(155, URBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(156))
                                return new EditionVariableData(156, URBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // Name 77 reports the splice thickness, and it has only the one splice
                        // candidate.
                        case 77:
                            // Code 166 lies between the splice edge distance 165 and the splice
                            // grade 167. It is the only splice candidate that is not paired with a
                            // DC candidate.
                            if (IsActive(166))
                                return new EditionVariableData(166, URBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        // Any name not listed above, including one that is valid at location 0
                        // only, throws here.
                        default:
                            throw new ArgumentException();
                    }
                    // Reached for any name listed at location 5 whose candidate codes are all
                    // inactive. Control then leaves the Location switch and returns the invalid
                    // marker.
                    break;
                // Same layout as location 5, read from the UBranch fields with that member's
                // codes.
                case 6:
                    // Every code here is the location 5 code plus 72, and section and material are
                    // 30 and 31, eleven above location 5. Example: name 234 tests 122 + 72 = 194
                    // and then 159 + 72 = 231.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(30))
                                return new EditionVariableData(30, UBranch_Section);
                            break;
                        case 16:
                            if (IsActive(31))
                                return new EditionVariableData(31, UBranch_Material);
                            break;
                        case 237:
                            // In this method the value 230 here is only an argument to IsActive.
                            // It has no link to the case for name 230 in the same switch; 230 is
                            // the splice material code, which is 158 + 72.
                            if (IsActive(178))
                                return new EditionVariableData(178, UBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(230))
                                return new EditionVariableData(230, UBranch_Splice_Material);
                            break;
                        case 236:
                            // The tee section code 179 is 107 + 72, and like location 5 it has one
                            // candidate.
                            if (IsActive(179))
                                return new EditionVariableData(179, UBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(180))
                                return new EditionVariableData(180, UBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(181))
                                return new EditionVariableData(181, UBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(183))
                                return new EditionVariableData(183, UBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // End weld type 187, then weld 215. The matching sizes below are 188
                            // and 216, again each type code plus one.
                            if (IsActive(187))
                                return new EditionVariableData(187, UBranch_DC_EndWeld);
                            if (IsActive(215))
                                return new EditionVariableData(215, UBranch_DC_Weld);
                            break;
                        case 260:
                            // Weld sizes at this position use plain ToString, so they keep the
                            // same text form as at location 5.
                            if (IsActive(188))
                                return new EditionVariableData(188, UBranch_DC_EndWeldD.ToString());
                            if (IsActive(216))
                                return new EditionVariableData(216, UBranch_DC_Weld_D.ToString());
                            break;
                        case 275:
                            if (IsActive(190))
                                return new EditionVariableData(190, UBranch_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(191))
                                return new EditionVariableData(191, UBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            // Example: with 194 inactive and 231 active, name 234 returns code 231
                            // with UBranch_Splice_Bolts_bolt.
                            if (IsActive(194))
                                return new EditionVariableData(194, UBranch_DC_Bolts_bolt);
                            if (IsActive(231))
                                return new EditionVariableData(231, UBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            // The splice grade code 239 is the largest code in this block, 167 +
                            // 72, matching the out-of-sequence grade at location 5.
                            if (IsActive(195))
                                return new EditionVariableData(195, LanguageReport.Description(UBranch_DC_Bolts_bolt_HT));
                            if (IsActive(239))
                                return new EditionVariableData(239, LanguageReport.Description(UBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(201))
                                return new EditionVariableData(201, UBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(234))
                                return new EditionVariableData(234, UBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(202))
                                return new EditionVariableData(202, UBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(235))
                                return new EditionVariableData(235, UBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(203))
                                return new EditionVariableData(203, UBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(236))
                                return new EditionVariableData(236, UBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(204))
                                return new EditionVariableData(204, UBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(237))
                                return new EditionVariableData(237, UBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            // Toe and heel lengths use 213 and 214, one candidate each, converted
                            // with ToUnitSystem.
                            if (IsActive(213))
                                return new EditionVariableData(213, UBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(214))
                                return new EditionVariableData(214, UBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            // Claw codes here run 218, 219, 221, 225, 224, 227, 228, each the
                            // location 5 claw code plus 72.
                            if (IsActive(218))
                                return new EditionVariableData(218, UBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(219))
                                return new EditionVariableData(219, UBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(221))
                                return new EditionVariableData(221, UBranch_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(225))
                                return new EditionVariableData(225, LanguageReport.Description(UBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 200:
                            if (IsActive(224))
                                return new EditionVariableData(224, UBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(227))
                                return new EditionVariableData(227, UBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(228))
                                return new EditionVariableData(228, UBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness 238 is 166 + 72 and has no DC candidate.
                            if (IsActive(238))
                                return new EditionVariableData(238, UBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // As at location 5, any name not listed for this position throws
                            // instead of returning invalid.
                            throw new ArgumentException();
                    }
                    break;
                // Same layout as location 5, read from the ULBranch fields.
                case 7:
                    // Codes are the location 6 codes plus 72: section 41, material 42, connector
                    // inputs from 250, and splice inputs from 302.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(41))
                                return new EditionVariableData(41, ULBranch_Section);
                            break;
                        case 16:
                            if (IsActive(42))
                                return new EditionVariableData(42, ULBranch_Material);
                            break;
                        case 237:
                            // Connector material 250 is tried before splice material 302. Both are
                            // the location 6 codes plus 72.
                            if (IsActive(250))
                                return new EditionVariableData(250, ULBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(302))
                                return new EditionVariableData(302, ULBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(251))
                                return new EditionVariableData(251, ULBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(252))
                                return new EditionVariableData(252, ULBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(253))
                                return new EditionVariableData(253, ULBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(255))
                                return new EditionVariableData(255, ULBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            if (IsActive(259))
                                return new EditionVariableData(259, ULBranch_DC_EndWeld);
                            if (IsActive(287))
                                return new EditionVariableData(287, ULBranch_DC_Weld);
                            break;
                        case 260:
                            // The code tested here is 260, the same value as the name. It follows
                            // from the offset, 116 plus two steps of 72, and equals the name only
                            // by that arithmetic; it has no link to the case label.
                            if (IsActive(260))
                                return new EditionVariableData(260, ULBranch_DC_EndWeldD.ToString());
                            if (IsActive(288))
                                return new EditionVariableData(288, ULBranch_DC_Weld_D.ToString());
                            break;
                        case 275:
                            if (IsActive(262))
                                return new EditionVariableData(262, ULBranch_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(263))
                                return new EditionVariableData(263, ULBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            // Bolt codes 266 then 303, keeping the DC-first order of the other
                            // blocks.
                            if (IsActive(266))
                                return new EditionVariableData(266, ULBranch_DC_Bolts_bolt);
                            if (IsActive(303))
                                return new EditionVariableData(303, ULBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            // The grade description uses 267 or 311; 311 is the largest code in
                            // this block.
                            if (IsActive(267))
                                return new EditionVariableData(267, LanguageReport.Description(ULBranch_DC_Bolts_bolt_HT));
                            if (IsActive(311))
                                return new EditionVariableData(311, LanguageReport.Description(ULBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(273))
                                return new EditionVariableData(273, ULBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(306))
                                return new EditionVariableData(306, ULBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(274))
                                return new EditionVariableData(274, ULBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(307))
                                return new EditionVariableData(307, ULBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(275))
                                return new EditionVariableData(275, ULBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(308))
                                return new EditionVariableData(308, ULBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(276))
                                return new EditionVariableData(276, ULBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(309))
                                return new EditionVariableData(309, ULBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            // Toe length 285 and heel length 286 each have a single candidate.
                            if (IsActive(285))
                                return new EditionVariableData(285, ULBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(286))
                                return new EditionVariableData(286, ULBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(290))
                                return new EditionVariableData(290, ULBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(291))
                                return new EditionVariableData(291, ULBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(293))
                                return new EditionVariableData(293, ULBranch_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(297))
                                return new EditionVariableData(297, LanguageReport.Description(ULBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 200:
                            if (IsActive(296))
                                return new EditionVariableData(296, ULBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(299))
                                return new EditionVariableData(299, ULBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(300))
                                return new EditionVariableData(300, ULBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness 310 is the one splice code with no DC partner here
                            // too.
                            if (IsActive(310))
                                return new EditionVariableData(310, ULBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // An unknown name at location 7 throws, the same as at the other
                            // member positions.
                            throw new ArgumentException();
                    }
                    break;
                // Same layout as location 5, read from the LLBranch fields.
                case 9:
                    // Location 9 is handled before location 8, and its codes come first as well:
                    // section 52, material 53, connector inputs from 322, and splice from 374.
                    // Codes follow the order of the blocks in this switch, not the location
                    // numbers.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(52))
                                return new EditionVariableData(52, LLBranch_Section);
                            break;
                        case 16:
                            if (IsActive(53))
                                return new EditionVariableData(53, LLBranch_Material);
                            break;
                        case 237:
                            // Connector material 322 first, then splice material 374, each the
                            // location 7 code plus 72.
                            if (IsActive(322))
                                return new EditionVariableData(322, LLBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(374))
                                return new EditionVariableData(374, LLBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(323))
                                return new EditionVariableData(323, LLBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(324))
                                return new EditionVariableData(324, LLBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(325))
                                return new EditionVariableData(325, LLBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(327))
                                return new EditionVariableData(327, LLBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // Weld type 331 then 359, with sizes 332 and 360 below, each one above
                            // its type code.
                            if (IsActive(331))
                                return new EditionVariableData(331, LLBranch_DC_EndWeld);
                            if (IsActive(359))
                                return new EditionVariableData(359, LLBranch_DC_Weld);
                            break;
                        case 260:
                            if (IsActive(332))
                                return new EditionVariableData(332, LLBranch_DC_EndWeldD.ToString());
                            if (IsActive(360))
                                return new EditionVariableData(360, LLBranch_DC_Weld_D.ToString());
                            break;
                        case 275:
                            if (IsActive(334))
                                return new EditionVariableData(334, LLBranch_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(335))
                                return new EditionVariableData(335, LLBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            // Bolt codes 338 then 375. The grade under name 235 uses 339 then 383.
                            if (IsActive(338))
                                return new EditionVariableData(338, LLBranch_DC_Bolts_bolt);
                            if (IsActive(375))
                                return new EditionVariableData(375, LLBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(339))
                                return new EditionVariableData(339, LanguageReport.Description(LLBranch_DC_Bolts_bolt_HT));
                            if (IsActive(383))
                                return new EditionVariableData(383, LanguageReport.Description(LLBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(345))
                                return new EditionVariableData(345, LLBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(378))
                                return new EditionVariableData(378, LLBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(346))
                                return new EditionVariableData(346, LLBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(379))
                                return new EditionVariableData(379, LLBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(347))
                                return new EditionVariableData(347, LLBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(380))
                                return new EditionVariableData(380, LLBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(348))
                                return new EditionVariableData(348, LLBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(381))
                                return new EditionVariableData(381, LLBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            // Toe length 357 and heel length 358 are single candidates.
                            if (IsActive(357))
                                return new EditionVariableData(357, LLBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(358))
                                return new EditionVariableData(358, LLBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(362))
                                return new EditionVariableData(362, LLBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(363))
                                return new EditionVariableData(363, LLBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(365))
                                return new EditionVariableData(365, LLBranch_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(369))
                                return new EditionVariableData(369, LanguageReport.Description(LLBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 200:
                            if (IsActive(368))
                                return new EditionVariableData(368, LLBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(371))
                                return new EditionVariableData(371, LLBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(372))
                                return new EditionVariableData(372, LLBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness code 382 is 310 + 72.
                            if (IsActive(382))
                                return new EditionVariableData(382, LLBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // The default for location 9 throws for any name not listed above.
                            throw new ArgumentException();
                    }
                    break;
                // Same layout as location 5, read from the LBranch fields.
                case 8:
                    // Codes here are the location 9 codes plus 72, even though location 8 is a
                    // smaller number: section 63, material 64, connector inputs from 394, and
                    // splice inputs from 446.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(63))
                                return new EditionVariableData(63, LBranch_Section);
                            break;
                        case 16:
                            if (IsActive(64))
                                return new EditionVariableData(64, LBranch_Material);
                            break;
                        case 237:
                            // Connector material 394 is tried before splice material 446.
                            if (IsActive(394))
                                return new EditionVariableData(394, LBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(446))
                                return new EditionVariableData(446, LBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(395))
                                return new EditionVariableData(395, LBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(396))
                                return new EditionVariableData(396, LBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(397))
                                return new EditionVariableData(397, LBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(399))
                                return new EditionVariableData(399, LBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // Weld type 403 then 431, with sizes 404 and 432.
                            if (IsActive(403))
                                return new EditionVariableData(403, LBranch_DC_EndWeld);
                            if (IsActive(431))
                                return new EditionVariableData(431, LBranch_DC_Weld);
                            break;
                        case 260:
                            if (IsActive(404))
                                return new EditionVariableData(404, LBranch_DC_EndWeldD.ToString());
                            if (IsActive(432))
                                return new EditionVariableData(432, LBranch_DC_Weld_D.ToString());
                            break;
                        case 275:
                            if (IsActive(406))
                                return new EditionVariableData(406, LBranch_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(407))
                                return new EditionVariableData(407, LBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            // Bolt 410 then 447, grade 411 then 455, in the same DC-first order.
                            if (IsActive(410))
                                return new EditionVariableData(410, LBranch_DC_Bolts_bolt);
                            if (IsActive(447))
                                return new EditionVariableData(447, LBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(411))
                                return new EditionVariableData(411, LanguageReport.Description(LBranch_DC_Bolts_bolt_HT));
                            if (IsActive(455))
                                return new EditionVariableData(455, LanguageReport.Description(LBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(417))
                                return new EditionVariableData(417, LBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(450))
                                return new EditionVariableData(450, LBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(418))
                                return new EditionVariableData(418, LBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(451))
                                return new EditionVariableData(451, LBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(419))
                                return new EditionVariableData(419, LBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(452))
                                return new EditionVariableData(452, LBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(420))
                                return new EditionVariableData(420, LBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(453))
                                return new EditionVariableData(453, LBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(429))
                                return new EditionVariableData(429, LBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(430))
                                return new EditionVariableData(430, LBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(434))
                                return new EditionVariableData(434, LBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(435))
                                return new EditionVariableData(435, LBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(437))
                                return new EditionVariableData(437, LBranch_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(441))
                                return new EditionVariableData(441, LanguageReport.Description(LBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 200:
                            if (IsActive(440))
                                return new EditionVariableData(440, LBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(443))
                                return new EditionVariableData(443, LBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(444))
                                return new EditionVariableData(444, LBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness code 454 has no DC candidate.
                            if (IsActive(454))
                                return new EditionVariableData(454, LBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // Any name not listed for location 8 throws.
                            throw new ArgumentException();
                    }
                    break;
                // Same layout as location 5, read from the LRBranch fields.
                case 10:
                    // This is the last member block: section 74, material 75, connector inputs
                    // from 466, and splice inputs from 518. Its largest code, 527, is the splice
                    // bolt grade.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(74))
                                return new EditionVariableData(74, LRBranch_Section);
                            break;
                        case 16:
                            if (IsActive(75))
                                return new EditionVariableData(75, LRBranch_Material);
                            break;
                        case 237:
                            // Connector material 466 first, then splice material 518.
                            if (IsActive(466))
                                return new EditionVariableData(466, LRBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(518))
                                return new EditionVariableData(518, LRBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(467))
                                return new EditionVariableData(467, LRBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(468))
                                return new EditionVariableData(468, LRBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(469))
                                return new EditionVariableData(469, LRBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(471))
                                return new EditionVariableData(471, LRBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // Weld type 475 then 503, with sizes 476 and 504 below.
                            if (IsActive(475))
                                return new EditionVariableData(475, LRBranch_DC_EndWeld);
                            if (IsActive(503))
                                return new EditionVariableData(503, LRBranch_DC_Weld);
                            break;
                        case 260:
                            if (IsActive(476))
                                return new EditionVariableData(476, LRBranch_DC_EndWeldD.ToString());
                            if (IsActive(504))
                                return new EditionVariableData(504, LRBranch_DC_Weld_D.ToString());
                            break;
                        case 275:
                            if (IsActive(478))
                                return new EditionVariableData(478, LRBranch_DC_EndTeeStemFlangeWeldD.ToString());
                            break;
                        case 276:
                            if (IsActive(479))
                                return new EditionVariableData(479, LRBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            // Bolt 482 then 519. The grade under name 235 follows with 483 then
                            // 527.
                            if (IsActive(482))
                                return new EditionVariableData(482, LRBranch_DC_Bolts_bolt);
                            if (IsActive(519))
                                return new EditionVariableData(519, LRBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(483))
                                return new EditionVariableData(483, LanguageReport.Description(LRBranch_DC_Bolts_bolt_HT));
                            if (IsActive(527))
                                return new EditionVariableData(527, LanguageReport.Description(LRBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(489))
                                return new EditionVariableData(489, LRBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(522))
                                return new EditionVariableData(522, LRBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(490))
                                return new EditionVariableData(490, LRBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(523))
                                return new EditionVariableData(523, LRBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(491))
                                return new EditionVariableData(491, LRBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(524))
                                return new EditionVariableData(524, LRBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(492))
                                return new EditionVariableData(492, LRBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(525))
                                return new EditionVariableData(525, LRBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            // Toe length 501 and heel length 502 each have one candidate.
                            if (IsActive(501))
                                return new EditionVariableData(501, LRBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(502))
                                return new EditionVariableData(502, LRBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(506))
                                return new EditionVariableData(506, LRBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(507))
                                return new EditionVariableData(507, LRBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(509))
                                return new EditionVariableData(509, LRBranch_Claw_Bolts_bolt);
                            break;
                        case 206:
                            if (IsActive(513))
                                return new EditionVariableData(513, LanguageReport.Description(LRBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 200:
                            if (IsActive(512))
                                return new EditionVariableData(512, LRBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 204:
                            if (IsActive(515))
                                return new EditionVariableData(515, LRBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(516))
                                return new EditionVariableData(516, LRBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness 526 is 454 + 72.
                            if (IsActive(526))
                                return new EditionVariableData(526, LRBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // Any name not listed for location 10 throws, including the chord
                            // connection weld names if they are asked for here under other values.
                            throw new ArgumentException();
                    }
                    break;
                // The two chord connection positions offer only a weld type and a weld size. In
                // both of them the size name 260 and the type name 261 map to adjacent codes.
                case 21:
                    // This position uses codes 90 for the weld type and 91 for the size. The type
                    // code is one less than the size code, the same spacing as the branch welds,
                    // even though size is listed first.
                    switch (VariableName)
                    {
                        // Size is listed before type here, but each name has only one candidate,
                        // so the order of these cases does not affect the result.
                        case 260:
                            // The size is turned into text with plain ToString, as for the branch
                            // weld sizes, so this method applies no unit conversion to it.
                            if (IsActive(91))
                                return new EditionVariableData(91, UChordCnx_DW_BP_welds_Weld_D.ToString());
                            break;
                        case 261:
                            // The weld type is passed as the field itself.
                            if (IsActive(90))
                                return new EditionVariableData(90, UChordCnx_DW_BP_welds_Weld);
                            break;
                        // Any bolt or plate name sent to a chord connection position throws.
                        default:
                            throw new ArgumentException();
                    }
                    // Reached when the single candidate for name 260 or 261 is inactive, and leads
                    // to the invalid result.
                    break;
                // Mirrors location 21, using the LChordCnx weld fields and that position's codes.
                case 22:
                    // Codes 97 and 98 are seven above location 21's 90 and 91. The names are the
                    // same, so only the codes tell the two positions apart.
                    switch (VariableName)
                    {
                        case 260:
                            // The size uses plain ToString, the same as at location 21.
                            if (IsActive(98))
                                return new EditionVariableData(98, LChordCnx_DW_BP_welds_Weld_D.ToString());
                            break;
                        case 261:
                            // The weld type is passed as the field, with code 97.
                            if (IsActive(97))
                                return new EditionVariableData(97, LChordCnx_DW_BP_welds_Weld);
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    // An inactive candidate here also leads to the invalid result and not to an
                    // exception.
                    break;
                // Unlisted locations throw, including member positions that this connection type
                // does not edit.
                default:
                    // Locations 1 to 4, 11 to 20, negatives and anything above 22 all reach this
                    // throw.
                    throw new ArgumentException();
            }
            // Reached when the location and variable name are both recognised but none of the
            // codes tested for that pair is active. The caller then gets an invalid marker instead
            // of an exception, so "known but not editable right now" is kept apart from "unknown
            // request".
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion IConnection Implementation
    }
}
