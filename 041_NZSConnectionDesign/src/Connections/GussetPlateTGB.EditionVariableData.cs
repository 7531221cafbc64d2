/*
 * Answers the editor's request for the current value of one joint setting, chosen by a location
 * code and a request code. A two-level switch routes the call: the outer level picks the chord,
 * one of six branches or one of two chord connections, and the inner level picks the kind of
 * setting. Each case asks IsActive about one or two fixed activity ids. On the first active one,
 * it wraps that id and the field's value in EditionVariableData, with lengths turned into display
 * text. Known but inactive requests fall out of both switches to the invalid marker, and unknown
 * ones throw ArgumentException. Every branch block uses the same offsets from its own starting id,
 * so each id can be checked as block start plus offset.
 */
using System;
using General.Core;
using Bentley.GeometryNET;
using LanguageReport = NZSConnectionDesign.LanguageStrings.LanguageReport;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
namespace NZSConnectionDesign.Connections
{
    #region Connection Attribute
	public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    #endregion

    {
        #region obtain data for edition
        /// <summary>
        /// Returns the current value of one editable setting for the joint part at Location,
        /// together with the activity id that enabled it. VariableName names the kind of setting.
        /// The same code means the same kind at every branch location: 15 is the section, 16 the
        /// material, 260 a weld size, and so on. The activity id differs per location. There are
        /// three outcomes. A value comes back when its id is active. An invalid marker comes back
        /// when the request is known but no matching id is active. ArgumentException is thrown when
        /// the Location, or the VariableName for that Location, is not one this joint handles.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            #region switch Upper Right Branch
            // Only locations 0, 5 to 10, 21 and 22 are handled; any other value reaches the outer
            // default and throws. The order of case labels in a C# switch has no effect on
            // matching, so the blocks may be listed in any order.
            switch (Location)
            {
                #region switch Chord (Location)
                // Chord: only its section and material are read here, under IDs 13 and 14.
                case 0:
                    // The chord answers only codes 15 and 16. Codes that every branch accepts,
                    // such as 234 for bolts or 260 for weld size, reach the default below and
                    // throw, so a caller must not reuse a branch request list for Location 0.
                    switch (VariableName)
                    {
                        // In every case of this method the id passed to IsActive is the same id
                        // stored in the returned data, so the caller can tell which flag produced
                        // the value. Keep the two numbers equal when a case is edited.
                        case 15: //Chord_Section
                            // Id 13 is lower than every other id this method checks. The chord's
                            // section can therefore be told apart from each branch section,
                            // although all of them answer the same request code 15.
                            if (IsActive(13))
                            {
                                // Sections, materials, bolts and weld types are passed as held;
                                // only lengths go through unit conversion further down.
                                return new EditionVariableData(13, Chord_Section);
                            }
                            else
                            {
                                // An inactive setting is not an error. This break leaves the inner
                                // switch, the outer break follows, and the method ends with the
                                // invalid marker.
                                break;
                            }
                        // The material id follows the section id by one, 14 after 13, the same
                        // pairing the branches keep with 18 after 17 and 29 after 28.
                        case 16: //Chord_Material
                            // Checked independently of the section: an inactive 13 does not hide
                            // an active 14, so (0, 16) can return a value while (0, 15) returns
                            // the invalid marker.
                            if (IsActive(14))
                            {
                                // Returning here ends the method at once; nothing after the two
                                // switches runs when a setting is active.
                                return new EditionVariableData(14, Chord_Material);
                            }
                            else
                            {
                                // With 14 inactive, (0, 16) ends in the invalid marker rather than
                                // an exception, because 16 is a listed code for the chord.
                                break;
                            }
                        // A VariableName not listed for this location throws instead of returning
                        // invalid. Every listed name returns invalid when it is inactive, so the
                        // two results separate "not applicable now" from "never valid here".
                        default:
                            // Thrown before IsActive is called, so an unlisted code never consults
                            // activity state, whatever the joint's current settings are.
                            throw new ArgumentException();
                    }
                    // Reached only through the inner breaks of inactive settings. C# forbids
                    // falling from one case into the next, so this break is required, and it sends
                    // control to the invalid marker at the end.
                    break;
                #endregion
                #region switch Upper Right Branch EM (Location) (XIsUniversal, YIsUniversal, ColumnSection, ColumnMaterial, UniversalRight, UniversalLeft, Face and PlateOrientation are omitted)
                // Upper right branch. Its own section and material use IDs 17 and 18. Its
                // connection settings use a block starting at 105: end tee / end plate settings
                // from 105, cleat settings from 148, splice settings from 160. The other branches
                // repeat this layout with shifted IDs. Each offset from the block start is
                // therefore the same at every branch, for example +11 for the end weld and +55 for
                // the splice material.
                case 5:
                    // All six branch locations accept the same 27 request codes and map them to
                    // their own fields and ids. Only the field prefix (UR, U, UL, LL, L, LR) and
                    // the id numbers change from one branch block to the next. A new setting
                    // therefore has to be added to every block, with the matching offset in each.
                    switch (VariableName)
                    {
                        #region Section Properties - Beam Sections ()
                        // Branch section IDs step by 11 from one branch to the next: 17 here, then
                        // 28, 39, 50, 61 and 72, each followed by the material id one above.
                        case 15: //brancheQ_NZS.URBranch_Section
                            // Let k be the branch index in id order, 0 for upper right through 5
                            // for lower right. The section id is then 17 + 11k, and k = 0 gives
                            // 17.
                            if (IsActive(17))
                            {
                                // Returning 17 instead of 13 lets the caller see that the upper
                                // right branch answered code 15, not the chord.
                                return new EditionVariableData(17, URBranch_Section);
                            }
                            else
                            {
                                // (5, 15) with 17 inactive ends in the invalid marker even when
                                // other upper right ids, such as 18 or 105, are active.
                                break;
                            }
                        #endregion
                        #region Materials
                        // Material is 18, the section id plus one. The same rule, 18 + 11k, gives
                        // 29, 40, 51, 62 and 73 for the other branches.
                        case 16: //brancheQ_NZS.URBranch_Material
                            // Only 18 decides this result; the activity of the branch section 17
                            // has no bearing on it.
                            if (IsActive(18))
                            {
                                // The material field is handed over as held, with no unit step,
                                // because it is not a length.
                                return new EditionVariableData(18, URBranch_Material);
                            }
                            else
                            {
                                // An inactive material leaves both switches and produces the
                                // invalid marker for (5, 16).
                                break;
                            }
                        #endregion
                        #region End Tee / CC-Support / Spilce Connections Properties (Column/Branch)
                        // Two settings share this request code. The end tee connector material
                        // (105) is checked first. The splice material (160, that is 105 + 55) is
                        // returned only when 105 is inactive. If both were active, the end tee
                        // value would be returned and the splice value could not be read through
                        // this request.
                        case 237: //brancheQ_NZS.URBranch_DC_EndTeeConnectorMaterial
                            // Worked case: with 105 inactive and 160 active, (5, 237) returns id
                            // 160 with URBranch_Splice_Material. With both inactive, the result is
                            // the invalid marker.
                            if (IsActive(105))
                            {
                                // The id 105 in the result tells the caller that the end tee
                                // connector field answered, so the splice field was not read.
                                return new EditionVariableData(105, URBranch_DC_EndTeeConnectorMaterial);
                            }
                            else if (IsActive(160))
                            {
                                // Reached only after IsActive(105) returned false, so this path
                                // makes two activity checks before it returns.
                                return new EditionVariableData(160, URBranch_Splice_Material);
                            }
                            else
                            {
                                // Neither 105 nor 160 is active, so the request ends in the
                                // invalid marker.
                                break;
                            }
                        // The end tee section sits at offset +1, id 106. Unlike the connector
                        // material, it has no splice alternative.
                        case 236: //brancheQ_NZS.URBranch_DC_EndTeeSection
                            if (IsActive(106))
                            {
                                // A section is passed as held, the same way as the branch's own
                                // section under code 15.
                                return new EditionVariableData(106, URBranch_DC_EndTeeSection);
                            }
                            else
                            {
                                // With 106 inactive, (5, 236) yields the invalid marker even if
                                // the connector material 105 is active.
                                break;
                            }
                        // Three thickness codes map out of order: 272 to id 107 (+2), 274 to id
                        // 108 (+3) and 273 to id 110 (+5). Matching is by the code value, so the
                        // listing order has no effect at run time. An edit must still keep each
                        // code paired with its own id.
                        case 272: //brancheQ_NZS.URBranch_DC_EndTeePlateThickness
                            if (IsActive(107))
                            {
                                // Thicknesses, weld sizes, clearances, spacings, edge distances
                                // and lengths are converted to the user's unit system and turned
                                // into text. The returned data therefore holds display text for
                                // these settings, not the stored number.
                                return new EditionVariableData(107, URBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 107 inactive, the end tee plate thickness request gives the
                                // invalid marker.
                                break;
                            }
                        // Code 274 pairs with 108, one id above the end tee plate thickness 107.
                        case 274: //brancheQ_NZS.URBranch_DC_EndFlangePlateThickness
                            if (IsActive(108))
                            {
                                // Converted and formatted in the same way as the end tee plate
                                // thickness above, so the caller receives text under id 108.
                                return new EditionVariableData(108, URBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 108 inactive, there is no other thickness to fall back on,
                                // and the result is the invalid marker.
                                break;
                            }
                        // The end plate thickness, code 273, checks id 110, although its code lies
                        // between 272 and 274.
                        case 273: //brancheQ_NZS.URBranch_DC_EndPlateThickness
                            if (IsActive(110))
                            {
                                // Id 110 is the block start + 5; no request in this method checks
                                // the block start + 4.
                                return new EditionVariableData(110, URBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 110 inactive, (5, 273) ends in the invalid marker.
                                break;
                            }
                        // The end weld (116) takes precedence over the plain weld (145, the block
                        // start + 40). Request code 261 is also used by the chord connections for
                        // their butt plate weld.
                        case 261: //brancheQ_NZS.URBranch_DC_EndWeld
                            // 116 = 105 + 11, and the plain weld checked next is 105 + 40 = 145.
                            // The two alternatives are therefore 29 ids apart in every branch
                            // block.
                            if (IsActive(116))
                            {
                                // The weld type is returned as held; only its size, under code
                                // 260, goes through the unit step.
                                return new EditionVariableData(116, URBranch_DC_EndWeld);
                            }
                            else if (IsActive(145))
                            {
                                // Returned only when 116 is inactive and 145 is active. The id 145
                                // in the result marks the plain weld as the source.
                                return new EditionVariableData(145, URBranch_DC_Weld);
                            }
                            else
                            {
                                // Both weld ids are inactive, so (5, 261) gives the invalid
                                // marker.
                                break;
                            }
                        // Checked in the same order as the weld type above, 117 before 146; each
                        // is one id above its weld type.
                        case 260: //brancheQ_NZS.URBranch_DC_EndWeldSize
                            // 117 = 105 + 12 and the fallback 146 = 105 + 41, each one above its
                            // weld type id.
                            if (IsActive(117))
                            {
                                // Worked case: when 117 is active, the end weld size comes back as
                                // display text under id 117, and 146 is never tested.
                                return new EditionVariableData(117, URBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(146))
                            {
                                // Used only when 117 is inactive. The plain weld size goes through
                                // the same unit step and formatting as the end weld size.
                                return new EditionVariableData(146, URBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Neither weld size id is active, so the result is the invalid
                                // marker.
                                break;
                            }
                        // The stem flange weld size sits at offset +14, id 119. No request in this
                        // method checks 118, the id between it and the end weld size.
                        case 275: //brancheQ_NZS.URBranch_DC_EndTeeStemFlangeWeldSize
                            if (IsActive(119))
                            {
                                // A weld size is a length, so it is returned as unit-converted
                                // text.
                                return new EditionVariableData(119, URBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 119 inactive, (5, 275) ends in the invalid marker.
                                break;
                            }
                        // The brace weld clearance, offset +15, id 120, is the last end tee id
                        // before the bolt ids start at +18.
                        case 276: //brancheQ_NZS.URBranch_DC_EndPlateBraceWeldClearance
                            if (IsActive(120))
                            {
                                // A clearance is a length, so it passes through the unit step
                                // before it is returned.
                                return new EditionVariableData(120, URBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 120 inactive, the clearance request gives the invalid
                                // marker.
                                break;
                            }
                        // The end connection bolt (123) is checked before the splice bolt (162,
                        // the block start + 57).
                        case 234: //brancheQ_NZS.URBranch_DC_Bolts_bolt
                            // 123 = 105 + 18. The splice bolt 162 = 105 + 57 is tried only if this
                            // check is false.
                            if (IsActive(123))
                            {
                                // The bolt is passed as held, with no unit step.
                                return new EditionVariableData(123, URBranch_DC_Bolts_bolt);
                            }
                            else if (IsActive(162))
                            {
                                // The id 162 in the result marks the splice bolt as the source.
                                return new EditionVariableData(162, URBranch_Splice_Bolts_bolt);
                            }
                            else
                            {
                                // Neither bolt id is active, so (5, 234) gives the invalid marker.
                                break;
                            }
                        // The _HT values go through LanguageReport.Description, so the result is
                        // the description text in the report language, not the raw value. The end
                        // connection id (124) is checked before the splice id (170, the block
                        // start + 65).
                        case 235: //brancheQ_NZS.URBranch_DC_Bolts_bolt_HT
                            // 124 = 105 + 19, one above the bolt id 123. Its splice counterpart
                            // 170 = 105 + 65 comes after the splice thickness 169 and is the
                            // highest id in this block.
                            if (IsActive(124))
                            {
                                // Result id 124 marks the end connection as the source of the
                                // description text.
                                return new EditionVariableData(124, LanguageReport.Description(URBranch_DC_Bolts_bolt_HT));
                            }
                            else if (IsActive(170))
                            {
                                // Reached only when 124 is inactive and 170 is active.
                                return new EditionVariableData(170, LanguageReport.Description(URBranch_Splice_Bolts_bolt_HT));
                            }
                            else
                            {
                                // Neither id is active, so the _HT request ends in the invalid
                                // marker.
                                break;
                            }
                        // Spacings and edge distances follow the same end-then-splice order:
                        // 130/165, 131/166, 132/167 and 133/168. Each splice id is 35 above its
                        // end connection id.
                        case 230: //brancheQ_NZS.URBranch_DC_Bolts_spaH
                            // 130 = 105 + 25, and the splice alternative is 165 = 105 + 60.
                            if (IsActive(130))
                            {
                                return new EditionVariableData(130, URBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(165))
                            {
                                // Reached only when 130 is inactive. The splice spacing goes
                                // through the same unit step and formatting.
                                return new EditionVariableData(165, URBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Neither spacing id is active, so (5, 230) yields the invalid
                                // marker.
                                break;
                            }
                        // Code 231 pairs with 131 = 105 + 26 and then with 166 = 105 + 61.
                        case 231: //brancheQ_NZS.URBranch_DC_Bolts_spaV
                            if (IsActive(131))
                            {
                                return new EditionVariableData(131, URBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(166))
                            {
                                // The splice value is returned under id 166, so the caller can
                                // tell it from the end connection value under 131.
                                return new EditionVariableData(166, URBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical spacing ids are inactive.
                                break;
                            }
                        // Code 233 maps to the horizontal edge distance and code 232 to the
                        // vertical one, so the higher code names the first of the pair. Here 132
                        // (+27) is checked before 167 (+62).
                        case 233: //brancheQ_NZS.URBranch_DC_Leh
                            if (IsActive(132))
                            {
                                return new EditionVariableData(132, URBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(167))
                            {
                                // Returned only when 132 is inactive and 167 is active.
                                return new EditionVariableData(167, URBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal edge distance ids are inactive.
                                break;
                            }
                        // Vertical edge distance: 133 (+28) first, then 168 (+63).
                        case 232: //brancheQ_NZS.URBranch_DC_Lev
                            if (IsActive(133))
                            {
                                return new EditionVariableData(133, URBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(168))
                            {
                                // The splice vertical edge distance, returned under 168 when 133
                                // is inactive.
                                return new EditionVariableData(168, URBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical edge distance ids are inactive.
                                break;
                            }
                        // Toe and heel lengths (143 and 144) have no splice alternative and answer
                        // only for the end connection.
                        case 262: //brancheQ_NZS.URBranch_DC_Toe_L
                            // 143 = 105 + 38.
                            if (IsActive(143))
                            {
                                // The toe length is a length, so it comes back as unit-converted
                                // text.
                                return new EditionVariableData(143, URBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 143 inactive, (5, 262) gives the invalid marker.
                                break;
                            }
                        // 144 = 105 + 39, the id right after the toe length.
                        case 263: //brancheQ_NZS.URBranch_DC_Heel_L
                            if (IsActive(144))
                            {
                                return new EditionVariableData(144, URBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 144 inactive, the heel length request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Section Properties - Cleat
                        // Cleat settings use IDs 148 to 158, the block start + 43 to + 53, and
                        // none of them has a fallback.
                        case 207: //brancheQ_NZS.URBranch_Claw_Angle
                            // 148 = 105 + 43, the first cleat id.
                            if (IsActive(148))
                            {
                                // The cleat angle is passed as held, like a section.
                                return new EditionVariableData(148, URBranch_Claw_Angle);
                            }
                            else
                            {
                                // With 148 inactive, (5, 207) ends in the invalid marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        // 149 = 105 + 44. The cleat material is one above the cleat angle, as the
                        // branch material is one above the branch section.
                        case 208: //brancheQ_NZS.URBranch_Claw_Material
                            if (IsActive(149))
                            {
                                // The cleat material is returned as held.
                                return new EditionVariableData(149, URBranch_Claw_Material);
                            }
                            else
                            {
                                // With 149 inactive, the cleat material request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Bolts Section Properties - Cleat
                        // The cleat bolt (151) has its own request code, 205, separate from the
                        // end and splice bolt code 234.
                        case 205: //brancheQ_NZS.URBranch_Claw_Bolts_bolt
                            // 151 = 105 + 46. No request in this method checks 150.
                            if (IsActive(151))
                            {
                                // The cleat bolt is passed as held, like the end connection bolt.
                                return new EditionVariableData(151, URBranch_Claw_Bolts_bolt);
                            }
                            else
                            {
                                // With 151 inactive, (5, 205) gives the invalid marker.
                                break;
                            }
                        // The cleat bolt spacing, code 200, checks id 154 = 105 + 49. The cleat
                        // has a single spacing code here, while the end connection uses both 230
                        // and 231.
                        case 200: //brancheQ_NZS.URBranch_Claw_Bolts_spaH
                            if (IsActive(154))
                            {
                                return new EditionVariableData(154, URBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 154 inactive, (5, 200) gives the invalid marker.
                                break;
                            }
                        // The cleat _HT, code 206, uses id 155 = 105 + 50. That is one above the
                        // cleat spacing id, not one above the cleat bolt id.
                        case 206: //brancheQ_NZS.URBranch_Claw_Bolts_bolt_HT
                            if (IsActive(155))
                            {
                                // As with the other _HT values, the caller receives description
                                // text, here under id 155.
                                return new EditionVariableData(155, LanguageReport.Description(URBranch_Claw_Bolts_bolt_HT));
                            }
                            else
                            {
                                // With 155 inactive, the cleat _HT request gives the invalid
                                // marker.
                                break;
                            }
                        // The cleat horizontal edge distance, code 204, uses id 157 = 105 + 52.
                        case 204: //brancheQ_NZS.URBranch_Claw_Leh
                            if (IsActive(157))
                            {
                                // Returned as unit-converted text under 157.
                                return new EditionVariableData(157, URBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 157 inactive, (5, 204) gives the invalid marker.
                                break;
                            }
                        // The cleat vertical edge distance, code 203, uses id 158 = 105 + 53, the
                        // last cleat id.
                        case 203: //brancheQ_NZS.URBranch_Claw_Lev
                            if (IsActive(158))
                            {
                                return new EditionVariableData(158, URBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 158 inactive, (5, 203) gives the invalid marker.
                                break;
                            }
                        #endregion
                        // The splice thickness is the only splice setting with its own request
                        // code; id 169 is the block start + 64.
                        case 77: //brancheQ_NZS.URBranch_Splice_t
                            // Only 169 is tested; the splice thickness has no end connection
                            // alternative.
                            if (IsActive(169))
                            {
                                // A thickness, so it is returned as unit-converted text.
                                return new EditionVariableData(169, URBranch_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 169 inactive, (5, 77) gives the invalid marker.
                                break;
                            }
                        default:
                            // An unlisted code at the upper right branch, for example 89, throws
                            // without any IsActive call.
                            throw new ArgumentException();
                    }
                    // Reached only through an inactive setting at location 5. Control skips the
                    // later location blocks and goes straight to the invalid marker.
                    break;
                #endregion
                #region switch Upper Branch EM (Location) (XIsUniversal, YIsUniversal, ColumnSection, ColumnMaterial, UniversalRight, UniversalLeft, Face and PlateOrientation are omitted)
                // Upper branch: section 28, material 29, connection block from 180. Each branch
                // block is 75 IDs above the previous one: 105, 180, 255, 330, 405, 480.
                case 6:
                    // Each id here equals the upper right id for the same code plus 75, for
                    // example 123 + 75 = 198 for the bolt. Section and material are the exception:
                    // they add 11, so 17 + 11 = 28.
                    switch (VariableName)
                    {
                        #region Section Properties - Beam Sections ()
                        case 15: //brancheQ_NZS.UBranch_Section
                            // 28 = 17 + 11, the section id for k = 1.
                            if (IsActive(28))
                            {
                                // The id 28 in the result identifies the upper branch section,
                                // which answers the same code 15 as every other branch.
                                return new EditionVariableData(28, UBranch_Section);
                            }
                            else
                            {
                                // With 28 inactive, (6, 15) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        // Material id 29, one above the section id 28.
                        case 16: //brancheQ_NZS.UBranch_Material
                            if (IsActive(29))
                            {
                                return new EditionVariableData(29, UBranch_Material);
                            }
                            else
                            {
                                // With 29 inactive, the upper branch material request gives the
                                // invalid marker.
                                break;
                            }
                        #endregion
                        #region End Tee / CC-Support / Spilce Connections Properties (Column/Branch)
                        // Same precedence as at the upper right branch: end tee connector material
                        // 180 before splice material 235 (180 + 55).
                        case 237: //brancheQ_NZS.UBranch_DC_EndTeeConnectorMaterial
                            // 180 is the start of this block, and the splice material is 235 = 180
                            // + 55.
                            if (IsActive(180))
                            {
                                return new EditionVariableData(180, UBranch_DC_EndTeeConnectorMaterial);
                            }
                            else if (IsActive(235))
                            {
                                // Tried only when 180 is inactive. The result then carries id 235
                                // and the splice material.
                                return new EditionVariableData(235, UBranch_Splice_Material);
                            }
                            else
                            {
                                // Neither 180 nor 235 is active.
                                break;
                            }
                        // 181 = 180 + 1, with no splice alternative.
                        case 236: //brancheQ_NZS.UBranch_DC_EndTeeSection
                            if (IsActive(181))
                            {
                                return new EditionVariableData(181, UBranch_DC_EndTeeSection);
                            }
                            else
                            {
                                // With 181 inactive, (6, 236) gives the invalid marker.
                                break;
                            }
                        // 182 = 180 + 2.
                        case 272: //brancheQ_NZS.UBranch_DC_EndTeePlateThickness
                            if (IsActive(182))
                            {
                                return new EditionVariableData(182, UBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 182 inactive, the end tee plate thickness request gives the
                                // invalid marker.
                                break;
                            }
                        // 183 = 180 + 3.
                        case 274: //brancheQ_NZS.UBranch_DC_EndFlangePlateThickness
                            if (IsActive(183))
                            {
                                return new EditionVariableData(183, UBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 183 inactive, (6, 274) gives the invalid marker.
                                break;
                            }
                        // 185 = 180 + 5. No request in this method checks 184.
                        case 273: //brancheQ_NZS.UBranch_DC_EndPlateThickness
                            if (IsActive(185))
                            {
                                return new EditionVariableData(185, UBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 185 inactive, (6, 273) gives the invalid marker.
                                break;
                            }
                        // End weld 191 before plain weld 220; the sizes below follow the same
                        // order, 192 before 221.
                        case 261: //brancheQ_NZS.UBranch_DC_EndWeld
                            // 191 = 180 + 11, and the fallback is 220 = 180 + 40.
                            if (IsActive(191))
                            {
                                return new EditionVariableData(191, UBranch_DC_EndWeld);
                            }
                            else if (IsActive(220))
                            {
                                // Reached only when 191 is inactive and 220 is active.
                                return new EditionVariableData(220, UBranch_DC_Weld);
                            }
                            else
                            {
                                // Both weld type ids are inactive.
                                break;
                            }
                        case 260: //brancheQ_NZS.UBranch_DC_EndWeldSize
                            // 192 = 180 + 12, and the fallback is 221 = 180 + 41.
                            if (IsActive(192))
                            {
                                return new EditionVariableData(192, UBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(221))
                            {
                                // The plain weld size under 221, used when the end weld size id
                                // 192 is inactive.
                                return new EditionVariableData(221, UBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both weld size ids are inactive.
                                break;
                            }
                        // 194 = 180 + 14.
                        case 275: //brancheQ_NZS.UBranch_DC_EndTeeStemFlangeWeldSize
                            if (IsActive(194))
                            {
                                return new EditionVariableData(194, UBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 194 inactive, (6, 275) gives the invalid marker.
                                break;
                            }
                        // 195 = 180 + 15.
                        case 276: //brancheQ_NZS.UBranch_DC_EndPlateBraceWeldClearance
                            if (IsActive(195))
                            {
                                return new EditionVariableData(195, UBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 195 inactive, the clearance request gives the invalid
                                // marker.
                                break;
                            }
                        // End connection IDs come before splice IDs throughout: bolt 198 before
                        // 237, _HT 199 before 245, spacings 205/206 before 240/241, and edge
                        // distances 207/208 before 242/243.
                        case 234: //brancheQ_NZS.UBranch_DC_Bolts_bolt
                            // 198 = 180 + 18, and the splice bolt is 237 = 180 + 57.
                            if (IsActive(198))
                            {
                                return new EditionVariableData(198, UBranch_DC_Bolts_bolt);
                            }
                            else if (IsActive(237))
                            {
                                // The id 237 here is an activity id and has nothing to do with
                                // request code 237, which names the connector material. Activity
                                // ids and request codes are separate number spaces whose values
                                // overlap.
                                return new EditionVariableData(237, UBranch_Splice_Bolts_bolt);
                            }
                            else
                            {
                                // Neither bolt id is active, so (6, 234) gives the invalid marker.
                                break;
                            }
                        case 235: //brancheQ_NZS.UBranch_DC_Bolts_bolt_HT
                            // 199 = 180 + 19, and the splice id is 245 = 180 + 65.
                            if (IsActive(199))
                            {
                                return new EditionVariableData(199, LanguageReport.Description(UBranch_DC_Bolts_bolt_HT));
                            }
                            else if (IsActive(245))
                            {
                                // Description text of the splice value, returned under 245 only
                                // when 199 is inactive.
                                return new EditionVariableData(245, LanguageReport.Description(UBranch_Splice_Bolts_bolt_HT));
                            }
                            else
                            {
                                // Both _HT ids are inactive.
                                break;
                            }
                        case 230: //brancheQ_NZS.UBranch_DC_Bolts_spaH
                            // 205 = 180 + 25, and the splice id is 240. Activity id 205 is not
                            // request code 205, the cleat bolt code; they only share a value.
                            if (IsActive(205))
                            {
                                return new EditionVariableData(205, UBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(240))
                            {
                                return new EditionVariableData(240, UBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal spacing ids are inactive.
                                break;
                            }
                        case 231: //brancheQ_NZS.UBranch_DC_Bolts_spaV
                            // 206 = 180 + 26, then 241 = 180 + 61.
                            if (IsActive(206))
                            {
                                return new EditionVariableData(206, UBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(241))
                            {
                                return new EditionVariableData(241, UBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical spacing ids are inactive.
                                break;
                            }
                        case 233: //brancheQ_NZS.UBranch_DC_Leh
                            // 207 = 180 + 27, then 242 = 180 + 62.
                            if (IsActive(207))
                            {
                                return new EditionVariableData(207, UBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(242))
                            {
                                return new EditionVariableData(242, UBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal edge distance ids are inactive.
                                break;
                            }
                        case 232: //brancheQ_NZS.UBranch_DC_Lev
                            // 208 = 180 + 28, then 243 = 180 + 63.
                            if (IsActive(208))
                            {
                                return new EditionVariableData(208, UBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(243))
                            {
                                return new EditionVariableData(243, UBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical edge distance ids are inactive.
                                break;
                            }
                        case 262: //brancheQ_NZS.UBranch_DC_Toe_L
                            // 218 = 180 + 38.
                            if (IsActive(218))
                            {
                                return new EditionVariableData(218, UBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 218 inactive, (6, 262) gives the invalid marker.
                                break;
                            }
                        case 263: //brancheQ_NZS.UBranch_DC_Heel_L
                            // 219 = 180 + 39.
                            if (IsActive(219))
                            {
                                return new EditionVariableData(219, UBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 219 inactive, (6, 263) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Section Properties - Cleat
                        // Cleat IDs for this branch run from 223 to 233 (180 + 43 to 180 + 53).
                        case 207: //brancheQ_NZS.UBranch_Claw_Angle
                            // 223 = 180 + 43, the first cleat id of this branch.
                            if (IsActive(223))
                            {
                                return new EditionVariableData(223, UBranch_Claw_Angle);
                            }
                            else
                            {
                                // With 223 inactive, the cleat angle request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 208: //brancheQ_NZS.UBranch_Claw_Material
                            // 224 = 180 + 44.
                            if (IsActive(224))
                            {
                                return new EditionVariableData(224, UBranch_Claw_Material);
                            }
                            else
                            {
                                // With 224 inactive, the cleat material request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Bolts Section Properties - Cleat
                        case 205: //brancheQ_NZS.UBranch_Claw_Bolts_bolt
                            // 226 = 180 + 46.
                            if (IsActive(226))
                            {
                                return new EditionVariableData(226, UBranch_Claw_Bolts_bolt);
                            }
                            else
                            {
                                // With 226 inactive, (6, 205) gives the invalid marker.
                                break;
                            }
                        case 200: //brancheQ_NZS.UBranch_Claw_Bolts_spaH
                            // 229 = 180 + 49.
                            if (IsActive(229))
                            {
                                return new EditionVariableData(229, UBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 229 inactive, (6, 200) gives the invalid marker.
                                break;
                            }
                        case 206: //brancheQ_NZS.UBranch_Claw_Bolts_bolt_HT
                            // 230 = 180 + 50. The value 230 also appears as a request code for the
                            // end connection spacing, which is a separate meaning.
                            if (IsActive(230))
                            {
                                return new EditionVariableData(230, LanguageReport.Description(UBranch_Claw_Bolts_bolt_HT));
                            }
                            else
                            {
                                // With 230 inactive, the cleat _HT request gives the invalid
                                // marker.
                                break;
                            }
                        case 204: //brancheQ_NZS.UBranch_Claw_Leh
                            // 232 = 180 + 52.
                            if (IsActive(232))
                            {
                                return new EditionVariableData(232, UBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 232 inactive, (6, 204) gives the invalid marker.
                                break;
                            }
                        case 203: //brancheQ_NZS.UBranch_Claw_Lev
                            // 233 = 180 + 53.
                            if (IsActive(233))
                            {
                                return new EditionVariableData(233, UBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 233 inactive, (6, 203) gives the invalid marker.
                                break;
                            }
                        #endregion
                        // Splice thickness id 244 is 180 + 64.
                        case 77: //brancheQ_NZS.UBranch_Splice_t
                            // The splice thickness has no end connection alternative at this
                            // branch either.
                            if (IsActive(244))
                            {
                                return new EditionVariableData(244, UBranch_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 244 inactive, (6, 77) gives the invalid marker.
                                break;
                            }
                        default:
                            // An unlisted code at location 6 throws before any activity check.
                            throw new ArgumentException();
                    }
                    // Reached only through an inactive setting of the upper branch.
                    break;
                #endregion
                #region switch Upper Left Branch EM (Location) (XIsUniversal, YIsUniversal, ColumnSection, ColumnMaterial, UniversalRight, UniversalLeft, Face and PlateOrientation are omitted)
                // Upper left branch: section 39, material 40, connection block from 255, cleat IDs
                // from 298, splice IDs from 310.
                case 7:
                    // Upper left is k = 2. Each connection id is 255 plus the same offset used at
                    // the other branches, and section and material are 17 + 22 = 39 and 40.
                    switch (VariableName)
                    {
                        #region Section Properties - Beam Sections ()
                        case 15: //brancheQ_NZS.ULBranch_Section
                            // 39 = 17 + 11 × 2.
                            if (IsActive(39))
                            {
                                // The id 39 in the result identifies the upper left branch
                                // section.
                                return new EditionVariableData(39, ULBranch_Section);
                            }
                            else
                            {
                                // With 39 inactive, (7, 15) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 16: //brancheQ_NZS.ULBranch_Material
                            // 40, one above the section id 39.
                            if (IsActive(40))
                            {
                                return new EditionVariableData(40, ULBranch_Material);
                            }
                            else
                            {
                                // With 40 inactive, (7, 16) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region End Tee / CC-Support / Spilce Connections Properties (Column/Branch)
                        // End tee connector material 255 before splice material 310.
                        case 237: //brancheQ_NZS.ULBranch_DC_EndTeeConnectorMaterial
                            // 255 is the start of this block, and 310 = 255 + 55.
                            if (IsActive(255))
                            {
                                return new EditionVariableData(255, ULBranch_DC_EndTeeConnectorMaterial);
                            }
                            else if (IsActive(310))
                            {
                                // Returned only when 255 is inactive and 310 is active.
                                return new EditionVariableData(310, ULBranch_Splice_Material);
                            }
                            else
                            {
                                // Both material ids are inactive.
                                break;
                            }
                        case 236: //brancheQ_NZS.ULBranch_DC_EndTeeSection
                            // 256 = 255 + 1.
                            if (IsActive(256))
                            {
                                return new EditionVariableData(256, ULBranch_DC_EndTeeSection);
                            }
                            else
                            {
                                // With 256 inactive, (7, 236) gives the invalid marker.
                                break;
                            }
                        case 272: //brancheQ_NZS.ULBranch_DC_EndTeePlateThickness
                            // 257 = 255 + 2.
                            if (IsActive(257))
                            {
                                return new EditionVariableData(257, ULBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 257 inactive, (7, 272) gives the invalid marker.
                                break;
                            }
                        case 274: //brancheQ_NZS.ULBranch_DC_EndFlangePlateThickness
                            // 258 = 255 + 3.
                            if (IsActive(258))
                            {
                                return new EditionVariableData(258, ULBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 258 inactive, (7, 274) gives the invalid marker.
                                break;
                            }
                        case 273: //brancheQ_NZS.ULBranch_DC_EndPlateThickness
                            // 260 = 255 + 5. The value 260 is also the weld size request code, a
                            // separate meaning.
                            if (IsActive(260))
                            {
                                return new EditionVariableData(260, ULBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 260 inactive, (7, 273) gives the invalid marker.
                                break;
                            }
                        // End weld 266 before plain weld 295; sizes 267 before 296.
                        case 261: //brancheQ_NZS.ULBranch_DC_EndWeld
                            // 266 = 255 + 11, and the fallback is 295 = 255 + 40.
                            if (IsActive(266))
                            {
                                return new EditionVariableData(266, ULBranch_DC_EndWeld);
                            }
                            else if (IsActive(295))
                            {
                                // Used only when 266 is inactive and 295 is active.
                                return new EditionVariableData(295, ULBranch_DC_Weld);
                            }
                            else
                            {
                                // Both weld type ids are inactive.
                                break;
                            }
                        case 260: //brancheQ_NZS.ULBranch_DC_EndWeldSize
                            // 267 = 255 + 12, and the fallback is 296 = 255 + 41.
                            if (IsActive(267))
                            {
                                return new EditionVariableData(267, ULBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(296))
                            {
                                // The plain weld size under 296, after 267 tested inactive.
                                return new EditionVariableData(296, ULBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both weld size ids are inactive.
                                break;
                            }
                        case 275: //brancheQ_NZS.ULBranch_DC_EndTeeStemFlangeWeldSize
                            // 269 = 255 + 14.
                            if (IsActive(269))
                            {
                                return new EditionVariableData(269, ULBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 269 inactive, (7, 275) gives the invalid marker.
                                break;
                            }
                        case 276: //brancheQ_NZS.ULBranch_DC_EndPlateBraceWeldClearance
                            // 270 = 255 + 15.
                            if (IsActive(270))
                            {
                                return new EditionVariableData(270, ULBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 270 inactive, (7, 276) gives the invalid marker.
                                break;
                            }
                        // Bolt 273 before 312, _HT 274 before 320, spacings 280/281 before
                        // 315/316, and edge distances 282/283 before 317/318.
                        case 234: //brancheQ_NZS.ULBranch_DC_Bolts_bolt
                            // 273 = 255 + 18, and the splice bolt is 312 = 255 + 57.
                            if (IsActive(273))
                            {
                                return new EditionVariableData(273, ULBranch_DC_Bolts_bolt);
                            }
                            else if (IsActive(312))
                            {
                                // Splice bolt under 312, used when 273 is inactive.
                                return new EditionVariableData(312, ULBranch_Splice_Bolts_bolt);
                            }
                            else
                            {
                                // Both bolt ids are inactive.
                                break;
                            }
                        case 235: //brancheQ_NZS.ULBranch_DC_Bolts_bolt_HT
                            // 274 = 255 + 19, and the splice id is 320 = 255 + 65.
                            if (IsActive(274))
                            {
                                return new EditionVariableData(274, LanguageReport.Description(ULBranch_DC_Bolts_bolt_HT));
                            }
                            else if (IsActive(320))
                            {
                                // Description text of the splice value under 320.
                                return new EditionVariableData(320, LanguageReport.Description(ULBranch_Splice_Bolts_bolt_HT));
                            }
                            else
                            {
                                // Both _HT ids are inactive.
                                break;
                            }
                        case 230: //brancheQ_NZS.ULBranch_DC_Bolts_spaH
                            // 280 = 255 + 25, then 315 = 255 + 60.
                            if (IsActive(280))
                            {
                                return new EditionVariableData(280, ULBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(315))
                            {
                                return new EditionVariableData(315, ULBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal spacing ids are inactive.
                                break;
                            }
                        case 231: //brancheQ_NZS.ULBranch_DC_Bolts_spaV
                            // 281 = 255 + 26, then 316 = 255 + 61.
                            if (IsActive(281))
                            {
                                return new EditionVariableData(281, ULBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(316))
                            {
                                return new EditionVariableData(316, ULBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical spacing ids are inactive.
                                break;
                            }
                        case 233: //brancheQ_NZS.ULBranch_DC_Leh
                            // 282 = 255 + 27, then 317 = 255 + 62.
                            if (IsActive(282))
                            {
                                return new EditionVariableData(282, ULBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(317))
                            {
                                return new EditionVariableData(317, ULBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal edge distance ids are inactive.
                                break;
                            }
                        case 232: //brancheQ_NZS.ULBranch_DC_Lev
                            // 283 = 255 + 28, then 318 = 255 + 63.
                            if (IsActive(283))
                            {
                                return new EditionVariableData(283, ULBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(318))
                            {
                                return new EditionVariableData(318, ULBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical edge distance ids are inactive.
                                break;
                            }
                        case 262: //brancheQ_NZS.ULBranch_DC_Toe_L
                            // 293 = 255 + 38.
                            if (IsActive(293))
                            {
                                return new EditionVariableData(293, ULBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 293 inactive, (7, 262) gives the invalid marker.
                                break;
                            }
                        case 263: //brancheQ_NZS.ULBranch_DC_Heel_L
                            // 294 = 255 + 39.
                            if (IsActive(294))
                            {
                                return new EditionVariableData(294, ULBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 294 inactive, (7, 263) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Section Properties - Cleat
                        case 207: //brancheQ_NZS.ULBranch_Claw_Angle
                            // 298 = 255 + 43, the first cleat id of this branch.
                            if (IsActive(298))
                            {
                                return new EditionVariableData(298, ULBranch_Claw_Angle);
                            }
                            else
                            {
                                // With 298 inactive, the cleat angle request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 208: //brancheQ_NZS.ULBranch_Claw_Material
                            // 299 = 255 + 44.
                            if (IsActive(299))
                            {
                                return new EditionVariableData(299, ULBranch_Claw_Material);
                            }
                            else
                            {
                                // With 299 inactive, the cleat material request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Bolts Section Properties - Cleat
                        case 205: //brancheQ_NZS.ULBranch_Claw_Bolts_bolt
                            // 301 = 255 + 46.
                            if (IsActive(301))
                            {
                                return new EditionVariableData(301, ULBranch_Claw_Bolts_bolt);
                            }
                            else
                            {
                                // With 301 inactive, (7, 205) gives the invalid marker.
                                break;
                            }
                        case 200: //brancheQ_NZS.ULBranch_Claw_Bolts_spaH
                            // 304 = 255 + 49.
                            if (IsActive(304))
                            {
                                return new EditionVariableData(304, ULBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 304 inactive, (7, 200) gives the invalid marker.
                                break;
                            }
                        case 206: //brancheQ_NZS.ULBranch_Claw_Bolts_bolt_HT
                            // 305 = 255 + 50.
                            if (IsActive(305))
                            {
                                return new EditionVariableData(305, LanguageReport.Description(ULBranch_Claw_Bolts_bolt_HT));
                            }
                            else
                            {
                                // With 305 inactive, the cleat _HT request gives the invalid
                                // marker.
                                break;
                            }
                        case 204: //brancheQ_NZS.ULBranch_Claw_Leh
                            // 307 = 255 + 52.
                            if (IsActive(307))
                            {
                                return new EditionVariableData(307, ULBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 307 inactive, (7, 204) gives the invalid marker.
                                break;
                            }
                        case 203: //brancheQ_NZS.ULBranch_Claw_Lev
                            // 308 = 255 + 53.
                            if (IsActive(308))
                            {
                                return new EditionVariableData(308, ULBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 308 inactive, (7, 203) gives the invalid marker.
                                break;
                            }
                        #endregion
                        // Splice thickness id 319 is 255 + 64.
                        case 77: //brancheQ_NZS.ULBranch_Splice_t
                            // Only 319 is tested for the splice thickness at this branch.
                            if (IsActive(319))
                            {
                                return new EditionVariableData(319, ULBranch_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 319 inactive, (7, 77) gives the invalid marker.
                                break;
                            }
                        default:
                            // An unlisted code at location 7 throws before any activity check.
                            throw new ArgumentException();
                    }
                    // Reached only through an inactive setting of the upper left branch.
                    break;
                #endregion
                #region switch Lower Left Branch EM (Location) (XIsUniversal, YIsUniversal, ColumnSection, ColumnMaterial, UniversalRight, UniversalLeft, Face and PlateOrientation are omitted)
                // Lower left is location 9, but its IDs (section 50, block 330) fall between upper
                // left (255) and lower (405). The IDs run upper right, upper, upper left, lower
                // left, lower, lower right, which is not Location order. Listing this block before
                // location 8 does not affect matching.
                case 9:
                    // Lower left is k = 3, so the section is 17 + 33 = 50 and the block starts at
                    // 105 + 3 × 75 = 330.
                    switch (VariableName)
                    {
                        #region Section Properties - Beam Sections ()
                        case 15: //brancheQ_NZS.LLBranch_Section
                            // 50 = 17 + 11 × 3.
                            if (IsActive(50))
                            {
                                // The id 50 in the result identifies the lower left branch
                                // section.
                                return new EditionVariableData(50, LLBranch_Section);
                            }
                            else
                            {
                                // With 50 inactive, (9, 15) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 16: //brancheQ_NZS.LLBranch_Material
                            // 51, one above the section id 50.
                            if (IsActive(51))
                            {
                                return new EditionVariableData(51, LLBranch_Material);
                            }
                            else
                            {
                                // With 51 inactive, (9, 16) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region End Tee / CC-Support / Spilce Connections Properties (Column/Branch)
                        // End tee connector material 330 before splice material 385.
                        case 237: //brancheQ_NZS.LLBranch_DC_EndTeeConnectorMaterial
                            // 330 is the start of this block, and 385 = 330 + 55.
                            if (IsActive(330))
                            {
                                return new EditionVariableData(330, LLBranch_DC_EndTeeConnectorMaterial);
                            }
                            else if (IsActive(385))
                            {
                                // Returned only when 330 is inactive and 385 is active.
                                return new EditionVariableData(385, LLBranch_Splice_Material);
                            }
                            else
                            {
                                // Both material ids are inactive.
                                break;
                            }
                        case 236: //brancheQ_NZS.LLBranch_DC_EndTeeSection
                            // 331 = 330 + 1.
                            if (IsActive(331))
                            {
                                return new EditionVariableData(331, LLBranch_DC_EndTeeSection);
                            }
                            else
                            {
                                // With 331 inactive, (9, 236) gives the invalid marker.
                                break;
                            }
                        case 272: //brancheQ_NZS.LLBranch_DC_EndTeePlateThickness
                            // 332 = 330 + 2.
                            if (IsActive(332))
                            {
                                return new EditionVariableData(332, LLBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 332 inactive, (9, 272) gives the invalid marker.
                                break;
                            }
                        case 274: //brancheQ_NZS.LLBranch_DC_EndFlangePlateThickness
                            // 333 = 330 + 3.
                            if (IsActive(333))
                            {
                                return new EditionVariableData(333, LLBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 333 inactive, (9, 274) gives the invalid marker.
                                break;
                            }
                        case 273: //brancheQ_NZS.LLBranch_DC_EndPlateThickness
                            // 335 = 330 + 5. No request in this method checks 334.
                            if (IsActive(335))
                            {
                                return new EditionVariableData(335, LLBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 335 inactive, (9, 273) gives the invalid marker.
                                break;
                            }
                        // End weld 341 before plain weld 370; sizes 342 before 371.
                        case 261: //brancheQ_NZS.LLBranch_DC_EndWeld
                            // 341 = 330 + 11, and the fallback is 370 = 330 + 40.
                            if (IsActive(341))
                            {
                                return new EditionVariableData(341, LLBranch_DC_EndWeld);
                            }
                            else if (IsActive(370))
                            {
                                // Plain weld under 370, used only when 341 is inactive.
                                return new EditionVariableData(370, LLBranch_DC_Weld);
                            }
                            else
                            {
                                // Both weld type ids are inactive.
                                break;
                            }
                        case 260: //brancheQ_NZS.LLBranch_DC_EndWeldSize
                            // 342 = 330 + 12, and the fallback is 371 = 330 + 41.
                            if (IsActive(342))
                            {
                                return new EditionVariableData(342, LLBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(371))
                            {
                                // Plain weld size under 371, used only when 342 is inactive.
                                return new EditionVariableData(371, LLBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both weld size ids are inactive.
                                break;
                            }
                        case 275: //brancheQ_NZS.LLBranch_DC_EndTeeStemFlangeWeldSize
                            // 344 = 330 + 14.
                            if (IsActive(344))
                            {
                                return new EditionVariableData(344, LLBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 344 inactive, (9, 275) gives the invalid marker.
                                break;
                            }
                        case 276: //brancheQ_NZS.LLBranch_DC_EndPlateBraceWeldClearance
                            // 345 = 330 + 15.
                            if (IsActive(345))
                            {
                                return new EditionVariableData(345, LLBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 345 inactive, (9, 276) gives the invalid marker.
                                break;
                            }
                        // Bolt 348 before 387, _HT 349 before 395, spacings 355/356 before
                        // 390/391, and edge distances 357/358 before 392/393.
                        case 234: //brancheQ_NZS.LLBranch_DC_Bolts_bolt
                            // 348 = 330 + 18, and the splice bolt is 387 = 330 + 57.
                            if (IsActive(348))
                            {
                                return new EditionVariableData(348, LLBranch_DC_Bolts_bolt);
                            }
                            else if (IsActive(387))
                            {
                                // Splice bolt under 387, used when 348 is inactive.
                                return new EditionVariableData(387, LLBranch_Splice_Bolts_bolt);
                            }
                            else
                            {
                                // Both bolt ids are inactive.
                                break;
                            }
                        case 235: //brancheQ_NZS.LLBranch_DC_Bolts_bolt_HT
                            // 349 = 330 + 19, and the splice id is 395 = 330 + 65.
                            if (IsActive(349))
                            {
                                return new EditionVariableData(349, LanguageReport.Description(LLBranch_DC_Bolts_bolt_HT));
                            }
                            else if (IsActive(395))
                            {
                                // Description text of the splice value under 395.
                                return new EditionVariableData(395, LanguageReport.Description(LLBranch_Splice_Bolts_bolt_HT));
                            }
                            else
                            {
                                // Both _HT ids are inactive.
                                break;
                            }
                        case 230: //brancheQ_NZS.LLBranch_DC_Bolts_spaH
                            // 355 = 330 + 25, then 390 = 330 + 60.
                            if (IsActive(355))
                            {
                                return new EditionVariableData(355, LLBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(390))
                            {
                                return new EditionVariableData(390, LLBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal spacing ids are inactive.
                                break;
                            }
                        case 231: //brancheQ_NZS.LLBranch_DC_Bolts_spaV
                            // 356 = 330 + 26, then 391 = 330 + 61.
                            if (IsActive(356))
                            {
                                return new EditionVariableData(356, LLBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(391))
                            {
                                return new EditionVariableData(391, LLBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical spacing ids are inactive.
                                break;
                            }
                        case 233: //brancheQ_NZS.LLBranch_DC_Leh
                            // 357 = 330 + 27, then 392 = 330 + 62.
                            if (IsActive(357))
                            {
                                return new EditionVariableData(357, LLBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(392))
                            {
                                return new EditionVariableData(392, LLBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal edge distance ids are inactive.
                                break;
                            }
                        case 232: //brancheQ_NZS.LLBranch_DC_Lev
                            // 358 = 330 + 28, then 393 = 330 + 63.
                            if (IsActive(358))
                            {
                                return new EditionVariableData(358, LLBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(393))
                            {
                                return new EditionVariableData(393, LLBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical edge distance ids are inactive.
                                break;
                            }
                        case 262: //brancheQ_NZS.LLBranch_DC_Toe_L
                            // 368 = 330 + 38.
                            if (IsActive(368))
                            {
                                return new EditionVariableData(368, LLBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 368 inactive, (9, 262) gives the invalid marker.
                                break;
                            }
                        case 263: //brancheQ_NZS.LLBranch_DC_Heel_L
                            // 369 = 330 + 39.
                            if (IsActive(369))
                            {
                                return new EditionVariableData(369, LLBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 369 inactive, (9, 263) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Section Properties - Cleat
                        case 207: //brancheQ_NZS.LLBranch_Claw_Angle
                            // 373 = 330 + 43, the first cleat id of this branch.
                            if (IsActive(373))
                            {
                                return new EditionVariableData(373, LLBranch_Claw_Angle);
                            }
                            else
                            {
                                // With 373 inactive, the cleat angle request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 208: //brancheQ_NZS.LLBranch_Claw_Material
                            // 374 = 330 + 44.
                            if (IsActive(374))
                            {
                                return new EditionVariableData(374, LLBranch_Claw_Material);
                            }
                            else
                            {
                                // With 374 inactive, the cleat material request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Bolts Section Properties - Cleat
                        case 205: //brancheQ_NZS.LLBranch_Claw_Bolts_bolt
                            // 376 = 330 + 46.
                            if (IsActive(376))
                            {
                                return new EditionVariableData(376, LLBranch_Claw_Bolts_bolt);
                            }
                            else
                            {
                                // With 376 inactive, (9, 205) gives the invalid marker.
                                break;
                            }
                        case 200: //brancheQ_NZS.LLBranch_Claw_Bolts_spaH
                            // 379 = 330 + 49.
                            if (IsActive(379))
                            {
                                return new EditionVariableData(379, LLBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 379 inactive, (9, 200) gives the invalid marker.
                                break;
                            }
                        case 206: //brancheQ_NZS.LLBranch_Claw_Bolts_bolt_HT
                            // 380 = 330 + 50.
                            if (IsActive(380))
                            {
                                return new EditionVariableData(380, LanguageReport.Description(LLBranch_Claw_Bolts_bolt_HT));
                            }
                            else
                            {
                                // With 380 inactive, the cleat _HT request gives the invalid
                                // marker.
                                break;
                            }
                        case 204: //brancheQ_NZS.LLBranch_Claw_Leh
                            // 382 = 330 + 52.
                            if (IsActive(382))
                            {
                                return new EditionVariableData(382, LLBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 382 inactive, (9, 204) gives the invalid marker.
                                break;
                            }
                        case 203: //brancheQ_NZS.LLBranch_Claw_Lev
                            // 383 = 330 + 53.
                            if (IsActive(383))
                            {
                                return new EditionVariableData(383, LLBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 383 inactive, (9, 203) gives the invalid marker.
                                break;
                            }
                        #endregion
                        // Splice thickness id 394 is 330 + 64.
                        case 77: //brancheQ_NZS.LLBranch_Splice_t
                            // Only 394 is tested for the splice thickness at this branch.
                            if (IsActive(394))
                            {
                                return new EditionVariableData(394, LLBranch_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 394 inactive, (9, 77) gives the invalid marker.
                                break;
                            }
                        default:
                            // An unlisted code at location 9 throws before any activity check.
                            throw new ArgumentException();
                    }
                    // Reached only through an inactive setting of the lower left branch.
                    break;
                #endregion
                #region switch Lower Branch EM (Location) (XIsUniversal, YIsUniversal, ColumnSection, ColumnMaterial, UniversalRight, UniversalLeft, Face and PlateOrientation are omitted)
                // Lower branch, location 8: section 61, material 62, connection block from 405,
                // cleat IDs from 448, splice IDs from 460.
                case 8:
                    // Lower is k = 4: section 17 + 44 = 61 and block start 105 + 4 × 75 = 405.
                    // Worked case: (8, 234) with 423 inactive and 462 active returns id 462 with
                    // LBranch_Splice_Bolts_bolt.
                    switch (VariableName)
                    {
                        #region Section Properties - Beam Sections ()
                        case 15: //brancheQ_NZS.LBranch_Section
                            // 61 = 17 + 11 × 4.
                            if (IsActive(61))
                            {
                                // The id 61 in the result identifies the lower branch section.
                                return new EditionVariableData(61, LBranch_Section);
                            }
                            else
                            {
                                // With 61 inactive, (8, 15) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 16: //brancheQ_NZS.LBranch_Material
                            // 62, one above the section id 61.
                            if (IsActive(62))
                            {
                                return new EditionVariableData(62, LBranch_Material);
                            }
                            else
                            {
                                // With 62 inactive, (8, 16) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region End Tee / CC-Support / Spilce Connections Properties (Column/Branch)
                        // End tee connector material 405 before splice material 460.
                        case 237: //brancheQ_NZS.LBranch_DC_EndTeeConnectorMaterial
                            // 405 is the start of this block, and 460 = 405 + 55.
                            if (IsActive(405))
                            {
                                return new EditionVariableData(405, LBranch_DC_EndTeeConnectorMaterial);
                            }
                            else if (IsActive(460))
                            {
                                // Returned only when 405 is inactive and 460 is active.
                                return new EditionVariableData(460, LBranch_Splice_Material);
                            }
                            else
                            {
                                // Both material ids are inactive.
                                break;
                            }
                        case 236: //brancheQ_NZS.LBranch_DC_EndTeeSection
                            // 406 = 405 + 1.
                            if (IsActive(406))
                            {
                                return new EditionVariableData(406, LBranch_DC_EndTeeSection);
                            }
                            else
                            {
                                // With 406 inactive, (8, 236) gives the invalid marker.
                                break;
                            }
                        case 272: //brancheQ_NZS.LBranch_DC_EndTeePlateThickness
                            // 407 = 405 + 2.
                            if (IsActive(407))
                            {
                                return new EditionVariableData(407, LBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 407 inactive, (8, 272) gives the invalid marker.
                                break;
                            }
                        case 274: //brancheQ_NZS.LBranch_DC_EndFlangePlateThickness
                            // 408 = 405 + 3.
                            if (IsActive(408))
                            {
                                return new EditionVariableData(408, LBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 408 inactive, (8, 274) gives the invalid marker.
                                break;
                            }
                        case 273: //brancheQ_NZS.LBranch_DC_EndPlateThickness
                            // 410 = 405 + 5. No request in this method checks 409.
                            if (IsActive(410))
                            {
                                return new EditionVariableData(410, LBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 410 inactive, (8, 273) gives the invalid marker.
                                break;
                            }
                        // End weld 416 before plain weld 445; sizes 417 before 446.
                        case 261: //brancheQ_NZS.LBranch_DC_EndWeld
                            // 416 = 405 + 11, and the fallback is 445 = 405 + 40.
                            if (IsActive(416))
                            {
                                return new EditionVariableData(416, LBranch_DC_EndWeld);
                            }
                            else if (IsActive(445))
                            {
                                // Plain weld under 445, used only when 416 is inactive.
                                return new EditionVariableData(445, LBranch_DC_Weld);
                            }
                            else
                            {
                                // Both weld type ids are inactive.
                                break;
                            }
                        case 260: //brancheQ_NZS.LBranch_DC_EndWeldSize
                            // 417 = 405 + 12, and the fallback is 446 = 405 + 41.
                            if (IsActive(417))
                            {
                                return new EditionVariableData(417, LBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(446))
                            {
                                // Plain weld size under 446, used only when 417 is inactive.
                                return new EditionVariableData(446, LBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both weld size ids are inactive.
                                break;
                            }
                        case 275: //brancheQ_NZS.LBranch_DC_EndTeeStemFlangeWeldSize
                            // 419 = 405 + 14.
                            if (IsActive(419))
                            {
                                return new EditionVariableData(419, LBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 419 inactive, (8, 275) gives the invalid marker.
                                break;
                            }
                        case 276: //brancheQ_NZS.LBranch_DC_EndPlateBraceWeldClearance
                            // 420 = 405 + 15.
                            if (IsActive(420))
                            {
                                return new EditionVariableData(420, LBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 420 inactive, (8, 276) gives the invalid marker.
                                break;
                            }
                        // Bolt 423 before 462, _HT 424 before 470, spacings 430/431 before
                        // 465/466, and edge distances 432/433 before 467/468.
                        case 234: //brancheQ_NZS.LBranch_DC_Bolts_bolt
                            // 423 = 405 + 18, and the splice bolt is 462 = 405 + 57.
                            if (IsActive(423))
                            {
                                return new EditionVariableData(423, LBranch_DC_Bolts_bolt);
                            }
                            else if (IsActive(462))
                            {
                                // Splice bolt under 462, used when 423 is inactive.
                                return new EditionVariableData(462, LBranch_Splice_Bolts_bolt);
                            }
                            else
                            {
                                // Both bolt ids are inactive.
                                break;
                            }
                        case 235: //brancheQ_NZS.LBranch_DC_Bolts_bolt_HT
                            // 424 = 405 + 19, and the splice id is 470 = 405 + 65.
                            if (IsActive(424))
                            {
                                return new EditionVariableData(424, LanguageReport.Description(LBranch_DC_Bolts_bolt_HT));
                            }
                            else if (IsActive(470))
                            {
                                // Description text of the splice value under 470.
                                return new EditionVariableData(470, LanguageReport.Description(LBranch_Splice_Bolts_bolt_HT));
                            }
                            else
                            {
                                // Both _HT ids are inactive.
                                break;
                            }
                        case 230: //brancheQ_NZS.LBranch_DC_Bolts_spaH
                            // 430 = 405 + 25, then 465 = 405 + 60.
                            if (IsActive(430))
                            {
                                return new EditionVariableData(430, LBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(465))
                            {
                                return new EditionVariableData(465, LBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal spacing ids are inactive.
                                break;
                            }
                        case 231: //brancheQ_NZS.LBranch_DC_Bolts_spaV
                            // 431 = 405 + 26, then 466 = 405 + 61.
                            if (IsActive(431))
                            {
                                return new EditionVariableData(431, LBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(466))
                            {
                                return new EditionVariableData(466, LBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical spacing ids are inactive.
                                break;
                            }
                        case 233: //brancheQ_NZS.LBranch_DC_Leh
                            // 432 = 405 + 27, then 467 = 405 + 62.
                            if (IsActive(432))
                            {
                                return new EditionVariableData(432, LBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(467))
                            {
                                return new EditionVariableData(467, LBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal edge distance ids are inactive.
                                break;
                            }
                        case 232: //brancheQ_NZS.LBranch_DC_Lev
                            // 433 = 405 + 28, then 468 = 405 + 63.
                            if (IsActive(433))
                            {
                                return new EditionVariableData(433, LBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(468))
                            {
                                return new EditionVariableData(468, LBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical edge distance ids are inactive.
                                break;
                            }
                        case 262: //brancheQ_NZS.LBranch_DC_Toe_L
                            // 443 = 405 + 38.
                            if (IsActive(443))
                            {
                                return new EditionVariableData(443, LBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 443 inactive, (8, 262) gives the invalid marker.
                                break;
                            }
                        case 263: //brancheQ_NZS.LBranch_DC_Heel_L
                            // 444 = 405 + 39.
                            if (IsActive(444))
                            {
                                return new EditionVariableData(444, LBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 444 inactive, (8, 263) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Section Properties - Cleat
                        case 207: //brancheQ_NZS.LBranch_Claw_Angle
                            // 448 = 405 + 43, the first cleat id of this branch.
                            if (IsActive(448))
                            {
                                return new EditionVariableData(448, LBranch_Claw_Angle);
                            }
                            else
                            {
                                // With 448 inactive, the cleat angle request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 208: //brancheQ_NZS.LBranch_Claw_Material
                            // 449 = 405 + 44.
                            if (IsActive(449))
                            {
                                return new EditionVariableData(449, LBranch_Claw_Material);
                            }
                            else
                            {
                                // With 449 inactive, the cleat material request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Bolts Section Properties - Cleat
                        case 205: //brancheQ_NZS.LBranch_Claw_Bolts_bolt
                            // 451 = 405 + 46.
                            if (IsActive(451))
                            {
                                return new EditionVariableData(451, LBranch_Claw_Bolts_bolt);
                            }
                            else
                            {
                                // With 451 inactive, (8, 205) gives the invalid marker.
                                break;
                            }
                        case 200: //brancheQ_NZS.LBranch_Claw_Bolts_spaH
                            // 454 = 405 + 49.
                            if (IsActive(454))
                            {
                                return new EditionVariableData(454, LBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 454 inactive, (8, 200) gives the invalid marker.
                                break;
                            }
                        case 206: //brancheQ_NZS.LBranch_Claw_Bolts_bolt_HT
                            // 455 = 405 + 50.
                            if (IsActive(455))
                            {
                                return new EditionVariableData(455, LanguageReport.Description(LBranch_Claw_Bolts_bolt_HT));
                            }
                            else
                            {
                                // With 455 inactive, the cleat _HT request gives the invalid
                                // marker.
                                break;
                            }
                        case 204: //brancheQ_NZS.LBranch_Claw_Leh
                            // 457 = 405 + 52.
                            if (IsActive(457))
                            {
                                return new EditionVariableData(457, LBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 457 inactive, (8, 204) gives the invalid marker.
                                break;
                            }
                        case 203: //brancheQ_NZS.LBranch_Claw_Lev
                            // 458 = 405 + 53.
                            if (IsActive(458))
                            {
                                return new EditionVariableData(458, LBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 458 inactive, (8, 203) gives the invalid marker.
                                break;
                            }
                        #endregion
                        // Splice thickness id 469 is 405 + 64.
                        case 77: //brancheQ_NZS.LBranch_Splice_t
                            // Only 469 is tested for the splice thickness at this branch.
                            if (IsActive(469))
                            {
                                return new EditionVariableData(469, LBranch_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 469 inactive, (8, 77) gives the invalid marker.
                                break;
                            }
                        default:
                            // An unlisted code at location 8 throws before any activity check.
                            throw new ArgumentException();
                    }
                    // Reached only through an inactive setting of the lower branch.
                    break;
                #endregion
                #region switch Lower Right Branch EM (Location) (XIsUniversal, YIsUniversal, ColumnSection, ColumnMaterial, UniversalRight, UniversalLeft, Face and PlateOrientation are omitted)
                // Lower right branch: section 72, material 73, connection block from 480, cleat
                // IDs from 523, splice IDs from 535. This is the last branch block; its highest id
                // is 545 (480 + 65).
                case 10:
                    // Lower right is k = 5: section 17 + 55 = 72 and block start 105 + 5 × 75 =
                    // 480.
                    switch (VariableName)
                    {
                        #region Section Properties - Beam Sections ()
                        case 15: //brancheQ_NZS.LRBranch_Section
                            // 72 = 17 + 11 × 5, the highest branch section id.
                            if (IsActive(72))
                            {
                                // The id 72 in the result identifies the lower right branch
                                // section.
                                return new EditionVariableData(72, LRBranch_Section);
                            }
                            else
                            {
                                // With 72 inactive, (10, 15) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 16: //brancheQ_NZS.LRBranch_Material
                            // 73, one above the section id 72.
                            if (IsActive(73))
                            {
                                return new EditionVariableData(73, LRBranch_Material);
                            }
                            else
                            {
                                // With 73 inactive, (10, 16) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region End Tee / CC-Support / Spilce Connections Properties (Column/Branch)
                        // End tee connector material 480 before splice material 535.
                        case 237: //brancheQ_NZS.LRBranch_DC_EndTeeConnectorMaterial
                            // 480 is the start of this block, and 535 = 480 + 55.
                            if (IsActive(480))
                            {
                                return new EditionVariableData(480, LRBranch_DC_EndTeeConnectorMaterial);
                            }
                            else if (IsActive(535))
                            {
                                // Returned only when 480 is inactive and 535 is active.
                                return new EditionVariableData(535, LRBranch_Splice_Material);
                            }
                            else
                            {
                                // Both material ids are inactive.
                                break;
                            }
                        case 236: //brancheQ_NZS.LRBranch_DC_EndTeeSection
                            // 481 = 480 + 1.
                            if (IsActive(481))
                            {
                                return new EditionVariableData(481, LRBranch_DC_EndTeeSection);
                            }
                            else
                            {
                                // With 481 inactive, (10, 236) gives the invalid marker.
                                break;
                            }
                        case 272: //brancheQ_NZS.LRBranch_DC_EndTeePlateThickness
                            // 482 = 480 + 2.
                            if (IsActive(482))
                            {
                                return new EditionVariableData(482, LRBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 482 inactive, (10, 272) gives the invalid marker.
                                break;
                            }
                        case 274: //brancheQ_NZS.LRBranch_DC_EndFlangePlateThickness
                            // 483 = 480 + 3.
                            if (IsActive(483))
                            {
                                return new EditionVariableData(483, LRBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 483 inactive, (10, 274) gives the invalid marker.
                                break;
                            }
                        case 273: //brancheQ_NZS.LRBranch_DC_EndPlateThickness
                            // 485 = 480 + 5. No request in this method checks 484.
                            if (IsActive(485))
                            {
                                return new EditionVariableData(485, LRBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 485 inactive, (10, 273) gives the invalid marker.
                                break;
                            }
                        // End weld 491 before plain weld 520; sizes 492 before 521.
                        case 261: //brancheQ_NZS.LRBranch_DC_EndWeld
                            // 491 = 480 + 11, and the fallback is 520 = 480 + 40.
                            if (IsActive(491))
                            {
                                return new EditionVariableData(491, LRBranch_DC_EndWeld);
                            }
                            else if (IsActive(520))
                            {
                                // Plain weld under 520, used only when 491 is inactive.
                                return new EditionVariableData(520, LRBranch_DC_Weld);
                            }
                            else
                            {
                                // Both weld type ids are inactive.
                                break;
                            }
                        case 260: //brancheQ_NZS.LRBranch_DC_EndWeldSize
                            // 492 = 480 + 12, and the fallback is 521 = 480 + 41.
                            if (IsActive(492))
                            {
                                return new EditionVariableData(492, LRBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(521))
                            {
                                // Plain weld size under 521, used only when 492 is inactive.
                                return new EditionVariableData(521, LRBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both weld size ids are inactive.
                                break;
                            }
                        case 275: //brancheQ_NZS.LRBranch_DC_EndTeeStemFlangeWeldSize
                            // 494 = 480 + 14.
                            if (IsActive(494))
                            {
                                return new EditionVariableData(494, LRBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 494 inactive, (10, 275) gives the invalid marker.
                                break;
                            }
                        case 276: //brancheQ_NZS.LRBranch_DC_EndPlateBraceWeldClearance
                            // 495 = 480 + 15.
                            if (IsActive(495))
                            {
                                return new EditionVariableData(495, LRBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 495 inactive, (10, 276) gives the invalid marker.
                                break;
                            }
                        // Bolt 498 before 537, _HT 499 before 545, spacings 505/506 before
                        // 540/541, and edge distances 507/508 before 542/543.
                        case 234: //brancheQ_NZS.LRBranch_DC_Bolts_bolt
                            // 498 = 480 + 18, and the splice bolt is 537 = 480 + 57.
                            if (IsActive(498))
                            {
                                return new EditionVariableData(498, LRBranch_DC_Bolts_bolt);
                            }
                            else if (IsActive(537))
                            {
                                // Splice bolt under 537, used when 498 is inactive.
                                return new EditionVariableData(537, LRBranch_Splice_Bolts_bolt);
                            }
                            else
                            {
                                // Both bolt ids are inactive.
                                break;
                            }
                        case 235: //brancheQ_NZS.LRBranch_DC_Bolts_bolt_HT
                            // 499 = 480 + 19, and the splice id is 545 = 480 + 65.
                            if (IsActive(499))
                            {
                                return new EditionVariableData(499, LanguageReport.Description(LRBranch_DC_Bolts_bolt_HT));
                            }
                            else if (IsActive(545))
                            {
                                // Description text of the splice value under 545, the highest id
                                // this method checks.
                                return new EditionVariableData(545, LanguageReport.Description(LRBranch_Splice_Bolts_bolt_HT));
                            }
                            else
                            {
                                // Both _HT ids are inactive.
                                break;
                            }
                        case 230: //brancheQ_NZS.LRBranch_DC_Bolts_spaH
                            // 505 = 480 + 25, then 540 = 480 + 60.
                            if (IsActive(505))
                            {
                                return new EditionVariableData(505, LRBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(540))
                            {
                                return new EditionVariableData(540, LRBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal spacing ids are inactive.
                                break;
                            }
                        case 231: //brancheQ_NZS.LRBranch_DC_Bolts_spaV
                            // 506 = 480 + 26, then 541 = 480 + 61.
                            if (IsActive(506))
                            {
                                return new EditionVariableData(506, LRBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(541))
                            {
                                return new EditionVariableData(541, LRBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical spacing ids are inactive.
                                break;
                            }
                        case 233: //brancheQ_NZS.LRBranch_DC_Leh
                            // 507 = 480 + 27, then 542 = 480 + 62.
                            if (IsActive(507))
                            {
                                return new EditionVariableData(507, LRBranch_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(542))
                            {
                                return new EditionVariableData(542, LRBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both horizontal edge distance ids are inactive.
                                break;
                            }
                        case 232: //brancheQ_NZS.LRBranch_DC_Lev
                            // 508 = 480 + 28, then 543 = 480 + 63.
                            if (IsActive(508))
                            {
                                return new EditionVariableData(508, LRBranch_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            else if (IsActive(543))
                            {
                                return new EditionVariableData(543, LRBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // Both vertical edge distance ids are inactive.
                                break;
                            }
                        case 262: //brancheQ_NZS.LRBranch_DC_Toe_L
                            // 518 = 480 + 38.
                            if (IsActive(518))
                            {
                                return new EditionVariableData(518, LRBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 518 inactive, (10, 262) gives the invalid marker.
                                break;
                            }
                        case 263: //brancheQ_NZS.LRBranch_DC_Heel_L
                            // 519 = 480 + 39.
                            if (IsActive(519))
                            {
                                return new EditionVariableData(519, LRBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 519 inactive, (10, 263) gives the invalid marker.
                                break;
                            }
                        #endregion
                        #region Section Properties - Cleat
                        case 207: //brancheQ_NZS.LRBranch_Claw_Angle
                            // 523 = 480 + 43, the first cleat id of this branch.
                            if (IsActive(523))
                            {
                                return new EditionVariableData(523, LRBranch_Claw_Angle);
                            }
                            else
                            {
                                // With 523 inactive, the cleat angle request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Materials
                        case 208: //brancheQ_NZS.LRBranch_Claw_Material
                            // 524 = 480 + 44.
                            if (IsActive(524))
                            {
                                return new EditionVariableData(524, LRBranch_Claw_Material);
                            }
                            else
                            {
                                // With 524 inactive, the cleat material request gives the invalid
                                // marker.
                                break;
                            }
                        #endregion
                        #region Bolts Section Properties - Cleat
                        case 205: //brancheQ_NZS.LRBranch_Claw_Bolts_bolt
                            // 526 = 480 + 46.
                            if (IsActive(526))
                            {
                                return new EditionVariableData(526, LRBranch_Claw_Bolts_bolt);
                            }
                            else
                            {
                                // With 526 inactive, (10, 205) gives the invalid marker.
                                break;
                            }
                        case 200: //brancheQ_NZS.LRBranch_Claw_Bolts_spaH
                            // 529 = 480 + 49.
                            if (IsActive(529))
                            {
                                return new EditionVariableData(529, LRBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 529 inactive, (10, 200) gives the invalid marker.
                                break;
                            }
                        case 206: //brancheQ_NZS.LRBranch_Claw_Bolts_bolt_HT
                            // 530 = 480 + 50.
                            if (IsActive(530))
                            {
                                return new EditionVariableData(530, LanguageReport.Description(LRBranch_Claw_Bolts_bolt_HT));
                            }
                            else
                            {
                                // With 530 inactive, the cleat _HT request gives the invalid
                                // marker.
                                break;
                            }
                        case 204: //brancheQ_NZS.LRBranch_Claw_Leh
                            // 532 = 480 + 52.
                            if (IsActive(532))
                            {
                                return new EditionVariableData(532, LRBranch_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 532 inactive, (10, 204) gives the invalid marker.
                                break;
                            }
                        case 203: //brancheQ_NZS.LRBranch_Claw_Lev
                            // 533 = 480 + 53.
                            if (IsActive(533))
                            {
                                return new EditionVariableData(533, LRBranch_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 533 inactive, (10, 203) gives the invalid marker.
                                break;
                            }
                        #endregion
                        // Splice thickness id 544 is 480 + 64.
                        case 77: //brancheQ_NZS.LRBranch_Splice_t
                            // Only 544 is tested for the splice thickness at this branch.
                            if (IsActive(544))
                            {
                                return new EditionVariableData(544, LRBranch_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 544 inactive, (10, 77) gives the invalid marker.
                                break;
                            }
                        default:
                            // An unlisted code at location 10 throws before any activity check.
                            throw new ArgumentException();
                    }
                    // Reached only through an inactive setting of the lower right branch.
                    break;
                #endregion
                #region switch Upper Chord Connection (Location) (ChordIsUniversal, LeftSection, LeftMaterial, LeftBrace, RightSection, RightMaterial and RightBrace are omitted)
                // Upper chord connection: only the butt plate weld type and its size are read,
                // under IDs 89 and 90. Request codes 260 and 261 mean weld size and weld type
                // here, just as at the branches.
                case 21:
                    // Only codes 260 and 261 are accepted at location 21; the other 25 branch
                    // codes throw.
                    switch (VariableName)
                    {
                        #region Butt Plate Welds
                        // No fallback here. The size id (90) is one above the weld type id (89),
                        // although the size case is listed first.
                        case 260: //ChordConnectionNZS.UChordCnx_DW_BP_welds_Weld_Size
                            // Id 90 is tested alone. Unlike the branches, this location has no
                            // second weld to fall back on.
                            if (IsActive(90))
                            {
                                // The butt plate weld size is a length, so it is returned as
                                // unit-converted text under id 90.
                                return new EditionVariableData(90, UChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 90 inactive, (21, 260) gives the invalid marker even when
                                // the weld type 89 is active.
                                break;
                            }
                        // Weld type request, checked against id 89.
                        case 261: //ChordConnectionNZS.UChordCnx_DW_BP_welds_Weld
                            if (IsActive(89))
                            {
                                // The weld type is passed as held, with no unit step.
                                return new EditionVariableData(89, UChordCnx_DW_BP_welds_Weld);
                            }
                            else
                            {
                                // With 89 inactive, (21, 261) gives the invalid marker.
                                break;
                            }
                        #endregion
                        // Any other request at this location throws, including branch codes such
                        // as 15 and 16.
                        default:
                            throw new ArgumentException();
                    }
                    // Reached only when the tested butt plate id is inactive.
                    break;
                #endregion
                #region switch Lower Chord Connection (Location) (ChordIsUniversal, LeftSection, LeftMaterial, LeftBrace, RightSection, RightMaterial and RightBrace are omitted)
                // Lower chord connection: IDs 97 and 98, each 8 above the matching upper chord
                // connection id.
                case 22:
                    // The same two codes as location 21, read from the lower chord connection
                    // fields.
                    switch (VariableName)
                    {
                        #region Butt Plate Welds
                        case 260: //ChordConnectionNZS.LChordCnx_DW_BP_welds_Weld_Size
                            // 98 = 90 + 8.
                            if (IsActive(98))
                            {
                                // Returned as unit-converted text under id 98.
                                return new EditionVariableData(98, LChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
                            }
                            else
                            {
                                // With 98 inactive, (22, 260) gives the invalid marker.
                                break;
                            }
                        // Weld type request for the lower chord connection.
                        case 261: //ChordConnectionNZS.LChordCnx_DW_BP_welds_Weld
                            // 97 = 89 + 8.
                            if (IsActive(97))
                            {
                                // The weld type is passed as held.
                                return new EditionVariableData(97, LChordCnx_DW_BP_welds_Weld);
                            }
                            else
                            {
                                // With 97 inactive, (22, 261) gives the invalid marker.
                                break;
                            }
                        #endregion
                        default:
                            // Any code other than 260 and 261 throws here as well.
                            throw new ArgumentException();
                    }
                    // Reached only when the tested lower butt plate id is inactive.
                    break;
                #endregion
                // An unknown Location throws. This includes 1 to 4 and 11 to 20, which lie between
                // handled values.
                default:
                    // Thrown before any IsActive call, so an unknown location never consults
                    // activity state.
                    throw new ArgumentException();
            }
            // Reached only when a known request at a known location has no active id. The caller
            // gets the invalid marker, not an exception.
            return EditionVariableData.CreateAsInvalid();
            #endregion
        }
        #endregion
    }
}
