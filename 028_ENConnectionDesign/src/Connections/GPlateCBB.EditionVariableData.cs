/*
 * Turns two integer codes, a joint location and a variable number, into the value the editor shows
 * for one part of a GPlateCBB connection, together with the id that value is known by. The lookup
 * is a two-level switch: the outer level picks the location, the inner level picks the variable,
 * and each leaf calls IsActive with one or two ids before it builds anything. Ids repeat in
 * strides across the symmetric parts: the right and left end plates differ by 33, and each
 * corner's weld pair and brace differ from the upper right ones by 77, 154 or 231. The method
 * itself assigns nothing; it only reads the connection's properties and the answers from IsActive,
 * so calls can come in any order.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Core;
using System;

namespace ENConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, ENConnectionDesign.Connections.IGPlateCBB, IConnection
    {
        /// <summary>
        /// Maps a joint location and a design variable to the value shown for editing. Each
        /// accepted pair yields either an EditionVariableData tagged with the id passed to
        /// IsActive, or, when that id is inactive, the invalid result at the end. A location or
        /// variable this switch does not list throws ArgumentException instead, so adding a
        /// variable to the editor needs a new case here before it can be asked for.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location numbers are not in order and the two sides are not symmetric: 2 is the
            // right beam and 1 the left, 19 and 20 are the right and left column end plates, and
            // the upper right, upper left, lower left and lower right corners use 12/11/5,
            // 14/13/7, 16/15/9 and 18/17/10. Keep the pairing of location, variable and id exactly
            // as listed when editing.
            switch (Location)
            {
                // Column location: only section and material can be edited.
                case 0:
                    // Location 0 accepts only variables 35 and 36. Any other number throws at the
                    // default, even 15 or 16, which the beam locations accept.
                    switch (VariableName)
                    {
                        // The id is tested before the value is built, so Column_Section is read
                        // only when id 45 is active. When the test is false, control goes to the
                        // break that follows, not to the default.
                        case 35: if (IsActive(45)) return new EditionVariableData(45, Column_Section);
                            // This break leaves only the inner switch. The outer case's own break
                            // then leaves the outer switch, so an inactive id ends at
                            // CreateAsInvalid and no other case is tried.
                            break;
                        // Column_Material goes to the two-argument constructor unchanged, with no
                        // unit conversion or text formatting, the same as the section before it.
                        case 36: if (IsActive(46)) return new EditionVariableData(46, Column_Material);
                            break;
                        // An unlisted variable for a known location is a caller error, not an
                        // inactive value, so it throws rather than falling through to the invalid
                        // result.
                        default:throw new System.ArgumentException();
                    }
                    // Control reaches this break only after an inner case found its id inactive,
                    // because every other inner path either returns or throws. C# does not let a
                    // reachable case section fall into the next label, so the break is required.
                    break;
                // Right beam. Variables 15 and 16 mean section and material here, and the left
                // beam at location 1 uses the same variable numbers with its own IDs.
                case 2:
                    // Example: Location 2 with VariableName 16 and id 51 active returns
                    // EditionVariableData(51, RightBeam_Material). With 51 inactive it returns the
                    // invalid result, and with VariableName 17 it throws.
                    switch (VariableName)
                    {
                        // Id 52 lies between the right beam ids 50 and 51 and the left beam ids 53
                        // and 54, but no case in this method returns it.
                        case 15: if (IsActive(50)) return new EditionVariableData(50, RightBeam_Section);
                            break;
                        case 16: if (IsActive(51)) return new EditionVariableData(51, RightBeam_Material);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Left beam. Its 53 and 54 are ids passed to IsActive, not variable numbers. The
                // id 54 here has no link to variable 54, which the end plate locations 19 and 20
                // use for material.
                case 1:
                    switch (VariableName)
                    {
                        case 15: if (IsActive(53)) return new EditionVariableData(53, LeftBeam_Section);
                            break;
                        // Each side's ids are tested on their own. If the right beam's id 51 is
                        // active but 54 is not, a request for the left beam material still gives
                        // the invalid result.
                        case 16: if (IsActive(54)) return new EditionVariableData(54, LeftBeam_Material);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Right column end plate. Its cases are listed in rising id order, from 109 to
                // 140, so the variable numbers jump around as 54, 50, 95, 41 and so on. Within a
                // location, a case's position does not affect which one matches.
                case 19:
                    switch (VariableName)
                    {
                        // The end plate material, like the section and material values at other
                        // locations, goes in as it is stored. Only thicknesses, distances,
                        // spacings and weld sizes go through ToUnitSystem and ToSmartString.
                        case 54: if (IsActive(109)) return new EditionVariableData(109, RightColumnEndplateMaterial);
                            break;
                        // Lengths are converted to the current unit system and formatted as text
                        // before they go into the edit data, so the editor receives a display
                        // string and not the raw number.
                        case 50: if (IsActive(110)) return new EditionVariableData(110, RightColumnTp.ToUnitSystem().ToSmartString());
                            break;
                        // The conversion calls sit inside the return expression, after the
                        // IsActive(111) test. A flush extension distance whose id is inactive is
                        // therefore never converted or formatted.
                        case 95: if (IsActive(111)) return new EditionVariableData(111, RightColumnFlushExtensionDistance.ToUnitSystem().ToSmartString());
                            break;
                        // Weld sizes also pass "z" as the third argument; every weld size case in
                        // this method does, and no other value type does.
                        case 41: if (IsActive(115)) return new EditionVariableData(115, RightColumnBeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            // Weld ids at this location skip numbers: top flange 115, bottom
                            // flange 118, web shear 120. This method never returns ids 112 to 114,
                            // 116, 117 or 119.
                            break;
                        case 42: if (IsActive(118)) return new EditionVariableData(118, RightColumnBeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 43: if (IsActive(120)) return new EditionVariableData(120, RightColumnWebShearWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        // The bolt itself goes in unconverted. Each of the four cases after it
                        // passes one bolt option through Description: two for the column plate
                        // bolts and two for the end plate bolts, with ids 122 to 125 in that
                        // order.
                        case 30: if (IsActive(121)) return new EditionVariableData(121, RightColumnBolt);
                            break;
                        // Bolt options given as HT or slot settings are returned as localized
                        // description text from the report language strings, not as the raw
                        // setting.
                        case 31: if (IsActive(122)) return new EditionVariableData(122, LanguageStrings.LanguageReport.Description(RightColumnColumnPlateBoltsBoltHT));
                            break;
                        case 32: if (IsActive(123)) return new EditionVariableData(123, LanguageStrings.LanguageReport.Description(RightColumnColumnPlateBoltsBoltVertSlot));
                            break;
                        case 33: if (IsActive(124)) return new EditionVariableData(124, LanguageStrings.LanguageReport.Description(RightColumnEndPlateBoltsBoltHT));
                            break;
                        case 34: if (IsActive(125)) return new EditionVariableData(125, LanguageStrings.LanguageReport.Description(RightColumnEndPlateBoltsBoltVertSlot));
                            break;
                        // Variable 27 is not listed between 26 and 28. Location 19 with
                        // VariableName 27 therefore throws at the default instead of giving the
                        // invalid result.
                        case 26: if (IsActive(126)) return new EditionVariableData(126, RightColumnSpaH.ToUnitSystem().ToSmartString());
                            break;
                        // Here Lev uses variable 28 and Leh uses 29, giving ids 127 and 128. The
                        // brace locations use other variable numbers for their Leh and Lev values,
                        // so these two numbers are accepted only at locations 19 and 20.
                        case 28: if (IsActive(127)) return new EditionVariableData(127, RightColumnLev.ToUnitSystem().ToSmartString());
                            break;
                        case 29: if (IsActive(128)) return new EditionVariableData(128, RightColumnLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 91: if (IsActive(130)) return new EditionVariableData(130, RightColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString());
                            // Variable numbers and IDs do not rise together in this block, for
                            // example 91 maps to 130 and 87 to 131. Copy the pairs and do not
                            // renumber them in sequence.
                            break;
                        case 87: if (IsActive(131)) return new EditionVariableData(131, RightColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        // The four bolt rows give their spacing and distance ids in pairs with
                        // gaps between them: outer top 130/131, inner top 133/134, inner bottom
                        // 136/137, outer bottom 139/140. This method never returns ids 129, 132,
                        // 135 or 138.
                        case 88: if (IsActive(133)) return new EditionVariableData(133, RightColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 92: if (IsActive(134)) return new EditionVariableData(134, RightColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 89: if (IsActive(136)) return new EditionVariableData(136, RightColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 93: if (IsActive(137)) return new EditionVariableData(137, RightColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 94: if (IsActive(139)) return new EditionVariableData(139, RightColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
                            break;
                        // Id 140 is the last id for the right end plate, and the left end plate at
                        // location 20 starts at 142. Neither side returns 141.
                        case 90: if (IsActive(140)) return new EditionVariableData(140, RightColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        // The default also rejects numbers that are valid at other locations, such
                        // as 15, 35, or the brace and corner weld variables from 200 up.
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Left column end plate. It mirrors location 19 variable for variable, with every
                // id shifted by 33 (109 to 142, 140 to 173).
                case 20:
                    // Example of the offset: Location 20 with VariableName 41 tests id 148, which
                    // is 115 + 33. If that id is active, it returns
                    // LeftColumnBeamTopFlangeWeldSize, converted and formatted, with "z" as the
                    // third argument.
                    switch (VariableName)
                    {
                        // Each case here reads the Left-prefixed property that matches the
                        // Right-prefixed one read for the same variable at location 19. A change
                        // to one side needs the same change, and the same id shifted by 33, on the
                        // other.
                        case 54: if (IsActive(142)) return new EditionVariableData(142, LeftColumnEndplateMaterial);
                            break;
                        case 50: if (IsActive(143)) return new EditionVariableData(143, LeftColumnTp.ToUnitSystem().ToSmartString());
                            break;
                        case 95: if (IsActive(144)) return new EditionVariableData(144, LeftColumnFlushExtensionDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 41: if (IsActive(148)) return new EditionVariableData(148, LeftColumnBeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 42: if (IsActive(151)) return new EditionVariableData(151, LeftColumnBeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 43: if (IsActive(153)) return new EditionVariableData(153, LeftColumnWebShearWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        // The left bolt id 154 is 121 + 33. The bolt is passed without conversion,
                        // as on the right side.
                        case 30: if (IsActive(154)) return new EditionVariableData(154, LeftColumnBolt);
                            break;
                        case 31: if (IsActive(155)) return new EditionVariableData(155, LanguageStrings.LanguageReport.Description(LeftColumnColumnPlateBoltsBoltHT));
                            break;
                        case 32: if (IsActive(156)) return new EditionVariableData(156, LanguageStrings.LanguageReport.Description(LeftColumnColumnPlateBoltsBoltVertSlot));
                            break;
                        case 33: if (IsActive(157)) return new EditionVariableData(157, LanguageStrings.LanguageReport.Description(LeftColumnEndPlateBoltsBoltHT));
                            break;
                        case 34: if (IsActive(158)) return new EditionVariableData(158, LanguageStrings.LanguageReport.Description(LeftColumnEndPlateBoltsBoltVertSlot));
                            break;
                        case 26: if (IsActive(159)) return new EditionVariableData(159, LeftColumnSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 28: if (IsActive(160)) return new EditionVariableData(160, LeftColumnLev.ToUnitSystem().ToSmartString());
                            break;
                        case 29: if (IsActive(161)) return new EditionVariableData(161, LeftColumnLeh.ToUnitSystem().ToSmartString());
                            break;
                        // Like the right side, the left bolt rows leave gaps. Ids 162, 165, 168
                        // and 171, which are 129, 132, 135 and 138 plus 33, are never returned.
                        case 91: if (IsActive(163)) return new EditionVariableData(163, LeftColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 87: if (IsActive(164)) return new EditionVariableData(164, LeftColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 88: if (IsActive(166)) return new EditionVariableData(166, LeftColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 92: if (IsActive(167)) return new EditionVariableData(167, LeftColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 89: if (IsActive(169)) return new EditionVariableData(169, LeftColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 93: if (IsActive(170)) return new EditionVariableData(170, LeftColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 94: if (IsActive(172)) return new EditionVariableData(172, LeftColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 90: if (IsActive(173)) return new EditionVariableData(173, LeftColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;
                        // Locations 19 and 20 accept exactly the same variable numbers. A variable
                        // can never be valid on one end plate and throw on the other.
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Weld at the column connection of the upper right corner. Here the size id, 179,
                // is one more than the weld id, 178, although the size variable 260 is listed
                // first.
                case 12:
                    // The corner weld locations accept only variables 260 and 261. These are the
                    // same two numbers the brace locations use for a weld size and a weld.
                    switch (VariableName)
                    {
                        case 260: if (IsActive(179)) return new EditionVariableData(179, URColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        // The weld itself goes in unconverted. Only its size, in the case before
                        // it, gets unit conversion, formatting and the "z" argument.
                        case 261: if (IsActive(178)) return new EditionVariableData(178, URColCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // The beam connection weld in the same corner follows the same pattern: 260 maps
                // to 181 and 261 to 180.
                case 11:
                    // Beam connection weld of the upper right corner. Its ids 180 and 181 follow
                    // the column connection's 178 and 179, so the corner's four weld ids run
                    // without a gap.
                    switch (VariableName)
                    {
                        case 260: if (IsActive(181)) return new EditionVariableData(181, URBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 261: if (IsActive(180)) return new EditionVariableData(180, URBeamCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Upper right brace. Several variables can belong to two alternative connection
                // types. The first IsActive test covers the one with the DC prefix; only if that
                // id is inactive is the Splice (or for welds the second DC) id tried, and if
                // neither is active the invalid result is returned. If both IDs were ever active
                // at once, the first one would always win.
                case 5:
                    // Variables here fall into groups by property prefix: DC (230 to 237, 260 to
                    // 263, 272 to 275), Claw (200 and 203 to 208) and Splice, which reuses some DC
                    // numbers and adds 77. Claw numbers 201 and 202, like any other unlisted
                    // number, throw.
                    switch (VariableName)
                    {
                        case 237: if (IsActive(189)) return new EditionVariableData(189, URBrace_DC_EndTeeConnectorMaterial);
                                // Material 237 reaches the Splice material only when end tee
                                // connector material 189 is inactive.
                                if (IsActive(238)) return new EditionVariableData(238, URBrace_Splice_Material);
                            break;
                        // The end tee section (variable 236) has only the DC id 190 and no Splice
                        // alternative. With 190 inactive the result is invalid, even when Splice
                        // ids are active.
                        case 236: if (IsActive(190)) return new EditionVariableData(190, URBrace_DC_EndTeeSection);
                            break;
                        // The three thickness variables are listed as 272, 274 and 273 and map to
                        // ids 191, 192 and 194. Id 193 is not returned here.
                        case 272: if (IsActive(191)) return new EditionVariableData(191, URBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274: if (IsActive(192)) return new EditionVariableData(192, URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273: if (IsActive(194)) return new EditionVariableData(194, URBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        // Two different welds share variable 261, so the id returned tells the
                        // caller which one is being edited: 198 for the end weld, 223 for the
                        // other one.
                        case 261: if (IsActive(198)) return new EditionVariableData(198, URBrace_DC_EndWeld);
                                if (IsActive(223)) return new EditionVariableData(223, URBrace_DC_Weld);
                            break;
                        // Each weld's size id is its weld id plus one: 198 and 199 for the end
                        // weld, 223 and 224 for the other weld. Variables 260 and 261 therefore
                        // try their two ids in the same order.
                        case 260: if (IsActive(199)) return new EditionVariableData(199, URBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                                if (IsActive(224)) return new EditionVariableData(224, URBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        // The stem flange weld size has no weld entry of its own in this switch
                        // and no fallback. Like every other weld size, it passes "z".
                        case 275: if (IsActive(201)) return new EditionVariableData(201, URBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        // Example: with 203 inactive and 239 active, VariableName 234 returns
                        // EditionVariableData(239, URBrace_Splice_Bolts_bolt). With both ids
                        // inactive, it breaks to the invalid result.
                        case 234: if (IsActive(203)) return new EditionVariableData(203, URBrace_DC_Bolts_bolt);
                                if (IsActive(239)) return new EditionVariableData(239, URBrace_Splice_Bolts_bolt);
                            break;
                        // Braces offer only the HT option of the DC and Splice bolts, through
                        // Description. Unlike the end plate locations, they have no vertical slot
                        // variable.
                        case 235: if (IsActive(204)) return new EditionVariableData(204, LanguageStrings.LanguageReport.Description(URBrace_DC_Bolts_bolt_HT));
                                if (IsActive(247)) return new EditionVariableData(247, LanguageStrings.LanguageReport.Description(URBrace_Splice_Bolts_bolt_HT));
                            break;
                        // For spacing and edge values, DC ids 210 to 213 pair with Splice ids 242
                        // to 245. Each Splice id is its DC id plus 32 for these four variables.
                        case 230: if (IsActive(210)) return new EditionVariableData(210, URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                                if (IsActive(242)) return new EditionVariableData(242, URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231: if (IsActive(211)) return new EditionVariableData(211, URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                                if (IsActive(243)) return new EditionVariableData(243, URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        // Leh uses variable 233 and Lev uses 232, the reverse of their id order
                        // (212 for Leh, 213 for Lev). Keep each pair as written.
                        case 233: if (IsActive(212)) return new EditionVariableData(212, URBrace_DC_Leh.ToUnitSystem().ToSmartString());
                                if (IsActive(244)) return new EditionVariableData(244, URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232: if (IsActive(213)) return new EditionVariableData(213, URBrace_DC_Lev.ToUnitSystem().ToSmartString());
                                if (IsActive(245)) return new EditionVariableData(245, URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // Toe and heel lengths (ids 221 and 222) exist only in the DC group and
                        // have no Splice fallback.
                        case 262: if (IsActive(221)) return new EditionVariableData(221, URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263: if (IsActive(222)) return new EditionVariableData(222, URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        // Claw variables have no second alternative to fall back to: an inactive
                        // id gives the invalid result.
                        case 207: if (IsActive(226)) return new EditionVariableData(226, URBrace_Claw_Angle);
                            break;
                        case 208: if (IsActive(227)) return new EditionVariableData(227, URBrace_Claw_Material);
                            break;
                        // Claw ids are 226, 227, 229, 232, 233, 235 and 236. The ids 228, 230, 231
                        // and 234 between them are not returned by this method.
                        case 205: if (IsActive(229)) return new EditionVariableData(229, URBrace_Claw_Bolts_bolt);
                            break;
                        // Claw bolts offer only vertical spacing, as variable 200, with no
                        // horizontal spacing case. Variable 230 therefore never returns a claw
                        // value.
                        case 200: if (IsActive(232)) return new EditionVariableData(232, URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206: if (IsActive(233)) return new EditionVariableData(233, LanguageStrings.LanguageReport.Description(URBrace_Claw_Bolts_bolt_HT));
                            break;
                        // Claw Leh and Lev use variables 204 and 203. Leh gets the lower id, 235,
                        // although its variable number is the higher one.
                        case 204: if (IsActive(235)) return new EditionVariableData(235, URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203: if (IsActive(236)) return new EditionVariableData(236, URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // The Splice plate thickness uses variable 77, outside the 200 to 275
                        // range used by the other brace variables.
                        case 77: if (IsActive(246)) return new EditionVariableData(246, URBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        // Any brace variable not listed throws here. The accepted list is the same
                        // at locations 5, 7, 9 and 10.
                        default:throw new System.ArgumentException();
                    }
                    break;
                // The upper left corner welds use 14 for the column and 13 for the beam, with
                // sizes and welds paired as in 12 and 11 (256/255, 258/257).
                case 14:
                    // Upper left column connection weld: 255 and 256 are 178 and 179 plus 77. This
                    // is the same offset the upper left brace uses from the upper right one.
                    switch (VariableName)
                    {
                        case 260: if (IsActive(256)) return new EditionVariableData(256, ULColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 261: if (IsActive(255)) return new EditionVariableData(255, ULColCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Upper left beam connection weld: 257 and 258 are 180 and 181 plus 77, with the
                // size id again one above the weld id.
                case 13:
                    switch (VariableName)
                    {
                        case 260: if (IsActive(258)) return new EditionVariableData(258, ULBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 261: if (IsActive(257)) return new EditionVariableData(257, ULBeamCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Upper left brace. Same case list and fallback order as location 5, with IDs
                // offset by 77 (189 becomes 266, 238 becomes 315).
                case 7:
                    // Example: Location 7 with VariableName 230 tests 287 (210 + 77), then 319
                    // (242 + 77). It returns the upper left brace's DC or Splice horizontal
                    // spacing, or the invalid result if neither id is active.
                    switch (VariableName)
                    {
                        case 237: if (IsActive(266)) return new EditionVariableData(266, ULBrace_DC_EndTeeConnectorMaterial);
                                if (IsActive(315)) return new EditionVariableData(315, ULBrace_Splice_Material);
                            break;
                        case 236: if (IsActive(267)) return new EditionVariableData(267, ULBrace_DC_EndTeeSection);
                            break;
                        case 272: if (IsActive(268)) return new EditionVariableData(268, ULBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274: if (IsActive(269)) return new EditionVariableData(269, ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273: if (IsActive(271)) return new EditionVariableData(271, ULBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        // Weld ids 275 and 300 are 198 and 223 plus 77. As at location 5, the end
                        // weld is tried first.
                        case 261: if (IsActive(275)) return new EditionVariableData(275, ULBrace_DC_EndWeld);
                                if (IsActive(300)) return new EditionVariableData(300, ULBrace_DC_Weld);
                            break;
                        case 260: if (IsActive(276)) return new EditionVariableData(276, ULBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                                if (IsActive(301)) return new EditionVariableData(301, ULBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 275: if (IsActive(278)) return new EditionVariableData(278, ULBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 234: if (IsActive(280)) return new EditionVariableData(280, ULBrace_DC_Bolts_bolt);
                                if (IsActive(316)) return new EditionVariableData(316, ULBrace_Splice_Bolts_bolt);
                            break;
                        case 235: if (IsActive(281)) return new EditionVariableData(281, LanguageStrings.LanguageReport.Description(ULBrace_DC_Bolts_bolt_HT));
                                if (IsActive(324)) return new EditionVariableData(324, LanguageStrings.LanguageReport.Description(ULBrace_Splice_Bolts_bolt_HT));
                            break;
                        case 230: if (IsActive(287)) return new EditionVariableData(287, ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                                if (IsActive(319)) return new EditionVariableData(319, ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231: if (IsActive(288)) return new EditionVariableData(288, ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                                if (IsActive(320)) return new EditionVariableData(320, ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233: if (IsActive(289)) return new EditionVariableData(289, ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
                                if (IsActive(321)) return new EditionVariableData(321, ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232: if (IsActive(290)) return new EditionVariableData(290, ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
                                if (IsActive(322)) return new EditionVariableData(322, ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262: if (IsActive(298)) return new EditionVariableData(298, ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263: if (IsActive(299)) return new EditionVariableData(299, ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207: if (IsActive(303)) return new EditionVariableData(303, ULBrace_Claw_Angle);
                            break;
                        case 208: if (IsActive(304)) return new EditionVariableData(304, ULBrace_Claw_Material);
                            break;
                        case 205: if (IsActive(306)) return new EditionVariableData(306, ULBrace_Claw_Bolts_bolt);
                            break;
                        case 200: if (IsActive(309)) return new EditionVariableData(309, ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206: if (IsActive(310)) return new EditionVariableData(310, LanguageStrings.LanguageReport.Description(ULBrace_Claw_Bolts_bolt_HT));
                            break;
                        case 204: if (IsActive(312)) return new EditionVariableData(312, ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203: if (IsActive(313)) return new EditionVariableData(313, ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // The Splice thickness id 323 is 246 + 77. As at location 5, this is the
                        // only case here that uses variable 77.
                        case 77: if (IsActive(323)) return new EditionVariableData(323, ULBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Lower left corner weld locations, IDs 333/332 and 335/334.
                case 16:
                    switch (VariableName)
                    {
                        case 260: if (IsActive(333)) return new EditionVariableData(333, LLColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 261: if (IsActive(332)) return new EditionVariableData(332, LLColCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                case 15:
                    switch (VariableName)
                    {
                        case 260: if (IsActive(335)) return new EditionVariableData(335, LLBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 261: if (IsActive(334)) return new EditionVariableData(334, LLBeamCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Lower left brace. Same layout as location 5 with IDs offset by 154.
                case 9:
                    // Example: Location 9 with VariableName 237 tests 343 (189 + 154), then 392
                    // (238 + 154), and returns the invalid result if both are inactive.
                    switch (VariableName)
                    {
                        case 237: if (IsActive(343)) return new EditionVariableData(343, LLBrace_DC_EndTeeConnectorMaterial);
                                if (IsActive(392)) return new EditionVariableData(392, LLBrace_Splice_Material);
                            break;
                        case 236: if (IsActive(344)) return new EditionVariableData(344, LLBrace_DC_EndTeeSection);
                            break;
                        case 272: if (IsActive(345)) return new EditionVariableData(345, LLBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274: if (IsActive(346)) return new EditionVariableData(346, LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273: if (IsActive(348)) return new EditionVariableData(348, LLBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        // The DC weld fallback 377 is 223 + 154. The size ids 353 and 378 stay one
                        // above their weld ids.
                        case 261: if (IsActive(352)) return new EditionVariableData(352, LLBrace_DC_EndWeld);
                                if (IsActive(377)) return new EditionVariableData(377, LLBrace_DC_Weld);
                            break;
                        case 260: if (IsActive(353)) return new EditionVariableData(353, LLBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                                if (IsActive(378)) return new EditionVariableData(378, LLBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 275: if (IsActive(355)) return new EditionVariableData(355, LLBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 234: if (IsActive(357)) return new EditionVariableData(357, LLBrace_DC_Bolts_bolt);
                                if (IsActive(393)) return new EditionVariableData(393, LLBrace_Splice_Bolts_bolt);
                            break;
                        case 235: if (IsActive(358)) return new EditionVariableData(358, LanguageStrings.LanguageReport.Description(LLBrace_DC_Bolts_bolt_HT));
                                if (IsActive(401)) return new EditionVariableData(401, LanguageStrings.LanguageReport.Description(LLBrace_Splice_Bolts_bolt_HT));
                            break;
                        case 230: if (IsActive(364)) return new EditionVariableData(364, LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                                if (IsActive(396)) return new EditionVariableData(396, LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231: if (IsActive(365)) return new EditionVariableData(365, LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                                if (IsActive(397)) return new EditionVariableData(397, LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233: if (IsActive(366)) return new EditionVariableData(366, LLBrace_DC_Leh.ToUnitSystem().ToSmartString());
                                if (IsActive(398)) return new EditionVariableData(398, LLBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232: if (IsActive(367)) return new EditionVariableData(367, LLBrace_DC_Lev.ToUnitSystem().ToSmartString());
                                if (IsActive(399)) return new EditionVariableData(399, LLBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262: if (IsActive(375)) return new EditionVariableData(375, LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263: if (IsActive(376)) return new EditionVariableData(376, LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207: if (IsActive(380)) return new EditionVariableData(380, LLBrace_Claw_Angle);
                            break;
                        case 208: if (IsActive(381)) return new EditionVariableData(381, LLBrace_Claw_Material);
                            break;
                        case 205: if (IsActive(383)) return new EditionVariableData(383, LLBrace_Claw_Bolts_bolt);
                            break;
                        case 200: if (IsActive(386)) return new EditionVariableData(386, LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206: if (IsActive(387)) return new EditionVariableData(387, LanguageStrings.LanguageReport.Description(LLBrace_Claw_Bolts_bolt_HT));
                            break;
                        case 204: if (IsActive(389)) return new EditionVariableData(389, LLBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203: if (IsActive(390)) return new EditionVariableData(390, LLBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // The Splice thickness id 400 is 246 + 154, and variable 77 is again
                        // accepted only at this brace case.
                        case 77: if (IsActive(400)) return new EditionVariableData(400, LLBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Lower right corner weld locations, IDs 410/409 and 412/411.
                case 18:
                    switch (VariableName)
                    {
                        case 260: if (IsActive(410)) return new EditionVariableData(410, LRColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 261: if (IsActive(409)) return new EditionVariableData(409, LRColCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                case 17:
                    switch (VariableName)
                    {
                        case 260: if (IsActive(412)) return new EditionVariableData(412, LRBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 261: if (IsActive(411)) return new EditionVariableData(411, LRBeamCnx_DW_BP_welds_Weld);
                            break;
                        default:throw new System.ArgumentException();
                    }
                    break;
                // Lower right brace. Same layout as location 5 with IDs offset by 231.
                case 10:
                    // Example: Location 10 with VariableName 235 tests 435 (204 + 231), then 478
                    // (247 + 231). Whichever id is active first, its HT option is passed through
                    // Description.
                    switch (VariableName)
                    {
                        case 237: if (IsActive(420)) return new EditionVariableData(420, LRBrace_DC_EndTeeConnectorMaterial);
                                if (IsActive(469)) return new EditionVariableData(469, LRBrace_Splice_Material);
                            break;
                        case 236: if (IsActive(421)) return new EditionVariableData(421, LRBrace_DC_EndTeeSection);
                            break;
                        case 272: if (IsActive(422)) return new EditionVariableData(422, LRBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 274: if (IsActive(423)) return new EditionVariableData(423, LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 273: if (IsActive(425)) return new EditionVariableData(425, LRBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 261: if (IsActive(429)) return new EditionVariableData(429, LRBrace_DC_EndWeld);
                                if (IsActive(454)) return new EditionVariableData(454, LRBrace_DC_Weld);
                            break;
                        case 260: if (IsActive(430)) return new EditionVariableData(430, LRBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                                if (IsActive(455)) return new EditionVariableData(455, LRBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 275: if (IsActive(432)) return new EditionVariableData(432, LRBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 234: if (IsActive(434)) return new EditionVariableData(434, LRBrace_DC_Bolts_bolt);
                                if (IsActive(470)) return new EditionVariableData(470, LRBrace_Splice_Bolts_bolt);
                            break;
                        case 235: if (IsActive(435)) return new EditionVariableData(435, LanguageStrings.LanguageReport.Description(LRBrace_DC_Bolts_bolt_HT));
                                if (IsActive(478)) return new EditionVariableData(478, LanguageStrings.LanguageReport.Description(LRBrace_Splice_Bolts_bolt_HT));
                            break;
                        case 230: if (IsActive(441)) return new EditionVariableData(441, LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                                if (IsActive(473)) return new EditionVariableData(473, LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            break;
                        case 231: if (IsActive(442)) return new EditionVariableData(442, LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                                if (IsActive(474)) return new EditionVariableData(474, LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 233: if (IsActive(443)) return new EditionVariableData(443, LRBrace_DC_Leh.ToUnitSystem().ToSmartString());
                                if (IsActive(475)) return new EditionVariableData(475, LRBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 232: if (IsActive(444)) return new EditionVariableData(444, LRBrace_DC_Lev.ToUnitSystem().ToSmartString());
                                if (IsActive(476)) return new EditionVariableData(476, LRBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 262: if (IsActive(452)) return new EditionVariableData(452, LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            break;
                        case 263: if (IsActive(453)) return new EditionVariableData(453, LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            break;
                        case 207: if (IsActive(457)) return new EditionVariableData(457, LRBrace_Claw_Angle);
                            break;
                        case 208: if (IsActive(458)) return new EditionVariableData(458, LRBrace_Claw_Material);
                            break;
                        case 205: if (IsActive(460)) return new EditionVariableData(460, LRBrace_Claw_Bolts_bolt);
                            break;
                        case 200: if (IsActive(463)) return new EditionVariableData(463, LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            break;
                        case 206: if (IsActive(464)) return new EditionVariableData(464, LanguageStrings.LanguageReport.Description(LRBrace_Claw_Bolts_bolt_HT));
                            break;
                        case 204: if (IsActive(466)) return new EditionVariableData(466, LRBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 203: if (IsActive(467)) return new EditionVariableData(467, LRBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            break;
                        // The Splice thickness id 477 is 246 + 231. It is one below the Splice HT
                        // id 478, just as 246 sits below 247 at location 5.
                        case 77: if (IsActive(477)) return new EditionVariableData(477, LRBrace_Splice_t.ToUnitSystem().ToSmartString());
                            break;
                        // An ArgumentException with no message is raised for an unknown variable
                        // and for an unknown location alike. A caller catching it cannot tell the
                        // two cases apart.
                        default:throw new System.ArgumentException();
                    }
                    break;
                // A location not listed above, such as 3 or 4, is rejected outright.
                default: throw new System.ArgumentException();
            }
            // This is reached only when the location and variable are both recognised but no
            // matching id is active, so the value exists but cannot be edited in the current
            // configuration.
            return EditionVariableData.CreateAsInvalid();
        }
    }
}
