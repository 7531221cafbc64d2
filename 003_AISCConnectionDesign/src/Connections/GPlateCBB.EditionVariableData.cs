/*
 * Maps a region code and a setting code to the current value of one editable setting of the
 * GPlateCBB connection, returned as EditionVariableData tagged with the enumGPlateCBB id that
 * supplied it. An outer switch on the region picks an inner switch on the setting, and each inner
 * case asks IsActive about one or two ids before reading the matching property. Sections,
 * materials, bolts, angles and weld types go out as stored. Lengths go through ToUnitSystem and
 * ToSmartString, weld sizes through ToString with "/16", and selections through
 * LanguageStrings.LanguageReport.Description. The method writes no field, so its answers follow
 * whatever state the rest of the class holds.
 */
using AISCSpecifications;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Model;
using System;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
{
    /// <summary>
    /// Returns the current value of one editable setting, picked by a region code (Location) and a
    /// setting code (VariableName), wrapped with the enumGPlateCBB id it belongs to. A setting that
    /// exists for the region but is not active returns the invalid marker; a region or setting code
    /// the region does not list throws ArgumentException.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
        // Region codes are tested out of numeric order, so the order of these cases carries no
        // meaning. Each region has its own inner switch, so one VariableName can stand for
        // different settings in different regions.
        switch (Location)
        {
            // Region 0 lists only codes 35 and 36, and both read main column properties. So
            // Location 0 with VariableName 15 throws ArgumentException, even though 15 is a valid
            // beam section code in regions 1 and 2. A caller has to pair each setting code with a
            // region whose inner switch lists it, or the call ends in an exception rather than a
            // result.
            case 0:
                // To give a region a new setting, add a case to that region's inner switch. A
                // region case with no matching inner case throws for that code instead of
                // returning anything, so both levels must agree before a setting can be read.
                switch (VariableName)
                {
                    // Column_Section is handed to EditionVariableData as it stands, with no unit
                    // conversion and no text lookup. The caller receives exactly what the property
                    // holds at the moment of the call.
                    case 35:
                        // The id tested by IsActive is the same id written into the result. On
                        // every path in this method, the id the caller sees therefore names the
                        // flag that let the value through, and the two must be changed together if
                        // either is edited.
                        if (IsActive((int)enumGPlateCBB.SECTION_MAIN_COLUMN))
                            return new EditionVariableData((int)enumGPlateCBB.SECTION_MAIN_COLUMN, Column_Section);
                        // This break is reached only when the flag is false. It leaves the inner
                        // switch, and the region's own break then carries control past the outer
                        // switch to the invalid result. An inactive setting therefore never reads
                        // a neighbouring case's value.
                        break;
                    // Code 36 has the same gate-and-return shape as code 35. MATERIAL_MAIN_COLUMN
                    // is tested, and when it is active Column_Material is returned as stored,
                    // tagged with that same id.
                    case 36:
                        if (IsActive((int)enumGPlateCBB.MATERIAL_MAIN_COLUMN))
                            return new EditionVariableData((int)enumGPlateCBB.MATERIAL_MAIN_COLUMN, Column_Material);
                        // With MATERIAL_MAIN_COLUMN off, control arrives here and the call ends in
                        // the invalid result. That happens even when SECTION_MAIN_COLUMN is on,
                        // because each code tests only its own id.
                        break;
                    default:
                        // An unlisted setting code throws instead of returning the invalid marker,
                        // so callers must send only codes the region lists.
                        throw new ArgumentException();
                }
                // C# forbids a switch section from running into the next one, so this break is
                // required. It is also the only way out of region 0 for an inactive setting, and
                // it leads straight to the invalid result at the end of the method.
                break;
            // Regions 2 and 1 list the same six codes, 15 to 20, and read RightBeam_ and LeftBeam_
            // properties respectively. The two inner switches mirror each other case for case, so
            // an edit to one leaves them out of step unless the other is changed to match.
            case 2:
                // In region 2 each code maps to exactly one enumGPlateCBB id. Unlike the larger
                // regions further down, no code here has a second candidate to fall back on, so an
                // inactive id always means the invalid result.
                switch (VariableName)
                {
                    // Example: Location 2 with VariableName 15 and SECTION_BEAM_RIGHT active
                    // returns RightBeam_Section tagged SECTION_BEAM_RIGHT. With the flag off, the
                    // same call returns the invalid result, and VariableName 21 throws.
                    case 15:
                        if (IsActive((int)enumGPlateCBB.SECTION_BEAM_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.SECTION_BEAM_RIGHT, RightBeam_Section);
                        // An inactive section leaves through here. The break after the region then
                        // turns it into the invalid result rather than into an exception, which is
                        // what tells an inactive setting apart from an unknown code.
                        break;
                    // Like the section, the material is returned without conversion. Only the
                    // coping values below go through the unit chain, so codes 15 and 16 carry the
                    // stored text while codes 17 to 20 carry converted text.
                    case 16:
                        if (IsActive((int)enumGPlateCBB.MATERIAL_BEAM_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.MATERIAL_BEAM_RIGHT, RightBeam_Material);
                        break;
                    // Codes 18, 17, 20 and 19 are listed out of numeric order. A C# switch matches
                    // cases by value, so the order of these sections has no effect, and they can
                    // be rearranged without changing any result.
                    case 18:
                        // Each of the coping values dc1, ct, dc2 and cb passes through
                        // ToUnitSystem and then ToSmartString before it is stored in the result.
                        // The caller receives text prepared by those two calls, not the number
                        // held in the property.
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_RIGHT_DC1))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_RIGHT_DC1, RightBeam_Coped_dc1.ToUnitSystem().ToSmartString());
                        // If COPING_BEAM_RIGHT_DC1 is off, the dc1 value is never read, and
                        // therefore never converted. The property is touched only on the active
                        // path.
                        break;
                    // Code 17 reads RightBeam_Coped_ct and is tagged COPING_BEAM_RIGHT_CT. The
                    // link between this code, that id and that property is set by this case alone,
                    // so renumbering the code means editing only here and in the left-side twin.
                    case 17:
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_RIGHT_CT))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_RIGHT_CT, RightBeam_Coped_ct.ToUnitSystem().ToSmartString());
                        break;
                    // Code 20 is paired with dc2 and code 18 with dc1, so the two dc values sit
                    // two codes apart. Codes 17 and 19 carry ct and cb between them.
                    case 20:
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_RIGHT_DC2))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_RIGHT_DC2, RightBeam_Coped_dc2.ToUnitSystem().ToSmartString());
                        break;
                    // Code 19 completes the four coping values of region 2. With
                    // COPING_BEAM_RIGHT_CB inactive, the call falls to the invalid result exactly
                    // as the other three do.
                    case 19:
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_RIGHT_CB))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_RIGHT_CB, RightBeam_Coped_cb.ToUnitSystem().ToSmartString());
                        break;
                    // In region 2 any code outside 15 to 20 lands here. For example, code 35,
                    // which region 0 accepts, throws ArgumentException when sent with Location 2.
                    default:
                        throw new ArgumentException();
                }
                // Every inactive path of region 2, whichever of its six codes was asked for, meets
                // at this break and then at the invalid result.
                break;
            // Region 1 is the left-side twin of region 2. Example: Location 1 with VariableName 16
            // and MATERIAL_BEAM_LEFT active returns LeftBeam_Material tagged MATERIAL_BEAM_LEFT.
            // With that flag off the result is invalid, even if MATERIAL_BEAM_RIGHT is on, because
            // only the left id is tested here.
            case 1:
                switch (VariableName)
                {
                    // In region 1 each code reads the LeftBeam_ property that matches the
                    // RightBeam_ property read by the same code in region 2. Code 15 is a section
                    // in both regions, and only the side differs.
                    case 15:
                        if (IsActive((int)enumGPlateCBB.SECTION_BEAM_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.SECTION_BEAM_LEFT, LeftBeam_Section);
                        break;
                    // Code 16 returns LeftBeam_Material as stored, with no conversion, just as
                    // code 16 in region 2 does for the right side.
                    case 16:
                        if (IsActive((int)enumGPlateCBB.MATERIAL_BEAM_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.MATERIAL_BEAM_LEFT, LeftBeam_Material);
                        break;
                    // The left coping cases use the same out-of-order numbering as region 2, and
                    // here too the order of the sections has no effect on which one matches.
                    case 18:
                        // As on the right, the left coping lengths reach the caller as
                        // ToSmartString text produced after ToUnitSystem, never as the raw value
                        // of the property.
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_LEFT_DC1))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_LEFT_DC1, LeftBeam_Coped_dc1.ToUnitSystem().ToSmartString());
                        break;
                    case 17:
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_LEFT_CT))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_LEFT_CT, LeftBeam_Coped_ct.ToUnitSystem().ToSmartString());
                        break;
                    // Code 20 reads LeftBeam_Coped_dc2. Example: with COPING_BEAM_LEFT_DC2 on, the
                    // result is tagged with that id and carries the converted dc2 text. With it
                    // off, the invalid result is returned.
                    case 20:
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_LEFT_DC2))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_LEFT_DC2, LeftBeam_Coped_dc2.ToUnitSystem().ToSmartString());
                        break;
                    case 19:
                        if (IsActive((int)enumGPlateCBB.COPING_BEAM_LEFT_CB))
                            return new EditionVariableData((int)enumGPlateCBB.COPING_BEAM_LEFT_CB, LeftBeam_Coped_cb.ToUnitSystem().ToSmartString());
                        break;
                    // In region 1 the default catches any code other than 15 to 20, the same six
                    // that region 2 accepts.
                    default:
                        throw new ArgumentException();
                }
                // This is the exit for region 1's inactive settings; it leads to the invalid
                // result.
                break;
            // Region 19 has the largest right-side list, 38 codes. Many of them try two ids in
            // turn: an _SP or _CA id first, then another id. The first one tested that is active
            // decides both the value and the id placed in the result.
            case 19:
                switch (VariableName)
                {
                    // Example: with ENDPLATE_THICKNESS_RIGHT_SP off and ENDPLATE_THICKNESS_RIGHT
                    // on, the first test fails and the result carries ENDPLATE_THICKNESS_RIGHT
                    // with RightColumnTp as converted text. With both off, control reaches the
                    // break and the call returns the invalid result.
                    case 50:
                        // When both the _SP and the plain id could be active, the _SP one wins
                        // because it is tested first; reordering these branches changes which
                        // value the caller sees.
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_THICKNESS_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_THICKNESS_RIGHT_SP, RColCnx_SP_tp.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.ENDPLATE_THICKNESS_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_THICKNESS_RIGHT, RightColumnTp.ToUnitSystem().ToSmartString());
                        // Control arrives here only when neither thickness id is active. The
                        // region's closing break then leads to the invalid result.
                        break;
                    // Code 519 has one candidate only, ENDPLATE_MATERIAL_RIGHT_SP. When that id is
                    // inactive this case has no fallback, so the call returns the invalid result
                    // even if another material id in this region is active.
                    case 519:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_MATERIAL_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_MATERIAL_RIGHT_SP, RColCnx_SP_Material);
                        break;
                    // Code 6 tries the _SP bolt and then the _CA bolt. Example: with
                    // COLUMN_PLATE_BOLTS_BOLT_RIGHT_SP off and COLUMN_PLATE_BOLTS_BOLT_RIGHT_CA
                    // on, the result carries RColCnx_CA_BP_bolts_bolt. With both on, it carries
                    // RColCnx_SP_BP_bolts_bolt instead.
                    case 6:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_RIGHT_SP, RColCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_RIGHT_CA, RColCnx_CA_BP_bolts_bolt);
                        break;
                    // Code 9 returns text from LanguageStrings.LanguageReport.Description rather
                    // than the stored value. Only the _SP id is tried here. The matching _CA value
                    // is served by code 7, so the two variants of this setting live under
                    // different codes.
                    case 9:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_RIGHT_SP, LanguageStrings.LanguageReport.Description(RColCnx_SP_BP_bolts_bolt_HT));
                        break;
                    // Code 10 splits the same way as code 9. The _SP VertSlot value is served here
                    // and its _CA counterpart through code 8, and each passes through Description
                    // before reaching the caller.
                    case 10:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_RIGHT_SP, LanguageStrings.LanguageReport.Description(RColCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    // Code 2 offers both horizontal spacing variants under one code, _SP first.
                    // Each goes through ToUnitSystem and ToSmartString, so the caller gets
                    // converted text whichever variant answers.
                    case 2:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_RIGHT_SP, RColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_RIGHT_CA, RColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    // Code 1 makes the same two-step choice as code 2, for spaV. It returns the
                    // _SP property when its id is active, otherwise the _CA property when that id
                    // is active, and the invalid result when neither is.
                    case 1:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_RIGHT_SP, RColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_RIGHT_CA, RColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    // Code 4 reads RColCnx_SP_BP_Lev or RColCnx_CA_BP_Lev, in that order of
                    // preference. With both ids inactive, neither property is read.
                    case 4:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_RIGHT_SP, RColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_RIGHT_CA, RColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    // Code 5 is the Leh counterpart of code 4.
                    // COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_SP is tested first and its _CA twin
                    // second.
                    case 5:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_SP, RColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_CA, RColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    // Code 84 has only an _SP candidate, so it answers only when
                    // COLUMN_PLATE_EXTENSION_RIGHT_SP is active.
                    case 84:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_EXTENSION_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_EXTENSION_RIGHT_SP, RColCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    // Weld sizes skip the unit chain. The raw value's ToString() is passed with
                    // null as the third argument and "/16" as the fourth. Every weld size case in
                    // this method uses this four-argument form, except code 275 in the brace
                    // regions, which passes ToString() alone.
                    case 37:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_RIGHT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_RIGHT_SP, RColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_RIGHT_CA, RColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    // Code 53 returns RColCnx_CA_Angle as stored. It has no alternative, so with
                    // COLUMN_PLATE_CONNECTION_ANGLE_RIGHT_CA off it yields the invalid result.
                    case 53:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_ANGLE_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_ANGLE_RIGHT_CA, RColCnx_CA_Angle);
                        break;
                    // Code 54 falls back from COLUMN_PLATE_CONNECTION_MATERIAL_RIGHT_CA to
                    // BEAM_FLANGE_ANGLE_MATERIAL_RIGHT, which reads RightColumnEndplateMaterial.
                    // The id in the result, not the property name, tells the caller which of the
                    // two settings answered.
                    case 54:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_MATERIAL_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_MATERIAL_RIGHT_CA, RColCnx_CA_Material);
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_MATERIAL_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_MATERIAL_RIGHT, RightColumnEndplateMaterial);
                        break;
                    // Codes 30, 31, 32, 26, 29 and 28 share one shape: a _CA id first, then an
                    // unsuffixed BEAM_FLANGE_ANGLE id that reads a RightColumn property. Code 25,
                    // between them, has the _CA candidate only.
                    case 30:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_RIGHT_CA, RColCnx_CA_SP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_RIGHT, RightColumnBolt);
                        break;
                    // Code 31 returns Description text from either RColCnx_CA_SP_bolts_bolt_HT or
                    // RightColumnColumnPlateBoltsBoltHT. The first active id, in that order,
                    // decides which value is translated.
                    case 31:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_RIGHT_CA, LanguageStrings.LanguageReport.Description(RColCnx_CA_SP_bolts_bolt_HT));
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_RIGHT, LanguageStrings.LanguageReport.Description(RightColumnColumnPlateBoltsBoltHT));
                        break;
                    // Code 32 mirrors code 31 for the VertSlot values and translates them through
                    // Description in the same way.
                    case 32:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_RIGHT_CA, LanguageStrings.LanguageReport.Description(RColCnx_CA_SP_bolts_bolt_VertSlot));
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_RIGHT, LanguageStrings.LanguageReport.Description(RightColumnColumnPlateBoltsBoltVertSlot));
                        break;
                    // Code 26 returns converted text for the horizontal spacing. Example: with
                    // only BEAM_FLANGE_ANGLE_BOLT_SPACING_H_RIGHT active, RightColumnSpaH goes
                    // through ToUnitSystem and ToSmartString and is tagged with that id.
                    case 26:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_RIGHT_CA, RColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_RIGHT, RightColumnSpaH.ToUnitSystem().ToSmartString());
                        break;
                    // Unlike code 26 before it, code 25 has no unsuffixed fallback. With
                    // BEAM_FLANGE_ANGLE_BOLT_SPACING_V_RIGHT_CA off, the call returns the invalid
                    // result.
                    case 25:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_V_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_V_RIGHT_CA, RColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    // Code 29 takes RColCnx_CA_SP_Leh when the _CA id is active. Otherwise it
                    // takes RightColumnLeh when BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_RIGHT is
                    // active.
                    case 29:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_RIGHT_CA, RColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_RIGHT, RightColumnLeh.ToUnitSystem().ToSmartString());
                        break;
                    // Code 28 is the Lev counterpart of code 29, with the same _CA-first order and
                    // the same unit chain on both branches.
                    case 28:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_RIGHT_CA, RColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_RIGHT, RightColumnLev.ToUnitSystem().ToSmartString());
                        break;
                    // Code 7 serves the _CA counterpart of code 9, reading
                    // RColCnx_CA_BP_bolts_bolt_HT through Description. It has no _SP branch,
                    // because code 9 carries that one.
                    case 7:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_RIGHT_CA, LanguageStrings.LanguageReport.Description(RColCnx_CA_BP_bolts_bolt_HT));
                        break;
                    // Code 8 serves the _CA counterpart of code 10 in the same way, translating
                    // RColCnx_CA_BP_bolts_bolt_VertSlot through Description.
                    case 8:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_RIGHT_CA, LanguageStrings.LanguageReport.Description(RColCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    // Code 11 is a weld size handled like code 37, as raw ToString() with "/16",
                    // but it has the single candidate COLUMN_PLATE_WELD_D_RIGHT_BP.
                    case 11:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_RIGHT_BP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_RIGHT_BP, RColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    // Code 51 reads RColCnx_CA_SP_L through the unit chain and answers only when
                    // COLUMN_PLATE_CONNECTION_L_RIGHT_CA is active.
                    case 51:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_L_RIGHT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_L_RIGHT_CA, RColCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Code 95 reads RightColumnFlushExtensionDistance. From here to the end of
                    // region 19, every case has a single unsuffixed candidate and no fallback.
                    case 95:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_EXTENSION_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_EXTENSION_RIGHT, RightColumnFlushExtensionDistance.ToUnitSystem().ToSmartString());
                        break;
                    // Codes 41, 42 and 43 are the three flush weld sizes: top flange, bottom
                    // flange and web shear. Each is sent as raw ToString() with "/16", like code
                    // 37.
                    case 41:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_TOP_FLANGE_WELD_D_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_TOP_FLANGE_WELD_D_RIGHT, RightColumnBeamTopFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 42:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_BOTTOM_FLANGE_WELD_D_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_BOTTOM_FLANGE_WELD_D_RIGHT, RightColumnBeamBottomFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 43:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_WEB_SHEAR_WELD_D_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_WEB_SHEAR_WELD_D_RIGHT, RightColumnWebShearWeldD.ToString(), null, "/16");
                        break;
                    // Codes 33 and 34 return Description text for RightColumnEndPlateBoltsBoltHT
                    // and RightColumnEndPlateBoltsBoltVertSlot. They are separate from codes 31
                    // and 32, whose fallbacks read the RightColumnColumnPlate properties.
                    case 33:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_BOLT_HT_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_BOLT_HT_RIGHT, LanguageStrings.LanguageReport.Description(RightColumnEndPlateBoltsBoltHT));
                        break;
                    case 34:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_BOLT_VERTSLOT_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_BOLT_VERTSLOT_RIGHT, LanguageStrings.LanguageReport.Description(RightColumnEndPlateBoltsBoltVertSlot));
                        break;
                    // Codes 87 to 94 cover eight endplate bolt distances and spacings, listed in
                    // the order 91, 87, 88, 92, 89, 93, 94, 90. As in any C# switch, the listing
                    // order has no effect.
                    case 91:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_SPACING_V_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_SPACING_V_RIGHT, RightColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    // Code 87 answers with converted text from
                    // RightColumnOuterTopBoltBeamFlangeDistance, and only when its own id is
                    // active.
                    case 87:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_BEAMFLANGE_DISTANCE_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_BEAMFLANGE_DISTANCE_RIGHT, RightColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 88:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_BEAMFLANGE_DISTANCE_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_BEAMFLANGE_DISTANCE_RIGHT, RightColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 92:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_SPACING_V_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_SPACING_V_RIGHT, RightColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    // Code 89 reads the inner bottom beam flange distance. Its spacing partner,
                    // RightColumnInnerBottomBoltSpaV, is reached through code 93.
                    case 89:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_RIGHT, RightColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 93:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_SPACING_V_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_SPACING_V_RIGHT, RightColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 94:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_SPACING_V_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_SPACING_V_RIGHT, RightColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    // Code 90 is the last of the eight. With its id inactive, the call ends in the
                    // invalid result like every other single-candidate case.
                    case 90:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_RIGHT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_RIGHT, RightColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    // Region 19 accepts 38 codes, and everything else throws here. For example,
                    // VariableName 15, which regions 1 and 2 accept, raises ArgumentException with
                    // Location 19.
                    default:
                        throw new ArgumentException();
                }
                // Every inactive path among the 38 codes of region 19 passes this break on its way
                // to the invalid result.
                break;
            // Region 20 is the left-side twin of region 19. It has the same 38 codes in the same
            // order, with the RightColumn and RColCnx_ reads replaced by LeftColumn and LColCnx_
            // ones and each right-side id replaced by its left-side one.
            case 20:
                switch (VariableName)
                {
                    // Example: Location 20 with VariableName 50 and both
                    // ENDPLATE_THICKNESS_LEFT_SP and ENDPLATE_THICKNESS_LEFT active returns
                    // LColCnx_SP_tp text tagged ENDPLATE_THICKNESS_LEFT_SP. LeftColumnTp is read
                    // only when the _SP flag is off.
                    case 50:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_THICKNESS_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_THICKNESS_LEFT_SP, LColCnx_SP_tp.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.ENDPLATE_THICKNESS_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_THICKNESS_LEFT, LeftColumnTp.ToUnitSystem().ToSmartString());
                        break;
                    // As on the right, code 519 has no fallback. With ENDPLATE_MATERIAL_LEFT_SP
                    // off, the call ends in the invalid result.
                    case 519:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_MATERIAL_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_MATERIAL_LEFT_SP, LColCnx_SP_Material);
                        break;
                    // On the left, code 6 returns LColCnx_SP_BP_bolts_bolt first and
                    // LColCnx_CA_BP_bolts_bolt second, both as stored.
                    case 6:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_LEFT_SP, LColCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_LEFT_CA, LColCnx_CA_BP_bolts_bolt);
                        break;
                    // Here too, codes 9 and 7 split the HT value between the _SP and _CA variants,
                    // and each goes through Description.
                    case 9:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_LEFT_SP, LanguageStrings.LanguageReport.Description(LColCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_LEFT_SP, LanguageStrings.LanguageReport.Description(LColCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    // Codes 2, 1, 4 and 5 all follow the _SP-then-_CA order and the unit chain. A
                    // change to that order has to be made in each of them, and in the matching
                    // cases of region 19, to keep both sides alike.
                    case 2:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_LEFT_SP, LColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_H_LEFT_CA, LColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_LEFT_SP, LColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_SPACING_V_LEFT_CA, LColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_LEFT_SP, LColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_DISTANCE_BOTTOM_LEFT_CA, LColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    // In code 5 the tested id and the returned id are the same constant on each
                    // branch, COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_LEFT_SP and then its _CA form.
                    // Only the flag and tag depend on those names.
                    case 5:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_LEFT_SP, LColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_OFFSET_LEFT_RIGHT_LEFT_CA, LColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    // Code 84 on the left reads LColCnx_SP_a through the unit chain and has no _CA
                    // alternative.
                    case 84:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_EXTENSION_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_EXTENSION_LEFT_SP, LColCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    // Code 37 on the left sends LColCnx_SP_SP_welds_Weld_D or
                    // LColCnx_CA_SP_welds_Weld_D as raw ToString() with "/16", _SP first.
                    case 37:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_LEFT_SP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_LEFT_SP, LColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_LEFT_CA, LColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_ANGLE_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_ANGLE_LEFT_CA, LColCnx_CA_Angle);
                        break;
                    // Code 54 on the left falls back from COLUMN_PLATE_CONNECTION_MATERIAL_LEFT_CA
                    // to BEAM_FLANGE_ANGLE_MATERIAL_LEFT, which reads LeftColumnEndplateMaterial.
                    case 54:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_MATERIAL_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_MATERIAL_LEFT_CA, LColCnx_CA_Material);
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_MATERIAL_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_MATERIAL_LEFT, LeftColumnEndplateMaterial);
                        break;
                    // Example: Location 20 with VariableName 30 and only
                    // BEAM_FLANGE_ANGLE_BOLT_LEFT active returns LeftColumnBolt as stored, tagged
                    // with that id. If BEAM_FLANGE_ANGLE_BOLT_LEFT_CA is also on,
                    // LColCnx_CA_SP_bolts_bolt is returned instead.
                    case 30:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_LEFT_CA, LColCnx_CA_SP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_LEFT, LeftColumnBolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_LEFT_CA, LanguageStrings.LanguageReport.Description(LColCnx_CA_SP_bolts_bolt_HT));
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_HT_LEFT, LanguageStrings.LanguageReport.Description(LeftColumnColumnPlateBoltsBoltHT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_LEFT_CA, LanguageStrings.LanguageReport.Description(LColCnx_CA_SP_bolts_bolt_VertSlot));
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_VERTSLOT_LEFT, LanguageStrings.LanguageReport.Description(LeftColumnColumnPlateBoltsBoltVertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_LEFT_CA, LColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_H_LEFT, LeftColumnSpaH.ToUnitSystem().ToSmartString());
                        break;
                    // As on the right, code 25 has only the _CA candidate, so it cannot fall back
                    // to a LeftColumn property.
                    case 25:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_V_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_SPACING_V_LEFT_CA, LColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    // Code 29 uses the ids BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_LEFT_CA and
                    // BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_LEFT. It reads LColCnx_CA_SP_Leh or
                    // LeftColumnLeh, _CA first.
                    case 29:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_LEFT_CA, LColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_LEFT_LEFT, LeftColumnLeh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_LEFT_CA, LColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLANGE_ANGLE_BOLT_OFFSET_BOTTOM_LEFT, LeftColumnLev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_HT_LEFT_CA, LanguageStrings.LanguageReport.Description(LColCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_BOLTS_BOLT_VERTSLOT_LEFT_CA, LanguageStrings.LanguageReport.Description(LColCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    // Code 11 on the left is a single-candidate weld size,
                    // COLUMN_PLATE_WELD_D_LEFT_BP, sent as raw ToString() with "/16".
                    case 11:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_LEFT_BP))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_WELD_D_LEFT_BP, LColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_L_LEFT_CA))
                            return new EditionVariableData((int)enumGPlateCBB.COLUMN_PLATE_CONNECTION_L_LEFT_CA, LColCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // From code 95 down, each left-side case has one unsuffixed candidate,
                    // matching the right side from code 95 onward.
                    case 95:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_EXTENSION_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_EXTENSION_LEFT, LeftColumnFlushExtensionDistance.ToUnitSystem().ToSmartString());
                        break;
                    // Codes 41, 42 and 43 on the left send LeftColumnBeamTopFlangeWeldD,
                    // LeftColumnBeamBottomFlangeWeldD and LeftColumnWebShearWeldD in the raw "/16"
                    // form.
                    case 41:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_TOP_FLANGE_WELD_D_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_TOP_FLANGE_WELD_D_LEFT, LeftColumnBeamTopFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 42:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_BOTTOM_FLANGE_WELD_D_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_BOTTOM_FLANGE_WELD_D_LEFT, LeftColumnBeamBottomFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 43:
                        if (IsActive((int)enumGPlateCBB.BEAM_FLUSH_WEB_SHEAR_WELD_D_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.BEAM_FLUSH_WEB_SHEAR_WELD_D_LEFT, LeftColumnWebShearWeldD.ToString(), null, "/16");
                        break;
                    case 33:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_BOLT_HT_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_BOLT_HT_LEFT, LanguageStrings.LanguageReport.Description(LeftColumnEndPlateBoltsBoltHT));
                        break;
                    case 34:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_BOLT_VERTSLOT_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_BOLT_VERTSLOT_LEFT, LanguageStrings.LanguageReport.Description(LeftColumnEndPlateBoltsBoltVertSlot));
                        break;
                    // The eight left endplate distances and spacings keep the right side's listing
                    // order: 91, 87, 88, 92, 89, 93, 94, 90.
                    case 91:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_SPACING_V_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_SPACING_V_LEFT, LeftColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 87:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_BEAMFLANGE_DISTANCE_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_TOP_BOLT_BEAMFLANGE_DISTANCE_LEFT, LeftColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 88:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_BEAMFLANGE_DISTANCE_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_BEAMFLANGE_DISTANCE_LEFT, LeftColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 92:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_SPACING_V_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_TOP_BOLT_SPACING_V_LEFT, LeftColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 89:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_LEFT, LeftColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 93:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_SPACING_V_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_INNER_BOTTOM_BOLT_SPACING_V_LEFT, LeftColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 94:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_SPACING_V_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_SPACING_V_LEFT, LeftColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 90:
                        if (IsActive((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_LEFT))
                            return new EditionVariableData((int)enumGPlateCBB.ENDPLATE_OUTER_BOTTOM_BOLT_BEAMFLANGE_DISTANCE_LEFT, LeftColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    // Region 20 throws for any code outside its 38. For example, VariableName 35,
                    // which region 0 accepts, raises ArgumentException here.
                    default:
                        throw new ArgumentException();
                }
                // This is the exit for region 20's inactive settings on the way to the invalid
                // result.
                break;
            // Region 5 handles one brace and offers two families under the same codes. For 234,
            // 235, 230, 231, 233 and 232, a DC id is tried first and a SPLICE id second, so one
            // code serves whichever family is active.
            case 5:
                switch (VariableName)
                {
                    // Example: Location 5 with VariableName 234, UPPERRIGHTBRACE_DC_BOLTS_BOLT off
                    // and UPPERRIGHTBRACE_SPLICE_BOLTS_BOLT on returns URBrace_Splice_Bolts_bolt
                    // tagged with the SPLICE id. With both on, URBrace_DC_Bolts_bolt is returned.
                    case 234:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_BOLT, URBrace_DC_Bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_BOLT, URBrace_Splice_Bolts_bolt);
                        break;
                    // Code 235 translates through Description whichever family answers, so the
                    // caller receives text for both the DC and SPLICE variants.
                    case 235:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URBrace_DC_Bolts_bolt_HT));
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URBrace_Splice_Bolts_bolt_HT));
                        break;
                    // Codes 230 and 231 return converted spacing text, spaH and spaV, with DC
                    // preferred over SPLICE.
                    case 230:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_SPAH, URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_SPAH, URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 231:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_BOLTS_SPAV, URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_BOLTS_SPAV, URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    // Codes 233 and 232 carry Leh and Lev. Both run through the unit chain, with
                    // the DC value first and the SPLICE value as fallback.
                    case 233:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_LEH, URBrace_DC_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_LEH, URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 232:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_LEV, URBrace_DC_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_LEV, URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                        break;
                    // Codes 262 and 263 have DC candidates only. With the DC family inactive they
                    // return the invalid result even when SPLICE ids are active.
                    case 262:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_TOE_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_TOE_L, URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                        break;
                    case 263:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_HEEL_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_HEEL_L, URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                        break;
                    // In this region, code 261 is the DC weld, returned as stored. In the
                    // panel-zone regions the same code 261 reads a DW weld property instead.
                    case 261:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_WELD, URBrace_DC_Weld);
                        break;
                    // Code 260 falls back from the DC weld size to the DC end weld size, both in
                    // the DC family. Each is sent as raw ToString() with "/16".
                    case 260:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_WELD_D, URBrace_DC_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDWELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDWELD_D, URBrace_DC_EndWeld_D.ToString(), null, "/16");
                        break;
                    // Code 237 prefers URBrace_DC_EndTeeConnectorMaterial and falls back to
                    // URBrace_Splice_Material, crossing from the DC family to the SPLICE family
                    // like codes 234 to 230.
                    case 237:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDTEECONNECTORMATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDTEECONNECTORMATERIAL, URBrace_DC_EndTeeConnectorMaterial);
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_MATERIAL, URBrace_Splice_Material);
                        break;
                    // Code 236 returns URBrace_DC_EndTeeSection as stored. It has no SPLICE
                    // fallback.
                    case 236:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDTEESECTION))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDTEESECTION, URBrace_DC_EndTeeSection);
                        break;
                    // Code 274 reads URBrace_DC_EndFlangePlateThickness through the unit chain,
                    // with the DC id only.
                    case 274:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDFLANGEPLATETHICKNESS))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDFLANGEPLATETHICKNESS, URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                        break;
                    // Code 275 passes URBrace_DC_EndTeeStemFlangeWeldD.ToString() to the
                    // two-argument constructor. It is the one weld value in the brace regions sent
                    // without null and "/16".
                    case 275:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDTEESTEMFLANGEWELDD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDTEESTEMFLANGEWELDD, URBrace_DC_EndTeeStemFlangeWeldD.ToString());
                        break;
                    // Code 276 returns converted text for URBrace_DC_EndPlateBraceWeldClearance
                    // when its DC id is active.
                    case 276:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE, URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                        break;
                    // Codes 207 to 203 read the Claw properties, each with a single candidate.
                    // Angle, material and bolt are returned as stored, HT goes through
                    // Description, and spaV, Leh and Lev go through the unit chain.
                    case 207:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_ANGLE, URBrace_Claw_Angle);
                        break;
                    case 208:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_MATERIAL, URBrace_Claw_Material);
                        break;
                    case 205:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_BOLTS_BOLT, URBrace_Claw_Bolts_bolt);
                        break;
                    // Code 206 translates URBrace_Claw_Bolts_bolt_HT through Description, while
                    // code 205 just before it returns the bolt as stored.
                    case 206:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URBrace_Claw_Bolts_bolt_HT));
                        break;
                    case 200:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_BOLTS_SPAV, URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 204:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_LEH, URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 203:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_CLAW_LEV, URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                        break;
                    // Code 77 reads URBrace_Splice_t through the unit chain. It is the only
                    // SPLICE-only case in this region.
                    case 77:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_T))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBRACE_SPLICE_T, URBrace_Splice_t.ToUnitSystem().ToSmartString());
                        break;
                    // Region 5 lists 23 codes. VariableName 50, for instance, is valid in the
                    // panel-zone regions but throws here.
                    default:
                        throw new ArgumentException();
                }
                // Inactive brace settings of region 5 leave through this break to the invalid
                // result.
                break;
            // Region 12 reads URColCnx_ properties behind UPPERRIGHTCOLUMNPANELZONE ids. It reuses
            // many code numbers from region 19, such as 50, 54, 6 and 37, but the ids behind them
            // differ, so a code means only what the current region's case maps it to.
            case 12:
                switch (VariableName)
                {
                    // Code 50 here has the single SP thickness candidate, unlike region 19, where
                    // code 50 also falls back to an unsuffixed id.
                    case 50:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_TP, URColCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    // Here code 54 tries the SP material and then the CA material. That is a
                    // different pair from region 19's code 54, which goes from a CA material to a
                    // beam flange angle material.
                    case 54:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_MATERIAL, URColCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_MATERIAL, URColCnx_CA_Material);
                        break;
                    // Example: Location 12 with VariableName 6,
                    // UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT off and the CA twin on returns
                    // URColCnx_CA_BP_bolts_bolt tagged with the CA id.
                    case 6:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT, URColCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT, URColCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URColCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(URColCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    // Codes 2, 1, 4 and 5 use the SP-then-CA order with the unit chain on both
                    // branches, as the matching codes do in region 19.
                    case 2:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH, URColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH, URColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV, URColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV, URColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_LEV, URColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_LEV, URColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_BP_LEH, URColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_LEH, URColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_A, URColCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    // Code 37 picks the SP or CA weld size, SP first, and sends it as raw
                    // ToString() with "/16".
                    case 37:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D, URColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D, URColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    // Codes 261 and 260 read the DW weld and DW weld size here. The weld is
                    // returned as stored, and the size as raw ToString() with "/16".
                    case 261:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD, URColCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D, URColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_ANGLE, URColCnx_CA_Angle);
                        break;
                    // From code 30 onward, each code in region 12 has only a CA candidate, unlike
                    // region 19, where most of them fall back to an unsuffixed id.
                    case 30:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT, URColCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URColCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(URColCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    // Code 26 returns URColCnx_CA_SP_bolts_spaH as converted text when its CA id
                    // is active, and otherwise the invalid result.
                    case 26:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH, URColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV, URColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_LEH, URColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_LEV, URColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URColCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(URColCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D, URColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTCOLUMNPANELZONE_CA_SP_L, URColCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 12 lists 25 codes. Code 519, accepted by regions 19 and 20, throws
                    // here.
                    default:
                        throw new ArgumentException();
                }
                // This is the exit for inactive settings of region 12 on the way to the invalid
                // result.
                break;
            // Region 11 is the beam-side counterpart of region 12. It has the same 25 codes in the
            // same order with the same candidate pairs, but reads URBeamCnx_ properties behind
            // UPPERRIGHTBEAMPANELZONE ids.
            case 11:
                switch (VariableName)
                {
                    // Example: Location 11 with VariableName 50 and UPPERRIGHTBEAMPANELZONE_SP_TP
                    // active returns URBeamCnx_SP_tp as converted text. Location 12 with the same
                    // code reads URColCnx_SP_tp instead, so the region alone picks column or beam.
                    case 50:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_TP, URBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    // Code 54 returns URBeamCnx_SP_Material or URBeamCnx_CA_Material, SP first,
                    // both as stored.
                    case 54:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_MATERIAL, URBeamCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_MATERIAL, URBeamCnx_CA_Material);
                        break;
                    case 6:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT, URBeamCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT, URBeamCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    case 2:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAH, URBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAH, URBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAV, URBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAV, URBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_LEV, URBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_LEV, URBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_BP_LEH, URBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_LEH, URBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_A, URBeamCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_SP_SP_WELDS_WELD_D, URBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_WELDS_WELD_D, URBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    // As in region 12, code 261 reads the DW weld, URBeamCnx_DW_BP_welds_Weld, and
                    // code 260 below reads its size.
                    case 261:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD, URBeamCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD_D, URBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_ANGLE, URBeamCnx_CA_Angle);
                        break;
                    // Codes 30 to 51 in region 11 each have a single CA candidate, so an inactive
                    // CA id means the invalid result.
                    case 30:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT, URBeamCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAH, URBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAV, URBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_LEH, URBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_LEV, URBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_BP_WELDS_WELD_D, URBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERRIGHTBEAMPANELZONE_CA_SP_L, URBeamCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 11 throws for any code outside its 25, for example the brace code
                    // 234.
                    default:
                        throw new ArgumentException();
                }
                // Inactive settings of region 11 reach the invalid result through this break.
                break;
            // Region 7 is the ULBrace_ twin of region 5. It has the same 23 codes, the same
            // DC-then-SPLICE pairs and the same single-candidate Claw cases, with UPPERLEFTBRACE
            // ids.
            case 7:
                switch (VariableName)
                {
                    // Example: Location 7 with VariableName 234 and both
                    // UPPERLEFTBRACE_DC_BOLTS_BOLT and the SPLICE twin active returns
                    // ULBrace_DC_Bolts_bolt. The SPLICE bolt is reached only when the DC id is
                    // off.
                    case 234:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_BOLT, ULBrace_DC_Bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_BOLT, ULBrace_Splice_Bolts_bolt);
                        break;
                    case 235:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULBrace_DC_Bolts_bolt_HT));
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULBrace_Splice_Bolts_bolt_HT));
                        break;
                    case 230:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_SPAH, ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_SPAH, ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 231:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_BOLTS_SPAV, ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_BOLTS_SPAV, ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 233:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_LEH, ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_LEH, ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 232:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_LEV, ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_LEV, ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 262:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_TOE_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_TOE_L, ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                        break;
                    case 263:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_HEEL_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_HEEL_L, ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                        break;
                    case 261:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_WELD, ULBrace_DC_Weld);
                        break;
                    // Code 260 falls back from ULBrace_DC_Weld_D to ULBrace_DC_EndWeld_D, both
                    // sent as raw ToString() with "/16".
                    case 260:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_WELD_D, ULBrace_DC_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDWELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDWELD_D, ULBrace_DC_EndWeld_D.ToString(), null, "/16");
                        break;
                    case 237:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDTEECONNECTORMATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDTEECONNECTORMATERIAL, ULBrace_DC_EndTeeConnectorMaterial);
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_MATERIAL, ULBrace_Splice_Material);
                        break;
                    case 236:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDTEESECTION))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDTEESECTION, ULBrace_DC_EndTeeSection);
                        break;
                    case 274:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDFLANGEPLATETHICKNESS))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDFLANGEPLATETHICKNESS, ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                        break;
                    // As in region 5, code 275 sends ULBrace_DC_EndTeeStemFlangeWeldD.ToString()
                    // through the two-argument constructor.
                    case 275:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDTEESTEMFLANGEWELDD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDTEESTEMFLANGEWELDD, ULBrace_DC_EndTeeStemFlangeWeldD.ToString());
                        break;
                    case 276:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE, ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                        break;
                    case 207:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_ANGLE, ULBrace_Claw_Angle);
                        break;
                    case 208:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_MATERIAL, ULBrace_Claw_Material);
                        break;
                    case 205:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_BOLTS_BOLT, ULBrace_Claw_Bolts_bolt);
                        break;
                    case 206:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULBrace_Claw_Bolts_bolt_HT));
                        break;
                    case 200:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_BOLTS_SPAV, ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 204:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_LEH, ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 203:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_CLAW_LEV, ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                        break;
                    // Code 77 is the single SPLICE-only case here. It reads ULBrace_Splice_t
                    // through the unit chain.
                    case 77:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_T))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBRACE_SPLICE_T, ULBrace_Splice_t.ToUnitSystem().ToSmartString());
                        break;
                    // Region 7 throws for any code outside its 23.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 14 is the ULColCnx_ twin of region 12. It has the same 25 codes and candidate
            // pairs, with UPPERLEFTCOLUMNPANELZONE ids.
            case 14:
                switch (VariableName)
                {
                    case 50:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_TP, ULColCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    // Example: Location 14 with VariableName 54,
                    // UPPERLEFTCOLUMNPANELZONE_SP_MATERIAL off and the CA material on returns
                    // ULColCnx_CA_Material tagged with the CA id. With both off, it returns the
                    // invalid result.
                    case 54:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_MATERIAL, ULColCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_MATERIAL, ULColCnx_CA_Material);
                        break;
                    case 6:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT, ULColCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT, ULColCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULColCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(ULColCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    case 2:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH, ULColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH, ULColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV, ULColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV, ULColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_LEV, ULColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_LEV, ULColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_BP_LEH, ULColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_LEH, ULColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_A, ULColCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D, ULColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D, ULColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    // Codes 261 and 260 read the DW weld and its size for this region, in the same
                    // forms as region 12.
                    case 261:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD, ULColCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D, ULColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_ANGLE, ULColCnx_CA_Angle);
                        break;
                    case 30:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT, ULColCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULColCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(ULColCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH, ULColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV, ULColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_LEH, ULColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_LEV, ULColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULColCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(ULColCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D, ULColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTCOLUMNPANELZONE_CA_SP_L, ULColCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 14 throws for any code outside its 25.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 13 is the ULBeamCnx_ twin of region 11. It has the same codes and pairs, with
            // UPPERLEFTBEAMPANELZONE ids.
            case 13:
                switch (VariableName)
                {
                    // Location 13 with VariableName 50 reads ULBeamCnx_SP_tp, while Location 14
                    // with the same code reads ULColCnx_SP_tp. Only the region tells the two
                    // apart.
                    case 50:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_TP, ULBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_MATERIAL, ULBeamCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_MATERIAL, ULBeamCnx_CA_Material);
                        break;
                    case 6:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT, ULBeamCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT, ULBeamCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULBeamCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(ULBeamCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    case 2:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAH, ULBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAH, ULBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAV, ULBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAV, ULBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_LEV, ULBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_LEV, ULBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_BP_LEH, ULBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_LEH, ULBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_A, ULBeamCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    // Code 37 sends ULBeamCnx_SP_SP_welds_Weld_D or ULBeamCnx_CA_SP_welds_Weld_D
                    // as raw ToString() with "/16", SP first.
                    case 37:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_SP_SP_WELDS_WELD_D, ULBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_WELDS_WELD_D, ULBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 261:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD, ULBeamCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD_D, ULBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_ANGLE, ULBeamCnx_CA_Angle);
                        break;
                    case 30:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT, ULBeamCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAH, ULBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAV, ULBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_LEH, ULBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_LEV, ULBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_BP_WELDS_WELD_D, ULBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.UPPERLEFTBEAMPANELZONE_CA_SP_L, ULBeamCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 13 throws for any code outside its 25.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 10 is the LRBrace_ twin of region 5. It has the same 23 codes and the same
            // DC-then-SPLICE order, with LOWERRIGHTBRACE ids.
            case 10:
                switch (VariableName)
                {
                    // Example: Location 10 with VariableName 234, LOWERRIGHTBRACE_DC_BOLTS_BOLT
                    // off and LOWERRIGHTBRACE_SPLICE_BOLTS_BOLT on returns
                    // LRBrace_Splice_Bolts_bolt.
                    case 234:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_BOLT, LRBrace_DC_Bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_BOLT, LRBrace_Splice_Bolts_bolt);
                        break;
                    case 235:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRBrace_DC_Bolts_bolt_HT));
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRBrace_Splice_Bolts_bolt_HT));
                        break;
                    case 230:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_SPAH, LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_SPAH, LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 231:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_BOLTS_SPAV, LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_BOLTS_SPAV, LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 233:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_LEH, LRBrace_DC_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_LEH, LRBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 232:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_LEV, LRBrace_DC_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_LEV, LRBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 262:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_TOE_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_TOE_L, LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                        break;
                    case 263:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_HEEL_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_HEEL_L, LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                        break;
                    case 261:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_WELD, LRBrace_DC_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_WELD_D, LRBrace_DC_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDWELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDWELD_D, LRBrace_DC_EndWeld_D.ToString(), null, "/16");
                        break;
                    // Code 237 crosses families here as well. It returns
                    // LRBrace_DC_EndTeeConnectorMaterial when the DC id is active, and otherwise
                    // LRBrace_Splice_Material.
                    case 237:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDTEECONNECTORMATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDTEECONNECTORMATERIAL, LRBrace_DC_EndTeeConnectorMaterial);
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_MATERIAL, LRBrace_Splice_Material);
                        break;
                    case 236:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDTEESECTION))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDTEESECTION, LRBrace_DC_EndTeeSection);
                        break;
                    case 274:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDFLANGEPLATETHICKNESS))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDFLANGEPLATETHICKNESS, LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                        break;
                    // Code 275 in this region also uses the two-argument form with ToString()
                    // alone.
                    case 275:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDTEESTEMFLANGEWELDD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDTEESTEMFLANGEWELDD, LRBrace_DC_EndTeeStemFlangeWeldD.ToString());
                        break;
                    case 276:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE, LRBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                        break;
                    case 207:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_ANGLE, LRBrace_Claw_Angle);
                        break;
                    case 208:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_MATERIAL, LRBrace_Claw_Material);
                        break;
                    case 205:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_BOLTS_BOLT, LRBrace_Claw_Bolts_bolt);
                        break;
                    case 206:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRBrace_Claw_Bolts_bolt_HT));
                        break;
                    case 200:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_BOLTS_SPAV, LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 204:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_LEH, LRBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 203:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_CLAW_LEV, LRBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 77:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_T))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBRACE_SPLICE_T, LRBrace_Splice_t.ToUnitSystem().ToSmartString());
                        break;
                    // Region 10 throws for any code outside its 23.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 18 is the LRColCnx_ twin of region 12. It has the same 25 codes and pairs,
            // with LOWERRIGHTCOLUMNPANELZONE ids.
            case 18:
                switch (VariableName)
                {
                    // Example: Location 18 with VariableName 50 and
                    // LOWERRIGHTCOLUMNPANELZONE_SP_TP off returns the invalid result, because code
                    // 50 has no CA fallback in the panel-zone regions.
                    case 50:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_TP, LRColCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_MATERIAL, LRColCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_MATERIAL, LRColCnx_CA_Material);
                        break;
                    case 6:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT, LRColCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT, LRColCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRColCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LRColCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    case 2:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH, LRColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH, LRColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV, LRColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV, LRColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_LEV, LRColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_LEV, LRColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_BP_LEH, LRColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_LEH, LRColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_A, LRColCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D, LRColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D, LRColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 261:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD, LRColCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D, LRColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_ANGLE, LRColCnx_CA_Angle);
                        break;
                    case 30:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT, LRColCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRColCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LRColCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH, LRColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV, LRColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_LEH, LRColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_LEV, LRColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRColCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LRColCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D, LRColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTCOLUMNPANELZONE_CA_SP_L, LRColCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 18 throws for any code outside its 25.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 17 is the LRBeamCnx_ twin of region 11. It has the same 25 codes and pairs,
            // with LOWERRIGHTBEAMPANELZONE ids.
            case 17:
                switch (VariableName)
                {
                    case 50:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_TP, LRBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_MATERIAL, LRBeamCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_MATERIAL, LRBeamCnx_CA_Material);
                        break;
                    case 6:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT, LRBeamCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT, LRBeamCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    case 2:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAH, LRBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAH, LRBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_BOLTS_SPAV, LRBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_SPAV, LRBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_LEV, LRBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_LEV, LRBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_BP_LEH, LRBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_LEH, LRBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_A, LRBeamCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_SP_SP_WELDS_WELD_D, LRBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_WELDS_WELD_D, LRBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    // Codes 261 and 260 read LRBeamCnx_DW_BP_welds_Weld as stored and
                    // LRBeamCnx_DW_BP_welds_Weld_D in the raw "/16" form.
                    case 261:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD, LRBeamCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_DW_BP_WELDS_WELD_D, LRBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_ANGLE, LRBeamCnx_CA_Angle);
                        break;
                    case 30:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT, LRBeamCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAH, LRBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_BOLTS_SPAV, LRBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_LEH, LRBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_LEV, LRBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_BP_WELDS_WELD_D, LRBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERRIGHTBEAMPANELZONE_CA_SP_L, LRBeamCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 17 throws for any code outside its 25.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 9 is the LLBrace_ twin of region 5. It has the same 23 codes and candidate
            // order, with LOWERLEFTBRACE ids.
            case 9:
                switch (VariableName)
                {
                    // Example: Location 9 with VariableName 230 and only
                    // LOWERLEFTBRACE_SPLICE_BOLTS_SPAH active returns LLBrace_Splice_Bolts_spaH as
                    // converted text, tagged with the SPLICE id.
                    case 234:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_BOLT, LLBrace_DC_Bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_BOLT, LLBrace_Splice_Bolts_bolt);
                        break;
                    case 235:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLBrace_DC_Bolts_bolt_HT));
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLBrace_Splice_Bolts_bolt_HT));
                        break;
                    case 230:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_SPAH, LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_SPAH, LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 231:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_BOLTS_SPAV, LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_BOLTS_SPAV, LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 233:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_LEH, LLBrace_DC_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_LEH, LLBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 232:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_LEV, LLBrace_DC_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_LEV, LLBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 262:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_TOE_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_TOE_L, LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                        break;
                    case 263:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_HEEL_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_HEEL_L, LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                        break;
                    case 261:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_WELD, LLBrace_DC_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_WELD_D, LLBrace_DC_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDWELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDWELD_D, LLBrace_DC_EndWeld_D.ToString(), null, "/16");
                        break;
                    case 237:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDTEECONNECTORMATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDTEECONNECTORMATERIAL, LLBrace_DC_EndTeeConnectorMaterial);
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_MATERIAL, LLBrace_Splice_Material);
                        break;
                    case 236:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDTEESECTION))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDTEESECTION, LLBrace_DC_EndTeeSection);
                        break;
                    case 274:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDFLANGEPLATETHICKNESS))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDFLANGEPLATETHICKNESS, LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                        break;
                    // Code 275 here sends LLBrace_DC_EndTeeStemFlangeWeldD.ToString() with the
                    // two-argument constructor, as in the other brace regions.
                    case 275:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDTEESTEMFLANGEWELDD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDTEESTEMFLANGEWELDD, LLBrace_DC_EndTeeStemFlangeWeldD.ToString());
                        break;
                    case 276:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_DC_ENDPLATEBRACEWELDCLEARANCE, LLBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                        break;
                    case 207:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_ANGLE, LLBrace_Claw_Angle);
                        break;
                    case 208:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_MATERIAL, LLBrace_Claw_Material);
                        break;
                    case 205:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_BOLTS_BOLT, LLBrace_Claw_Bolts_bolt);
                        break;
                    case 206:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLBrace_Claw_Bolts_bolt_HT));
                        break;
                    case 200:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_BOLTS_SPAV, LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 204:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_LEH, LLBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 203:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_CLAW_LEV, LLBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 77:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_T))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBRACE_SPLICE_T, LLBrace_Splice_t.ToUnitSystem().ToSmartString());
                        break;
                    // Region 9 throws for any code outside its 23.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 16 is the LLColCnx_ twin of region 12. It has the same 25 codes and pairs,
            // with LOWERLEFTCOLUMNPANELZONE ids.
            case 16:
                switch (VariableName)
                {
                    case 50:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_TP, LLColCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_MATERIAL, LLColCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_MATERIAL, LLColCnx_CA_Material);
                        break;
                    // Example: Location 16 with VariableName 6 and both SP and CA bolt ids active
                    // returns LLColCnx_SP_BP_bolts_bolt. The CA bolt is read only when the SP id
                    // is off.
                    case 6:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT, LLColCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT, LLColCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLColCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LLColCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    case 2:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAH, LLColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAH, LLColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_BOLTS_SPAV, LLColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_SPAV, LLColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_LEV, LLColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_LEV, LLColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_BP_LEH, LLColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_LEH, LLColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_A, LLColCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_SP_SP_WELDS_WELD_D, LLColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_WELDS_WELD_D, LLColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 261:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD, LLColCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_DW_BP_WELDS_WELD_D, LLColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_ANGLE, LLColCnx_CA_Angle);
                        break;
                    case 30:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT, LLColCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLColCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LLColCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAH, LLColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_BOLTS_SPAV, LLColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_LEH, LLColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_LEV, LLColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLColCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LLColCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_BP_WELDS_WELD_D, LLColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTCOLUMNPANELZONE_CA_SP_L, LLColCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 16 throws for any code outside its 25.
                    default:
                        throw new ArgumentException();
                }
                break;
            // Region 15 is the LLBeamCnx_ twin of region 11 and the last region handled. It has
            // the same 25 codes and pairs, with LOWERLEFTBEAMPANELZONE ids.
            case 15:
                switch (VariableName)
                {
                    // Location 15 with VariableName 50 reads LLBeamCnx_SP_tp, while Location 16
                    // with the same code reads LLColCnx_SP_tp.
                    case 50:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_TP))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_TP, LLBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_MATERIAL, LLBeamCnx_SP_Material);
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_MATERIAL))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_MATERIAL, LLBeamCnx_CA_Material);
                        break;
                    case 6:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT, LLBeamCnx_SP_BP_bolts_bolt);
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT, LLBeamCnx_CA_BP_bolts_bolt);
                        break;
                    case 9:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLBeamCnx_SP_BP_bolts_bolt_HT));
                        break;
                    case 10:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LLBeamCnx_SP_BP_bolts_bolt_VertSlot));
                        break;
                    case 2:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAH, LLBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAH, LLBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_BOLTS_SPAV, LLBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_SPAV, LLBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_LEV, LLBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_LEV, LLBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_BP_LEH, LLBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_LEH, LLBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_A))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_A, LLBeamCnx_SP_a.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_SP_SP_WELDS_WELD_D, LLBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                        else if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_WELDS_WELD_D, LLBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 261:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD, LLBeamCnx_DW_BP_welds_Weld);
                        break;
                    case 260:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_DW_BP_WELDS_WELD_D, LLBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 53:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_ANGLE))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_ANGLE, LLBeamCnx_CA_Angle);
                        break;
                    case 30:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT, LLBeamCnx_CA_SP_bolts_bolt);
                        break;
                    case 31:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_SP_bolts_bolt_HT));
                        break;
                    case 32:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_SP_bolts_bolt_VertSlot));
                        break;
                    case 26:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAH, LLBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_BOLTS_SPAV, LLBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_LEH))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_LEH, LLBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_LEV))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_LEV, LLBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_HT, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_BP_bolts_bolt_HT));
                        break;
                    case 8:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_BOLTS_BOLT_VERTSLOT, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_BP_bolts_bolt_VertSlot));
                        break;
                    case 11:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_WELDS_WELD_D))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_BP_WELDS_WELD_D, LLBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                        break;
                    case 51:
                        if (IsActive((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_L))
                            return new EditionVariableData((int)enumGPlateCBB.LOWERLEFTBEAMPANELZONE_CA_SP_L, LLBeamCnx_CA_SP_L.ToUnitSystem().ToSmartString());
                        break;
                    // Region 15 throws for any code outside its 25.
                    default:
                        throw new ArgumentException();
                }
                // The regions handled are 0, 1, 2 and 5, 7, 9 through 20. Codes 3, 4, 6 and 8, and
                // anything outside 0 to 20, reach the default below and throw.
                break;
            default:
                // Region codes not listed above also throw, which is different from an inactive
                // setting.
                throw new ArgumentException();
        }
        // This point is reached only when a known setting exists but none of its candidate IDs is
        // active; the invalid marker tells the caller to hide the setting.
        return EditionVariableData.CreateAsInvalid();
    }
}
}
