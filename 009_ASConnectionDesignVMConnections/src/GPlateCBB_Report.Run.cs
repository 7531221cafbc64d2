/*
 * Writes the GPlateCBB connection's inputs to an IDataReporterCallback as nested titled groups.
 * Run walks twenty-seven zones in a fixed order. Each zone opens an untitled title, usually
 * followed by one or more captioned sibling subgroups, and emits a row only when
 * mConnection.IsActive accepts that row's ID. Values are formatted by kind: yes/no for flags,
 * LanguageReport.Description for choices, ToString for counts and slope angles, raw strings for
 * sections, materials, bolts and welds, and QuantityText for lengths, which turns a null quantity
 * into an empty cell. Every TitleBegin has its TitleEnd inside the same zone, so each zone ends
 * back at depth 0.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.LanguageStrings;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report
    {
        /// <summary>
        /// Writes the connection's inputs zone by zone, in the order and under the group headings
        /// the view model shows them, each row gated by IsActive with the view model's own ID for it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Zone 0
            Reporter.TitleBegin(string.Empty);
            // Zone 0 is a single untitled level with one row, the weld category at ID 10. No ID
            // below 10 is tested anywhere in this method.
            if (mConnection.IsActive(10))
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
            // Closes zone 0. Every zone returns the reporter to depth 0 before the next begins, so
            // zones are siblings, not nested.
            Reporter.TitleEnd();
            // Zone 1
            Reporter.TitleBegin(string.Empty);
            // Zone 1 nests a captioned title inside the untitled one. Depth goes 0 to 1 to 2 here
            // and back down through 1 to 0 at the two closes after ID 18.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A1);
            // IDs 11 to 18 are eight yes/no flags. This method never reads them to skip later
            // zones: zones 3 to 8 are always opened, and their rows depend on IsActive alone.
            if (mConnection.IsActive(11))
                Reporter.Value(ASStrings.LABEL_SER_00000012, mConnection.HasRightBeam.ToYesNoString());
            if (mConnection.IsActive(12))
                Reporter.Value(ASStrings.LABEL_SER_00000013, mConnection.HasLeftBeam.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(ASStrings.LABEL_SER_0000015D, mConnection.HasURBrace.ToYesNoString());
            if (mConnection.IsActive(14))
                Reporter.Value(ASStrings.LABEL_SER_0000015E, mConnection.HasULBrace.ToYesNoString());
            if (mConnection.IsActive(15))
                Reporter.Value(ASStrings.LABEL_SER_0000015F, mConnection.HasLLBrace.ToYesNoString());
            if (mConnection.IsActive(16))
                Reporter.Value(ASStrings.LABEL_SER_00000160, mConnection.HasLRBrace.ToYesNoString());
            if (mConnection.IsActive(17))
                Reporter.Value(ASStrings.LABEL_SER_00000161, mConnection.AlignBeams.ToYesNoString());
            if (mConnection.IsActive(18))
                Reporter.Value(ASStrings.LABEL_SER_00000162, mConnection.GussetCleatAssembly.ToYesNoString());
            // Closes the captioned title of zone 1; the next line closes the untitled level opened
            // at the zone's start.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 2
            Reporter.TitleBegin(string.Empty);
            // Zone 2 opens with LABEL_SER_00000050, the same inner heading that zones 3 to 8 use.
            // In the report these groups share a caption and are told apart by their rows.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // Column section and material are strings passed through unchanged. Their captions
            // (163, 164) differ from the section and material captions (76, 33) used for beams and
            // braces.
            if (mConnection.IsActive(19))
                Reporter.Value(ASStrings.LABEL_SER_00000163, mConnection.Column_Section);
            if (mConnection.IsActive(20))
                Reporter.Value(ASStrings.LABEL_SER_00000164, mConnection.Column_Material);
            // Orientation and flange position use LanguageReport.Description, so the printed text
            // is whatever description that method returns for the value.
            if (mConnection.IsActive(21))
                Reporter.Value(ASStrings.LABEL_SER_00000165, LanguageReport.Description(mConnection.ColumnOrientation));
            // IsColumnEnd uses the same yes/no rendering as zone 1's flags. It sits between two
            // choice rows because rows follow ID order: 21, 22, 23.
            if (mConnection.IsActive(22))
                Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.IsColumnEnd.ToYesNoString());
            if (mConnection.IsActive(23))
                Reporter.Value(ASStrings.LABEL_SER_00000166, LanguageReport.Description(mConnection.SupportingMemberFlangePosition));
            Reporter.TitleEnd();
            // Both levels of zone 2 are closed; depth is 0 before the right beam's zone.
            Reporter.TitleEnd();
            // Zone 3
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // Zone 3 (IDs 24 to 26) and zone 4 (27 to 29) write the same three captions, for the
            // right and left beam. They differ only in the properties and IDs they read, so a
            // change to one usually needs the same change in the other.
            if (mConnection.IsActive(24))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.RightBeam_Section);
            if (mConnection.IsActive(25))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.RightBeam_Material);
            // LABEL_SER_00000167 is reused for both beams' flange position rows.
            if (mConnection.IsActive(26))
                Reporter.Value(ASStrings.LABEL_SER_00000167, LanguageReport.Description(mConnection.RightBeamFlangePosition));
            // Closes zone 3's inner title; the untitled level closes on the next line.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 4
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // Left-beam mirror of zone 3, shifted by three IDs: 27, 28, 29 against 24, 25, 26.
            if (mConnection.IsActive(27))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LeftBeam_Section);
            if (mConnection.IsActive(28))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LeftBeam_Material);
            if (mConnection.IsActive(29))
                Reporter.Value(ASStrings.LABEL_SER_00000167, LanguageReport.Description(mConnection.LeftBeamFlangePosition));
            Reporter.TitleEnd();
            // Zone 4 ends with both levels closed, before the first brace zone.
            Reporter.TitleEnd();
            // Zone 5
            Reporter.TitleBegin(string.Empty);
            // Zone 5 is the first of four brace zones with identical layout: UR here, then UL, LL
            // and LR in zones 6 to 8. Each zone takes 13 consecutive IDs, so a row's ID in zone 6
            // is its zone 5 ID plus 13. For example, dV is 37 here, 50 for UL, 63 for LL and 76
            // for LR.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // Brace section and material are raw strings under captions 76 and 33, the same
            // constants zones 3 and 4 use for the beams.
            if (mConnection.IsActive(30))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.URBrace_Section);
            if (mConnection.IsActive(31))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBrace_Material);
            // SlopeAngle is written with ToString, not QuantityText, so it is neither
            // unit-converted nor null-guarded the way the lengths in this zone are.
            if (mConnection.IsActive(32))
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.URBrace_SlopeAngle.ToString());
            // Rotation goes through LanguageReport.Description; the three flags after it (OSL,
            // LSOG, Invert) print yes/no.
            if (mConnection.IsActive(33))
                Reporter.Value(ASStrings.LABEL_SER_00000227, LanguageReport.Description(mConnection.URBrace_Rotation));
            if (mConnection.IsActive(34))
                Reporter.Value(ASStrings.LABEL_SER_00000169, mConnection.URBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(35))
                Reporter.Value(ASStrings.LABEL_SER_0000016A, mConnection.URBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(36))
                Reporter.Value(ASStrings.LABEL_SER_0000016B, mConnection.URBrace_Invert.ToYesNoString());
            // First use of QuantityText. A null dV gives an empty value cell, but the row is still
            // written, because only IsActive(37) decides whether the row appears.
            if (mConnection.IsActive(37))
                Reporter.Value(ASStrings.LABEL_SER_0000016C, QuantityText(mConnection.URBrace_dV));
            // Ends the first captioned subgroup but not the zone. Depth drops from 2 to 1, and the
            // next TitleBegin opens a sibling subgroup at depth 2.
            Reporter.TitleEnd();
            // Second subgroup, headed LABEL_SER_000001A2, holding the five lengths 38 to 42. The
            // heading is written even when all five IDs are inactive, which leaves an empty titled
            // group.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A2);
            // WP_x and WP_y both go through QuantityText, so a null in the connection prints as a
            // blank cell beside its caption.
            if (mConnection.IsActive(38))
                Reporter.Value(ASStrings.LABEL_SER_0000016E, QuantityText(mConnection.URBrace_WP_x));
            if (mConnection.IsActive(39))
                Reporter.Value(ASStrings.LABEL_SER_0000016F, QuantityText(mConnection.URBrace_WP_y));
            // The three gusset plate edge rows Le, LeS and LeI follow, each with its own caption
            // constant from 170 to 172.
            if (mConnection.IsActive(40))
                Reporter.Value(ASStrings.LABEL_SER_00000170, QuantityText(mConnection.URBrace_GussetPlate_Le));
            if (mConnection.IsActive(41))
                Reporter.Value(ASStrings.LABEL_SER_00000171, QuantityText(mConnection.URBrace_GussetPlate_LeS));
            if (mConnection.IsActive(42))
                Reporter.Value(ASStrings.LABEL_SER_00000172, QuantityText(mConnection.URBrace_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Closes the untitled zone level. Zone 5's depth runs 1, 2, 1, 2, 1, 0.
            Reporter.TitleEnd();
            // Zone 6
            Reporter.TitleBegin(string.Empty);
            // Zone 6 repeats zone 5 for the UL prefix with IDs 43 to 55. The caption constants are
            // the same and in the same order, so the two zones render identically apart from their
            // values.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(43))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.ULBrace_Section);
            if (mConnection.IsActive(44))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBrace_Material);
            // UL slope angle at 45, thirteen above the UR row at 32, also written with ToString.
            if (mConnection.IsActive(45))
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.ULBrace_SlopeAngle.ToString());
            if (mConnection.IsActive(46))
                Reporter.Value(ASStrings.LABEL_SER_00000227, LanguageReport.Description(mConnection.ULBrace_Rotation));
            if (mConnection.IsActive(47))
                Reporter.Value(ASStrings.LABEL_SER_00000169, mConnection.ULBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(48))
                Reporter.Value(ASStrings.LABEL_SER_0000016A, mConnection.ULBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(49))
                Reporter.Value(ASStrings.LABEL_SER_0000016B, mConnection.ULBrace_Invert.ToYesNoString());
            // UL dV is ID 50, which is 37 + 13, matching the fixed zone stride.
            if (mConnection.IsActive(50))
                Reporter.Value(ASStrings.LABEL_SER_0000016C, QuantityText(mConnection.ULBrace_dV));
            Reporter.TitleEnd();
            // Same 1A2 subgroup as in zone 5, with IDs 51 to 55.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A2);
            if (mConnection.IsActive(51))
                Reporter.Value(ASStrings.LABEL_SER_0000016E, QuantityText(mConnection.ULBrace_WP_x));
            if (mConnection.IsActive(52))
                Reporter.Value(ASStrings.LABEL_SER_0000016F, QuantityText(mConnection.ULBrace_WP_y));
            if (mConnection.IsActive(53))
                Reporter.Value(ASStrings.LABEL_SER_00000170, QuantityText(mConnection.ULBrace_GussetPlate_Le));
            if (mConnection.IsActive(54))
                Reporter.Value(ASStrings.LABEL_SER_00000171, QuantityText(mConnection.ULBrace_GussetPlate_LeS));
            if (mConnection.IsActive(55))
                Reporter.Value(ASStrings.LABEL_SER_00000172, QuantityText(mConnection.ULBrace_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Zone 6 ends; depth 0.
            Reporter.TitleEnd();
            // Zone 7
            Reporter.TitleBegin(string.Empty);
            // Zone 7 uses the LL prefix with IDs 56 to 68, which are zone 5's IDs plus 26.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(56))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LLBrace_Section);
            if (mConnection.IsActive(57))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBrace_Material);
            if (mConnection.IsActive(58))
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.LLBrace_SlopeAngle.ToString());
            if (mConnection.IsActive(59))
                Reporter.Value(ASStrings.LABEL_SER_00000227, LanguageReport.Description(mConnection.LLBrace_Rotation));
            if (mConnection.IsActive(60))
                Reporter.Value(ASStrings.LABEL_SER_00000169, mConnection.LLBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(61))
                Reporter.Value(ASStrings.LABEL_SER_0000016A, mConnection.LLBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(62))
                Reporter.Value(ASStrings.LABEL_SER_0000016B, mConnection.LLBrace_Invert.ToYesNoString());
            // LL dV is ID 63, which is 37 + 26.
            if (mConnection.IsActive(63))
                Reporter.Value(ASStrings.LABEL_SER_0000016C, QuantityText(mConnection.LLBrace_dV));
            Reporter.TitleEnd();
            // LL working-point and gusset edge rows, IDs 64 to 68.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A2);
            if (mConnection.IsActive(64))
                Reporter.Value(ASStrings.LABEL_SER_0000016E, QuantityText(mConnection.LLBrace_WP_x));
            if (mConnection.IsActive(65))
                Reporter.Value(ASStrings.LABEL_SER_0000016F, QuantityText(mConnection.LLBrace_WP_y));
            if (mConnection.IsActive(66))
                Reporter.Value(ASStrings.LABEL_SER_00000170, QuantityText(mConnection.LLBrace_GussetPlate_Le));
            if (mConnection.IsActive(67))
                Reporter.Value(ASStrings.LABEL_SER_00000171, QuantityText(mConnection.LLBrace_GussetPlate_LeS));
            if (mConnection.IsActive(68))
                Reporter.Value(ASStrings.LABEL_SER_00000172, QuantityText(mConnection.LLBrace_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Zone 7 ends with both levels closed.
            Reporter.TitleEnd();
            // Zone 8
            Reporter.TitleBegin(string.Empty);
            // Zone 8 uses the LR prefix with IDs 69 to 81 (zone 5 plus 39). It is the last brace
            // zone before the column-side clip zones.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(69))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LRBrace_Section);
            if (mConnection.IsActive(70))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBrace_Material);
            if (mConnection.IsActive(71))
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.LRBrace_SlopeAngle.ToString());
            if (mConnection.IsActive(72))
                Reporter.Value(ASStrings.LABEL_SER_00000227, LanguageReport.Description(mConnection.LRBrace_Rotation));
            if (mConnection.IsActive(73))
                Reporter.Value(ASStrings.LABEL_SER_00000169, mConnection.LRBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(74))
                Reporter.Value(ASStrings.LABEL_SER_0000016A, mConnection.LRBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(75))
                Reporter.Value(ASStrings.LABEL_SER_0000016B, mConnection.LRBrace_Invert.ToYesNoString());
            // LR dV is ID 76, which is 37 + 39; the working-point and gusset subgroup then takes
            // 77 to 81.
            if (mConnection.IsActive(76))
                Reporter.Value(ASStrings.LABEL_SER_0000016C, QuantityText(mConnection.LRBrace_dV));
            Reporter.TitleEnd();
            // Last 1A2 subgroup. Its final row, ID 81, ends the brace block, and zone 9 starts at
            // 82.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A2);
            if (mConnection.IsActive(77))
                Reporter.Value(ASStrings.LABEL_SER_0000016E, QuantityText(mConnection.LRBrace_WP_x));
            if (mConnection.IsActive(78))
                Reporter.Value(ASStrings.LABEL_SER_0000016F, QuantityText(mConnection.LRBrace_WP_y));
            if (mConnection.IsActive(79))
                Reporter.Value(ASStrings.LABEL_SER_00000170, QuantityText(mConnection.LRBrace_GussetPlate_Le));
            if (mConnection.IsActive(80))
                Reporter.Value(ASStrings.LABEL_SER_00000171, QuantityText(mConnection.LRBrace_GussetPlate_LeS));
            if (mConnection.IsActive(81))
                Reporter.Value(ASStrings.LABEL_SER_00000172, QuantityText(mConnection.LRBrace_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Both zone 8 levels close; depth is 0 before zone 9.
            Reporter.TitleEnd();
            // Zone 9
            Reporter.TitleBegin(string.Empty);
            // Zone 9 differs from its left-side counterpart, zone 10. It opens only the untitled
            // level and writes every right-side row directly under it, with no captioned
            // subgroups, so the TitleEnd after ID 163 is its only close.
            if (mConnection.IsActive(82))
                Reporter.Value(ASStrings.LABEL_SER_0000019A, LanguageReport.Description(mConnection.RColCnx_ClipType));
            // RBeam_s is a length printed through QuantityText. Its caption 12A is reused for
            // LBeam_s and for every gusset sC and sB row later on.
            if (mConnection.IsActive(83))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.RBeam_s));
            // IDs 84 to 99 read the RColCnx_SP properties. Each has a left-side twin in zone 10
            // whose ID is 82 higher; for example, RColCnx_SP_tp is 85 and LColCnx_SP_tp is 167.
            if (mConnection.IsActive(84))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.RColCnx_SP_PlateType));
            if (mConnection.IsActive(85))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.RColCnx_SP_tp));
            if (mConnection.IsActive(86))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.RColCnx_SP_Material);
            // The SP bolt is a raw string under caption 3A, the caption every bolt row in this
            // method uses except the LABEL_PLT_BOLT row in zone 12's splice group.
            if (mConnection.IsActive(87))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.RColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(88))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.RColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(89))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot));
            // The SP bolt row and column counts (90, 91) print with ToString. Captions 1BB and 1BC
            // appear only here and at the same rows in zone 10.
            if (mConnection.IsActive(90))
                Reporter.Value(ASStrings.LABEL_SER_000001BB, mConnection.RColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(91))
                Reporter.Value(ASStrings.LABEL_SER_000001BC, mConnection.RColCnx_SP_BP_bolts_ncol.ToString());
            // spaH, spaV, Lev and Leh are lengths through QuantityText. For the SP rows, Lev (94)
            // is tested before Leh (95), and zone 10 keeps that order.
            if (mConnection.IsActive(92))
                Reporter.Value(ASStrings.LABEL_SER_0000003D, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(93))
                Reporter.Value(ASStrings.LABEL_SER_0000003E, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(94))
                Reporter.Value(ASStrings.LABEL_SER_0000003F, QuantityText(mConnection.RColCnx_SP_BP_Lev));
            if (mConnection.IsActive(95))
                Reporter.Value(ASStrings.LABEL_SER_00000040, QuantityText(mConnection.RColCnx_SP_BP_Leh));
            if (mConnection.IsActive(96))
                Reporter.Value(ASStrings.LABEL_SER_00000213, QuantityText(mConnection.RColCnx_SP_a));
            // The SP weld is a raw string; its size on the next ID goes through QuantityText.
            // Caption 17C is used for both this weld and the CA weld at 115.
            if (mConnection.IsActive(97))
                Reporter.Value(ASStrings.LABEL_SER_0000017C, mConnection.RColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(98))
                Reporter.Value(ASStrings.LABEL_SER_00000205, QuantityText(mConnection.RColCnx_SP_SP_welds_Weld_Size));
            // SP eccentricity uses caption 174, the same caption the CA eccentricity at 103 and
            // most later eccentricity rows use. Such rows are told apart only by their neighbours.
            if (mConnection.IsActive(99))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.RColCnx_SP_Eccentricity));
            // From ID 100 the rows read the RColCnx_CA properties: angle, material, long-side
            // flag, eccentricity, welded-to-support choice and gage, then bolts and welds up to
            // 116.
            if (mConnection.IsActive(100))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.RColCnx_CA_Angle);
            if (mConnection.IsActive(101))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.RColCnx_CA_Material);
            // The long-side flag prints yes/no. Its caption 173 is shared by every column-side CA
            // long-side row; the beam-side clips use 19E instead.
            if (mConnection.IsActive(102))
                Reporter.Value(ASStrings.LABEL_SER_00000173, mConnection.RColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(103))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.RColCnx_CA_Eccentricity));
            if (mConnection.IsActive(104))
                Reporter.Value(ASStrings.LABEL_SER_00000175, LanguageReport.Description(mConnection.RColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(105))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.RColCnx_CA_Gage));
            if (mConnection.IsActive(106))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.RColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(107))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.RColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(108))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(109))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.RColCnx_CA_SP_bolts_nrow.ToString());
            // The CA bolt counts use captions 14A and 128, not the 1BB and 1BC of the SP bolts
            // above.
            if (mConnection.IsActive(110))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.RColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(111))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(112))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaV));
            // For the CA rows, Leh (113) is tested before Lev (114), the reverse of the SP pair at
            // 94 and 95. The printed order is fixed by these IDs.
            if (mConnection.IsActive(113))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.RColCnx_CA_SP_Leh));
            if (mConnection.IsActive(114))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.RColCnx_CA_SP_Lev));
            if (mConnection.IsActive(115))
                Reporter.Value(ASStrings.LABEL_SER_0000017C, mConnection.RColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(116))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.RColCnx_CA_SP_welds_Weld_Size));
            // The ID sequence jumps from 116 to 142: this method writes no row for IDs 117 to 141.
            // The rows from 142 to 163 read the RightColumn properties and pair with zone 10's
            // LeftColumn rows 224 to 245, again 82 apart.
            if (mConnection.IsActive(142))
                Reporter.Value(ASStrings.LABEL_SER_00000210, mConnection.RightColumnWebShearWeld);
            if (mConnection.IsActive(143))
                Reporter.Value(ASStrings.LABEL_MAD_0000000C, QuantityText(mConnection.RightColumnWebShearWeldSize));
            // RightColumnBolt uses caption 3A like the other bolt rows. The four hole-type and
            // slot rows after it use four distinct captions (49, 4A, 124, 125), for column-plate
            // and end-plate bolts.
            if (mConnection.IsActive(144))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.RightColumnBolt);
            if (mConnection.IsActive(145))
                Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(mConnection.RightColumnColumnPlateBoltsBoltHT));
            if (mConnection.IsActive(146))
                Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(mConnection.RightColumnColumnPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(147))
                Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(mConnection.RightColumnEndPlateBoltsBoltHT));
            if (mConnection.IsActive(148))
                Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(mConnection.RightColumnEndPlateBoltsBoltVertSlot));
            // RightColumnSpaH, Lev and Leh are lengths through QuantityText under captions MAD_0D
            // to MAD_0F, which zone 10 reuses for the left column.
            if (mConnection.IsActive(149))
                Reporter.Value(ASStrings.LABEL_MAD_0000000D, QuantityText(mConnection.RightColumnSpaH));
            if (mConnection.IsActive(150))
                Reporter.Value(ASStrings.LABEL_MAD_0000000E, QuantityText(mConnection.RightColumnLev));
            if (mConnection.IsActive(151))
                Reporter.Value(ASStrings.LABEL_MAD_0000000F, QuantityText(mConnection.RightColumnLeh));
            // Bolt-row positions come in four blocks of three: outer top, inner top, inner bottom,
            // outer bottom. Each block is a ToString count plus two QuantityText lengths, but the
            // order of the two lengths differs: the outer blocks write spaV first, the inner
            // blocks the beam flange distance first.
            if (mConnection.IsActive(152))
                Reporter.Value(ASStrings.LABEL_MAD_00000010, mConnection.RightColumnOuterTopBoltRow.ToString());
            if (mConnection.IsActive(153))
                Reporter.Value(ASStrings.LABEL_MAD_00000011, QuantityText(mConnection.RightColumnOuterTopBoltSpaV));
            if (mConnection.IsActive(154))
                Reporter.Value(ASStrings.LABEL_MAD_00000012, QuantityText(mConnection.RightColumnOuterTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(155))
                Reporter.Value(ASStrings.LABEL_MAD_00000013, mConnection.RightColumnInnerTopBoltRow.ToString());
            if (mConnection.IsActive(156))
                Reporter.Value(ASStrings.LABEL_MAD_00000014, QuantityText(mConnection.RightColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(157))
                Reporter.Value(ASStrings.LABEL_MAD_00000015, QuantityText(mConnection.RightColumnInnerTopBoltSpaV));
            if (mConnection.IsActive(158))
                Reporter.Value(ASStrings.LABEL_MAD_00000016, mConnection.RightColumnInnerBottomBoltRow.ToString());
            if (mConnection.IsActive(159))
                Reporter.Value(ASStrings.LABEL_MAD_00000017, QuantityText(mConnection.RightColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(160))
                Reporter.Value(ASStrings.LABEL_MAD_00000018, QuantityText(mConnection.RightColumnInnerBottomBoltSpaV));
            if (mConnection.IsActive(161))
                Reporter.Value(ASStrings.LABEL_MAD_00000019, mConnection.RightColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(162))
                Reporter.Value(ASStrings.LABEL_MAD_0000001A, QuantityText(mConnection.RightColumnOuterBottomBoltSpaV));
            if (mConnection.IsActive(163))
                Reporter.Value(ASStrings.LABEL_MAD_0000001B, QuantityText(mConnection.RightColumnOuterBottomBeamFlangeDistance));
            // Single close for zone 9, matching its one TitleBegin.
            Reporter.TitleEnd();
            // Zone 10
            Reporter.TitleBegin(string.Empty);
            // Zone 10 opens the untitled level and then a chain of captioned sibling subgroups:
            // 1A3, 206, 1A6, 1A4, 55, MAD_24, 56 and MAD_25 to MAD_28. Each subgroup closes before
            // the next opens, so depth alternates between 1 and 2 until the final close.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A3);
            // The left clip type and LBeam_s (164, 165) mirror zone 9's 82 and 83.
            if (mConnection.IsActive(164))
                Reporter.Value(ASStrings.LABEL_SER_0000019A, LanguageReport.Description(mConnection.LColCnx_ClipType));
            if (mConnection.IsActive(165))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.LBeam_s));
            // Closes 1A3 after only two rows; the SP subgroup below is its sibling at the same
            // depth.
            Reporter.TitleEnd();
            // LColCnx_SP rows 166 to 181 under heading 206. The same heading constant later heads
            // the SP subgroups of the brace clip zones.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            if (mConnection.IsActive(166))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LColCnx_SP_PlateType));
            // Plate thickness tp is a length and prints empty when null. Caption 18B also labels
            // the plate thicknesses in the brace connector zones.
            if (mConnection.IsActive(167))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.LColCnx_SP_tp));
            if (mConnection.IsActive(168))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LColCnx_SP_Material);
            if (mConnection.IsActive(169))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(170))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(171))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot));
            // SP bolt counts at 172 and 173, with the same 1BB and 1BC captions as zone 9.
            if (mConnection.IsActive(172))
                Reporter.Value(ASStrings.LABEL_SER_000001BB, mConnection.LColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(173))
                Reporter.Value(ASStrings.LABEL_SER_000001BC, mConnection.LColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(174))
                Reporter.Value(ASStrings.LABEL_SER_0000003D, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(175))
                Reporter.Value(ASStrings.LABEL_SER_0000003E, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(176))
                Reporter.Value(ASStrings.LABEL_SER_0000003F, QuantityText(mConnection.LColCnx_SP_BP_Lev));
            if (mConnection.IsActive(177))
                Reporter.Value(ASStrings.LABEL_SER_00000040, QuantityText(mConnection.LColCnx_SP_BP_Leh));
            if (mConnection.IsActive(178))
                Reporter.Value(ASStrings.LABEL_SER_00000213, QuantityText(mConnection.LColCnx_SP_a));
            if (mConnection.IsActive(179))
                Reporter.Value(ASStrings.LABEL_SER_0000017C, mConnection.LColCnx_SP_SP_welds_Weld);
            // The SP weld size keeps caption 205, as in zone 9; the brace clip zones use
            // LABEL_MAD_00000022 for the same SP weld size.
            if (mConnection.IsActive(180))
                Reporter.Value(ASStrings.LABEL_SER_00000205, QuantityText(mConnection.LColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(181))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // Heading 1A6 over the clip angle's angle, material, long-side flag and eccentricity,
            // IDs 182 to 185.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(182))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.LColCnx_CA_Angle);
            if (mConnection.IsActive(183))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LColCnx_CA_Material);
            if (mConnection.IsActive(184))
                Reporter.Value(ASStrings.LABEL_SER_00000173, mConnection.LColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(185))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // Heading 1A4 over the CA-to-support rows 186 to 198, which match zone 9's 104 to 116
            // one for one.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A4);
            if (mConnection.IsActive(186))
                Reporter.Value(ASStrings.LABEL_SER_00000175, LanguageReport.Description(mConnection.LColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(187))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.LColCnx_CA_Gage));
            if (mConnection.IsActive(188))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(189))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(190))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(191))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(192))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(193))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(194))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(195))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.LColCnx_CA_SP_Leh));
            if (mConnection.IsActive(196))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LColCnx_CA_SP_Lev));
            if (mConnection.IsActive(197))
                Reporter.Value(ASStrings.LABEL_SER_0000017C, mConnection.LColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(198))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Heading 55 over the CA-to-beam rows 199 to 211. Their right-side counterparts would
            // be 117 to 129, inside the range zone 9 does not write.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            // WeldedToBeam is a choice described by LanguageReport, under caption 17D.
            if (mConnection.IsActive(199))
                Reporter.Value(ASStrings.LABEL_SER_0000017D, LanguageReport.Description(mConnection.LColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(200))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(201))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(202))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(203))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(204))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(205))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(206))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaV));
            // BP Leh uses caption 17E, where the CA SP Leh used 17A; both Lev rows share 17B.
            if (mConnection.IsActive(207))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.LColCnx_CA_BP_Leh));
            if (mConnection.IsActive(208))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LColCnx_CA_BP_Lev));
            if (mConnection.IsActive(209))
                Reporter.Value(ASStrings.LABEL_SER_0000017F, mConnection.LColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(210))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LColCnx_CA_BP_welds_Weld_Size));
            // LColCnx_CA_SP_L sits here, under the heading opened at 841, because its ID 211
            // follows the BP rows, even though its name belongs to the SP property set.
            if (mConnection.IsActive(211))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.LColCnx_CA_SP_L));
            // From 212 the rows switch to the LeftColumn end plate: plate type, material, tp,
            // component type and two extension distances (212 to 217), still under heading 55.
            if (mConnection.IsActive(212))
                Reporter.Value(ASStrings.LABEL_MAD_00000005, LanguageReport.Description(mConnection.LeftColumnBEPlateType));
            if (mConnection.IsActive(213))
                Reporter.Value(ASStrings.LABEL_SER_0000012E, mConnection.LeftColumnEndplateMaterial);
            if (mConnection.IsActive(214))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.LeftColumnTp));
            if (mConnection.IsActive(215))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LeftColumnEndPlateComponentType));
            // Both extension distances go through QuantityText; a null one prints blank instead of
            // dropping the row.
            if (mConnection.IsActive(216))
                Reporter.Value(ASStrings.LABEL_SER_0000011A, QuantityText(mConnection.LeftColumnFlushExtensionDistance));
            if (mConnection.IsActive(217))
                Reporter.Value(ASStrings.LABEL_SER_00000269, QuantityText(mConnection.LeftColumnBottomFlushExtensionDistance));
            Reporter.TitleEnd();
            // Heading MAD_24 over the beam flange and web welds, 218 to 225. Each flange weld is a
            // type choice, a raw weld string and a QuantityText size.
            Reporter.TitleBegin(ASStrings.LABEL_MAD_00000024);
            if (mConnection.IsActive(218))
                Reporter.Value(ASStrings.LABEL_MAD_00000006, LanguageReport.Description(mConnection.LeftColumnBeamTopFlangeWeldType));
            if (mConnection.IsActive(219))
                Reporter.Value(ASStrings.LABEL_MAD_00000007, mConnection.LeftColumnBeamTopFlangeWeld);
            if (mConnection.IsActive(220))
                Reporter.Value(ASStrings.LABEL_MAD_00000008, QuantityText(mConnection.LeftColumnBeamTopFlangeWeldSize));
            if (mConnection.IsActive(221))
                Reporter.Value(ASStrings.LABEL_MAD_00000009, LanguageReport.Description(mConnection.LeftColumnBeamBottomFlangeWeldType));
            if (mConnection.IsActive(222))
                Reporter.Value(ASStrings.LABEL_MAD_0000000A, mConnection.LeftColumnBeamBottomFlangeWeld);
            if (mConnection.IsActive(223))
                Reporter.Value(ASStrings.LABEL_MAD_0000000B, QuantityText(mConnection.LeftColumnBeamBottomFlangeWeldSize));
            // The web shear weld rows 224 and 225 pair with zone 9's 142 and 143, the first
            // right-side rows after the ID gap.
            if (mConnection.IsActive(224))
                Reporter.Value(ASStrings.LABEL_SER_00000210, mConnection.LeftColumnWebShearWeld);
            if (mConnection.IsActive(225))
                Reporter.Value(ASStrings.LABEL_MAD_0000000C, QuantityText(mConnection.LeftColumnWebShearWeldSize));
            Reporter.TitleEnd();
            // Heading 56 over the LeftColumn bolt, its four hole-type and slot choices, and spaH,
            // Lev and Leh (226 to 233).
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);
            if (mConnection.IsActive(226))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LeftColumnBolt);
            if (mConnection.IsActive(227))
                Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(mConnection.LeftColumnColumnPlateBoltsBoltHT));
            if (mConnection.IsActive(228))
                Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(229))
                Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(mConnection.LeftColumnEndPlateBoltsBoltHT));
            if (mConnection.IsActive(230))
                Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(mConnection.LeftColumnEndPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(231))
                Reporter.Value(ASStrings.LABEL_MAD_0000000D, QuantityText(mConnection.LeftColumnSpaH));
            if (mConnection.IsActive(232))
                Reporter.Value(ASStrings.LABEL_MAD_0000000E, QuantityText(mConnection.LeftColumnLev));
            if (mConnection.IsActive(233))
                Reporter.Value(ASStrings.LABEL_MAD_0000000F, QuantityText(mConnection.LeftColumnLeh));
            Reporter.TitleEnd();
            // MAD_25 to MAD_28 each head one bolt-row block of three rows. Zone 9 writes the same
            // twelve rows for the right column without any of these headings.
            Reporter.TitleBegin(ASStrings.LABEL_MAD_00000025);
            if (mConnection.IsActive(234))
                Reporter.Value(ASStrings.LABEL_MAD_00000010, mConnection.LeftColumnOuterTopBoltRow.ToString());
            if (mConnection.IsActive(235))
                Reporter.Value(ASStrings.LABEL_MAD_00000011, QuantityText(mConnection.LeftColumnOuterTopBoltSpaV));
            if (mConnection.IsActive(236))
                Reporter.Value(ASStrings.LABEL_MAD_00000012, QuantityText(mConnection.LeftColumnOuterTopBoltBeamFlangeDistance));
            Reporter.TitleEnd();
            // Inner top block, 237 to 239: count, beam flange distance, then spaV.
            Reporter.TitleBegin(ASStrings.LABEL_MAD_00000026);
            if (mConnection.IsActive(237))
                Reporter.Value(ASStrings.LABEL_MAD_00000013, mConnection.LeftColumnInnerTopBoltRow.ToString());
            if (mConnection.IsActive(238))
                Reporter.Value(ASStrings.LABEL_MAD_00000014, QuantityText(mConnection.LeftColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(239))
                Reporter.Value(ASStrings.LABEL_MAD_00000015, QuantityText(mConnection.LeftColumnInnerTopBoltSpaV));
            Reporter.TitleEnd();
            // Inner bottom block, 240 to 242, in the same order as inner top.
            Reporter.TitleBegin(ASStrings.LABEL_MAD_00000027);
            if (mConnection.IsActive(240))
                Reporter.Value(ASStrings.LABEL_MAD_00000016, mConnection.LeftColumnInnerBottomBoltRow.ToString());
            if (mConnection.IsActive(241))
                Reporter.Value(ASStrings.LABEL_MAD_00000017, QuantityText(mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(242))
                Reporter.Value(ASStrings.LABEL_MAD_00000018, QuantityText(mConnection.LeftColumnInnerBottomBoltSpaV));
            Reporter.TitleEnd();
            // Outer bottom block, 243 to 245: count, spaV, then beam flange distance.
            Reporter.TitleBegin(ASStrings.LABEL_MAD_00000028);
            if (mConnection.IsActive(243))
                Reporter.Value(ASStrings.LABEL_MAD_00000019, mConnection.LeftColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(244))
                Reporter.Value(ASStrings.LABEL_MAD_0000001A, QuantityText(mConnection.LeftColumnOuterBottomBoltSpaV));
            if (mConnection.IsActive(245))
                Reporter.Value(ASStrings.LABEL_MAD_0000001B, QuantityText(mConnection.LeftColumnOuterBottomBeamFlangeDistance));
            Reporter.TitleEnd();
            // Closes the untitled level of zone 10, after the MAD_28 subgroup's own close on the
            // line above.
            Reporter.TitleEnd();
            // Zone 11
            Reporter.TitleBegin(string.Empty);
            // Zone 11 starts the 181-ID brace block for the UR prefix: gusset plate (246 to 250),
            // connector (zone 12, 251 to 327), column clip (zone 13, 328 to 377) and beam clip
            // (zone 14, 378 to 426). The UL, LL and LR blocks repeat it at 427, 608 and 789, each
            // 181 higher; for example, the UR gusset thickness at 246 matches 427, 608 and 789.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // Gusset thickness under caption 181, the first row of each of the four gusset zones.
            if (mConnection.IsActive(246))
                Reporter.Value(ASStrings.LABEL_SER_00000181, QuantityText(mConnection.URBrace_GussetPlate_t));
            if (mConnection.IsActive(247))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBrace_GussetPlate_Material);
            // URGussetPlateType is not named with the URBrace_ prefix but is still a choice
            // described by LanguageReport.
            if (mConnection.IsActive(248))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.URGussetPlateType));
            if (mConnection.IsActive(249))
                Reporter.Value(ASStrings.LABEL_SER_00000182, QuantityText(mConnection.URBrace_GussetPlate_VerLength));
            // Vertical and horizontal gusset lengths, both through QuantityText.
            if (mConnection.IsActive(250))
                Reporter.Value(ASStrings.LABEL_SER_00000183, QuantityText(mConnection.URBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            // Closes zone 11's untitled level; depth is 0 again.
            Reporter.TitleEnd();
            // Zone 12
            Reporter.TitleBegin(string.Empty);
            // Zone 12 holds the UR connector's 77 rows in three sibling subgroups: 50 (251 to
            // 301), 22B (302 to 313) and 22C (314 to 327).
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // ConnectorType comes first, but this method never consults it to choose the rows that
            // follow; each row is gated by its own IsActive ID only.
            if (mConnection.IsActive(251))
                Reporter.Value(ASStrings.LABEL_SER_000001AF, LanguageReport.Description(mConnection.URBrace_ConnectorType));
            // LABEL_SER_0000021E captions both URBrace_s (252) and the tie-rod setback (291).
            if (mConnection.IsActive(252))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.URBrace_s));
            // For this brace the setback property is named
            // UpperRightBraceDirectlyBoltedEndPlateBraceSetback. The other three blocks read their
            // UpperLeft, LowerLeft and LowerRight counterparts at 434, 615 and 796.
            if (mConnection.IsActive(253))
                Reporter.Value(ASStrings.LABEL_SER_00000184, QuantityText(mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback));
            // WithAngles and WithPlates are yes/no flags at 254 and 255.
            if (mConnection.IsActive(254))
                Reporter.Value(ASStrings.LABEL_SER_00000185, mConnection.URBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(255))
                Reporter.Value(ASStrings.LABEL_SER_00000186, mConnection.URBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(256))
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.URBrace_DC_Welded));
            if (mConnection.IsActive(257))
                Reporter.Value(ASStrings.LABEL_SER_00000187, LanguageReport.Description(mConnection.URBrace_DC_EndConnectionType));
            if (mConnection.IsActive(258))
                Reporter.Value(ASStrings.LABEL_SER_00000188, LanguageReport.Description(mConnection.URBrace_DC_EndTeeConnectorType));
            // Caption 33 labels this material (259), the end plate material at 263 and the tie-rod
            // plate material at 288; the three are told apart only by the rows next to them.
            if (mConnection.IsActive(259))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(260))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.URBrace_DC_EndTeeSection);
            if (mConnection.IsActive(261))
                Reporter.Value(ASStrings.LABEL_SER_00000189, QuantityText(mConnection.URBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(262))
                Reporter.Value(ASStrings.LABEL_SER_0000018A, QuantityText(mConnection.URBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(263))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(264))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.URBrace_DC_EndPlateThickness));
            // URPlateType also lacks the URBrace_ prefix. Caption C1 is the component-type caption
            // used throughout this method.
            if (mConnection.IsActive(265))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.URPlateType));
            if (mConnection.IsActive(266))
                Reporter.Value(ASStrings.LABEL_SER_00000222, mConnection.URBrace_DC_CoverPlatesMaterial);
            // Cover plate rows 266 to 269: a material string, two lengths and a described
            // component type.
            if (mConnection.IsActive(267))
                Reporter.Value(ASStrings.LABEL_SER_0000021A, QuantityText(mConnection.URBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(268))
                Reporter.Value(ASStrings.LABEL_SER_0000021C, QuantityText(mConnection.URBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(269))
                Reporter.Value(ASStrings.LABEL_SER_00000223, LanguageReport.Description(mConnection.URBrace_DC_CoverPlatesComponentType));
            // End weld string, then its size (271) and type (272). The size prints before the type
            // because of ID order.
            if (mConnection.IsActive(270))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.URBrace_DC_EndWeld);
            if (mConnection.IsActive(271))
                Reporter.Value(ASStrings.LABEL_SER_0000018C, QuantityText(mConnection.URBrace_DC_EndWeldSize));
            if (mConnection.IsActive(272))
                Reporter.Value(ASStrings.LABEL_SER_00000219, LanguageReport.Description(mConnection.URBrace_DC_EndWeldType));
            if (mConnection.IsActive(273))
                Reporter.Value(ASStrings.LABEL_SER_0000018D, QuantityText(mConnection.URBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(274))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.URBrace_DC_EndPlateBraceWeldClearance));
            // URWeldReturn is a yes/no flag, named without the URBrace_ prefix.
            if (mConnection.IsActive(275))
                Reporter.Value(ASStrings.LABEL_SER_0000018F, mConnection.URWeldReturn.ToYesNoString());
            if (mConnection.IsActive(276))
                Reporter.Value(ASStrings.LABEL_SER_00000190, QuantityText(mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength));
            // Bolt rows 277 to 287: bolt string, brace and gusset hole-type and slot choices, ncol
            // before nrow, two spacings and two edge distances.
            if (mConnection.IsActive(277))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(278))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(279))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_VertSlot));
            // Gusset hole type and slot (280, 281) read the URGusset_ properties and use captions
            // 224 and 225, distinct from the brace's 177 and 178.
            if (mConnection.IsActive(280))
                Reporter.Value(ASStrings.LABEL_SER_00000224, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(281))
                Reporter.Value(ASStrings.LABEL_SER_00000225, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_VertSlot));
            // Here ncol (282) is tested before nrow (283), the reverse of the clip bolt rows
            // elsewhere, which list nrow first.
            if (mConnection.IsActive(282))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.URBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(283))
                Reporter.Value(ASStrings.LABEL_SER_00000192, mConnection.URBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(284))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.URBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(285))
                Reporter.Value(ASStrings.LABEL_SER_00000193, QuantityText(mConnection.URBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(286))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.URBrace_DC_Leh));
            if (mConnection.IsActive(287))
                Reporter.Value(ASStrings.LABEL_SER_00000195, QuantityText(mConnection.URBrace_DC_Lev));
            // Tie-rod rows 288 to 295: plate material, thickness and component type, setback, weld
            // string, then weld size, length and clearance.
            if (mConnection.IsActive(288))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(289))
                Reporter.Value(ASStrings.LABEL_SER_0000021D, QuantityText(mConnection.URBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(290))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.URBrace_DC_TieRod_PlateComponentType));
            if (mConnection.IsActive(291))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.URBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(292))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.URBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(293))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.URBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(294))
                Reporter.Value(ASStrings.LABEL_SER_0000021F, QuantityText(mConnection.URBrace_DC_TieRod_WeldLength));
            // Weld clearance caption 18E is shared with the end plate brace weld clearance at 274.
            if (mConnection.IsActive(295))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.URBrace_DC_TieRod_WeldClearance));
            // Rows 296 to 301 read FlattenedEndClearance, the DC toe and heel lengths, a DC weld
            // string, its size and URBrace_DC_s, closing the 50 subgroup.
            if (mConnection.IsActive(296))
                Reporter.Value(ASStrings.LABEL_SER_00000221, QuantityText(mConnection.URBrace_FlattenedEndClearance));
            if (mConnection.IsActive(297))
                Reporter.Value(ASStrings.LABEL_SER_00000196, QuantityText(mConnection.URBrace_DC_Toe_L));
            if (mConnection.IsActive(298))
                Reporter.Value(ASStrings.LABEL_SER_00000197, QuantityText(mConnection.URBrace_DC_Heel_L));
            if (mConnection.IsActive(299))
                Reporter.Value(ASStrings.LABEL_SER_00000198, mConnection.URBrace_DC_Weld);
            if (mConnection.IsActive(300))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.URBrace_DC_Weld_Size));
            if (mConnection.IsActive(301))
                Reporter.Value(ASStrings.LABEL_SER_00000199, QuantityText(mConnection.URBrace_DC_s));
            // Closes the 50 subgroup; the 22B subgroup opens as its sibling.
            Reporter.TitleEnd();
            // Heading 22B over rows 302 to 313. In this UR zone the first four rows use LABEL_SER_
            // captions and the rest LABEL_PLT_ and LABEL_SLOT_ ones, while zones 16, 20 and 24
            // caption the same rows with LABEL_SER_ constants throughout. A caption edit has to be
            // made in both sets.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022B);
            if (mConnection.IsActive(302))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.URBrace_Claw_Angle);
            if (mConnection.IsActive(303))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBrace_Claw_Material);
            // LSOGus is a yes/no flag under caption 228 in all four 22B groups.
            if (mConnection.IsActive(304))
                Reporter.Value(ASStrings.LABEL_SER_00000228, mConnection.URBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(305))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(306))
                Reporter.Value(ASStrings.LABEL_PLT_NCOL, mConnection.URBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(307))
                Reporter.Value(ASStrings.LABEL_PLT_GAGE, QuantityText(mConnection.URBrace_Claw_Gage));
            if (mConnection.IsActive(308))
                Reporter.Value(ASStrings.LABEL_PLT_SPACING, QuantityText(mConnection.URBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(309))
                Reporter.Value(ASStrings.LABEL_SLOT_HTYPE, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(310))
                Reporter.Value(ASStrings.LABEL_SLOT_VDIR, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(311))
                Reporter.Value(ASStrings.LABEL_PLT_LEH, QuantityText(mConnection.URBrace_Claw_Leh));
            if (mConnection.IsActive(312))
                Reporter.Value(ASStrings.LABEL_PLT_CLAW_LEV, QuantityText(mConnection.URBrace_Claw_Lev));
            if (mConnection.IsActive(313))
                Reporter.Value(ASStrings.LABEL_PLT_CBB_ECC, QuantityText(mConnection.URBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // Heading 22C over rows 314 to 327: material, component type, bolt, counts, spacings,
            // edge distances, thickness, hole choices, the Double flag and eccentricity.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022C);
            if (mConnection.IsActive(314))
                Reporter.Value(ASStrings.LABEL_PLT_MATERIAL, mConnection.URBrace_Splice_Material);
            if (mConnection.IsActive(315))
                Reporter.Value(ASStrings.LABEL_PLT_PCT, LanguageReport.Description(mConnection.URBrace_Splice_PlatesComponentType));
            if (mConnection.IsActive(316))
                Reporter.Value(ASStrings.LABEL_PLT_BOLT, mConnection.URBrace_Splice_Bolts_bolt);
            // ncol (317) then nrow (318), both with ToString.
            if (mConnection.IsActive(317))
                Reporter.Value(ASStrings.LABEL_PLT_NCOL, mConnection.URBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(318))
                Reporter.Value(ASStrings.LABEL_PLT_NROW, mConnection.URBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(319))
                Reporter.Value(ASStrings.LABEL_PLT_SPACING, QuantityText(mConnection.URBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(320))
                Reporter.Value(ASStrings.LABEL_PLT_SV, QuantityText(mConnection.URBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(321))
                Reporter.Value(ASStrings.LABEL_PLT_LEH, QuantityText(mConnection.URBrace_Splice_Leh));
            if (mConnection.IsActive(322))
                Reporter.Value(ASStrings.LABEL_PLT_LEV, QuantityText(mConnection.URBrace_Splice_Lev));
            if (mConnection.IsActive(323))
                Reporter.Value(ASStrings.LABEL_PLT_T, QuantityText(mConnection.URBrace_Splice_t));
            if (mConnection.IsActive(324))
                Reporter.Value(ASStrings.LABEL_SLOT_HTYPE, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(325))
                Reporter.Value(ASStrings.LABEL_SLOT_VDIR, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_VertSlot));
            // The Double flag is captioned LABEL_CBB_COL_BRACE_SP_DOUBLE here and
            // LABEL_SER_000001D1 in the other three 22C groups.
            if (mConnection.IsActive(326))
                Reporter.Value(ASStrings.LABEL_CBB_COL_BRACE_SP_DOUBLE, mConnection.URBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(327))
                Reporter.Value(ASStrings.LABEL_PLT_CBB_ECC, QuantityText(mConnection.URBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 12 after the 22C subgroup's own close; depth is back to 0.
            Reporter.TitleEnd();
            // Zone 13
            Reporter.TitleBegin(string.Empty);
            // Zone 13 holds the UR column clip rows 328 to 377 in six sibling subgroups. Its
            // headings are LABEL_GRP_CL_ constants, while zones 17, 21 and 25 head the same layout
            // with LABEL_SER_00000050, 206, 1A5, 1A6, 1A4 and 1A7.
            Reporter.TitleBegin(ASStrings.LABEL_GRP_CL_GENERAL);
            // The column clip type uses caption 19A, as in zones 9 and 10; the gusset sC length
            // follows under 12A.
            if (mConnection.IsActive(328))
                Reporter.Value(ASStrings.LABEL_SER_0000019A, LanguageReport.Description(mConnection.URColCnx_ClipType));
            if (mConnection.IsActive(329))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.URBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            // Subgroup for the SP rows 330 to 345. Its plate thickness and bolt geometry use the
            // LABEL_MAD_0000001C to 22 captions, unlike the SP rows of zones 9 and 10.
            Reporter.TitleBegin(ASStrings.LABEL_GRP_CL_STIFFCLIP);
            if (mConnection.IsActive(330))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.URColCnx_SP_PlateType));
            if (mConnection.IsActive(331))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.URColCnx_SP_tp));
            if (mConnection.IsActive(332))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URColCnx_SP_Material);
            if (mConnection.IsActive(333))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(334))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.URColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(335))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot));
            // In the brace clip zones the SP nrow uses caption 130 (zones 9 and 10 use 1BB), while
            // ncol uses 128.
            if (mConnection.IsActive(336))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.URColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(337))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.URColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(338))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(339))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(340))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.URColCnx_SP_BP_Lev));
            if (mConnection.IsActive(341))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.URColCnx_SP_BP_Leh));
            if (mConnection.IsActive(342))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.URColCnx_SP_a));
            // The SP weld string is captioned 4B in the brace clip zones (17C in zones 9 and 10).
            if (mConnection.IsActive(343))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.URColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(344))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.URColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(345))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.URColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // A two-row subgroup, 346 and 347, for the DW BP weld and its size.
            Reporter.TitleBegin(ASStrings.LABEL_GRP_CL_P3_BP_BO);
            if (mConnection.IsActive(346))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.URColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(347))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.URColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Subgroup for the CA angle, material, long-side flag and eccentricity, 348 to 351.
            Reporter.TitleBegin(ASStrings.LABEL_GRP_CL_P3_BP_WT);
            if (mConnection.IsActive(348))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.URColCnx_CA_Angle);
            if (mConnection.IsActive(349))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URColCnx_CA_Material);
            if (mConnection.IsActive(350))
                Reporter.Value(ASStrings.LABEL_SER_00000173, mConnection.URColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(351))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.URColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // Subgroup for the CA-to-support rows 352 to 364, ending with weld string caption 138
            // and size caption 8F.
            Reporter.TitleBegin(ASStrings.LABEL_GRP_CL_P3_SP);
            if (mConnection.IsActive(352))
                Reporter.Value(ASStrings.LABEL_SER_00000175, LanguageReport.Description(mConnection.URColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(353))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.URColCnx_CA_Gage));
            if (mConnection.IsActive(354))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(355))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.URColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(356))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(357))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.URColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(358))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.URColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(359))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(360))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(361))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.URColCnx_CA_SP_Leh));
            if (mConnection.IsActive(362))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.URColCnx_CA_SP_Lev));
            if (mConnection.IsActive(363))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.URColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(364))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.URColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Subgroup for the CA-to-beam rows 365 to 377. WeldedToBeam here uses caption 19B, not
            // the 17D used in zone 10.
            Reporter.TitleBegin(ASStrings.LABEL_GRP_CL_COL_SP);
            if (mConnection.IsActive(365))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.URColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(366))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(367))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.URColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(368))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(369))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.URColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(370))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.URColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(371))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(372))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(373))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.URColCnx_CA_BP_Leh));
            if (mConnection.IsActive(374))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.URColCnx_CA_BP_Lev));
            if (mConnection.IsActive(375))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.URColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(376))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.URColCnx_CA_BP_welds_Weld_Size));
            // URColCnx_CA_SP_L closes the column clip subgroup at 377, the same way the left
            // column's CA_SP_L closed its group at 211.
            if (mConnection.IsActive(377))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.URColCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Zone 13 ends; depth returns to 0 before the UR beam clip zone.
            Reporter.TitleEnd();
            // Zone 14
            Reporter.TitleBegin(string.Empty);
            // Zone 14 is the UR beam clip, IDs 378 to 426, in six sibling subgroups (50, 206, 1A5,
            // 1A6, 55, 1A7). It has 49 rows to the column clip's 50 because its SP group has no
            // plate-type row.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // The beam clip type uses caption 19C, distinct from the column clip's 19A; the gusset
            // sB length shares 12A.
            if (mConnection.IsActive(378))
                Reporter.Value(ASStrings.LABEL_SER_0000019C, LanguageReport.Description(mConnection.URBeamCnx_ClipType));
            if (mConnection.IsActive(379))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.URBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            // The first SP row is tp. With no plate-type row on the beam side, every later ID in
            // this zone sits one lower than its column-clip counterpart's offset.
            if (mConnection.IsActive(380))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.URBeamCnx_SP_tp));
            if (mConnection.IsActive(381))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBeamCnx_SP_Material);
            if (mConnection.IsActive(382))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(383))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(384))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(385))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.URBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(386))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.URBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(387))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(388))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(389))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.URBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(390))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.URBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(391))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.URBeamCnx_SP_a));
            if (mConnection.IsActive(392))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.URBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(393))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.URBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(394))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.URBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // DW BP weld pair 395 and 396. The size is captioned 19D here, where the column clip
            // used 8F.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A5);
            if (mConnection.IsActive(395))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.URBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(396))
                Reporter.Value(ASStrings.LABEL_SER_0000019D, QuantityText(mConnection.URBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(397))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.URBeamCnx_CA_Angle);
            if (mConnection.IsActive(398))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBeamCnx_CA_Material);
            // The beam clip angle's long-side flag uses caption 19E; the column side uses 173.
            if (mConnection.IsActive(399))
                Reporter.Value(ASStrings.LABEL_SER_0000019E, mConnection.URBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(400))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.URBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // Heading 55 over the CA-to-support rows 401 to 413. WeldedToSupport here is captioned
            // 17D, the caption the column-side zone 10 gives WeldedToBeam.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (mConnection.IsActive(401))
                Reporter.Value(ASStrings.LABEL_SER_0000017D, LanguageReport.Description(mConnection.URBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(402))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.URBeamCnx_CA_Gage));
            if (mConnection.IsActive(403))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(404))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(405))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(406))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.URBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(407))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.URBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(408))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(409))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(410))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.URBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(411))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.URBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(412))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.URBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(413))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.URBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Heading 1A7 over the CA-to-beam rows 414 to 426. In the beam clip zones the BP
            // spacings use captions 19F and 1A0.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A7);
            if (mConnection.IsActive(414))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.URBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(415))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.URBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(416))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(417))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(418))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.URBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(419))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.URBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(420))
                Reporter.Value(ASStrings.LABEL_SER_0000019F, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(421))
                Reporter.Value(ASStrings.LABEL_SER_000001A0, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(422))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.URBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(423))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.URBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(424))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.URBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(425))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.URBeamCnx_CA_BP_welds_Weld_Size));
            // URBeamCnx_CA_SP_L at 426 is the last ID of the UR block.
            if (mConnection.IsActive(426))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.URBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Ends zone 14 and with it the 181-ID UR block; the UL block starts at 427.
            Reporter.TitleEnd();
            // Zone 15
            Reporter.TitleBegin(string.Empty);
            // Zone 15 holds the UL gusset rows 427 to 431 (UR's 246 to 250 plus 181). The rows sit
            // directly under the untitled level with no inner LABEL_SER_00000050 title, so this
            // zone has one TitleEnd instead of two.
            if (mConnection.IsActive(427))
                Reporter.Value(ASStrings.LABEL_SER_00000181, QuantityText(mConnection.ULBrace_GussetPlate_t));
            if (mConnection.IsActive(428))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBrace_GussetPlate_Material);
            // ULGussetPlateType is described via LanguageReport, like its UR twin at 248.
            if (mConnection.IsActive(429))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.ULGussetPlateType));
            if (mConnection.IsActive(430))
                Reporter.Value(ASStrings.LABEL_SER_00000182, QuantityText(mConnection.ULBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(431))
                Reporter.Value(ASStrings.LABEL_SER_00000183, QuantityText(mConnection.ULBrace_GussetPlate_HorLength));
            // The only close for zone 15, matching its single TitleBegin.
            Reporter.TitleEnd();
            // Zone 16
            Reporter.TitleBegin(string.Empty);
            // Zone 16 is the UL connector, IDs 432 to 508, which are zone 12's IDs plus 181
            // (ConnectorType 251 becomes 432).
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(432))
                Reporter.Value(ASStrings.LABEL_SER_000001AF, LanguageReport.Description(mConnection.ULBrace_ConnectorType));
            if (mConnection.IsActive(433))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.ULBrace_s));
            // UpperLeftBraceDirectlyBoltedEndPlateBraceSetback is at 434, which is 253 + 181.
            if (mConnection.IsActive(434))
                Reporter.Value(ASStrings.LABEL_SER_00000184, QuantityText(mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(435))
                Reporter.Value(ASStrings.LABEL_SER_00000185, mConnection.ULBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(436))
                Reporter.Value(ASStrings.LABEL_SER_00000186, mConnection.ULBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(437))
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.ULBrace_DC_Welded));
            if (mConnection.IsActive(438))
                Reporter.Value(ASStrings.LABEL_SER_00000187, LanguageReport.Description(mConnection.ULBrace_DC_EndConnectionType));
            if (mConnection.IsActive(439))
                Reporter.Value(ASStrings.LABEL_SER_00000188, LanguageReport.Description(mConnection.ULBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(440))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(441))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.ULBrace_DC_EndTeeSection);
            if (mConnection.IsActive(442))
                Reporter.Value(ASStrings.LABEL_SER_00000189, QuantityText(mConnection.ULBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(443))
                Reporter.Value(ASStrings.LABEL_SER_0000018A, QuantityText(mConnection.ULBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(444))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(445))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.ULBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(446))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.ULPlateType));
            if (mConnection.IsActive(447))
                Reporter.Value(ASStrings.LABEL_SER_00000222, mConnection.ULBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(448))
                Reporter.Value(ASStrings.LABEL_SER_0000021A, QuantityText(mConnection.ULBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(449))
                Reporter.Value(ASStrings.LABEL_SER_0000021C, QuantityText(mConnection.ULBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(450))
                Reporter.Value(ASStrings.LABEL_SER_00000223, LanguageReport.Description(mConnection.ULBrace_DC_CoverPlatesComponentType));
            if (mConnection.IsActive(451))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.ULBrace_DC_EndWeld);
            if (mConnection.IsActive(452))
                Reporter.Value(ASStrings.LABEL_SER_0000018C, QuantityText(mConnection.ULBrace_DC_EndWeldSize));
            if (mConnection.IsActive(453))
                Reporter.Value(ASStrings.LABEL_SER_00000219, LanguageReport.Description(mConnection.ULBrace_DC_EndWeldType));
            if (mConnection.IsActive(454))
                Reporter.Value(ASStrings.LABEL_SER_0000018D, QuantityText(mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(455))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.ULBrace_DC_EndPlateBraceWeldClearance));
            // ULWeldReturn is at 456, which is 275 + 181.
            if (mConnection.IsActive(456))
                Reporter.Value(ASStrings.LABEL_SER_0000018F, mConnection.ULWeldReturn.ToYesNoString());
            if (mConnection.IsActive(457))
                Reporter.Value(ASStrings.LABEL_SER_00000190, QuantityText(mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(458))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(459))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(460))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_VertSlot));
            // The ULGusset_ hole-type and slot rows (461, 462) keep the gusset captions 224 and
            // 225.
            if (mConnection.IsActive(461))
                Reporter.Value(ASStrings.LABEL_SER_00000224, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(462))
                Reporter.Value(ASStrings.LABEL_SER_00000225, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_VertSlot));
            // ncol before nrow, at 463 and 464.
            if (mConnection.IsActive(463))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.ULBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(464))
                Reporter.Value(ASStrings.LABEL_SER_00000192, mConnection.ULBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(465))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.ULBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(466))
                Reporter.Value(ASStrings.LABEL_SER_00000193, QuantityText(mConnection.ULBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(467))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.ULBrace_DC_Leh));
            if (mConnection.IsActive(468))
                Reporter.Value(ASStrings.LABEL_SER_00000195, QuantityText(mConnection.ULBrace_DC_Lev));
            if (mConnection.IsActive(469))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(470))
                Reporter.Value(ASStrings.LABEL_SER_0000021D, QuantityText(mConnection.ULBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(471))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.ULBrace_DC_TieRod_PlateComponentType));
            if (mConnection.IsActive(472))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.ULBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(473))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.ULBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(474))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(475))
                Reporter.Value(ASStrings.LABEL_SER_0000021F, QuantityText(mConnection.ULBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(476))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.ULBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(477))
                Reporter.Value(ASStrings.LABEL_SER_00000221, QuantityText(mConnection.ULBrace_FlattenedEndClearance));
            if (mConnection.IsActive(478))
                Reporter.Value(ASStrings.LABEL_SER_00000196, QuantityText(mConnection.ULBrace_DC_Toe_L));
            if (mConnection.IsActive(479))
                Reporter.Value(ASStrings.LABEL_SER_00000197, QuantityText(mConnection.ULBrace_DC_Heel_L));
            if (mConnection.IsActive(480))
                Reporter.Value(ASStrings.LABEL_SER_00000198, mConnection.ULBrace_DC_Weld);
            if (mConnection.IsActive(481))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULBrace_DC_Weld_Size));
            if (mConnection.IsActive(482))
                Reporter.Value(ASStrings.LABEL_SER_00000199, QuantityText(mConnection.ULBrace_DC_s));
            Reporter.TitleEnd();
            // 22B rows 483 to 494 with LABEL_SER_ captions: 191 for the bolt count, 229 gage, 121
            // spacing, 177 and 178 hole choices, 194 Leh, 22A Lev, 174 eccentricity.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022B);
            if (mConnection.IsActive(483))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.ULBrace_Claw_Angle);
            if (mConnection.IsActive(484))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBrace_Claw_Material);
            if (mConnection.IsActive(485))
                Reporter.Value(ASStrings.LABEL_SER_00000228, mConnection.ULBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(486))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(487))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.ULBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(488))
                Reporter.Value(ASStrings.LABEL_SER_00000229, QuantityText(mConnection.ULBrace_Claw_Gage));
            if (mConnection.IsActive(489))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.ULBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(490))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(491))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(492))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.ULBrace_Claw_Leh));
            if (mConnection.IsActive(493))
                Reporter.Value(ASStrings.LABEL_SER_0000022A, QuantityText(mConnection.ULBrace_Claw_Lev));
            if (mConnection.IsActive(494))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.ULBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // 22C rows 495 to 508, also with LABEL_SER_ captions; the Double flag is captioned
            // 1D1.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022C);
            if (mConnection.IsActive(495))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBrace_Splice_Material);
            if (mConnection.IsActive(496))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.ULBrace_Splice_PlatesComponentType));
            if (mConnection.IsActive(497))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(498))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.ULBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(499))
                Reporter.Value(ASStrings.LABEL_SER_00000192, mConnection.ULBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(500))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.ULBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(501))
                Reporter.Value(ASStrings.LABEL_SER_00000193, QuantityText(mConnection.ULBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(502))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.ULBrace_Splice_Leh));
            if (mConnection.IsActive(503))
                Reporter.Value(ASStrings.LABEL_SER_00000195, QuantityText(mConnection.ULBrace_Splice_Lev));
            if (mConnection.IsActive(504))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.ULBrace_Splice_t));
            if (mConnection.IsActive(505))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(506))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(507))
                Reporter.Value(ASStrings.LABEL_SER_000001D1, mConnection.ULBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(508))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.ULBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Zone 16 ends with both levels closed.
            Reporter.TitleEnd();
            // Zone 17
            Reporter.TitleBegin(string.Empty);
            // Zone 17 is the UL column clip, 509 to 558 (328 + 181 = 509). It has the same rows as
            // zone 13 but uses LABEL_SER_ headings.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(509))
                Reporter.Value(ASStrings.LABEL_SER_0000019A, LanguageReport.Description(mConnection.ULColCnx_ClipType));
            if (mConnection.IsActive(510))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.ULBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            // UL SP plate type at 511; the beam-side zones have no such row.
            if (mConnection.IsActive(511))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.ULColCnx_SP_PlateType));
            if (mConnection.IsActive(512))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.ULColCnx_SP_tp));
            if (mConnection.IsActive(513))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULColCnx_SP_Material);
            if (mConnection.IsActive(514))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(515))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(516))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(517))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.ULColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(518))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.ULColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(519))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(520))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(521))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.ULColCnx_SP_BP_Lev));
            if (mConnection.IsActive(522))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.ULColCnx_SP_BP_Leh));
            if (mConnection.IsActive(523))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.ULColCnx_SP_a));
            if (mConnection.IsActive(524))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.ULColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(525))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.ULColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(526))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.ULColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // DW BP weld subgroup, 527 and 528.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A5);
            if (mConnection.IsActive(527))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.ULColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(528))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(529))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.ULColCnx_CA_Angle);
            if (mConnection.IsActive(530))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULColCnx_CA_Material);
            if (mConnection.IsActive(531))
                Reporter.Value(ASStrings.LABEL_SER_00000173, mConnection.ULColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(532))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.ULColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A4);
            if (mConnection.IsActive(533))
                Reporter.Value(ASStrings.LABEL_SER_00000175, LanguageReport.Description(mConnection.ULColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(534))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.ULColCnx_CA_Gage));
            if (mConnection.IsActive(535))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(536))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(537))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(538))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.ULColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(539))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.ULColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(540))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(541))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(542))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.ULColCnx_CA_SP_Leh));
            if (mConnection.IsActive(543))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.ULColCnx_CA_SP_Lev));
            if (mConnection.IsActive(544))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.ULColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(545))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // CA-to-beam subgroup from 546; its last row, 558, is ULColCnx_CA_SP_L.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A7);
            if (mConnection.IsActive(546))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.ULColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(547))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(548))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(549))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(550))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.ULColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(551))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.ULColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(552))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(553))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(554))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.ULColCnx_CA_BP_Leh));
            if (mConnection.IsActive(555))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.ULColCnx_CA_BP_Lev));
            if (mConnection.IsActive(556))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.ULColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(557))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(558))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.ULColCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Zone 17 ends; depth 0.
            Reporter.TitleEnd();
            // Zone 18
            Reporter.TitleBegin(string.Empty);
            // Zone 18 is the UL beam clip, 559 to 607, which is 378 to 426 plus 181.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(559))
                Reporter.Value(ASStrings.LABEL_SER_0000019C, LanguageReport.Description(mConnection.ULBeamCnx_ClipType));
            if (mConnection.IsActive(560))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.ULBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            if (mConnection.IsActive(561))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.ULBeamCnx_SP_tp));
            if (mConnection.IsActive(562))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBeamCnx_SP_Material);
            if (mConnection.IsActive(563))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(564))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(565))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(566))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.ULBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(567))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.ULBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(568))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(569))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(570))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.ULBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(571))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.ULBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(572))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.ULBeamCnx_SP_a));
            if (mConnection.IsActive(573))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.ULBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(574))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.ULBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(575))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.ULBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A5);
            if (mConnection.IsActive(576))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.ULBeamCnx_DW_BP_welds_Weld);
            // The beam-side DW BP weld size keeps caption 19D, at 577.
            if (mConnection.IsActive(577))
                Reporter.Value(ASStrings.LABEL_SER_0000019D, QuantityText(mConnection.ULBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(578))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.ULBeamCnx_CA_Angle);
            if (mConnection.IsActive(579))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBeamCnx_CA_Material);
            if (mConnection.IsActive(580))
                Reporter.Value(ASStrings.LABEL_SER_0000019E, mConnection.ULBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(581))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.ULBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (mConnection.IsActive(582))
                Reporter.Value(ASStrings.LABEL_SER_0000017D, LanguageReport.Description(mConnection.ULBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(583))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.ULBeamCnx_CA_Gage));
            if (mConnection.IsActive(584))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(585))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(586))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(587))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.ULBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(588))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.ULBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(589))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(590))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(591))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.ULBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(592))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.ULBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(593))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.ULBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(594))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A7);
            if (mConnection.IsActive(595))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.ULBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(596))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.ULBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(597))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(598))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(599))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.ULBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(600))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.ULBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(601))
                Reporter.Value(ASStrings.LABEL_SER_0000019F, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(602))
                Reporter.Value(ASStrings.LABEL_SER_000001A0, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(603))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.ULBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(604))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.ULBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(605))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.ULBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(606))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.ULBeamCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(607))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.ULBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Closes zone 18 and ends the UL block at 607; the LL block begins at 608.
            Reporter.TitleEnd();
            // Zone 19
            Reporter.TitleBegin(string.Empty);
            // Zone 19 is the LL gusset, 608 to 612. Unlike zone 15 it nests a LABEL_SER_00000050
            // title, so it closes twice.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(608))
                Reporter.Value(ASStrings.LABEL_SER_00000181, QuantityText(mConnection.LLBrace_GussetPlate_t));
            if (mConnection.IsActive(609))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBrace_GussetPlate_Material);
            // LLGussetPlateType is described via LanguageReport.
            if (mConnection.IsActive(610))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LLGussetPlateType));
            if (mConnection.IsActive(611))
                Reporter.Value(ASStrings.LABEL_SER_00000182, QuantityText(mConnection.LLBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(612))
                Reporter.Value(ASStrings.LABEL_SER_00000183, QuantityText(mConnection.LLBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 20
            Reporter.TitleBegin(string.Empty);
            // Zone 20 is the LL connector, 613 to 689, which is zone 16 plus 181; its last row is
            // LLBrace_Splice_Ecc at 689.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(613))
                Reporter.Value(ASStrings.LABEL_SER_000001AF, LanguageReport.Description(mConnection.LLBrace_ConnectorType));
            if (mConnection.IsActive(614))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.LLBrace_s));
            // LowerLeftBraceDirectlyBoltedEndPlateBraceSetback is at 615.
            if (mConnection.IsActive(615))
                Reporter.Value(ASStrings.LABEL_SER_00000184, QuantityText(mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(616))
                Reporter.Value(ASStrings.LABEL_SER_00000185, mConnection.LLBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(617))
                Reporter.Value(ASStrings.LABEL_SER_00000186, mConnection.LLBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(618))
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.LLBrace_DC_Welded));
            if (mConnection.IsActive(619))
                Reporter.Value(ASStrings.LABEL_SER_00000187, LanguageReport.Description(mConnection.LLBrace_DC_EndConnectionType));
            if (mConnection.IsActive(620))
                Reporter.Value(ASStrings.LABEL_SER_00000188, LanguageReport.Description(mConnection.LLBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(621))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(622))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LLBrace_DC_EndTeeSection);
            if (mConnection.IsActive(623))
                Reporter.Value(ASStrings.LABEL_SER_00000189, QuantityText(mConnection.LLBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(624))
                Reporter.Value(ASStrings.LABEL_SER_0000018A, QuantityText(mConnection.LLBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(625))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(626))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.LLBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(627))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LLPlateType));
            if (mConnection.IsActive(628))
                Reporter.Value(ASStrings.LABEL_SER_00000222, mConnection.LLBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(629))
                Reporter.Value(ASStrings.LABEL_SER_0000021A, QuantityText(mConnection.LLBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(630))
                Reporter.Value(ASStrings.LABEL_SER_0000021C, QuantityText(mConnection.LLBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(631))
                Reporter.Value(ASStrings.LABEL_SER_00000223, LanguageReport.Description(mConnection.LLBrace_DC_CoverPlatesComponentType));
            if (mConnection.IsActive(632))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.LLBrace_DC_EndWeld);
            if (mConnection.IsActive(633))
                Reporter.Value(ASStrings.LABEL_SER_0000018C, QuantityText(mConnection.LLBrace_DC_EndWeldSize));
            if (mConnection.IsActive(634))
                Reporter.Value(ASStrings.LABEL_SER_00000219, LanguageReport.Description(mConnection.LLBrace_DC_EndWeldType));
            if (mConnection.IsActive(635))
                Reporter.Value(ASStrings.LABEL_SER_0000018D, QuantityText(mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(636))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.LLBrace_DC_EndPlateBraceWeldClearance));
            // LLWeldReturn at 637 prints yes/no.
            if (mConnection.IsActive(637))
                Reporter.Value(ASStrings.LABEL_SER_0000018F, mConnection.LLWeldReturn.ToYesNoString());
            if (mConnection.IsActive(638))
                Reporter.Value(ASStrings.LABEL_SER_00000190, QuantityText(mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(639))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(640))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(641))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(642))
                Reporter.Value(ASStrings.LABEL_SER_00000224, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(643))
                Reporter.Value(ASStrings.LABEL_SER_00000225, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(644))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.LLBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(645))
                Reporter.Value(ASStrings.LABEL_SER_00000192, mConnection.LLBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(646))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.LLBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(647))
                Reporter.Value(ASStrings.LABEL_SER_00000193, QuantityText(mConnection.LLBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(648))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.LLBrace_DC_Leh));
            if (mConnection.IsActive(649))
                Reporter.Value(ASStrings.LABEL_SER_00000195, QuantityText(mConnection.LLBrace_DC_Lev));
            if (mConnection.IsActive(650))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(651))
                Reporter.Value(ASStrings.LABEL_SER_0000021D, QuantityText(mConnection.LLBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(652))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LLBrace_DC_TieRod_PlateComponentType));
            if (mConnection.IsActive(653))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.LLBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(654))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.LLBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(655))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(656))
                Reporter.Value(ASStrings.LABEL_SER_0000021F, QuantityText(mConnection.LLBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(657))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.LLBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(658))
                Reporter.Value(ASStrings.LABEL_SER_00000221, QuantityText(mConnection.LLBrace_FlattenedEndClearance));
            if (mConnection.IsActive(659))
                Reporter.Value(ASStrings.LABEL_SER_00000196, QuantityText(mConnection.LLBrace_DC_Toe_L));
            if (mConnection.IsActive(660))
                Reporter.Value(ASStrings.LABEL_SER_00000197, QuantityText(mConnection.LLBrace_DC_Heel_L));
            if (mConnection.IsActive(661))
                Reporter.Value(ASStrings.LABEL_SER_00000198, mConnection.LLBrace_DC_Weld);
            if (mConnection.IsActive(662))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLBrace_DC_Weld_Size));
            if (mConnection.IsActive(663))
                Reporter.Value(ASStrings.LABEL_SER_00000199, QuantityText(mConnection.LLBrace_DC_s));
            Reporter.TitleEnd();
            // LL 22B rows 664 to 675.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022B);
            if (mConnection.IsActive(664))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.LLBrace_Claw_Angle);
            if (mConnection.IsActive(665))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBrace_Claw_Material);
            if (mConnection.IsActive(666))
                Reporter.Value(ASStrings.LABEL_SER_00000228, mConnection.LLBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(667))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(668))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.LLBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(669))
                Reporter.Value(ASStrings.LABEL_SER_00000229, QuantityText(mConnection.LLBrace_Claw_Gage));
            if (mConnection.IsActive(670))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.LLBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(671))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(672))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(673))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.LLBrace_Claw_Leh));
            if (mConnection.IsActive(674))
                Reporter.Value(ASStrings.LABEL_SER_0000022A, QuantityText(mConnection.LLBrace_Claw_Lev));
            if (mConnection.IsActive(675))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LLBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // LL 22C rows 676 to 689.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022C);
            if (mConnection.IsActive(676))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBrace_Splice_Material);
            if (mConnection.IsActive(677))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LLBrace_Splice_PlatesComponentType));
            if (mConnection.IsActive(678))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(679))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.LLBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(680))
                Reporter.Value(ASStrings.LABEL_SER_00000192, mConnection.LLBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(681))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.LLBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(682))
                Reporter.Value(ASStrings.LABEL_SER_00000193, QuantityText(mConnection.LLBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(683))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.LLBrace_Splice_Leh));
            if (mConnection.IsActive(684))
                Reporter.Value(ASStrings.LABEL_SER_00000195, QuantityText(mConnection.LLBrace_Splice_Lev));
            if (mConnection.IsActive(685))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.LLBrace_Splice_t));
            if (mConnection.IsActive(686))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(687))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(688))
                Reporter.Value(ASStrings.LABEL_SER_000001D1, mConnection.LLBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(689))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LLBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Zone 20 ends; depth 0.
            Reporter.TitleEnd();
            // Zone 21
            Reporter.TitleBegin(string.Empty);
            // Zone 21 is the LL column clip, 690 to 739.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(690))
                Reporter.Value(ASStrings.LABEL_SER_0000019A, LanguageReport.Description(mConnection.LLColCnx_ClipType));
            if (mConnection.IsActive(691))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.LLBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            if (mConnection.IsActive(692))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LLColCnx_SP_PlateType));
            if (mConnection.IsActive(693))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.LLColCnx_SP_tp));
            if (mConnection.IsActive(694))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLColCnx_SP_Material);
            if (mConnection.IsActive(695))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(696))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(697))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(698))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.LLColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(699))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LLColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(700))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(701))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(702))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.LLColCnx_SP_BP_Lev));
            if (mConnection.IsActive(703))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.LLColCnx_SP_BP_Leh));
            if (mConnection.IsActive(704))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.LLColCnx_SP_a));
            if (mConnection.IsActive(705))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.LLColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(706))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.LLColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(707))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LLColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // DW BP subgroup, 708 and 709.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A5);
            if (mConnection.IsActive(708))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LLColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(709))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(710))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.LLColCnx_CA_Angle);
            if (mConnection.IsActive(711))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLColCnx_CA_Material);
            if (mConnection.IsActive(712))
                Reporter.Value(ASStrings.LABEL_SER_00000173, mConnection.LLColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(713))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LLColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A4);
            if (mConnection.IsActive(714))
                Reporter.Value(ASStrings.LABEL_SER_00000175, LanguageReport.Description(mConnection.LLColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(715))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.LLColCnx_CA_Gage));
            if (mConnection.IsActive(716))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(717))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(718))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(719))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LLColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(720))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LLColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(721))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(722))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(723))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.LLColCnx_CA_SP_Leh));
            if (mConnection.IsActive(724))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LLColCnx_CA_SP_Lev));
            if (mConnection.IsActive(725))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LLColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(726))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A7);
            if (mConnection.IsActive(727))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.LLColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(728))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(729))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(730))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(731))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LLColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(732))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LLColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(733))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(734))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(735))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.LLColCnx_CA_BP_Leh));
            if (mConnection.IsActive(736))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LLColCnx_CA_BP_Lev));
            if (mConnection.IsActive(737))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LLColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(738))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLColCnx_CA_BP_welds_Weld_Size));
            // LLColCnx_CA_SP_L, the last row of the LL column clip, at 739.
            if (mConnection.IsActive(739))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.LLColCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 22
            Reporter.TitleBegin(string.Empty);
            // Zone 22 is the LL beam clip, 740 to 788.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(740))
                Reporter.Value(ASStrings.LABEL_SER_0000019C, LanguageReport.Description(mConnection.LLBeamCnx_ClipType));
            if (mConnection.IsActive(741))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.LLBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            if (mConnection.IsActive(742))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.LLBeamCnx_SP_tp));
            if (mConnection.IsActive(743))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBeamCnx_SP_Material);
            if (mConnection.IsActive(744))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(745))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(746))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(747))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.LLBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(748))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LLBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(749))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(750))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(751))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.LLBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(752))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.LLBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(753))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.LLBeamCnx_SP_a));
            if (mConnection.IsActive(754))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.LLBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(755))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.LLBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(756))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LLBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A5);
            if (mConnection.IsActive(757))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LLBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(758))
                Reporter.Value(ASStrings.LABEL_SER_0000019D, QuantityText(mConnection.LLBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(759))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.LLBeamCnx_CA_Angle);
            if (mConnection.IsActive(760))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBeamCnx_CA_Material);
            if (mConnection.IsActive(761))
                Reporter.Value(ASStrings.LABEL_SER_0000019E, mConnection.LLBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(762))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LLBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (mConnection.IsActive(763))
                Reporter.Value(ASStrings.LABEL_SER_0000017D, LanguageReport.Description(mConnection.LLBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(764))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.LLBeamCnx_CA_Gage));
            if (mConnection.IsActive(765))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(766))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(767))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(768))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LLBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(769))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LLBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(770))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(771))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(772))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.LLBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(773))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LLBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(774))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LLBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(775))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A7);
            if (mConnection.IsActive(776))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.LLBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(777))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LLBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(778))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(779))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(780))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.LLBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(781))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LLBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(782))
                Reporter.Value(ASStrings.LABEL_SER_0000019F, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(783))
                Reporter.Value(ASStrings.LABEL_SER_000001A0, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(784))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.LLBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(785))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LLBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(786))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LLBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(787))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LLBeamCnx_CA_BP_welds_Weld_Size));
            // LLBeamCnx_CA_SP_L at 788 ends the LL block.
            if (mConnection.IsActive(788))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.LLBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 23
            Reporter.TitleBegin(string.Empty);
            // Zone 23 is the LR gusset, 789 to 793, which is 608 to 612 plus 181.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(789))
                Reporter.Value(ASStrings.LABEL_SER_00000181, QuantityText(mConnection.LRBrace_GussetPlate_t));
            if (mConnection.IsActive(790))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBrace_GussetPlate_Material);
            if (mConnection.IsActive(791))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LRGussetPlateType));
            if (mConnection.IsActive(792))
                Reporter.Value(ASStrings.LABEL_SER_00000182, QuantityText(mConnection.LRBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(793))
                Reporter.Value(ASStrings.LABEL_SER_00000183, QuantityText(mConnection.LRBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 24
            Reporter.TitleBegin(string.Empty);
            // Zone 24 is the LR connector, 794 to 870.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(794))
                Reporter.Value(ASStrings.LABEL_SER_000001AF, LanguageReport.Description(mConnection.LRBrace_ConnectorType));
            if (mConnection.IsActive(795))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.LRBrace_s));
            // LowerRightBraceDirectlyBoltedEndPlateBraceSetback is at 796.
            if (mConnection.IsActive(796))
                Reporter.Value(ASStrings.LABEL_SER_00000184, QuantityText(mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(797))
                Reporter.Value(ASStrings.LABEL_SER_00000185, mConnection.LRBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(798))
                Reporter.Value(ASStrings.LABEL_SER_00000186, mConnection.LRBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(799))
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.LRBrace_DC_Welded));
            if (mConnection.IsActive(800))
                Reporter.Value(ASStrings.LABEL_SER_00000187, LanguageReport.Description(mConnection.LRBrace_DC_EndConnectionType));
            if (mConnection.IsActive(801))
                Reporter.Value(ASStrings.LABEL_SER_00000188, LanguageReport.Description(mConnection.LRBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(802))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(803))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LRBrace_DC_EndTeeSection);
            if (mConnection.IsActive(804))
                Reporter.Value(ASStrings.LABEL_SER_00000189, QuantityText(mConnection.LRBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(805))
                Reporter.Value(ASStrings.LABEL_SER_0000018A, QuantityText(mConnection.LRBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(806))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(807))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.LRBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(808))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LRPlateType));
            if (mConnection.IsActive(809))
                Reporter.Value(ASStrings.LABEL_SER_00000222, mConnection.LRBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(810))
                Reporter.Value(ASStrings.LABEL_SER_0000021A, QuantityText(mConnection.LRBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(811))
                Reporter.Value(ASStrings.LABEL_SER_0000021C, QuantityText(mConnection.LRBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(812))
                Reporter.Value(ASStrings.LABEL_SER_00000223, LanguageReport.Description(mConnection.LRBrace_DC_CoverPlatesComponentType));
            if (mConnection.IsActive(813))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.LRBrace_DC_EndWeld);
            if (mConnection.IsActive(814))
                Reporter.Value(ASStrings.LABEL_SER_0000018C, QuantityText(mConnection.LRBrace_DC_EndWeldSize));
            if (mConnection.IsActive(815))
                Reporter.Value(ASStrings.LABEL_SER_00000219, LanguageReport.Description(mConnection.LRBrace_DC_EndWeldType));
            if (mConnection.IsActive(816))
                Reporter.Value(ASStrings.LABEL_SER_0000018D, QuantityText(mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(817))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.LRBrace_DC_EndPlateBraceWeldClearance));
            // LRWeldReturn at 818, yes/no.
            if (mConnection.IsActive(818))
                Reporter.Value(ASStrings.LABEL_SER_0000018F, mConnection.LRWeldReturn.ToYesNoString());
            if (mConnection.IsActive(819))
                Reporter.Value(ASStrings.LABEL_SER_00000190, QuantityText(mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(820))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(821))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(822))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(823))
                Reporter.Value(ASStrings.LABEL_SER_00000224, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(824))
                Reporter.Value(ASStrings.LABEL_SER_00000225, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(825))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.LRBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(826))
                Reporter.Value(ASStrings.LABEL_SER_00000192, mConnection.LRBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(827))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.LRBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(828))
                Reporter.Value(ASStrings.LABEL_SER_00000193, QuantityText(mConnection.LRBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(829))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.LRBrace_DC_Leh));
            if (mConnection.IsActive(830))
                Reporter.Value(ASStrings.LABEL_SER_00000195, QuantityText(mConnection.LRBrace_DC_Lev));
            if (mConnection.IsActive(831))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(832))
                Reporter.Value(ASStrings.LABEL_SER_0000021D, QuantityText(mConnection.LRBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(833))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LRBrace_DC_TieRod_PlateComponentType));
            if (mConnection.IsActive(834))
                Reporter.Value(ASStrings.LABEL_SER_0000021E, QuantityText(mConnection.LRBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(835))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.LRBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(836))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(837))
                Reporter.Value(ASStrings.LABEL_SER_0000021F, QuantityText(mConnection.LRBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(838))
                Reporter.Value(ASStrings.LABEL_SER_0000018E, QuantityText(mConnection.LRBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(839))
                Reporter.Value(ASStrings.LABEL_SER_00000221, QuantityText(mConnection.LRBrace_FlattenedEndClearance));
            if (mConnection.IsActive(840))
                Reporter.Value(ASStrings.LABEL_SER_00000196, QuantityText(mConnection.LRBrace_DC_Toe_L));
            if (mConnection.IsActive(841))
                Reporter.Value(ASStrings.LABEL_SER_00000197, QuantityText(mConnection.LRBrace_DC_Heel_L));
            if (mConnection.IsActive(842))
                Reporter.Value(ASStrings.LABEL_SER_00000198, mConnection.LRBrace_DC_Weld);
            if (mConnection.IsActive(843))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRBrace_DC_Weld_Size));
            if (mConnection.IsActive(844))
                Reporter.Value(ASStrings.LABEL_SER_00000199, QuantityText(mConnection.LRBrace_DC_s));
            Reporter.TitleEnd();
            // LR 22B rows 845 to 856.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022B);
            if (mConnection.IsActive(845))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.LRBrace_Claw_Angle);
            if (mConnection.IsActive(846))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBrace_Claw_Material);
            if (mConnection.IsActive(847))
                Reporter.Value(ASStrings.LABEL_SER_00000228, mConnection.LRBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(848))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(849))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.LRBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(850))
                Reporter.Value(ASStrings.LABEL_SER_00000229, QuantityText(mConnection.LRBrace_Claw_Gage));
            if (mConnection.IsActive(851))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.LRBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(852))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(853))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(854))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.LRBrace_Claw_Leh));
            if (mConnection.IsActive(855))
                Reporter.Value(ASStrings.LABEL_SER_0000022A, QuantityText(mConnection.LRBrace_Claw_Lev));
            if (mConnection.IsActive(856))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LRBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // LR 22C rows 857 to 870.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022C);
            if (mConnection.IsActive(857))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBrace_Splice_Material);
            if (mConnection.IsActive(858))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LRBrace_Splice_PlatesComponentType));
            if (mConnection.IsActive(859))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(860))
                Reporter.Value(ASStrings.LABEL_SER_00000191, mConnection.LRBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(861))
                Reporter.Value(ASStrings.LABEL_SER_00000192, mConnection.LRBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(862))
                Reporter.Value(ASStrings.LABEL_SER_00000121, QuantityText(mConnection.LRBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(863))
                Reporter.Value(ASStrings.LABEL_SER_00000193, QuantityText(mConnection.LRBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(864))
                Reporter.Value(ASStrings.LABEL_SER_00000194, QuantityText(mConnection.LRBrace_Splice_Leh));
            if (mConnection.IsActive(865))
                Reporter.Value(ASStrings.LABEL_SER_00000195, QuantityText(mConnection.LRBrace_Splice_Lev));
            if (mConnection.IsActive(866))
                Reporter.Value(ASStrings.LABEL_SER_0000018B, QuantityText(mConnection.LRBrace_Splice_t));
            if (mConnection.IsActive(867))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(868))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(869))
                Reporter.Value(ASStrings.LABEL_SER_000001D1, mConnection.LRBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(870))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LRBrace_Splice_Ecc));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 25
            Reporter.TitleBegin(string.Empty);
            // Zone 25 is the LR column clip, 871 to 920.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(871))
                Reporter.Value(ASStrings.LABEL_SER_0000019A, LanguageReport.Description(mConnection.LRColCnx_ClipType));
            if (mConnection.IsActive(872))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.LRBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            if (mConnection.IsActive(873))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.LRColCnx_SP_PlateType));
            if (mConnection.IsActive(874))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.LRColCnx_SP_tp));
            if (mConnection.IsActive(875))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRColCnx_SP_Material);
            if (mConnection.IsActive(876))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(877))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(878))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(879))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.LRColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(880))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LRColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(881))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(882))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(883))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.LRColCnx_SP_BP_Lev));
            if (mConnection.IsActive(884))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.LRColCnx_SP_BP_Leh));
            if (mConnection.IsActive(885))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.LRColCnx_SP_a));
            if (mConnection.IsActive(886))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.LRColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(887))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.LRColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(888))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LRColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // DW BP subgroup, 889 and 890.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A5);
            if (mConnection.IsActive(889))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LRColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(890))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(891))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.LRColCnx_CA_Angle);
            if (mConnection.IsActive(892))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRColCnx_CA_Material);
            if (mConnection.IsActive(893))
                Reporter.Value(ASStrings.LABEL_SER_00000173, mConnection.LRColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(894))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LRColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A4);
            if (mConnection.IsActive(895))
                Reporter.Value(ASStrings.LABEL_SER_00000175, LanguageReport.Description(mConnection.LRColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(896))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.LRColCnx_CA_Gage));
            if (mConnection.IsActive(897))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(898))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(899))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(900))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LRColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(901))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LRColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(902))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(903))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(904))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.LRColCnx_CA_SP_Leh));
            if (mConnection.IsActive(905))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LRColCnx_CA_SP_Lev));
            if (mConnection.IsActive(906))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LRColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(907))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A7);
            if (mConnection.IsActive(908))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.LRColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(909))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(910))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(911))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(912))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LRColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(913))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LRColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(914))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(915))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(916))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.LRColCnx_CA_BP_Leh));
            if (mConnection.IsActive(917))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LRColCnx_CA_BP_Lev));
            if (mConnection.IsActive(918))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LRColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(919))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRColCnx_CA_BP_welds_Weld_Size));
            // LRColCnx_CA_SP_L at 920.
            if (mConnection.IsActive(920))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.LRColCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 26
            Reporter.TitleBegin(string.Empty);
            // Zone 26 is the LR beam clip, 921 to 969, and the last zone.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(921))
                Reporter.Value(ASStrings.LABEL_SER_0000019C, LanguageReport.Description(mConnection.LRBeamCnx_ClipType));
            if (mConnection.IsActive(922))
                Reporter.Value(ASStrings.LABEL_SER_0000012A, QuantityText(mConnection.LRBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            if (mConnection.IsActive(923))
                Reporter.Value(ASStrings.LABEL_MAD_0000001C, QuantityText(mConnection.LRBeamCnx_SP_tp));
            if (mConnection.IsActive(924))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBeamCnx_SP_Material);
            if (mConnection.IsActive(925))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(926))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(927))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(928))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.LRBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(929))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LRBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(930))
                Reporter.Value(ASStrings.LABEL_MAD_0000001D, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(931))
                Reporter.Value(ASStrings.LABEL_MAD_0000001E, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(932))
                Reporter.Value(ASStrings.LABEL_MAD_0000001F, QuantityText(mConnection.LRBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(933))
                Reporter.Value(ASStrings.LABEL_MAD_00000020, QuantityText(mConnection.LRBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(934))
                Reporter.Value(ASStrings.LABEL_MAD_00000021, QuantityText(mConnection.LRBeamCnx_SP_a));
            if (mConnection.IsActive(935))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.LRBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(936))
                Reporter.Value(ASStrings.LABEL_MAD_00000022, QuantityText(mConnection.LRBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(937))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LRBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A5);
            if (mConnection.IsActive(938))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LRBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(939))
                Reporter.Value(ASStrings.LABEL_SER_0000019D, QuantityText(mConnection.LRBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A6);
            if (mConnection.IsActive(940))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.LRBeamCnx_CA_Angle);
            if (mConnection.IsActive(941))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBeamCnx_CA_Material);
            if (mConnection.IsActive(942))
                Reporter.Value(ASStrings.LABEL_SER_0000019E, mConnection.LRBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(943))
                Reporter.Value(ASStrings.LABEL_SER_00000174, QuantityText(mConnection.LRBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (mConnection.IsActive(944))
                Reporter.Value(ASStrings.LABEL_SER_0000017D, LanguageReport.Description(mConnection.LRBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(945))
                Reporter.Value(ASStrings.LABEL_SER_00000176, QuantityText(mConnection.LRBeamCnx_CA_Gage));
            if (mConnection.IsActive(946))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(947))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(948))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(949))
                Reporter.Value(ASStrings.LABEL_SER_0000014A, mConnection.LRBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(950))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LRBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(951))
                Reporter.Value(ASStrings.LABEL_SER_00000179, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(952))
                Reporter.Value(ASStrings.LABEL_SER_00000132, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(953))
                Reporter.Value(ASStrings.LABEL_SER_0000017A, QuantityText(mConnection.LRBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(954))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LRBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(955))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LRBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(956))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A7);
            if (mConnection.IsActive(957))
                Reporter.Value(ASStrings.LABEL_SER_0000019B, LanguageReport.Description(mConnection.LRBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(958))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.LRBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(959))
                Reporter.Value(ASStrings.LABEL_SER_00000177, LanguageReport.Description(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(960))
                Reporter.Value(ASStrings.LABEL_SER_00000178, LanguageReport.Description(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(961))
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.LRBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(962))
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.LRBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(963))
                Reporter.Value(ASStrings.LABEL_SER_0000019F, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(964))
                Reporter.Value(ASStrings.LABEL_SER_000001A0, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(965))
                Reporter.Value(ASStrings.LABEL_SER_0000017E, QuantityText(mConnection.LRBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(966))
                Reporter.Value(ASStrings.LABEL_SER_0000017B, QuantityText(mConnection.LRBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(967))
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.LRBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(968))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, QuantityText(mConnection.LRBeamCnx_CA_BP_welds_Weld_Size));
            // LRBeamCnx_CA_SP_L, ID 969, is the highest ID this method tests.
            if (mConnection.IsActive(969))
                Reporter.Value(ASStrings.LABEL_SER_00000180, QuantityText(mConnection.LRBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Final close of zone 26; the reporter is back at the depth it had when Run began.
            Reporter.TitleEnd();
        }

        /// <summary>
        /// A length the connection was never given (null: the design then keeps the joint's own
        /// value) is shown empty.
        /// </summary>
        private static string QuantityText(Quantity Value)
        {
            // The null test comes before ToUnitSystem, so a null quantity is never converted. A
            // non-null value is first converted to the current unit system and then formatted by
            // ToSmartString.
            return Value == null ? string.Empty : Value.ToUnitSystem().ToSmartString();
        }
    }
}
