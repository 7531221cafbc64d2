/*
 * Looks up the current value of one gusset plate design field and pairs it with the identifier of
 * the item that holds it. A two-level switch does all the work: Location selects the chord, one of
 * six branches or one of two chord connections, and VariableName selects the field within it. Each
 * case calls IsActive before reading a field, and the first active candidate is returned at once.
 * When no candidate is active, control leaves both switches and an invalid marker is returned; a
 * pair with no case at all throws ArgumentException. The method assigns no state itself, and only
 * reads fields and the IsActive results kept elsewhere in the class.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using CF = SteelConnectionElements;
using General.Core;
using Bentley.GeometryNET;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Connections
  {
  public partial class GussetPlateTGB : CF.SteelConnection, IGussetPlateTGB
    {
    #region EditionVariable
    /// <summary>
    /// Returns the editable value for one design variable at one location, formatted as the edit
    /// box should show it. Location picks the chord, one of six branches or the upper or lower
    /// chord connection; VariableName picks the field within it. A location or variable that has no
    /// case there throws ArgumentException. A known pair whose controlling item is inactive falls
    /// through and returns an invalid result instead of throwing.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
      {
      // Every branch location repeats the same set of variable cases with its own prefix (UR, U,
      // UL, LL, L, LR). A new variable added for one branch needs the same case in all six, or
      // requests for it at the other branches will throw.
      switch (Location)
        {
        // Chord block. It answers only CATALOG_SECTION_NAME and CATALOG_MATERIAL_NAME, so a branch
        // variable such as ENDWELD sent with this location reaches the default below and throws
        // instead of returning invalid. Its gates, SESEEC and SESEMC, do not follow the BRANCH_
        // naming used by the six branch blocks, so search for them by these names.
        case SESAPPR: //==============
          // A break inside this inner switch leaves only the inner switch. The outer break after
          // its closing brace then carries control past the remaining locations to the invalid
          // return. That outer break cannot be dropped, because C# rejects a case section whose
          // end is reachable.
          switch (VariableName)
            {
            // The first argument is the identifier that IsActive checked. The returned data
            // therefore names the item that actually supplied the value, which matters when a case
            // has two candidates.
            case CATALOG_SECTION_NAME:
              // Worked example: Location SESAPPR with CATALOG_SECTION_NAME and SESEEC active
              // returns SESEEC, Chord_Section as stored and null. With SESEEC inactive the break
              // below is taken and the caller gets the invalid marker instead.
              if (IsActive(SESEEC))
                return new EditionVariableData(SESEEC, Chord_Section, null);
              // An inactive item is not treated as an error. Nothing is thrown here, and the same
              // holds for every break that follows an IsActive test in this method.
              break;
            case CATALOG_MATERIAL_NAME:
              // The material name is returned as stored, like the section above. Only the length
              // values in this method pass through ToUnitSystem before formatting.
              if (IsActive(SESEMC))
                return new EditionVariableData(SESEMC, Chord_Material, null);
              break;
            default:
              // Reached when VariableName is neither chord variable. A chord variable added later
              // needs its own case in this inner switch, or requests for it will throw here even
              // when its item is active.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive chord item, so control goes on to the
          // invalid return.
          break;
        // Upper right branch block. Its 27 variable cases form the pattern that the U, UL, LL, L
        // and LR blocks repeat with their own prefixes. Nine of the cases try a second candidate
        // when the first is inactive, and the other eighteen have a single gate.
        case BRANCH_UR_CODE: //==============
          switch (VariableName)
            {
            case CATALOG_SECTION_NAME:
              // Each gate has the same shape: IsActive on a BRANCH_ identifier, then a return that
              // repeats that identifier and reads the matching URBranch_ field. Changing the
              // identifier in only one of the two places would make the result name an item other
              // than the one that was checked.
              if (IsActive(BRANCH_UR_SEC))
                return new EditionVariableData(BRANCH_UR_SEC, URBranch_Section, null);
              break;
            case CATALOG_MATERIAL_NAME:
              // This is the branch member's own material. It is kept apart from the end tee,
              // splice and claw materials below, each of which has its own variable code.
              if (IsActive(BRANCH_UR_MATERIAL))
                return new EditionVariableData(BRANCH_UR_MATERIAL, URBranch_Material, null);
              // Reached when the branch material item is inactive. Unlike the end tee material
              // case below, no other item stands in for it, so the result is invalid.
              break;
            // Two items share this variable name: the end tee connector material is checked before
            // the splice material. When both are active the end tee value wins, so this order
            // decides which one the user edits.
            case CATALOG_ENDTEECONNECTORMATERIAL_NAME:
              // Example: with BRANCH_URDC_ENDTEEMAT active, the DC end tee material is returned
              // even when BRANCH_URSP_SPLICEMAT is active as well, and the splice line is never
              // reached.
              if (IsActive(BRANCH_URDC_ENDTEEMAT))
                return new EditionVariableData(BRANCH_URDC_ENDTEEMAT, URBranch_DC_EndTeeConnectorMaterial, null);
              // Reached only when the DC end tee material is inactive. The result then carries
              // BRANCH_URSP_SPLICEMAT, so it identifies the splice item even though the variable
              // code names an end tee connector.
              if (IsActive(BRANCH_URSP_SPLICEMAT))
                return new EditionVariableData(BRANCH_URSP_SPLICEMAT, URBranch_Splice_Material, null);
              // Both candidates are inactive here, so the case breaks and the invalid marker is
              // returned.
              break;
            case CATALOG_ENDTEESECTION_NAME:
              // Only the DC end tee section is offered, with no splice fallback, so this variable
              // returns invalid whenever BRANCH_URDC_ENDTEESEC is inactive.
              if (IsActive(BRANCH_URDC_ENDTEESEC))
                return new EditionVariableData(BRANCH_URDC_ENDTEESEC, URBranch_DC_EndTeeSection, null);
              break;
            case ENDTEEPLATETHICKNESS:
              // This case and the next two thickness cases each have a single gate and return a
              // length converted with ToUnitSystem before formatting.
              if (IsActive(BRANCH_URDC_ENDTEEPLATETH))
                return new EditionVariableData(BRANCH_URDC_ENDTEEPLATETH, URBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDFLANGEPLATETHICKNESS:
              // The gate is BRANCH_URDC_FLANGEPLATETH, without END, while the field is
              // URBranch_DC_EndFlangePlateThickness. Keep both spellings as they are when copying
              // this case to another branch.
              if (IsActive(BRANCH_URDC_FLANGEPLATETH))
                return new EditionVariableData(BRANCH_URDC_FLANGEPLATETH, URBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATETHICKNESS:
              // This is the plain end plate thickness. It is separate from the end tee plate and
              // end flange plate values above, although all three share the same converted format.
              if (IsActive(BRANCH_URDC_ENDPLATETH))
                return new EditionVariableData(BRANCH_URDC_ENDPLATETH, URBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            // The end weld is tried before the plain weld. The same name serves both layouts, and
            // the first active item is the one returned.
            case ENDWELD:
              if (IsActive(BRANCH_URDC_ENDWELD))
                return new EditionVariableData(BRANCH_URDC_ENDWELD, URBranch_DC_EndWeld, null);
              // Falls back to the plain DC weld, returned as stored without unit conversion, like
              // the end weld above it.
              if (IsActive(BRANCH_URDC_WELD))
                return new EditionVariableData(BRANCH_URDC_WELD, URBranch_DC_Weld, null);
              break;
            // The end weld size wins over the general weld size when both are active; the order
            // matches the ENDWELD case above.
            case ENDWELDSIZE:
              if (IsActive(BRANCH_URDC_ENDWELDSIZE))
                return new EditionVariableData(BRANCH_URDC_ENDWELDSIZE, URBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), null);
              // The fallback field is URBranch_DC_Weld_Size, with an underscore before Size,
              // unlike URBranch_DC_EndWeldSize above. Both are lengths and are converted the same
              // way.
              if (IsActive(BRANCH_URDC_WELDSIZE))
                return new EditionVariableData(BRANCH_URDC_WELDSIZE, URBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), null);
              // When neither the end weld size item nor the general weld size item is active, the
              // case breaks to the invalid result. No default size is supplied.
              break;
            case ENDTEESTEM_FLANGEWELDSIZE:
              // The gate BRANCH_URDC_TEEFLANGEWELD is shorter than its field,
              // URBranch_DC_EndTeeStemFlangeWeldSize. The value is a converted length, although
              // the gate name ends in WELD.
              if (IsActive(BRANCH_URDC_TEEFLANGEWELD))
                return new EditionVariableData(BRANCH_URDC_TEEFLANGEWELD, URBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATE_BRACE_WELD_CLEARANCE:
              // The clearance between the end plate and the brace weld is a single-gate length,
              // converted like the thicknesses above.
              if (IsActive(BRANCH_URDC_PLATEBRACECLEARANCE))
                return new EditionVariableData(BRANCH_URDC_PLATEBRACECLEARANCE, URBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), null);
              break;
            // For bolts, the DC item is checked before the splice item, and this ordering is
            // repeated for bolt HT, spacing and edge distances. Reordering one case but not the
            // rest would let a single branch report values from two different assemblies.
            case CATALOG_BOLTS_BOLT_NAME:
              if (IsActive(BRANCH_URDC_BOLTSBOLT))
                return new EditionVariableData(BRANCH_URDC_BOLTSBOLT, URBranch_DC_Bolts_bolt, null);
              // Worked example: with BRANCH_URDC_BOLTSBOLT inactive and BRANCH_URSP_BOLTSBOLT
              // active, the result is BRANCH_URSP_BOLTSBOLT with URBranch_Splice_Bolts_bolt. With
              // both inactive the case breaks and the invalid marker is returned.
              if (IsActive(BRANCH_URSP_BOLTSBOLT))
                return new EditionVariableData(BRANCH_URSP_BOLTSBOLT, URBranch_Splice_Bolts_bolt, null);
              // When both bolt candidates are inactive the result is invalid. The claw bolts are
              // never consulted here, because they have their own variable code.
              break;
            // The bolt HT value is shown through Description() instead of unit conversion, since
            // it is a catalog choice and not a length.
            case CATALOG_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_URDC_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_URDC_BOLTSBOLTHT, URBranch_DC_Bolts_bolt_HT.Description(), null);
              // The splice identifier is spelled BRANCH_URSP_BOLTSBOLT_HT, with an underscore,
              // while the DC one is BRANCH_URDC_BOLTSBOLTHT, without one. Each branch block keeps
              // the same two spellings.
              if (IsActive(BRANCH_URSP_BOLTSBOLT_HT))
                return new EditionVariableData(BRANCH_URSP_BOLTSBOLT_HT, URBranch_Splice_Bolts_bolt_HT.Description(), null);
              break;
            // Lengths go through ToUnitSystem() before ToSmartString(), so the text follows the
            // active unit system. Catalog names such as sections and materials are passed as they
            // are stored.
            case BOLTSSPACING_PERPENDICULAR:
              // In these four cases perpendicular maps to the H fields (spaH, Leh) and
              // longitudinal to the V fields (spaV, Lev), for both the DC and the splice
              // candidate.
              if (IsActive(BRANCH_URDC_BOLTSSPAH))
                return new EditionVariableData(BRANCH_URDC_BOLTSSPAH, URBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              // The splice spacing is offered only when BRANCH_URDC_BOLTSSPAH is inactive. The
              // identifier in the result then shows that the value came from the splice.
              if (IsActive(BRANCH_URSP_BOLTSSPAH))
                return new EditionVariableData(BRANCH_URSP_BOLTSSPAH, URBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              break;
            case BOLTSSPACING_LONGITUDINAL:
              // Longitudinal spacing reads spaV from both candidates, with the same DC-then-splice
              // order as the perpendicular case.
              if (IsActive(BRANCH_URDC_BOLTSSPAV))
                return new EditionVariableData(BRANCH_URDC_BOLTSSPAV, URBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_URSP_BOLTSSPAV))
                return new EditionVariableData(BRANCH_URSP_BOLTSSPAV, URBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_PERPENDICULAR:
              // Perpendicular edge distance reads the Leh fields, and the DC value wins when both
              // edge items are active.
              if (IsActive(BRANCH_URDC_EDGEH))
                return new EditionVariableData(BRANCH_URDC_EDGEH, URBranch_DC_Leh.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_URSP_EDGEH))
                return new EditionVariableData(BRANCH_URSP_EDGEH, URBranch_Splice_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_LONGITUDINAL:
              // Longitudinal edge distance reads the Lev fields, again DC before splice.
              if (IsActive(BRANCH_URDC_EDGEV))
                return new EditionVariableData(BRANCH_URDC_EDGEV, URBranch_DC_Lev.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_URSP_EDGEV))
                return new EditionVariableData(BRANCH_URSP_EDGEV, URBranch_Splice_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            // The toe and heel weld lengths are gated by the CHN_BP identifiers but read the DC
            // fields.
            case WELD_TOE_LENGTH:
              if (IsActive(BRANCH_URCHN_BP_WELD_TOE_L))
                return new EditionVariableData(BRANCH_URCHN_BP_WELD_TOE_L, URBranch_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_HEEL_LENGTH:
              // The heel length follows the toe case. It has one candidate, is gated by
              // BRANCH_URCHN_BP_WELD_HEEL_L, is read from URBranch_DC_Heel_L and is converted as a
              // length.
              if (IsActive(BRANCH_URCHN_BP_WELD_HEEL_L))
                return new EditionVariableData(BRANCH_URCHN_BP_WELD_HEEL_L, URBranch_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_ANGLE_SECTION_NAME:
              // The claw cases from here on each have a single CLW gate and no fallback. A claw
              // variable therefore returns invalid whenever its own claw item is inactive,
              // whatever the DC or splice items hold.
              if (IsActive(BRANCH_URCLW_ANGLESEC))
                return new EditionVariableData(BRANCH_URCLW_ANGLESEC, URBranch_Claw_Angle, null);
              break;
            case CATALOG_CLAW_ANGLE_MATERIAL_NAME:
              // The claw angle material is returned as stored, like the other material names.
              if (IsActive(BRANCH_URCLW_ANGLEMAT))
                return new EditionVariableData(BRANCH_URCLW_ANGLEMAT, URBranch_Claw_Material, null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_NAME:
              // The claw bolt name is independent of the DC and splice bolt names above, and only
              // BRANCH_URCLW_BOLTSBOLT decides it.
              if (IsActive(BRANCH_URCLW_BOLTSBOLT))
                return new EditionVariableData(BRANCH_URCLW_BOLTSBOLT, URBranch_Claw_Bolts_bolt, null);
              break;
            // This perpendicular spacing case returns the claw spaV field, even though the other
            // perpendicular spacings use spaH.
            case CATALOG_CLAW_BOLTS_SPACING_PERPENDICULAR:
              if (IsActive(BRANCH_URCLW_SPACINGPERP))
                return new EditionVariableData(BRANCH_URCLW_SPACINGPERP, URBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_HT_NAME:
              // The claw bolt HT is formatted with Description(), the same as the DC and splice
              // bolt HT values.
              if (IsActive(BRANCH_URCLW_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_URCLW_BOLTSBOLTHT, URBranch_Claw_Bolts_bolt_HT.Description(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_PERPENDICULAR:
              // Claw edge distances keep the pairing used by the DC and splice edge cases: Leh for
              // perpendicular and Lev for longitudinal.
              if (IsActive(BRANCH_URCLW_EDGEH))
                return new EditionVariableData(BRANCH_URCLW_EDGEH, URBranch_Claw_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_URCLW_EDGEV))
                return new EditionVariableData(BRANCH_URCLW_EDGEV, URBranch_Claw_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            // Under the splice material variable, this case returns the splice thickness as a
            // converted length and not a material name.
            case BRANCH_SPL_MATERIAL:
              // BRANCH_SPL_MATERIAL is a variable code despite its BRANCH_ prefix. It sits in the
              // inner switch beside the CATALOG_ codes and must differ from all of them, since C#
              // rejects duplicate case labels.
              if (IsActive(BRANCH_URSP_MATERIAL))
                return new EditionVariableData(BRANCH_URSP_MATERIAL, URBranch_Splice_t.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // Any variable code not among the 27 cases above throws here. This includes
              // DIAPHRAGMCONNECTION_WELD and DIAPHRAGMCONNECTION_WELDSIZE, which only the two
              // chord connection locations accept.
              throw new ArgumentException();
            }
          // Leaves the outer switch when the selected UR candidate was inactive, so the invalid
          // marker follows.
          break;
        // U branch block, which is the UR pattern with U prefixes. It has the same 27 cases, the
        // same DC-before-splice order in the nine two-candidate cases and the same field choices.
        // A change to one branch block should be checked case by case against the other five.
        case BRANCH_U_CODE: //==============
          switch (VariableName)
            {
            case CATALOG_SECTION_NAME:
              // Worked example: BRANCH_U_CODE with CATALOG_SECTION_NAME returns BRANCH_U_SEC and
              // UBranch_Section when that item is active. If only the UR section were active, this
              // would still return invalid, because each block tests only its own identifiers.
              if (IsActive(BRANCH_U_SEC))
                return new EditionVariableData(BRANCH_U_SEC, UBranch_Section, null);
              break;
            case CATALOG_MATERIAL_NAME:
              if (IsActive(BRANCH_U_MATERIAL))
                return new EditionVariableData(BRANCH_U_MATERIAL, UBranch_Material, null);
              break;
            case CATALOG_ENDTEECONNECTORMATERIAL_NAME:
              // The U end tee material is tried DC first. When BRANCH_UDC_ENDTEEMAT is inactive,
              // the splice material under BRANCH_USP_SPLICEMAT is offered instead.
              if (IsActive(BRANCH_UDC_ENDTEEMAT))
                return new EditionVariableData(BRANCH_UDC_ENDTEEMAT, UBranch_DC_EndTeeConnectorMaterial, null);
              if (IsActive(BRANCH_USP_SPLICEMAT))
                return new EditionVariableData(BRANCH_USP_SPLICEMAT, UBranch_Splice_Material, null);
              break;
            case CATALOG_ENDTEESECTION_NAME:
              if (IsActive(BRANCH_UDC_ENDTEESEC))
                return new EditionVariableData(BRANCH_UDC_ENDTEESEC, UBranch_DC_EndTeeSection, null);
              break;
            case ENDTEEPLATETHICKNESS:
              if (IsActive(BRANCH_UDC_ENDTEEPLATETH))
                return new EditionVariableData(BRANCH_UDC_ENDTEEPLATETH, UBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDFLANGEPLATETHICKNESS:
              if (IsActive(BRANCH_UDC_FLANGEPLATETH))
                return new EditionVariableData(BRANCH_UDC_FLANGEPLATETH, UBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATETHICKNESS:
              if (IsActive(BRANCH_UDC_ENDPLATETH))
                return new EditionVariableData(BRANCH_UDC_ENDPLATETH, UBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDWELD:
              // Worked example: with BRANCH_UDC_ENDWELD inactive and BRANCH_UDC_WELD active,
              // ENDWELD at this location returns BRANCH_UDC_WELD with UBranch_DC_Weld. With both
              // inactive it returns invalid.
              if (IsActive(BRANCH_UDC_ENDWELD))
                return new EditionVariableData(BRANCH_UDC_ENDWELD, UBranch_DC_EndWeld, null);
              if (IsActive(BRANCH_UDC_WELD))
                return new EditionVariableData(BRANCH_UDC_WELD, UBranch_DC_Weld, null);
              break;
            case ENDWELDSIZE:
              if (IsActive(BRANCH_UDC_ENDWELDSIZE))
                return new EditionVariableData(BRANCH_UDC_ENDWELDSIZE, UBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_UDC_WELDSIZE))
                return new EditionVariableData(BRANCH_UDC_WELDSIZE, UBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDTEESTEM_FLANGEWELDSIZE:
              if (IsActive(BRANCH_UDC_TEEFLANGEWELD))
                return new EditionVariableData(BRANCH_UDC_TEEFLANGEWELD, UBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATE_BRACE_WELD_CLEARANCE:
              if (IsActive(BRANCH_UDC_PLATEBRACECLEARANCE))
                return new EditionVariableData(BRANCH_UDC_PLATEBRACECLEARANCE, UBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_BOLTS_BOLT_NAME:
              // The bolt name is tried DC first, then splice, keeping the order shared by all six
              // branch blocks.
              if (IsActive(BRANCH_UDC_BOLTSBOLT))
                return new EditionVariableData(BRANCH_UDC_BOLTSBOLT, UBranch_DC_Bolts_bolt, null);
              if (IsActive(BRANCH_USP_BOLTSBOLT))
                return new EditionVariableData(BRANCH_USP_BOLTSBOLT, UBranch_Splice_Bolts_bolt, null);
              break;
            case CATALOG_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_UDC_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_UDC_BOLTSBOLTHT, UBranch_DC_Bolts_bolt_HT.Description(), null);
              // As in UR, the splice HT identifier uses the underscore spelling
              // BRANCH_USP_BOLTSBOLT_HT.
              if (IsActive(BRANCH_USP_BOLTSBOLT_HT))
                return new EditionVariableData(BRANCH_USP_BOLTSBOLT_HT, UBranch_Splice_Bolts_bolt_HT.Description(), null);
              break;
            case BOLTSSPACING_PERPENDICULAR:
              if (IsActive(BRANCH_UDC_BOLTSSPAH))
                return new EditionVariableData(BRANCH_UDC_BOLTSSPAH, UBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_USP_BOLTSSPAH))
                return new EditionVariableData(BRANCH_USP_BOLTSSPAH, UBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              break;
            case BOLTSSPACING_LONGITUDINAL:
              if (IsActive(BRANCH_UDC_BOLTSSPAV))
                return new EditionVariableData(BRANCH_UDC_BOLTSSPAV, UBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_USP_BOLTSSPAV))
                return new EditionVariableData(BRANCH_USP_BOLTSSPAV, UBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_PERPENDICULAR:
              if (IsActive(BRANCH_UDC_EDGEH))
                return new EditionVariableData(BRANCH_UDC_EDGEH, UBranch_DC_Leh.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_USP_EDGEH))
                return new EditionVariableData(BRANCH_USP_EDGEH, UBranch_Splice_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_UDC_EDGEV))
                return new EditionVariableData(BRANCH_UDC_EDGEV, UBranch_DC_Lev.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_USP_EDGEV))
                return new EditionVariableData(BRANCH_USP_EDGEV, UBranch_Splice_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_TOE_LENGTH:
              // The toe length is gated by the U CHN_BP identifier but read from the U DC field,
              // the same pairing as in the UR block.
              if (IsActive(BRANCH_UCHN_BP_WELD_TOE_L))
                return new EditionVariableData(BRANCH_UCHN_BP_WELD_TOE_L, UBranch_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_HEEL_LENGTH:
              if (IsActive(BRANCH_UCHN_BP_WELD_HEEL_L))
                return new EditionVariableData(BRANCH_UCHN_BP_WELD_HEEL_L, UBranch_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_ANGLE_SECTION_NAME:
              if (IsActive(BRANCH_UCLW_ANGLESEC))
                return new EditionVariableData(BRANCH_UCLW_ANGLESEC, UBranch_Claw_Angle, null);
              break;
            case CATALOG_CLAW_ANGLE_MATERIAL_NAME:
              if (IsActive(BRANCH_UCLW_ANGLEMAT))
                return new EditionVariableData(BRANCH_UCLW_ANGLEMAT, UBranch_Claw_Material, null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_NAME:
              if (IsActive(BRANCH_UCLW_BOLTSBOLT))
                return new EditionVariableData(BRANCH_UCLW_BOLTSBOLT, UBranch_Claw_Bolts_bolt, null);
              break;
            case CATALOG_CLAW_BOLTS_SPACING_PERPENDICULAR:
              // The perpendicular claw spacing reads UBranch_Claw_Bolts_spaV here too, matching
              // the UR block.
              if (IsActive(BRANCH_UCLW_SPACINGPERP))
                return new EditionVariableData(BRANCH_UCLW_SPACINGPERP, UBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_UCLW_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_UCLW_BOLTSBOLTHT, UBranch_Claw_Bolts_bolt_HT.Description(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_PERPENDICULAR:
              if (IsActive(BRANCH_UCLW_EDGEH))
                return new EditionVariableData(BRANCH_UCLW_EDGEH, UBranch_Claw_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_UCLW_EDGEV))
                return new EditionVariableData(BRANCH_UCLW_EDGEV, UBranch_Claw_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case BRANCH_SPL_MATERIAL:
              // Returns the U splice thickness as a converted length under BRANCH_USP_MATERIAL, as
              // the UR block does for its splice.
              if (IsActive(BRANCH_USP_MATERIAL))
                return new EditionVariableData(BRANCH_USP_MATERIAL, UBranch_Splice_t.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // An unknown variable for the U branch throws, as in every other block.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive U candidate, so the invalid marker follows.
          break;
        // Upper left branch block with UL prefixes. Its case list, candidate order and field
        // choices match the UR and U blocks.
        case BRANCH_UL_CODE: //==============
          switch (VariableName)
            {
            case CATALOG_SECTION_NAME:
              // Example: BRANCH_UL_CODE with CATALOG_SECTION_NAME and BRANCH_UL_SEC inactive
              // breaks out of both switches and returns the invalid marker, not an exception.
              if (IsActive(BRANCH_UL_SEC))
                return new EditionVariableData(BRANCH_UL_SEC, ULBranch_Section, null);
              break;
            case CATALOG_MATERIAL_NAME:
              if (IsActive(BRANCH_UL_MATERIAL))
                return new EditionVariableData(BRANCH_UL_MATERIAL, ULBranch_Material, null);
              break;
            case CATALOG_ENDTEECONNECTORMATERIAL_NAME:
              // The end tee material again prefers the DC item, BRANCH_ULDC_ENDTEEMAT, over the
              // splice item, BRANCH_ULSP_SPLICEMAT.
              if (IsActive(BRANCH_ULDC_ENDTEEMAT))
                return new EditionVariableData(BRANCH_ULDC_ENDTEEMAT, ULBranch_DC_EndTeeConnectorMaterial, null);
              if (IsActive(BRANCH_ULSP_SPLICEMAT))
                return new EditionVariableData(BRANCH_ULSP_SPLICEMAT, ULBranch_Splice_Material, null);
              break;
            case CATALOG_ENDTEESECTION_NAME:
              if (IsActive(BRANCH_ULDC_ENDTEESEC))
                return new EditionVariableData(BRANCH_ULDC_ENDTEESEC, ULBranch_DC_EndTeeSection, null);
              break;
            case ENDTEEPLATETHICKNESS:
              if (IsActive(BRANCH_ULDC_ENDTEEPLATETH))
                return new EditionVariableData(BRANCH_ULDC_ENDTEEPLATETH, ULBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDFLANGEPLATETHICKNESS:
              if (IsActive(BRANCH_ULDC_FLANGEPLATETH))
                return new EditionVariableData(BRANCH_ULDC_FLANGEPLATETH, ULBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATETHICKNESS:
              if (IsActive(BRANCH_ULDC_ENDPLATETH))
                return new EditionVariableData(BRANCH_ULDC_ENDPLATETH, ULBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDWELD:
              // Example: with BRANCH_ULDC_ENDWELD active the result is ULBranch_DC_EndWeld.
              // BRANCH_ULDC_WELD is tested only when the end weld is inactive, and only then can
              // ULBranch_DC_Weld be returned.
              if (IsActive(BRANCH_ULDC_ENDWELD))
                return new EditionVariableData(BRANCH_ULDC_ENDWELD, ULBranch_DC_EndWeld, null);
              if (IsActive(BRANCH_ULDC_WELD))
                return new EditionVariableData(BRANCH_ULDC_WELD, ULBranch_DC_Weld, null);
              break;
            case ENDWELDSIZE:
              // The end weld size is tried before the general weld size, as in the other branches.
              // The two gates are BRANCH_ULDC_ENDWELDSIZE and BRANCH_ULDC_WELDSIZE.
              if (IsActive(BRANCH_ULDC_ENDWELDSIZE))
                return new EditionVariableData(BRANCH_ULDC_ENDWELDSIZE, ULBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_ULDC_WELDSIZE))
                return new EditionVariableData(BRANCH_ULDC_WELDSIZE, ULBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDTEESTEM_FLANGEWELDSIZE:
              if (IsActive(BRANCH_ULDC_TEEFLANGEWELD))
                return new EditionVariableData(BRANCH_ULDC_TEEFLANGEWELD, ULBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATE_BRACE_WELD_CLEARANCE:
              if (IsActive(BRANCH_ULDC_PLATEBRACECLEARANCE))
                return new EditionVariableData(BRANCH_ULDC_PLATEBRACECLEARANCE, ULBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_BOLTS_BOLT_NAME:
              // Example: with both BRANCH_ULDC_BOLTSBOLT and BRANCH_ULSP_BOLTSBOLT active,
              // ULBranch_DC_Bolts_bolt is returned, and the splice bolt cannot be reached through
              // this call.
              if (IsActive(BRANCH_ULDC_BOLTSBOLT))
                return new EditionVariableData(BRANCH_ULDC_BOLTSBOLT, ULBranch_DC_Bolts_bolt, null);
              if (IsActive(BRANCH_ULSP_BOLTSBOLT))
                return new EditionVariableData(BRANCH_ULSP_BOLTSBOLT, ULBranch_Splice_Bolts_bolt, null);
              break;
            case CATALOG_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_ULDC_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_ULDC_BOLTSBOLTHT, ULBranch_DC_Bolts_bolt_HT.Description(), null);
              if (IsActive(BRANCH_ULSP_BOLTSBOLT_HT))
                return new EditionVariableData(BRANCH_ULSP_BOLTSBOLT_HT, ULBranch_Splice_Bolts_bolt_HT.Description(), null);
              break;
            case BOLTSSPACING_PERPENDICULAR:
              // For UL perpendicular spacing, ULBranch_DC_Bolts_spaH is read first.
              // ULBranch_Splice_Bolts_spaH is read only when the DC spacing item is inactive, and
              // the identifier in the result shows which one was used.
              if (IsActive(BRANCH_ULDC_BOLTSSPAH))
                return new EditionVariableData(BRANCH_ULDC_BOLTSSPAH, ULBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_ULSP_BOLTSSPAH))
                return new EditionVariableData(BRANCH_ULSP_BOLTSSPAH, ULBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              break;
            case BOLTSSPACING_LONGITUDINAL:
              if (IsActive(BRANCH_ULDC_BOLTSSPAV))
                return new EditionVariableData(BRANCH_ULDC_BOLTSSPAV, ULBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_ULSP_BOLTSSPAV))
                return new EditionVariableData(BRANCH_ULSP_BOLTSSPAV, ULBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_PERPENDICULAR:
              // The UL perpendicular edge distance comes from ULBranch_DC_Leh or, when that item
              // is inactive, from ULBranch_Splice_Leh.
              if (IsActive(BRANCH_ULDC_EDGEH))
                return new EditionVariableData(BRANCH_ULDC_EDGEH, ULBranch_DC_Leh.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_ULSP_EDGEH))
                return new EditionVariableData(BRANCH_ULSP_EDGEH, ULBranch_Splice_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_ULDC_EDGEV))
                return new EditionVariableData(BRANCH_ULDC_EDGEV, ULBranch_DC_Lev.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_ULSP_EDGEV))
                return new EditionVariableData(BRANCH_ULSP_EDGEV, ULBranch_Splice_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_TOE_LENGTH:
              // The UL toe length is gated by BRANCH_ULCHN_BP_WELD_TOE_L and read from
              // ULBranch_DC_Toe_L.
              if (IsActive(BRANCH_ULCHN_BP_WELD_TOE_L))
                return new EditionVariableData(BRANCH_ULCHN_BP_WELD_TOE_L, ULBranch_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_HEEL_LENGTH:
              if (IsActive(BRANCH_ULCHN_BP_WELD_HEEL_L))
                return new EditionVariableData(BRANCH_ULCHN_BP_WELD_HEEL_L, ULBranch_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_ANGLE_SECTION_NAME:
              if (IsActive(BRANCH_ULCLW_ANGLESEC))
                return new EditionVariableData(BRANCH_ULCLW_ANGLESEC, ULBranch_Claw_Angle, null);
              break;
            case CATALOG_CLAW_ANGLE_MATERIAL_NAME:
              if (IsActive(BRANCH_ULCLW_ANGLEMAT))
                return new EditionVariableData(BRANCH_ULCLW_ANGLEMAT, ULBranch_Claw_Material, null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_NAME:
              if (IsActive(BRANCH_ULCLW_BOLTSBOLT))
                return new EditionVariableData(BRANCH_ULCLW_BOLTSBOLT, ULBranch_Claw_Bolts_bolt, null);
              break;
            case CATALOG_CLAW_BOLTS_SPACING_PERPENDICULAR:
              // The perpendicular claw spacing reads ULBranch_Claw_Bolts_spaV, as in the blocks
              // above.
              if (IsActive(BRANCH_ULCLW_SPACINGPERP))
                return new EditionVariableData(BRANCH_ULCLW_SPACINGPERP, ULBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_ULCLW_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_ULCLW_BOLTSBOLTHT, ULBranch_Claw_Bolts_bolt_HT.Description(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_PERPENDICULAR:
              if (IsActive(BRANCH_ULCLW_EDGEH))
                return new EditionVariableData(BRANCH_ULCLW_EDGEH, ULBranch_Claw_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_ULCLW_EDGEV))
                return new EditionVariableData(BRANCH_ULCLW_EDGEV, ULBranch_Claw_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case BRANCH_SPL_MATERIAL:
              // Returns the UL splice thickness under BRANCH_ULSP_MATERIAL as a converted length.
              if (IsActive(BRANCH_ULSP_MATERIAL))
                return new EditionVariableData(BRANCH_ULSP_MATERIAL, ULBranch_Splice_t.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // An unknown variable for the UL branch throws. Each block has its own default, so a
              // variable code accepted by one branch block but missing from this one fails only
              // for UL requests.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive UL candidate, so the invalid marker follows.
          break;
        // Lower left branch block with LL prefixes, following the same case list and order. The
        // prefixes BRANCH_LL, BRANCH_L and BRANCH_LR differ by one letter, so a copied case can
        // pass another branch's identifier and still compile. Check the prefix on both the
        // IsActive call and the return.
        case BRANCH_LL_CODE: //==============
          switch (VariableName)
            {
            case CATALOG_SECTION_NAME:
              // Example: BRANCH_LL_CODE with CATALOG_SECTION_NAME returns BRANCH_LL_SEC and
              // LLBranch_Section when that item is active, and the invalid marker otherwise.
              if (IsActive(BRANCH_LL_SEC))
                return new EditionVariableData(BRANCH_LL_SEC, LLBranch_Section, null);
              break;
            case CATALOG_MATERIAL_NAME:
              if (IsActive(BRANCH_LL_MATERIAL))
                return new EditionVariableData(BRANCH_LL_MATERIAL, LLBranch_Material, null);
              break;
            case CATALOG_ENDTEECONNECTORMATERIAL_NAME:
              // The DC end tee material comes first and the LL splice material second. With both
              // active, the result is BRANCH_LLDC_ENDTEEMAT with
              // LLBranch_DC_EndTeeConnectorMaterial.
              if (IsActive(BRANCH_LLDC_ENDTEEMAT))
                return new EditionVariableData(BRANCH_LLDC_ENDTEEMAT, LLBranch_DC_EndTeeConnectorMaterial, null);
              if (IsActive(BRANCH_LLSP_SPLICEMAT))
                return new EditionVariableData(BRANCH_LLSP_SPLICEMAT, LLBranch_Splice_Material, null);
              break;
            case CATALOG_ENDTEESECTION_NAME:
              if (IsActive(BRANCH_LLDC_ENDTEESEC))
                return new EditionVariableData(BRANCH_LLDC_ENDTEESEC, LLBranch_DC_EndTeeSection, null);
              break;
            case ENDTEEPLATETHICKNESS:
              if (IsActive(BRANCH_LLDC_ENDTEEPLATETH))
                return new EditionVariableData(BRANCH_LLDC_ENDTEEPLATETH, LLBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDFLANGEPLATETHICKNESS:
              if (IsActive(BRANCH_LLDC_FLANGEPLATETH))
                return new EditionVariableData(BRANCH_LLDC_FLANGEPLATETH, LLBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATETHICKNESS:
              if (IsActive(BRANCH_LLDC_ENDPLATETH))
                return new EditionVariableData(BRANCH_LLDC_ENDPLATETH, LLBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDWELD:
              // The LL end weld tries BRANCH_LLDC_ENDWELD, then BRANCH_LLDC_WELD, and both values
              // are returned as stored names without unit conversion.
              if (IsActive(BRANCH_LLDC_ENDWELD))
                return new EditionVariableData(BRANCH_LLDC_ENDWELD, LLBranch_DC_EndWeld, null);
              if (IsActive(BRANCH_LLDC_WELD))
                return new EditionVariableData(BRANCH_LLDC_WELD, LLBranch_DC_Weld, null);
              break;
            case ENDWELDSIZE:
              // The end weld size is tried before the general weld size, and both are converted
              // lengths under LL gates.
              if (IsActive(BRANCH_LLDC_ENDWELDSIZE))
                return new EditionVariableData(BRANCH_LLDC_ENDWELDSIZE, LLBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LLDC_WELDSIZE))
                return new EditionVariableData(BRANCH_LLDC_WELDSIZE, LLBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDTEESTEM_FLANGEWELDSIZE:
              if (IsActive(BRANCH_LLDC_TEEFLANGEWELD))
                return new EditionVariableData(BRANCH_LLDC_TEEFLANGEWELD, LLBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATE_BRACE_WELD_CLEARANCE:
              if (IsActive(BRANCH_LLDC_PLATEBRACECLEARANCE))
                return new EditionVariableData(BRANCH_LLDC_PLATEBRACECLEARANCE, LLBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_BOLTS_BOLT_NAME:
              // The LL bolt name is tried DC first, then splice.
              if (IsActive(BRANCH_LLDC_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LLDC_BOLTSBOLT, LLBranch_DC_Bolts_bolt, null);
              if (IsActive(BRANCH_LLSP_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LLSP_BOLTSBOLT, LLBranch_Splice_Bolts_bolt, null);
              break;
            case CATALOG_BOLTS_BOLT_HT_NAME:
              // The LL bolt HT comes back through Description(), DC first. The splice gate is
              // BRANCH_LLSP_BOLTSBOLT_HT.
              if (IsActive(BRANCH_LLDC_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_LLDC_BOLTSBOLTHT, LLBranch_DC_Bolts_bolt_HT.Description(), null);
              if (IsActive(BRANCH_LLSP_BOLTSBOLT_HT))
                return new EditionVariableData(BRANCH_LLSP_BOLTSBOLT_HT, LLBranch_Splice_Bolts_bolt_HT.Description(), null);
              break;
            case BOLTSSPACING_PERPENDICULAR:
              if (IsActive(BRANCH_LLDC_BOLTSSPAH))
                return new EditionVariableData(BRANCH_LLDC_BOLTSSPAH, LLBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LLSP_BOLTSSPAH))
                return new EditionVariableData(BRANCH_LLSP_BOLTSSPAH, LLBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              break;
            case BOLTSSPACING_LONGITUDINAL:
              if (IsActive(BRANCH_LLDC_BOLTSSPAV))
                return new EditionVariableData(BRANCH_LLDC_BOLTSSPAV, LLBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LLSP_BOLTSSPAV))
                return new EditionVariableData(BRANCH_LLSP_BOLTSSPAV, LLBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_PERPENDICULAR:
              // The LL edge distances keep the same H and V pairing, DC before splice.
              if (IsActive(BRANCH_LLDC_EDGEH))
                return new EditionVariableData(BRANCH_LLDC_EDGEH, LLBranch_DC_Leh.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LLSP_EDGEH))
                return new EditionVariableData(BRANCH_LLSP_EDGEH, LLBranch_Splice_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_LLDC_EDGEV))
                return new EditionVariableData(BRANCH_LLDC_EDGEV, LLBranch_DC_Lev.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LLSP_EDGEV))
                return new EditionVariableData(BRANCH_LLSP_EDGEV, LLBranch_Splice_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_TOE_LENGTH:
              // The LL toe length is gated by BRANCH_LLCHN_BP_WELD_TOE_L and read from
              // LLBranch_DC_Toe_L. It has a single candidate and is converted as a length.
              if (IsActive(BRANCH_LLCHN_BP_WELD_TOE_L))
                return new EditionVariableData(BRANCH_LLCHN_BP_WELD_TOE_L, LLBranch_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_HEEL_LENGTH:
              if (IsActive(BRANCH_LLCHN_BP_WELD_HEEL_L))
                return new EditionVariableData(BRANCH_LLCHN_BP_WELD_HEEL_L, LLBranch_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_ANGLE_SECTION_NAME:
              if (IsActive(BRANCH_LLCLW_ANGLESEC))
                return new EditionVariableData(BRANCH_LLCLW_ANGLESEC, LLBranch_Claw_Angle, null);
              break;
            case CATALOG_CLAW_ANGLE_MATERIAL_NAME:
              if (IsActive(BRANCH_LLCLW_ANGLEMAT))
                return new EditionVariableData(BRANCH_LLCLW_ANGLEMAT, LLBranch_Claw_Material, null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_NAME:
              if (IsActive(BRANCH_LLCLW_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LLCLW_BOLTSBOLT, LLBranch_Claw_Bolts_bolt, null);
              break;
            case CATALOG_CLAW_BOLTS_SPACING_PERPENDICULAR:
              // The LL perpendicular claw spacing reads LLBranch_Claw_Bolts_spaV.
              if (IsActive(BRANCH_LLCLW_SPACINGPERP))
                return new EditionVariableData(BRANCH_LLCLW_SPACINGPERP, LLBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_LLCLW_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_LLCLW_BOLTSBOLTHT, LLBranch_Claw_Bolts_bolt_HT.Description(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_PERPENDICULAR:
              if (IsActive(BRANCH_LLCLW_EDGEH))
                return new EditionVariableData(BRANCH_LLCLW_EDGEH, LLBranch_Claw_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_LLCLW_EDGEV))
                return new EditionVariableData(BRANCH_LLCLW_EDGEV, LLBranch_Claw_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case BRANCH_SPL_MATERIAL:
              // Returns the LL splice thickness as a converted length under BRANCH_LLSP_MATERIAL.
              if (IsActive(BRANCH_LLSP_MATERIAL))
                return new EditionVariableData(BRANCH_LLSP_MATERIAL, LLBranch_Splice_t.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // An unknown variable for the LL branch throws. Because each block has its own
              // default, a variable code accepted by one branch block and missing from this one
              // fails only for LL requests.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive LL candidate, so the invalid marker follows.
          break;
        // Lower branch block with the single-letter L prefix. It uses BRANCH_L_, BRANCH_LDC_,
        // BRANCH_LSP_, BRANCH_LCHN_BP_ and BRANCH_LCLW_ identifiers with LBranch_ fields, and has
        // the same cases and order as the other branches.
        case BRANCH_L_CODE: //==============
          switch (VariableName)
            {
            case CATALOG_SECTION_NAME:
              // Example: BRANCH_L_CODE with CATALOG_SECTION_NAME returns BRANCH_L_SEC and
              // LBranch_Section when that item is active, and the invalid marker otherwise.
              if (IsActive(BRANCH_L_SEC))
                return new EditionVariableData(BRANCH_L_SEC, LBranch_Section, null);
              break;
            case CATALOG_MATERIAL_NAME:
              if (IsActive(BRANCH_L_MATERIAL))
                return new EditionVariableData(BRANCH_L_MATERIAL, LBranch_Material, null);
              break;
            case CATALOG_ENDTEECONNECTORMATERIAL_NAME:
              // The DC end tee material is tried first, then the L splice material.
              if (IsActive(BRANCH_LDC_ENDTEEMAT))
                return new EditionVariableData(BRANCH_LDC_ENDTEEMAT, LBranch_DC_EndTeeConnectorMaterial, null);
              if (IsActive(BRANCH_LSP_SPLICEMAT))
                return new EditionVariableData(BRANCH_LSP_SPLICEMAT, LBranch_Splice_Material, null);
              break;
            case CATALOG_ENDTEESECTION_NAME:
              if (IsActive(BRANCH_LDC_ENDTEESEC))
                return new EditionVariableData(BRANCH_LDC_ENDTEESEC, LBranch_DC_EndTeeSection, null);
              break;
            case ENDTEEPLATETHICKNESS:
              if (IsActive(BRANCH_LDC_ENDTEEPLATETH))
                return new EditionVariableData(BRANCH_LDC_ENDTEEPLATETH, LBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDFLANGEPLATETHICKNESS:
              if (IsActive(BRANCH_LDC_FLANGEPLATETH))
                return new EditionVariableData(BRANCH_LDC_FLANGEPLATETH, LBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATETHICKNESS:
              if (IsActive(BRANCH_LDC_ENDPLATETH))
                return new EditionVariableData(BRANCH_LDC_ENDPLATETH, LBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDWELD:
              // The L end weld tries the end weld first and the plain weld second, both returned
              // as stored. The gates are BRANCH_LDC_ENDWELD and BRANCH_LDC_WELD, not the
              // BRANCH_LLDC_ forms of the block above.
              if (IsActive(BRANCH_LDC_ENDWELD))
                return new EditionVariableData(BRANCH_LDC_ENDWELD, LBranch_DC_EndWeld, null);
              if (IsActive(BRANCH_LDC_WELD))
                return new EditionVariableData(BRANCH_LDC_WELD, LBranch_DC_Weld, null);
              break;
            case ENDWELDSIZE:
              // The L end weld size is tried before the general weld size.
              if (IsActive(BRANCH_LDC_ENDWELDSIZE))
                return new EditionVariableData(BRANCH_LDC_ENDWELDSIZE, LBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LDC_WELDSIZE))
                return new EditionVariableData(BRANCH_LDC_WELDSIZE, LBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDTEESTEM_FLANGEWELDSIZE:
              if (IsActive(BRANCH_LDC_TEEFLANGEWELD))
                return new EditionVariableData(BRANCH_LDC_TEEFLANGEWELD, LBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATE_BRACE_WELD_CLEARANCE:
              if (IsActive(BRANCH_LDC_PLATEBRACECLEARANCE))
                return new EditionVariableData(BRANCH_LDC_PLATEBRACECLEARANCE, LBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_BOLTS_BOLT_NAME:
              // The L bolt name uses the DC candidate, then the splice candidate.
              if (IsActive(BRANCH_LDC_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LDC_BOLTSBOLT, LBranch_DC_Bolts_bolt, null);
              if (IsActive(BRANCH_LSP_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LSP_BOLTSBOLT, LBranch_Splice_Bolts_bolt, null);
              break;
            case CATALOG_BOLTS_BOLT_HT_NAME:
              // The L bolt HT is formatted through Description(), DC before splice.
              if (IsActive(BRANCH_LDC_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_LDC_BOLTSBOLTHT, LBranch_DC_Bolts_bolt_HT.Description(), null);
              if (IsActive(BRANCH_LSP_BOLTSBOLT_HT))
                return new EditionVariableData(BRANCH_LSP_BOLTSBOLT_HT, LBranch_Splice_Bolts_bolt_HT.Description(), null);
              break;
            case BOLTSSPACING_PERPENDICULAR:
              if (IsActive(BRANCH_LDC_BOLTSSPAH))
                return new EditionVariableData(BRANCH_LDC_BOLTSSPAH, LBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LSP_BOLTSSPAH))
                return new EditionVariableData(BRANCH_LSP_BOLTSSPAH, LBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              break;
            case BOLTSSPACING_LONGITUDINAL:
              if (IsActive(BRANCH_LDC_BOLTSSPAV))
                return new EditionVariableData(BRANCH_LDC_BOLTSSPAV, LBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LSP_BOLTSSPAV))
                return new EditionVariableData(BRANCH_LSP_BOLTSSPAV, LBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_PERPENDICULAR:
              // The L perpendicular edge distance reads LBranch_DC_Leh, or LBranch_Splice_Leh when
              // the DC item is inactive.
              if (IsActive(BRANCH_LDC_EDGEH))
                return new EditionVariableData(BRANCH_LDC_EDGEH, LBranch_DC_Leh.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LSP_EDGEH))
                return new EditionVariableData(BRANCH_LSP_EDGEH, LBranch_Splice_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_LDC_EDGEV))
                return new EditionVariableData(BRANCH_LDC_EDGEV, LBranch_DC_Lev.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LSP_EDGEV))
                return new EditionVariableData(BRANCH_LSP_EDGEV, LBranch_Splice_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_TOE_LENGTH:
              // The L toe length uses a CHN_BP gate and a DC field, as in the other branches.
              if (IsActive(BRANCH_LCHN_BP_WELD_TOE_L))
                return new EditionVariableData(BRANCH_LCHN_BP_WELD_TOE_L, LBranch_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_HEEL_LENGTH:
              if (IsActive(BRANCH_LCHN_BP_WELD_HEEL_L))
                return new EditionVariableData(BRANCH_LCHN_BP_WELD_HEEL_L, LBranch_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_ANGLE_SECTION_NAME:
              // The L claw cases are each gated only by their own BRANCH_LCLW_ identifier, with no
              // fallback.
              if (IsActive(BRANCH_LCLW_ANGLESEC))
                return new EditionVariableData(BRANCH_LCLW_ANGLESEC, LBranch_Claw_Angle, null);
              break;
            case CATALOG_CLAW_ANGLE_MATERIAL_NAME:
              if (IsActive(BRANCH_LCLW_ANGLEMAT))
                return new EditionVariableData(BRANCH_LCLW_ANGLEMAT, LBranch_Claw_Material, null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_NAME:
              if (IsActive(BRANCH_LCLW_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LCLW_BOLTSBOLT, LBranch_Claw_Bolts_bolt, null);
              break;
            case CATALOG_CLAW_BOLTS_SPACING_PERPENDICULAR:
              // The L perpendicular claw spacing reads LBranch_Claw_Bolts_spaV.
              if (IsActive(BRANCH_LCLW_SPACINGPERP))
                return new EditionVariableData(BRANCH_LCLW_SPACINGPERP, LBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_LCLW_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_LCLW_BOLTSBOLTHT, LBranch_Claw_Bolts_bolt_HT.Description(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_PERPENDICULAR:
              if (IsActive(BRANCH_LCLW_EDGEH))
                return new EditionVariableData(BRANCH_LCLW_EDGEH, LBranch_Claw_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_LCLW_EDGEV))
                return new EditionVariableData(BRANCH_LCLW_EDGEV, LBranch_Claw_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case BRANCH_SPL_MATERIAL:
              // Returns the L splice thickness, converted, under BRANCH_LSP_MATERIAL.
              if (IsActive(BRANCH_LSP_MATERIAL))
                return new EditionVariableData(BRANCH_LSP_MATERIAL, LBranch_Splice_t.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // An unknown variable for the L branch throws.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive L candidate, so the invalid marker follows.
          break;
        // Lower right branch block with LR prefixes, the last of the six. It has the same 27 cases
        // and the same fallbacks.
        case BRANCH_LR_CODE: //==============
          switch (VariableName)
            {
            case CATALOG_SECTION_NAME:
              // Example: BRANCH_LR_CODE with CATALOG_SECTION_NAME returns BRANCH_LR_SEC and
              // LRBranch_Section when that item is active.
              if (IsActive(BRANCH_LR_SEC))
                return new EditionVariableData(BRANCH_LR_SEC, LRBranch_Section, null);
              break;
            case CATALOG_MATERIAL_NAME:
              if (IsActive(BRANCH_LR_MATERIAL))
                return new EditionVariableData(BRANCH_LR_MATERIAL, LRBranch_Material, null);
              break;
            case CATALOG_ENDTEECONNECTORMATERIAL_NAME:
              // The LR end tee material is tried with the DC item first and the splice item
              // second.
              if (IsActive(BRANCH_LRDC_ENDTEEMAT))
                return new EditionVariableData(BRANCH_LRDC_ENDTEEMAT, LRBranch_DC_EndTeeConnectorMaterial, null);
              if (IsActive(BRANCH_LRSP_SPLICEMAT))
                return new EditionVariableData(BRANCH_LRSP_SPLICEMAT, LRBranch_Splice_Material, null);
              break;
            case CATALOG_ENDTEESECTION_NAME:
              if (IsActive(BRANCH_LRDC_ENDTEESEC))
                return new EditionVariableData(BRANCH_LRDC_ENDTEESEC, LRBranch_DC_EndTeeSection, null);
              break;
            case ENDTEEPLATETHICKNESS:
              if (IsActive(BRANCH_LRDC_ENDTEEPLATETH))
                return new EditionVariableData(BRANCH_LRDC_ENDTEEPLATETH, LRBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDFLANGEPLATETHICKNESS:
              if (IsActive(BRANCH_LRDC_FLANGEPLATETH))
                return new EditionVariableData(BRANCH_LRDC_FLANGEPLATETH, LRBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATETHICKNESS:
              if (IsActive(BRANCH_LRDC_ENDPLATETH))
                return new EditionVariableData(BRANCH_LRDC_ENDPLATETH, LRBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDWELD:
              // The LR end weld tries BRANCH_LRDC_ENDWELD first, then BRANCH_LRDC_WELD, and both
              // values are returned as stored.
              if (IsActive(BRANCH_LRDC_ENDWELD))
                return new EditionVariableData(BRANCH_LRDC_ENDWELD, LRBranch_DC_EndWeld, null);
              if (IsActive(BRANCH_LRDC_WELD))
                return new EditionVariableData(BRANCH_LRDC_WELD, LRBranch_DC_Weld, null);
              break;
            case ENDWELDSIZE:
              // The LR end weld size tries BRANCH_LRDC_ENDWELDSIZE, then BRANCH_LRDC_WELDSIZE.
              if (IsActive(BRANCH_LRDC_ENDWELDSIZE))
                return new EditionVariableData(BRANCH_LRDC_ENDWELDSIZE, LRBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LRDC_WELDSIZE))
                return new EditionVariableData(BRANCH_LRDC_WELDSIZE, LRBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDTEESTEM_FLANGEWELDSIZE:
              if (IsActive(BRANCH_LRDC_TEEFLANGEWELD))
                return new EditionVariableData(BRANCH_LRDC_TEEFLANGEWELD, LRBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), null);
              break;
            case ENDPLATE_BRACE_WELD_CLEARANCE:
              if (IsActive(BRANCH_LRDC_PLATEBRACECLEARANCE))
                return new EditionVariableData(BRANCH_LRDC_PLATEBRACECLEARANCE, LRBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_BOLTS_BOLT_NAME:
              // Example: with both BRANCH_LRDC_BOLTSBOLT and BRANCH_LRSP_BOLTSBOLT inactive, the
              // case breaks and the result is invalid.
              if (IsActive(BRANCH_LRDC_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LRDC_BOLTSBOLT, LRBranch_DC_Bolts_bolt, null);
              if (IsActive(BRANCH_LRSP_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LRSP_BOLTSBOLT, LRBranch_Splice_Bolts_bolt, null);
              break;
            case CATALOG_BOLTS_BOLT_HT_NAME:
              // The LR bolt HT is formatted through Description(), DC before splice.
              if (IsActive(BRANCH_LRDC_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_LRDC_BOLTSBOLTHT, LRBranch_DC_Bolts_bolt_HT.Description(), null);
              if (IsActive(BRANCH_LRSP_BOLTSBOLT_HT))
                return new EditionVariableData(BRANCH_LRSP_BOLTSBOLT_HT, LRBranch_Splice_Bolts_bolt_HT.Description(), null);
              break;
            case BOLTSSPACING_PERPENDICULAR:
              if (IsActive(BRANCH_LRDC_BOLTSSPAH))
                return new EditionVariableData(BRANCH_LRDC_BOLTSSPAH, LRBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LRSP_BOLTSSPAH))
                return new EditionVariableData(BRANCH_LRSP_BOLTSSPAH, LRBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
              break;
            case BOLTSSPACING_LONGITUDINAL:
              if (IsActive(BRANCH_LRDC_BOLTSSPAV))
                return new EditionVariableData(BRANCH_LRDC_BOLTSSPAV, LRBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LRSP_BOLTSSPAV))
                return new EditionVariableData(BRANCH_LRSP_BOLTSSPAV, LRBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_PERPENDICULAR:
              // The LR edge distances read the DC Leh or Lev first and the splice value second.
              if (IsActive(BRANCH_LRDC_EDGEH))
                return new EditionVariableData(BRANCH_LRDC_EDGEH, LRBranch_DC_Leh.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LRSP_EDGEH))
                return new EditionVariableData(BRANCH_LRSP_EDGEH, LRBranch_Splice_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_LRDC_EDGEV))
                return new EditionVariableData(BRANCH_LRDC_EDGEV, LRBranch_DC_Lev.ToUnitSystem().ToSmartString(), null);
              if (IsActive(BRANCH_LRSP_EDGEV))
                return new EditionVariableData(BRANCH_LRSP_EDGEV, LRBranch_Splice_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_TOE_LENGTH:
              // The LR toe length uses a CHN_BP gate and a DC field.
              if (IsActive(BRANCH_LRCHN_BP_WELD_TOE_L))
                return new EditionVariableData(BRANCH_LRCHN_BP_WELD_TOE_L, LRBranch_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
              break;
            case WELD_HEEL_LENGTH:
              if (IsActive(BRANCH_LRCHN_BP_WELD_HEEL_L))
                return new EditionVariableData(BRANCH_LRCHN_BP_WELD_HEEL_L, LRBranch_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_ANGLE_SECTION_NAME:
              // Each LR claw case checks only its own BRANCH_LRCLW_ gate.
              if (IsActive(BRANCH_LRCLW_ANGLESEC))
                return new EditionVariableData(BRANCH_LRCLW_ANGLESEC, LRBranch_Claw_Angle, null);
              break;
            case CATALOG_CLAW_ANGLE_MATERIAL_NAME:
              if (IsActive(BRANCH_LRCLW_ANGLEMAT))
                return new EditionVariableData(BRANCH_LRCLW_ANGLEMAT, LRBranch_Claw_Material, null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_NAME:
              if (IsActive(BRANCH_LRCLW_BOLTSBOLT))
                return new EditionVariableData(BRANCH_LRCLW_BOLTSBOLT, LRBranch_Claw_Bolts_bolt, null);
              break;
            case CATALOG_CLAW_BOLTS_SPACING_PERPENDICULAR:
              // The LR perpendicular claw spacing reads LRBranch_Claw_Bolts_spaV.
              if (IsActive(BRANCH_LRCLW_SPACINGPERP))
                return new EditionVariableData(BRANCH_LRCLW_SPACINGPERP, LRBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_BOLTS_BOLT_HT_NAME:
              if (IsActive(BRANCH_LRCLW_BOLTSBOLTHT))
                return new EditionVariableData(BRANCH_LRCLW_BOLTSBOLTHT, LRBranch_Claw_Bolts_bolt_HT.Description(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_PERPENDICULAR:
              if (IsActive(BRANCH_LRCLW_EDGEH))
                return new EditionVariableData(BRANCH_LRCLW_EDGEH, LRBranch_Claw_Leh.ToUnitSystem().ToSmartString(), null);
              break;
            case CATALOG_CLAW_EDGEDISTANCE_LONGITUDINAL:
              if (IsActive(BRANCH_LRCLW_EDGEV))
                return new EditionVariableData(BRANCH_LRCLW_EDGEV, LRBranch_Claw_Lev.ToUnitSystem().ToSmartString(), null);
              break;
            case BRANCH_SPL_MATERIAL:
              // Returns the LR splice thickness, converted, under BRANCH_LRSP_MATERIAL.
              if (IsActive(BRANCH_LRSP_MATERIAL))
                return new EditionVariableData(BRANCH_LRSP_MATERIAL, LRBranch_Splice_t.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // An unknown variable for the LR branch throws.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive LR candidate, so the invalid marker follows.
          break;
        // The chord connection locations accept only the two diaphragm weld variables. Any other
        // variable throws, even the ones that are valid for branches.
        case UCHORDCNX_LOCATION: //==============
          // The upper chord connection has two variables, each with a single DW_BP gate and no
          // fallback.
          switch (VariableName)
            {
            // The weld comes back as the stored name, while the weld size on the next case is
            // converted to the active unit system.
            case DIAPHRAGMCONNECTION_WELD:
              // Example: UCHORDCNX_LOCATION with DIAPHRAGMCONNECTION_WELD returns
              // UCHORDCNX_DW_BP_WELD and UChordCnx_DW_BP_welds_Weld when that item is active.
              // CATALOG_SECTION_NAME at this location throws instead.
              if (IsActive(UCHORDCNX_DW_BP_WELD))
                return new EditionVariableData(UCHORDCNX_DW_BP_WELD, UChordCnx_DW_BP_welds_Weld, null);
              break;
            case DIAPHRAGMCONNECTION_WELDSIZE:
              // The weld size is a length, so it goes through ToUnitSystem before formatting.
              if (IsActive(UCHORDCNX_DW_BP_WELDSIZE))
                return new EditionVariableData(UCHORDCNX_DW_BP_WELDSIZE, UChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // Any other variable throws here, including the branch variables.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive upper chord connection item, so the invalid
          // marker follows.
          break;
        // The lower chord connection copies the upper one, using LCHORDCNX and LChordCnx_ names.
        case LCHORDCNX_LOCATION: //==============
          switch (VariableName)
            {
            case DIAPHRAGMCONNECTION_WELD:
              // The lower diaphragm weld is returned as stored under LCHORDCNX_DW_BP_WELD.
              if (IsActive(LCHORDCNX_DW_BP_WELD))
                return new EditionVariableData(LCHORDCNX_DW_BP_WELD, LChordCnx_DW_BP_welds_Weld, null);
              break;
            case DIAPHRAGMCONNECTION_WELDSIZE:
              // The lower diaphragm weld size is converted as a length.
              if (IsActive(LCHORDCNX_DW_BP_WELDSIZE))
                return new EditionVariableData(LCHORDCNX_DW_BP_WELDSIZE, LChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), null);
              break;
            default:
              // Other variables throw, as for the upper chord connection.
              throw new ArgumentException();
            }
          // Leaves the outer switch after an inactive lower chord connection item, reaching the
          // invalid return.
          break;
        // An unknown location throws rather than returning invalid. Callers must pass only the
        // location codes listed here.
        default:
          // A value that matches none of the nine location labels lands here before VariableName
          // is examined. An unknown location therefore throws, whatever variable comes with it.
          throw new ArgumentException();
        }
      // Reached only when the matching case found no active item, so the caller gets an explicit
      // invalid marker rather than a stale value from an inactive part.
      return EditionVariableData.CreateAsInvalid();
      }
    #endregion EditionVariable
    }
  }
