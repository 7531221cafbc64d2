/*
 * Answers, for a given place in the joint and a given variable name, which stored connection value
 * is currently editable and what its value is. ObtainEditionVariableData maps the pair (Location,
 * VariableName) to a field index and value on this partial GussetPlateTGB, checking each candidate
 * index with IsActive before building an EditionVariableData. Only the integer location codes
 * handled below are accepted. The chord location and the two chord-connection locations accept a
 * short list of names. The six branch locations accept one common list, each with its own field
 * prefix.
 */
using System;

using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework;
using GeneralCore = General.Core;

using General.Core;

using LanguageReport = ENConnectionDesign.LanguageStrings.LanguageReport;
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;


namespace ENConnectionDesign.Connections
{	
	public partial class GussetPlateTGB: SteelConnection, IGussetPlateTGB
  {
    /// <summary>
    /// Has three possible outcomes: a populated EditionVariableData when the matching index is
    /// active, the CreateAsInvalid marker when the location and name are known but no candidate
    /// index is active, or an ArgumentException when either the location or the name is not handled
    /// for that location. Callers must tell the invalid marker apart from an exception. The first
    /// means the value exists but is not editable now. The second means the request itself does not
    /// apply here.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Case labels are distinct compile-time constants, so the order of the location cases in
      // source has no effect on which one runs. Every handled location ends in a break that falls
      // through to the final CreateAsInvalid return, so that return is reached only after a
      // successful match whose indices were all inactive.
      switch(Location)
		{ 
        // The chord location recognises only the section and material names. Asking it for any
        // other name, for example ObtainEditionVariableData(0, constants.Name_T_Weld), throws
        // instead of returning the invalid marker.
        case 0: //cnfChord
          switch(VariableName){
            // Each entry returns immediately when its index is active. Otherwise the inner break
            // leaves the inner switch, the outer break leaves the outer one, and the method
            // returns CreateAsInvalid. The index passed to EditionVariableData is the same one
            // that was checked, so the result always names the field whose activity was confirmed.
            case constants.Name_ChordSection: if(IsActive(constants.iChord_Section)) return new EditionVariableData(constants.iChord_Section, Chord_Section); break;
            case constants.Name_ChordMaterial: if(IsActive(constants.iChord_Material)) return new EditionVariableData(constants.iChord_Material, Chord_Material); break;
            // Thrown for a name this location does not list at all, as distinct from a listed name
            // whose field is merely inactive.
            default: throw new System.ArgumentException();
          }
          // Reached only when a listed name's index was inactive. Removing this break would be a
          // compile error in C#, because a switch section may not fall through into the next case.
          break; 
        // Every entry in the upper-right branch block reads a field with the URBranch_ prefix.
        // Sections, materials, bolt, weld and claw-angle values are passed as stored. Lengths and
        // thicknesses are converted with ToUnitSystem and then ToSmartString, so the caller
        // receives display text for those rather than a raw number.
        case 5: //cnfURBranch
          switch(VariableName){
            case constants.Name_BranchSection: if(IsActive(constants.iURBranch_Section)) return new EditionVariableData(constants.iURBranch_Section, URBranch_Section); break;
            case constants.Name_BranchMaterial: if(IsActive(constants.iURBranch_Material)) return new EditionVariableData(constants.iURBranch_Material, URBranch_Material); break;
            // Two fields compete for this one name, and the DC end-tee connector material is
            // checked before the splice material. If both indices are active, the DC value wins
            // and the splice value is never reported. If only the splice index is active, the
            // second check returns it. If neither is active, the break leads to the invalid
            // marker.
            case constants.Name_BoltedSpliceMaterial: if(IsActive(constants.iURBranch_DC_EndTeeConnectorMaterial)) return new EditionVariableData(constants.iURBranch_DC_EndTeeConnectorMaterial, URBranch_DC_EndTeeConnectorMaterial);
                      if(IsActive(constants.iURBranch_Splice_Material)) return new EditionVariableData(constants.iURBranch_Splice_Material, URBranch_Splice_Material);
                      break;
            case constants.Name_T_Section: if(IsActive(constants.iURBranch_DC_EndTeeSection)) return new EditionVariableData(constants.iURBranch_DC_EndTeeSection, URBranch_DC_EndTeeSection); break;
            // The stored thickness is first passed through ToUnitSystem and the result is turned
            // into a string with ToSmartString. Any change to the type of
            // URBranch_DC_EndTeePlateThickness has to keep both calls available, or this entry
            // stops compiling.
            case constants.Name_T_Thickness: if(IsActive(constants.iURBranch_DC_EndTeePlateThickness)) return new EditionVariableData(constants.iURBranch_DC_EndTeePlateThickness, URBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_FlangePlate_Thk: if(IsActive(constants.iURBranch_DC_EndFlangePlateThickness)) return new EditionVariableData(constants.iURBranch_DC_EndFlangePlateThickness, URBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); break;
            // This name is answered with the DC end-plate thickness field and its own index,
            // converted to text in the same way as the other lengths.
            case constants.Name_Weld_Gusset: if(IsActive(constants.iURBranch_DC_EndPlateThickness)) return new EditionVariableData(constants.iURBranch_DC_EndPlateThickness, URBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); break;
            // Two weld fields are tried in order, the DC end weld first and the DC weld second.
            // The weld object itself is handed to EditionVariableData without conversion.
            case constants.Name_T_Weld: if(IsActive(constants.iURBranch_DC_EndWeld)) return new EditionVariableData(constants.iURBranch_DC_EndWeld, URBranch_DC_EndWeld);
                      if(IsActive(constants.iURBranch_DC_Weld)) return new EditionVariableData(constants.iURBranch_DC_Weld, URBranch_DC_Weld); break;

            // A third constructor argument "z" is supplied here. Across the whole method it
            // appears only on weld-size entries: this one, the stem-weld size, and the two
            // chord-connection weld sizes. The end weld size is preferred over the plain weld size
            // when both indices are active.
            case constants.Name_T_Size: if(IsActive(constants.iURBranch_DC_EndWeldSize)) return new EditionVariableData(constants.iURBranch_DC_EndWeldSize, URBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                      if(IsActive(constants.iURBranch_DC_Weld_Size)) return new EditionVariableData(constants.iURBranch_DC_Weld_Size, URBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                      break;
            // Only one index is consulted for the stem weld size. When it is inactive the entry
            // yields the invalid marker, with no splice or alternate fallback.
            case constants.Name_T_StemWeld_Size: if(IsActive(constants.iURBranch_DC_EndTeeStemFlangeWeldSize)) return new EditionVariableData(constants.iURBranch_DC_EndTeeStemFlangeWeldSize, URBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); break;
            // The bolt is looked up first in the DC group and then in the splice group. For
            // example, if iURBranch_DC_Bolts_bolt is inactive and iURBranch_Splice_Bolts_bolt is
            // active, the splice bolt is returned with the splice index.
            case constants.Name_Bolts_bolt: if(IsActive(constants.iURBranch_DC_Bolts_bolt)) return new EditionVariableData(constants.iURBranch_DC_Bolts_bolt, URBranch_DC_Bolts_bolt);
                      if(IsActive(constants.iURBranch_Splice_Bolts_bolt)) return new EditionVariableData(constants.iURBranch_Splice_Bolts_bolt, URBranch_Splice_Bolts_bolt);
                      break;
            // The stored value is passed to LanguageReport.Description, and the resulting
            // description becomes the payload instead of the raw value. This is the only
            // transformation applied to the HT entries. No unit conversion is involved.
            case constants.Name_Bolts_bolt_HT: if(IsActive(constants.iURBranch_DC_Bolts_bolt_HT)) return new EditionVariableData(constants.iURBranch_DC_Bolts_bolt_HT, LanguageReport.Description(URBranch_DC_Bolts_bolt_HT));
                      if(IsActive(constants.iURBranch_Splice_Bolts_bolt_HT)) return new EditionVariableData(constants.iURBranch_Splice_Bolts_bolt_HT, LanguageReport.Description(URBranch_Splice_Bolts_bolt_HT));
                      break;
            // Trace for ObtainEditionVariableData(5, constants.Name_Bolts_spaH): with the DC
            // spacing index active, the result carries iURBranch_DC_Bolts_spaH and the DC spacing
            // converted to text. With only the splice index active, it carries the splice pair
            // instead. With neither, control breaks out to CreateAsInvalid.
            case constants.Name_Bolts_spaH: if(IsActive(constants.iURBranch_DC_Bolts_spaH)) return new EditionVariableData(constants.iURBranch_DC_Bolts_spaH, URBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iURBranch_Splice_Bolts_spaH)) return new EditionVariableData(constants.iURBranch_Splice_Bolts_spaH, URBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_spaV: if(IsActive(constants.iURBranch_DC_Bolts_spaV)) return new EditionVariableData(constants.iURBranch_DC_Bolts_spaV, URBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iURBranch_Splice_Bolts_spaV)) return new EditionVariableData(constants.iURBranch_Splice_Bolts_spaV, URBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                      break;
            // The edge-distance lookups follow the same DC-then-splice order as the spacing
            // entries above. The index passed on is always the one whose IsActive check succeeded.
            case constants.Name_Bolts_Leh: if(IsActive(constants.iURBranch_DC_Leh)) return new EditionVariableData(constants.iURBranch_DC_Leh, URBranch_DC_Leh.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iURBranch_Splice_Leh)) return new EditionVariableData(constants.iURBranch_Splice_Leh, URBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Lev: if(IsActive(constants.iURBranch_DC_Lev)) return new EditionVariableData(constants.iURBranch_DC_Lev, URBranch_DC_Lev.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iURBranch_Splice_Lev)) return new EditionVariableData(constants.iURBranch_Splice_Lev, URBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                      break;
            // Toe and heel each have a single DC candidate and no splice fallback, so an inactive
            // DC index gives the invalid marker directly.
            case constants.Name_Bolts_Toe: if(IsActive(constants.iURBranch_DC_Toe_L)) return new EditionVariableData(constants.iURBranch_DC_Toe_L, URBranch_DC_Toe_L.ToUnitSystem().ToSmartString()); break;			
            case constants.Name_Bolts_Heel: if(IsActive(constants.iURBranch_DC_Heel_L)) return new EditionVariableData(constants.iURBranch_DC_Heel_L, URBranch_DC_Heel_L.ToUnitSystem().ToSmartString()); break;			
            // The claw group entries each have exactly one candidate index. The claw angle is
            // passed as stored, without the ToUnitSystem conversion used for the lengths below it.
            case constants.Name_Gusset_Angle: if(IsActive(constants.iURBranch_Claw_Angle)) return new EditionVariableData(constants.iURBranch_Claw_Angle, URBranch_Claw_Angle); break;
            case constants.Name_Gusset_Material: if(IsActive(constants.iURBranch_Claw_Material)) return new EditionVariableData(constants.iURBranch_Claw_Material, URBranch_Claw_Material); break;
            case constants.Name_Gusset_Bolts_bolt: if(IsActive(constants.iURBranch_Claw_Bolts_bolt)) return new EditionVariableData(constants.iURBranch_Claw_Bolts_bolt, URBranch_Claw_Bolts_bolt); break;
            case constants.Name_Gusset_Bolts_spaV: if(IsActive(constants.iURBranch_Claw_Bolts_spaV)) return new EditionVariableData(constants.iURBranch_Claw_Bolts_spaV, URBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); break;
            // The claw bolt HT value goes through LanguageReport.Description in the same way as
            // the DC and splice HT entries.
            case constants.Name_Gusset_Bolts_bolt_HT: if(IsActive(constants.iURBranch_Claw_Bolts_bolt_HT)) return new EditionVariableData(constants.iURBranch_Claw_Bolts_bolt_HT, LanguageReport.Description(URBranch_Claw_Bolts_bolt_HT)); break;
            case constants.Name_Gusset_Bolts_Leh: if(IsActive(constants.iURBranch_Claw_Leh)) return new EditionVariableData(constants.iURBranch_Claw_Leh, URBranch_Claw_Leh.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_Lev: if(IsActive(constants.iURBranch_Claw_Lev)) return new EditionVariableData(constants.iURBranch_Claw_Lev, URBranch_Claw_Lev.ToUnitSystem().ToSmartString()); break;
            // The splice thickness is reported only through this name, and only when its own
            // splice index is active. It is not a fallback for any of the DC thickness names.
            case constants.Name_tBSplice: if(IsActive(constants.iURBranch_Splice_t)) return new EditionVariableData(constants.iURBranch_Splice_t, URBranch_Splice_t.ToUnitSystem().ToSmartString()); break;
            // Unlisted names for a branch location throw. The six branch blocks use the same list
            // of names, so a name missing from one block but present in the others would behave
            // differently for that branch alone.
            default: throw new System.ArgumentException();
          }
          // Reached only after a listed branch name found none of its candidate indices active.
          break;
        // The upper branch block repeats the upper-right one line for line, with the UBranch_
        // prefix on every index and field. A change to the lookup rules for one branch has to be
        // repeated in each of the six blocks to keep the locations consistent.
        case 6: //cnfUBranch
          switch(VariableName){
            case constants.Name_BranchSection: if(IsActive(constants.iUBranch_Section)) return new EditionVariableData(constants.iUBranch_Section, UBranch_Section); break;
            case constants.Name_BranchMaterial: if(IsActive(constants.iUBranch_Material)) return new EditionVariableData(constants.iUBranch_Material, UBranch_Material); break;
            // If both iUBranch_DC_EndTeeConnectorMaterial and iUBranch_Splice_Material are active,
            // the result holds the DC connector material. The splice material is returned only
            // when the DC index is inactive.
            case constants.Name_BoltedSpliceMaterial: if(IsActive(constants.iUBranch_DC_EndTeeConnectorMaterial)) return new EditionVariableData(constants.iUBranch_DC_EndTeeConnectorMaterial, UBranch_DC_EndTeeConnectorMaterial);
                      if(IsActive(constants.iUBranch_Splice_Material)) return new EditionVariableData(constants.iUBranch_Splice_Material, UBranch_Splice_Material);
                      break;
            case constants.Name_T_Section: if(IsActive(constants.iUBranch_DC_EndTeeSection)) return new EditionVariableData(constants.iUBranch_DC_EndTeeSection, UBranch_DC_EndTeeSection); break;
            // The tee plate thickness and the flange plate thickness below it each have a single
            // index, and each is converted to unit-system text before being returned.
            case constants.Name_T_Thickness: if(IsActive(constants.iUBranch_DC_EndTeePlateThickness)) return new EditionVariableData(constants.iUBranch_DC_EndTeePlateThickness, UBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_FlangePlate_Thk: if(IsActive(constants.iUBranch_DC_EndFlangePlateThickness)) return new EditionVariableData(constants.iUBranch_DC_EndFlangePlateThickness, UBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Weld_Gusset: if(IsActive(constants.iUBranch_DC_EndPlateThickness)) return new EditionVariableData(constants.iUBranch_DC_EndPlateThickness, UBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); break;
            // The second weld check sits on the same line as the break. The break runs only when
            // both the end-weld index and the weld index are inactive.
            case constants.Name_T_Weld: if(IsActive(constants.iUBranch_DC_EndWeld)) return new EditionVariableData(constants.iUBranch_DC_EndWeld, UBranch_DC_EndWeld);
                      if(IsActive(constants.iUBranch_DC_Weld)) return new EditionVariableData(constants.iUBranch_DC_Weld, UBranch_DC_Weld); break;

            // The "z" argument accompanies both weld-size candidates, whichever of them is
            // returned.
            case constants.Name_T_Size: if(IsActive(constants.iUBranch_DC_EndWeldSize)) return new EditionVariableData(constants.iUBranch_DC_EndWeldSize, UBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                      if(IsActive(constants.iUBranch_DC_Weld_Size)) return new EditionVariableData(constants.iUBranch_DC_Weld_Size, UBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                      break;
            case constants.Name_T_StemWeld_Size: if(IsActive(constants.iUBranch_DC_EndTeeStemFlangeWeldSize)) return new EditionVariableData(constants.iUBranch_DC_EndTeeStemFlangeWeldSize, UBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); break;
            // The DC bolt index takes priority over the splice bolt index, and the value comes
            // back unconverted together with the index that was found active.
            case constants.Name_Bolts_bolt: if(IsActive(constants.iUBranch_DC_Bolts_bolt)) return new EditionVariableData(constants.iUBranch_DC_Bolts_bolt, UBranch_DC_Bolts_bolt);
                        if(IsActive(constants.iUBranch_Splice_Bolts_bolt)) return new EditionVariableData(constants.iUBranch_Splice_Bolts_bolt, UBranch_Splice_Bolts_bolt);
                      break;
            // Only the description text produced by LanguageReport.Description reaches the caller,
            // for whichever of the DC or splice HT indices is active first.
            case constants.Name_Bolts_bolt_HT: if(IsActive(constants.iUBranch_DC_Bolts_bolt_HT)) return new EditionVariableData(constants.iUBranch_DC_Bolts_bolt_HT, LanguageReport.Description(UBranch_DC_Bolts_bolt_HT));
                      if(IsActive(constants.iUBranch_Splice_Bolts_bolt_HT)) return new EditionVariableData(constants.iUBranch_Splice_Bolts_bolt_HT, LanguageReport.Description(UBranch_Splice_Bolts_bolt_HT));
                      break;
            case constants.Name_Bolts_spaH: if(IsActive(constants.iUBranch_DC_Bolts_spaH)) return new EditionVariableData(constants.iUBranch_DC_Bolts_spaH, UBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iUBranch_Splice_Bolts_spaH)) return new EditionVariableData(constants.iUBranch_Splice_Bolts_spaH, UBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                      break;
            // The vertical spacing uses the same two-step order as the horizontal spacing: DC
            // first, splice second, invalid marker when neither is active.
            case constants.Name_Bolts_spaV: if(IsActive(constants.iUBranch_DC_Bolts_spaV)) return new EditionVariableData(constants.iUBranch_DC_Bolts_spaV, UBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iUBranch_Splice_Bolts_spaV)) return new EditionVariableData(constants.iUBranch_Splice_Bolts_spaV, UBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Leh: if(IsActive(constants.iUBranch_DC_Leh)) return new EditionVariableData(constants.iUBranch_DC_Leh, UBranch_DC_Leh.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iUBranch_Splice_Leh)) return new EditionVariableData(constants.iUBranch_Splice_Leh, UBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Lev: if(IsActive(constants.iUBranch_DC_Lev)) return new EditionVariableData(constants.iUBranch_DC_Lev, UBranch_DC_Lev.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iUBranch_Splice_Lev)) return new EditionVariableData(constants.iUBranch_Splice_Lev, UBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                      break;
            // The toe and heel entries have no splice counterpart here either. Only the DC index
            // is checked.
            case constants.Name_Bolts_Toe: if(IsActive(constants.iUBranch_DC_Toe_L)) return new EditionVariableData(constants.iUBranch_DC_Toe_L, UBranch_DC_Toe_L.ToUnitSystem().ToSmartString()); break;			
            case constants.Name_Bolts_Heel: if(IsActive(constants.iUBranch_DC_Heel_L)) return new EditionVariableData(constants.iUBranch_DC_Heel_L, UBranch_DC_Heel_L.ToUnitSystem().ToSmartString()); break;			
            case constants.Name_Gusset_Angle: if(IsActive(constants.iUBranch_Claw_Angle)) return new EditionVariableData(constants.iUBranch_Claw_Angle, UBranch_Claw_Angle); break;
            case constants.Name_Gusset_Material: if(IsActive(constants.iUBranch_Claw_Material)) return new EditionVariableData(constants.iUBranch_Claw_Material, UBranch_Claw_Material); break;
            case constants.Name_Gusset_Bolts_bolt: if(IsActive(constants.iUBranch_Claw_Bolts_bolt)) return new EditionVariableData(constants.iUBranch_Claw_Bolts_bolt, UBranch_Claw_Bolts_bolt); break;
            case constants.Name_Gusset_Bolts_spaV: if(IsActive(constants.iUBranch_Claw_Bolts_spaV)) return new EditionVariableData(constants.iUBranch_Claw_Bolts_spaV, UBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); break;
            // Of the claw entries, only the HT value is turned into a description. The other claw
            // values are either passed as stored or converted as lengths.
            case constants.Name_Gusset_Bolts_bolt_HT: if(IsActive(constants.iUBranch_Claw_Bolts_bolt_HT)) return new EditionVariableData(constants.iUBranch_Claw_Bolts_bolt_HT, LanguageReport.Description(UBranch_Claw_Bolts_bolt_HT)); break;
            case constants.Name_Gusset_Bolts_Leh: if(IsActive(constants.iUBranch_Claw_Leh)) return new EditionVariableData(constants.iUBranch_Claw_Leh, UBranch_Claw_Leh.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_Lev: if(IsActive(constants.iUBranch_Claw_Lev)) return new EditionVariableData(constants.iUBranch_Claw_Lev, UBranch_Claw_Lev.ToUnitSystem().ToSmartString()); break;
            // The splice thickness is passed through ToUnitSystem and then ToSmartString before
            // being returned with iUBranch_Splice_t.
            case constants.Name_tBSplice: if(IsActive(constants.iUBranch_Splice_t)) return new EditionVariableData(constants.iUBranch_Splice_t, UBranch_Splice_t.ToUnitSystem().ToSmartString()); break;
            // This default throws for this location's unknown names, separately from the outer
            // default that rejects unknown locations.
            default: throw new System.ArgumentException();
          }
          break;
        // The upper-left branch block applies the same mapping to fields with the ULBranch_
        // prefix. Each name again resolves to at most one returned field, the first active
        // candidate.
        case 7: //cnfULBranch
          switch(VariableName){
            case constants.Name_BranchSection: if(IsActive(constants.iULBranch_Section)) return new EditionVariableData(constants.iULBranch_Section, ULBranch_Section); break;
            case constants.Name_BranchMaterial: if(IsActive(constants.iULBranch_Material)) return new EditionVariableData(constants.iULBranch_Material, ULBranch_Material); break;
            // Example: with iULBranch_DC_EndTeeConnectorMaterial inactive and
            // iULBranch_Splice_Material active, the result carries the splice index and
            // ULBranch_Splice_Material.
            case constants.Name_BoltedSpliceMaterial: if(IsActive(constants.iULBranch_DC_EndTeeConnectorMaterial)) return new EditionVariableData(constants.iULBranch_DC_EndTeeConnectorMaterial, ULBranch_DC_EndTeeConnectorMaterial);
                      if(IsActive(constants.iULBranch_Splice_Material)) return new EditionVariableData(constants.iULBranch_Splice_Material, ULBranch_Splice_Material);
                      break;
            case constants.Name_T_Section: if(IsActive(constants.iULBranch_DC_EndTeeSection)) return new EditionVariableData(constants.iULBranch_DC_EndTeeSection, ULBranch_DC_EndTeeSection); break;
            case constants.Name_T_Thickness: if(IsActive(constants.iULBranch_DC_EndTeePlateThickness)) return new EditionVariableData(constants.iULBranch_DC_EndTeePlateThickness, ULBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_FlangePlate_Thk: if(IsActive(constants.iULBranch_DC_EndFlangePlateThickness)) return new EditionVariableData(constants.iULBranch_DC_EndFlangePlateThickness, ULBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Weld_Gusset: if(IsActive(constants.iULBranch_DC_EndPlateThickness)) return new EditionVariableData(constants.iULBranch_DC_EndPlateThickness, ULBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); break;
            // The end weld is preferred over the DC weld, and the weld value is returned as
            // stored.
            case constants.Name_T_Weld: if(IsActive(constants.iULBranch_DC_EndWeld)) return new EditionVariableData(constants.iULBranch_DC_EndWeld, ULBranch_DC_EndWeld);
                      if(IsActive(constants.iULBranch_DC_Weld)) return new EditionVariableData(constants.iULBranch_DC_Weld, ULBranch_DC_Weld); break;
            // Both weld-size candidates are converted to unit-system text and tagged with "z"; the
            // end weld size is checked first.
            case constants.Name_T_Size: if(IsActive(constants.iULBranch_DC_EndWeldSize)) return new EditionVariableData(constants.iULBranch_DC_EndWeldSize, ULBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                      if(IsActive(constants.iULBranch_DC_Weld_Size)) return new EditionVariableData(constants.iULBranch_DC_Weld_Size, ULBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                      break;
            case constants.Name_T_StemWeld_Size: if(IsActive(constants.iULBranch_DC_EndTeeStemFlangeWeldSize)) return new EditionVariableData(constants.iULBranch_DC_EndTeeStemFlangeWeldSize, ULBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); break;
            // The order is the DC bolt, then the splice bolt, then the invalid marker, matching
            // the other branch blocks.
            case constants.Name_Bolts_bolt: if(IsActive(constants.iULBranch_DC_Bolts_bolt)) return new EditionVariableData(constants.iULBranch_DC_Bolts_bolt, ULBranch_DC_Bolts_bolt);
                      if(IsActive(constants.iULBranch_Splice_Bolts_bolt)) return new EditionVariableData(constants.iULBranch_Splice_Bolts_bolt, ULBranch_Splice_Bolts_bolt);
                      break;
            case constants.Name_Bolts_bolt_HT: if(IsActive(constants.iULBranch_DC_Bolts_bolt_HT)) return new EditionVariableData(constants.iULBranch_DC_Bolts_bolt_HT, LanguageReport.Description(ULBranch_DC_Bolts_bolt_HT));
                      if(IsActive(constants.iULBranch_Splice_Bolts_bolt_HT)) return new EditionVariableData(constants.iULBranch_Splice_Bolts_bolt_HT, LanguageReport.Description(ULBranch_Splice_Bolts_bolt_HT));
                      break;
            // If both spacing indices are active, the splice horizontal spacing is never reported
            // through this name, because the DC return ends the method first.
            case constants.Name_Bolts_spaH: if(IsActive(constants.iULBranch_DC_Bolts_spaH)) return new EditionVariableData(constants.iULBranch_DC_Bolts_spaH, ULBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iULBranch_Splice_Bolts_spaH)) return new EditionVariableData(constants.iULBranch_Splice_Bolts_spaH, ULBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_spaV: if(IsActive(constants.iULBranch_DC_Bolts_spaV)) return new EditionVariableData(constants.iULBranch_DC_Bolts_spaV, ULBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iULBranch_Splice_Bolts_spaV)) return new EditionVariableData(constants.iULBranch_Splice_Bolts_spaV, ULBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                      break;
            // Both edge-distance entries use the DC-then-splice order. The lengths are converted
            // before the EditionVariableData is built.
            case constants.Name_Bolts_Leh: if(IsActive(constants.iULBranch_DC_Leh)) return new EditionVariableData(constants.iULBranch_DC_Leh, ULBranch_DC_Leh.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iULBranch_Splice_Leh)) return new EditionVariableData(constants.iULBranch_Splice_Leh, ULBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Lev: if(IsActive(constants.iULBranch_DC_Lev)) return new EditionVariableData(constants.iULBranch_DC_Lev, ULBranch_DC_Lev.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iULBranch_Splice_Lev)) return new EditionVariableData(constants.iULBranch_Splice_Lev, ULBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                      break;
            // The toe and heel lengths have a single DC index each and are converted like the
            // other lengths.
            case constants.Name_Bolts_Toe: if(IsActive(constants.iULBranch_DC_Toe_L)) return new EditionVariableData(constants.iULBranch_DC_Toe_L, ULBranch_DC_Toe_L.ToUnitSystem().ToSmartString()); break;			
            case constants.Name_Bolts_Heel: if(IsActive(constants.iULBranch_DC_Heel_L)) return new EditionVariableData(constants.iULBranch_DC_Heel_L, ULBranch_DC_Heel_L.ToUnitSystem().ToSmartString()); break;			
            // The claw angle is handed over unconverted, while the claw spacing and edge distances
            // that follow are converted to text.
            case constants.Name_Gusset_Angle: if(IsActive(constants.iULBranch_Claw_Angle)) return new EditionVariableData(constants.iULBranch_Claw_Angle, ULBranch_Claw_Angle); break;
            case constants.Name_Gusset_Material: if(IsActive(constants.iULBranch_Claw_Material)) return new EditionVariableData(constants.iULBranch_Claw_Material, ULBranch_Claw_Material); break;
            case constants.Name_Gusset_Bolts_bolt: if(IsActive(constants.iULBranch_Claw_Bolts_bolt)) return new EditionVariableData(constants.iULBranch_Claw_Bolts_bolt, ULBranch_Claw_Bolts_bolt); break;
            case constants.Name_Gusset_Bolts_spaV: if(IsActive(constants.iULBranch_Claw_Bolts_spaV)) return new EditionVariableData(constants.iULBranch_Claw_Bolts_spaV, ULBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_bolt_HT: if(IsActive(constants.iULBranch_Claw_Bolts_bolt_HT)) return new EditionVariableData(constants.iULBranch_Claw_Bolts_bolt_HT, LanguageReport.Description(ULBranch_Claw_Bolts_bolt_HT)); break;
            case constants.Name_Gusset_Bolts_Leh: if(IsActive(constants.iULBranch_Claw_Leh)) return new EditionVariableData(constants.iULBranch_Claw_Leh, ULBranch_Claw_Leh.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_Lev: if(IsActive(constants.iULBranch_Claw_Lev)) return new EditionVariableData(constants.iULBranch_Claw_Lev, ULBranch_Claw_Lev.ToUnitSystem().ToSmartString()); break;
            // When iULBranch_Splice_t is inactive, this entry breaks to the invalid marker even if
            // the DC thickness fields are active.
            case constants.Name_tBSplice: if(IsActive(constants.iULBranch_Splice_t)) return new EditionVariableData(constants.iULBranch_Splice_t, ULBranch_Splice_t.ToUnitSystem().ToSmartString()); break;
            default: throw new System.ArgumentException();
          }
          break; 
        // The lower-left location is listed before location 8 in source. Because switch labels are
        // distinct constants, this ordering does not affect dispatch.
        case 9: //cnfLLBranch
          switch(VariableName){
            case constants.Name_BranchSection: if(IsActive(constants.iLLBranch_Section)) return new EditionVariableData(constants.iLLBranch_Section, LLBranch_Section); break;
            case constants.Name_BranchMaterial: if(IsActive(constants.iLLBranch_Material)) return new EditionVariableData(constants.iLLBranch_Material, LLBranch_Material); break;
            // The DC end-tee connector material takes precedence over the splice material for this
            // branch as well.
            case constants.Name_BoltedSpliceMaterial: if(IsActive(constants.iLLBranch_DC_EndTeeConnectorMaterial)) return new EditionVariableData(constants.iLLBranch_DC_EndTeeConnectorMaterial, LLBranch_DC_EndTeeConnectorMaterial);
                      if(IsActive(constants.iLLBranch_Splice_Material)) return new EditionVariableData(constants.iLLBranch_Splice_Material, LLBranch_Splice_Material);
                      break;
            case constants.Name_T_Section: if(IsActive(constants.iLLBranch_DC_EndTeeSection)) return new EditionVariableData(constants.iLLBranch_DC_EndTeeSection, LLBranch_DC_EndTeeSection); break;
            // The single-index thickness entries give the invalid marker as soon as their one
            // index is inactive.
            case constants.Name_T_Thickness: if(IsActive(constants.iLLBranch_DC_EndTeePlateThickness)) return new EditionVariableData(constants.iLLBranch_DC_EndTeePlateThickness, LLBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_FlangePlate_Thk: if(IsActive(constants.iLLBranch_DC_EndFlangePlateThickness)) return new EditionVariableData(constants.iLLBranch_DC_EndFlangePlateThickness, LLBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Weld_Gusset: if(IsActive(constants.iLLBranch_DC_EndPlateThickness)) return new EditionVariableData(constants.iLLBranch_DC_EndPlateThickness, LLBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); break;
            // The DC end weld, then the DC weld. The first active one is returned without
            // conversion.
            case constants.Name_T_Weld: if(IsActive(constants.iLLBranch_DC_EndWeld)) return new EditionVariableData(constants.iLLBranch_DC_EndWeld, LLBranch_DC_EndWeld);
                      if(IsActive(constants.iLLBranch_DC_Weld)) return new EditionVariableData(constants.iLLBranch_DC_Weld, LLBranch_DC_Weld); break;
            // Trace for ObtainEditionVariableData(9, constants.Name_T_Size): with only
            // iLLBranch_DC_Weld_Size active, the first check fails and the second returns that
            // size converted to text with "z".
            case constants.Name_T_Size: if(IsActive(constants.iLLBranch_DC_EndWeldSize)) return new EditionVariableData(constants.iLLBranch_DC_EndWeldSize, LLBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                      if(IsActive(constants.iLLBranch_DC_Weld_Size)) return new EditionVariableData(constants.iLLBranch_DC_Weld_Size, LLBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                      break;
            case constants.Name_T_StemWeld_Size: if(IsActive(constants.iLLBranch_DC_EndTeeStemFlangeWeldSize)) return new EditionVariableData(constants.iLLBranch_DC_EndTeeStemFlangeWeldSize, LLBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); break;
            // The DC bolt is checked before the splice bolt, and the returned index identifies
            // which of the two was used.
            case constants.Name_Bolts_bolt: if(IsActive(constants.iLLBranch_DC_Bolts_bolt)) return new EditionVariableData(constants.iLLBranch_DC_Bolts_bolt, LLBranch_DC_Bolts_bolt);
                      if(IsActive(constants.iLLBranch_Splice_Bolts_bolt)) return new EditionVariableData(constants.iLLBranch_Splice_Bolts_bolt, LLBranch_Splice_Bolts_bolt);
                      break;
            // The HT description comes from the DC HT field when its index is active, and
            // otherwise from the splice HT field.
            case constants.Name_Bolts_bolt_HT: if(IsActive(constants.iLLBranch_DC_Bolts_bolt_HT)) return new EditionVariableData(constants.iLLBranch_DC_Bolts_bolt_HT, LanguageReport.Description(LLBranch_DC_Bolts_bolt_HT));
                      if(IsActive(constants.iLLBranch_Splice_Bolts_bolt_HT)) return new EditionVariableData(constants.iLLBranch_Splice_Bolts_bolt_HT, LanguageReport.Description(LLBranch_Splice_Bolts_bolt_HT));
                      break;
            case constants.Name_Bolts_spaH: if(IsActive(constants.iLLBranch_DC_Bolts_spaH)) return new EditionVariableData(constants.iLLBranch_DC_Bolts_spaH, LLBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLLBranch_Splice_Bolts_spaH)) return new EditionVariableData(constants.iLLBranch_Splice_Bolts_spaH, LLBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_spaV: if(IsActive(constants.iLLBranch_DC_Bolts_spaV)) return new EditionVariableData(constants.iLLBranch_DC_Bolts_spaV, LLBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLLBranch_Splice_Bolts_spaV)) return new EditionVariableData(constants.iLLBranch_Splice_Bolts_spaV, LLBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                      break;
            // The horizontal and vertical edge distances each follow the DC-then-splice order
            // before the lengths are converted.
            case constants.Name_Bolts_Leh: if(IsActive(constants.iLLBranch_DC_Leh)) return new EditionVariableData(constants.iLLBranch_DC_Leh, LLBranch_DC_Leh.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLLBranch_Splice_Leh)) return new EditionVariableData(constants.iLLBranch_Splice_Leh, LLBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Lev: if(IsActive(constants.iLLBranch_DC_Lev)) return new EditionVariableData(constants.iLLBranch_DC_Lev, LLBranch_DC_Lev.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLLBranch_Splice_Lev)) return new EditionVariableData(constants.iLLBranch_Splice_Lev, LLBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                      break;
            // The toe and heel are read only from their DC fields for this branch.
            case constants.Name_Bolts_Toe: if(IsActive(constants.iLLBranch_DC_Toe_L)) return new EditionVariableData(constants.iLLBranch_DC_Toe_L, LLBranch_DC_Toe_L.ToUnitSystem().ToSmartString()); break;			
            case constants.Name_Bolts_Heel: if(IsActive(constants.iLLBranch_DC_Heel_L)) return new EditionVariableData(constants.iLLBranch_DC_Heel_L, LLBranch_DC_Heel_L.ToUnitSystem().ToSmartString()); break;			
            // The claw angle, material and bolt are passed as stored, each behind its own index
            // check.
            case constants.Name_Gusset_Angle: if(IsActive(constants.iLLBranch_Claw_Angle)) return new EditionVariableData(constants.iLLBranch_Claw_Angle, LLBranch_Claw_Angle); break;
            case constants.Name_Gusset_Material: if(IsActive(constants.iLLBranch_Claw_Material)) return new EditionVariableData(constants.iLLBranch_Claw_Material, LLBranch_Claw_Material); break;
            case constants.Name_Gusset_Bolts_bolt: if(IsActive(constants.iLLBranch_Claw_Bolts_bolt)) return new EditionVariableData(constants.iLLBranch_Claw_Bolts_bolt, LLBranch_Claw_Bolts_bolt); break;
            case constants.Name_Gusset_Bolts_spaV: if(IsActive(constants.iLLBranch_Claw_Bolts_spaV)) return new EditionVariableData(constants.iLLBranch_Claw_Bolts_spaV, LLBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_bolt_HT: if(IsActive(constants.iLLBranch_Claw_Bolts_bolt_HT)) return new EditionVariableData(constants.iLLBranch_Claw_Bolts_bolt_HT, LanguageReport.Description(LLBranch_Claw_Bolts_bolt_HT)); break;
            case constants.Name_Gusset_Bolts_Leh: if(IsActive(constants.iLLBranch_Claw_Leh)) return new EditionVariableData(constants.iLLBranch_Claw_Leh, LLBranch_Claw_Leh.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_Lev: if(IsActive(constants.iLLBranch_Claw_Lev)) return new EditionVariableData(constants.iLLBranch_Claw_Lev, LLBranch_Claw_Lev.ToUnitSystem().ToSmartString()); break;
            // The splice thickness is the last name in the list. Anything not listed above reaches
            // the default and throws.
            case constants.Name_tBSplice: if(IsActive(constants.iLLBranch_Splice_t)) return new EditionVariableData(constants.iLLBranch_Splice_t, LLBranch_Splice_t.ToUnitSystem().ToSmartString()); break;
            default: throw new System.ArgumentException();
          }
          break;
        // The lower branch block uses the LBranch_ prefix. As in the other branch blocks, a known
        // name with no active candidate ends at the shared CreateAsInvalid return.
        case 8: //cnfLBranch
          switch(VariableName){
            case constants.Name_BranchSection: if(IsActive(constants.iLBranch_Section)) return new EditionVariableData(constants.iLBranch_Section, LBranch_Section); break;
            case constants.Name_BranchMaterial: if(IsActive(constants.iLBranch_Material)) return new EditionVariableData(constants.iLBranch_Material, LBranch_Material); break;
            // The DC end-tee connector material wins over the splice material when both indices
            // are active.
            case constants.Name_BoltedSpliceMaterial: if(IsActive(constants.iLBranch_DC_EndTeeConnectorMaterial)) return new EditionVariableData(constants.iLBranch_DC_EndTeeConnectorMaterial, LBranch_DC_EndTeeConnectorMaterial);
                      if(IsActive(constants.iLBranch_Splice_Material)) return new EditionVariableData(constants.iLBranch_Splice_Material, LBranch_Splice_Material);
                      break;
            case constants.Name_T_Section: if(IsActive(constants.iLBranch_DC_EndTeeSection)) return new EditionVariableData(constants.iLBranch_DC_EndTeeSection, LBranch_DC_EndTeeSection); break;
            case constants.Name_T_Thickness: if(IsActive(constants.iLBranch_DC_EndTeePlateThickness)) return new EditionVariableData(constants.iLBranch_DC_EndTeePlateThickness, LBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_FlangePlate_Thk: if(IsActive(constants.iLBranch_DC_EndFlangePlateThickness)) return new EditionVariableData(constants.iLBranch_DC_EndFlangePlateThickness, LBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Weld_Gusset: if(IsActive(constants.iLBranch_DC_EndPlateThickness)) return new EditionVariableData(constants.iLBranch_DC_EndPlateThickness, LBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); break;
            // The weld lookup tries iLBranch_DC_EndWeld and then iLBranch_DC_Weld before giving
            // up.
            case constants.Name_T_Weld: if(IsActive(constants.iLBranch_DC_EndWeld)) return new EditionVariableData(constants.iLBranch_DC_EndWeld, LBranch_DC_EndWeld);
                      if(IsActive(constants.iLBranch_DC_Weld)) return new EditionVariableData(constants.iLBranch_DC_Weld, LBranch_DC_Weld); break;
            case constants.Name_T_Size: if(IsActive(constants.iLBranch_DC_EndWeldSize)) return new EditionVariableData(constants.iLBranch_DC_EndWeldSize, LBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                      if(IsActive(constants.iLBranch_DC_Weld_Size)) return new EditionVariableData(constants.iLBranch_DC_Weld_Size, LBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                      break;
            case constants.Name_T_StemWeld_Size: if(IsActive(constants.iLBranch_DC_EndTeeStemFlangeWeldSize)) return new EditionVariableData(constants.iLBranch_DC_EndTeeStemFlangeWeldSize, LBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); break;
            // Example: with both iLBranch_DC_Bolts_bolt and iLBranch_Splice_Bolts_bolt active, the
            // DC bolt is returned and the splice check is never evaluated.
            case constants.Name_Bolts_bolt: if(IsActive(constants.iLBranch_DC_Bolts_bolt)) return new EditionVariableData(constants.iLBranch_DC_Bolts_bolt, LBranch_DC_Bolts_bolt);
                      if(IsActive(constants.iLBranch_Splice_Bolts_bolt)) return new EditionVariableData(constants.iLBranch_Splice_Bolts_bolt, LBranch_Splice_Bolts_bolt);
                      break;
            case constants.Name_Bolts_bolt_HT: if(IsActive(constants.iLBranch_DC_Bolts_bolt_HT)) return new EditionVariableData(constants.iLBranch_DC_Bolts_bolt_HT, LanguageReport.Description(LBranch_DC_Bolts_bolt_HT));
                      if(IsActive(constants.iLBranch_Splice_Bolts_bolt_HT)) return new EditionVariableData(constants.iLBranch_Splice_Bolts_bolt_HT, LanguageReport.Description(LBranch_Splice_Bolts_bolt_HT));
                      break;
            // Each spacing value is converted with ToUnitSystem and ToSmartString only on the path
            // that actually returns it, so an inactive field is never converted.
            case constants.Name_Bolts_spaH: if(IsActive(constants.iLBranch_DC_Bolts_spaH)) return new EditionVariableData(constants.iLBranch_DC_Bolts_spaH, LBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLBranch_Splice_Bolts_spaH)) return new EditionVariableData(constants.iLBranch_Splice_Bolts_spaH, LBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_spaV: if(IsActive(constants.iLBranch_DC_Bolts_spaV)) return new EditionVariableData(constants.iLBranch_DC_Bolts_spaV, LBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLBranch_Splice_Bolts_spaV)) return new EditionVariableData(constants.iLBranch_Splice_Bolts_spaV, LBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Leh: if(IsActive(constants.iLBranch_DC_Leh)) return new EditionVariableData(constants.iLBranch_DC_Leh, LBranch_DC_Leh.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLBranch_Splice_Leh)) return new EditionVariableData(constants.iLBranch_Splice_Leh, LBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Lev: if(IsActive(constants.iLBranch_DC_Lev)) return new EditionVariableData(constants.iLBranch_DC_Lev, LBranch_DC_Lev.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLBranch_Splice_Lev)) return new EditionVariableData(constants.iLBranch_Splice_Lev, LBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                      break;
            // These toe and heel entries use their DC indices alone.
            case constants.Name_Bolts_Toe: if(IsActive(constants.iLBranch_DC_Toe_L)) return new EditionVariableData(constants.iLBranch_DC_Toe_L, LBranch_DC_Toe_L.ToUnitSystem().ToSmartString()); break;			
            case constants.Name_Bolts_Heel: if(IsActive(constants.iLBranch_DC_Heel_L)) return new EditionVariableData(constants.iLBranch_DC_Heel_L, LBranch_DC_Heel_L.ToUnitSystem().ToSmartString()); break;			
            // The claw group entries here mirror the other branches: one index each, HT through
            // LanguageReport.Description, and lengths converted to text.
            case constants.Name_Gusset_Angle: if(IsActive(constants.iLBranch_Claw_Angle)) return new EditionVariableData(constants.iLBranch_Claw_Angle, LBranch_Claw_Angle); break;
            case constants.Name_Gusset_Material: if(IsActive(constants.iLBranch_Claw_Material)) return new EditionVariableData(constants.iLBranch_Claw_Material, LBranch_Claw_Material); break;
            case constants.Name_Gusset_Bolts_bolt: if(IsActive(constants.iLBranch_Claw_Bolts_bolt)) return new EditionVariableData(constants.iLBranch_Claw_Bolts_bolt, LBranch_Claw_Bolts_bolt); break;
            case constants.Name_Gusset_Bolts_spaV: if(IsActive(constants.iLBranch_Claw_Bolts_spaV)) return new EditionVariableData(constants.iLBranch_Claw_Bolts_spaV, LBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_bolt_HT: if(IsActive(constants.iLBranch_Claw_Bolts_bolt_HT)) return new EditionVariableData(constants.iLBranch_Claw_Bolts_bolt_HT, LanguageReport.Description(LBranch_Claw_Bolts_bolt_HT)); break;
            case constants.Name_Gusset_Bolts_Leh: if(IsActive(constants.iLBranch_Claw_Leh)) return new EditionVariableData(constants.iLBranch_Claw_Leh, LBranch_Claw_Leh.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_Lev: if(IsActive(constants.iLBranch_Claw_Lev)) return new EditionVariableData(constants.iLBranch_Claw_Lev, LBranch_Claw_Lev.ToUnitSystem().ToSmartString()); break;
            // The splice thickness is returned only under this name, converted to text with the
            // iLBranch_Splice_t index.
            case constants.Name_tBSplice: if(IsActive(constants.iLBranch_Splice_t)) return new EditionVariableData(constants.iLBranch_Splice_t, LBranch_Splice_t.ToUnitSystem().ToSmartString()); break;
            default: throw new System.ArgumentException();
          }
          break;
        // The lower-right branch block applies the shared branch mapping to fields prefixed
        // LRBranch_.
        case 10: //cnfLRBranch
          switch(VariableName){
            case constants.Name_BranchSection: if(IsActive(constants.iLRBranch_Section)) return new EditionVariableData(constants.iLRBranch_Section, LRBranch_Section); break;
            case constants.Name_BranchMaterial: if(IsActive(constants.iLRBranch_Material)) return new EditionVariableData(constants.iLRBranch_Material, LRBranch_Material); break;
            // When iLRBranch_DC_EndTeeConnectorMaterial is active, LRBranch_Splice_Material is
            // never reported through this name.
            case constants.Name_BoltedSpliceMaterial: if(IsActive(constants.iLRBranch_DC_EndTeeConnectorMaterial)) return new EditionVariableData(constants.iLRBranch_DC_EndTeeConnectorMaterial, LRBranch_DC_EndTeeConnectorMaterial);
                      if(IsActive(constants.iLRBranch_Splice_Material)) return new EditionVariableData(constants.iLRBranch_Splice_Material, LRBranch_Splice_Material);
                      break;
            case constants.Name_T_Section: if(IsActive(constants.iLRBranch_DC_EndTeeSection)) return new EditionVariableData(constants.iLRBranch_DC_EndTeeSection, LRBranch_DC_EndTeeSection); break;
            case constants.Name_T_Thickness: if(IsActive(constants.iLRBranch_DC_EndTeePlateThickness)) return new EditionVariableData(constants.iLRBranch_DC_EndTeePlateThickness, LRBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_FlangePlate_Thk: if(IsActive(constants.iLRBranch_DC_EndFlangePlateThickness)) return new EditionVariableData(constants.iLRBranch_DC_EndFlangePlateThickness, LRBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Weld_Gusset: if(IsActive(constants.iLRBranch_DC_EndPlateThickness)) return new EditionVariableData(constants.iLRBranch_DC_EndPlateThickness, LRBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); break;
            // The end-weld and weld candidates are checked in order, and the weld object is
            // returned unconverted.
            case constants.Name_T_Weld: if(IsActive(constants.iLRBranch_DC_EndWeld)) return new EditionVariableData(constants.iLRBranch_DC_EndWeld, LRBranch_DC_EndWeld);
                      if(IsActive(constants.iLRBranch_DC_Weld)) return new EditionVariableData(constants.iLRBranch_DC_Weld, LRBranch_DC_Weld); break;
            // The end weld size and the weld size are each converted to text and carry "z"; the
            // first active one is returned.
            case constants.Name_T_Size: if(IsActive(constants.iLRBranch_DC_EndWeldSize)) return new EditionVariableData(constants.iLRBranch_DC_EndWeldSize, LRBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString(), "z");
                      if(IsActive(constants.iLRBranch_DC_Weld_Size)) return new EditionVariableData(constants.iLRBranch_DC_Weld_Size, LRBranch_DC_Weld_Size.ToUnitSystem().ToSmartString(), "z");
                      break;
            case constants.Name_T_StemWeld_Size: if(IsActive(constants.iLRBranch_DC_EndTeeStemFlangeWeldSize)) return new EditionVariableData(constants.iLRBranch_DC_EndTeeStemFlangeWeldSize, LRBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); break;
            // The DC bolt takes priority over the splice bolt, and the matching index travels with
            // the returned value.
            case constants.Name_Bolts_bolt: if(IsActive(constants.iLRBranch_DC_Bolts_bolt)) return new EditionVariableData(constants.iLRBranch_DC_Bolts_bolt, LRBranch_DC_Bolts_bolt);
                      if(IsActive(constants.iLRBranch_Splice_Bolts_bolt)) return new EditionVariableData(constants.iLRBranch_Splice_Bolts_bolt, LRBranch_Splice_Bolts_bolt);
                      break;
            case constants.Name_Bolts_bolt_HT: if(IsActive(constants.iLRBranch_DC_Bolts_bolt_HT)) return new EditionVariableData(constants.iLRBranch_DC_Bolts_bolt_HT, LanguageReport.Description(LRBranch_DC_Bolts_bolt_HT));
                      if(IsActive(constants.iLRBranch_Splice_Bolts_bolt_HT)) return new EditionVariableData(constants.iLRBranch_Splice_Bolts_bolt_HT, LanguageReport.Description(LRBranch_Splice_Bolts_bolt_HT));
                      break;
            case constants.Name_Bolts_spaH: if(IsActive(constants.iLRBranch_DC_Bolts_spaH)) return new EditionVariableData(constants.iLRBranch_DC_Bolts_spaH, LRBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLRBranch_Splice_Bolts_spaH)) return new EditionVariableData(constants.iLRBranch_Splice_Bolts_spaH, LRBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_spaV: if(IsActive(constants.iLRBranch_DC_Bolts_spaV)) return new EditionVariableData(constants.iLRBranch_DC_Bolts_spaV, LRBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLRBranch_Splice_Bolts_spaV)) return new EditionVariableData(constants.iLRBranch_Splice_Bolts_spaV, LRBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                      break;
            // The DC edge distance is preferred. The splice edge distance is returned only when
            // the DC index is inactive.
            case constants.Name_Bolts_Leh: if(IsActive(constants.iLRBranch_DC_Leh)) return new EditionVariableData(constants.iLRBranch_DC_Leh, LRBranch_DC_Leh.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLRBranch_Splice_Leh)) return new EditionVariableData(constants.iLRBranch_Splice_Leh, LRBranch_Splice_Leh.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Lev: if(IsActive(constants.iLRBranch_DC_Lev)) return new EditionVariableData(constants.iLRBranch_DC_Lev, LRBranch_DC_Lev.ToUnitSystem().ToSmartString());
                      if(IsActive(constants.iLRBranch_Splice_Lev)) return new EditionVariableData(constants.iLRBranch_Splice_Lev, LRBranch_Splice_Lev.ToUnitSystem().ToSmartString());
                      break;
            case constants.Name_Bolts_Toe: if(IsActive(constants.iLRBranch_DC_Toe_L)) return new EditionVariableData(constants.iLRBranch_DC_Toe_L, LRBranch_DC_Toe_L.ToUnitSystem().ToSmartString()); break;			
            case constants.Name_Bolts_Heel: if(IsActive(constants.iLRBranch_DC_Heel_L)) return new EditionVariableData(constants.iLRBranch_DC_Heel_L, LRBranch_DC_Heel_L.ToUnitSystem().ToSmartString()); break;			
            // The claw angle is passed as stored, and the remaining claw entries below follow the
            // pattern used in the other branches.
            case constants.Name_Gusset_Angle: if(IsActive(constants.iLRBranch_Claw_Angle)) return new EditionVariableData(constants.iLRBranch_Claw_Angle, LRBranch_Claw_Angle); break;
            case constants.Name_Gusset_Material: if(IsActive(constants.iLRBranch_Claw_Material)) return new EditionVariableData(constants.iLRBranch_Claw_Material, LRBranch_Claw_Material); break;
            case constants.Name_Gusset_Bolts_bolt: if(IsActive(constants.iLRBranch_Claw_Bolts_bolt)) return new EditionVariableData(constants.iLRBranch_Claw_Bolts_bolt, LRBranch_Claw_Bolts_bolt); break;
            case constants.Name_Gusset_Bolts_spaV: if(IsActive(constants.iLRBranch_Claw_Bolts_spaV)) return new EditionVariableData(constants.iLRBranch_Claw_Bolts_spaV, LRBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_bolt_HT: if(IsActive(constants.iLRBranch_Claw_Bolts_bolt_HT)) return new EditionVariableData(constants.iLRBranch_Claw_Bolts_bolt_HT, LanguageReport.Description(LRBranch_Claw_Bolts_bolt_HT)); break;
            case constants.Name_Gusset_Bolts_Leh: if(IsActive(constants.iLRBranch_Claw_Leh)) return new EditionVariableData(constants.iLRBranch_Claw_Leh, LRBranch_Claw_Leh.ToUnitSystem().ToSmartString()); break;
            case constants.Name_Gusset_Bolts_Lev: if(IsActive(constants.iLRBranch_Claw_Lev)) return new EditionVariableData(constants.iLRBranch_Claw_Lev, LRBranch_Claw_Lev.ToUnitSystem().ToSmartString()); break;
            // The splice thickness has a single candidate index. An inactive index gives the
            // invalid marker, not an exception.
            case constants.Name_tBSplice: if(IsActive(constants.iLRBranch_Splice_t)) return new EditionVariableData(constants.iLRBranch_Splice_t, LRBranch_Splice_t.ToUnitSystem().ToSmartString()); break;
            default: throw new System.ArgumentException();
          }
          break;
        // The upper chord-connection location accepts only the weld and weld-size names, mapped to
        // the UChordCnx_DW_BP_welds_ fields. Branch names such as Name_BranchSection throw here.
        case 21: //cnfUChordCnx
           switch(VariableName){
            // The weld value is returned as stored, behind its single index check.
            case constants.Name_T_Weld: if(IsActive(constants.iUChordCnx_DW_BP_welds_Weld)) return new EditionVariableData(constants.iUChordCnx_DW_BP_welds_Weld, UChordCnx_DW_BP_welds_Weld); break;
            // The weld size is converted to unit-system text and given the same "z" argument as
            // the branch weld sizes.
            case constants.Name_T_Size: if(IsActive(constants.iUChordCnx_DW_BP_welds_Weld_Size)) return new EditionVariableData(constants.iUChordCnx_DW_BP_welds_Weld_Size, UChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z"); break;
            default: throw new System.ArgumentException();
          }
          break;
        // The lower chord connection mirrors the upper one, with fields prefixed
        // LChordCnx_DW_BP_welds_.
        case 22: //cnfLChordCnx
          switch(VariableName){
            // A single index is checked for the weld. When it is inactive, the break leads to the
            // invalid marker.
            case constants.Name_T_Weld: if(IsActive(constants.iLChordCnx_DW_BP_welds_Weld)) return new EditionVariableData(constants.iLChordCnx_DW_BP_welds_Weld, LChordCnx_DW_BP_welds_Weld); break;
            // The weld size is converted and tagged with "z", exactly as for the upper chord
            // connection.
            case constants.Name_T_Size: if(IsActive(constants.iLChordCnx_DW_BP_welds_Weld_Size)) return new EditionVariableData(constants.iLChordCnx_DW_BP_welds_Weld_Size, LChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z"); break;
            default: throw new System.ArgumentException();
          }
          break;
        // Any location code not listed above is rejected here, whatever VariableName holds; for
        // example, location 3 always throws.
        default:
          throw new System.ArgumentException();
      }
      // Reached only for a handled location and a listed name whose candidate indices all reported
      // inactive. In that case the caller gets the invalid marker rather than null or an
      // exception.
      return EditionVariableData.CreateAsInvalid();
    }
   }
}
