/*
 * Writes the gusset-plate connection's input values into an IDataReporterCallback as a two-level
 * tree of titled groups. Run walks fifteen fixed zones in order. Each zone opens an outer group
 * with an empty title, optionally opens titled inner groups, and emits one Value row for each
 * input whose ID mConnection.IsActive accepts. Captions come from NZSStrings properties, or from
 * Heading when only a resource key names the group. Values are formatted by kind: lengths through
 * QuantityText, flags through ToYesNoString, other values through ToString or passed as text. Run
 * only reads mConnection and calls the callback, so the callback sees rows in exactly the order
 * written here.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_Report
    {
        /// <summary>
        /// Writes the connection's inputs zone by zone, in the order and under the group headings
        /// the view model shows them, each row gated by IsActive with the connection's own
        /// variable ID and labelled as the connection labels that variable.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Zone 2
            Reporter.TitleBegin(string.Empty);
            // Zone 2 holds only the chord's four rows, IDs 13 to 16, directly inside the
            // empty-title zone group with no inner heading. Reporter is never checked, so a null
            // callback fails at the first TitleBegin with a NullReferenceException before any row
            // is written. The IDs climb without gaps into zone 3, which starts at 17, so the
            // number passed to IsActive must always be the one the connection uses for that exact
            // property, never a count of rows.
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.Chord_Section);
            // Chord_Material, like every section, material, bolt and weld value in Run, goes to
            // Value as it stands with no formatting helper. Lengths, flags and the remaining
            // values each pass through a conversion first. When adding a row, pick the conversion
            // from rows of the same kind here so the report stays uniform.
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.Chord_Material);
            // SupportingMemberFlangePosition is written with ToString, so the report shows that
            // type's own ToString text with no lookup in NZSStrings. The same holds for every
            // ToString row in Run, including plate types, end connection types and bolt counts.
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_SER_00000084, mConnection.SupportingMemberFlangePosition.ToString());
            // ChordSectionRotated goes through ToYesNoString, the formatter every flag row in Run
            // shares, so the wording of flags is decided there, not in this method.
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.ChordSectionRotated.ToYesNoString());
            // Closes zone 2's only group. Every TitleBegin in Run, including the empty-titled zone
            // groups, is matched by exactly one TitleEnd, and they nest strictly. Dropping or
            // duplicating one leaves the callback's begin and end calls unbalanced for the rest of
            // the report.
            Reporter.TitleEnd();
            // Zone 3
            Reporter.TitleBegin(string.Empty);
            // Zone 3 is the first of six branch geometry zones, covering zones 3 to 6 and 8, with
            // the same shape. An inner group under LABEL_CAR_00000037 holds section, material,
            // slope, rotation and three flags, and a second group under
            // Heading("LABEL_SER_00000065") holds the offset and three lengths. Each zone uses
            // eleven consecutive IDs; here they run from 17 to 27.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // The branch zones use a fixed stride of eleven IDs. The section row is 17 for
            // URBranch, 28 for UBranch, 39 for ULBranch, 50 for LLBranch, 61 for LBranch and 72
            // for LRBranch. Any field's ID in another branch is its URBranch ID plus a multiple of
            // 11, e.g. URBranch_Invert 23 gives LBranch_Invert 23 + 44 = 67.
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.URBranch_Section);
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBranch_Material);
            // URBranch_SlopeAngle is handed straight to ToSmartString rather than to QuantityText,
            // so it gets neither the null check nor the ToUnitSystem conversion that the lengths
            // in the next group receive. The same direct call is used for the slope angle in every
            // branch zone.
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.URBranch_SlopeAngle.ToSmartString());
            // Rotation is written with plain ToString, not as a quantity, so it carries no
            // unit-system conversion even though it sits beside the slope angle.
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.URBranch_Rotation.ToString());
            // The three flags URBranch_OSL, URBranch_LSOG and URBranch_Invert are rendered with
            // ToYesNoString. Each has its own ID (21, 22, 23), so one can be hidden while the
            // others still print.
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_SER_00000086, mConnection.URBranch_OSL.ToYesNoString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_SER_00000087, mConnection.URBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.URBranch_Invert.ToYesNoString());
            // Ends the first inner group before the second opens, so the two groups are siblings
            // under the zone's empty-title group, not parent and child. The depth never exceeds
            // two anywhere in Run.
            Reporter.TitleEnd();
            // The group title comes from Heading with a literal key, because no NZSStrings
            // property exposes it. The lookup runs again in every branch zone, since Heading keeps
            // no cache. A TitleBegin is emitted even when every row inside is inactive, so a zone
            // can yield an empty titled group.
            Reporter.TitleBegin(Heading("LABEL_SER_00000065"));
            // An active row whose quantity is null is still written: QuantityText turns null into
            // an empty string, so the report shows the caption with a blank value rather than
            // leaving the row out. Only IsActive decides whether a row appears.
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_SER_00000088, QuantityText(mConnection.URBranch_OffsetWP));
            // The captions for URBranch_GussetPlate_Le, LeS and LeI reuse the same label keys in
            // every branch zone. Only the enclosing zone tells the reader which branch a value
            // belongs to.
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_SER_00000089, QuantityText(mConnection.URBranch_GussetPlate_Le));
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_SER_0000008A, QuantityText(mConnection.URBranch_GussetPlate_LeS));
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_SER_0000008B, QuantityText(mConnection.URBranch_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Two TitleEnd calls in a row close the Heading group and then the zone's outer group.
            // Zones with two inner groups always end with this pair.
            Reporter.TitleEnd();
            // Zone 4
            Reporter.TitleBegin(string.Empty);
            // Zone 4 repeats zone 3's layout for UBranch, using IDs 28 to 38, which is zone 3's 17
            // to 27 shifted by eleven. The label keys are identical to zone 3's, so the two zones
            // differ only in the properties read and the IDs tested.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // UBranch_Section is tested with 28, that is 17 + 11. If a field is ever inserted into
            // the branch pattern, every branch zone needs the matching row with its own ID from
            // the connection.
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.UBranch_Section);
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_Material);
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.UBranch_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.UBranch_Rotation.ToString());
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_SER_00000086, mConnection.UBranch_OSL.ToYesNoString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_SER_00000087, mConnection.UBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.UBranch_Invert.ToYesNoString());
            Reporter.TitleEnd();
            // Opens UBranch's lengths group under the same resource key as in zone 3. A missing
            // resource would print the raw key "LABEL_SER_00000065" as the title here and in every
            // other branch zone.
            Reporter.TitleBegin(Heading("LABEL_SER_00000065"));
            // UBranch_OffsetWP is checked with 35, matching URBranch_OffsetWP's 24 plus the stride
            // of 11. The lengths below follow at 36, 37 and 38.
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_SER_00000088, QuantityText(mConnection.UBranch_OffsetWP));
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_SER_00000089, QuantityText(mConnection.UBranch_GussetPlate_Le));
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_SER_0000008A, QuantityText(mConnection.UBranch_GussetPlate_LeS));
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_SER_0000008B, QuantityText(mConnection.UBranch_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Closes zone 4. After this pair the callback is back at the top level, so zone 5's
            // empty-title group starts as a sibling, not a child.
            Reporter.TitleEnd();
            // Zone 5
            Reporter.TitleBegin(string.Empty);
            // Zone 5 reports ULBranch with IDs 39 to 49. The first seven rows sit under
            // LABEL_CAR_00000037 as in the other branch zones.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ULBranch_Section);
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBranch_Material);
            // ULBranch_SlopeAngle at 41 is again formatted directly with ToSmartString. Changing
            // QuantityText therefore never changes how slope angles print.
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.ULBranch_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.ULBranch_Rotation.ToString());
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_SER_00000086, mConnection.ULBranch_OSL.ToYesNoString());
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_SER_00000087, mConnection.ULBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.ULBranch_Invert.ToYesNoString());
            Reporter.TitleEnd();
            // ULBranch's offset and lengths group, IDs 46 to 49, under the Heading key shared by
            // all branch zones.
            Reporter.TitleBegin(Heading("LABEL_SER_00000065"));
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_SER_00000088, QuantityText(mConnection.ULBranch_OffsetWP));
            if (mConnection.IsActive(47))
                Reporter.Value(NZSStrings.LABEL_SER_00000089, QuantityText(mConnection.ULBranch_GussetPlate_Le));
            if (mConnection.IsActive(48))
                Reporter.Value(NZSStrings.LABEL_SER_0000008A, QuantityText(mConnection.ULBranch_GussetPlate_LeS));
            if (mConnection.IsActive(49))
                Reporter.Value(NZSStrings.LABEL_SER_0000008B, QuantityText(mConnection.ULBranch_GussetPlate_LeI));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 6
            Reporter.TitleBegin(string.Empty);
            // Zone 6 reports LLBranch with IDs 50 to 60, the fourth step of the eleven-ID stride
            // (17 + 3 × 11 = 50).
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(50))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LLBranch_Section);
            if (mConnection.IsActive(51))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBranch_Material);
            if (mConnection.IsActive(52))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.LLBranch_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.LLBranch_Rotation.ToString());
            if (mConnection.IsActive(54))
                Reporter.Value(NZSStrings.LABEL_SER_00000086, mConnection.LLBranch_OSL.ToYesNoString());
            if (mConnection.IsActive(55))
                Reporter.Value(NZSStrings.LABEL_SER_00000087, mConnection.LLBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive(56))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.LLBranch_Invert.ToYesNoString());
            Reporter.TitleEnd();
            // LLBranch's second group covers IDs 57 to 60. Like every length row, each value
            // passes through QuantityText, so null values print blank.
            Reporter.TitleBegin(Heading("LABEL_SER_00000065"));
            if (mConnection.IsActive(57))
                Reporter.Value(NZSStrings.LABEL_SER_00000088, QuantityText(mConnection.LLBranch_OffsetWP));
            if (mConnection.IsActive(58))
                Reporter.Value(NZSStrings.LABEL_SER_00000089, QuantityText(mConnection.LLBranch_GussetPlate_Le));
            if (mConnection.IsActive(59))
                Reporter.Value(NZSStrings.LABEL_SER_0000008A, QuantityText(mConnection.LLBranch_GussetPlate_LeS));
            if (mConnection.IsActive(60))
                Reporter.Value(NZSStrings.LABEL_SER_0000008B, QuantityText(mConnection.LLBranch_GussetPlate_LeI));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 7
            Reporter.TitleBegin(string.Empty);
            // Zone 7 reports LBranch with IDs 61 to 71, but unlike the other branch zones it opens
            // no inner groups. All eleven rows sit directly in the empty-title zone group, so the
            // report shows no LABEL_CAR_00000037 or LABEL_SER_00000065 heading for this branch.
            if (mConnection.IsActive(61))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LBranch_Section);
            if (mConnection.IsActive(62))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_Material);
            // LBranch_SlopeAngle at 63 follows the same direct ToSmartString formatting as the
            // other branches, even without the inner group.
            if (mConnection.IsActive(63))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.LBranch_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(64))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.LBranch_Rotation.ToString());
            if (mConnection.IsActive(65))
                Reporter.Value(NZSStrings.LABEL_SER_00000086, mConnection.LBranch_OSL.ToYesNoString());
            if (mConnection.IsActive(66))
                Reporter.Value(NZSStrings.LABEL_SER_00000087, mConnection.LBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive(67))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.LBranch_Invert.ToYesNoString());
            // LBranch_OffsetWP and the three lengths (68 to 71) follow the flags in the same group
            // rather than under their own heading. Their captions and QuantityText formatting
            // match the other branch zones.
            if (mConnection.IsActive(68))
                Reporter.Value(NZSStrings.LABEL_SER_00000088, QuantityText(mConnection.LBranch_OffsetWP));
            if (mConnection.IsActive(69))
                Reporter.Value(NZSStrings.LABEL_SER_00000089, QuantityText(mConnection.LBranch_GussetPlate_Le));
            if (mConnection.IsActive(70))
                Reporter.Value(NZSStrings.LABEL_SER_0000008A, QuantityText(mConnection.LBranch_GussetPlate_LeS));
            if (mConnection.IsActive(71))
                Reporter.Value(NZSStrings.LABEL_SER_0000008B, QuantityText(mConnection.LBranch_GussetPlate_LeI));
            // A single TitleEnd closes zone 7, because it opened only its outer group. Adding
            // inner headings here would need a matching TitleBegin and TitleEnd pair for each.
            Reporter.TitleEnd();
            // Zone 8
            Reporter.TitleBegin(string.Empty);
            // Zone 8 reports LRBranch with IDs 72 to 82, the sixth and last step of the stride (17
            // + 5 × 11 = 72). After zone 8 the branches have appeared in the order URBranch,
            // UBranch, ULBranch, LLBranch, LBranch, LRBranch, the same order the end-connection
            // zones 11 to 16 use.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(72))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LRBranch_Section);
            if (mConnection.IsActive(73))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBranch_Material);
            if (mConnection.IsActive(74))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.LRBranch_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(75))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.LRBranch_Rotation.ToString());
            if (mConnection.IsActive(76))
                Reporter.Value(NZSStrings.LABEL_SER_00000086, mConnection.LRBranch_OSL.ToYesNoString());
            if (mConnection.IsActive(77))
                Reporter.Value(NZSStrings.LABEL_SER_00000087, mConnection.LRBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive(78))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.LRBranch_Invert.ToYesNoString());
            Reporter.TitleEnd();
            // LRBranch's lengths group, IDs 79 to 82. This is the last use of
            // Heading("LABEL_SER_00000065") in Run.
            Reporter.TitleBegin(Heading("LABEL_SER_00000065"));
            if (mConnection.IsActive(79))
                Reporter.Value(NZSStrings.LABEL_SER_00000088, QuantityText(mConnection.LRBranch_OffsetWP));
            if (mConnection.IsActive(80))
                Reporter.Value(NZSStrings.LABEL_SER_00000089, QuantityText(mConnection.LRBranch_GussetPlate_Le));
            if (mConnection.IsActive(81))
                Reporter.Value(NZSStrings.LABEL_SER_0000008A, QuantityText(mConnection.LRBranch_GussetPlate_LeS));
            if (mConnection.IsActive(82))
                Reporter.Value(NZSStrings.LABEL_SER_0000008B, QuantityText(mConnection.LRBranch_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Ends the branch geometry zones; the IDs continue at 83 in zone 9 without a gap.
            Reporter.TitleEnd();
            // Zone 9
            Reporter.TitleBegin(string.Empty);
            // Zone 9 reports UBranch's gusset plate in two groups titled by resource key: plate
            // data under Heading("LABEL_SER_00000071") with IDs 83 to 88, then weld data under
            // Heading("LABEL_SER_00000092") with IDs 89 and 90. Only the U and L sides have a
            // gusset plate zone in Run.
            Reporter.TitleBegin(Heading("LABEL_SER_00000071"));
            // The plate thickness UBranch_GussetPlate_t is a quantity and goes through
            // QuantityText. The plate material on the next row is passed to Value as it stands.
            if (mConnection.IsActive(83))
                Reporter.Value(NZSStrings.LABEL_SER_00000046, QuantityText(mConnection.UBranch_GussetPlate_t));
            if (mConnection.IsActive(84))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_GussetPlate_Material);
            // UGussetPlateType is written with ToString, and shares its caption key
            // LABEL_CAR_000000A7 with the plate type and component type rows in later zones.
            if (mConnection.IsActive(85))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.UGussetPlateType.ToString());
            // VerLength, HorLength and WPY (86 to 88) are all lengths, formatted through
            // QuantityText, so an unset one prints blank while the row still appears if active.
            if (mConnection.IsActive(86))
                Reporter.Value(NZSStrings.LABEL_SER_0000008C, QuantityText(mConnection.UBranch_GussetPlate_VerLength));
            if (mConnection.IsActive(87))
                Reporter.Value(NZSStrings.LABEL_SER_0000008D, QuantityText(mConnection.UBranch_GussetPlate_HorLength));
            if (mConnection.IsActive(88))
                Reporter.Value(NZSStrings.LABEL_SER_0000008E, QuantityText(mConnection.UBranch_GussetPlate_WPY));
            Reporter.TitleEnd();
            // Opens the weld group as a sibling of the plate group. Its title key differs from the
            // plate group's, and both are looked up again in zone 10.
            Reporter.TitleBegin(Heading("LABEL_SER_00000092"));
            // The weld value UChordCnx_DW_BP_welds_Weld is passed as it stands, while its size on
            // the next row goes through QuantityText.
            if (mConnection.IsActive(89))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.UChordCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(90))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.UChordCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Closes zone 9 after its two inner groups. Three TitleBegin calls and three TitleEnd
            // calls balance here.
            Reporter.TitleEnd();
            // Zone 10
            Reporter.TitleBegin(string.Empty);
            // Zone 10 mirrors zone 9 for the L side, with IDs 91 to 98, zone 9's 83 to 90 shifted
            // by eight. It has the same two headings and captions, so only position in the report
            // separates U from L.
            Reporter.TitleBegin(Heading("LABEL_SER_00000071"));
            if (mConnection.IsActive(91))
                Reporter.Value(NZSStrings.LABEL_SER_00000046, QuantityText(mConnection.LBranch_GussetPlate_t));
            if (mConnection.IsActive(92))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_GussetPlate_Material);
            // LGussetPlateType, like its U counterpart, is written with ToString under caption key
            // LABEL_CAR_000000A7.
            if (mConnection.IsActive(93))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LGussetPlateType.ToString());
            if (mConnection.IsActive(94))
                Reporter.Value(NZSStrings.LABEL_SER_0000008C, QuantityText(mConnection.LBranch_GussetPlate_VerLength));
            if (mConnection.IsActive(95))
                Reporter.Value(NZSStrings.LABEL_SER_0000008D, QuantityText(mConnection.LBranch_GussetPlate_HorLength));
            if (mConnection.IsActive(96))
                Reporter.Value(NZSStrings.LABEL_SER_0000008E, QuantityText(mConnection.LBranch_GussetPlate_WPY));
            Reporter.TitleEnd();
            // The L weld group, IDs 97 and 98. The weld property is LChordCnx_DW_BP_welds_Weld and
            // its size goes through QuantityText.
            Reporter.TitleBegin(Heading("LABEL_SER_00000092"));
            if (mConnection.IsActive(97))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LChordCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(98))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LChordCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 11
            Reporter.TitleBegin(string.Empty);
            // Zone 11 begins the six end-connection zones, one per branch in the same order as the
            // geometry zones. Each opens three inner groups: connection details under
            // LABEL_CAR_00000037, then LABEL_JOA_00000011 for Claw rows, then LABEL_JOA_00000012
            // for Splice rows. URBranch uses IDs 99 to 173, a block of 75 split as 49, 12 and 14
            // across the three groups.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // URBranch_DC_Welded and URBranch_DC_EndConnectionType are both written with ToString,
            // so their text is whatever those values' ToString returns, not an NZSStrings caption.
            if (mConnection.IsActive(99))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.URBranch_DC_Welded.ToString());
            if (mConnection.IsActive(100))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.URBranch_DC_EndConnectionType.ToString());
            // URBranch_s is a length at ID 101, captioned with LABEL_JOA_0000000B, the same key
            // the tie-rod setback row uses later in this group.
            if (mConnection.IsActive(101))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.URBranch_s));
            // URBranch_WithAngles and URBranch_WithPlates are separate flags with their own IDs
            // (102, 103), each rendered through ToYesNoString.
            if (mConnection.IsActive(102))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.URBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive(103))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.URBranch_WithPlates.ToYesNoString());
            if (mConnection.IsActive(104))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.URBranch_DC_EndTeeConnectorType.ToString());
            // LABEL_CAR_0000001A captions three material rows in this one group: the end tee
            // connector (105), the end plate (109) and the tie-rod plate (134). When several are
            // active, the report shows the same caption more than once, and only row order tells
            // them apart.
            if (mConnection.IsActive(105))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(106))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.URBranch_DC_EndTeeSection);
            // The end tee plate and end flange plate thicknesses (107, 108) are quantities through
            // QuantityText, while URBranch_DC_EndTeeSection just before them is passed as text.
            if (mConnection.IsActive(107))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.URBranch_DC_EndTeePlateThickness));
            if (mConnection.IsActive(108))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.URBranch_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(109))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(110))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.URBranch_DC_EndPlateThickness));
            // URPlateType is the branch-level plate type, not a URBranch_DC_ property. It sits in
            // this group between end plate thickness and cover plate material, shown with ToString
            // under LABEL_CAR_000000A7.
            if (mConnection.IsActive(111))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URPlateType.ToString());
            if (mConnection.IsActive(112))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.URBranch_DC_CoverPlatesMaterial);
            // The cover plate splice gap and thickness (113, 114) go through QuantityText. The
            // cover plate component type on 115 uses ToString.
            if (mConnection.IsActive(113))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.URBranch_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(114))
                Reporter.Value(NZSStrings.LABEL_JOA_00000005, QuantityText(mConnection.URBranch_DC_CoverPlatesThickness));
            if (mConnection.IsActive(115))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.URBranch_DC_CoverPlatesComponentType.ToString());
            // URBranch_DC_EndWeld is passed as text under LABEL_CAR_00000076. Its size (117) is a
            // quantity and its type (118) uses ToString, so one weld is spread across three
            // independently gated rows.
            if (mConnection.IsActive(116))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.URBranch_DC_EndWeld);
            if (mConnection.IsActive(117))
                Reporter.Value(NZSStrings.LABEL_SER_0000008F, QuantityText(mConnection.URBranch_DC_EndWeldSize));
            if (mConnection.IsActive(118))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.URBranch_DC_EndWeldType.ToString());
            if (mConnection.IsActive(119))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.URBranch_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(120))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.URBranch_DC_EndPlateBraceWeldClearance));
            // URBranchDirectlyWeldReturn is a flag through ToYesNoString. The slotted weld length
            // on the next row, ID 122, is a quantity.
            if (mConnection.IsActive(121))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.URBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive(122))
                Reporter.Value(NZSStrings.LABEL_SER_00000090, QuantityText(mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength));
            // The bolt block runs from ID 123 to 131. The bolt itself is passed as text, the HT
            // and VertSlot values of both the branch bolts and the URGusset bolts use ToString,
            // the column and row counts use ToString with no unit, and the two spacings go through
            // QuantityText.
            if (mConnection.IsActive(123))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(124))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBranch_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(125))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBranch_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(126))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.URGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(127))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.URGusset_DC_Bolts_bolt_VertSlot.ToString());
            // URBranch_DC_Bolts_ncol and nrow are counts shown through ToString, so unlike lengths
            // they are not converted by ToUnitSystem.
            if (mConnection.IsActive(128))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.URBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(129))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.URBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(130))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.URBranch_DC_Bolts_spaH));
            if (mConnection.IsActive(131))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.URBranch_DC_Bolts_spaV));
            // URBranch_DC_Leh and Lev (132, 133) are lengths through QuantityText, captioned with
            // the same keys the Claw and Splice groups use for their own Leh and Lev rows.
            if (mConnection.IsActive(132))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.URBranch_DC_Leh));
            if (mConnection.IsActive(133))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.URBranch_DC_Lev));
            // The tie-rod rows, IDs 134 to 141, list plate material as text, plate thickness as a
            // quantity, plate component type through ToString, then setback, weld, weld size, weld
            // length and weld clearance.
            if (mConnection.IsActive(134))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(135))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.URBranch_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(136))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URBranch_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(137))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.URBranch_DC_TieRod_Setback));
            if (mConnection.IsActive(138))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.URBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(139))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URBranch_DC_TieRod_WeldSize));
            if (mConnection.IsActive(140))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.URBranch_DC_TieRod_WeldLength));
            if (mConnection.IsActive(141))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.URBranch_DC_TieRod_WeldClearance));
            // URBranch_FlattenedEndClearance at 142 is a quantity, followed by toe and heel
            // lengths at 143 and 144, all through QuantityText.
            if (mConnection.IsActive(142))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.URBranch_FlattenedEndClearance));
            if (mConnection.IsActive(143))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.URBranch_DC_Toe_L));
            if (mConnection.IsActive(144))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.URBranch_DC_Heel_L));
            // The last three rows of the group are URBranch_DC_Weld as text, its size, and
            // URBranch_DC_s at 147. ID 147 closes the 49-row block from 99.
            if (mConnection.IsActive(145))
                Reporter.Value(NZSStrings.LABEL_SER_00000091, mConnection.URBranch_DC_Weld);
            if (mConnection.IsActive(146))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URBranch_DC_Weld_Size));
            if (mConnection.IsActive(147))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.URBranch_DC_s));
            // Ends the connection-details group before the Claw group opens, keeping Claw and
            // Splice as siblings of it under zone 11's outer group.
            Reporter.TitleEnd();
            // The Claw group covers IDs 148 to 159 with twelve rows. Its title is the NZSStrings
            // property LABEL_JOA_00000011 rather than a Heading lookup.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            // URBranch_Claw_Angle is passed to Value as it stands, like a section. The Claw
            // material and bolt follow in the same way.
            if (mConnection.IsActive(148))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.URBranch_Claw_Angle);
            if (mConnection.IsActive(149))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBranch_Claw_Material);
            if (mConnection.IsActive(150))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.URBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(151))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(152))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.URBranch_Claw_Bolts_nrow.ToString());
            // URBranch_Claw_Gage at 153 and the Claw spacing, edge distances and eccentricity that
            // follow are quantities through QuantityText. The HT and VertSlot values use ToString.
            if (mConnection.IsActive(153))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.URBranch_Claw_Gage));
            if (mConnection.IsActive(154))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.URBranch_Claw_Bolts_spaV));
            if (mConnection.IsActive(155))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBranch_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(156))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBranch_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(157))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.URBranch_Claw_Leh));
            if (mConnection.IsActive(158))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.URBranch_Claw_Lev));
            if (mConnection.IsActive(159))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URBranch_Claw_Ecc));
            Reporter.TitleEnd();
            // The Splice group covers IDs 160 to 173 with fourteen rows under LABEL_JOA_00000012.
            // Material is passed as text, the plate component type uses ToString, and the bolt
            // layout follows the same pattern as the connection-details bolt block.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(160))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBranch_Splice_Material);
            if (mConnection.IsActive(161))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URBranch_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(162))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(163))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.URBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(164))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.URBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(165))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.URBranch_Splice_Bolts_spaH));
            if (mConnection.IsActive(166))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.URBranch_Splice_Bolts_spaV));
            if (mConnection.IsActive(167))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.URBranch_Splice_Leh));
            if (mConnection.IsActive(168))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.URBranch_Splice_Lev));
            // URBranch_Splice_t at 169 shares the caption key LABEL_SER_0000002E with the end
            // plate thickness row in the first group.
            if (mConnection.IsActive(169))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.URBranch_Splice_t));
            if (mConnection.IsActive(170))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBranch_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(171))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBranch_Splice_Bolts_bolt_VertSlot.ToString());
            // URBranch_Splice_Double is a flag through ToYesNoString. The eccentricity on the next
            // row, 173, is the last ID of URBranch's 75-ID block.
            if (mConnection.IsActive(172))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.URBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(173))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URBranch_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 11. It needs four TitleEnd calls in total: the three inner groups each
            // close themselves, and this one closes the outer group.
            Reporter.TitleEnd();
            // Zone 12
            Reporter.TitleBegin(string.Empty);
            // Zone 12 repeats zone 11's three-group layout for UBranch with IDs 174 to 248, zone
            // 11's IDs plus 75. For example, URBranch_DC_Welded at 99 becomes UBranch_DC_Welded at
            // 174.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(174))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.UBranch_DC_Welded.ToString());
            if (mConnection.IsActive(175))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.UBranch_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(176))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.UBranch_s));
            if (mConnection.IsActive(177))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.UBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive(178))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.UBranch_WithPlates.ToYesNoString());
            if (mConnection.IsActive(179))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.UBranch_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(180))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(181))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.UBranch_DC_EndTeeSection);
            if (mConnection.IsActive(182))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.UBranch_DC_EndTeePlateThickness));
            if (mConnection.IsActive(183))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.UBranch_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(184))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(185))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.UBranch_DC_EndPlateThickness));
            // UPlateType at 186 (111 + 75) is the U side's branch-level plate type, placed in the
            // same position as URPlateType in zone 11.
            if (mConnection.IsActive(186))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.UPlateType.ToString());
            if (mConnection.IsActive(187))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.UBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(188))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.UBranch_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(189))
                Reporter.Value(NZSStrings.LABEL_JOA_00000005, QuantityText(mConnection.UBranch_DC_CoverPlatesThickness));
            if (mConnection.IsActive(190))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.UBranch_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(191))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.UBranch_DC_EndWeld);
            if (mConnection.IsActive(192))
                Reporter.Value(NZSStrings.LABEL_SER_0000008F, QuantityText(mConnection.UBranch_DC_EndWeldSize));
            if (mConnection.IsActive(193))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.UBranch_DC_EndWeldType.ToString());
            if (mConnection.IsActive(194))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.UBranch_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(195))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.UBranch_DC_EndPlateBraceWeldClearance));
            if (mConnection.IsActive(196))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.UBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive(197))
                Reporter.Value(NZSStrings.LABEL_SER_00000090, QuantityText(mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength));
            // UBranch_DC_Bolts_bolt at 198 is URBranch's 123 plus 75. The rest of the bolt block
            // follows with the same offsets, ending at spacing 206.
            if (mConnection.IsActive(198))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.UBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(199))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.UBranch_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(200))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.UBranch_DC_Bolts_bolt_VertSlot.ToString());
            // The UGusset HT and VertSlot rows (201, 202) read UGusset_ properties rather than
            // UBranch_ ones, matching the URGusset rows in zone 11.
            if (mConnection.IsActive(201))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.UGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(202))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.UGusset_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(203))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.UBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(204))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.UBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(205))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.UBranch_DC_Bolts_spaH));
            if (mConnection.IsActive(206))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.UBranch_DC_Bolts_spaV));
            if (mConnection.IsActive(207))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.UBranch_DC_Leh));
            if (mConnection.IsActive(208))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.UBranch_DC_Lev));
            if (mConnection.IsActive(209))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(210))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.UBranch_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(211))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.UBranch_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(212))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.UBranch_DC_TieRod_Setback));
            if (mConnection.IsActive(213))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.UBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(214))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.UBranch_DC_TieRod_WeldSize));
            if (mConnection.IsActive(215))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.UBranch_DC_TieRod_WeldLength));
            if (mConnection.IsActive(216))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.UBranch_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(217))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.UBranch_FlattenedEndClearance));
            if (mConnection.IsActive(218))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.UBranch_DC_Toe_L));
            if (mConnection.IsActive(219))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.UBranch_DC_Heel_L));
            if (mConnection.IsActive(220))
                Reporter.Value(NZSStrings.LABEL_SER_00000091, mConnection.UBranch_DC_Weld);
            if (mConnection.IsActive(221))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.UBranch_DC_Weld_Size));
            // UBranch_DC_s at 222 is the last row of UBranch's connection-details group, 147 + 75.
            if (mConnection.IsActive(222))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.UBranch_DC_s));
            Reporter.TitleEnd();
            // UBranch's Claw group, IDs 223 to 234, keeps the same twelve rows and formatting as
            // URBranch's.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(223))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.UBranch_Claw_Angle);
            if (mConnection.IsActive(224))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_Claw_Material);
            if (mConnection.IsActive(225))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.UBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(226))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.UBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(227))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.UBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(228))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.UBranch_Claw_Gage));
            if (mConnection.IsActive(229))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.UBranch_Claw_Bolts_spaV));
            if (mConnection.IsActive(230))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.UBranch_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(231))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.UBranch_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(232))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.UBranch_Claw_Leh));
            if (mConnection.IsActive(233))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.UBranch_Claw_Lev));
            if (mConnection.IsActive(234))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.UBranch_Claw_Ecc));
            Reporter.TitleEnd();
            // UBranch's Splice group, IDs 235 to 248. Its Double flag is 247 and the eccentricity
            // 248 ends the block.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(235))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_Splice_Material);
            if (mConnection.IsActive(236))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.UBranch_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(237))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.UBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(238))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.UBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(239))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.UBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(240))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.UBranch_Splice_Bolts_spaH));
            if (mConnection.IsActive(241))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.UBranch_Splice_Bolts_spaV));
            if (mConnection.IsActive(242))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.UBranch_Splice_Leh));
            if (mConnection.IsActive(243))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.UBranch_Splice_Lev));
            if (mConnection.IsActive(244))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.UBranch_Splice_t));
            if (mConnection.IsActive(245))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.UBranch_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(246))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.UBranch_Splice_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(247))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.UBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(248))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.UBranch_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 12; zone 13 continues at ID 249.
            Reporter.TitleEnd();
            // Zone 13
            Reporter.TitleBegin(string.Empty);
            // Zone 13 reports ULBranch with IDs 249 to 323, the third 75-ID block (99 + 2 × 75 =
            // 249).
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(249))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.ULBranch_DC_Welded.ToString());
            if (mConnection.IsActive(250))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.ULBranch_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(251))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.ULBranch_s));
            if (mConnection.IsActive(252))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.ULBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive(253))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.ULBranch_WithPlates.ToYesNoString());
            if (mConnection.IsActive(254))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.ULBranch_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(255))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(256))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ULBranch_DC_EndTeeSection);
            if (mConnection.IsActive(257))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.ULBranch_DC_EndTeePlateThickness));
            if (mConnection.IsActive(258))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.ULBranch_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(259))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(260))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.ULBranch_DC_EndPlateThickness));
            if (mConnection.IsActive(261))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULPlateType.ToString());
            if (mConnection.IsActive(262))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.ULBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(263))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.ULBranch_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(264))
                Reporter.Value(NZSStrings.LABEL_JOA_00000005, QuantityText(mConnection.ULBranch_DC_CoverPlatesThickness));
            if (mConnection.IsActive(265))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.ULBranch_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(266))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.ULBranch_DC_EndWeld);
            if (mConnection.IsActive(267))
                Reporter.Value(NZSStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULBranch_DC_EndWeldSize));
            if (mConnection.IsActive(268))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.ULBranch_DC_EndWeldType.ToString());
            if (mConnection.IsActive(269))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(270))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.ULBranch_DC_EndPlateBraceWeldClearance));
            if (mConnection.IsActive(271))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.ULBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive(272))
                Reporter.Value(NZSStrings.LABEL_SER_00000090, QuantityText(mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength));
            // ULBranch_DC_Bolts_bolt at 273 is 123 + 2 × 75. The ULGusset HT and VertSlot rows at
            // 276 and 277 follow the branch bolt's own HT and VertSlot.
            if (mConnection.IsActive(273))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(274))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBranch_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(275))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBranch_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(276))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.ULGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(277))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.ULGusset_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(278))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.ULBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(279))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.ULBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(280))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.ULBranch_DC_Bolts_spaH));
            if (mConnection.IsActive(281))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.ULBranch_DC_Bolts_spaV));
            if (mConnection.IsActive(282))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBranch_DC_Leh));
            if (mConnection.IsActive(283))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.ULBranch_DC_Lev));
            if (mConnection.IsActive(284))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(285))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.ULBranch_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(286))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULBranch_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(287))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.ULBranch_DC_TieRod_Setback));
            if (mConnection.IsActive(288))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.ULBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(289))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULBranch_DC_TieRod_WeldSize));
            if (mConnection.IsActive(290))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.ULBranch_DC_TieRod_WeldLength));
            if (mConnection.IsActive(291))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.ULBranch_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(292))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.ULBranch_FlattenedEndClearance));
            if (mConnection.IsActive(293))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.ULBranch_DC_Toe_L));
            if (mConnection.IsActive(294))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.ULBranch_DC_Heel_L));
            if (mConnection.IsActive(295))
                Reporter.Value(NZSStrings.LABEL_SER_00000091, mConnection.ULBranch_DC_Weld);
            if (mConnection.IsActive(296))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULBranch_DC_Weld_Size));
            if (mConnection.IsActive(297))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.ULBranch_DC_s));
            Reporter.TitleEnd();
            // ULBranch's Claw group starts at 298 (148 + 150), with Claw_Angle passed as text.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(298))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.ULBranch_Claw_Angle);
            if (mConnection.IsActive(299))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBranch_Claw_Material);
            if (mConnection.IsActive(300))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.ULBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(301))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(302))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.ULBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(303))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.ULBranch_Claw_Gage));
            if (mConnection.IsActive(304))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.ULBranch_Claw_Bolts_spaV));
            if (mConnection.IsActive(305))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBranch_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(306))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBranch_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(307))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBranch_Claw_Leh));
            if (mConnection.IsActive(308))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.ULBranch_Claw_Lev));
            if (mConnection.IsActive(309))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBranch_Claw_Ecc));
            Reporter.TitleEnd();
            // ULBranch's Splice group, IDs 310 to 323, ending with the eccentricity through
            // QuantityText.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(310))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBranch_Splice_Material);
            if (mConnection.IsActive(311))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULBranch_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(312))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(313))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.ULBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(314))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.ULBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(315))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.ULBranch_Splice_Bolts_spaH));
            if (mConnection.IsActive(316))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.ULBranch_Splice_Bolts_spaV));
            if (mConnection.IsActive(317))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBranch_Splice_Leh));
            if (mConnection.IsActive(318))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.ULBranch_Splice_Lev));
            if (mConnection.IsActive(319))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.ULBranch_Splice_t));
            if (mConnection.IsActive(320))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBranch_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(321))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBranch_Splice_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(322))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.ULBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(323))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBranch_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 13 after its three inner groups.
            Reporter.TitleEnd();
            // Zone 14
            Reporter.TitleBegin(string.Empty);
            // Zone 14 reports LLBranch with IDs 324 to 398, the fourth 75-ID block (99 + 3 × 75 =
            // 324).
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(324))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.LLBranch_DC_Welded.ToString());
            if (mConnection.IsActive(325))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.LLBranch_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(326))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LLBranch_s));
            if (mConnection.IsActive(327))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.LLBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive(328))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.LLBranch_WithPlates.ToYesNoString());
            if (mConnection.IsActive(329))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.LLBranch_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(330))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(331))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LLBranch_DC_EndTeeSection);
            if (mConnection.IsActive(332))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.LLBranch_DC_EndTeePlateThickness));
            if (mConnection.IsActive(333))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.LLBranch_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(334))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(335))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LLBranch_DC_EndPlateThickness));
            // LLPlateType at 336 is written through ToString, in the same slot as the other
            // branches' plate types.
            if (mConnection.IsActive(336))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLPlateType.ToString());
            if (mConnection.IsActive(337))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.LLBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(338))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.LLBranch_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(339))
                Reporter.Value(NZSStrings.LABEL_JOA_00000005, QuantityText(mConnection.LLBranch_DC_CoverPlatesThickness));
            if (mConnection.IsActive(340))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.LLBranch_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(341))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LLBranch_DC_EndWeld);
            if (mConnection.IsActive(342))
                Reporter.Value(NZSStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLBranch_DC_EndWeldSize));
            if (mConnection.IsActive(343))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.LLBranch_DC_EndWeldType.ToString());
            if (mConnection.IsActive(344))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(345))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LLBranch_DC_EndPlateBraceWeldClearance));
            if (mConnection.IsActive(346))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.LLBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive(347))
                Reporter.Value(NZSStrings.LABEL_SER_00000090, QuantityText(mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength));
            // LLBranch_DC_Bolts_bolt at 348 is 123 + 3 × 75. The LLGusset rows at 351 and 352 read
            // LLGusset_ properties.
            if (mConnection.IsActive(348))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(349))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBranch_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(350))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBranch_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(351))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.LLGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(352))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.LLGusset_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(353))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LLBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(354))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LLBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(355))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LLBranch_DC_Bolts_spaH));
            if (mConnection.IsActive(356))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LLBranch_DC_Bolts_spaV));
            if (mConnection.IsActive(357))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBranch_DC_Leh));
            if (mConnection.IsActive(358))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LLBranch_DC_Lev));
            if (mConnection.IsActive(359))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(360))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.LLBranch_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(361))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLBranch_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(362))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LLBranch_DC_TieRod_Setback));
            if (mConnection.IsActive(363))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LLBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(364))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLBranch_DC_TieRod_WeldSize));
            if (mConnection.IsActive(365))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.LLBranch_DC_TieRod_WeldLength));
            if (mConnection.IsActive(366))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LLBranch_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(367))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.LLBranch_FlattenedEndClearance));
            if (mConnection.IsActive(368))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.LLBranch_DC_Toe_L));
            if (mConnection.IsActive(369))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.LLBranch_DC_Heel_L));
            if (mConnection.IsActive(370))
                Reporter.Value(NZSStrings.LABEL_SER_00000091, mConnection.LLBranch_DC_Weld);
            if (mConnection.IsActive(371))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLBranch_DC_Weld_Size));
            if (mConnection.IsActive(372))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.LLBranch_DC_s));
            Reporter.TitleEnd();
            // LLBranch's Claw group begins at 373, which is 148 + 225.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(373))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LLBranch_Claw_Angle);
            if (mConnection.IsActive(374))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBranch_Claw_Material);
            if (mConnection.IsActive(375))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.LLBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(376))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(377))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LLBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(378))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.LLBranch_Claw_Gage));
            if (mConnection.IsActive(379))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LLBranch_Claw_Bolts_spaV));
            if (mConnection.IsActive(380))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBranch_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(381))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBranch_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(382))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBranch_Claw_Leh));
            if (mConnection.IsActive(383))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.LLBranch_Claw_Lev));
            if (mConnection.IsActive(384))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBranch_Claw_Ecc));
            Reporter.TitleEnd();
            // LLBranch's Splice group, IDs 385 to 398.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(385))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBranch_Splice_Material);
            if (mConnection.IsActive(386))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLBranch_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(387))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(388))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LLBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(389))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LLBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(390))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LLBranch_Splice_Bolts_spaH));
            if (mConnection.IsActive(391))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LLBranch_Splice_Bolts_spaV));
            if (mConnection.IsActive(392))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBranch_Splice_Leh));
            if (mConnection.IsActive(393))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LLBranch_Splice_Lev));
            if (mConnection.IsActive(394))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LLBranch_Splice_t));
            if (mConnection.IsActive(395))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBranch_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(396))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBranch_Splice_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(397))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.LLBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(398))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBranch_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 14; LBranch's block starts at 399.
            Reporter.TitleEnd();
            // Zone 15
            Reporter.TitleBegin(string.Empty);
            // Zone 15 reports LBranch with IDs running from 399 to 473, the fifth 75-ID block,
            // under the same three inner groups as zones 11 to 14.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(399))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.LBranch_DC_Welded.ToString());
            if (mConnection.IsActive(400))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.LBranch_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(401))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LBranch_s));
            if (mConnection.IsActive(402))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.LBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive(403))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.LBranch_WithPlates.ToYesNoString());
            if (mConnection.IsActive(404))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.LBranch_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(405))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(406))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LBranch_DC_EndTeeSection);
            if (mConnection.IsActive(407))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.LBranch_DC_EndTeePlateThickness));
            if (mConnection.IsActive(408))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.LBranch_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(409))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(410))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LBranch_DC_EndPlateThickness));
            // LPlateType at 411 is LBranch's plate type, written through ToString.
            if (mConnection.IsActive(411))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LPlateType.ToString());
            if (mConnection.IsActive(412))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.LBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(413))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.LBranch_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(414))
                Reporter.Value(NZSStrings.LABEL_JOA_00000005, QuantityText(mConnection.LBranch_DC_CoverPlatesThickness));
            if (mConnection.IsActive(415))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.LBranch_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(416))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LBranch_DC_EndWeld);
            if (mConnection.IsActive(417))
                Reporter.Value(NZSStrings.LABEL_SER_0000008F, QuantityText(mConnection.LBranch_DC_EndWeldSize));
            if (mConnection.IsActive(418))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.LBranch_DC_EndWeldType.ToString());
            if (mConnection.IsActive(419))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.LBranch_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(421))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.LBranchDirectlyWeldReturn.ToYesNoString());
            // LBranch_DC_Bolts_bolt at 423 is 123 + 4 × 75, followed by the LBranch and LGusset HT
            // and VertSlot rows.
            if (mConnection.IsActive(423))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(424))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LBranch_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(425))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LBranch_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(426))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.LGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(427))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.LGusset_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(428))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(429))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(431))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LBranch_DC_Bolts_spaV));
            if (mConnection.IsActive(432))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LBranch_DC_Leh));
            if (mConnection.IsActive(433))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LBranch_DC_Lev));
            if (mConnection.IsActive(434))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(435))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.LBranch_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(436))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LBranch_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(437))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LBranch_DC_TieRod_Setback));
            if (mConnection.IsActive(438))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(439))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LBranch_DC_TieRod_WeldSize));
            if (mConnection.IsActive(440))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.LBranch_DC_TieRod_WeldLength));
            if (mConnection.IsActive(441))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LBranch_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(442))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.LBranch_FlattenedEndClearance));
            if (mConnection.IsActive(443))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.LBranch_DC_Toe_L));
            if (mConnection.IsActive(444))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.LBranch_DC_Heel_L));
            if (mConnection.IsActive(445))
                Reporter.Value(NZSStrings.LABEL_SER_00000091, mConnection.LBranch_DC_Weld);
            if (mConnection.IsActive(446))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LBranch_DC_Weld_Size));
            if (mConnection.IsActive(447))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.LBranch_DC_s));
            Reporter.TitleEnd();
            // LBranch's Claw group begins at 448 (148 + 300).
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(448))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LBranch_Claw_Angle);
            if (mConnection.IsActive(449))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_Claw_Material);
            if (mConnection.IsActive(450))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.LBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(451))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(452))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(453))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.LBranch_Claw_Gage));
            if (mConnection.IsActive(454))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LBranch_Claw_Bolts_spaV));
            if (mConnection.IsActive(455))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LBranch_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(456))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LBranch_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(457))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LBranch_Claw_Leh));
            if (mConnection.IsActive(458))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.LBranch_Claw_Lev));
            if (mConnection.IsActive(459))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LBranch_Claw_Ecc));
            Reporter.TitleEnd();
            // LBranch's Splice group, IDs 460 to 473.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(460))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_Splice_Material);
            if (mConnection.IsActive(461))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LBranch_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(462))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(463))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(464))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(465))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LBranch_Splice_Bolts_spaH));
            if (mConnection.IsActive(466))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LBranch_Splice_Bolts_spaV));
            if (mConnection.IsActive(467))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LBranch_Splice_Leh));
            if (mConnection.IsActive(468))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LBranch_Splice_Lev));
            if (mConnection.IsActive(469))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LBranch_Splice_t));
            if (mConnection.IsActive(470))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LBranch_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(471))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LBranch_Splice_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(472))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.LBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(473))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LBranch_Splice_Ecc));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 16
            Reporter.TitleBegin(string.Empty);
            // Zone 16 reports LRBranch with IDs 474 to 548, the sixth and final 75-ID block (99 +
            // 5 × 75 = 474).
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(474))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.LRBranch_DC_Welded.ToString());
            if (mConnection.IsActive(475))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.LRBranch_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(476))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LRBranch_s));
            if (mConnection.IsActive(477))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.LRBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive(478))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.LRBranch_WithPlates.ToYesNoString());
            if (mConnection.IsActive(479))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.LRBranch_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(480))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(481))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LRBranch_DC_EndTeeSection);
            if (mConnection.IsActive(482))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.LRBranch_DC_EndTeePlateThickness));
            if (mConnection.IsActive(483))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.LRBranch_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(484))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(485))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LRBranch_DC_EndPlateThickness));
            // LRPlateType at 486 is the last branch-level plate type row, written through
            // ToString.
            if (mConnection.IsActive(486))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRPlateType.ToString());
            if (mConnection.IsActive(487))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.LRBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(488))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.LRBranch_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(489))
                Reporter.Value(NZSStrings.LABEL_JOA_00000005, QuantityText(mConnection.LRBranch_DC_CoverPlatesThickness));
            if (mConnection.IsActive(490))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.LRBranch_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(491))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LRBranch_DC_EndWeld);
            if (mConnection.IsActive(492))
                Reporter.Value(NZSStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRBranch_DC_EndWeldSize));
            if (mConnection.IsActive(493))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.LRBranch_DC_EndWeldType.ToString());
            if (mConnection.IsActive(494))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(495))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LRBranch_DC_EndPlateBraceWeldClearance));
            if (mConnection.IsActive(496))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.LRBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive(497))
                Reporter.Value(NZSStrings.LABEL_SER_00000090, QuantityText(mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength));
            // LRBranch_DC_Bolts_bolt at 498 is 123 + 5 × 75. The LRGusset rows at 501 and 502
            // follow.
            if (mConnection.IsActive(498))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(499))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBranch_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(500))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBranch_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(501))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.LRGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(502))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.LRGusset_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(503))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LRBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(504))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LRBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(505))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LRBranch_DC_Bolts_spaH));
            if (mConnection.IsActive(506))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LRBranch_DC_Bolts_spaV));
            if (mConnection.IsActive(507))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBranch_DC_Leh));
            if (mConnection.IsActive(508))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LRBranch_DC_Lev));
            if (mConnection.IsActive(509))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(510))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.LRBranch_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(511))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRBranch_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(512))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LRBranch_DC_TieRod_Setback));
            if (mConnection.IsActive(513))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LRBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(514))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRBranch_DC_TieRod_WeldSize));
            if (mConnection.IsActive(515))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.LRBranch_DC_TieRod_WeldLength));
            if (mConnection.IsActive(516))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LRBranch_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(517))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.LRBranch_FlattenedEndClearance));
            if (mConnection.IsActive(518))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.LRBranch_DC_Toe_L));
            if (mConnection.IsActive(519))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.LRBranch_DC_Heel_L));
            if (mConnection.IsActive(520))
                Reporter.Value(NZSStrings.LABEL_SER_00000091, mConnection.LRBranch_DC_Weld);
            if (mConnection.IsActive(521))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRBranch_DC_Weld_Size));
            if (mConnection.IsActive(522))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.LRBranch_DC_s));
            Reporter.TitleEnd();
            // LRBranch's Claw group begins at 523 (148 + 375).
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(523))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LRBranch_Claw_Angle);
            if (mConnection.IsActive(524))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBranch_Claw_Material);
            if (mConnection.IsActive(525))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.LRBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(526))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(527))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LRBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(528))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.LRBranch_Claw_Gage));
            if (mConnection.IsActive(529))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LRBranch_Claw_Bolts_spaV));
            if (mConnection.IsActive(530))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBranch_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(531))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBranch_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(532))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBranch_Claw_Leh));
            if (mConnection.IsActive(533))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.LRBranch_Claw_Lev));
            if (mConnection.IsActive(534))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBranch_Claw_Ecc));
            Reporter.TitleEnd();
            // LRBranch's Splice group, IDs 535 to 548.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(535))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBranch_Splice_Material);
            if (mConnection.IsActive(536))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRBranch_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(537))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(538))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LRBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(539))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LRBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(540))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LRBranch_Splice_Bolts_spaH));
            if (mConnection.IsActive(541))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LRBranch_Splice_Bolts_spaV));
            if (mConnection.IsActive(542))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBranch_Splice_Leh));
            if (mConnection.IsActive(543))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LRBranch_Splice_Lev));
            if (mConnection.IsActive(544))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LRBranch_Splice_t));
            if (mConnection.IsActive(545))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBranch_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(546))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBranch_Splice_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(547))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.LRBranch_Splice_Double.ToYesNoString());
            // LRBranch_Splice_Ecc at 548 is the highest ID Run tests, the last row of the last
            // block.
            if (mConnection.IsActive(548))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBranch_Splice_Ecc));
            Reporter.TitleEnd();
            // The final TitleEnd closes zone 16. Across Run there are 47 TitleBegin calls and 47
            // TitleEnd calls: zones 2 and 7 use one each, zones 3 to 6 and 8 to 10 use three each,
            // and zones 11 to 16 use four each. The depth never exceeds two.
            Reporter.TitleEnd();
        }

        /// <summary>
        /// Group headings the view model names by resource key alone (no NZSStrings property holds them).
        /// </summary>
        private static string Heading(string Key)
        {
            // Looks the key up in NZSStrings' ResourceManager for NZSStrings.Culture. When
            // GetString returns null, the key itself is returned, so a missing resource shows as
            // the literal key, e.g. "LABEL_SER_00000071", instead of a null title. Nothing is
            // cached, so every call repeats the lookup.
            return NZSStrings.ResourceManager.GetString(Key, NZSStrings.Culture) ?? Key;
        }

        /// <summary>
        /// A length the connection was never given (null) is shown empty.
        /// </summary>
        private static string QuantityText(Quantity Value)
        {
            // A non-null value is first passed through ToUnitSystem and the result formatted with
            // ToSmartString, so every length row in Run is shaped by these two calls. The rows for
            // slope angles call ToSmartString directly and bypass both this null check and the
            // conversion.
            return Value == null ? string.Empty : Value.ToUnitSystem().ToSmartString();
        }
    }
}
