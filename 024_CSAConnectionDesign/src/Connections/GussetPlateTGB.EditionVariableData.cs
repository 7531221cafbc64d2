/*
 * Reads the current value of one editable input of a gusset plate connection, chosen by a joint
 * location and an input code, and returns it with the id that gates it. A two-level switch first
 * selects the location and then the input code. Each inner case tries one or two IsActive ids in a
 * fixed order and returns the first that passes. Lengths are converted and formatted as text, bolt
 * type fields pass through Description, and other values go out as objects. The method only reads
 * fields. A listed code with no active id yields an invalid marker, while an unlisted location or
 * code throws ArgumentException.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using System;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.DataRepository;
using MathExtensions;


namespace CSAConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// Returns the current value of one editable input, picked by joint location and input
        /// code. An unknown location, or an input code that the location does not list, throws
        /// ArgumentException. A listed input whose field is not active falls through to an invalid
        /// result.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location values are not contiguous: 0, 5 to 10, 21 and 22 are handled. Every other
            // value throws. Adding a location means adding a case here and its own inner switch.
            switch (Location)
            {
                // Trace for location 0 with input code 16: if IsActive(13) is true, the result
                // pairs 13 with Chord_Material. If it is false, the inner break runs, then the
                // outer break below, and the method ends with the invalid marker. Neither chord
                // value passes through any unit conversion or string formatting.
                case 0:
                    // Location 0 exposes only the chord section and material. The branch input
                    // codes such as 237 or 230 throw here rather than returning invalid.
                    switch (VariableName)
                    {
                        // Input codes 15 and 16 are the only codes shared by location 0 and the
                        // six branch locations. Each location answers them with its own pair of
                        // ids, so the same request means a different field depending on Location.
                        case 15:
                            // The id passed to EditionVariableData is the IsActive id, not
                            // VariableName. The same input code 15 maps to a different id at each
                            // location, so the two must stay paired.
                            if (IsActive(12)) return new EditionVariableData(12, Chord_Section);
                            // This break leaves only the inner switch. Control then reaches the
                            // outer break below and drops to the final invalid return. It never
                            // moves on to another location's case, because C# switch sections
                            // cannot fall through.
                            break;
                        case 16:
                            // Id 13 follows the section id 12. Every location that handles codes
                            // 15 and 16 keeps this section-then-material order, with the material
                            // id one above the section id.
                            if (IsActive(13)) return new EditionVariableData(13, Chord_Material);
                            break;
                        default:
                            // Thrown for an input code that location 0 does not define, as opposed
                            // to a defined code that is inactive.
                            throw new ArgumentException();
                    }
                    // Reached only after a listed code found its id inactive. The throw paths
                    // leave the method before this point, so nothing after this break runs for an
                    // unknown code.
                    break;
                // Ids used at location 5 fall into blocks: 15 and 16 for section and material, 101
                // to 139 for DC fields, 141 to 151 for claw fields and 153 to 162 for splice
                // fields. Each later branch location moves the three upper blocks up by 71, so a
                // new input in one block needs a matching id at every branch.
                case 5:
                    // Each branch location (5, 6, 7, 8, 9, 10) repeats the same set of input
                    // codes, each with its own block of IsActive IDs. Adding an input to one
                    // branch without the others makes that code throw at the other locations.
                    switch (VariableName)
                    {
                        // Section ids step by 11 from one branch to the next: 15, 26, 37, 48, 59
                        // and 70 for locations 5, 6, 7, 9, 8 and 10, in the order the cases appear
                        // below.
                        case 15:
                            if (IsActive(15)) return new EditionVariableData(15, URBranch_Section);
                            break;
                        case 16:
                            // The material id sits one above the section id at every branch. That
                            // gives 16 here, 27 at location 6 and 71 at location 10.
                            if (IsActive(16)) return new EditionVariableData(16, URBranch_Material);
                            break;
                        case 237:
                            // When two fields share one input code, the first active one wins. The
                            // DC field is checked before the Splice field. If both were active,
                            // only the DC value would ever be returned, so keep this order unless
                            // the precedence is meant to change.
                            if (IsActive(101)) return new EditionVariableData(101, URBranch_DC_EndTeeConnectorMaterial);
                            // Example: with IsActive(101) false and IsActive(153) true, the caller
                            // gets 153 paired with URBranch_Splice_Material. With both false, the
                            // break leads to the invalid marker rather than an exception.
                            if (IsActive(153)) return new EditionVariableData(153, URBranch_Splice_Material);
                            break;
                        // Code 236 has a DC field only, so no splice fallback is tried after id
                        // 102. An inactive 102 goes straight to the invalid marker.
                        case 236:
                            if (IsActive(102)) return new EditionVariableData(102, URBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            // Lengths and thicknesses go through ToUnitSystem before
                            // ToSmartString, so the text is in the user's unit system. Sections,
                            // materials, welds and bolts are passed as they are.
                            if (IsActive(103)) return new EditionVariableData(103, URBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            // The conversion sits inside the if, so an inactive thickness field is
                            // never converted or formatted. The break goes straight to the invalid
                            // path without touching the value.
                            break;
                        case 274:
                            // Codes 272, 274 and 273 each read one DC thickness, under ids 103,
                            // 104 and 106. Each has a single id and no fallback.
                            if (IsActive(104)) return new EditionVariableData(104, URBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        // The switch uses constant labels, so the order of the cases does not
                        // affect which one runs. Listing 273 after 274 changes nothing about the
                        // lookup.
                        case 273:
                            if (IsActive(106)) return new EditionVariableData(106, URBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // The end weld is checked before the general DC weld. When both are
                            // active, the end weld is the one returned.
                            if (IsActive(110)) return new EditionVariableData(110, URBranch_DC_EndWeld);
                            // Example: with IsActive(110) false and IsActive(138) true, the method
                            // returns 138 with URBranch_DC_Weld. The weld goes out as an object,
                            // not as text, unlike its size under code 260.
                            if (IsActive(138)) return new EditionVariableData(138, URBranch_DC_Weld);
                            break;
                        case 260:
                            // The size lookup follows the same order as the weld lookup above, so
                            // the weld and its size come from the same field pair when only one of
                            // each is active.
                            if (IsActive(111)) return new EditionVariableData(111, URBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            // The ids in this pair sit one above the weld pair: 111 after 110 and
                            // 139 after 138. The same holds at every branch, for example 182 and
                            // 210 at location 6.
                            if (IsActive(139)) return new EditionVariableData(139, URBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        // Codes 275 and 276 each read a single DC value and have no fallback. An
                        // inactive id gives the invalid marker, and the value is formatted only
                        // when its id passes.
                        case 275:
                            if (IsActive(113)) return new EditionVariableData(113, URBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 276:
                            if (IsActive(114)) return new EditionVariableData(114, URBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            // The DC bolt is checked first and the splice bolt second, matching
                            // the order used for the bolt description, spacings and edge distances
                            // below.
                            if (IsActive(117)) return new EditionVariableData(117, URBranch_DC_Bolts_bolt);
                            // Example: with IsActive(117) false and IsActive(154) true, the method
                            // returns 154 with URBranch_Splice_Bolts_bolt as an object. When both
                            // are active, only 117 is ever returned.
                            if (IsActive(154)) return new EditionVariableData(154, URBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            // The high-strength or bolt-type field is not returned raw. It is
                            // turned into its report description text, so the caller receives a
                            // display string.
                            if (IsActive(118)) return new EditionVariableData(118, LanguageStrings.LanguageReport.Description(URBranch_DC_Bolts_bolt_HT));
                            // The fallback hands the splice type field, not the DC one, to the
                            // same Description call. The text returned therefore always comes from
                            // the field tied to the id returned with it.
                            if (IsActive(162)) return new EditionVariableData(162, LanguageStrings.LanguageReport.Description(URBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            // Horizontal spacing (code 230) and vertical spacing (code 231) each
                            // fall back from DC to Splice in the same way.
                            if (IsActive(124)) return new EditionVariableData(124, URBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            // Example: with only id 157 active, id 124 is checked first and fails.
                            // URBranch_Splice_Bolts_spaH is then converted, formatted and returned
                            // under 157.
                            if (IsActive(157)) return new EditionVariableData(157, URBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        // DC and splice ids in each spacing pair differ by 33 (124 and 157, 125
                        // and 158). The same gap repeats at each branch, for example 195 and 228
                        // at location 6.
                        case 231:
                            if (IsActive(125)) return new EditionVariableData(125, URBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(158)) return new EditionVariableData(158, URBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            // Codes 233 and 232 carry the Leh and Lev edge values. DC takes
                            // precedence over Splice, as for the bolts.
                            if (IsActive(126)) return new EditionVariableData(126, URBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(159)) return new EditionVariableData(159, URBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        // Code 232 reads Lev under ids 127 and 160, one above the Leh ids 126 and
                        // 159 used by code 233. The DC-then-splice order is the same.
                        case 232:
                            if (IsActive(127)) return new EditionVariableData(127, URBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(160)) return new EditionVariableData(160, URBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            // The toe and heel lengths exist only for DC, so an inactive field
                            // here returns invalid rather than trying a splice value.
                            if (IsActive(136)) return new EditionVariableData(136, URBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        // Code 263 reads the heel length under id 137, one above the toe id 136.
                        // Like the toe, it has no splice fallback.
                        case 263:
                            if (IsActive(137)) return new EditionVariableData(137, URBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            // Claw inputs use their own input codes (200 to 208), separate from
                            // the DC and Splice codes (230 to 237). For the claw, only the
                            // vertical spacing (code 200) is exposed; there is no horizontal
                            // spacing case.
                            if (IsActive(141)) return new EditionVariableData(141, URBranch_Claw_Angle);
                            break;
                        // The claw material under code 208 uses id 142, one above the claw angle
                        // id 141. Both are returned as objects without conversion.
                        case 208:
                            if (IsActive(142)) return new EditionVariableData(142, URBranch_Claw_Material);
                            break;
                        // Claw bolt id 144 has no fallback. Unlike code 234, code 205 never tries
                        // a splice or DC bolt.
                        case 205:
                            if (IsActive(144)) return new EditionVariableData(144, URBranch_Claw_Bolts_bolt);
                            break;
                        // Code 200 returns converted text for the claw vertical spacing. A request
                        // with code 230 reaches the DC and splice ids 124 and 157 instead, never a
                        // claw id.
                        case 200:
                            if (IsActive(147)) return new EditionVariableData(147, URBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        // The claw bolt type under code 206 goes through the same Description call
                        // as code 235, using id 148. The caller receives display text.
                        case 206:
                            if (IsActive(148)) return new EditionVariableData(148, LanguageStrings.LanguageReport.Description(URBranch_Claw_Bolts_bolt_HT));
                            break;
                        // Codes 204 and 203 read claw Leh and Lev under ids 150 and 151. They
                        // parallel codes 233 and 232 for DC and splice, but each has a single id.
                        case 204:
                            if (IsActive(150)) return new EditionVariableData(150, URBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(151)) return new EditionVariableData(151, URBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Code 77 maps only to the splice plate thickness. It has no DC
                            // alternative.
                            if (IsActive(161)) return new EditionVariableData(161, URBranch_Splice_t.ToUnitSystem().ToSmartString());
                            // Id 161 lies inside the splice block between 160 and 162, yet only
                            // code 77 reaches it.
                            break;
                        default:
                            // An input code outside this branch's list is rejected with an
                            // exception. Every branch location behaves the same way.
                            throw new ArgumentException();
                    }
                    // Same role as the break after location 0: only a listed code whose ids were
                    // all inactive reaches it, and it leads to the invalid marker.
                    break;
                // Each DC, claw and splice id here is the location 5 id plus 71, for example 101
                // to 172 and 153 to 224. Section and material use 26 and 27.
                case 6:
                    // Same layout as location 5, using the UBranch fields and their IDs.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(26)) return new EditionVariableData(26, UBranch_Section);
                            break;
                        case 16:
                            if (IsActive(27)) return new EditionVariableData(27, UBranch_Material);
                            break;
                        // Example: with IsActive(172) false and IsActive(224) true, the result
                        // pairs 224 with UBranch_Splice_Material. If both are true, 172 wins.
                        case 237:
                            if (IsActive(172)) return new EditionVariableData(172, UBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(224)) return new EditionVariableData(224, UBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(173)) return new EditionVariableData(173, UBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            // UBranch_DC_EndTeePlateThickness is converted only once id 174
                            // passes. Id 174 is 103 plus 71.
                            if (IsActive(174)) return new EditionVariableData(174, UBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(175)) return new EditionVariableData(175, UBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(177)) return new EditionVariableData(177, UBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        // End weld id 181 is tried before DC weld id 209, the same precedence and
                        // the same gap of 28 as location 5.
                        case 261:
                            if (IsActive(181)) return new EditionVariableData(181, UBranch_DC_EndWeld);
                            if (IsActive(209)) return new EditionVariableData(209, UBranch_DC_Weld);
                            break;
                        case 260:
                            if (IsActive(182)) return new EditionVariableData(182, UBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            if (IsActive(210)) return new EditionVariableData(210, UBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(184)) return new EditionVariableData(184, UBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 276:
                            if (IsActive(185)) return new EditionVariableData(185, UBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            if (IsActive(188)) return new EditionVariableData(188, UBranch_DC_Bolts_bolt);
                            if (IsActive(225)) return new EditionVariableData(225, UBranch_Splice_Bolts_bolt);
                            break;
                        // Code 235 returns display text from Description rather than the raw
                        // field, at this location as at location 5. The DC id 189 is tried before
                        // the splice id 233.
                        case 235:
                            if (IsActive(189)) return new EditionVariableData(189, LanguageStrings.LanguageReport.Description(UBranch_DC_Bolts_bolt_HT));
                            if (IsActive(233)) return new EditionVariableData(233, LanguageStrings.LanguageReport.Description(UBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(195)) return new EditionVariableData(195, UBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(228)) return new EditionVariableData(228, UBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(196)) return new EditionVariableData(196, UBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(229)) return new EditionVariableData(229, UBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(197)) return new EditionVariableData(197, UBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            // Id 230 here belongs to UBranch_Splice_Leh under input code 233 and
                            // has no link to input code 230. Ids and input codes are separate
                            // number spaces that overlap in value, and only VariableName selects
                            // the case.
                            if (IsActive(230)) return new EditionVariableData(230, UBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(198)) return new EditionVariableData(198, UBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            // Id 231 likewise reads UBranch_Splice_Lev under code 232, not under
                            // code 231.
                            if (IsActive(231)) return new EditionVariableData(231, UBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            // Id 207 for the toe length under code 262 has the same value as input
                            // code 207, the claw angle case below. The two are unrelated.
                            if (IsActive(207)) return new EditionVariableData(207, UBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            // Id 208 for the heel length likewise equals input code 208, the claw
                            // material case, with no link between them.
                            if (IsActive(208)) return new EditionVariableData(208, UBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            // The claw angle id is 212, which is 141 plus 71. It is not the id 207
                            // used for the toe length just above.
                            if (IsActive(212)) return new EditionVariableData(212, UBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(213)) return new EditionVariableData(213, UBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(215)) return new EditionVariableData(215, UBranch_Claw_Bolts_bolt);
                            break;
                        case 200:
                            if (IsActive(218)) return new EditionVariableData(218, UBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206:
                            if (IsActive(219)) return new EditionVariableData(219, LanguageStrings.LanguageReport.Description(UBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 204:
                            if (IsActive(221)) return new EditionVariableData(221, UBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(222)) return new EditionVariableData(222, UBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Id 232 is location 5's 161 plus 71 and keeps the same place in the
                            // splice block.
                            if (IsActive(232)) return new EditionVariableData(232, UBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // An unknown code throws here just as at location 5. This includes
                            // codes that are not listed for branch locations, which have no case
                            // in this inner switch.
                            throw new ArgumentException();
                    }
                    break;
                // Ids at location 7 are the location 6 ids plus 71: DC from 243, claw from 283 and
                // splice from 295. Section and material use 37 and 38.
                case 7:
                    // Same layout as location 5, using the ULBranch fields and their IDs.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(37)) return new EditionVariableData(37, ULBranch_Section);
                            break;
                        case 16:
                            if (IsActive(38)) return new EditionVariableData(38, ULBranch_Material);
                            break;
                        case 237:
                            // Example: if both 243 and 295 are inactive, the inner switch is left
                            // and the result is the invalid marker, not an exception.
                            if (IsActive(243)) return new EditionVariableData(243, ULBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(295)) return new EditionVariableData(295, ULBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(244)) return new EditionVariableData(244, ULBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(245)) return new EditionVariableData(245, ULBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(246)) return new EditionVariableData(246, ULBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(248)) return new EditionVariableData(248, ULBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            if (IsActive(252)) return new EditionVariableData(252, ULBranch_DC_EndWeld);
                            if (IsActive(280)) return new EditionVariableData(280, ULBranch_DC_Weld);
                            break;
                        case 260:
                            // Weld size ids 253 and 281 sit one above the weld ids 252 and 280,
                            // keeping the weld and its size aligned.
                            if (IsActive(253)) return new EditionVariableData(253, ULBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            if (IsActive(281)) return new EditionVariableData(281, ULBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(255)) return new EditionVariableData(255, ULBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 276:
                            if (IsActive(256)) return new EditionVariableData(256, ULBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            if (IsActive(259)) return new EditionVariableData(259, ULBranch_DC_Bolts_bolt);
                            if (IsActive(296)) return new EditionVariableData(296, ULBranch_Splice_Bolts_bolt);
                            break;
                        // Id 260 here is the DC bolt type under code 235. It has no link to input
                        // code 260, which reads weld sizes.
                        case 235:
                            if (IsActive(260)) return new EditionVariableData(260, LanguageStrings.LanguageReport.Description(ULBranch_DC_Bolts_bolt_HT));
                            if (IsActive(304)) return new EditionVariableData(304, LanguageStrings.LanguageReport.Description(ULBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(266)) return new EditionVariableData(266, ULBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(299)) return new EditionVariableData(299, ULBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(267)) return new EditionVariableData(267, ULBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(300)) return new EditionVariableData(300, ULBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(268)) return new EditionVariableData(268, ULBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(301)) return new EditionVariableData(301, ULBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(269)) return new EditionVariableData(269, ULBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(302)) return new EditionVariableData(302, ULBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(278)) return new EditionVariableData(278, ULBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(279)) return new EditionVariableData(279, ULBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        // The claw angle id 283 is location 6's 212 plus 71.
                        case 207:
                            if (IsActive(283)) return new EditionVariableData(283, ULBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(284)) return new EditionVariableData(284, ULBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(286)) return new EditionVariableData(286, ULBranch_Claw_Bolts_bolt);
                            break;
                        case 200:
                            if (IsActive(289)) return new EditionVariableData(289, ULBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206:
                            if (IsActive(290)) return new EditionVariableData(290, LanguageStrings.LanguageReport.Description(ULBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 204:
                            if (IsActive(292)) return new EditionVariableData(292, ULBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(293)) return new EditionVariableData(293, ULBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness id 303 continues the plus-71 pattern from 232.
                            if (IsActive(303)) return new EditionVariableData(303, ULBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // The outer switch matches constant labels, so listing 9 before 8 does not change
                // which block runs. Ids here are the location 7 ids plus 71: 314 for DC, 354 for
                // claw and 366 for splice.
                case 9:
                    // Same layout as location 5, using the LLBranch fields. Note that location 9
                    // is listed before location 8 here.
                    switch (VariableName)
                    {
                        // Section id 48 and material id 49 keep the step of 11 from location 7.
                        case 15:
                            if (IsActive(48)) return new EditionVariableData(48, LLBranch_Section);
                            break;
                        case 16:
                            if (IsActive(49)) return new EditionVariableData(49, LLBranch_Material);
                            break;
                        case 237:
                            // Example: when IsActive(314) is true, the method returns
                            // LLBranch_DC_EndTeeConnectorMaterial under 314 and never checks id
                            // 366.
                            if (IsActive(314)) return new EditionVariableData(314, LLBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(366)) return new EditionVariableData(366, LLBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(315)) return new EditionVariableData(315, LLBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(316)) return new EditionVariableData(316, LLBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(317)) return new EditionVariableData(317, LLBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(319)) return new EditionVariableData(319, LLBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // End weld 323 is tried before DC weld 351. This is the same gap of 28
                            // seen at every branch, for example 110 and 138 at location 5.
                            if (IsActive(323)) return new EditionVariableData(323, LLBranch_DC_EndWeld);
                            if (IsActive(351)) return new EditionVariableData(351, LLBranch_DC_Weld);
                            break;
                        case 260:
                            if (IsActive(324)) return new EditionVariableData(324, LLBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            if (IsActive(352)) return new EditionVariableData(352, LLBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(326)) return new EditionVariableData(326, LLBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 276:
                            if (IsActive(327)) return new EditionVariableData(327, LLBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            if (IsActive(330)) return new EditionVariableData(330, LLBranch_DC_Bolts_bolt);
                            if (IsActive(367)) return new EditionVariableData(367, LLBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(331)) return new EditionVariableData(331, LanguageStrings.LanguageReport.Description(LLBranch_DC_Bolts_bolt_HT));
                            if (IsActive(375)) return new EditionVariableData(375, LanguageStrings.LanguageReport.Description(LLBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(337)) return new EditionVariableData(337, LLBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(370)) return new EditionVariableData(370, LLBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(338)) return new EditionVariableData(338, LLBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(371)) return new EditionVariableData(371, LLBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(339)) return new EditionVariableData(339, LLBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(372)) return new EditionVariableData(372, LLBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(340)) return new EditionVariableData(340, LLBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(373)) return new EditionVariableData(373, LLBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(349)) return new EditionVariableData(349, LLBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(350)) return new EditionVariableData(350, LLBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(354)) return new EditionVariableData(354, LLBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(355)) return new EditionVariableData(355, LLBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(357)) return new EditionVariableData(357, LLBranch_Claw_Bolts_bolt);
                            break;
                        case 200:
                            if (IsActive(360)) return new EditionVariableData(360, LLBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206:
                            if (IsActive(361)) return new EditionVariableData(361, LanguageStrings.LanguageReport.Description(LLBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 204:
                            if (IsActive(363)) return new EditionVariableData(363, LLBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(364)) return new EditionVariableData(364, LLBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            if (IsActive(374)) return new EditionVariableData(374, LLBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Location 8's ids continue from location 9, not from location 7: DC from 385,
                // claw from 425 and splice from 437, each 71 above location 9.
                case 8:
                    // Same layout as location 5, using the LBranch fields and their IDs.
                    switch (VariableName)
                    {
                        case 15:
                            // Section id 59 is 48 plus 11, again following location 9's ids.
                            if (IsActive(59)) return new EditionVariableData(59, LBranch_Section);
                            break;
                        case 16:
                            if (IsActive(60)) return new EditionVariableData(60, LBranch_Material);
                            break;
                        case 237:
                            if (IsActive(385)) return new EditionVariableData(385, LBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(437)) return new EditionVariableData(437, LBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(386)) return new EditionVariableData(386, LBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(387)) return new EditionVariableData(387, LBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(388)) return new EditionVariableData(388, LBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(390)) return new EditionVariableData(390, LBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // End weld 394 is tried before DC weld 422, with the same precedence
                            // as every other branch.
                            if (IsActive(394)) return new EditionVariableData(394, LBranch_DC_EndWeld);
                            if (IsActive(422)) return new EditionVariableData(422, LBranch_DC_Weld);
                            break;
                        case 260:
                            if (IsActive(395)) return new EditionVariableData(395, LBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            if (IsActive(423)) return new EditionVariableData(423, LBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(397)) return new EditionVariableData(397, LBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 276:
                            if (IsActive(398)) return new EditionVariableData(398, LBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            if (IsActive(401)) return new EditionVariableData(401, LBranch_DC_Bolts_bolt);
                            if (IsActive(438)) return new EditionVariableData(438, LBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(402)) return new EditionVariableData(402, LanguageStrings.LanguageReport.Description(LBranch_DC_Bolts_bolt_HT));
                            if (IsActive(446)) return new EditionVariableData(446, LanguageStrings.LanguageReport.Description(LBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            // Example: with IsActive(408) false and IsActive(441) true, the method
                            // returns the converted text of LBranch_Splice_Bolts_spaH under 441.
                            if (IsActive(408)) return new EditionVariableData(408, LBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(441)) return new EditionVariableData(441, LBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(409)) return new EditionVariableData(409, LBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(442)) return new EditionVariableData(442, LBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(410)) return new EditionVariableData(410, LBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(443)) return new EditionVariableData(443, LBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(411)) return new EditionVariableData(411, LBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(444)) return new EditionVariableData(444, LBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(420)) return new EditionVariableData(420, LBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(421)) return new EditionVariableData(421, LBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(425)) return new EditionVariableData(425, LBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(426)) return new EditionVariableData(426, LBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(428)) return new EditionVariableData(428, LBranch_Claw_Bolts_bolt);
                            break;
                        case 200:
                            if (IsActive(431)) return new EditionVariableData(431, LBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206:
                            if (IsActive(432)) return new EditionVariableData(432, LanguageStrings.LanguageReport.Description(LBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 204:
                            if (IsActive(434)) return new EditionVariableData(434, LBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(435)) return new EditionVariableData(435, LBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            if (IsActive(445)) return new EditionVariableData(445, LBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Location 10 ends the branch series. Its ids are the location 8 ids plus 71: DC
                // starts at 456, claw at 496 and splice at 508, with 70 and 71 for section and
                // material.
                case 10:
                    // Same layout as location 5, using the LRBranch fields and their IDs.
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(70)) return new EditionVariableData(70, LRBranch_Section);
                            break;
                        case 16:
                            // Material id 71 sits one above section id 70, the last value in the
                            // step-of-11 series.
                            if (IsActive(71)) return new EditionVariableData(71, LRBranch_Material);
                            break;
                        case 237:
                            if (IsActive(456)) return new EditionVariableData(456, LRBranch_DC_EndTeeConnectorMaterial);
                            if (IsActive(508)) return new EditionVariableData(508, LRBranch_Splice_Material);
                            break;
                        case 236:
                            if (IsActive(457)) return new EditionVariableData(457, LRBranch_DC_EndTeeSection);
                            break;
                        case 272:
                            if (IsActive(458)) return new EditionVariableData(458, LRBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274:
                            if (IsActive(459)) return new EditionVariableData(459, LRBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273:
                            if (IsActive(461)) return new EditionVariableData(461, LRBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261:
                            // Example: when IsActive(465) is true, the method returns
                            // LRBranch_DC_EndWeld under 465. Id 493 is checked only when 465 is
                            // inactive.
                            if (IsActive(465)) return new EditionVariableData(465, LRBranch_DC_EndWeld);
                            if (IsActive(493)) return new EditionVariableData(493, LRBranch_DC_Weld);
                            break;
                        case 260:
                            if (IsActive(466)) return new EditionVariableData(466, LRBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            if (IsActive(494)) return new EditionVariableData(494, LRBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        case 275:
                            if (IsActive(468)) return new EditionVariableData(468, LRBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 276:
                            if (IsActive(469)) return new EditionVariableData(469, LRBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            break;
                        case 234:
                            if (IsActive(472)) return new EditionVariableData(472, LRBranch_DC_Bolts_bolt);
                            if (IsActive(509)) return new EditionVariableData(509, LRBranch_Splice_Bolts_bolt);
                            break;
                        case 235:
                            if (IsActive(473)) return new EditionVariableData(473, LanguageStrings.LanguageReport.Description(LRBranch_DC_Bolts_bolt_HT));
                            if (IsActive(517)) return new EditionVariableData(517, LanguageStrings.LanguageReport.Description(LRBranch_Splice_Bolts_bolt_HT));
                            break;
                        case 230:
                            if (IsActive(479)) return new EditionVariableData(479, LRBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            if (IsActive(512)) return new EditionVariableData(512, LRBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231:
                            if (IsActive(480)) return new EditionVariableData(480, LRBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            if (IsActive(513)) return new EditionVariableData(513, LRBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233:
                            if (IsActive(481)) return new EditionVariableData(481, LRBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            if (IsActive(514)) return new EditionVariableData(514, LRBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232:
                            if (IsActive(482)) return new EditionVariableData(482, LRBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            if (IsActive(515)) return new EditionVariableData(515, LRBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262:
                            if (IsActive(491)) return new EditionVariableData(491, LRBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263:
                            if (IsActive(492)) return new EditionVariableData(492, LRBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207:
                            if (IsActive(496)) return new EditionVariableData(496, LRBranch_Claw_Angle);
                            break;
                        case 208:
                            if (IsActive(497)) return new EditionVariableData(497, LRBranch_Claw_Material);
                            break;
                        case 205:
                            if (IsActive(499)) return new EditionVariableData(499, LRBranch_Claw_Bolts_bolt);
                            break;
                        case 200:
                            // Claw vertical spacing id 502 equals location 5's 147 plus five steps
                            // of 71.
                            if (IsActive(502)) return new EditionVariableData(502, LRBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206:
                            if (IsActive(503)) return new EditionVariableData(503, LanguageStrings.LanguageReport.Description(LRBranch_Claw_Bolts_bolt_HT));
                            break;
                        case 204:
                            if (IsActive(505)) return new EditionVariableData(505, LRBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203:
                            if (IsActive(506)) return new EditionVariableData(506, LRBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 77:
                            // Splice thickness id 516 completes the series 161, 232, 303, 374, 445
                            // and 516 across the six branches.
                            if (IsActive(516)) return new EditionVariableData(516, LRBranch_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Location 21 reads the UChordCnx weld under id 86 and its size under id 87.
                // Location 22 uses the LChordCnx pair 93 and 94, seven higher.
                case 21:
                    // Locations 21 and 22 expose only a weld and its size. Any other input code
                    // throws.
                    switch (VariableName)
                    {
                        // Codes 261 and 260 mean weld and weld size here as at the branch
                        // locations. Only one id is tried for each, so no end-weld precedence
                        // applies.
                        case 261:
                            // A weld object is returned as it is. Its size on the next case is
                            // converted to the user's unit system as text.
                            if (IsActive(86)) return new EditionVariableData(86, UChordCnx_DW_BP_welds_Weld);
                            break;
                        case 260:
                            // Example: if IsActive(87) is true, the converted size text is
                            // returned under 87. If it is false, the outer break leads to the
                            // invalid marker.
                            if (IsActive(87)) return new EditionVariableData(87, UChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Takes the same two codes as location 21. Ids 93 and 94 are not used by any other
                // case in this method.
                case 22:
                    // Mirror of location 21, using the LChordCnx weld fields.
                    switch (VariableName)
                    {
                        case 261:
                            // Returns LChordCnx_DW_BP_welds_Weld as an object when id 93 is
                            // active.
                            if (IsActive(93)) return new EditionVariableData(93, LChordCnx_DW_BP_welds_Weld);
                            break;
                        case 260:
                            // The size text is built only when id 94 is active. Otherwise the
                            // outer break leads to the invalid marker.
                            if (IsActive(94)) return new EditionVariableData(94, LChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    // Like every other outer break, this is reached only for a listed code whose
                    // single id was inactive.
                    break;
                default:
                    // Thrown for any location without a case above.
                    throw new ArgumentException();
            }
            // Reached only when the location and input code were both recognised but no matching
            // IsActive check passed. Callers get an invalid marker instead of an exception, so an
            // inactive input is not treated as a caller error.
            return EditionVariableData.CreateAsInvalid();
        }
    }
}
