/*
 * Maps a pair of integer codes, a joint location and a variable number, to the display data for
 * one editable connection variable of GPlateCBB. The single method runs a two-level switch: the
 * outer level picks the location, the inner level picks the variable, and each inner case checks
 * one or two candidate ids with IsActive before it builds an EditionVariableData from a member of
 * the same object. Length members go through ToUnitSystem and then ToSmartString, HT and VertSlot
 * members go through LanguageReport.Description, and the remaining text members are passed as
 * stored. An unlisted location or variable throws, while a listed pair whose candidates are all
 * inactive ends in EditionVariableData.CreateAsInvalid. The method keeps no state of its own, so
 * its result depends only on the two arguments, on what IsActive reports and on the current member
 * values.
 */
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using SteelConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Returns the display data for one editable variable, picked first by joint Location and
        /// then by VariableName. An unknown Location, or a VariableName not listed under a known
        /// Location, throws ArgumentException. A known pair whose candidate IDs are all inactive
        /// falls through to the invalid result at the end. In every branch the id passed to
        /// IsActive is the same id passed to EditionVariableData, so the returned data always names
        /// the id that was checked.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData( int Location, int VariableName )
        {
            // Passed for the text arguments that a variable does not use. Only some weld-size
            // entries put "z" in the first text slot instead.
            const string NoText = null;

            // The Location cases are not in numeric order. A switch does not depend on case order,
            // so a new location can go anywhere, but its number must not repeat an existing case.
            switch( Location )
            {
                // Column: only its section and material are editable here.
                case 0:
                    // The inner switch on VariableName runs only after Location has matched 0.
                    // Column section and material are reached through VariableName 35 and 36, and
                    // no other location in this method lists those two numbers. Sending 35 or 36
                    // with any other Location therefore ends in that location's default and
                    // throws, rather than returning the column values.
                    switch( VariableName )
                    {
                        // Section and material strings are passed as stored, with no unit
                        // conversion.
                        case 35:
                            // IsActive is called before the member is read, so Column_Section is
                            // touched only when id 18 passes. Example: Location 0, VariableName 35
                            // with id 18 active returns data for 18 carrying the column section
                            // string. With 18 inactive, control breaks out of both switches and
                            // the caller receives the invalid marker.
                            if( IsActive( 18 ) )
                                return new EditionVariableData( 18, Column_Section, NoText, NoText );
                            // This break leaves only the inner switch. The outer break that
                            // follows it is what carries control down to the final return. C# does
                            // not allow one case section to fall into the next, so every case here
                            // must end in a return, break or throw, and leaving one out is a
                            // compile error, not a silent fall-through.
                            break;
                        // Column material follows the same single-candidate pattern with id 19,
                        // one above the section's 18. Because there is only one candidate, an
                        // inactive 19 always gives the invalid result for this pair, whatever
                        // other ids report.
                        case 36:
                            if( IsActive( 19 ) )
                                return new EditionVariableData( 19, Column_Material, NoText, NoText );
                            break;
                        default:
                            // Each inner default throws, so a VariableName meant for another
                            // location is rejected here rather than returned as invalid.
                            throw new System.ArgumentException();
                    }
                    // Reached only when the matching id is inactive, which leads to the invalid
                    // result below.
                    break;

                // Locations 2 and 1 use the same VariableName numbers (15 and 16) for different
                // beams. The outer Location is what keeps them apart.
                case 2:
                    // The beam locations list only VariableName 15 and 16. Any other number,
                    // including the column numbers 35 and 36, throws here, so a caller cannot
                    // reach column data by passing a beam location.
                    switch( VariableName )
                    {
                        case 15:
                            // Example: Location 2, VariableName 15 with id 23 active yields id 23
                            // and RightBeam_Section. The same VariableName at Location 1 checks 26
                            // instead, so each beam's entries depend on their own ids and the two
                            // can be active or inactive independently.
                            if( IsActive( 23 ) )
                                return new EditionVariableData( 23, RightBeam_Section, NoText, NoText );
                            break;
                        // On each beam the material id is one above its section id: 23 and 24 on
                        // this side, 26 and 27 on the other. Id 25 is not checked anywhere in this
                        // method, so the two beam ranges do not touch.
                        case 16:
                            if( IsActive( 24 ) )
                                return new EditionVariableData( 24, RightBeam_Material, NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // This mirrors location 2 but uses the left-beam fields and the 26/27 IDs.
                case 1:
                    switch( VariableName )
                    {
                        case 15:
                            // In every branch the id in the IsActive call and the id passed to
                            // EditionVariableData are the same literal. When a branch is copied
                            // from one location to another, both numbers have to change together.
                            // Changing only one would return data naming an id other than the one
                            // IsActive approved.
                            if( IsActive( 26 ) )
                                return new EditionVariableData( 26, LeftBeam_Section, NoText, NoText );
                            break;
                        case 16:
                            if( IsActive( 27 ) )
                                return new EditionVariableData( 27, LeftBeam_Material, NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Right column connection. Many VariableName values here have two candidate IDs,
                // one for each connection style. The first id that IsActive reports wins. If both
                // were active, the second would never be shown, so the order of the checks sets
                // which one is preferred.
                case 19:
                    // Location 19 has the longest list. VariableNames 50, 6, 2, 1, 4, 5, 37, 54,
                    // 30, 31, 32, 26, 29 and 28 have two candidates, and the rest have one. In
                    // every two-candidate pair the smaller id is tried first, for example 84
                    // before 131 and 97 before 115, so the lower-numbered style takes precedence
                    // whenever both are active.
                    switch( VariableName )
                    {
                        // Lengths go through ToUnitSystem() before ToSmartString(), so the text
                        // follows the current unit system rather than the stored units.
                        case 50:
                            // Example: Location 19, VariableName 50. If 84 is active, the result
                            // names 84 and RColCnx_SP_tp. If 84 is off and 131 is on, it names 131
                            // and RightColumnTp. If both are off, control breaks out and
                            // CreateAsInvalid supplies the result.
                            if( IsActive( 84 ) )
                                return new EditionVariableData( 84, RColCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            // The second check runs only when the first one failed, because the
                            // first return leaves the method at once. RightColumnTp is therefore
                            // read and converted only when 84 is inactive and 131 is active. Its
                            // conversion chain is never evaluated when the first candidate wins.
                            if( IsActive( 131 ) )
                                return new EditionVariableData( 131, RightColumnTp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 6:
                            // The bolt entry under VariableName 6 tries the RColCnx_SP_BP member
                            // with id 86 and then the RColCnx_CA_BP member with id 117. Both go in
                            // as stored strings, with no conversion chain or Description call.
                            if( IsActive( 86 ) )
                                return new EditionVariableData( 86, RColCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 117 ) )
                                return new EditionVariableData( 117, RColCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        // Bolt HT and VertSlot values are shown through
                        // LanguageReport.Description, which turns the stored value into localized
                        // text instead of printing it raw.
                        case 9:
                            // VariableName 9 has only the SP candidate, 87. The CA counterpart of
                            // the same member kind is reached separately through VariableName 7
                            // with id 118. So for HT the two styles are split across two
                            // VariableNames, while spacing and edge distances share one
                            // VariableName with a fallback.
                            if( IsActive( 87 ) )
                                return new EditionVariableData( 87, LanguageReport.Description( RColCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            // VariableName 10 pairs with VariableName 8 in the same way. Under 10
                            // the SP VertSlot member is read with id 88, and under 8 the CA
                            // VertSlot member is read with id 119. A caller that wants the
                            // VertSlot value for either style has to ask for both numbers.
                            if( IsActive( 88 ) )
                                return new EditionVariableData( 88, LanguageReport.Description( RColCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // For spacing, VariableName 2 reads the spaH members and VariableName
                            // 1 reads the spaV members. On this side both candidates in each pair
                            // read the same direction: SP spaH then CA spaH under 2, and SP spaV
                            // then CA spaV under 1.
                            if( IsActive( 91 ) )
                                return new EditionVariableData( 91, RColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 122 ) )
                                return new EditionVariableData( 122, RColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            // Example: VariableName 1 with 92 off and 123 on returns 123 and
                            // RColCnx_CA_BP_bolts_spaV after ToUnitSystem and ToSmartString. With
                            // 92 on, the CA member is never read, even if 123 is also on.
                            if( IsActive( 92 ) )
                                return new EditionVariableData( 92, RColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 123 ) )
                                return new EditionVariableData( 123, RColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // VariableName 4 reads the Lev members and 5 reads the Leh members.
                            // The CA ids do not follow the VariableName order: 125 sits under 4
                            // and 124 under 5. Each id has to be copied exactly as written rather
                            // than worked out from its neighbours.
                            if( IsActive( 93 ) )
                                return new EditionVariableData( 93, RColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 125 ) )
                                return new EditionVariableData( 125, RColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 94 ) )
                                return new EditionVariableData( 94, RColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 124 ) )
                                return new EditionVariableData( 124, RColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            // VariableName 84 has a single SP candidate, id 95, and no CA fallback
                            // at this location. With 95 inactive the result is always the invalid
                            // marker, whatever other ids report.
                            if( IsActive( 95 ) )
                                return new EditionVariableData( 95, RColCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // Here, and at locations 19 and 20 only, weld sizes pass "z" as the first
                        // text argument. The same kinds of weld sizes at other locations pass
                        // NoText.
                        case 37:
                            // The weld size under VariableName 37 tries the SP-side member with 97
                            // and then the CA-side member with 115. Both branches pass the literal
                            // "z" in the first text slot and NoText in the second, so the text
                            // arguments are the same whichever candidate wins.
                            if( IsActive( 97 ) )
                                return new EditionVariableData( 97, RColCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z", NoText );
                            if( IsActive( 115 ) )
                                return new EditionVariableData( 115, RColCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        // Angle, material and bolt entries are plain strings and are passed
                        // without conversion.
                        case 53:
                            // VariableName 53 has only a CA candidate, id 99, read as stored. With
                            // 99 off, the pair gives the invalid result.
                            if( IsActive( 99 ) )
                                return new EditionVariableData( 99, RColCnx_CA_Angle, NoText, NoText );
                            break;
                        case 54:
                            // VariableName 54 pairs RColCnx_CA_Material, id 100, with
                            // RightColumnEndplateMaterial, id 130. No SP material member is read
                            // anywhere under location 19, so the SP style has no material entry
                            // here.
                            if( IsActive( 100 ) )
                                return new EditionVariableData( 100, RColCnx_CA_Material, NoText, NoText );
                            if( IsActive( 130 ) )
                                return new EditionVariableData( 130, RightColumnEndplateMaterial, NoText, NoText );
                            break;
                        // From here on, the second candidate in each pair reads from the
                        // RightColumn* end-plate fields rather than from the RColCnx_* fields.
                        case 30:
                            // Example: VariableName 30 with 105 off and 143 on returns 143 and
                            // RightColumnBolt as stored. With 105 on, RColCnx_CA_SP_bolts_bolt is
                            // returned and RightColumnBolt is not read.
                            if( IsActive( 105 ) )
                                return new EditionVariableData( 105, RColCnx_CA_SP_bolts_bolt, NoText, NoText );
                            if( IsActive( 143 ) )
                                return new EditionVariableData( 143, RightColumnBolt, NoText, NoText );
                            break;
                        case 31:
                            // Both candidates of VariableName 31 pass through
                            // LanguageReport.Description: id 106 with the RColCnx_CA_SP HT member
                            // and id 144 with the RightColumnColumnPlate HT member. Each branch
                            // makes its own Description call, so a type change to one member
                            // affects only the overload chosen in that branch.
                            if( IsActive( 106 ) )
                                return new EditionVariableData( 106, LanguageReport.Description( RColCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            if( IsActive( 144 ) )
                                return new EditionVariableData( 144, LanguageReport.Description( RightColumnColumnPlateBoltsBoltHT ), NoText, NoText );
                            break;
                        case 32:
                            // VariableName 32 mirrors 31 using the VertSlot members, with 107
                            // tried before 145.
                            if( IsActive( 107 ) )
                                return new EditionVariableData( 107, LanguageReport.Description( RColCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            if( IsActive( 145 ) )
                                return new EditionVariableData( 145, LanguageReport.Description( RightColumnColumnPlateBoltsBoltVertSlot ), NoText, NoText );
                            break;
                        case 26:
                            // VariableName 26, horizontal spacing in this group, tries 110 and
                            // then falls back to RightColumnSpaH under 148. VariableName 25, the
                            // vertical spacing, has only the CA candidate 111 and no RightColumn
                            // fallback, unlike 26, 28 and 29.
                            if( IsActive( 110 ) )
                                return new EditionVariableData( 110, RColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 148 ) )
                                return new EditionVariableData( 148, RightColumnSpaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 111 ) )
                                return new EditionVariableData( 111, RColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            // Edge distances use 29 for Leh, with 112 and then 150, and 28 for
                            // Lev, with 113 and then 149. As with VariableNames 4 and 5, the
                            // fallback ids run opposite to the VariableNames: 150 under 29 and 149
                            // under 28.
                            if( IsActive( 112 ) )
                                return new EditionVariableData( 112, RColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 150 ) )
                                return new EditionVariableData( 150, RightColumnLeh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 113 ) )
                                return new EditionVariableData( 113, RColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 149 ) )
                                return new EditionVariableData( 149, RightColumnLev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // VariableNames 7 and 8 carry the CA_BP HT and VertSlot members that 9
                            // and 10 leave out, each with a single id, 118 and 119. An inactive id
                            // in either case leads straight to the invalid result.
                            if( IsActive( 118 ) )
                                return new EditionVariableData( 118, LanguageReport.Description( RColCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 119 ) )
                                return new EditionVariableData( 119, LanguageReport.Description( RColCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            // VariableName 11 reads the CA_BP weld size under id 127 and also
                            // passes "z" in the first text slot. There is no SP candidate for it,
                            // so an inactive 127 always gives the invalid marker.
                            if( IsActive( 127 ) )
                                return new EditionVariableData( 127, RColCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        // The remaining right-column cases have a single candidate each, so one
                        // inactive id leads straight to the invalid result.
                        case 95:
                            // VariableName 95 reads RightColumnFlushExtensionDistance under id
                            // 133, with the same conversion chain as the other lengths. This
                            // number is listed only at locations 19 and 20, so location 12 and the
                            // other connection locations throw on it.
                            if( IsActive( 133 ) )
                                return new EditionVariableData( 133, RightColumnFlushExtensionDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 41:
                            // VariableNames 41, 42 and 43 read three separate RightColumn weld
                            // sizes under ids 137, 140 and 142, all with "z" in the first text
                            // slot. These numbers exist only at locations 19 and 20, so sending
                            // them with any other Location throws.
                            if( IsActive( 137 ) )
                                return new EditionVariableData( 137, RightColumnBeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 42:
                            if( IsActive( 140 ) )
                                return new EditionVariableData( 140, RightColumnBeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 43:
                            if( IsActive( 142 ) )
                                return new EditionVariableData( 142, RightColumnWebShearWeldSize.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 33:
                            // VariableNames 33 and 34 read the RightColumnEndPlate HT and VertSlot
                            // members under 146 and 147. They are distinct from 31 and 32, whose
                            // fallbacks read the RightColumnColumnPlate members, so four separate
                            // numbers cover the two plates.
                            if( IsActive( 146 ) )
                                return new EditionVariableData( 146, LanguageReport.Description( RightColumnEndPlateBoltsBoltHT ), NoText, NoText );
                            break;
                        case 34:
                            if( IsActive( 147 ) )
                                return new EditionVariableData( 147, LanguageReport.Description( RightColumnEndPlateBoltsBoltVertSlot ), NoText, NoText );
                            break;
                        case 91:
                            // VariableNames 87 to 94 read eight RightColumn distances with one id
                            // each, from 152 to 162. The cases are listed as 91, 87, 88, 92, 89,
                            // 93, 94 and 90, but as in the outer switch the listing order has no
                            // effect on which case runs. The ids 151, 154, 157 and 160 inside that
                            // range are not checked anywhere in this method.
                            if( IsActive( 152 ) )
                                return new EditionVariableData( 152, RightColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 87:
                            // Example: Location 19, VariableName 87 with 153 active returns 153
                            // and RightColumnOuterTopBoltBeamFlangeDistance after the conversion
                            // chain. With 153 inactive, the pair gives the invalid result.
                            if( IsActive( 153 ) )
                                return new EditionVariableData( 153, RightColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 88:
                            if( IsActive( 155 ) )
                                return new EditionVariableData( 155, RightColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 92:
                            if( IsActive( 156 ) )
                                return new EditionVariableData( 156, RightColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 89:
                            if( IsActive( 158 ) )
                                return new EditionVariableData( 158, RightColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 93:
                            if( IsActive( 159 ) )
                                return new EditionVariableData( 159, RightColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 94:
                            if( IsActive( 161 ) )
                                return new EditionVariableData( 161, RightColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 90:
                            // VariableName 90 is the last case listed for this location. Its id
                            // 162 is the highest right-column id, and 162 plus 82 gives 244, the
                            // last id checked under location 20.
                            if( IsActive( 162 ) )
                                return new EditionVariableData( 162, RightColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // Any VariableName not listed above for the right column throws, even when
                        // it is valid at another location.
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Left column connection. It mirrors location 19 case for case, using the
                // LColCnx_/LeftColumn fields and IDs 166 to 244. The IDs sit 82 above their
                // right-column counterparts. A change to one side usually needs the same change on
                // the other.
                case 20:
                    // The left switch lists the same VariableNames as location 19, in the same
                    // order, so comparing the two blocks case by case shows any mismatch. Example:
                    // at location 19, VariableName 50 checks 84 and then 131. Here it checks 166
                    // and then 213, each 82 higher.
                    switch( VariableName )
                    {
                        case 50:
                            // As on the right, the LColCnx_ member is tried before the LeftColumn
                            // member. If both 166 and 213 are active the result names 166, and
                            // LeftColumnTp is not read.
                            if( IsActive( 166 ) )
                                return new EditionVariableData( 166, LColCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 213 ) )
                                return new EditionVariableData( 213, LeftColumnTp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 6:
                            // The offset of 82 also holds for the second candidates: 117 on the
                            // right becomes 199 here. A new pair added on one side should keep
                            // this offset on the other, so that the two sides stay aligned.
                            if( IsActive( 168 ) )
                                return new EditionVariableData( 168, LColCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 199 ) )
                                return new EditionVariableData( 199, LColCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            // This is a single SP candidate, 169, which is 87 plus 82. The
                            // matching CA HT member is reached through VariableName 7, as on the
                            // right side.
                            if( IsActive( 169 ) )
                                return new EditionVariableData( 169, LanguageReport.Description( LColCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 170 ) )
                                return new EditionVariableData( 170, LanguageReport.Description( LColCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // Spacing uses 2 for spaH and 1 for spaV, and both candidates in each
                            // pair read the same direction. Example: VariableName 2 with 173 off
                            // and 204 on returns 204 and LColCnx_CA_BP_bolts_spaH.
                            if( IsActive( 173 ) )
                                return new EditionVariableData( 173, LColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 204 ) )
                                return new EditionVariableData( 204, LColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 174 ) )
                                return new EditionVariableData( 174, LColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 205 ) )
                                return new EditionVariableData( 205, LColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev sits under 4 and Leh under 5. The CA ids are 207 and 206,
                            // keeping the same reversed order as 125 and 124 on the right side.
                            if( IsActive( 175 ) )
                                return new EditionVariableData( 175, LColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 207 ) )
                                return new EditionVariableData( 207, LColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 176 ) )
                                return new EditionVariableData( 176, LColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 206 ) )
                                return new EditionVariableData( 206, LColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            // VariableName 84 has a single SP candidate, 177, so an inactive 177
                            // always gives the invalid marker.
                            if( IsActive( 177 ) )
                                return new EditionVariableData( 177, LColCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // As on the right side, the left-column weld sizes carry "z".
                        case 37:
                            // The weld-size ids 179 and 197 are the right side's 97 and 115 plus
                            // 82. The SP member comes first, and both branches pass "z".
                            if( IsActive( 179 ) )
                                return new EditionVariableData( 179, LColCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z", NoText );
                            if( IsActive( 197 ) )
                                return new EditionVariableData( 197, LColCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 53:
                            // The entry under 53 is CA-only here too, with id 181.
                            if( IsActive( 181 ) )
                                return new EditionVariableData( 181, LColCnx_CA_Angle, NoText, NoText );
                            break;
                        case 54:
                            // Material pairs LColCnx_CA_Material, id 182, with
                            // LeftColumnEndplateMaterial, id 212. As on the right, no SP material
                            // member is read at this location.
                            if( IsActive( 182 ) )
                                return new EditionVariableData( 182, LColCnx_CA_Material, NoText, NoText );
                            if( IsActive( 212 ) )
                                return new EditionVariableData( 212, LeftColumnEndplateMaterial, NoText, NoText );
                            break;
                        case 30:
                            // From here on the fallback reads LeftColumn members. For the bolt,
                            // 187 is tried first and 225 second. Example: with 187 off and 225 on,
                            // the result is 225 with LeftColumnBolt.
                            if( IsActive( 187 ) )
                                return new EditionVariableData( 187, LColCnx_CA_SP_bolts_bolt, NoText, NoText );
                            if( IsActive( 225 ) )
                                return new EditionVariableData( 225, LeftColumnBolt, NoText, NoText );
                            break;
                        case 31:
                            // The HT and VertSlot entries under 31 and 32 fall back to the
                            // LeftColumnColumnPlate members, 226 and 227. The first candidates are
                            // 188 and 189.
                            if( IsActive( 188 ) )
                                return new EditionVariableData( 188, LanguageReport.Description( LColCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            if( IsActive( 226 ) )
                                return new EditionVariableData( 226, LanguageReport.Description( LeftColumnColumnPlateBoltsBoltHT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 189 ) )
                                return new EditionVariableData( 189, LanguageReport.Description( LColCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            if( IsActive( 227 ) )
                                return new EditionVariableData( 227, LanguageReport.Description( LeftColumnColumnPlateBoltsBoltVertSlot ), NoText, NoText );
                            break;
                        case 26:
                            // Horizontal spacing under 26 has a LeftColumnSpaH fallback with id
                            // 230. Vertical spacing under 25 has none, the same as on the right
                            // side.
                            if( IsActive( 192 ) )
                                return new EditionVariableData( 192, LColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 230 ) )
                                return new EditionVariableData( 230, LeftColumnSpaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 193 ) )
                                return new EditionVariableData( 193, LColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            // The fallback ids 232 and 231 under 29 and 28 keep the right side's
                            // reversed order of 150 and 149.
                            if( IsActive( 194 ) )
                                return new EditionVariableData( 194, LColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 232 ) )
                                return new EditionVariableData( 232, LeftColumnLeh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 195 ) )
                                return new EditionVariableData( 195, LColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 231 ) )
                                return new EditionVariableData( 231, LeftColumnLev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // VariableNames 7 and 8 carry the CA_BP HT and VertSlot members with
                            // single ids, 200 and 201.
                            if( IsActive( 200 ) )
                                return new EditionVariableData( 200, LanguageReport.Description( LColCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 201 ) )
                                return new EditionVariableData( 201, LanguageReport.Description( LColCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            // VariableName 11 passes "z" here, as on the right side, with the
                            // single id 209.
                            if( IsActive( 209 ) )
                                return new EditionVariableData( 209, LColCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 95:
                            // The LeftColumn-only entries start here: 95, then 41 to 43, 33 and
                            // 34, and 87 to 94, each with one id. Any of these with its id
                            // inactive leads straight to the invalid result.
                            if( IsActive( 215 ) )
                                return new EditionVariableData( 215, LeftColumnFlushExtensionDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 41:
                            // The top-flange, bottom-flange and web-shear weld sizes use ids 219,
                            // 222 and 224, and all three pass "z".
                            if( IsActive( 219 ) )
                                return new EditionVariableData( 219, LeftColumnBeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 42:
                            if( IsActive( 222 ) )
                                return new EditionVariableData( 222, LeftColumnBeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 43:
                            if( IsActive( 224 ) )
                                return new EditionVariableData( 224, LeftColumnWebShearWeldSize.ToUnitSystem().ToSmartString(), "z", NoText );
                            break;
                        case 33:
                            // VariableNames 33 and 34 read the LeftColumnEndPlate HT and VertSlot
                            // members under 228 and 229, separate from the ColumnPlate fallbacks
                            // under 31 and 32.
                            if( IsActive( 228 ) )
                                return new EditionVariableData( 228, LanguageReport.Description( LeftColumnEndPlateBoltsBoltHT ), NoText, NoText );
                            break;
                        case 34:
                            if( IsActive( 229 ) )
                                return new EditionVariableData( 229, LanguageReport.Description( LeftColumnEndPlateBoltsBoltVertSlot ), NoText, NoText );
                            break;
                        case 91:
                            // In the 87 to 94 group, each id is 82 above its right-side id: 152
                            // becomes 234, 153 becomes 235, 155 becomes 237, and so on up to 162,
                            // which becomes 244.
                            if( IsActive( 234 ) )
                                return new EditionVariableData( 234, LeftColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 87:
                            if( IsActive( 235 ) )
                                return new EditionVariableData( 235, LeftColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 88:
                            if( IsActive( 237 ) )
                                return new EditionVariableData( 237, LeftColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 92:
                            if( IsActive( 238 ) )
                                return new EditionVariableData( 238, LeftColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 89:
                            if( IsActive( 240 ) )
                                return new EditionVariableData( 240, LeftColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 93:
                            if( IsActive( 241 ) )
                                return new EditionVariableData( 241, LeftColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 94:
                            if( IsActive( 243 ) )
                                return new EditionVariableData( 243, LeftColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 90:
                            // Example: Location 20, VariableName 90 with 244 inactive breaks out.
                            // Because there is no other candidate, the caller gets the invalid
                            // marker.
                            if( IsActive( 244 ) )
                                return new EditionVariableData( 244, LeftColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            // The two column locations accept the same VariableNames, so a number
                            // such as 95 is valid here and at 19. A brace number such as 237 is
                            // not listed and throws.
                            throw new System.ArgumentException();
                    }
                    break;

                // Upper-right brace. The brace locations (5, 7, 9, 10) share one VariableName set,
                // 200 to 276 plus 77. In each pair the first id is checked before the second.
                case 5:
                    // The brace VariableNames are 200, 203 to 208, 230 to 237, 260 to 263, 272 to
                    // 276 and 77. Of these, only 260 and 261 are also used at locations 11 to 18,
                    // where they read DW weld members instead. The outer Location decides which
                    // meaning applies.
                    switch( VariableName )
                    {
                        // The DC tee material is checked before the splice material. If both were
                        // active, the splice value would not be returned.
                        case 237:
                            // Example: Location 5, VariableName 237 with 257 off and 312 on
                            // returns 312 and URBrace_Splice_Material. With 257 on,
                            // URBrace_Splice_Material is never read, whatever 312 reports.
                            if( IsActive( 257 ) )
                                return new EditionVariableData( 257, URBrace_DC_EndTeeConnectorMaterial, NoText, NoText );
                            if( IsActive( 312 ) )
                                return new EditionVariableData( 312, URBrace_Splice_Material, NoText, NoText );
                            break;
                        case 236:
                            // The single-candidate DC end entries under 236, 272, 274 and 273 use
                            // ids 258, 259, 260 and 262. Id 261 is not checked anywhere in this
                            // method.
                            if( IsActive( 258 ) )
                                return new EditionVariableData( 258, URBrace_DC_EndTeeSection, NoText, NoText );
                            break;
                        case 272:
                            // VariableName 272 maps to id 259 and VariableName 274 to id 260, so
                            // the id sequence does not follow the VariableName order. Each pair
                            // has to be copied exactly as written.
                            if( IsActive( 259 ) )
                                return new EditionVariableData( 259, URBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 274:
                            if( IsActive( 260 ) )
                                return new EditionVariableData( 260, URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 273:
                            if( IsActive( 262 ) )
                                return new EditionVariableData( 262, URBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // The weld type is a plain string. The matching size under 260 is
                        // converted to units.
                        case 261:
                            // VariableName 261 tries URBrace_DC_EndWeld under 268 and then
                            // URBrace_DC_Weld under 297. Both go in as stored strings without
                            // conversion.
                            if( IsActive( 268 ) )
                                return new EditionVariableData( 268, URBrace_DC_EndWeld, NoText, NoText );
                            if( IsActive( 297 ) )
                                return new EditionVariableData( 297, URBrace_DC_Weld, NoText, NoText );
                            break;
                        // Brace weld sizes pass NoText rather than "z", unlike the column weld
                        // sizes at locations 19 and 20.
                        case 260:
                            // The size pair mirrors the weld pair under 261: 269 and then 298,
                            // each one above its weld id of 268 and 297. If one of the weld ids is
                            // renumbered, its size id probably needs to follow.
                            if( IsActive( 269 ) )
                                return new EditionVariableData( 269, URBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 298 ) )
                                return new EditionVariableData( 298, URBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 275:
                            // Under 275 and 276 there is a single candidate each, 271 and 272. The
                            // 272 here is an IsActive id and has no tie to VariableName 272 above;
                            // the two numbering schemes are independent.
                            if( IsActive( 271 ) )
                                return new EditionVariableData( 271, URBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 276:
                            if( IsActive( 272 ) )
                                return new EditionVariableData( 272, URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 234:
                            // From 234 on, the fallback reads URBrace_Splice members instead of
                            // the DC_End or DC_Weld ones. For the bolt, 275 is tried and then 314.
                            if( IsActive( 275 ) )
                                return new EditionVariableData( 275, URBrace_DC_Bolts_bolt, NoText, NoText );
                            if( IsActive( 314 ) )
                                return new EditionVariableData( 314, URBrace_Splice_Bolts_bolt, NoText, NoText );
                            break;
                        case 235:
                            // The HT entry under 235 passes both candidates through
                            // LanguageReport.Description: the DC member with 276, then the Splice
                            // member with 322.
                            if( IsActive( 276 ) )
                                return new EditionVariableData( 276, LanguageReport.Description( URBrace_DC_Bolts_bolt_HT ), NoText, NoText );
                            if( IsActive( 322 ) )
                                return new EditionVariableData( 322, LanguageReport.Description( URBrace_Splice_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 230:
                            // Spacing under 230 (spaH) and 231 (spaV) keeps the same direction on
                            // both candidates: 282 and 317 for spaH, 283 and 318 for spaV.
                            if( IsActive( 282 ) )
                                return new EditionVariableData( 282, URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 317 ) )
                                return new EditionVariableData( 317, URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 231:
                            if( IsActive( 283 ) )
                                return new EditionVariableData( 283, URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 318 ) )
                                return new EditionVariableData( 318, URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 233:
                            // Under 233 and 232 the DC edge distances, 284 and 285, come before
                            // the Splice ones, 319 and 320. Leh sits under 233 and Lev under 232.
                            if( IsActive( 284 ) )
                                return new EditionVariableData( 284, URBrace_DC_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 319 ) )
                                return new EditionVariableData( 319, URBrace_Splice_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 232:
                            if( IsActive( 285 ) )
                                return new EditionVariableData( 285, URBrace_DC_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 320 ) )
                                return new EditionVariableData( 320, URBrace_Splice_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 262:
                            // Toe and heel lengths under 262 and 263 have only DC candidates, 295
                            // and 296, so an inactive id gives the invalid marker directly.
                            if( IsActive( 295 ) )
                                return new EditionVariableData( 295, URBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 263:
                            if( IsActive( 296 ) )
                                return new EditionVariableData( 296, URBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // Claw entries have a single candidate each.
                        case 207:
                            // The Claw group uses VariableNames 200 and 203 to 208, with ids 300
                            // to 310. This location has no Claw VertSlot or Claw spaH case.
                            if( IsActive( 300 ) )
                                return new EditionVariableData( 300, URBrace_Claw_Angle, NoText, NoText );
                            break;
                        case 208:
                            if( IsActive( 301 ) )
                                return new EditionVariableData( 301, URBrace_Claw_Material, NoText, NoText );
                            break;
                        case 205:
                            if( IsActive( 303 ) )
                                return new EditionVariableData( 303, URBrace_Claw_Bolts_bolt, NoText, NoText );
                            break;
                        case 200:
                            // Example: Location 5, VariableName 200 with id 306 active returns 306
                            // and URBrace_Claw_Bolts_spaV after ToUnitSystem and ToSmartString.
                            if( IsActive( 306 ) )
                                return new EditionVariableData( 306, URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 206:
                            if( IsActive( 307 ) )
                                return new EditionVariableData( 307, LanguageReport.Description( URBrace_Claw_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 204:
                            if( IsActive( 309 ) )
                                return new EditionVariableData( 309, URBrace_Claw_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 203:
                            if( IsActive( 310 ) )
                                return new EditionVariableData( 310, URBrace_Claw_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // Splice thickness. It is the only brace entry reached through
                        // VariableName 77.
                        case 77:
                            // Splice thickness sits inside the splice id run of 312 to 322, at
                            // 321, between Lev at 320 and HT at 322.
                            if( IsActive( 321 ) )
                                return new EditionVariableData( 321, URBrace_Splice_t.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Upper-right column connection. It uses the same VariableName numbers as location
                // 19, plus 260/261 for the DW weld, but with its own id range of 329 to 374.
                case 12:
                    // Location 12 lists 24 VariableNames. The location-19 end-plate numbers 95,
                    // 33, 34, 41 to 43 and 87 to 94 are not listed, so they throw here, while 260
                    // and 261 are listed. The ids run from 329 to 374.
                    switch( VariableName )
                    {
                        case 50:
                            // VariableName 50 has only the SP candidate here, 329. At location 19
                            // it also had a RightColumnTp fallback, so the two switches are not
                            // interchangeable.
                            if( IsActive( 329 ) )
                                return new EditionVariableData( 329, URColCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material under 54 reads URColCnx_SP_Material first, with 330, and
                            // URColCnx_CA_Material second, with 347. Location 19 instead pairs the
                            // CA material with an end-plate material.
                            if( IsActive( 330 ) )
                                return new EditionVariableData( 330, URColCnx_SP_Material, NoText, NoText );
                            if( IsActive( 347 ) )
                                return new EditionVariableData( 347, URColCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            if( IsActive( 331 ) )
                                return new EditionVariableData( 331, URColCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 364 ) )
                                return new EditionVariableData( 364, URColCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 332 ) )
                                return new EditionVariableData( 332, LanguageReport.Description( URColCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 333 ) )
                                return new EditionVariableData( 333, LanguageReport.Description( URColCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        // In this case and case 1, the second candidate reads the other spacing
                        // field from the first candidate: spaH is paired with spaV. Locations 14,
                        // 16 and 18 have the same pairing. A maintainer comparing against the beam
                        // connections should check which field each id is meant to show before
                        // changing either.
                        case 2:
                            // Example: Location 12, VariableName 2 with 336 off and 370 on returns
                            // 370 with URColCnx_CA_BP_bolts_spaV. Under VariableName 1, the
                            // fallback 369 returns the CA spaH member.
                            if( IsActive( 336 ) )
                                return new EditionVariableData( 336, URColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 370 ) )
                                return new EditionVariableData( 370, URColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 337 ) )
                                return new EditionVariableData( 337, URColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 369 ) )
                                return new EditionVariableData( 369, URColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Edge distances keep Lev under 4 and Leh under 5 on both candidates.
                            // The CA ids here are 372 and 371, again in reverse order of the
                            // VariableNames.
                            if( IsActive( 338 ) )
                                return new EditionVariableData( 338, URColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 372 ) )
                                return new EditionVariableData( 372, URColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 339 ) )
                                return new EditionVariableData( 339, URColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 371 ) )
                                return new EditionVariableData( 371, URColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 340 ) )
                                return new EditionVariableData( 340, URColCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // Weld sizes from here on pass NoText as the first text argument.
                        case 37:
                            // Ids 342 and 362 are the SP and CA weld-size candidates, and the SP
                            // one is checked first. If both are active,
                            // URColCnx_CA_SP_welds_Weld_Size is not read.
                            if( IsActive( 342 ) )
                                return new EditionVariableData( 342, URColCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 362 ) )
                                return new EditionVariableData( 362, URColCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        // DW weld type and size exist for the column connections at 12, 14, 16 and
                        // 18 and for the beam connections at 11, 13, 15 and 17, but not at 19 or
                        // 20.
                        case 261:
                            // The DW weld type, 344, and size, 345, each have one candidate, with
                            // no SP or CA fallback tried.
                            if( IsActive( 344 ) )
                                return new EditionVariableData( 344, URColCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 345 ) )
                                return new EditionVariableData( 345, URColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            // The entry under 53 is CA-only, id 346, as at location 19.
                            if( IsActive( 346 ) )
                                return new EditionVariableData( 346, URColCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // VariableNames 30, 31 and 32 each have a single CA candidate here,
                            // 352, 353 and 354. The RightColumn fallbacks of location 19 have no
                            // counterpart at this location.
                            if( IsActive( 352 ) )
                                return new EditionVariableData( 352, URColCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 353 ) )
                                return new EditionVariableData( 353, LanguageReport.Description( URColCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 354 ) )
                                return new EditionVariableData( 354, LanguageReport.Description( URColCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            // Spacing under 26 and 25 and edge distances under 29 and 28 read the
                            // CA_SP members under 357 to 360, with one candidate each.
                            if( IsActive( 357 ) )
                                return new EditionVariableData( 357, URColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 358 ) )
                                return new EditionVariableData( 358, URColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 359 ) )
                                return new EditionVariableData( 359, URColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 360 ) )
                                return new EditionVariableData( 360, URColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // VariableNames 7 and 8 read the CA_BP HT and VertSlot members, 365
                            // and 366, through LanguageReport.Description.
                            if( IsActive( 365 ) )
                                return new EditionVariableData( 365, LanguageReport.Description( URColCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 366 ) )
                                return new EditionVariableData( 366, LanguageReport.Description( URColCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            // VariableName 11 reads the CA_BP weld size under 374, the highest id
                            // at this location. 374 plus 181 gives 555, its counterpart at
                            // location 14.
                            if( IsActive( 374 ) )
                                return new EditionVariableData( 374, URColCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Upper-right beam connection. The case list matches location 12, but here spaH
                // feeds spaH and spaV feeds spaV for both candidates.
                case 11:
                    // The beam connection lists 261 and 260 first, but as with every case here the
                    // listing order has no effect. The ids run from 378 to 424, and the same 24
                    // VariableNames as location 12 are accepted.
                    switch( VariableName )
                    {
                        case 261:
                            // Example: Location 11, VariableName 261 with 378 active returns 378
                            // and URBeamCnx_DW_BP_welds_Weld as stored.
                            if( IsActive( 378 ) )
                                return new EditionVariableData( 378, URBeamCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 379 ) )
                                return new EditionVariableData( 379, URBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 50:
                            // VariableName 50 is single-candidate here too, id 381.
                            if( IsActive( 381 ) )
                                return new EditionVariableData( 381, URBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material pairs SP, 382, with CA, 397, in the same order as location
                            // 12.
                            if( IsActive( 382 ) )
                                return new EditionVariableData( 382, URBeamCnx_SP_Material, NoText, NoText );
                            if( IsActive( 397 ) )
                                return new EditionVariableData( 397, URBeamCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            if( IsActive( 383 ) )
                                return new EditionVariableData( 383, URBeamCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 414 ) )
                                return new EditionVariableData( 414, URBeamCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 384 ) )
                                return new EditionVariableData( 384, LanguageReport.Description( URBeamCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 385 ) )
                                return new EditionVariableData( 385, LanguageReport.Description( URBeamCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // Example: Location 11, VariableName 2 with 388 off and 419 on returns
                            // 419 with URBeamCnx_CA_BP_bolts_spaH. Location 12 in the same state
                            // would return its CA spaV member.
                            if( IsActive( 388 ) )
                                return new EditionVariableData( 388, URBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 419 ) )
                                return new EditionVariableData( 419, URBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 389 ) )
                                return new EditionVariableData( 389, URBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 420 ) )
                                return new EditionVariableData( 420, URBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev sits under 4 (390, then 422) and Leh under 5 (391, then 421).
                            // The CA ids again run opposite to the VariableNames.
                            if( IsActive( 390 ) )
                                return new EditionVariableData( 390, URBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 422 ) )
                                return new EditionVariableData( 422, URBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 391 ) )
                                return new EditionVariableData( 391, URBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 421 ) )
                                return new EditionVariableData( 421, URBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 392 ) )
                                return new EditionVariableData( 392, URBeamCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 37:
                            // The weld size under 37 tries SP with 394 and then CA with 412. Both
                            // branches pass NoText in both text slots.
                            if( IsActive( 394 ) )
                                return new EditionVariableData( 394, URBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 412 ) )
                                return new EditionVariableData( 412, URBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            if( IsActive( 396 ) )
                                return new EditionVariableData( 396, URBeamCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // VariableNames 30, 31 and 32 read the CA_SP bolt members under 402,
                            // 403 and 404, one candidate each.
                            if( IsActive( 402 ) )
                                return new EditionVariableData( 402, URBeamCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 403 ) )
                                return new EditionVariableData( 403, LanguageReport.Description( URBeamCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 404 ) )
                                return new EditionVariableData( 404, LanguageReport.Description( URBeamCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            // The CA_SP spacing and edge distances under 26, 25, 29 and 28 use ids
                            // 407 to 410 in that listing order.
                            if( IsActive( 407 ) )
                                return new EditionVariableData( 407, URBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 408 ) )
                                return new EditionVariableData( 408, URBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 409 ) )
                                return new EditionVariableData( 409, URBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 410 ) )
                                return new EditionVariableData( 410, URBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // The CA_BP HT and VertSlot members under 7 and 8 use ids 415 and 416.
                            if( IsActive( 415 ) )
                                return new EditionVariableData( 415, LanguageReport.Description( URBeamCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 416 ) )
                                return new EditionVariableData( 416, LanguageReport.Description( URBeamCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            // VariableName 11 reads URBeamCnx_CA_BP_welds_Weld_Size under 424, the
                            // last id of this location.
                            if( IsActive( 424 ) )
                                return new EditionVariableData( 424, URBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Upper-left brace. It mirrors location 5, with IDs 181 higher (257 maps to 438).
                case 7:
                    // Every id in this block is its location-5 id plus 181, and every member uses
                    // ULBrace where location 5 uses URBrace. Example: VariableName 77 checks 502,
                    // which is 321 plus 181. A change to one brace location should be copied to 5,
                    // 7, 9 and 10 with the matching offset.
                    switch( VariableName )
                    {
                        case 237:
                            // Example: Location 7, VariableName 237 with both 438 and 493 active
                            // returns 438 and ULBrace_DC_EndTeeConnectorMaterial. The splice
                            // material is not read.
                            if( IsActive( 438 ) )
                                return new EditionVariableData( 438, ULBrace_DC_EndTeeConnectorMaterial, NoText, NoText );
                            if( IsActive( 493 ) )
                                return new EditionVariableData( 493, ULBrace_Splice_Material, NoText, NoText );
                            break;
                        case 236:
                            if( IsActive( 439 ) )
                                return new EditionVariableData( 439, ULBrace_DC_EndTeeSection, NoText, NoText );
                            break;
                        case 272:
                            if( IsActive( 440 ) )
                                return new EditionVariableData( 440, ULBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 274:
                            if( IsActive( 441 ) )
                                return new EditionVariableData( 441, ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 273:
                            if( IsActive( 443 ) )
                                return new EditionVariableData( 443, ULBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 261:
                            // The weld type under 261 tries 449 and then 478, which are 268 and
                            // 297 plus 181.
                            if( IsActive( 449 ) )
                                return new EditionVariableData( 449, ULBrace_DC_EndWeld, NoText, NoText );
                            if( IsActive( 478 ) )
                                return new EditionVariableData( 478, ULBrace_DC_Weld, NoText, NoText );
                            break;
                        case 260:
                            // The weld size under 260 tries 450 and then 479, each one above its
                            // weld id.
                            if( IsActive( 450 ) )
                                return new EditionVariableData( 450, ULBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 479 ) )
                                return new EditionVariableData( 479, ULBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 275:
                            // VariableNames 275 and 276 have single candidates, 452 and 453.
                            if( IsActive( 452 ) )
                                return new EditionVariableData( 452, ULBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 276:
                            if( IsActive( 453 ) )
                                return new EditionVariableData( 453, ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 234:
                            // From 234 on, the fallbacks read ULBrace_Splice members: the bolt
                            // uses 456 and then 495, and the HT under 235 uses 457 and then 503.
                            if( IsActive( 456 ) )
                                return new EditionVariableData( 456, ULBrace_DC_Bolts_bolt, NoText, NoText );
                            if( IsActive( 495 ) )
                                return new EditionVariableData( 495, ULBrace_Splice_Bolts_bolt, NoText, NoText );
                            break;
                        case 235:
                            if( IsActive( 457 ) )
                                return new EditionVariableData( 457, LanguageReport.Description( ULBrace_DC_Bolts_bolt_HT ), NoText, NoText );
                            if( IsActive( 503 ) )
                                return new EditionVariableData( 503, LanguageReport.Description( ULBrace_Splice_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 230:
                            // The spacing candidates are 463 and 498 for spaH, and 464 and 499 for
                            // spaV.
                            if( IsActive( 463 ) )
                                return new EditionVariableData( 463, ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 498 ) )
                                return new EditionVariableData( 498, ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 231:
                            if( IsActive( 464 ) )
                                return new EditionVariableData( 464, ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 499 ) )
                                return new EditionVariableData( 499, ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 233:
                            // The edge distances are 465 and 500 for Leh under 233, and 466 and
                            // 501 for Lev under 232.
                            if( IsActive( 465 ) )
                                return new EditionVariableData( 465, ULBrace_DC_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 500 ) )
                                return new EditionVariableData( 500, ULBrace_Splice_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 232:
                            if( IsActive( 466 ) )
                                return new EditionVariableData( 466, ULBrace_DC_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 501 ) )
                                return new EditionVariableData( 501, ULBrace_Splice_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 262:
                            // Toe and heel under 262 and 263 use 476 and 477, with one candidate
                            // each.
                            if( IsActive( 476 ) )
                                return new EditionVariableData( 476, ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 263:
                            if( IsActive( 477 ) )
                                return new EditionVariableData( 477, ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 207:
                            // The Claw entries use ids 481 to 491, each 181 above the matching
                            // URBrace_Claw id.
                            if( IsActive( 481 ) )
                                return new EditionVariableData( 481, ULBrace_Claw_Angle, NoText, NoText );
                            break;
                        case 208:
                            if( IsActive( 482 ) )
                                return new EditionVariableData( 482, ULBrace_Claw_Material, NoText, NoText );
                            break;
                        case 205:
                            if( IsActive( 484 ) )
                                return new EditionVariableData( 484, ULBrace_Claw_Bolts_bolt, NoText, NoText );
                            break;
                        case 200:
                            if( IsActive( 487 ) )
                                return new EditionVariableData( 487, ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 206:
                            if( IsActive( 488 ) )
                                return new EditionVariableData( 488, LanguageReport.Description( ULBrace_Claw_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 204:
                            if( IsActive( 490 ) )
                                return new EditionVariableData( 490, ULBrace_Claw_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 203:
                            if( IsActive( 491 ) )
                                return new EditionVariableData( 491, ULBrace_Claw_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 77:
                            // Splice thickness under 77 checks only 502, so an inactive 502 gives
                            // the invalid marker.
                            if( IsActive( 502 ) )
                                return new EditionVariableData( 502, ULBrace_Splice_t.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Upper-left column connection. It mirrors location 12, with IDs 181 higher.
                case 14:
                    // Each id is its location-12 id plus 181, from 329 to 510 up to 374 to 555.
                    // Each URColCnx member becomes the ULColCnx member of the same name, so
                    // location 12 can serve as the template for this block.
                    switch( VariableName )
                    {
                        case 50:
                            if( IsActive( 510 ) )
                                return new EditionVariableData( 510, ULColCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material tries SP with 511 and then CA with 528.
                            if( IsActive( 511 ) )
                                return new EditionVariableData( 511, ULColCnx_SP_Material, NoText, NoText );
                            if( IsActive( 528 ) )
                                return new EditionVariableData( 528, ULColCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            // The bolt under 6 tries SP with 512 and then CA with 545.
                            if( IsActive( 512 ) )
                                return new EditionVariableData( 512, ULColCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 545 ) )
                                return new EditionVariableData( 545, ULColCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 513 ) )
                                return new EditionVariableData( 513, LanguageReport.Description( ULColCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 514 ) )
                                return new EditionVariableData( 514, LanguageReport.Description( ULColCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            if( IsActive( 517 ) )
                                return new EditionVariableData( 517, ULColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 551 ) )
                                return new EditionVariableData( 551, ULColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            // Example: Location 14, VariableName 1 with 518 off and 550 on returns
                            // 550 and ULColCnx_CA_BP_bolts_spaH.
                            if( IsActive( 518 ) )
                                return new EditionVariableData( 518, ULColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 550 ) )
                                return new EditionVariableData( 550, ULColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev uses 519 and then 553 under 4, and Leh uses 520 and then 552
                            // under 5.
                            if( IsActive( 519 ) )
                                return new EditionVariableData( 519, ULColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 553 ) )
                                return new EditionVariableData( 553, ULColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 520 ) )
                                return new EditionVariableData( 520, ULColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 552 ) )
                                return new EditionVariableData( 552, ULColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 521 ) )
                                return new EditionVariableData( 521, ULColCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 37:
                            // The weld size under 37 tries 523 and then 543.
                            if( IsActive( 523 ) )
                                return new EditionVariableData( 523, ULColCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 543 ) )
                                return new EditionVariableData( 543, ULColCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 261:
                            // The DW weld and size under 261 and 260 use 525 and 526, one
                            // candidate each.
                            if( IsActive( 525 ) )
                                return new EditionVariableData( 525, ULColCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 526 ) )
                                return new EditionVariableData( 526, ULColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            if( IsActive( 527 ) )
                                return new EditionVariableData( 527, ULColCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // The CA_SP bolt entries under 30, 31 and 32 use 533, 534 and 535.
                            if( IsActive( 533 ) )
                                return new EditionVariableData( 533, ULColCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 534 ) )
                                return new EditionVariableData( 534, LanguageReport.Description( ULColCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 535 ) )
                                return new EditionVariableData( 535, LanguageReport.Description( ULColCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            // The CA_SP spacing and edge distances use 538 to 541, one candidate
                            // each.
                            if( IsActive( 538 ) )
                                return new EditionVariableData( 538, ULColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 539 ) )
                                return new EditionVariableData( 539, ULColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 540 ) )
                                return new EditionVariableData( 540, ULColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 541 ) )
                                return new EditionVariableData( 541, ULColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // The CA_BP HT and VertSlot use 546 and 547.
                            if( IsActive( 546 ) )
                                return new EditionVariableData( 546, LanguageReport.Description( ULColCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 547 ) )
                                return new EditionVariableData( 547, LanguageReport.Description( ULColCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            // The CA_BP weld size under 11 uses 555, the last id of this location.
                            if( IsActive( 555 ) )
                                return new EditionVariableData( 555, ULColCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Upper-left beam connection. It mirrors location 11, with IDs 181 higher.
                case 13:
                    // Ids are location 11's plus 181, from 378 to 559 up to 424 to 605, with
                    // ULBeamCnx members in place of URBeamCnx.
                    switch( VariableName )
                    {
                        case 261:
                            // Example: Location 13, VariableName 260 with 560 active returns 560
                            // and ULBeamCnx_DW_BP_welds_Weld_Size after the conversion chain.
                            if( IsActive( 559 ) )
                                return new EditionVariableData( 559, ULBeamCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 560 ) )
                                return new EditionVariableData( 560, ULBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 50:
                            if( IsActive( 562 ) )
                                return new EditionVariableData( 562, ULBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material tries SP with 563 and then CA with 578. The bolt under 6
                            // tries 564 and then 595.
                            if( IsActive( 563 ) )
                                return new EditionVariableData( 563, ULBeamCnx_SP_Material, NoText, NoText );
                            if( IsActive( 578 ) )
                                return new EditionVariableData( 578, ULBeamCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            if( IsActive( 564 ) )
                                return new EditionVariableData( 564, ULBeamCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 595 ) )
                                return new EditionVariableData( 595, ULBeamCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 565 ) )
                                return new EditionVariableData( 565, LanguageReport.Description( ULBeamCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 566 ) )
                                return new EditionVariableData( 566, LanguageReport.Description( ULBeamCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // Spacing keeps the same direction on both candidates, as at location
                            // 11: 569 and 600 for spaH, 570 and 601 for spaV.
                            if( IsActive( 569 ) )
                                return new EditionVariableData( 569, ULBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 600 ) )
                                return new EditionVariableData( 600, ULBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 570 ) )
                                return new EditionVariableData( 570, ULBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 601 ) )
                                return new EditionVariableData( 601, ULBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev uses 571 and then 603, and Leh uses 572 and then 602.
                            if( IsActive( 571 ) )
                                return new EditionVariableData( 571, ULBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 603 ) )
                                return new EditionVariableData( 603, ULBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 572 ) )
                                return new EditionVariableData( 572, ULBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 602 ) )
                                return new EditionVariableData( 602, ULBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 573 ) )
                                return new EditionVariableData( 573, ULBeamCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 37:
                            // The weld size under 37 tries 575 and then 593.
                            if( IsActive( 575 ) )
                                return new EditionVariableData( 575, ULBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 593 ) )
                                return new EditionVariableData( 593, ULBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            if( IsActive( 577 ) )
                                return new EditionVariableData( 577, ULBeamCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // The CA_SP bolt, HT and VertSlot use 583, 584 and 585.
                            if( IsActive( 583 ) )
                                return new EditionVariableData( 583, ULBeamCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 584 ) )
                                return new EditionVariableData( 584, LanguageReport.Description( ULBeamCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 585 ) )
                                return new EditionVariableData( 585, LanguageReport.Description( ULBeamCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            // The CA_SP spacing and edge distances use 588 to 591.
                            if( IsActive( 588 ) )
                                return new EditionVariableData( 588, ULBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 589 ) )
                                return new EditionVariableData( 589, ULBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 590 ) )
                                return new EditionVariableData( 590, ULBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 591 ) )
                                return new EditionVariableData( 591, ULBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // The CA_BP HT and VertSlot use 596 and 597, and the CA_BP weld size
                            // under 11 uses 605.
                            if( IsActive( 596 ) )
                                return new EditionVariableData( 596, LanguageReport.Description( ULBeamCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 597 ) )
                                return new EditionVariableData( 597, LanguageReport.Description( ULBeamCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            if( IsActive( 605 ) )
                                return new EditionVariableData( 605, ULBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Lower-left brace. It mirrors location 5, with IDs 362 higher.
                case 9:
                    // Every id is location 5's plus 362, twice the 181 step of location 7, and the
                    // members use the LLBrace prefix.
                    switch( VariableName )
                    {
                        case 237:
                            // Example: Location 9, VariableName 237 with 619 off and 674 on
                            // returns 674 and LLBrace_Splice_Material.
                            if( IsActive( 619 ) )
                                return new EditionVariableData( 619, LLBrace_DC_EndTeeConnectorMaterial, NoText, NoText );
                            if( IsActive( 674 ) )
                                return new EditionVariableData( 674, LLBrace_Splice_Material, NoText, NoText );
                            break;
                        case 236:
                            if( IsActive( 620 ) )
                                return new EditionVariableData( 620, LLBrace_DC_EndTeeSection, NoText, NoText );
                            break;
                        case 272:
                            if( IsActive( 621 ) )
                                return new EditionVariableData( 621, LLBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 274:
                            if( IsActive( 622 ) )
                                return new EditionVariableData( 622, LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 273:
                            if( IsActive( 624 ) )
                                return new EditionVariableData( 624, LLBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 261:
                            // The weld type uses 630 and then 659, and the weld size under 260
                            // uses 631 and then 660.
                            if( IsActive( 630 ) )
                                return new EditionVariableData( 630, LLBrace_DC_EndWeld, NoText, NoText );
                            if( IsActive( 659 ) )
                                return new EditionVariableData( 659, LLBrace_DC_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 631 ) )
                                return new EditionVariableData( 631, LLBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 660 ) )
                                return new EditionVariableData( 660, LLBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 275:
                            if( IsActive( 633 ) )
                                return new EditionVariableData( 633, LLBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 276:
                            if( IsActive( 634 ) )
                                return new EditionVariableData( 634, LLBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 234:
                            // The bolt uses 637 and then 676, and the HT under 235 uses 638 and
                            // then 684.
                            if( IsActive( 637 ) )
                                return new EditionVariableData( 637, LLBrace_DC_Bolts_bolt, NoText, NoText );
                            if( IsActive( 676 ) )
                                return new EditionVariableData( 676, LLBrace_Splice_Bolts_bolt, NoText, NoText );
                            break;
                        case 235:
                            if( IsActive( 638 ) )
                                return new EditionVariableData( 638, LanguageReport.Description( LLBrace_DC_Bolts_bolt_HT ), NoText, NoText );
                            if( IsActive( 684 ) )
                                return new EditionVariableData( 684, LanguageReport.Description( LLBrace_Splice_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 230:
                            // Spacing uses 644/679 and 645/680, and the edge distances use 646/681
                            // and 647/682, with DC first each time.
                            if( IsActive( 644 ) )
                                return new EditionVariableData( 644, LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 679 ) )
                                return new EditionVariableData( 679, LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 231:
                            if( IsActive( 645 ) )
                                return new EditionVariableData( 645, LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 680 ) )
                                return new EditionVariableData( 680, LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 233:
                            if( IsActive( 646 ) )
                                return new EditionVariableData( 646, LLBrace_DC_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 681 ) )
                                return new EditionVariableData( 681, LLBrace_Splice_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 232:
                            if( IsActive( 647 ) )
                                return new EditionVariableData( 647, LLBrace_DC_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 682 ) )
                                return new EditionVariableData( 682, LLBrace_Splice_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 262:
                            // Toe and heel use 657 and 658, one candidate each.
                            if( IsActive( 657 ) )
                                return new EditionVariableData( 657, LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 263:
                            if( IsActive( 658 ) )
                                return new EditionVariableData( 658, LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 207:
                            // The Claw ids run from 662 to 672.
                            if( IsActive( 662 ) )
                                return new EditionVariableData( 662, LLBrace_Claw_Angle, NoText, NoText );
                            break;
                        case 208:
                            if( IsActive( 663 ) )
                                return new EditionVariableData( 663, LLBrace_Claw_Material, NoText, NoText );
                            break;
                        case 205:
                            if( IsActive( 665 ) )
                                return new EditionVariableData( 665, LLBrace_Claw_Bolts_bolt, NoText, NoText );
                            break;
                        case 200:
                            if( IsActive( 668 ) )
                                return new EditionVariableData( 668, LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 206:
                            if( IsActive( 669 ) )
                                return new EditionVariableData( 669, LanguageReport.Description( LLBrace_Claw_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 204:
                            if( IsActive( 671 ) )
                                return new EditionVariableData( 671, LLBrace_Claw_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 203:
                            if( IsActive( 672 ) )
                                return new EditionVariableData( 672, LLBrace_Claw_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 77:
                            // Splice thickness under 77 uses 683.
                            if( IsActive( 683 ) )
                                return new EditionVariableData( 683, LLBrace_Splice_t.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Lower-left column connection. It mirrors location 12, with IDs 362 higher.
                case 16:
                    // Ids are location 12's plus 362, from 329 to 691 up to 374 to 736, with
                    // LLColCnx members.
                    switch( VariableName )
                    {
                        case 50:
                            if( IsActive( 691 ) )
                                return new EditionVariableData( 691, LLColCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material tries SP with 692 and then CA with 709. The bolt under 6
                            // tries 693 and then 726.
                            if( IsActive( 692 ) )
                                return new EditionVariableData( 692, LLColCnx_SP_Material, NoText, NoText );
                            if( IsActive( 709 ) )
                                return new EditionVariableData( 709, LLColCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            if( IsActive( 693 ) )
                                return new EditionVariableData( 693, LLColCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 726 ) )
                                return new EditionVariableData( 726, LLColCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 694 ) )
                                return new EditionVariableData( 694, LanguageReport.Description( LLColCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 695 ) )
                                return new EditionVariableData( 695, LanguageReport.Description( LLColCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // Example: Location 16, VariableName 2 with 698 off and 732 on returns
                            // 732 and LLColCnx_CA_BP_bolts_spaV.
                            if( IsActive( 698 ) )
                                return new EditionVariableData( 698, LLColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 732 ) )
                                return new EditionVariableData( 732, LLColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 699 ) )
                                return new EditionVariableData( 699, LLColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 731 ) )
                                return new EditionVariableData( 731, LLColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev uses 700 and then 734, and Leh uses 701 and then 733.
                            if( IsActive( 700 ) )
                                return new EditionVariableData( 700, LLColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 734 ) )
                                return new EditionVariableData( 734, LLColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 701 ) )
                                return new EditionVariableData( 701, LLColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 733 ) )
                                return new EditionVariableData( 733, LLColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 702 ) )
                                return new EditionVariableData( 702, LLColCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 37:
                            // The weld size uses 704 and then 724. The DW weld, 706, and its size,
                            // 707, have one candidate each.
                            if( IsActive( 704 ) )
                                return new EditionVariableData( 704, LLColCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 724 ) )
                                return new EditionVariableData( 724, LLColCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 261:
                            if( IsActive( 706 ) )
                                return new EditionVariableData( 706, LLColCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 707 ) )
                                return new EditionVariableData( 707, LLColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            if( IsActive( 708 ) )
                                return new EditionVariableData( 708, LLColCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // The CA_SP bolt group uses 714 to 716, and the CA_SP spacing and
                            // edges use 719 to 722.
                            if( IsActive( 714 ) )
                                return new EditionVariableData( 714, LLColCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 715 ) )
                                return new EditionVariableData( 715, LanguageReport.Description( LLColCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 716 ) )
                                return new EditionVariableData( 716, LanguageReport.Description( LLColCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            if( IsActive( 719 ) )
                                return new EditionVariableData( 719, LLColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 720 ) )
                                return new EditionVariableData( 720, LLColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 721 ) )
                                return new EditionVariableData( 721, LLColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 722 ) )
                                return new EditionVariableData( 722, LLColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // The CA_BP HT and VertSlot use 727 and 728, and the CA_BP weld size
                            // uses 736.
                            if( IsActive( 727 ) )
                                return new EditionVariableData( 727, LanguageReport.Description( LLColCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 728 ) )
                                return new EditionVariableData( 728, LanguageReport.Description( LLColCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            if( IsActive( 736 ) )
                                return new EditionVariableData( 736, LLColCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Lower-left beam connection. It mirrors location 11, with IDs 362 higher.
                case 15:
                    // Ids are location 11's plus 362, from 378 to 740 up to 424 to 786, with
                    // LLBeamCnx members.
                    switch( VariableName )
                    {
                        case 261:
                            // Example: Location 15, VariableName 261 with 740 inactive leads
                            // straight to the invalid result, since there is no second candidate.
                            if( IsActive( 740 ) )
                                return new EditionVariableData( 740, LLBeamCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 741 ) )
                                return new EditionVariableData( 741, LLBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 50:
                            if( IsActive( 743 ) )
                                return new EditionVariableData( 743, LLBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material tries SP with 744 and then CA with 759. The bolt under 6
                            // tries 745 and then 776.
                            if( IsActive( 744 ) )
                                return new EditionVariableData( 744, LLBeamCnx_SP_Material, NoText, NoText );
                            if( IsActive( 759 ) )
                                return new EditionVariableData( 759, LLBeamCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            if( IsActive( 745 ) )
                                return new EditionVariableData( 745, LLBeamCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 776 ) )
                                return new EditionVariableData( 776, LLBeamCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 746 ) )
                                return new EditionVariableData( 746, LanguageReport.Description( LLBeamCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 747 ) )
                                return new EditionVariableData( 747, LanguageReport.Description( LLBeamCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // Spacing uses 750/781 and 751/782, with the same direction on both
                            // candidates.
                            if( IsActive( 750 ) )
                                return new EditionVariableData( 750, LLBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 781 ) )
                                return new EditionVariableData( 781, LLBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 751 ) )
                                return new EditionVariableData( 751, LLBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 782 ) )
                                return new EditionVariableData( 782, LLBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev uses 752 and then 784, and Leh uses 753 and then 783.
                            if( IsActive( 752 ) )
                                return new EditionVariableData( 752, LLBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 784 ) )
                                return new EditionVariableData( 784, LLBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 753 ) )
                                return new EditionVariableData( 753, LLBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 783 ) )
                                return new EditionVariableData( 783, LLBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 754 ) )
                                return new EditionVariableData( 754, LLBeamCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 37:
                            // The weld size under 37 tries 756 and then 774.
                            if( IsActive( 756 ) )
                                return new EditionVariableData( 756, LLBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 774 ) )
                                return new EditionVariableData( 774, LLBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            if( IsActive( 758 ) )
                                return new EditionVariableData( 758, LLBeamCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // The CA_SP bolt group uses 764 to 766, and the spacing and edges use
                            // 769 to 772.
                            if( IsActive( 764 ) )
                                return new EditionVariableData( 764, LLBeamCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 765 ) )
                                return new EditionVariableData( 765, LanguageReport.Description( LLBeamCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 766 ) )
                                return new EditionVariableData( 766, LanguageReport.Description( LLBeamCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            if( IsActive( 769 ) )
                                return new EditionVariableData( 769, LLBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 770 ) )
                                return new EditionVariableData( 770, LLBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 771 ) )
                                return new EditionVariableData( 771, LLBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 772 ) )
                                return new EditionVariableData( 772, LLBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // The CA_BP HT uses 777, the VertSlot 778 and the weld size 786.
                            if( IsActive( 777 ) )
                                return new EditionVariableData( 777, LanguageReport.Description( LLBeamCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 778 ) )
                                return new EditionVariableData( 778, LanguageReport.Description( LLBeamCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            if( IsActive( 786 ) )
                                return new EditionVariableData( 786, LLBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Lower-right brace. It mirrors location 5, with IDs 543 higher.
                case 10:
                    // Ids are location 5's plus 543, three steps of 181, with the LRBrace prefix.
                    switch( VariableName )
                    {
                        case 237:
                            // Example: Location 10, VariableName 237 with 800 active returns 800
                            // and LRBrace_DC_EndTeeConnectorMaterial.
                            if( IsActive( 800 ) )
                                return new EditionVariableData( 800, LRBrace_DC_EndTeeConnectorMaterial, NoText, NoText );
                            if( IsActive( 855 ) )
                                return new EditionVariableData( 855, LRBrace_Splice_Material, NoText, NoText );
                            break;
                        case 236:
                            if( IsActive( 801 ) )
                                return new EditionVariableData( 801, LRBrace_DC_EndTeeSection, NoText, NoText );
                            break;
                        case 272:
                            if( IsActive( 802 ) )
                                return new EditionVariableData( 802, LRBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 274:
                            if( IsActive( 803 ) )
                                return new EditionVariableData( 803, LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 273:
                            if( IsActive( 805 ) )
                                return new EditionVariableData( 805, LRBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 261:
                            // The weld type uses 811 and then 840, and the weld size uses 812 and
                            // then 841.
                            if( IsActive( 811 ) )
                                return new EditionVariableData( 811, LRBrace_DC_EndWeld, NoText, NoText );
                            if( IsActive( 840 ) )
                                return new EditionVariableData( 840, LRBrace_DC_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 812 ) )
                                return new EditionVariableData( 812, LRBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 841 ) )
                                return new EditionVariableData( 841, LRBrace_DC_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 275:
                            if( IsActive( 814 ) )
                                return new EditionVariableData( 814, LRBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 276:
                            if( IsActive( 815 ) )
                                return new EditionVariableData( 815, LRBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 234:
                            // The bolt uses 818 and then 857, and the HT uses 819 and then 865.
                            if( IsActive( 818 ) )
                                return new EditionVariableData( 818, LRBrace_DC_Bolts_bolt, NoText, NoText );
                            if( IsActive( 857 ) )
                                return new EditionVariableData( 857, LRBrace_Splice_Bolts_bolt, NoText, NoText );
                            break;
                        case 235:
                            if( IsActive( 819 ) )
                                return new EditionVariableData( 819, LanguageReport.Description( LRBrace_DC_Bolts_bolt_HT ), NoText, NoText );
                            if( IsActive( 865 ) )
                                return new EditionVariableData( 865, LanguageReport.Description( LRBrace_Splice_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 230:
                            // Spacing uses 825/860 and 826/861, and the edge distances use 827/862
                            // and 828/863.
                            if( IsActive( 825 ) )
                                return new EditionVariableData( 825, LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 860 ) )
                                return new EditionVariableData( 860, LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 231:
                            if( IsActive( 826 ) )
                                return new EditionVariableData( 826, LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 861 ) )
                                return new EditionVariableData( 861, LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 233:
                            if( IsActive( 827 ) )
                                return new EditionVariableData( 827, LRBrace_DC_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 862 ) )
                                return new EditionVariableData( 862, LRBrace_Splice_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 232:
                            if( IsActive( 828 ) )
                                return new EditionVariableData( 828, LRBrace_DC_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 863 ) )
                                return new EditionVariableData( 863, LRBrace_Splice_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 262:
                            // Toe uses 838 and heel 839.
                            if( IsActive( 838 ) )
                                return new EditionVariableData( 838, LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 263:
                            if( IsActive( 839 ) )
                                return new EditionVariableData( 839, LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 207:
                            // The Claw ids run from 843 to 853.
                            if( IsActive( 843 ) )
                                return new EditionVariableData( 843, LRBrace_Claw_Angle, NoText, NoText );
                            break;
                        case 208:
                            if( IsActive( 844 ) )
                                return new EditionVariableData( 844, LRBrace_Claw_Material, NoText, NoText );
                            break;
                        case 205:
                            if( IsActive( 846 ) )
                                return new EditionVariableData( 846, LRBrace_Claw_Bolts_bolt, NoText, NoText );
                            break;
                        case 200:
                            if( IsActive( 849 ) )
                                return new EditionVariableData( 849, LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 206:
                            if( IsActive( 850 ) )
                                return new EditionVariableData( 850, LanguageReport.Description( LRBrace_Claw_Bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 204:
                            if( IsActive( 852 ) )
                                return new EditionVariableData( 852, LRBrace_Claw_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 203:
                            if( IsActive( 853 ) )
                                return new EditionVariableData( 853, LRBrace_Claw_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 77:
                            // Splice thickness uses 864, the last id of the brace blocks.
                            if( IsActive( 864 ) )
                                return new EditionVariableData( 864, LRBrace_Splice_t.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Lower-right column connection. It mirrors location 12, with IDs 543 higher.
                case 18:
                    // Ids are location 12's plus 543, from 329 to 872 up to 374 to 917, with
                    // LRColCnx members.
                    switch( VariableName )
                    {
                        case 50:
                            if( IsActive( 872 ) )
                                return new EditionVariableData( 872, LRColCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material tries SP with 873 and then CA with 890. The bolt under 6
                            // tries 874 and then 907.
                            if( IsActive( 873 ) )
                                return new EditionVariableData( 873, LRColCnx_SP_Material, NoText, NoText );
                            if( IsActive( 890 ) )
                                return new EditionVariableData( 890, LRColCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            if( IsActive( 874 ) )
                                return new EditionVariableData( 874, LRColCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 907 ) )
                                return new EditionVariableData( 907, LRColCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 875 ) )
                                return new EditionVariableData( 875, LanguageReport.Description( LRColCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 876 ) )
                                return new EditionVariableData( 876, LanguageReport.Description( LRColCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // Example: Location 18, VariableName 1 with 880 off and 912 on returns
                            // 912 and LRColCnx_CA_BP_bolts_spaH.
                            if( IsActive( 879 ) )
                                return new EditionVariableData( 879, LRColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 913 ) )
                                return new EditionVariableData( 913, LRColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 880 ) )
                                return new EditionVariableData( 880, LRColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 912 ) )
                                return new EditionVariableData( 912, LRColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev uses 881 and then 915, and Leh uses 882 and then 914.
                            if( IsActive( 881 ) )
                                return new EditionVariableData( 881, LRColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 915 ) )
                                return new EditionVariableData( 915, LRColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 882 ) )
                                return new EditionVariableData( 882, LRColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 914 ) )
                                return new EditionVariableData( 914, LRColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 883 ) )
                                return new EditionVariableData( 883, LRColCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 37:
                            // The weld size uses 885 and then 905. The DW weld and size use 887
                            // and 888.
                            if( IsActive( 885 ) )
                                return new EditionVariableData( 885, LRColCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 905 ) )
                                return new EditionVariableData( 905, LRColCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 261:
                            if( IsActive( 887 ) )
                                return new EditionVariableData( 887, LRColCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 888 ) )
                                return new EditionVariableData( 888, LRColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            if( IsActive( 889 ) )
                                return new EditionVariableData( 889, LRColCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // The CA_SP bolt group uses 895 to 897, and the spacing and edges use
                            // 900 to 903.
                            if( IsActive( 895 ) )
                                return new EditionVariableData( 895, LRColCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 896 ) )
                                return new EditionVariableData( 896, LanguageReport.Description( LRColCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 897 ) )
                                return new EditionVariableData( 897, LanguageReport.Description( LRColCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            if( IsActive( 900 ) )
                                return new EditionVariableData( 900, LRColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 901 ) )
                                return new EditionVariableData( 901, LRColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 902 ) )
                                return new EditionVariableData( 902, LRColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 903 ) )
                                return new EditionVariableData( 903, LRColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // The CA_BP HT uses 908, the VertSlot 909 and the weld size 917.
                            if( IsActive( 908 ) )
                                return new EditionVariableData( 908, LanguageReport.Description( LRColCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 909 ) )
                                return new EditionVariableData( 909, LanguageReport.Description( LRColCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            if( IsActive( 917 ) )
                                return new EditionVariableData( 917, LRColCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Lower-right beam connection. It mirrors location 11, with IDs 543 higher.
                case 17:
                    // Ids are location 11's plus 543, from 378 to 921 up to 424 to 967, with
                    // LRBeamCnx members.
                    switch( VariableName )
                    {
                        case 261:
                            // Example: Location 17, VariableName 261 with 921 active returns 921
                            // and LRBeamCnx_DW_BP_welds_Weld as stored.
                            if( IsActive( 921 ) )
                                return new EditionVariableData( 921, LRBeamCnx_DW_BP_welds_Weld, NoText, NoText );
                            break;
                        case 260:
                            if( IsActive( 922 ) )
                                return new EditionVariableData( 922, LRBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 50:
                            if( IsActive( 924 ) )
                                return new EditionVariableData( 924, LRBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 54:
                            // Material tries SP with 925 and then CA with 940. The bolt under 6
                            // tries 926 and then 957.
                            if( IsActive( 925 ) )
                                return new EditionVariableData( 925, LRBeamCnx_SP_Material, NoText, NoText );
                            if( IsActive( 940 ) )
                                return new EditionVariableData( 940, LRBeamCnx_CA_Material, NoText, NoText );
                            break;
                        case 6:
                            if( IsActive( 926 ) )
                                return new EditionVariableData( 926, LRBeamCnx_SP_BP_bolts_bolt, NoText, NoText );
                            if( IsActive( 957 ) )
                                return new EditionVariableData( 957, LRBeamCnx_CA_BP_bolts_bolt, NoText, NoText );
                            break;
                        case 9:
                            if( IsActive( 927 ) )
                                return new EditionVariableData( 927, LanguageReport.Description( LRBeamCnx_SP_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 10:
                            if( IsActive( 928 ) )
                                return new EditionVariableData( 928, LanguageReport.Description( LRBeamCnx_SP_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 2:
                            // Spacing uses 931/962 and 932/963, with the same direction on both
                            // candidates.
                            if( IsActive( 931 ) )
                                return new EditionVariableData( 931, LRBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 962 ) )
                                return new EditionVariableData( 962, LRBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 1:
                            if( IsActive( 932 ) )
                                return new EditionVariableData( 932, LRBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 963 ) )
                                return new EditionVariableData( 963, LRBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 4:
                            // Lev uses 933 and then 965, and Leh uses 934 and then 964.
                            if( IsActive( 933 ) )
                                return new EditionVariableData( 933, LRBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 965 ) )
                                return new EditionVariableData( 965, LRBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 5:
                            if( IsActive( 934 ) )
                                return new EditionVariableData( 934, LRBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 964 ) )
                                return new EditionVariableData( 964, LRBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 84:
                            if( IsActive( 935 ) )
                                return new EditionVariableData( 935, LRBeamCnx_SP_a.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 37:
                            // The weld size under 37 tries 937 and then 955.
                            if( IsActive( 937 ) )
                                return new EditionVariableData( 937, LRBeamCnx_SP_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            if( IsActive( 955 ) )
                                return new EditionVariableData( 955, LRBeamCnx_CA_SP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 53:
                            if( IsActive( 939 ) )
                                return new EditionVariableData( 939, LRBeamCnx_CA_Angle, NoText, NoText );
                            break;
                        case 30:
                            // The CA_SP bolt group uses 945 to 947, and the spacing and edges use
                            // 950 to 953.
                            if( IsActive( 945 ) )
                                return new EditionVariableData( 945, LRBeamCnx_CA_SP_bolts_bolt, NoText, NoText );
                            break;
                        case 31:
                            if( IsActive( 946 ) )
                                return new EditionVariableData( 946, LanguageReport.Description( LRBeamCnx_CA_SP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 32:
                            if( IsActive( 947 ) )
                                return new EditionVariableData( 947, LanguageReport.Description( LRBeamCnx_CA_SP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 26:
                            if( IsActive( 950 ) )
                                return new EditionVariableData( 950, LRBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 25:
                            if( IsActive( 951 ) )
                                return new EditionVariableData( 951, LRBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 29:
                            if( IsActive( 952 ) )
                                return new EditionVariableData( 952, LRBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 28:
                            if( IsActive( 953 ) )
                                return new EditionVariableData( 953, LRBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        case 7:
                            // The CA_BP HT uses 958, the VertSlot 959 and the weld size 967, the
                            // highest id in this method.
                            if( IsActive( 958 ) )
                                return new EditionVariableData( 958, LanguageReport.Description( LRBeamCnx_CA_BP_bolts_bolt_HT ), NoText, NoText );
                            break;
                        case 8:
                            if( IsActive( 959 ) )
                                return new EditionVariableData( 959, LanguageReport.Description( LRBeamCnx_CA_BP_bolts_bolt_VertSlot ), NoText, NoText );
                            break;
                        case 11:
                            if( IsActive( 967 ) )
                                return new EditionVariableData( 967, LRBeamCnx_CA_BP_welds_Weld_Size.ToUnitSystem().ToSmartString(), NoText, NoText );
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;

                // Any Location outside the listed set throws before any IsActive check runs.
                default:
                    // Between 0 and 20, only 3, 4, 6 and 8 are not listed, and those, any negative
                    // value and any value above 20 throw here. Example: Location 3 throws even
                    // with a VariableName such as 50 that other locations accept.
                    throw new System.ArgumentException();
            }

            // Reached only through a break, meaning the pair was recognized but none of its
            // candidate IDs was active. The caller gets an invalid marker rather than an
            // exception.
            return EditionVariableData.CreateAsInvalid();
        }
    }
}
