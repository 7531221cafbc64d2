/*
 * Looks up the current value of one editable design variable of a GPlateCBB joint and wraps it in
 * an EditionVariableData. A two-level switch selects first the joint location and then the numeric
 * code. Each code tests one or two candidate members with IsActive in a fixed order and returns
 * the first active one. Lengths are unit-converted and formatted, hole types and slots are
 * described, and other values are passed as stored. An unknown location or code ends in
 * ArgumentException. A known code with no active candidate leaves both switches and reaches
 * CreateAsInvalid. The method only reads the class's fields and active flags and never assigns a
 * field.
 */
using ConnectionDesignFramework.Framework;
using General.Core;
using ISConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using System;

namespace ISConnectionDesign.Connections
{
  public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
  {
    /// <summary>
    /// Returns the current value of one design variable at one joint location, packaged as
    /// EditionVariableData for editing. Location selects the member or connection, and VariableName
    /// is a numeric code that keeps the same meaning at every location that accepts it: 50 is
    /// always a plate thickness, 6 always a bolt, 37 always a weld size. There are three outcomes.
    /// A location missing from the outer switch throws ArgumentException. A code that the chosen
    /// location does not list also throws ArgumentException. A listed code whose candidates are all
    /// inactive returns the invalid marker at the end. The first argument of every returned object
    /// is the EV identifier of the member that answered, not the VariableName code. For example,
    /// location 0 with code 35 yields data keyed by (int)EV.Column_Section, so callers must apply
    /// edits by that identifier.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(
      int Location,
      int VariableName)
    {
        // Every candidate test returns at once, so in each case the first active candidate wins.
        // Where one code has two candidates, swapping the two tests changes which member the user
        // edits whenever both are active. Values are formatted by one rule throughout. Lengths,
        // thicknesses, spacings and weld sizes go through ToUnitSystem and then ToSmartString.
        // Hole types (_HT) and vertical slots (_VertSlot) go through LanguageReport.Description.
        // Sections, materials, bolts, angles and weld kinds are passed as stored.
        switch (Location)
        {
          // Location 0 is the column. It accepts only codes 35, 36 and 37, the column section, the
          // column material and the shear plate weld size on either side.
          case 0:
            // Each location owns a separate inner switch, so a code is resolved only against the
            // members listed for the location that was passed. Code 37 reaches the shear plate
            // welds here, but at location 19 it reaches the clip angle weld, and the two answers
            // carry different EV identifiers.
            switch (VariableName)
            {
              // Code 35 has a single candidate. For example, location 0 with code 35 and
              // Column_Section inactive reaches the break below and ends as the invalid marker,
              // not as an exception.
              case 35:
                // Section and material are handed over as stored, without unit conversion, because
                // they are names rather than lengths.
                if (IsActive( (int) EV.Column_Section))
                  return new EditionVariableData((int) EV.Column_Section, Column_Section);
                // This break leaves only the inner switch. Control then meets the outer break and
                // goes on to the invalid marker at the end of the method, so nothing after it can
                // return a value.
                break;
              // Code 36 follows the same single-candidate pattern with the column material, which
              // goes to the constructor without unit conversion or description lookup.
              case 36:
                if (IsActive( (int) EV.Column_Material))
                  return new EditionVariableData((int) EV.Column_Material, Column_Material);
                break;
              case 37:
                // Code 37 at the column tests the right shear plate weld before the left one. When
                // both are active, only the right weld size can be read from location 0.
                if (IsActive( (int) EV.RColCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.RColCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(RColCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                // The left weld is tested only after the right test has failed. Location 0 with
                // code 37 therefore answers with EV.LColCnx_SP_SP_welds_Weld_Size only while the
                // right shear plate weld is inactive.
                if (IsActive( (int) EV.LColCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LColCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LColCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                // Both shear plate welds are inactive here, so the request ends as the invalid
                // marker.
                break;
              // Any other code at the column throws instead of returning invalid, which keeps an
              // unknown code distinguishable from an inactive one.
              default:
                // The exception carries no message and no parameter name, so a caller can tell
                // only from its type that the location or the code was rejected.
                throw new ArgumentException();
            }
            // Reached only when the code is listed for the column but none of its candidates is
            // active. Control then leaves the outer switch and ends at the invalid marker instead
            // of throwing.
            break;
          // Locations 1 and 2 share one block because the two beams expose the same two codes.
          // Location 2 reads the right beam and location 1 the left beam.
          case 1:
          // Both labels enter the same inner switch, and Location keeps the value that was passed.
          // The nested tests below read it again to pick the side.
          case 2:
            // Beam requests accept only two codes. Any bolt, weld or plate code sent to location 1
            // or 2 reaches the default and throws.
            switch (VariableName)
            {
              // Codes 15 and 16 are the only beam variables exposed here. Any other code at
              // location 1 or 2 throws.
              case 15:
                // Only 1 or 2 can reach this test, so the else branch always means location 1, the
                // left beam. Adding another label to this shared block would silently send it to
                // the left beam.
                if (Location == 2)
                {
                  // For example, location 2 with code 15 and RightBeam_Section active returns data
                  // keyed by EV.RightBeam_Section, holding the section as stored. If the right
                  // section is inactive, the else branch belongs to the outer if and is skipped,
                  // so control reaches the break.
                  if (IsActive( (int) EV.RightBeam_Section))
                    return new EditionVariableData((int) EV.RightBeam_Section, RightBeam_Section);
                }
                else if (IsActive( (int) EV.LeftBeam_Section))
                  return new EditionVariableData((int) EV.LeftBeam_Section, LeftBeam_Section);
                // A break here means the requested side's section is inactive. The request falls
                // through to the invalid marker; it never falls back to the other side's value.
                break;
              // Code 16 uses the same nesting as code 15, so an inactive material on the requested
              // side gives the invalid marker rather than the other side's material.
              case 16:
                // Same side rule as code 15: location 2 answers with the right beam material and
                // location 1 with the left.
                if (Location == 2)
                {
                  // The right beam material is passed as stored, with no unit conversion.
                  if (IsActive( (int) EV.RightBeam_Material))
                    return new EditionVariableData((int) EV.RightBeam_Material, RightBeam_Material);
                }
                else if (IsActive( (int) EV.LeftBeam_Material))
                  return new EditionVariableData((int) EV.LeftBeam_Material, LeftBeam_Material);
                break;
              default:
                // Codes other than 15 and 16 are rejected at both beam locations.
                throw new ArgumentException();
            }
            // This shared break serves both beam locations and is reached only when the chosen
            // side's candidate was inactive.
            break;
          // Location 19 is the right column connection. Most codes here have two candidates: an
          // RColCnx member, from the shear plate (SP) or clip angle (CA) arrangement, and a
          // RightColumn member. The RColCnx member is always tested first. Location 20 accepts
          // exactly the same codes in the same order for the left side.
          case 19:
            // Case label order inside this switch has no effect on the result. Only the order of
            // the IsActive tests inside each case decides which member answers a code.
            switch (VariableName)
            {
              // For example, with RColCnx_SP_tp inactive and RightColumnTp active, location 19
              // with code 50 returns data keyed by EV.RightColumnTp. Its value is the right column
              // thickness converted with ToUnitSystem and formatted with ToSmartString.
              case 50:
                // RColCnx_SP_tp is returned ahead of RightColumnTp when both are active.
                if (IsActive( (int) EV.RColCnx_SP_tp))
                  return new EditionVariableData((int) EV.RColCnx_SP_tp, CoreExtensions.ToSmartString(RColCnx_SP_tp.ToUnitSystem()));
                // RightColumnTp is reached only after the shear plate thickness test has failed,
                // so while both are active the column thickness cannot be read through code 50.
                if (IsActive( (int) EV.RightColumnTp))
                  return new EditionVariableData((int) EV.RightColumnTp, CoreExtensions.ToSmartString(RightColumnTp.ToUnitSystem()));
                // Neither thickness is active, so the call ends as the invalid marker and does not
                // throw.
                break;
              // For the bolt code 6, the shear plate bolts (SP_BP) are tested before the clip
              // angle bolts (CA_BP). Codes 2, 1, 4 and 5 below keep the same SP-then-CA order.
              case 6:
                // Bolt objects are passed as stored. Neither unit conversion nor
                // LanguageReport.Description is applied to them.
                if (IsActive( (int) EV.RColCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.RColCnx_SP_BP_bolts_bolt, RColCnx_SP_BP_bolts_bolt);
                // The clip angle bolt answers only while the shear plate bolt is inactive. With
                // both active, the returned identifier is always EV.RColCnx_SP_BP_bolts_bolt.
                if (IsActive( (int) EV.RColCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_bolts_bolt, RColCnx_CA_BP_bolts_bolt);
                break;
              // Codes 9 and 10 have only shear plate candidates at this location. The clip angle
              // hole type and slot on the same bolt group answer to codes 7 and 8 instead.
              case 9:
                // The stored hole type goes through LanguageReport.Description, and that result
                // becomes the value handed to the constructor. The raw setting is never returned
                // under this code.
                if (IsActive( (int) EV.RColCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.RColCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(RColCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                // The vertical slot setting is also described before it is returned. An inactive
                // shear plate slot gives the invalid marker, because no second candidate exists
                // under code 10.
                if (IsActive( (int) EV.RColCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.RColCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(RColCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              // Code 2 reads horizontal spacing and code 1 vertical spacing, both converted to the
              // current unit system before formatting.
              case 2:
                // The shear plate horizontal spacing is tested first. The returned identifier
                // tells the caller which bolt group's spacing was read.
                if (IsActive( (int) EV.RColCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.RColCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(RColCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                // The clip angle horizontal spacing is the fallback and is reached only when the
                // shear plate spacing is inactive.
                if (IsActive( (int) EV.RColCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(RColCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 1:
                // Vertical spacing uses the same shear plate then clip angle order as code 2, each
                // value converted before formatting.
                if (IsActive( (int) EV.RColCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.RColCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(RColCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                // This fallback returns the clip angle vertical spacing, keyed by
                // EV.RColCnx_CA_BP_bolts_spaV.
                if (IsActive( (int) EV.RColCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(RColCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              // Code 4 reads the vertical edge distance (Lev) and code 5 the horizontal one (Leh),
              // again shear plate before clip angle.
              case 4:
                // For example, with RColCnx_SP_BP_Lev inactive and RColCnx_CA_BP_Lev active, the
                // result is keyed by EV.RColCnx_CA_BP_Lev and holds the converted clip angle edge
                // distance.
                if (IsActive( (int) EV.RColCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.RColCnx_SP_BP_Lev, CoreExtensions.ToSmartString(RColCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.RColCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_Lev, CoreExtensions.ToSmartString(RColCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // The horizontal edge distance follows the same order, so a shear plate Leh that
                // is active always hides the clip angle Leh under code 5.
                if (IsActive( (int) EV.RColCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.RColCnx_SP_BP_Leh, CoreExtensions.ToSmartString(RColCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.RColCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_Leh, CoreExtensions.ToSmartString(RColCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              // Code 84 has a single candidate. When it is inactive the result is invalid, not an
              // exception.
              case 84:
                // RColCnx_SP_a is converted and formatted the same way as lengths and spacings.
                if (IsActive( (int) EV.RColCnx_SP_a))
                  return new EditionVariableData((int) EV.RColCnx_SP_a, CoreExtensions.ToSmartString(RColCnx_SP_a.ToUnitSystem()));
                break;
              // Code 53 returns the clip angle itself as stored, with no unit conversion.
              case 53:
                if (IsActive( (int) EV.RColCnx_CA_Angle))
                  return new EditionVariableData((int) EV.RColCnx_CA_Angle, RColCnx_CA_Angle);
                break;
              // For material code 54, the clip angle material wins over
              // RightColumnEndplateMaterial when both are active.
              case 54:
                // The clip angle material is passed as stored and tested before the end plate
                // material.
                if (IsActive( (int) EV.RColCnx_CA_Material))
                  return new EditionVariableData((int) EV.RColCnx_CA_Material, RColCnx_CA_Material);
                // RightColumnEndplateMaterial is reached only after the clip angle material test
                // has failed, and it is also returned without conversion.
                if (IsActive( (int) EV.RightColumnEndplateMaterial))
                  return new EditionVariableData((int) EV.RightColumnEndplateMaterial, RightColumnEndplateMaterial);
                break;
              // Codes 30, 31, 32, 26, 29 and 28 all test the clip angle's SP-side member (CA_SP)
              // first and the RightColumn member second.
              case 30:
                // The bolt on the clip angle's SP side comes first and RightColumnBolt second.
                // Both are passed as stored objects.
                if (IsActive( (int) EV.RColCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_bolts_bolt, RColCnx_CA_SP_bolts_bolt);
                if (IsActive( (int) EV.RightColumnBolt))
                  return new EditionVariableData((int) EV.RightColumnBolt, RightColumnBolt);
                break;
              case 31:
                // For code 31, the clip angle SP-side hole type is tested before the column plate
                // bolt hole type. Whichever answers goes through LanguageReport.Description.
                if (IsActive( (int) EV.RColCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(RColCnx_CA_SP_bolts_bolt_HT));
                if (IsActive( (int) EV.RightColumnColumnPlateBoltsBoltHT))
                  return new EditionVariableData((int) EV.RightColumnColumnPlateBoltsBoltHT, LanguageReport.Description(RightColumnColumnPlateBoltsBoltHT));
                break;
              case 32:
                // The slot setting follows the same two-step order as code 31, and each candidate
                // is described before it is returned.
                if (IsActive( (int) EV.RColCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(RColCnx_CA_SP_bolts_bolt_VertSlot));
                if (IsActive( (int) EV.RightColumnColumnPlateBoltsBoltVertSlot))
                  return new EditionVariableData((int) EV.RightColumnColumnPlateBoltsBoltVertSlot, LanguageReport.Description(RightColumnColumnPlateBoltsBoltVertSlot));
                break;
              case 26:
                // Horizontal spacing of the clip angle SP-side bolts comes before RightColumnSpaH.
                // Both are converted lengths.
                if (IsActive( (int) EV.RColCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(RColCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.RightColumnSpaH))
                  return new EditionVariableData((int) EV.RightColumnSpaH, CoreExtensions.ToSmartString(RightColumnSpaH.ToUnitSystem()));
                break;
              // Code 25 has only the clip angle candidate. Unlike its neighbours, it has no
              // RightColumn fallback.
              case 25:
                if (IsActive( (int) EV.RColCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(RColCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                // Horizontal edge distance: the clip angle SP side first, then RightColumnLeh.
                if (IsActive( (int) EV.RColCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_Leh, CoreExtensions.ToSmartString(RColCnx_CA_SP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.RightColumnLeh))
                  return new EditionVariableData((int) EV.RightColumnLeh, CoreExtensions.ToSmartString(RightColumnLeh.ToUnitSystem()));
                break;
              case 28:
                // Vertical edge distance: the clip angle SP side first, then RightColumnLev. Each
                // value goes through ToUnitSystem and ToSmartString.
                if (IsActive( (int) EV.RColCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_Lev, CoreExtensions.ToSmartString(RColCnx_CA_SP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.RightColumnLev))
                  return new EditionVariableData((int) EV.RightColumnLev, CoreExtensions.ToSmartString(RightColumnLev.ToUnitSystem()));
                break;
              // Only the clip angle weld is offered under code 37 here. The RColCnx shear plate
              // weld size is read through code 37 at location 0.
              case 37:
                if (IsActive( (int) EV.RColCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.RColCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(RColCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                // An inactive clip angle weld ends as invalid here even when the shear plate weld
                // size is active, because that member is never tested at this location.
                break;
              // Codes 7, 8 and 11 cover the clip angle's BP-side hole type, slot and weld size,
              // each with a single candidate.
              case 7:
                if (IsActive( (int) EV.RColCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(RColCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.RColCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(RColCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // The weld size on the clip angle BP side is converted like a length before
                // formatting.
                if (IsActive( (int) EV.RColCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.RColCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(RColCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              // Codes 87 to 95 describe bolt-to-flange distances, bolt spacings and the flush
              // extension of the RightColumn members. They are accepted only at locations 19 and
              // 20.
              case 95:
                // Code 95 has a single candidate. When RightColumnFlushExtensionDistance is
                // inactive, the result is the invalid marker.
                if (IsActive( (int) EV.RightColumnFlushExtensionDistance))
                  return new EditionVariableData((int) EV.RightColumnFlushExtensionDistance, CoreExtensions.ToSmartString(RightColumnFlushExtensionDistance.ToUnitSystem()));
                break;
              // The top and bottom, inner and outer bolt rows each have their own code. Pairs such
              // as 87 and 91 give the flange distance and the spacing of the same row.
              case 87:
                // The outer top row's flange distance is a converted length with a single
                // candidate.
                if (IsActive( (int) EV.RightColumnOuterTopBoltBeamFlangeDistance))
                  return new EditionVariableData((int) EV.RightColumnOuterTopBoltBeamFlangeDistance, CoreExtensions.ToSmartString(RightColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem()));
                break;
              case 91:
                // Vertical spacing of the outer top row. Code 91 pairs with code 87 for the same
                // row.
                if (IsActive( (int) EV.RightColumnOuterTopBoltSpaV))
                  return new EditionVariableData((int) EV.RightColumnOuterTopBoltSpaV, CoreExtensions.ToSmartString(RightColumnOuterTopBoltSpaV.ToUnitSystem()));
                break;
              case 88:
                // Flange distance of the inner top row, paired with code 92.
                if (IsActive( (int) EV.RightColumnInnerTopBoltBeamFlangeDistance))
                  return new EditionVariableData((int) EV.RightColumnInnerTopBoltBeamFlangeDistance, CoreExtensions.ToSmartString(RightColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem()));
                break;
              case 92:
                // Vertical spacing of the inner top row.
                if (IsActive( (int) EV.RightColumnInnerTopBoltSpaV))
                  return new EditionVariableData((int) EV.RightColumnInnerTopBoltSpaV, CoreExtensions.ToSmartString(RightColumnInnerTopBoltSpaV.ToUnitSystem()));
                break;
              // Codes 41, 42 and 43 are the only ones in this method that pass a non-null editor,
              // "z". Every other code passes null for both editor and dropDown. The same three
              // codes at location 20 pass the same editor, and the two blocks must stay in step.
              case 41:
                if (IsActive( (int) EV.RightColumnBeamTopFlangeWeldSize))
                  return new EditionVariableData((int) EV.RightColumnBeamTopFlangeWeldSize, CoreExtensions.ToSmartString(RightColumnBeamTopFlangeWeldSize.ToUnitSystem()), "z");
                break;
              case 42:
                // The bottom flange weld size gets the same third constructor argument as code 41.
                if (IsActive( (int) EV.RightColumnBeamBottomFlangeWeldSize))
                  return new EditionVariableData((int) EV.RightColumnBeamBottomFlangeWeldSize, CoreExtensions.ToSmartString(RightColumnBeamBottomFlangeWeldSize.ToUnitSystem()), "z");
                break;
              case 43:
                // Code 43 is the web shear weld. Like 41 and 42 it is a size, converted and
                // formatted before the "z" editor receives it.
                if (IsActive( (int) EV.RightColumnWebShearWeldSize))
                  return new EditionVariableData((int) EV.RightColumnWebShearWeldSize, CoreExtensions.ToSmartString(RightColumnWebShearWeldSize.ToUnitSystem()), "z");
                break;
              case 89:
                // Inner bottom row flange distance, paired with spacing code 93.
                if (IsActive( (int) EV.RightColumnInnerBottomBoltBeamFlangeDistance))
                  return new EditionVariableData((int) EV.RightColumnInnerBottomBoltBeamFlangeDistance, CoreExtensions.ToSmartString(RightColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem()));
                break;
              case 93:
                // Vertical spacing of the inner bottom row.
                if (IsActive( (int) EV.RightColumnInnerBottomBoltSpaV))
                  return new EditionVariableData((int) EV.RightColumnInnerBottomBoltSpaV, CoreExtensions.ToSmartString(RightColumnInnerBottomBoltSpaV.ToUnitSystem()));
                break;
              case 94:
                // Outer bottom row spacing. Its flange distance is read through code 90.
                if (IsActive( (int) EV.RightColumnOuterBottomBoltSpaV))
                  return new EditionVariableData((int) EV.RightColumnOuterBottomBoltSpaV, CoreExtensions.ToSmartString(RightColumnOuterBottomBoltSpaV.ToUnitSystem()));
                break;
              case 90:
                // Outer bottom row flange distance. Like the other row codes, it has one candidate
                // and no fallback.
                if (IsActive( (int) EV.RightColumnOuterBottomBeamFlangeDistance))
                  return new EditionVariableData((int) EV.RightColumnOuterBottomBeamFlangeDistance, CoreExtensions.ToSmartString(RightColumnOuterBottomBeamFlangeDistance.ToUnitSystem()));
                break;
              // Codes 33 and 34 describe the end plate bolts. Codes 31 and 32 carry the hole type
              // and slot of the column plate bolts, so the two pairs must not be merged.
              case 33:
                // The end plate bolt hole type is described before it is returned. An inactive
                // value gives the invalid marker.
                if (IsActive( (int) EV.RightColumnEndPlateBoltsBoltHT))
                  return new EditionVariableData((int) EV.RightColumnEndPlateBoltsBoltHT, LanguageReport.Description(RightColumnEndPlateBoltsBoltHT));
                break;
              case 34:
                // The end plate bolt slot setting has a single candidate and goes through
                // LanguageReport.Description.
                if (IsActive( (int) EV.RightColumnEndPlateBoltsBoltVertSlot))
                  return new EditionVariableData((int) EV.RightColumnEndPlateBoltsBoltVertSlot, LanguageReport.Description(RightColumnEndPlateBoltsBoltVertSlot));
                break;
              // Any code not listed for the right column connection throws.
              default:
                throw new ArgumentException();
            }
            // Control reaches this point only when a code listed for the right column connection
            // found no active candidate.
            break;
          // Location 20 is the left column connection. It mirrors location 19 with LColCnx and
          // LeftColumn members, and uses the same codes, candidates and priority order.
          case 20:
            // The case set matches location 19, so a code accepted on one side is also accepted on
            // the other, and any other code throws on both.
            switch (VariableName)
            {
              case 50:
                // LColCnx_SP_tp is returned ahead of LeftColumnTp when both are active, matching
                // the right side.
                if (IsActive( (int) EV.LColCnx_SP_tp))
                  return new EditionVariableData((int) EV.LColCnx_SP_tp, CoreExtensions.ToSmartString(LColCnx_SP_tp.ToUnitSystem()));
                if (IsActive( (int) EV.LeftColumnTp))
                  return new EditionVariableData((int) EV.LeftColumnTp, CoreExtensions.ToSmartString(LeftColumnTp.ToUnitSystem()));
                break;
              // Shear plate bolts before clip angle bolts, as on the right side.
              case 6:
                // Left shear plate bolt first, passed as stored.
                if (IsActive( (int) EV.LColCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LColCnx_SP_BP_bolts_bolt, LColCnx_SP_BP_bolts_bolt);
                // The left clip angle bolt is reached only while the left shear plate bolt is
                // inactive.
                if (IsActive( (int) EV.LColCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_bolts_bolt, LColCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                // The left shear plate hole type is described before return. No clip angle
                // candidate exists under code 9.
                if (IsActive( (int) EV.LColCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LColCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(LColCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                // The left shear plate slot setting goes through LanguageReport.Description and
                // has a single candidate.
                if (IsActive( (int) EV.LColCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LColCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(LColCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                // Left horizontal spacing: shear plate first, then clip angle, each converted.
                if (IsActive( (int) EV.LColCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LColCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(LColCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LColCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(LColCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 1:
                // Left vertical spacing keeps the same order as code 2.
                if (IsActive( (int) EV.LColCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LColCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(LColCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.LColCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(LColCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 4:
                // The left vertical edge distance tests the shear plate before the clip angle.
                if (IsActive( (int) EV.LColCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.LColCnx_SP_BP_Lev, CoreExtensions.ToSmartString(LColCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LColCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_Lev, CoreExtensions.ToSmartString(LColCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // The left horizontal edge distance follows the same order as code 4.
                if (IsActive( (int) EV.LColCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.LColCnx_SP_BP_Leh, CoreExtensions.ToSmartString(LColCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LColCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_Leh, CoreExtensions.ToSmartString(LColCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                // LColCnx_SP_a has a single candidate and is converted before formatting.
                if (IsActive( (int) EV.LColCnx_SP_a))
                  return new EditionVariableData((int) EV.LColCnx_SP_a, CoreExtensions.ToSmartString(LColCnx_SP_a.ToUnitSystem()));
                break;
              case 53:
                // The left clip angle is passed as stored, with no conversion.
                if (IsActive( (int) EV.LColCnx_CA_Angle))
                  return new EditionVariableData((int) EV.LColCnx_CA_Angle, LColCnx_CA_Angle);
                break;
              // The clip angle material wins over LeftColumnEndplateMaterial when both are active.
              case 54:
                // The left clip angle material is passed as stored and tested first.
                if (IsActive( (int) EV.LColCnx_CA_Material))
                  return new EditionVariableData((int) EV.LColCnx_CA_Material, LColCnx_CA_Material);
                // LeftColumnEndplateMaterial is read only when the clip angle material is
                // inactive.
                if (IsActive( (int) EV.LeftColumnEndplateMaterial))
                  return new EditionVariableData((int) EV.LeftColumnEndplateMaterial, LeftColumnEndplateMaterial);
                break;
              // Codes 30, 31, 32, 26, 29 and 28 test the LColCnx clip angle member before the
              // LeftColumn member.
              case 30:
                // The clip angle SP-side bolt comes before LeftColumnBolt, and both are passed as
                // stored.
                if (IsActive( (int) EV.LColCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_bolts_bolt, LColCnx_CA_SP_bolts_bolt);
                if (IsActive( (int) EV.LeftColumnBolt))
                  return new EditionVariableData((int) EV.LeftColumnBolt, LeftColumnBolt);
                break;
              case 31:
                // Hole type: the clip angle SP side first, then the left column plate bolts. Both
                // are described.
                if (IsActive( (int) EV.LColCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(LColCnx_CA_SP_bolts_bolt_HT));
                if (IsActive( (int) EV.LeftColumnColumnPlateBoltsBoltHT))
                  return new EditionVariableData((int) EV.LeftColumnColumnPlateBoltsBoltHT, LanguageReport.Description(LeftColumnColumnPlateBoltsBoltHT));
                break;
              case 32:
                // Slot setting: the clip angle SP side first, then the left column plate bolts.
                if (IsActive( (int) EV.LColCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(LColCnx_CA_SP_bolts_bolt_VertSlot));
                if (IsActive( (int) EV.LeftColumnColumnPlateBoltsBoltVertSlot))
                  return new EditionVariableData((int) EV.LeftColumnColumnPlateBoltsBoltVertSlot, LanguageReport.Description(LeftColumnColumnPlateBoltsBoltVertSlot));
                break;
              case 26:
                // Horizontal spacing: the clip angle SP side first, then LeftColumnSpaH.
                if (IsActive( (int) EV.LColCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(LColCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LeftColumnSpaH))
                  return new EditionVariableData((int) EV.LeftColumnSpaH, CoreExtensions.ToSmartString(LeftColumnSpaH.ToUnitSystem()));
                break;
              // Code 25 has no LeftColumn fallback, as on the right side.
              case 25:
                if (IsActive( (int) EV.LColCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(LColCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                // Horizontal edge distance: the clip angle SP side before LeftColumnLeh.
                if (IsActive( (int) EV.LColCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_Leh, CoreExtensions.ToSmartString(LColCnx_CA_SP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LeftColumnLeh))
                  return new EditionVariableData((int) EV.LeftColumnLeh, CoreExtensions.ToSmartString(LeftColumnLeh.ToUnitSystem()));
                break;
              case 28:
                // Vertical edge distance: the clip angle SP side before LeftColumnLev.
                if (IsActive( (int) EV.LColCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_Lev, CoreExtensions.ToSmartString(LColCnx_CA_SP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LeftColumnLev))
                  return new EditionVariableData((int) EV.LeftColumnLev, CoreExtensions.ToSmartString(LeftColumnLev.ToUnitSystem()));
                break;
              // Only the clip angle weld here. The LColCnx shear plate weld size is read through
              // code 37 at location 0.
              case 37:
                // An inactive left clip angle weld gives the invalid marker even when the left
                // shear plate weld is active.
                if (IsActive( (int) EV.LColCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LColCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LColCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 7:
                // The left clip angle BP-side hole type is described and has a single candidate.
                if (IsActive( (int) EV.LColCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(LColCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                // The left clip angle BP-side slot setting is described and has a single
                // candidate.
                if (IsActive( (int) EV.LColCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(LColCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // The left clip angle BP-side weld size is converted before formatting.
                if (IsActive( (int) EV.LColCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LColCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LColCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              // Codes 87 to 95 and 33, 34 mirror the RightColumn codes at location 19.
              case 95:
                // Left flush extension distance, single candidate, converted length.
                if (IsActive( (int) EV.LeftColumnFlushExtensionDistance))
                  return new EditionVariableData((int) EV.LeftColumnFlushExtensionDistance, CoreExtensions.ToSmartString(LeftColumnFlushExtensionDistance.ToUnitSystem()));
                break;
              case 87:
                // Left outer top row flange distance, paired with spacing code 91.
                if (IsActive( (int) EV.LeftColumnOuterTopBoltBeamFlangeDistance))
                  return new EditionVariableData((int) EV.LeftColumnOuterTopBoltBeamFlangeDistance, CoreExtensions.ToSmartString(LeftColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem()));
                break;
              case 91:
                // Left outer top row vertical spacing.
                if (IsActive( (int) EV.LeftColumnOuterTopBoltSpaV))
                  return new EditionVariableData((int) EV.LeftColumnOuterTopBoltSpaV, CoreExtensions.ToSmartString(LeftColumnOuterTopBoltSpaV.ToUnitSystem()));
                break;
              case 88:
                // Left inner top row flange distance, paired with code 92.
                if (IsActive( (int) EV.LeftColumnInnerTopBoltBeamFlangeDistance))
                  return new EditionVariableData((int) EV.LeftColumnInnerTopBoltBeamFlangeDistance, CoreExtensions.ToSmartString(LeftColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem()));
                break;
              case 92:
                // Left inner top row vertical spacing.
                if (IsActive( (int) EV.LeftColumnInnerTopBoltSpaV))
                  return new EditionVariableData((int) EV.LeftColumnInnerTopBoltSpaV, CoreExtensions.ToSmartString(LeftColumnInnerTopBoltSpaV.ToUnitSystem()));
                break;
              // These three weld sizes pass the "z" editor, as their counterparts at location 19
              // do.
              case 41:
                if (IsActive( (int) EV.LeftColumnBeamTopFlangeWeldSize))
                  return new EditionVariableData((int) EV.LeftColumnBeamTopFlangeWeldSize, CoreExtensions.ToSmartString(LeftColumnBeamTopFlangeWeldSize.ToUnitSystem()), "z");
                break;
              case 42:
                // The left bottom flange weld size gets the same "z" argument as code 41.
                if (IsActive( (int) EV.LeftColumnBeamBottomFlangeWeldSize))
                  return new EditionVariableData((int) EV.LeftColumnBeamBottomFlangeWeldSize, CoreExtensions.ToSmartString(LeftColumnBeamBottomFlangeWeldSize.ToUnitSystem()), "z");
                break;
              case 43:
                // The left web shear weld size is converted, formatted and returned with the "z"
                // argument.
                if (IsActive( (int) EV.LeftColumnWebShearWeldSize))
                  return new EditionVariableData((int) EV.LeftColumnWebShearWeldSize, CoreExtensions.ToSmartString(LeftColumnWebShearWeldSize.ToUnitSystem()), "z");
                break;
              case 89:
                // Left inner bottom row flange distance, paired with code 93.
                if (IsActive( (int) EV.LeftColumnInnerBottomBoltBeamFlangeDistance))
                  return new EditionVariableData((int) EV.LeftColumnInnerBottomBoltBeamFlangeDistance, CoreExtensions.ToSmartString(LeftColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem()));
                break;
              case 93:
                // Left inner bottom row vertical spacing.
                if (IsActive( (int) EV.LeftColumnInnerBottomBoltSpaV))
                  return new EditionVariableData((int) EV.LeftColumnInnerBottomBoltSpaV, CoreExtensions.ToSmartString(LeftColumnInnerBottomBoltSpaV.ToUnitSystem()));
                break;
              case 94:
                // Left outer bottom row vertical spacing. The matching flange distance is code 90.
                if (IsActive( (int) EV.LeftColumnOuterBottomBoltSpaV))
                  return new EditionVariableData((int) EV.LeftColumnOuterBottomBoltSpaV, CoreExtensions.ToSmartString(LeftColumnOuterBottomBoltSpaV.ToUnitSystem()));
                break;
              case 90:
                // Left outer bottom row flange distance, single candidate.
                if (IsActive( (int) EV.LeftColumnOuterBottomBeamFlangeDistance))
                  return new EditionVariableData((int) EV.LeftColumnOuterBottomBeamFlangeDistance, CoreExtensions.ToSmartString(LeftColumnOuterBottomBeamFlangeDistance.ToUnitSystem()));
                break;
              case 33:
                // Left end plate bolt hole type, described before return.
                if (IsActive( (int) EV.LeftColumnEndPlateBoltsBoltHT))
                  return new EditionVariableData((int) EV.LeftColumnEndPlateBoltsBoltHT, LanguageReport.Description(LeftColumnEndPlateBoltsBoltHT));
                break;
              case 34:
                // Left end plate bolt slot setting, described before return.
                if (IsActive( (int) EV.LeftColumnEndPlateBoltsBoltVertSlot))
                  return new EditionVariableData((int) EV.LeftColumnEndPlateBoltsBoltVertSlot, LanguageReport.Description(LeftColumnEndPlateBoltsBoltVertSlot));
                break;
              // Any code not listed for the left column connection throws.
              default:
                throw new ArgumentException();
            }
            // Reached when a code listed for the left column connection found no active candidate.
            break;
          // Location 5 reads the URBrace members. Locations 7, 9 and 10 repeat this block with the
          // same codes for ULBrace, LLBrace and LRBrace; 9 is LLBrace and 10 is LRBrace.
          case 5:
            // Every candidate in this switch is a URBrace member, so a request at location 5 never
            // returns a column or beam member. The returned identifier always begins with URBrace.
            switch (VariableName)
            {
              // For material code 237, the DC end-tee connector material wins over the splice
              // material when both are active. Codes 234, 235, 230, 231, 233 and 232 follow the
              // same DC-then-Splice order.
              case 237:
                // For example, with URBrace_DC_EndTeeConnectorMaterial inactive and
                // URBrace_Splice_Material active, the result is keyed by
                // EV.URBrace_Splice_Material and holds the material as stored.
                if (IsActive( (int) EV.URBrace_DC_EndTeeConnectorMaterial))
                  return new EditionVariableData((int) EV.URBrace_DC_EndTeeConnectorMaterial, URBrace_DC_EndTeeConnectorMaterial);
                if (IsActive( (int) EV.URBrace_Splice_Material))
                  return new EditionVariableData((int) EV.URBrace_Splice_Material, URBrace_Splice_Material);
                break;
              // Code 236 returns the end-tee section as stored. Codes 272, 274 and 273 are
              // thicknesses and go through unit conversion.
              case 236:
                if (IsActive( (int) EV.URBrace_DC_EndTeeSection))
                  return new EditionVariableData((int) EV.URBrace_DC_EndTeeSection, URBrace_DC_EndTeeSection);
                break;
              case 272:
                // The end tee plate thickness is converted to the current unit system and
                // formatted. It has a single candidate.
                if (IsActive( (int) EV.URBrace_DC_EndTeePlateThickness))
                  return new EditionVariableData((int) EV.URBrace_DC_EndTeePlateThickness, CoreExtensions.ToSmartString(URBrace_DC_EndTeePlateThickness.ToUnitSystem()));
                break;
              case 274:
                // The end flange plate thickness uses the same conversion, single candidate.
                if (IsActive( (int) EV.URBrace_DC_EndFlangePlateThickness))
                  return new EditionVariableData((int) EV.URBrace_DC_EndFlangePlateThickness, CoreExtensions.ToSmartString(URBrace_DC_EndFlangePlateThickness.ToUnitSystem()));
                break;
              case 273:
                // The end plate thickness uses the same conversion, single candidate.
                if (IsActive( (int) EV.URBrace_DC_EndPlateThickness))
                  return new EditionVariableData((int) EV.URBrace_DC_EndPlateThickness, CoreExtensions.ToSmartString(URBrace_DC_EndPlateThickness.ToUnitSystem()));
                break;
              // Code 261 returns the weld kind and code 260 the weld size. In both, the end weld
              // candidate is tested before the general DC weld.
              case 261:
                if (IsActive( (int) EV.URBrace_DC_EndWeld))
                  return new EditionVariableData((int) EV.URBrace_DC_EndWeld, URBrace_DC_EndWeld);
                if (IsActive( (int) EV.URBrace_DC_Weld))
                  return new EditionVariableData((int) EV.URBrace_DC_Weld, URBrace_DC_Weld);
                break;
              case 260:
                // For example, when both URBrace_DC_EndWeldSize and URBrace_DC_Weld_Size are
                // active, code 260 returns the end weld size. The general DC weld size cannot be
                // read here until the end weld size becomes inactive.
                if (IsActive( (int) EV.URBrace_DC_EndWeldSize))
                  return new EditionVariableData((int) EV.URBrace_DC_EndWeldSize, CoreExtensions.ToSmartString(URBrace_DC_EndWeldSize.ToUnitSystem()));
                if (IsActive( (int) EV.URBrace_DC_Weld_Size))
                  return new EditionVariableData((int) EV.URBrace_DC_Weld_Size, CoreExtensions.ToSmartString(URBrace_DC_Weld_Size.ToUnitSystem()));
                break;
              // Codes 275 and 276 each have a single DC candidate: the tee stem-to-flange weld
              // size and the end plate clearance.
              case 275:
                if (IsActive((int) EV.URBrace_DC_EndTeeStemFlangeWeldSize))
                  return new EditionVariableData((int) EV.URBrace_DC_EndTeeStemFlangeWeldSize, CoreExtensions.ToSmartString(URBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem()));
                break;
              case 276:
                if (IsActive((int) EV.URBrace_DC_EndPlateBraceWeldClearance))
                  return new EditionVariableData((int) EV.URBrace_DC_EndPlateBraceWeldClearance, CoreExtensions.ToSmartString(URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem()));
                break;
              case 234:
                // The DC bolt is tested before the splice bolt, and both are passed as stored.
                if (IsActive( (int) EV.URBrace_DC_Bolts_bolt))
                  return new EditionVariableData((int) EV.URBrace_DC_Bolts_bolt, URBrace_DC_Bolts_bolt);
                if (IsActive( (int) EV.URBrace_Splice_Bolts_bolt))
                  return new EditionVariableData((int) EV.URBrace_Splice_Bolts_bolt, URBrace_Splice_Bolts_bolt);
                break;
              case 235:
                // Hole type: the DC bolts first, then the splice bolts. Each is described through
                // LanguageReport.Description.
                if (IsActive( (int) EV.URBrace_DC_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URBrace_DC_Bolts_bolt_HT, LanguageReport.Description(URBrace_DC_Bolts_bolt_HT));
                if (IsActive( (int) EV.URBrace_Splice_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URBrace_Splice_Bolts_bolt_HT, LanguageReport.Description(URBrace_Splice_Bolts_bolt_HT));
                break;
              case 230:
                // Horizontal spacing: the DC bolts before the splice bolts, each converted.
                if (IsActive( (int) EV.URBrace_DC_Bolts_spaH))
                  return new EditionVariableData((int) EV.URBrace_DC_Bolts_spaH, CoreExtensions.ToSmartString(URBrace_DC_Bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.URBrace_Splice_Bolts_spaH))
                  return new EditionVariableData((int) EV.URBrace_Splice_Bolts_spaH, CoreExtensions.ToSmartString(URBrace_Splice_Bolts_spaH.ToUnitSystem()));
                break;
              case 231:
                // Vertical spacing keeps the DC then splice order of code 230.
                if (IsActive( (int) EV.URBrace_DC_Bolts_spaV))
                  return new EditionVariableData((int) EV.URBrace_DC_Bolts_spaV, CoreExtensions.ToSmartString(URBrace_DC_Bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.URBrace_Splice_Bolts_spaV))
                  return new EditionVariableData((int) EV.URBrace_Splice_Bolts_spaV, CoreExtensions.ToSmartString(URBrace_Splice_Bolts_spaV.ToUnitSystem()));
                break;
              case 233:
                // Horizontal edge distance: the DC value first, then the splice value.
                if (IsActive( (int) EV.URBrace_DC_Leh))
                  return new EditionVariableData((int) EV.URBrace_DC_Leh, CoreExtensions.ToSmartString(URBrace_DC_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.URBrace_Splice_Leh))
                  return new EditionVariableData((int) EV.URBrace_Splice_Leh, CoreExtensions.ToSmartString(URBrace_Splice_Leh.ToUnitSystem()));
                break;
              case 232:
                // Vertical edge distance: the DC value first, then the splice value.
                if (IsActive( (int) EV.URBrace_DC_Lev))
                  return new EditionVariableData((int) EV.URBrace_DC_Lev, CoreExtensions.ToSmartString(URBrace_DC_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.URBrace_Splice_Lev))
                  return new EditionVariableData((int) EV.URBrace_Splice_Lev, CoreExtensions.ToSmartString(URBrace_Splice_Lev.ToUnitSystem()));
                break;
              // Code 77 is the splice plate thickness and has no DC candidate.
              case 77:
                if (IsActive( (int) EV.URBrace_Splice_t))
                  return new EditionVariableData((int) EV.URBrace_Splice_t, CoreExtensions.ToSmartString(URBrace_Splice_t.ToUnitSystem()));
                break;
              // Codes 262 and 263 read the toe and heel lengths of the DC weld, both converted
              // lengths.
              case 262:
                if (IsActive( (int) EV.URBrace_DC_Toe_L))
                  return new EditionVariableData((int) EV.URBrace_DC_Toe_L, CoreExtensions.ToSmartString(URBrace_DC_Toe_L.ToUnitSystem()));
                break;
              case 263:
                if (IsActive( (int) EV.URBrace_DC_Heel_L))
                  return new EditionVariableData((int) EV.URBrace_DC_Heel_L, CoreExtensions.ToSmartString(URBrace_DC_Heel_L.ToUnitSystem()));
                break;
              // Codes 200 to 208 describe the claw angle and its bolts. Each has a single
              // candidate, so an inactive claw gives the invalid marker.
              case 207:
                if (IsActive( (int) EV.URBrace_Claw_Angle))
                  return new EditionVariableData((int) EV.URBrace_Claw_Angle, URBrace_Claw_Angle);
                break;
              case 208:
                // The claw material is passed as stored.
                if (IsActive( (int) EV.URBrace_Claw_Material))
                  return new EditionVariableData((int) EV.URBrace_Claw_Material, URBrace_Claw_Material);
                break;
              case 205:
                // The claw bolt is passed as stored, with no conversion.
                if (IsActive( (int) EV.URBrace_Claw_Bolts_bolt))
                  return new EditionVariableData((int) EV.URBrace_Claw_Bolts_bolt, URBrace_Claw_Bolts_bolt);
                break;
              case 200:
                // Claw bolt vertical spacing, converted. Codes 201 and 202 lie between the claw
                // codes but are not listed, so they reach the default and throw.
                if (IsActive( (int) EV.URBrace_Claw_Bolts_spaV))
                  return new EditionVariableData((int) EV.URBrace_Claw_Bolts_spaV, CoreExtensions.ToSmartString(URBrace_Claw_Bolts_spaV.ToUnitSystem()));
                break;
              case 206:
                // The claw bolt hole type is described before return.
                if (IsActive( (int) EV.URBrace_Claw_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URBrace_Claw_Bolts_bolt_HT, LanguageReport.Description(URBrace_Claw_Bolts_bolt_HT));
                break;
              case 204:
                // Claw horizontal edge distance, converted.
                if (IsActive( (int) EV.URBrace_Claw_Leh))
                  return new EditionVariableData((int) EV.URBrace_Claw_Leh, CoreExtensions.ToSmartString(URBrace_Claw_Leh.ToUnitSystem()));
                break;
              case 203:
                // Claw vertical edge distance, converted.
                if (IsActive( (int) EV.URBrace_Claw_Lev))
                  return new EditionVariableData((int) EV.URBrace_Claw_Lev, CoreExtensions.ToSmartString(URBrace_Claw_Lev.ToUnitSystem()));
                break;
              // Any other code at a brace location throws.
              default:
                throw new ArgumentException();
            }
            // Reached when a brace code listed here found no active URBrace candidate.
            break;
          // Location 7 reads ULBrace members, with the same codes and priority order as location
          // 5.
          case 7:
            // Every candidate in this switch is a ULBrace member, so location 7 never returns
            // another brace's data.
            switch (VariableName)
            {
              case 237:
                // DC end-tee connector material before splice material, as at location 5.
                if (IsActive( (int) EV.ULBrace_DC_EndTeeConnectorMaterial))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndTeeConnectorMaterial, ULBrace_DC_EndTeeConnectorMaterial);
                if (IsActive( (int) EV.ULBrace_Splice_Material))
                  return new EditionVariableData((int) EV.ULBrace_Splice_Material, ULBrace_Splice_Material);
                break;
              case 236:
                if (IsActive( (int) EV.ULBrace_DC_EndTeeSection))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndTeeSection, ULBrace_DC_EndTeeSection);
                break;
              case 272:
                // ULBrace end tee plate thickness, converted, single candidate.
                if (IsActive( (int) EV.ULBrace_DC_EndTeePlateThickness))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndTeePlateThickness, CoreExtensions.ToSmartString(ULBrace_DC_EndTeePlateThickness.ToUnitSystem()));
                break;
              case 274:
                // ULBrace end flange plate thickness, converted, single candidate.
                if (IsActive( (int) EV.ULBrace_DC_EndFlangePlateThickness))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndFlangePlateThickness, CoreExtensions.ToSmartString(ULBrace_DC_EndFlangePlateThickness.ToUnitSystem()));
                break;
              case 273:
                // ULBrace end plate thickness, converted, single candidate.
                if (IsActive( (int) EV.ULBrace_DC_EndPlateThickness))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndPlateThickness, CoreExtensions.ToSmartString(ULBrace_DC_EndPlateThickness.ToUnitSystem()));
                break;
              case 261:
                // End weld before DC weld for both weld codes.
                if (IsActive( (int) EV.ULBrace_DC_EndWeld))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndWeld, ULBrace_DC_EndWeld);
                if (IsActive( (int) EV.ULBrace_DC_Weld))
                  return new EditionVariableData((int) EV.ULBrace_DC_Weld, ULBrace_DC_Weld);
                break;
              case 260:
                // The ULBrace end weld size wins over the general DC weld size when both are
                // active.
                if (IsActive( (int) EV.ULBrace_DC_EndWeldSize))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndWeldSize, CoreExtensions.ToSmartString(ULBrace_DC_EndWeldSize.ToUnitSystem()));
                if (IsActive( (int) EV.ULBrace_DC_Weld_Size))
                  return new EditionVariableData((int) EV.ULBrace_DC_Weld_Size, CoreExtensions.ToSmartString(ULBrace_DC_Weld_Size.ToUnitSystem()));
                break;
              case 275:
                // ULBrace tee stem-to-flange weld size, single candidate.
                if (IsActive((int) EV.ULBrace_DC_EndTeeStemFlangeWeldSize))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndTeeStemFlangeWeldSize, CoreExtensions.ToSmartString(ULBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem()));
                break;
              case 276:
                // ULBrace end plate clearance, single candidate, converted.
                if (IsActive((int) EV.ULBrace_DC_EndPlateBraceWeldClearance))
                  return new EditionVariableData((int) EV.ULBrace_DC_EndPlateBraceWeldClearance, CoreExtensions.ToSmartString(ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem()));
                break;
              case 234:
                // The ULBrace DC bolt comes before the splice bolt, both passed as stored.
                if (IsActive( (int) EV.ULBrace_DC_Bolts_bolt))
                  return new EditionVariableData((int) EV.ULBrace_DC_Bolts_bolt, ULBrace_DC_Bolts_bolt);
                if (IsActive( (int) EV.ULBrace_Splice_Bolts_bolt))
                  return new EditionVariableData((int) EV.ULBrace_Splice_Bolts_bolt, ULBrace_Splice_Bolts_bolt);
                break;
              case 235:
                // ULBrace hole type: DC first, then splice, each described.
                if (IsActive( (int) EV.ULBrace_DC_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULBrace_DC_Bolts_bolt_HT, LanguageReport.Description(ULBrace_DC_Bolts_bolt_HT));
                if (IsActive( (int) EV.ULBrace_Splice_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULBrace_Splice_Bolts_bolt_HT, LanguageReport.Description(ULBrace_Splice_Bolts_bolt_HT));
                break;
              case 230:
                // ULBrace horizontal spacing: DC first, then splice.
                if (IsActive( (int) EV.ULBrace_DC_Bolts_spaH))
                  return new EditionVariableData((int) EV.ULBrace_DC_Bolts_spaH, CoreExtensions.ToSmartString(ULBrace_DC_Bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.ULBrace_Splice_Bolts_spaH))
                  return new EditionVariableData((int) EV.ULBrace_Splice_Bolts_spaH, CoreExtensions.ToSmartString(ULBrace_Splice_Bolts_spaH.ToUnitSystem()));
                break;
              case 231:
                // ULBrace vertical spacing: DC first, then splice.
                if (IsActive( (int) EV.ULBrace_DC_Bolts_spaV))
                  return new EditionVariableData((int) EV.ULBrace_DC_Bolts_spaV, CoreExtensions.ToSmartString(ULBrace_DC_Bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.ULBrace_Splice_Bolts_spaV))
                  return new EditionVariableData((int) EV.ULBrace_Splice_Bolts_spaV, CoreExtensions.ToSmartString(ULBrace_Splice_Bolts_spaV.ToUnitSystem()));
                break;
              case 233:
                // ULBrace horizontal edge distance: DC first, then splice.
                if (IsActive( (int) EV.ULBrace_DC_Leh))
                  return new EditionVariableData((int) EV.ULBrace_DC_Leh, CoreExtensions.ToSmartString(ULBrace_DC_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.ULBrace_Splice_Leh))
                  return new EditionVariableData((int) EV.ULBrace_Splice_Leh, CoreExtensions.ToSmartString(ULBrace_Splice_Leh.ToUnitSystem()));
                break;
              case 232:
                // ULBrace vertical edge distance: DC first, then splice.
                if (IsActive( (int) EV.ULBrace_DC_Lev))
                  return new EditionVariableData((int) EV.ULBrace_DC_Lev, CoreExtensions.ToSmartString(ULBrace_DC_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.ULBrace_Splice_Lev))
                  return new EditionVariableData((int) EV.ULBrace_Splice_Lev, CoreExtensions.ToSmartString(ULBrace_Splice_Lev.ToUnitSystem()));
                break;
              case 77:
                // The ULBrace splice thickness has no DC candidate, so an inactive splice gives
                // the invalid marker.
                if (IsActive( (int) EV.ULBrace_Splice_t))
                  return new EditionVariableData((int) EV.ULBrace_Splice_t, CoreExtensions.ToSmartString(ULBrace_Splice_t.ToUnitSystem()));
                break;
              case 262:
                // ULBrace toe length of the DC weld, converted.
                if (IsActive( (int) EV.ULBrace_DC_Toe_L))
                  return new EditionVariableData((int) EV.ULBrace_DC_Toe_L, CoreExtensions.ToSmartString(ULBrace_DC_Toe_L.ToUnitSystem()));
                break;
              case 263:
                // ULBrace heel length of the DC weld, converted.
                if (IsActive( (int) EV.ULBrace_DC_Heel_L))
                  return new EditionVariableData((int) EV.ULBrace_DC_Heel_L, CoreExtensions.ToSmartString(ULBrace_DC_Heel_L.ToUnitSystem()));
                break;
              case 207:
                // The ULBrace claw angle is passed as stored.
                if (IsActive( (int) EV.ULBrace_Claw_Angle))
                  return new EditionVariableData((int) EV.ULBrace_Claw_Angle, ULBrace_Claw_Angle);
                break;
              case 208:
                if (IsActive( (int) EV.ULBrace_Claw_Material))
                  return new EditionVariableData((int) EV.ULBrace_Claw_Material, ULBrace_Claw_Material);
                break;
              case 205:
                if (IsActive( (int) EV.ULBrace_Claw_Bolts_bolt))
                  return new EditionVariableData((int) EV.ULBrace_Claw_Bolts_bolt, ULBrace_Claw_Bolts_bolt);
                break;
              case 200:
                // ULBrace claw bolt vertical spacing, converted.
                if (IsActive( (int) EV.ULBrace_Claw_Bolts_spaV))
                  return new EditionVariableData((int) EV.ULBrace_Claw_Bolts_spaV, CoreExtensions.ToSmartString(ULBrace_Claw_Bolts_spaV.ToUnitSystem()));
                break;
              case 206:
                // The ULBrace claw bolt hole type is described before return.
                if (IsActive( (int) EV.ULBrace_Claw_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULBrace_Claw_Bolts_bolt_HT, LanguageReport.Description(ULBrace_Claw_Bolts_bolt_HT));
                break;
              case 204:
                if (IsActive( (int) EV.ULBrace_Claw_Leh))
                  return new EditionVariableData((int) EV.ULBrace_Claw_Leh, CoreExtensions.ToSmartString(ULBrace_Claw_Leh.ToUnitSystem()));
                break;
              case 203:
                if (IsActive( (int) EV.ULBrace_Claw_Lev))
                  return new EditionVariableData((int) EV.ULBrace_Claw_Lev, CoreExtensions.ToSmartString(ULBrace_Claw_Lev.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed ULBrace code found no active candidate.
            break;
          // Location 9 reads LLBrace members, with the same codes and priority order as location
          // 5.
          case 9:
            // Every candidate in this switch is an LLBrace member.
            switch (VariableName)
            {
              case 237:
                // DC end-tee connector material before splice material.
                if (IsActive( (int) EV.LLBrace_DC_EndTeeConnectorMaterial))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndTeeConnectorMaterial, LLBrace_DC_EndTeeConnectorMaterial);
                if (IsActive( (int) EV.LLBrace_Splice_Material))
                  return new EditionVariableData((int) EV.LLBrace_Splice_Material, LLBrace_Splice_Material);
                break;
              case 236:
                if (IsActive( (int) EV.LLBrace_DC_EndTeeSection))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndTeeSection, LLBrace_DC_EndTeeSection);
                break;
              case 272:
                // LLBrace end tee plate thickness, converted.
                if (IsActive( (int) EV.LLBrace_DC_EndTeePlateThickness))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndTeePlateThickness, CoreExtensions.ToSmartString(LLBrace_DC_EndTeePlateThickness.ToUnitSystem()));
                break;
              case 274:
                if (IsActive( (int) EV.LLBrace_DC_EndFlangePlateThickness))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndFlangePlateThickness, CoreExtensions.ToSmartString(LLBrace_DC_EndFlangePlateThickness.ToUnitSystem()));
                break;
              case 273:
                if (IsActive( (int) EV.LLBrace_DC_EndPlateThickness))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndPlateThickness, CoreExtensions.ToSmartString(LLBrace_DC_EndPlateThickness.ToUnitSystem()));
                break;
              case 261:
                // End weld before DC weld, as for the other braces.
                if (IsActive( (int) EV.LLBrace_DC_EndWeld))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndWeld, LLBrace_DC_EndWeld);
                if (IsActive( (int) EV.LLBrace_DC_Weld))
                  return new EditionVariableData((int) EV.LLBrace_DC_Weld, LLBrace_DC_Weld);
                break;
              case 260:
                // The LLBrace end weld size comes before the general DC weld size.
                if (IsActive( (int) EV.LLBrace_DC_EndWeldSize))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndWeldSize, CoreExtensions.ToSmartString(LLBrace_DC_EndWeldSize.ToUnitSystem()));
                if (IsActive( (int) EV.LLBrace_DC_Weld_Size))
                  return new EditionVariableData((int) EV.LLBrace_DC_Weld_Size, CoreExtensions.ToSmartString(LLBrace_DC_Weld_Size.ToUnitSystem()));
                break;
              case 275:
                // LLBrace tee stem-to-flange weld size, single candidate.
                if (IsActive((int) EV.LLBrace_DC_EndTeeStemFlangeWeldSize))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndTeeStemFlangeWeldSize, CoreExtensions.ToSmartString(LLBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem()));
                break;
              case 276:
                if (IsActive((int) EV.LLBrace_DC_EndPlateBraceWeldClearance))
                  return new EditionVariableData((int) EV.LLBrace_DC_EndPlateBraceWeldClearance, CoreExtensions.ToSmartString(LLBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem()));
                break;
              case 234:
                // LLBrace DC bolt before splice bolt.
                if (IsActive( (int) EV.LLBrace_DC_Bolts_bolt))
                  return new EditionVariableData((int) EV.LLBrace_DC_Bolts_bolt, LLBrace_DC_Bolts_bolt);
                if (IsActive( (int) EV.LLBrace_Splice_Bolts_bolt))
                  return new EditionVariableData((int) EV.LLBrace_Splice_Bolts_bolt, LLBrace_Splice_Bolts_bolt);
                break;
              case 235:
                // LLBrace hole type: DC first, then splice, each described.
                if (IsActive( (int) EV.LLBrace_DC_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLBrace_DC_Bolts_bolt_HT, LanguageReport.Description(LLBrace_DC_Bolts_bolt_HT));
                if (IsActive( (int) EV.LLBrace_Splice_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLBrace_Splice_Bolts_bolt_HT, LanguageReport.Description(LLBrace_Splice_Bolts_bolt_HT));
                break;
              case 230:
                // LLBrace horizontal spacing: DC first, then splice.
                if (IsActive( (int) EV.LLBrace_DC_Bolts_spaH))
                  return new EditionVariableData((int) EV.LLBrace_DC_Bolts_spaH, CoreExtensions.ToSmartString(LLBrace_DC_Bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LLBrace_Splice_Bolts_spaH))
                  return new EditionVariableData((int) EV.LLBrace_Splice_Bolts_spaH, CoreExtensions.ToSmartString(LLBrace_Splice_Bolts_spaH.ToUnitSystem()));
                break;
              case 231:
                // LLBrace vertical spacing: DC first, then splice.
                if (IsActive( (int) EV.LLBrace_DC_Bolts_spaV))
                  return new EditionVariableData((int) EV.LLBrace_DC_Bolts_spaV, CoreExtensions.ToSmartString(LLBrace_DC_Bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.LLBrace_Splice_Bolts_spaV))
                  return new EditionVariableData((int) EV.LLBrace_Splice_Bolts_spaV, CoreExtensions.ToSmartString(LLBrace_Splice_Bolts_spaV.ToUnitSystem()));
                break;
              case 233:
                // LLBrace horizontal edge distance: DC first, then splice.
                if (IsActive( (int) EV.LLBrace_DC_Leh))
                  return new EditionVariableData((int) EV.LLBrace_DC_Leh, CoreExtensions.ToSmartString(LLBrace_DC_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LLBrace_Splice_Leh))
                  return new EditionVariableData((int) EV.LLBrace_Splice_Leh, CoreExtensions.ToSmartString(LLBrace_Splice_Leh.ToUnitSystem()));
                break;
              case 232:
                // LLBrace vertical edge distance: DC first, then splice.
                if (IsActive( (int) EV.LLBrace_DC_Lev))
                  return new EditionVariableData((int) EV.LLBrace_DC_Lev, CoreExtensions.ToSmartString(LLBrace_DC_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LLBrace_Splice_Lev))
                  return new EditionVariableData((int) EV.LLBrace_Splice_Lev, CoreExtensions.ToSmartString(LLBrace_Splice_Lev.ToUnitSystem()));
                break;
              case 77:
                // The LLBrace splice thickness has no DC candidate.
                if (IsActive( (int) EV.LLBrace_Splice_t))
                  return new EditionVariableData((int) EV.LLBrace_Splice_t, CoreExtensions.ToSmartString(LLBrace_Splice_t.ToUnitSystem()));
                break;
              case 262:
                if (IsActive( (int) EV.LLBrace_DC_Toe_L))
                  return new EditionVariableData((int) EV.LLBrace_DC_Toe_L, CoreExtensions.ToSmartString(LLBrace_DC_Toe_L.ToUnitSystem()));
                break;
              case 263:
                if (IsActive( (int) EV.LLBrace_DC_Heel_L))
                  return new EditionVariableData((int) EV.LLBrace_DC_Heel_L, CoreExtensions.ToSmartString(LLBrace_DC_Heel_L.ToUnitSystem()));
                break;
              case 207:
                // The LLBrace claw angle is passed as stored, with a single candidate.
                if (IsActive( (int) EV.LLBrace_Claw_Angle))
                  return new EditionVariableData((int) EV.LLBrace_Claw_Angle, LLBrace_Claw_Angle);
                break;
              case 208:
                if (IsActive( (int) EV.LLBrace_Claw_Material))
                  return new EditionVariableData((int) EV.LLBrace_Claw_Material, LLBrace_Claw_Material);
                break;
              case 205:
                if (IsActive( (int) EV.LLBrace_Claw_Bolts_bolt))
                  return new EditionVariableData((int) EV.LLBrace_Claw_Bolts_bolt, LLBrace_Claw_Bolts_bolt);
                break;
              case 200:
                // LLBrace claw bolt vertical spacing, converted.
                if (IsActive( (int) EV.LLBrace_Claw_Bolts_spaV))
                  return new EditionVariableData((int) EV.LLBrace_Claw_Bolts_spaV, CoreExtensions.ToSmartString(LLBrace_Claw_Bolts_spaV.ToUnitSystem()));
                break;
              case 206:
                if (IsActive( (int) EV.LLBrace_Claw_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLBrace_Claw_Bolts_bolt_HT, LanguageReport.Description(LLBrace_Claw_Bolts_bolt_HT));
                break;
              case 204:
                if (IsActive( (int) EV.LLBrace_Claw_Leh))
                  return new EditionVariableData((int) EV.LLBrace_Claw_Leh, CoreExtensions.ToSmartString(LLBrace_Claw_Leh.ToUnitSystem()));
                break;
              case 203:
                if (IsActive( (int) EV.LLBrace_Claw_Lev))
                  return new EditionVariableData((int) EV.LLBrace_Claw_Lev, CoreExtensions.ToSmartString(LLBrace_Claw_Lev.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed LLBrace code found no active candidate.
            break;
          // Location 10 reads LRBrace members, with the same codes and priority order as location
          // 5.
          case 10:
            // Every candidate in this switch is an LRBrace member.
            switch (VariableName)
            {
              case 237:
                // DC end-tee connector material before splice material.
                if (IsActive( (int) EV.LRBrace_DC_EndTeeConnectorMaterial))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndTeeConnectorMaterial, LRBrace_DC_EndTeeConnectorMaterial);
                if (IsActive( (int) EV.LRBrace_Splice_Material))
                  return new EditionVariableData((int) EV.LRBrace_Splice_Material, LRBrace_Splice_Material);
                break;
              case 236:
                if (IsActive( (int) EV.LRBrace_DC_EndTeeSection))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndTeeSection, LRBrace_DC_EndTeeSection);
                break;
              case 272:
                // LRBrace end tee plate thickness, converted.
                if (IsActive( (int) EV.LRBrace_DC_EndTeePlateThickness))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndTeePlateThickness, CoreExtensions.ToSmartString(LRBrace_DC_EndTeePlateThickness.ToUnitSystem()));
                break;
              case 274:
                if (IsActive( (int) EV.LRBrace_DC_EndFlangePlateThickness))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndFlangePlateThickness, CoreExtensions.ToSmartString(LRBrace_DC_EndFlangePlateThickness.ToUnitSystem()));
                break;
              case 273:
                if (IsActive( (int) EV.LRBrace_DC_EndPlateThickness))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndPlateThickness, CoreExtensions.ToSmartString(LRBrace_DC_EndPlateThickness.ToUnitSystem()));
                break;
              case 261:
                // End weld before DC weld, as for the other braces.
                if (IsActive( (int) EV.LRBrace_DC_EndWeld))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndWeld, LRBrace_DC_EndWeld);
                if (IsActive( (int) EV.LRBrace_DC_Weld))
                  return new EditionVariableData((int) EV.LRBrace_DC_Weld, LRBrace_DC_Weld);
                break;
              case 260:
                // The LRBrace end weld size comes before the general DC weld size.
                if (IsActive( (int) EV.LRBrace_DC_EndWeldSize))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndWeldSize, CoreExtensions.ToSmartString(LRBrace_DC_EndWeldSize.ToUnitSystem()));
                if (IsActive( (int) EV.LRBrace_DC_Weld_Size))
                  return new EditionVariableData((int) EV.LRBrace_DC_Weld_Size, CoreExtensions.ToSmartString(LRBrace_DC_Weld_Size.ToUnitSystem()));
                break;
              case 275:
                // LRBrace tee stem-to-flange weld size, single candidate.
                if (IsActive( (int) EV.LRBrace_DC_EndTeeStemFlangeWeldSize))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndTeeStemFlangeWeldSize, CoreExtensions.ToSmartString(LRBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem()));
                break;
              case 276:
                if (IsActive( (int) EV.LRBrace_DC_EndPlateBraceWeldClearance))
                  return new EditionVariableData((int) EV.LRBrace_DC_EndPlateBraceWeldClearance, CoreExtensions.ToSmartString(LRBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem()));
                break;
              case 234:
                // LRBrace DC bolt before splice bolt, both as stored.
                if (IsActive( (int) EV.LRBrace_DC_Bolts_bolt))
                  return new EditionVariableData((int) EV.LRBrace_DC_Bolts_bolt, LRBrace_DC_Bolts_bolt);
                if (IsActive( (int) EV.LRBrace_Splice_Bolts_bolt))
                  return new EditionVariableData((int) EV.LRBrace_Splice_Bolts_bolt, LRBrace_Splice_Bolts_bolt);
                break;
              case 235:
                // LRBrace hole type: DC first, then splice.
                if (IsActive( (int) EV.LRBrace_DC_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRBrace_DC_Bolts_bolt_HT, LanguageReport.Description(LRBrace_DC_Bolts_bolt_HT));
                if (IsActive( (int) EV.LRBrace_Splice_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRBrace_Splice_Bolts_bolt_HT, LanguageReport.Description(LRBrace_Splice_Bolts_bolt_HT));
                break;
              case 230:
                // LRBrace horizontal spacing: DC first, then splice.
                if (IsActive( (int) EV.LRBrace_DC_Bolts_spaH))
                  return new EditionVariableData((int) EV.LRBrace_DC_Bolts_spaH, CoreExtensions.ToSmartString(LRBrace_DC_Bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LRBrace_Splice_Bolts_spaH))
                  return new EditionVariableData((int) EV.LRBrace_Splice_Bolts_spaH, CoreExtensions.ToSmartString(LRBrace_Splice_Bolts_spaH.ToUnitSystem()));
                break;
              case 231:
                // LRBrace vertical spacing: DC first, then splice.
                if (IsActive( (int) EV.LRBrace_DC_Bolts_spaV))
                  return new EditionVariableData((int) EV.LRBrace_DC_Bolts_spaV, CoreExtensions.ToSmartString(LRBrace_DC_Bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.LRBrace_Splice_Bolts_spaV))
                  return new EditionVariableData((int) EV.LRBrace_Splice_Bolts_spaV, CoreExtensions.ToSmartString(LRBrace_Splice_Bolts_spaV.ToUnitSystem()));
                break;
              case 233:
                // LRBrace horizontal edge distance: DC first, then splice.
                if (IsActive( (int) EV.LRBrace_DC_Leh))
                  return new EditionVariableData((int) EV.LRBrace_DC_Leh, CoreExtensions.ToSmartString(LRBrace_DC_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LRBrace_Splice_Leh))
                  return new EditionVariableData((int) EV.LRBrace_Splice_Leh, CoreExtensions.ToSmartString(LRBrace_Splice_Leh.ToUnitSystem()));
                break;
              case 232:
                // LRBrace vertical edge distance: DC first, then splice.
                if (IsActive( (int) EV.LRBrace_DC_Lev))
                  return new EditionVariableData((int) EV.LRBrace_DC_Lev, CoreExtensions.ToSmartString(LRBrace_DC_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LRBrace_Splice_Lev))
                  return new EditionVariableData((int) EV.LRBrace_Splice_Lev, CoreExtensions.ToSmartString(LRBrace_Splice_Lev.ToUnitSystem()));
                break;
              case 77:
                // The LRBrace splice thickness has no DC candidate.
                if (IsActive( (int) EV.LRBrace_Splice_t))
                  return new EditionVariableData((int) EV.LRBrace_Splice_t, CoreExtensions.ToSmartString(LRBrace_Splice_t.ToUnitSystem()));
                break;
              case 262:
                if (IsActive( (int) EV.LRBrace_DC_Toe_L))
                  return new EditionVariableData((int) EV.LRBrace_DC_Toe_L, CoreExtensions.ToSmartString(LRBrace_DC_Toe_L.ToUnitSystem()));
                break;
              case 263:
                if (IsActive( (int) EV.LRBrace_DC_Heel_L))
                  return new EditionVariableData((int) EV.LRBrace_DC_Heel_L, CoreExtensions.ToSmartString(LRBrace_DC_Heel_L.ToUnitSystem()));
                break;
              case 207:
                // The LRBrace claw angle is passed as stored.
                if (IsActive( (int) EV.LRBrace_Claw_Angle))
                  return new EditionVariableData((int) EV.LRBrace_Claw_Angle, LRBrace_Claw_Angle);
                break;
              case 208:
                if (IsActive( (int) EV.LRBrace_Claw_Material))
                  return new EditionVariableData((int) EV.LRBrace_Claw_Material, LRBrace_Claw_Material);
                break;
              case 205:
                if (IsActive( (int) EV.LRBrace_Claw_Bolts_bolt))
                  return new EditionVariableData((int) EV.LRBrace_Claw_Bolts_bolt, LRBrace_Claw_Bolts_bolt);
                break;
              case 200:
                // LRBrace claw bolt vertical spacing, converted.
                if (IsActive( (int) EV.LRBrace_Claw_Bolts_spaV))
                  return new EditionVariableData((int) EV.LRBrace_Claw_Bolts_spaV, CoreExtensions.ToSmartString(LRBrace_Claw_Bolts_spaV.ToUnitSystem()));
                break;
              case 206:
                if (IsActive( (int) EV.LRBrace_Claw_Bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRBrace_Claw_Bolts_bolt_HT, LanguageReport.Description(LRBrace_Claw_Bolts_bolt_HT));
                break;
              case 204:
                if (IsActive( (int) EV.LRBrace_Claw_Leh))
                  return new EditionVariableData((int) EV.LRBrace_Claw_Leh, CoreExtensions.ToSmartString(LRBrace_Claw_Leh.ToUnitSystem()));
                break;
              case 203:
                if (IsActive( (int) EV.LRBrace_Claw_Lev))
                  return new EditionVariableData((int) EV.LRBrace_Claw_Lev, CoreExtensions.ToSmartString(LRBrace_Claw_Lev.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed LRBrace code found no active candidate.
            break;
          // Location 11 reads the URBeamCnx members. Locations 13, 15 and 17 repeat this block for
          // ULBeamCnx, LLBeamCnx and LRBeamCnx, and locations 12, 14, 16 and 18 use the same codes
          // for the matching ColCnx members.
          case 11:
            // Every candidate in this switch is a URBeamCnx member. Codes 41 to 43 and 87 to 95
            // are not listed here and throw.
            switch (VariableName)
            {
              // Code 50 has only the shear plate thickness here. There is no second candidate as
              // at locations 19 and 20.
              case 50:
                // For example, location 11 with code 50 and URBeamCnx_SP_tp inactive ends as the
                // invalid marker. No column thickness is consulted.
                if (IsActive( (int) EV.URBeamCnx_SP_tp))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_tp, CoreExtensions.ToSmartString(URBeamCnx_SP_tp.ToUnitSystem()));
                break;
              // For material code 54, the shear plate material is tested before the clip angle
              // material.
              case 54:
                // Both materials are passed as stored. The shear plate material hides the clip
                // angle material while it is active.
                if (IsActive( (int) EV.URBeamCnx_SP_Material))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_Material, URBeamCnx_SP_Material);
                if (IsActive( (int) EV.URBeamCnx_CA_Material))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_Material, URBeamCnx_CA_Material);
                break;
              // The shear plate bolts are tested before the clip angle bolts. Codes 2, 1, 4 and 5
              // keep this order at this location.
              case 6:
                // The URBeamCnx shear plate bolt comes before the clip angle bolt.
                if (IsActive( (int) EV.URBeamCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_BP_bolts_bolt, URBeamCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.URBeamCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_bolts_bolt, URBeamCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                // The URBeamCnx shear plate hole type is described, with no clip angle fallback
                // under code 9.
                if (IsActive( (int) EV.URBeamCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                // The URBeamCnx shear plate slot setting is described and has a single candidate.
                if (IsActive( (int) EV.URBeamCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                // URBeamCnx horizontal spacing: shear plate first, then clip angle, each
                // converted.
                if (IsActive( (int) EV.URBeamCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(URBeamCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.URBeamCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(URBeamCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 1:
                // URBeamCnx vertical spacing: shear plate first, then clip angle.
                if (IsActive( (int) EV.URBeamCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(URBeamCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.URBeamCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(URBeamCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 4:
                // URBeamCnx vertical edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.URBeamCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_BP_Lev, CoreExtensions.ToSmartString(URBeamCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.URBeamCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_Lev, CoreExtensions.ToSmartString(URBeamCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // URBeamCnx horizontal edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.URBeamCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_BP_Leh, CoreExtensions.ToSmartString(URBeamCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.URBeamCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_Leh, CoreExtensions.ToSmartString(URBeamCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                // URBeamCnx_SP_a has a single candidate and is converted before formatting.
                if (IsActive( (int) EV.URBeamCnx_SP_a))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_a, CoreExtensions.ToSmartString(URBeamCnx_SP_a.ToUnitSystem()));
                break;
              // Code 37 at this location offers both the SP_SP and CA_SP weld sizes, shear plate
              // first. Locations 19 and 20 offer only the clip angle weld under this code.
              case 37:
                // For example, with both URBeamCnx welds active, code 37 returns data keyed by
                // EV.URBeamCnx_SP_SP_welds_Weld_Size.
                if (IsActive( (int) EV.URBeamCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URBeamCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(URBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.URBeamCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(URBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 53:
                // The URBeamCnx clip angle is passed as stored.
                if (IsActive( (int) EV.URBeamCnx_CA_Angle))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_Angle, URBeamCnx_CA_Angle);
                break;
              // Codes 261 and 260 read the DW_BP weld and its size. These are the same codes the
              // brace locations use for their DC welds, and the meaning depends on the location.
              case 261:
                // The weld kind is passed as stored and has a single candidate.
                if (IsActive( (int) EV.URBeamCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.URBeamCnx_DW_BP_welds_Weld, URBeamCnx_DW_BP_welds_Weld);
                break;
              case 260:
                // The DW_BP weld size is converted before formatting.
                if (IsActive( (int) EV.URBeamCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URBeamCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(URBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              // Codes 30 to 32, 26, 25, 29 and 28 have only the clip angle's SP-side member at
              // this location.
              case 30:
                // The clip angle SP-side bolt is passed as stored. An inactive bolt gives the
                // invalid marker.
                if (IsActive( (int) EV.URBeamCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_bolts_bolt, URBeamCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                // The clip angle SP-side hole type is described before return.
                if (IsActive( (int) EV.URBeamCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                // The clip angle SP-side slot setting is described before return.
                if (IsActive( (int) EV.URBeamCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // Clip angle SP-side horizontal spacing, converted.
                if (IsActive( (int) EV.URBeamCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(URBeamCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                // Clip angle SP-side vertical spacing, converted.
                if (IsActive( (int) EV.URBeamCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(URBeamCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                // Clip angle SP-side horizontal edge distance, converted.
                if (IsActive( (int) EV.URBeamCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_Leh, CoreExtensions.ToSmartString(URBeamCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                // Clip angle SP-side vertical edge distance, converted.
                if (IsActive( (int) EV.URBeamCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_SP_Lev, CoreExtensions.ToSmartString(URBeamCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              // Codes 7, 8 and 11 cover the clip angle's BP-side hole type, slot and weld size.
              case 7:
                // The clip angle BP-side hole type is described before return.
                if (IsActive( (int) EV.URBeamCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                // The clip angle BP-side slot setting is described before return.
                if (IsActive( (int) EV.URBeamCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // The clip angle BP-side weld size is converted before formatting.
                if (IsActive( (int) EV.URBeamCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URBeamCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(URBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              // Any other code at a brace-to-beam or brace-to-column location throws.
              default:
                throw new ArgumentException();
            }
            // Reached when a listed URBeamCnx code found no active candidate.
            break;
          // Location 12 reads the URColCnx members and accepts the same codes as location 11.
          case 12:
            // Every candidate in this switch is a URColCnx member, so location 12 never returns a
            // URBeamCnx value.
            switch (VariableName)
            {
              case 50:
                // For example, location 12 with code 50 and URColCnx_SP_tp active returns data
                // keyed by EV.URColCnx_SP_tp, holding the converted thickness.
                if (IsActive( (int) EV.URColCnx_SP_tp))
                  return new EditionVariableData((int) EV.URColCnx_SP_tp, CoreExtensions.ToSmartString(URColCnx_SP_tp.ToUnitSystem()));
                break;
              // Shear plate material before clip angle material.
              case 54:
                if (IsActive( (int) EV.URColCnx_SP_Material))
                  return new EditionVariableData((int) EV.URColCnx_SP_Material, URColCnx_SP_Material);
                if (IsActive( (int) EV.URColCnx_CA_Material))
                  return new EditionVariableData((int) EV.URColCnx_CA_Material, URColCnx_CA_Material);
                break;
              // Shear plate bolts before clip angle bolts.
              case 6:
                // The URColCnx shear plate bolt is passed as stored.
                if (IsActive( (int) EV.URColCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.URColCnx_SP_BP_bolts_bolt, URColCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.URColCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_bolts_bolt, URColCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                // The URColCnx shear plate hole type is described and has a single candidate.
                if (IsActive( (int) EV.URColCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URColCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(URColCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                // The URColCnx shear plate slot setting is described and has a single candidate.
                if (IsActive( (int) EV.URColCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.URColCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(URColCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                if (IsActive( (int) EV.URColCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.URColCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(URColCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.URColCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(URColCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 1:
                if (IsActive( (int) EV.URColCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.URColCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(URColCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.URColCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(URColCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              // For codes 4 and 5, the shear plate edge distance is tested before the clip angle
              // one.
              case 4:
                // The URColCnx shear plate Lev is tested before the clip angle Lev.
                if (IsActive( (int) EV.URColCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.URColCnx_SP_BP_Lev, CoreExtensions.ToSmartString(URColCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.URColCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_Lev, CoreExtensions.ToSmartString(URColCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // The URColCnx shear plate Leh is tested before the clip angle Leh.
                if (IsActive( (int) EV.URColCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.URColCnx_SP_BP_Leh, CoreExtensions.ToSmartString(URColCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.URColCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_Leh, CoreExtensions.ToSmartString(URColCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                // URColCnx_SP_a, converted, single candidate.
                if (IsActive( (int) EV.URColCnx_SP_a))
                  return new EditionVariableData((int) EV.URColCnx_SP_a, CoreExtensions.ToSmartString(URColCnx_SP_a.ToUnitSystem()));
                break;
              case 53:
                // The URColCnx clip angle is passed as stored.
                if (IsActive( (int) EV.URColCnx_CA_Angle))
                  return new EditionVariableData((int) EV.URColCnx_CA_Angle, URColCnx_CA_Angle);
                break;
              // SP_SP weld size before CA_SP weld size.
              case 37:
                if (IsActive( (int) EV.URColCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URColCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(URColCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.URColCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(URColCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              // DW_BP weld kind and size, single candidates.
              case 261:
                // The URColCnx DW_BP weld kind is passed as stored.
                if (IsActive( (int) EV.URColCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.URColCnx_DW_BP_welds_Weld, URColCnx_DW_BP_welds_Weld);
                break;
              case 260:
                // The URColCnx DW_BP weld size is converted.
                if (IsActive( (int) EV.URColCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URColCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(URColCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 30:
                // The URColCnx clip angle SP-side bolt is passed as stored.
                if (IsActive( (int) EV.URColCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_bolts_bolt, URColCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                // The URColCnx clip angle SP-side hole type is described.
                if (IsActive( (int) EV.URColCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(URColCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                if (IsActive( (int) EV.URColCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(URColCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // URColCnx clip angle SP-side horizontal spacing, converted.
                if (IsActive( (int) EV.URColCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(URColCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                if (IsActive( (int) EV.URColCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(URColCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                // URColCnx clip angle SP-side horizontal edge distance.
                if (IsActive( (int) EV.URColCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_Leh, CoreExtensions.ToSmartString(URColCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                // URColCnx clip angle SP-side vertical edge distance.
                if (IsActive( (int) EV.URColCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.URColCnx_CA_SP_Lev, CoreExtensions.ToSmartString(URColCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              case 7:
                // URColCnx clip angle BP-side hole type, described.
                if (IsActive( (int) EV.URColCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(URColCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.URColCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(URColCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // URColCnx clip angle BP-side weld size, converted.
                if (IsActive( (int) EV.URColCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.URColCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(URColCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed URColCnx code found no active candidate.
            break;
          // Location 13 reads the ULBeamCnx members, with the codes and order of location 11.
          case 13:
            // Every candidate in this switch is a ULBeamCnx member.
            switch (VariableName)
            {
              case 50:
                // ULBeamCnx shear plate thickness, single candidate, converted.
                if (IsActive( (int) EV.ULBeamCnx_SP_tp))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_tp, CoreExtensions.ToSmartString(ULBeamCnx_SP_tp.ToUnitSystem()));
                break;
              // Shear plate material before clip angle material.
              case 54:
                if (IsActive( (int) EV.ULBeamCnx_SP_Material))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_Material, ULBeamCnx_SP_Material);
                if (IsActive( (int) EV.ULBeamCnx_CA_Material))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_Material, ULBeamCnx_CA_Material);
                break;
              case 6:
                // ULBeamCnx shear plate bolt before clip angle bolt.
                if (IsActive( (int) EV.ULBeamCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_BP_bolts_bolt, ULBeamCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_bolts_bolt, ULBeamCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                if (IsActive( (int) EV.ULBeamCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(ULBeamCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                if (IsActive( (int) EV.ULBeamCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(ULBeamCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                // ULBeamCnx horizontal spacing: shear plate first, then clip angle.
                if (IsActive( (int) EV.ULBeamCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(ULBeamCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(ULBeamCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 1:
                // ULBeamCnx vertical spacing: shear plate first, then clip angle.
                if (IsActive( (int) EV.ULBeamCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(ULBeamCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(ULBeamCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 4:
                // ULBeamCnx vertical edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.ULBeamCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_BP_Lev, CoreExtensions.ToSmartString(ULBeamCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_Lev, CoreExtensions.ToSmartString(ULBeamCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // ULBeamCnx horizontal edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.ULBeamCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_BP_Leh, CoreExtensions.ToSmartString(ULBeamCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_Leh, CoreExtensions.ToSmartString(ULBeamCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                if (IsActive( (int) EV.ULBeamCnx_SP_a))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_a, CoreExtensions.ToSmartString(ULBeamCnx_SP_a.ToUnitSystem()));
                break;
              // SP_SP weld size before CA_SP weld size.
              case 37:
                if (IsActive( (int) EV.ULBeamCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULBeamCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(ULBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(ULBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 261:
                // The ULBeamCnx DW_BP weld kind is passed as stored.
                if (IsActive( (int) EV.ULBeamCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.ULBeamCnx_DW_BP_welds_Weld, ULBeamCnx_DW_BP_welds_Weld);
                break;
              case 260:
                // The ULBeamCnx DW_BP weld size is converted.
                if (IsActive( (int) EV.ULBeamCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULBeamCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(ULBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 53:
                // The ULBeamCnx clip angle is passed as stored.
                if (IsActive( (int) EV.ULBeamCnx_CA_Angle))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_Angle, ULBeamCnx_CA_Angle);
                break;
              case 30:
                // The ULBeamCnx clip angle SP-side bolt has a single candidate.
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_bolts_bolt, ULBeamCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                // The ULBeamCnx clip angle SP-side hole type is described.
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(ULBeamCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(ULBeamCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // ULBeamCnx clip angle SP-side horizontal spacing.
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(ULBeamCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(ULBeamCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                // ULBeamCnx clip angle SP-side horizontal edge distance.
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_Leh, CoreExtensions.ToSmartString(ULBeamCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                if (IsActive( (int) EV.ULBeamCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_SP_Lev, CoreExtensions.ToSmartString(ULBeamCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              case 7:
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(ULBeamCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(ULBeamCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // ULBeamCnx clip angle BP-side weld size, converted.
                if (IsActive( (int) EV.ULBeamCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULBeamCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(ULBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed ULBeamCnx code found no active candidate.
            break;
          // Location 14 reads the ULColCnx members, with the codes of location 11.
          case 14:
            // Every candidate in this switch is a ULColCnx member.
            switch (VariableName)
            {
              case 50:
                // ULColCnx shear plate thickness, single candidate.
                if (IsActive( (int) EV.ULColCnx_SP_tp))
                  return new EditionVariableData((int) EV.ULColCnx_SP_tp, CoreExtensions.ToSmartString(ULColCnx_SP_tp.ToUnitSystem()));
                break;
              // Shear plate material before clip angle material.
              case 54:
                if (IsActive( (int) EV.ULColCnx_SP_Material))
                  return new EditionVariableData((int) EV.ULColCnx_SP_Material, ULColCnx_SP_Material);
                if (IsActive( (int) EV.ULColCnx_CA_Material))
                  return new EditionVariableData((int) EV.ULColCnx_CA_Material, ULColCnx_CA_Material);
                break;
              case 6:
                // ULColCnx shear plate bolt before clip angle bolt.
                if (IsActive( (int) EV.ULColCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.ULColCnx_SP_BP_bolts_bolt, ULColCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.ULColCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_bolts_bolt, ULColCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                if (IsActive( (int) EV.ULColCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULColCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(ULColCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                if (IsActive( (int) EV.ULColCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.ULColCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(ULColCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                if (IsActive( (int) EV.ULColCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.ULColCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(ULColCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.ULColCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(ULColCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 1:
                if (IsActive( (int) EV.ULColCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.ULColCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(ULColCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.ULColCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(ULColCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 4:
                // ULColCnx vertical edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.ULColCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.ULColCnx_SP_BP_Lev, CoreExtensions.ToSmartString(ULColCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.ULColCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_Lev, CoreExtensions.ToSmartString(ULColCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // ULColCnx horizontal edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.ULColCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.ULColCnx_SP_BP_Leh, CoreExtensions.ToSmartString(ULColCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.ULColCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_Leh, CoreExtensions.ToSmartString(ULColCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                if (IsActive( (int) EV.ULColCnx_SP_a))
                  return new EditionVariableData((int) EV.ULColCnx_SP_a, CoreExtensions.ToSmartString(ULColCnx_SP_a.ToUnitSystem()));
                break;
              // SP_SP weld size before CA_SP weld size.
              case 37:
                if (IsActive( (int) EV.ULColCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULColCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(ULColCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.ULColCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(ULColCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 261:
                // The ULColCnx DW_BP weld kind is passed as stored.
                if (IsActive( (int) EV.ULColCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.ULColCnx_DW_BP_welds_Weld, ULColCnx_DW_BP_welds_Weld);
                break;
              case 260:
                // The ULColCnx DW_BP weld size is converted.
                if (IsActive( (int) EV.ULColCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULColCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(ULColCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 53:
                if (IsActive( (int) EV.ULColCnx_CA_Angle))
                  return new EditionVariableData((int) EV.ULColCnx_CA_Angle, ULColCnx_CA_Angle);
                break;
              case 30:
                // The ULColCnx clip angle SP-side bolt has a single candidate.
                if (IsActive( (int) EV.ULColCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_bolts_bolt, ULColCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                if (IsActive( (int) EV.ULColCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(ULColCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                if (IsActive( (int) EV.ULColCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(ULColCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // ULColCnx clip angle SP-side horizontal spacing.
                if (IsActive( (int) EV.ULColCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(ULColCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                if (IsActive( (int) EV.ULColCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(ULColCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                if (IsActive( (int) EV.ULColCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_Leh, CoreExtensions.ToSmartString(ULColCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                if (IsActive( (int) EV.ULColCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.ULColCnx_CA_SP_Lev, CoreExtensions.ToSmartString(ULColCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              case 7:
                if (IsActive( (int) EV.ULColCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(ULColCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.ULColCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(ULColCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // ULColCnx clip angle BP-side weld size, converted.
                if (IsActive( (int) EV.ULColCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.ULColCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(ULColCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed ULColCnx code found no active candidate.
            break;
          // Location 15 reads the LLBeamCnx members, with the codes and order of location 11.
          case 15:
            // Every candidate in this switch is an LLBeamCnx member.
            switch (VariableName)
            {
              case 50:
                // LLBeamCnx shear plate thickness, single candidate.
                if (IsActive( (int) EV.LLBeamCnx_SP_tp))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_tp, CoreExtensions.ToSmartString(LLBeamCnx_SP_tp.ToUnitSystem()));
                break;
              // Shear plate material before clip angle material.
              case 54:
                if (IsActive( (int) EV.LLBeamCnx_SP_Material))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_Material, LLBeamCnx_SP_Material);
                if (IsActive( (int) EV.LLBeamCnx_CA_Material))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_Material, LLBeamCnx_CA_Material);
                break;
              case 6:
                // LLBeamCnx shear plate bolt before clip angle bolt.
                if (IsActive( (int) EV.LLBeamCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_BP_bolts_bolt, LLBeamCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_bolts_bolt, LLBeamCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                if (IsActive( (int) EV.LLBeamCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(LLBeamCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                if (IsActive( (int) EV.LLBeamCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(LLBeamCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                // LLBeamCnx horizontal spacing: shear plate first, then clip angle.
                if (IsActive( (int) EV.LLBeamCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(LLBeamCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(LLBeamCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 1:
                // LLBeamCnx vertical spacing: shear plate first, then clip angle.
                if (IsActive( (int) EV.LLBeamCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(LLBeamCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(LLBeamCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 4:
                // LLBeamCnx vertical edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LLBeamCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_BP_Lev, CoreExtensions.ToSmartString(LLBeamCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_Lev, CoreExtensions.ToSmartString(LLBeamCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // LLBeamCnx horizontal edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LLBeamCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_BP_Leh, CoreExtensions.ToSmartString(LLBeamCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_Leh, CoreExtensions.ToSmartString(LLBeamCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                if (IsActive( (int) EV.LLBeamCnx_SP_a))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_a, CoreExtensions.ToSmartString(LLBeamCnx_SP_a.ToUnitSystem()));
                break;
              // SP_SP weld size before CA_SP weld size.
              case 37:
                if (IsActive( (int) EV.LLBeamCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLBeamCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LLBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LLBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 261:
                // The LLBeamCnx DW_BP weld kind is passed as stored.
                if (IsActive( (int) EV.LLBeamCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.LLBeamCnx_DW_BP_welds_Weld, LLBeamCnx_DW_BP_welds_Weld);
                break;
              case 260:
                if (IsActive( (int) EV.LLBeamCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLBeamCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LLBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 53:
                // The LLBeamCnx clip angle is passed as stored.
                if (IsActive( (int) EV.LLBeamCnx_CA_Angle))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_Angle, LLBeamCnx_CA_Angle);
                break;
              case 30:
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_bolts_bolt, LLBeamCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(LLBeamCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(LLBeamCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // LLBeamCnx clip angle SP-side horizontal spacing.
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(LLBeamCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(LLBeamCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_Leh, CoreExtensions.ToSmartString(LLBeamCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                if (IsActive( (int) EV.LLBeamCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_SP_Lev, CoreExtensions.ToSmartString(LLBeamCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              case 7:
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(LLBeamCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(LLBeamCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // LLBeamCnx clip angle BP-side weld size, converted.
                if (IsActive( (int) EV.LLBeamCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLBeamCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LLBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed LLBeamCnx code found no active candidate.
            break;
          // Location 16 reads the LLColCnx members, with the codes of location 11.
          case 16:
            // Every candidate in this switch is an LLColCnx member.
            switch (VariableName)
            {
              case 50:
                // LLColCnx shear plate thickness, single candidate.
                if (IsActive( (int) EV.LLColCnx_SP_tp))
                  return new EditionVariableData((int) EV.LLColCnx_SP_tp, CoreExtensions.ToSmartString(LLColCnx_SP_tp.ToUnitSystem()));
                break;
              // Shear plate material before clip angle material.
              case 54:
                if (IsActive( (int) EV.LLColCnx_SP_Material))
                  return new EditionVariableData((int) EV.LLColCnx_SP_Material, LLColCnx_SP_Material);
                if (IsActive( (int) EV.LLColCnx_CA_Material))
                  return new EditionVariableData((int) EV.LLColCnx_CA_Material, LLColCnx_CA_Material);
                break;
              case 6:
                // LLColCnx shear plate bolt before clip angle bolt.
                if (IsActive( (int) EV.LLColCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LLColCnx_SP_BP_bolts_bolt, LLColCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.LLColCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_bolts_bolt, LLColCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                if (IsActive( (int) EV.LLColCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLColCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(LLColCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                if (IsActive( (int) EV.LLColCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LLColCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(LLColCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                if (IsActive( (int) EV.LLColCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LLColCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(LLColCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LLColCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(LLColCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 1:
                if (IsActive( (int) EV.LLColCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LLColCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(LLColCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.LLColCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(LLColCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 4:
                // LLColCnx vertical edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LLColCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.LLColCnx_SP_BP_Lev, CoreExtensions.ToSmartString(LLColCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LLColCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_Lev, CoreExtensions.ToSmartString(LLColCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // LLColCnx horizontal edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LLColCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.LLColCnx_SP_BP_Leh, CoreExtensions.ToSmartString(LLColCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LLColCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_Leh, CoreExtensions.ToSmartString(LLColCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                if (IsActive( (int) EV.LLColCnx_SP_a))
                  return new EditionVariableData((int) EV.LLColCnx_SP_a, CoreExtensions.ToSmartString(LLColCnx_SP_a.ToUnitSystem()));
                break;
              // SP_SP weld size before CA_SP weld size.
              case 37:
                if (IsActive( (int) EV.LLColCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLColCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LLColCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.LLColCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LLColCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 261:
                // The LLColCnx DW_BP weld kind is passed as stored.
                if (IsActive( (int) EV.LLColCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.LLColCnx_DW_BP_welds_Weld, LLColCnx_DW_BP_welds_Weld);
                break;
              case 260:
                if (IsActive( (int) EV.LLColCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLColCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LLColCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 53:
                // The LLColCnx clip angle is passed as stored.
                if (IsActive( (int) EV.LLColCnx_CA_Angle))
                  return new EditionVariableData((int) EV.LLColCnx_CA_Angle, LLColCnx_CA_Angle);
                break;
              case 30:
                if (IsActive( (int) EV.LLColCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_bolts_bolt, LLColCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                if (IsActive( (int) EV.LLColCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(LLColCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                if (IsActive( (int) EV.LLColCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(LLColCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // LLColCnx clip angle SP-side horizontal spacing.
                if (IsActive( (int) EV.LLColCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(LLColCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                if (IsActive( (int) EV.LLColCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(LLColCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                if (IsActive( (int) EV.LLColCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_Leh, CoreExtensions.ToSmartString(LLColCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                if (IsActive( (int) EV.LLColCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.LLColCnx_CA_SP_Lev, CoreExtensions.ToSmartString(LLColCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              case 7:
                if (IsActive( (int) EV.LLColCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(LLColCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.LLColCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(LLColCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // LLColCnx clip angle BP-side weld size, converted.
                if (IsActive( (int) EV.LLColCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LLColCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LLColCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed LLColCnx code found no active candidate.
            break;
          // Location 17 reads the LRBeamCnx members, with the codes and order of location 11.
          case 17:
            // Every candidate in this switch is an LRBeamCnx member.
            switch (VariableName)
            {
              case 50:
                // LRBeamCnx shear plate thickness, single candidate.
                if (IsActive( (int) EV.LRBeamCnx_SP_tp))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_tp, CoreExtensions.ToSmartString(LRBeamCnx_SP_tp.ToUnitSystem()));
                break;
              // Shear plate material before clip angle material.
              case 54:
                if (IsActive( (int) EV.LRBeamCnx_SP_Material))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_Material, LRBeamCnx_SP_Material);
                if (IsActive( (int) EV.LRBeamCnx_CA_Material))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_Material, LRBeamCnx_CA_Material);
                break;
              case 6:
                // LRBeamCnx shear plate bolt before clip angle bolt.
                if (IsActive( (int) EV.LRBeamCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_BP_bolts_bolt, LRBeamCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_bolts_bolt, LRBeamCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                if (IsActive( (int) EV.LRBeamCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                if (IsActive( (int) EV.LRBeamCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                // LRBeamCnx horizontal spacing: shear plate first, then clip angle.
                if (IsActive( (int) EV.LRBeamCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(LRBeamCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(LRBeamCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 1:
                // LRBeamCnx vertical spacing: shear plate first, then clip angle.
                if (IsActive( (int) EV.LRBeamCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(LRBeamCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(LRBeamCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 4:
                // LRBeamCnx vertical edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LRBeamCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_BP_Lev, CoreExtensions.ToSmartString(LRBeamCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_Lev, CoreExtensions.ToSmartString(LRBeamCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // LRBeamCnx horizontal edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LRBeamCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_BP_Leh, CoreExtensions.ToSmartString(LRBeamCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_Leh, CoreExtensions.ToSmartString(LRBeamCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                if (IsActive( (int) EV.LRBeamCnx_SP_a))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_a, CoreExtensions.ToSmartString(LRBeamCnx_SP_a.ToUnitSystem()));
                break;
              // SP_SP weld size before CA_SP weld size.
              case 37:
                if (IsActive( (int) EV.LRBeamCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRBeamCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LRBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LRBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 261:
                // The LRBeamCnx DW_BP weld kind is passed as stored.
                if (IsActive( (int) EV.LRBeamCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.LRBeamCnx_DW_BP_welds_Weld, LRBeamCnx_DW_BP_welds_Weld);
                break;
              case 260:
                if (IsActive( (int) EV.LRBeamCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRBeamCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LRBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 53:
                // The LRBeamCnx clip angle is passed as stored.
                if (IsActive( (int) EV.LRBeamCnx_CA_Angle))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_Angle, LRBeamCnx_CA_Angle);
                break;
              case 30:
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_bolts_bolt, LRBeamCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // LRBeamCnx clip angle SP-side horizontal spacing.
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(LRBeamCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(LRBeamCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_Leh, CoreExtensions.ToSmartString(LRBeamCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                if (IsActive( (int) EV.LRBeamCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_SP_Lev, CoreExtensions.ToSmartString(LRBeamCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              case 7:
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // LRBeamCnx clip angle BP-side weld size, converted.
                if (IsActive( (int) EV.LRBeamCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRBeamCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LRBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed LRBeamCnx code found no active candidate.
            break;
          // Location 18 reads the LRColCnx members, with the codes of location 11.
          case 18:
            // Every candidate in this switch is an LRColCnx member.
            switch (VariableName)
            {
              case 50:
                // LRColCnx shear plate thickness, single candidate.
                if (IsActive( (int) EV.LRColCnx_SP_tp))
                  return new EditionVariableData((int) EV.LRColCnx_SP_tp, CoreExtensions.ToSmartString(LRColCnx_SP_tp.ToUnitSystem()));
                break;
              // Shear plate material before clip angle material.
              case 54:
                if (IsActive( (int) EV.LRColCnx_SP_Material))
                  return new EditionVariableData((int) EV.LRColCnx_SP_Material, LRColCnx_SP_Material);
                if (IsActive( (int) EV.LRColCnx_CA_Material))
                  return new EditionVariableData((int) EV.LRColCnx_CA_Material, LRColCnx_CA_Material);
                break;
              case 6:
                // LRColCnx shear plate bolt before clip angle bolt.
                if (IsActive( (int) EV.LRColCnx_SP_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LRColCnx_SP_BP_bolts_bolt, LRColCnx_SP_BP_bolts_bolt);
                if (IsActive( (int) EV.LRColCnx_CA_BP_bolts_bolt))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_bolts_bolt, LRColCnx_CA_BP_bolts_bolt);
                break;
              case 9:
                if (IsActive( (int) EV.LRColCnx_SP_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRColCnx_SP_BP_bolts_bolt_HT, LanguageReport.Description(LRColCnx_SP_BP_bolts_bolt_HT));
                break;
              case 10:
                if (IsActive( (int) EV.LRColCnx_SP_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LRColCnx_SP_BP_bolts_bolt_VertSlot, LanguageReport.Description(LRColCnx_SP_BP_bolts_bolt_VertSlot));
                break;
              case 2:
                if (IsActive( (int) EV.LRColCnx_SP_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LRColCnx_SP_BP_bolts_spaH, CoreExtensions.ToSmartString(LRColCnx_SP_BP_bolts_spaH.ToUnitSystem()));
                if (IsActive( (int) EV.LRColCnx_CA_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_bolts_spaV, CoreExtensions.ToSmartString(LRColCnx_CA_BP_bolts_spaV.ToUnitSystem()));
                break;
              case 1:
                if (IsActive( (int) EV.LRColCnx_SP_BP_bolts_spaV))
                  return new EditionVariableData((int) EV.LRColCnx_SP_BP_bolts_spaV, CoreExtensions.ToSmartString(LRColCnx_SP_BP_bolts_spaV.ToUnitSystem()));
                if (IsActive( (int) EV.LRColCnx_CA_BP_bolts_spaH))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_bolts_spaH, CoreExtensions.ToSmartString(LRColCnx_CA_BP_bolts_spaH.ToUnitSystem()));
                break;
              case 4:
                // LRColCnx vertical edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LRColCnx_SP_BP_Lev))
                  return new EditionVariableData((int) EV.LRColCnx_SP_BP_Lev, CoreExtensions.ToSmartString(LRColCnx_SP_BP_Lev.ToUnitSystem()));
                if (IsActive( (int) EV.LRColCnx_CA_BP_Lev))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_Lev, CoreExtensions.ToSmartString(LRColCnx_CA_BP_Lev.ToUnitSystem()));
                break;
              case 5:
                // LRColCnx horizontal edge distance: shear plate first, then clip angle.
                if (IsActive( (int) EV.LRColCnx_SP_BP_Leh))
                  return new EditionVariableData((int) EV.LRColCnx_SP_BP_Leh, CoreExtensions.ToSmartString(LRColCnx_SP_BP_Leh.ToUnitSystem()));
                if (IsActive( (int) EV.LRColCnx_CA_BP_Leh))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_Leh, CoreExtensions.ToSmartString(LRColCnx_CA_BP_Leh.ToUnitSystem()));
                break;
              case 84:
                if (IsActive( (int) EV.LRColCnx_SP_a))
                  return new EditionVariableData((int) EV.LRColCnx_SP_a, CoreExtensions.ToSmartString(LRColCnx_SP_a.ToUnitSystem()));
                break;
              // SP_SP weld size before CA_SP weld size.
              case 37:
                if (IsActive( (int) EV.LRColCnx_SP_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRColCnx_SP_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LRColCnx_SP_SP_welds_Weld_Size.ToUnitSystem()));
                if (IsActive( (int) EV.LRColCnx_CA_SP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_welds_Weld_Size, CoreExtensions.ToSmartString(LRColCnx_CA_SP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 261:
                // The LRColCnx DW_BP weld kind is passed as stored.
                if (IsActive( (int) EV.LRColCnx_DW_BP_welds_Weld))
                  return new EditionVariableData((int) EV.LRColCnx_DW_BP_welds_Weld, LRColCnx_DW_BP_welds_Weld);
                break;
              case 260:
                if (IsActive( (int) EV.LRColCnx_DW_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRColCnx_DW_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LRColCnx_DW_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              case 53:
                // The LRColCnx clip angle is passed as stored.
                if (IsActive( (int) EV.LRColCnx_CA_Angle))
                  return new EditionVariableData((int) EV.LRColCnx_CA_Angle, LRColCnx_CA_Angle);
                break;
              case 30:
                if (IsActive( (int) EV.LRColCnx_CA_SP_bolts_bolt))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_bolts_bolt, LRColCnx_CA_SP_bolts_bolt);
                break;
              case 31:
                if (IsActive( (int) EV.LRColCnx_CA_SP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_bolts_bolt_HT, LanguageReport.Description(LRColCnx_CA_SP_bolts_bolt_HT));
                break;
              case 32:
                if (IsActive( (int) EV.LRColCnx_CA_SP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_bolts_bolt_VertSlot, LanguageReport.Description(LRColCnx_CA_SP_bolts_bolt_VertSlot));
                break;
              case 26:
                // LRColCnx clip angle SP-side horizontal spacing.
                if (IsActive( (int) EV.LRColCnx_CA_SP_bolts_spaH))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_bolts_spaH, CoreExtensions.ToSmartString(LRColCnx_CA_SP_bolts_spaH.ToUnitSystem()));
                break;
              case 25:
                if (IsActive( (int) EV.LRColCnx_CA_SP_bolts_spaV))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_bolts_spaV, CoreExtensions.ToSmartString(LRColCnx_CA_SP_bolts_spaV.ToUnitSystem()));
                break;
              case 29:
                if (IsActive( (int) EV.LRColCnx_CA_SP_Leh))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_Leh, CoreExtensions.ToSmartString(LRColCnx_CA_SP_Leh.ToUnitSystem()));
                break;
              case 28:
                if (IsActive( (int) EV.LRColCnx_CA_SP_Lev))
                  return new EditionVariableData((int) EV.LRColCnx_CA_SP_Lev, CoreExtensions.ToSmartString(LRColCnx_CA_SP_Lev.ToUnitSystem()));
                break;
              case 7:
                if (IsActive( (int) EV.LRColCnx_CA_BP_bolts_bolt_HT))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_bolts_bolt_HT, LanguageReport.Description(LRColCnx_CA_BP_bolts_bolt_HT));
                break;
              case 8:
                if (IsActive( (int) EV.LRColCnx_CA_BP_bolts_bolt_VertSlot))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_bolts_bolt_VertSlot, LanguageReport.Description(LRColCnx_CA_BP_bolts_bolt_VertSlot));
                break;
              case 11:
                // LRColCnx clip angle BP-side weld size, converted.
                if (IsActive( (int) EV.LRColCnx_CA_BP_welds_Weld_Size))
                  return new EditionVariableData((int) EV.LRColCnx_CA_BP_welds_Weld_Size, CoreExtensions.ToSmartString(LRColCnx_CA_BP_welds_Weld_Size.ToUnitSystem()));
                break;
              default:
                throw new ArgumentException();
            }
            // Reached when a listed LRColCnx code found no active candidate. Control then leaves
            // the outer switch for the invalid marker.
            break;
          // Every location not listed throws, including 3, 4, 6 and 8, negative values and
          // anything above 20.
          default:
            throw new ArgumentException();
        }
      
      // Reached only when both the location and the code were recognised but every candidate
      // tested for that code was inactive. Such a call gets the invalid marker instead of an
      // exception, so callers can tell an inactive variable from a bad request.
      return EditionVariableData.CreateAsInvalid();
    }
  }
}
