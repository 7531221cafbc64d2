/*
 * Reads the current value of one GPlateCVR setting and pairs it with the option number that
 * supplied it. Control passes through two nested switches, first on the member's anchor code and
 * then on the variable code, and inside each case through one or two IsActive tests in a fixed
 * order. The method only reads fields and IsActive results and writes nothing, so repeated calls
 * agree while those stay the same. Each kind of value gets its own display form: lengths are
 * converted, bolt choices are localized, weld sizes get a sixteenths suffix, and sizes and
 * materials pass as stored.
 */
using System;
using Bentley.Structural;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using SteelConnectionElements;
using LanguageUI = AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCVR : SteelConnection, IGPlateCVR
    {
        /// <summary>
        /// Returns the current value of one editable design variable at one member location, for
        /// display in the user's units. Location picks the member, and VariableName picks the
        /// field. Within a case, the first option found active supplies the value. A known variable
        /// whose options are all inactive falls through to the invalid marker at the end. A
        /// variable that has no case for its location throws ArgumentException instead.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // The comments above each case name the member the anchor value stands for. The
            // mapping is positional only: End is the upper beam and Top is the lower beam. Start,
            // CenterLeft, CenterRight and CenterRight2 are the four braces.
            switch (Location)
            {
                //URBeam
                case (int)Anchor.End:
                    // Every case in this block reads a URBeamCnx field. A return from inside a
                    // case leaves the whole method at once, so no later case or IsActive test runs
                    // after a match.
                    switch (VariableName)
                    {
                        //SP_tl
                        case (int)Variables.SP_tl:
                            // The number passed to IsActive is always repeated as the first
                            // argument of the returned data. When adding or moving an option, keep
                            // the two numbers equal so the caller can tell which option produced
                            // the value.
                            if (IsActive(88))
                            {
                                // Lengths go through ToUnitSystem before ToSmartString, so the
                                // text is in the user's units, not the stored ones.
                                return new EditionVariableData(88, URBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
                            }
                            // This break leaves only the inner switch, and the outer break below
                            // then reaches CreateAsInvalid. So Location End with SP_tl while
                            // option 88 is off gives the invalid marker, not an exception.
                            break;
                        //SP_Material
                        case (int)Variables.SP_Material:
                            // Order matters here: the plate material option is tested before the
                            // angle material option. If both were active, only the plate value
                            // would be returned.
                            if (IsActive(89))
                            {
                                // Materials go into the result as stored, with no unit conversion
                                // and no Description call, unlike lengths and bolt types.
                                return new EditionVariableData(89, URBeamCnx_SP_Material);
                            }
                            // This test runs only when option 89 was off. With 89 off and 106 on,
                            // the call returns (106, URBeamCnx_CA_Material), so one variable can
                            // report either the plate or the angle material.
                            if (IsActive(106))
                            {
                                return new EditionVariableData(106, URBeamCnx_CA_Material);
                            }
                            // With both 89 and 106 off, SP_Material reports invalid, whatever the
                            // two material fields hold.
                            break;
                        //SP_BoltSizeSet
                        case (int)Variables.SP_BoltSizeSet:
                            // The plate bolt option is checked first and the angle bolt option
                            // second. Swapping them changes which value wins when both are active.
                            if (IsActive(90))
                            {
                                // The bolt size value is passed as stored, in the same way as the
                                // materials.
                                return new EditionVariableData(90, URBeamCnx_SP_BP_bolts_bolt);
                            }
                            // Option 123 is the angle counterpart of option 90 and is asked only
                            // after 90 has been found off.
                            if (IsActive(123))
                            {
                                // This angle fallback reads the CA_BP bolt field of the upper
                                // beam, not the CA_SP bolt field that the CA_BoltSizeSet case
                                // reads.
                                return new EditionVariableData(123, URBeamCnx_CA_BP_bolts_bolt);
                            }
                            // Neither 90 nor 123 active gives the invalid marker for the plate
                            // bolt size.
                            break;
                        //SP_BoltHT
                        case (int)Variables.SP_BoltHT:
                            // SP_BoltHT has only the plate option, with no angle fallback. With 91
                            // off the result is invalid.
                            if (IsActive(91))
                            {
                                // Bolt type values are passed through LanguageReport.Description,
                                // so the caller gets localized text rather than the raw value.
                                return new EditionVariableData(91, LanguageUI.LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_HT));
                            }
                            // This break is reached only with option 91 off.
                            break;
                        //SP_BoltVertSlot
                        case (int)Variables.SP_BoltVertSlot:
                            // The vertical slot choice goes through the same Description call as
                            // the bolt type, so both arrive as text rather than as the stored
                            // value.
                            if (IsActive(92))
                            {
                                // Only option 92 backs this variable at the upper beam, and there
                                // is no second source.
                                return new EditionVariableData(92, LanguageUI.LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_VertSlot));
                            }
                            // With 92 off, SP_BoltVertSlot falls through to the invalid marker.
                            break;
                        //SP_BoltSpaceH
                        case (int)Variables.SP_BoltSpaceH:
                            // Horizontal spacing has two sources: the plate bolt spacing under 95
                            // and the angle bolt spacing under 128. They are tested in that order.
                            if (IsActive(95))
                            {
                                // Both spacing branches convert with ToUnitSystem before
                                // ToSmartString, so either source gives text in the same form.
                                return new EditionVariableData(95, URBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            // Reached only with 95 off. For example, 95 off and 128 on returns
                            // (128, the converted URBeamCnx_CA_BP_bolts_spaH).
                            if (IsActive(128))
                            {
                                return new EditionVariableData(128, URBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            // Neither spacing option active means no value is offered for this
                            // member.
                            break;
                        //SP_BoltSpaceV
                        case (int)Variables.SP_BoltSpaceV:
                            // Vertical spacing keeps the same plate then angle order, under
                            // options 96 and 129.
                            if (IsActive(96))
                            {
                                return new EditionVariableData(96, URBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            // The angle vertical spacing is consulted only when option 96 is off.
                            if (IsActive(129))
                            {
                                return new EditionVariableData(129, URBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            // Both 96 and 129 off gives the invalid marker.
                            break;
                        //SP_Lev
                        case (int)Variables.SP_Lev:
                            // Edge distances also pair a plate option with an angle one. SP_Lev
                            // uses 97 then 131, and SP_Leh uses 98 then 130, so the two angle
                            // numbers run in the opposite order to the plate numbers.
                            if (IsActive(97))
                            {
                                return new EditionVariableData(97, URBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                            }
                            // Option 131 reads URBeamCnx_CA_BP_Lev, the angle edge distance, and
                            // only after 97 is found off.
                            if (IsActive(131))
                            {
                                return new EditionVariableData(131, URBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_Leh
                        case (int)Variables.SP_Leh:
                            // For SP_Leh the angle fallback is option 130, which is lower than the
                            // 131 used by SP_Lev just above.
                            if (IsActive(98))
                            {
                                return new EditionVariableData(98, URBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                            }
                            // With 98 off and 130 on, the converted URBeamCnx_CA_BP_Leh is
                            // returned under 130.
                            if (IsActive(130))
                            {
                                return new EditionVariableData(130, URBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_Leh_additional
                        case (int)Variables.SP_Leh_additional:
                            // This additional horizontal distance reads URBeamCnx_SP_a and has no
                            // angle alternative.
                            if (IsActive(99))
                            {
                                return new EditionVariableData(99, URBeamCnx_SP_a.ToUnitSystem().ToSmartString());
                            }
                            // With 99 off, the additional distance reports invalid.
                            break;
                        //SP_FilletSize
                        case (int)Variables.SP_FilletSize:
                            if (IsActive(101))
                            {
                                // Fillet sizes are sent as the raw integer text with a "/16"
                                // suffix rather than through unit conversion. A stored 5 is shown
                                // as 5/16.
                                return new EditionVariableData(101, URBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                            }
                            // The angle weld is reached only when the plate weld option is
                            // inactive.
                            if (IsActive(121))
                            {
                                return new EditionVariableData(121, URBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                            }
                            // Neither weld option active leaves SP_FilletSize invalid for the
                            // upper beam.
                            break;
                        //SP_ColumnSide_WPD_FilletSize
                        case (int)Variables.SP_ColumnSide_WPD_FilletSize:
                            if (IsActive(103))
                            {
                                // The weld setting is passed as it is, with no unit conversion or
                                // formatting.
                                return new EditionVariableData(103, URBeamCnx_DW_BP_welds_Weld);
                            }
                            // Option 103 is the only source of this weld setting.
                            break;
                        //SP_ColumnSide_WPD_FilletLength
                        case (int)Variables.SP_ColumnSide_WPD_FilletLength:
                            // Although named a fillet length, this variable reads the _D weld
                            // field in the /16 form. The size variable just above returns the weld
                            // setting itself, so the two column side variables return different
                            // kinds of value.
                            if (IsActive(104))
                            {
                                // The third argument is null here as in every /16 result, and only
                                // the suffix differs from the plain results.
                                return new EditionVariableData(104, URBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                            }
                            break;
                        //SP_AngleSize
                        case (int)Variables.SP_AngleSize:
                            // Angle size comes only from option 105 and passes as stored.
                            if (IsActive(105))
                            {
                                return new EditionVariableData(105, URBeamCnx_CA_Angle);
                            }
                            // With 105 off, the angle size reports invalid.
                            break;
                        //CA_BoltSizeSet
                        case (int)Variables.CA_BoltSizeSet:
                            // The CA variables read the CA_SP fields, while the angle fallbacks
                            // inside the SP variables read the CA_BP fields. Both groups belong to
                            // the upper beam, and the two never take each other's place.
                            if (IsActive(110))
                            {
                                // The angle bolt size goes in as stored, with no localization.
                                return new EditionVariableData(110, URBeamCnx_CA_SP_bolts_bolt);
                            }
                            break;
                        //CA_BoltHT
                        case (int)Variables.CA_BoltHT:
                            // The angle bolt type is localized through Description, in the same
                            // way as the plate bolt type under 91.
                            if (IsActive(111))
                            {
                                return new EditionVariableData(111, LanguageUI.LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_HT));
                            }
                            break;
                        //CA_BoltVertSlot
                        case (int)Variables.CA_BoltVertSlot:
                            // Only option 112 supplies the angle vertical slot choice.
                            if (IsActive(112))
                            {
                                return new EditionVariableData(112, LanguageUI.LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_VertSlot));
                            }
                            break;
                        //CA_BoltSpaceH
                        case (int)Variables.CA_BoltSpaceH:
                            // Angle horizontal spacing comes from URBeamCnx_CA_SP_bolts_spaH and
                            // is converted as a length.
                            if (IsActive(116))
                            {
                                return new EditionVariableData(116, URBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_BoltSpaceV
                        case (int)Variables.CA_BoltSpaceV:
                            // Vertical angle spacing has the single option 117 and no plate
                            // fallback.
                            if (IsActive(117))
                            {
                                return new EditionVariableData(117, URBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_Leh
                        case (int)Variables.CA_Leh:
                            // The CA_Leh value is converted in the same way as the other edge
                            // distances.
                            if (IsActive(118))
                            {
                                return new EditionVariableData(118, URBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_Lev
                        case (int)Variables.CA_Lev:
                            // The CA_Lev value comes only from option 119.
                            if (IsActive(119))
                            {
                                return new EditionVariableData(119, URBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_BraceBoltSizeSet
                        case (int)Variables.CA_BraceBoltSizeSet:
                            if (IsActive(124))
                            {
                                return new EditionVariableData(124, LanguageUI.LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_HT));
                            }
                            break;
                        //CA_BraceBoltHT
                        case (int)Variables.CA_BraceBoltHT:
                            if (IsActive(125))
                            {
                                return new EditionVariableData(125, LanguageUI.LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_VertSlot));
                            }
                            break;
                        // CA_FilletSize
                        case (int)Variables.CA_FilletSize:
                            // CA_FilletSize reads the CA_BP weld size under option 133. That is
                            // separate from option 121, which reads the CA_SP weld size inside
                            // SP_FilletSize.
                            if (IsActive(133))
                            {
                                return new EditionVariableData(133, URBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                            }
                            break;
                        // Any variable that has no case for the upper beam is rejected here, not
                        // reported as invalid.
                        default:
                            // The exception carries no message, so a caller can tell from it only
                            // that the pair was not recognised.
                            throw new ArgumentException();
                    }
                    // Leaving the inner switch without returning means no option was active.
                    // Control then reaches the invalid marker after the outer switch.
                    break;
                //URBrace
                case (int)Anchor.Start:
                    // The upper right brace block reads URBrace fields only. Its cases come in the
                    // order direct connection, claw, then splice.
                    switch (VariableName)
                    {
                        //DC_BoltSizeSet
                        case (int)Variables.DC_BoltSizeSet:
                            // For this brace, each direct-connection option is tested before the
                            // matching splice option. The splice value is returned only when the
                            // direct-connection option is off.
                            if (IsActive(147))
                            {
                                // The direct-connection bolt size goes in as stored.
                                return new EditionVariableData(147, URBrace_DC_Bolts_bolt);
                            }
                            // Reached only with 147 off. For example, 147 off and 201 on returns
                            // (201, URBrace_Splice_Bolts_bolt).
                            if (IsActive(201))
                            {
                                return new EditionVariableData(201, URBrace_Splice_Bolts_bolt);
                            }
                            break;
                        //DC_BoltHT
                        case (int)Variables.DC_BoltHT:
                            // Both branches of the bolt type localize their value, so either the
                            // direct or the splice source gives display text.
                            if (IsActive(148))
                            {
                                return new EditionVariableData(148, LanguageUI.LanguageReport.Description(URBrace_DC_Bolts_bolt_HT));
                            }
                            if (IsActive(202))
                            {
                                return new EditionVariableData(202, LanguageUI.LanguageReport.Description(URBrace_Splice_Bolts_bolt_HT));
                            }
                            break;
                        //DC_BoltSpaceH
                        case (int)Variables.DC_BoltSpaceH:
                            // At this brace, horizontal spacing has a direct option, 154, and a
                            // splice option, 205. Vertical spacing further down has only the
                            // splice option.
                            if (IsActive(154))
                            {
                                return new EditionVariableData(154, URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(205))
                            {
                                return new EditionVariableData(205, URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Leh
                        case (int)Variables.DC_Leh:
                            // The edge distance DC_Leh follows the same direct then splice order,
                            // under 156 and 207.
                            if (IsActive(156))
                            {
                                return new EditionVariableData(156, URBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(207))
                            {
                                return new EditionVariableData(207, URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Lev
                        case (int)Variables.DC_Lev:
                            // The vertical edge distance follows the same order, under 157 and
                            // 208.
                            if (IsActive(157))
                            {
                                return new EditionVariableData(157, URBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(208))
                            {
                                return new EditionVariableData(208, URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Toe_L
                        case (int)Variables.DC_Toe_L:
                            // This case returns URBrace_DC_Toe_L under option 165. DC_Heel_L
                            // itself has no case at this location, so asking for it here throws.
                            if (IsActive(165))
                            {
                                return new EditionVariableData(165, URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_WPD_FilletSize
                        case (int)Variables.DC_WPD_FilletSize:
                            // The weld setting passes through as stored, while DC_FilletSize below
                            // returns a /16 string.
                            if (IsActive(167))
                            {
                                return new EditionVariableData(167, URBrace_DC_Weld);
                            }
                            break;
                        //DC_FilletSize
                        case (int)Variables.DC_FilletSize:
                            // Two welds share DC_FilletSize: the main weld under 168 and the end
                            // weld under 183. The end weld is reported only when 168 is off.
                            if (IsActive(168))
                            {
                                return new EditionVariableData(168, URBrace_DC_Weld_D.ToString(), null, "/16");
                            }
                            if (IsActive(183))
                            {
                                return new EditionVariableData(183, URBrace_DC_EndWeld_D.ToString(), null, "/16");
                            }
                            break;
                        //DC_EndTeeMaterial
                        case (int)Variables.DC_EndTeeMaterial:
                            // End tee material falls back to the splice material. With 172 off and
                            // 200 on, the call returns (200, URBrace_Splice_Material).
                            if (IsActive(172))
                            {
                                return new EditionVariableData(172, URBrace_DC_EndTeeConnectorMaterial);
                            }
                            if (IsActive(200))
                            {
                                return new EditionVariableData(200, URBrace_Splice_Material);
                            }
                            break;
                        //DC_EndTeeSizes
                        case (int)Variables.DC_EndTeeSizes:
                            // The tee section passes as stored and has no splice fallback.
                            if (IsActive(173))
                            {
                                return new EditionVariableData(173, URBrace_DC_EndTeeSection);
                            }
                            break;
                        //DC_EndTeeFlangeThickness
                        case (int)Variables.DC_EndTeeFlangeThickness:
                            // The flange plate thickness is converted as a length under option 175
                            // only.
                            if (IsActive(175))
                            {
                                return new EditionVariableData(175, URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_EndTeeStemFlangeWeldD
                        case (int)Variables.DC_EndTeeStemFlangeWeldD:
                            if (IsActive(185))
                            {
                                // This weld value is the plain ToString of the field, with no unit
                                // conversion and no "/16" suffix, unlike the fillet sizes above.
                                return new EditionVariableData(185, URBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            }
                            break;
                        //DC_EndTeeBraceToPlateWeldD
                        case (int)Variables.DC_EndTeeBraceToPlateWeldD:
                            if (IsActive(186))
                            {
                                // Converted as a length, in the same way as the other dimensions.
                                return new EditionVariableData(186, URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_AngleSize
                        case (int)Variables.Claw_AngleSize:
                            // The claw angle size passes as stored.
                            if (IsActive(188))
                            {
                                return new EditionVariableData(188, URBrace_Claw_Angle);
                            }
                            break;
                        //Claw_Material
                        case (int)Variables.Claw_Material:
                            // The claw material has one option, 189, and no fallback.
                            if (IsActive(189))
                            {
                                return new EditionVariableData(189, URBrace_Claw_Material);
                            }
                            break;
                        //Claw_BoltSizeSet
                        case (int)Variables.Claw_BoltSizeSet:
                            // The claw bolt size goes in unconverted.
                            if (IsActive(191))
                            {
                                return new EditionVariableData(191, URBrace_Claw_Bolts_bolt);
                            }
                            break;
                        //Claw_BoltHT
                        case (int)Variables.Claw_BoltHT:
                            // The claw bolt type is localized through Description.
                            if (IsActive(192))
                            {
                                return new EditionVariableData(192, LanguageUI.LanguageReport.Description(URBrace_Claw_Bolts_bolt_HT));
                            }
                            break;
                        //Claw_BoltSpaceV
                        case (int)Variables.Claw_BoltSpaceV:
                            // Only vertical claw spacing has a case at this brace. A claw variable
                            // without a case goes to default and throws.
                            if (IsActive(195))
                            {
                                return new EditionVariableData(195, URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Leh
                        case (int)Variables.Claw_Leh:
                            // Claw edge distances convert as lengths, under 197 for horizontal and
                            // 198 for vertical.
                            if (IsActive(197))
                            {
                                return new EditionVariableData(197, URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Lev
                        case (int)Variables.Claw_Lev:
                            if (IsActive(198))
                            {
                                return new EditionVariableData(198, URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_BoltSpaceV
                        case (int)Variables.DC_BoltSpaceV:
                            // At this brace only the splice option backs vertical spacing. So the
                            // value is invalid whenever option 206 is inactive.
                            if (IsActive(206))
                            {
                                return new EditionVariableData(206, URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;

                        //SP_t
                        case (int)Variables.SP_t:
                            // The splice thickness is backed only by option 209.
                            if (IsActive(209))
                            {
                                return new EditionVariableData(209, URBrace_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            break;
                        default:
                            // Variables not listed for this brace, such as DC_Heel_L, end here
                            // with an exception.
                            throw new ArgumentException();
                    }
                    // This break reaches the invalid marker, in the same way as the beam block.
                    break;
                //ULBrace
                case (int)Anchor.CenterLeft:
                    // This block has the same shape as the upper right brace, but uses the ULBrace
                    // fields and its own option numbers.
                    switch (VariableName)
                    {
                        //DC_BoltSizeSet
                        case (int)Variables.DC_BoltSizeSet:
                            // Direct and splice option numbers here are the upper right brace
                            // numbers plus 78. For example, 147 becomes 225, 201 becomes 279, and
                            // 209 becomes 287 below.
                            if (IsActive(225))
                            {
                                return new EditionVariableData(225, ULBrace_DC_Bolts_bolt);
                            }
                            // Reached only with 225 off, and the splice bolt size is then returned
                            // under 279.
                            if (IsActive(279))
                            {
                                return new EditionVariableData(279, ULBrace_Splice_Bolts_bolt);
                            }
                            break;
                        //DC_BoltHT
                        case (int)Variables.DC_BoltHT:
                            // Bolt type uses 226 then 280, each localized, which keeps the offset
                            // of 78 from 148 and 202.
                            if (IsActive(226))
                            {
                                return new EditionVariableData(226, LanguageUI.LanguageReport.Description(ULBrace_DC_Bolts_bolt_HT));
                            }
                            if (IsActive(280))
                            {
                                return new EditionVariableData(280, LanguageUI.LanguageReport.Description(ULBrace_Splice_Bolts_bolt_HT));
                            }
                            break;
                        //DC_BoltSpaceV
                        case (int)Variables.DC_BoltSpaceV:
                            // Vertical spacing here has both a direct option, 233, and a splice
                            // option, 284. At the upper right brace it had the splice one only.
                            if (IsActive(233))
                            {
                                return new EditionVariableData(233, ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(284))
                            {
                                return new EditionVariableData(284, ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Leh
                        case (int)Variables.DC_Leh:
                            // Edge distance options 234 and 285 are tested direct first.
                            if (IsActive(234))
                            {
                                return new EditionVariableData(234, ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(285))
                            {
                                return new EditionVariableData(285, ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Lev
                        case (int)Variables.DC_Lev:
                            // The vertical edge distance uses 235 then 286.
                            if (IsActive(235))
                            {
                                return new EditionVariableData(235, ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(286))
                            {
                                return new EditionVariableData(286, ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Toe_L
                        case (int)Variables.DC_Toe_L:
                            // The toe length is converted as a length under 243.
                            if (IsActive(243))
                            {
                                return new EditionVariableData(243, ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            break;
                        // This location has a DC_Heel_L case, so the heel length can be requested
                        // here.
                        case (int)Variables.DC_Heel_L:
                            if (IsActive(244))
                            {
                                return new EditionVariableData(244, ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_WPD_FilletSize
                        case (int)Variables.DC_WPD_FilletSize:
                            // The weld setting is returned unformatted under 245.
                            if (IsActive(245))
                            {
                                return new EditionVariableData(245, ULBrace_DC_Weld);
                            }
                            break;
                        //DC_FilletSize
                        case (int)Variables.DC_FilletSize:
                            // The main weld, 246, is preferred over the end weld, 261. Both are
                            // given in sixteenths.
                            if (IsActive(246))
                            {
                                return new EditionVariableData(246, ULBrace_DC_Weld_D.ToString(), null, "/16");
                            }
                            if (IsActive(261))
                            {
                                return new EditionVariableData(261, ULBrace_DC_EndWeld_D.ToString(), null, "/16");
                            }
                            break;
                        //DC_EndTeeMaterial
                        case (int)Variables.DC_EndTeeMaterial:
                            // With 250 off and 278 on, the splice material is reported in place of
                            // the end tee material.
                            if (IsActive(250))
                            {
                                return new EditionVariableData(250, ULBrace_DC_EndTeeConnectorMaterial);
                            }
                            if (IsActive(278))
                            {
                                return new EditionVariableData(278, ULBrace_Splice_Material);
                            }
                            break;
                        //DC_EndTeeSizes
                        case (int)Variables.DC_EndTeeSizes:
                            // The tee section has the single option 251.
                            if (IsActive(251))
                            {
                                return new EditionVariableData(251, ULBrace_DC_EndTeeSection);
                            }
                            break;
                        //DC_EndTeeFlangeThickness
                        case (int)Variables.DC_EndTeeFlangeThickness:
                            // The flange plate thickness is converted under 253.
                            if (IsActive(253))
                            {
                                return new EditionVariableData(253, ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_EndTeeStemFlangeWeldD
                        case (int)Variables.DC_EndTeeStemFlangeWeldD:
                            // The stem flange weld goes out as plain ToString text, in the same
                            // way as the upper right brace.
                            if (IsActive(263))
                            {
                                return new EditionVariableData(263, ULBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            }
                            break;
                        //DC_EndTeeBraceToPlateWeldD
                        case (int)Variables.DC_EndTeeBraceToPlateWeldD:
                            // Option 264 reads the brace weld clearance field and converts it as a
                            // length.
                            if (IsActive(264))
                            {
                                return new EditionVariableData(264, ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_AngleSize
                        case (int)Variables.Claw_AngleSize:
                            // The claw angle size comes from option 266 and passes unchanged.
                            if (IsActive(266))
                            {
                                return new EditionVariableData(266, ULBrace_Claw_Angle);
                            }
                            break;
                        //Claw_Material
                        case (int)Variables.Claw_Material:
                            // The claw material is read only under 267.
                            if (IsActive(267))
                            {
                                return new EditionVariableData(267, ULBrace_Claw_Material);
                            }
                            break;
                        //Claw_BoltSizeSet
                        case (int)Variables.Claw_BoltSizeSet:
                            // The claw bolt size is passed unchanged under 269.
                            if (IsActive(269))
                            {
                                return new EditionVariableData(269, ULBrace_Claw_Bolts_bolt);
                            }
                            break;
                        //Claw_BoltHT
                        case (int)Variables.Claw_BoltHT:
                            // The claw bolt type is localized under 270.
                            if (IsActive(270))
                            {
                                return new EditionVariableData(270, LanguageUI.LanguageReport.Description(ULBrace_Claw_Bolts_bolt_HT));
                            }
                            break;
                        //Claw_BoltSpaceV
                        case (int)Variables.Claw_BoltSpaceV:
                            // Claw vertical spacing is converted under 273.
                            if (IsActive(273))
                            {
                                return new EditionVariableData(273, ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Leh
                        case (int)Variables.Claw_Leh:
                            // The claw horizontal edge distance is read under 275.
                            if (IsActive(275))
                            {
                                return new EditionVariableData(275, ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Lev
                        case (int)Variables.Claw_Lev:
                            // The claw vertical edge distance is read under 276.
                            if (IsActive(276))
                            {
                                return new EditionVariableData(276, ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_BoltSpaceH
                        case (int)Variables.DC_BoltSpaceH:
                            // At this brace horizontal spacing comes only from the splice option
                            // 283. The direct-connection spacing is not offered.
                            if (IsActive(283))
                            {
                                return new EditionVariableData(283, ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_t
                        case (int)Variables.SP_t:
                            // The splice thickness is read only under 287.
                            if (IsActive(287))
                            {
                                return new EditionVariableData(287, ULBrace_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            break;
                        default:
                            // Unknown variables for this brace are rejected with an exception.
                            throw new ArgumentException();
                    }
                    // Leaving the inner switch sends control to CreateAsInvalid.
                    break;
                //LRBeam
                case (int)Anchor.Top:
                    // This block mirrors the upper beam case, with LRBeamCnx fields and its own
                    // option numbers. The plate options take priority over the angle options in
                    // the same order.
                    switch (VariableName)
                    {
                        //SP_tl
                        case (int)Variables.SP_tl:
                            // Every option number in the lower beam block is the upper beam number
                            // plus 207. For example, 88 becomes 295, 106 becomes 313, and 133
                            // becomes 340.
                            if (IsActive(295))
                            {
                                return new EditionVariableData(295, LRBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_Material
                        case (int)Variables.SP_Material:
                            // Plate material, 296, is tested before angle material, 313.
                            if (IsActive(296))
                            {
                                return new EditionVariableData(296, LRBeamCnx_SP_Material);
                            }
                            if (IsActive(313))
                            {
                                return new EditionVariableData(313, LRBeamCnx_CA_Material);
                            }
                            break;
                        //SP_BoltSizeSet
                        case (int)Variables.SP_BoltSizeSet:
                            // Plate bolts, 297, come before angle bolts, 330.
                            if (IsActive(297))
                            {
                                return new EditionVariableData(297, LRBeamCnx_SP_BP_bolts_bolt);
                            }
                            if (IsActive(330))
                            {
                                return new EditionVariableData(330, LRBeamCnx_CA_BP_bolts_bolt);
                            }
                            break;
                        //SP_BoltHT
                        case (int)Variables.SP_BoltHT:
                            // Only the plate bolt type is offered, under 298, and is localized.
                            if (IsActive(298))
                            {
                                return new EditionVariableData(298, LanguageUI.LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_HT));
                            }
                            break;
                        //SP_BoltVertSlot
                        case (int)Variables.SP_BoltVertSlot:
                            // The vertical slot choice is localized under 299 with no fallback.
                            if (IsActive(299))
                            {
                                return new EditionVariableData(299, LanguageUI.LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_VertSlot));
                            }
                            break;
                        //SP_BoltSpaceH
                        case (int)Variables.SP_BoltSpaceH:
                            // Horizontal spacing uses plate 302, then angle 335.
                            if (IsActive(302))
                            {
                                return new EditionVariableData(302, LRBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(335))
                            {
                                return new EditionVariableData(335, LRBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_BoltSpaceV
                        case (int)Variables.SP_BoltSpaceV:
                            // Vertical spacing uses plate 303, then angle 336.
                            if (IsActive(303))
                            {
                                return new EditionVariableData(303, LRBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(336))
                            {
                                return new EditionVariableData(336, LRBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_Lev
                        case (int)Variables.SP_Lev:
                            // Vertical edge distance uses 304, then 338, keeping the upper beam's
                            // swapped angle pair.
                            if (IsActive(304))
                            {
                                return new EditionVariableData(304, LRBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(338))
                            {
                                return new EditionVariableData(338, LRBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_Leh
                        case (int)Variables.SP_Leh:
                            // Horizontal edge distance uses 305, then 337.
                            if (IsActive(305))
                            {
                                return new EditionVariableData(305, LRBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(337))
                            {
                                return new EditionVariableData(337, LRBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_Leh_additional
                        case (int)Variables.SP_Leh_additional:
                            // The additional distance reads LRBeamCnx_SP_a under 306 only.
                            if (IsActive(306))
                            {
                                return new EditionVariableData(306, LRBeamCnx_SP_a.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //SP_FilletSize
                        case (int)Variables.SP_FilletSize:
                            if (IsActive(308))
                            {
                                // The value is in sixteenths, as with the upper beam welds.
                                return new EditionVariableData(308, LRBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                            }
                            if (IsActive(328))
                            {
                                return new EditionVariableData(328, LRBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                            }
                            break;
                        //SP_ColumnSide_WPD_FilletSize
                        case (int)Variables.SP_ColumnSide_WPD_FilletSize:
                            // The column side weld setting passes as stored under 310.
                            if (IsActive(310))
                            {
                                return new EditionVariableData(310, LRBeamCnx_DW_BP_welds_Weld);
                            }
                            break;
                        //SP_ColumnSide_WPD_FilletLength
                        case (int)Variables.SP_ColumnSide_WPD_FilletLength:
                            // The column side weld _D is written in sixteenths under 311.
                            if (IsActive(311))
                            {
                                return new EditionVariableData(311, LRBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                            }
                            break;
                        //SP_AngleSize
                        case (int)Variables.SP_AngleSize:
                            // The angle size comes only from 312.
                            if (IsActive(312))
                            {
                                return new EditionVariableData(312, LRBeamCnx_CA_Angle);
                            }
                            break;
                        //CA_BoltSizeSet
                        case (int)Variables.CA_BoltSizeSet:
                            // CA variables at this member read the LRBeamCnx CA_SP fields,
                            // starting with the bolt size under 317.
                            if (IsActive(317))
                            {
                                return new EditionVariableData(317, LRBeamCnx_CA_SP_bolts_bolt);
                            }
                            break;
                        //CA_BoltHT
                        case (int)Variables.CA_BoltHT:
                            // The angle bolt type is localized under 318.
                            if (IsActive(318))
                            {
                                return new EditionVariableData(318, LanguageUI.LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_HT));
                            }
                            break;
                        //CA_BoltVertSlot
                        case (int)Variables.CA_BoltVertSlot:
                            // The angle vertical slot is localized under 319.
                            if (IsActive(319))
                            {
                                return new EditionVariableData(319, LanguageUI.LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_VertSlot));
                            }
                            break;
                        //CA_BoltSpaceH
                        case (int)Variables.CA_BoltSpaceH:
                            // Angle horizontal spacing is converted under 323.
                            if (IsActive(323))
                            {
                                return new EditionVariableData(323, LRBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_BoltSpaceV
                        case (int)Variables.CA_BoltSpaceV:
                            // Angle vertical spacing is converted under 324.
                            if (IsActive(324))
                            {
                                return new EditionVariableData(324, LRBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_Leh
                        case (int)Variables.CA_Leh:
                            // The angle horizontal edge distance is read under 325.
                            if (IsActive(325))
                            {
                                return new EditionVariableData(325, LRBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_Lev
                        case (int)Variables.CA_Lev:
                            // The angle vertical edge distance is read under 326.
                            if (IsActive(326))
                            {
                                return new EditionVariableData(326, LRBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //CA_BraceBoltSizeSet
                        case (int)Variables.CA_BraceBoltSizeSet:
                            if (IsActive(331))
                            {
                                return new EditionVariableData(331, LanguageUI.LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_HT));
                            }
                            break;
                        //CA_BraceBoltHT
                        case (int)Variables.CA_BraceBoltHT:
                            if (IsActive(332))
                            {
                                return new EditionVariableData(332, LanguageUI.LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_VertSlot));
                            }
                            break;
                        // CA_FilletSize
                        case (int)Variables.CA_FilletSize:
                            // The angle weld from the CA_BP group is reported in sixteenths under
                            // 340.
                            if (IsActive(340))
                            {
                                return new EditionVariableData(340, LRBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                            }
                            break;
                        default:
                            // Unknown variables for the lower beam are rejected with an exception.
                            throw new ArgumentException();
                    }
                    // This break sends control to CreateAsInvalid.
                    break;
                //LLBrace
                case (int)Anchor.CenterRight:
                    // This brace offers both direct-connection and splice spacing in each
                    // direction, with the direct-connection option checked first.
                    switch (VariableName)
                    {
                        //DC_BoltSizeSet
                        case (int)Variables.DC_BoltSizeSet:
                            // Direct and splice options in the lower left brace are the lower
                            // right brace numbers minus 78. For example, 354 here matches 432
                            // there. The claw options do not follow this offset, so copy claw
                            // numbers from the cases rather than working them out.
                            if (IsActive(354))
                            {
                                return new EditionVariableData(354, LLBrace_DC_Bolts_bolt);
                            }
                            // The splice bolt size is returned only with 354 off.
                            if (IsActive(408))
                            {
                                return new EditionVariableData(408, LLBrace_Splice_Bolts_bolt);
                            }
                            break;
                        //DC_BoltHT
                        case (int)Variables.DC_BoltHT:
                            // Bolt type uses 355, then 409, each passed through Description.
                            if (IsActive(355))
                            {
                                return new EditionVariableData(355, LanguageUI.LanguageReport.Description(LLBrace_DC_Bolts_bolt_HT));
                            }
                            if (IsActive(409))
                            {
                                return new EditionVariableData(409, LanguageUI.LanguageReport.Description(LLBrace_Splice_Bolts_bolt_HT));
                            }
                            break;
                        //DC_BoltSpaceH
                        case (int)Variables.DC_BoltSpaceH:
                            // Horizontal spacing uses direct 361, then splice 413.
                            if (IsActive(361))
                            {
                                return new EditionVariableData(361, LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(413))
                            {
                                return new EditionVariableData(413, LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_BoltSpaceV
                        case (int)Variables.DC_BoltSpaceV:
                            // Vertical spacing uses direct 362, then splice 414.
                            if (IsActive(362))
                            {
                                return new EditionVariableData(362, LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(414))
                            {
                                return new EditionVariableData(414, LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Leh
                        case (int)Variables.DC_Leh:
                            // Horizontal edge distance uses 363, then 415.
                            if (IsActive(363))
                            {
                                return new EditionVariableData(363, LLBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(415))
                            {
                                return new EditionVariableData(415, LLBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Lev
                        case (int)Variables.DC_Lev:
                            // Vertical edge distance uses 364, then 416.
                            if (IsActive(364))
                            {
                                return new EditionVariableData(364, LLBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(416))
                            {
                                return new EditionVariableData(416, LLBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        // Toe and heel lengths have separate options, 372 and 373, and both are
                        // converted as lengths.
                        case (int)Variables.DC_Toe_L:
                            if (IsActive(372))
                            {
                                return new EditionVariableData(372, LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            break;
                        // The heel length case lets this brace answer DC_Heel_L without throwing.
                        case (int)Variables.DC_Heel_L:
                            if (IsActive(373))
                            {
                                return new EditionVariableData(373, LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_WPD_FilletSize
                        case (int)Variables.DC_WPD_FilletSize:
                            // The weld setting is returned as stored under 374.
                            if (IsActive(374))
                            {
                                return new EditionVariableData(374, LLBrace_DC_Weld);
                            }
                            break;
                        //DC_FilletSize
                        case (int)Variables.DC_FilletSize:
                            // The main weld, 375, wins over the end weld, 390. Both carry the /16
                            // suffix.
                            if (IsActive(375))
                            {
                                return new EditionVariableData(375, LLBrace_DC_Weld_D.ToString(), null, "/16");
                            }
                            if (IsActive(390))
                            {
                                return new EditionVariableData(390, LLBrace_DC_EndWeld_D.ToString(), null, "/16");
                            }
                            break;
                        //DC_EndTeeMaterial
                        case (int)Variables.DC_EndTeeMaterial:
                            // With 379 off and 407 on, the splice material is returned.
                            if (IsActive(379))
                            {
                                return new EditionVariableData(379, LLBrace_DC_EndTeeConnectorMaterial);
                            }
                            if (IsActive(407))
                            {
                                return new EditionVariableData(407, LLBrace_Splice_Material);
                            }
                             break;
                        //DC_EndTeeSizes
                        case (int)Variables.DC_EndTeeSizes:
                            // The tee section is read under 380 only.
                            if (IsActive(380))
                            {
                                return new EditionVariableData(380, LLBrace_DC_EndTeeSection);
                            }
                            break;
                        //DC_EndTeeFlangeThickness
                        case (int)Variables.DC_EndTeeFlangeThickness:
                            // The flange plate thickness is converted under 382.
                            if (IsActive(382))
                            {
                                return new EditionVariableData(382, LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_EndTeeStemFlangeWeldD
                        case (int)Variables.DC_EndTeeStemFlangeWeldD:
                            // The stem flange weld goes out as plain text under 392.
                            if (IsActive(392))
                            {
                                return new EditionVariableData(392, LLBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            }
                            break;
                        //DC_EndTeeBraceToPlateWeldD
                        case (int)Variables.DC_EndTeeBraceToPlateWeldD:
                            // The brace weld clearance is converted as a length under 393.
                            if (IsActive(393))
                            {
                                return new EditionVariableData(393, LLBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_AngleSize
                        case (int)Variables.Claw_AngleSize:
                            // The claw angle size is read under 395.
                            if (IsActive(395))
                            {
                                return new EditionVariableData(395, LLBrace_Claw_Angle);
                            }
                            break;
                        //Claw_Material
                        case (int)Variables.Claw_Material:
                            // The claw material is read under 396.
                            if (IsActive(396))
                            {
                                return new EditionVariableData(396, LLBrace_Claw_Material);
                            }
                            break;
                        //Claw_BoltSizeSet
                        case (int)Variables.Claw_BoltSizeSet:
                            // The claw bolt size is read under 401.
                            if (IsActive(401))
                            {
                                return new EditionVariableData(401, LLBrace_Claw_Bolts_bolt);
                            }
                            break;
                        //Claw_BoltHT
                        case (int)Variables.Claw_BoltHT:
                            // The claw bolt type is localized under 402.
                            if (IsActive(402))
                            {
                                return new EditionVariableData(402, LanguageUI.LanguageReport.Description(LLBrace_Claw_Bolts_bolt_HT));
                            }
                            break;
                        //Claw_BoltSpaceV
                        case (int)Variables.Claw_BoltSpaceV:
                            // The Claw vertical spacing option here is 400. It is numbered below
                            // the Claw bolt options 401 and 402, so option numbers do not rise
                            // with the case order.
                            if (IsActive(400))
                            {
                                return new EditionVariableData(400, LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Leh
                        case (int)Variables.Claw_Leh:
                            // The claw horizontal edge distance is read under 404.
                            if (IsActive(404))
                            {
                                return new EditionVariableData(404, LLBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Lev
                        case (int)Variables.Claw_Lev:
                            // The claw vertical edge distance is read under 405.
                            if (IsActive(405))
                            {
                                return new EditionVariableData(405, LLBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;

                        //SP_t
                        case (int)Variables.SP_t:
                            // The splice thickness is read under 417 only.
                            if (IsActive(417))
                            {
                                return new EditionVariableData(417, LLBrace_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            break;
                        default:
                            // Unknown variables for this brace are rejected with an exception.
                            throw new ArgumentException();
                    }
                    // Falling out here ends at the invalid marker.
                    break;
                //LRBrace
                case (int)Anchor.CenterRight2:
                    // This block has the same layout as the lower left brace, with LRBrace fields
                    // and its own option numbers.
                    switch (VariableName)
                    {
                        //DC_BoltSizeSet
                        case (int)Variables.DC_BoltSizeSet:
                            // Bolt size tests direct 432 before splice 486.
                            if (IsActive(432))
                            {
                                return new EditionVariableData(432, LRBrace_DC_Bolts_bolt);
                            }
                            if (IsActive(486))
                            {
                                return new EditionVariableData(486, LRBrace_Splice_Bolts_bolt);
                            }
                            break;
                        //DC_BoltHT
                        case (int)Variables.DC_BoltHT:
                            // Bolt type tests 433, then 487, both localized.
                            if (IsActive(433))
                            {
                                return new EditionVariableData(433, LanguageUI.LanguageReport.Description(LRBrace_DC_Bolts_bolt_HT));
                            }
                            if (IsActive(487))
                            {
                                return new EditionVariableData(487, LanguageUI.LanguageReport.Description(LRBrace_Splice_Bolts_bolt_HT));
                            }
                            break;
                        //DC_BoltSpaceH
                        case (int)Variables.DC_BoltSpaceH:
                            // Horizontal spacing uses 439, then 491.
                            if (IsActive(439))
                            {
                                return new EditionVariableData(439, LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(491))
                            {
                                return new EditionVariableData(491, LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_BoltSpaceV
                        case (int)Variables.DC_BoltSpaceV:
                            // Vertical spacing uses 440, then 492.
                            if (IsActive(440))
                            {
                                return new EditionVariableData(440, LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(492))
                            {
                                return new EditionVariableData(492, LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Leh
                        case (int)Variables.DC_Leh:
                            // Horizontal edge distance uses 441, then 493.
                            if (IsActive(441))
                            {
                                return new EditionVariableData(441, LRBrace_DC_Leh.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(493))
                            {
                                return new EditionVariableData(493, LRBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_Lev
                        case (int)Variables.DC_Lev:
                            // Vertical edge distance uses 442, then 494.
                            if (IsActive(442))
                            {
                                return new EditionVariableData(442, LRBrace_DC_Lev.ToUnitSystem().ToSmartString());
                            }
                            if (IsActive(494))
                            {
                                return new EditionVariableData(494, LRBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        // The toe length comes from 450 and the heel length from 451, each
                        // converted as a length.
                        case (int)Variables.DC_Toe_L:
                            if (IsActive(450))
                            {
                                return new EditionVariableData(450, LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case (int)Variables.DC_Heel_L:
                            if (IsActive(451))
                            {
                                return new EditionVariableData(451, LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_WPD_FilletSize
                        case (int)Variables.DC_WPD_FilletSize:
                            // The weld setting passes unchanged under 452.
                            if (IsActive(452))
                            {
                                return new EditionVariableData(452, LRBrace_DC_Weld);
                            }
                            break;
                        //DC_FilletSize
                        case (int)Variables.DC_FilletSize:
                            // The main weld, 453, is preferred over the end weld, 468.
                            if (IsActive(453))
                            {
                                return new EditionVariableData(453, LRBrace_DC_Weld_D.ToString(), null, "/16");
                            }
                            if (IsActive(468))
                            {
                                return new EditionVariableData(468, LRBrace_DC_EndWeld_D.ToString(), null, "/16");
                            }
                            break;
                        //DC_EndTeeMaterial
                        case (int)Variables.DC_EndTeeMaterial:
                            // End tee material, 457, is preferred over splice material, 485.
                            if (IsActive(457))
                            {
                                return new EditionVariableData(457, LRBrace_DC_EndTeeConnectorMaterial);
                            }
                            if (IsActive(485))
                            {
                                return new EditionVariableData(485, LRBrace_Splice_Material);
                            }
                            break;
                        //DC_EndTeeSizes
                        case (int)Variables.DC_EndTeeSizes:
                            // The tee section is read only under 458.
                            if (IsActive(458))
                            {
                                return new EditionVariableData(458, LRBrace_DC_EndTeeSection);
                            }
                            break;
                        //DC_EndTeeFlangeThickness
                        case (int)Variables.DC_EndTeeFlangeThickness:
                            // The flange plate thickness is converted under 460.
                            if (IsActive(460))
                            {
                                return new EditionVariableData(460, LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //DC_EndTeeStemFlangeWeldD
                        case (int)Variables.DC_EndTeeStemFlangeWeldD:
                            if (IsActive(470))
                            {
                                // The plain ToString is used with no unit conversion, matching the
                                // other braces.
                                return new EditionVariableData(470, LRBrace_DC_EndTeeStemFlangeWeldD.ToString());
                            }
                            break;
                        //DC_EndTeeBraceToPlateWeldD
                        case (int)Variables.DC_EndTeeBraceToPlateWeldD:
                            // The brace weld clearance is converted under 471.
                            if (IsActive(471))
                            {
                                return new EditionVariableData(471, LRBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_AngleSize
                        case (int)Variables.Claw_AngleSize:
                            // The claw angle size is read under 473.
                            if (IsActive(473))
                            {
                                return new EditionVariableData(473, LRBrace_Claw_Angle);
                            }
                            break;
                        //Claw_Material
                        case (int)Variables.Claw_Material:
                            // The claw material is read under 474.
                            if (IsActive(474))
                            {
                                return new EditionVariableData(474, LRBrace_Claw_Material);
                            }
                            break;
                        //Claw_BoltSizeSet
                        case (int)Variables.Claw_BoltSizeSet:
                            // The claw bolt size is read under 476.
                            if (IsActive(476))
                            {
                                return new EditionVariableData(476, LRBrace_Claw_Bolts_bolt);
                            }
                            break;
                        //Claw_BoltHT
                        case (int)Variables.Claw_BoltHT:
                            // The claw bolt type is localized under 477.
                            if (IsActive(477))
                            {
                                return new EditionVariableData(477, LanguageUI.LanguageReport.Description(LRBrace_Claw_Bolts_bolt_HT));
                            }
                            break;
                        //Claw_BoltSpaceV
                        case (int)Variables.Claw_BoltSpaceV:
                            // Claw vertical spacing is converted under 481.
                            if (IsActive(481))
                            {
                                return new EditionVariableData(481, LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Leh
                        case (int)Variables.Claw_Leh:
                            // The claw horizontal edge distance is read under 482.
                            if (IsActive(482))
                            {
                                return new EditionVariableData(482, LRBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        //Claw_Lev
                        case (int)Variables.Claw_Lev:
                            // The claw vertical edge distance is read under 483.
                            if (IsActive(483))
                            {
                                return new EditionVariableData(483, LRBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                            }
                            break;

                        //SP_t
                        case (int)Variables.SP_t:
                            // The splice thickness is read only under 495.
                            if (IsActive(495))
                            {
                                return new EditionVariableData(495, LRBrace_Splice_t.ToUnitSystem().ToSmartString());
                            }
                            break;
                        default:
                            // Unknown variables for this brace are rejected with an exception.
                            throw new ArgumentException();
                    }
                    // This last inner break also ends at the invalid marker.
                    break;
                // Location is compared against Anchor values cast to int, so any other integer,
                // including a negative one, reaches this default.
                default:
                    // A location outside the six handled anchors throws, whatever the variable is.
                    throw new ArgumentException();
            }
            // This is reached only when the location and variable were recognised but none of
            // their options is active.
            return EditionVariableData.CreateAsInvalid();
        }
    }
}
